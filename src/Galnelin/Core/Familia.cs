// Galnelin.Core.Familia: a product family (public.familia) with its tax and margin percentages.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Reads one family by code into editable fields, or starts a new one with AgregarRegistro;
    /// SalvarBaseDatos then writes according to estado inside Entidad.Salvar. Insert and update
    /// share one parameter array. Delete refuses a family that still has products, and otherwise
    /// removes the dependent branch and catalogue rows before the family.
    /// </summary>
    public class Familia : Entidad
    {
        private string sCodigoFamilia = "", sDescripcion = "";
        private decimal dImpuesto, dDetalle, dFlota, dMayorista;

        public Familia(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        /// <summary>
        /// The code is set only by a load or by AgregarRegistro, and it is the key for update and
        /// delete.
        /// </summary>
        public string CodigoFamilia { get { return sCodigoFamilia; } }
        /// <summary>
        /// These setters change only the field and leave estado as it was, so an edit is written
        /// only after the record is marked modified.
        /// </summary>
        public string Descripcion { get { return sDescripcion; } set { sDescripcion = value; } }
        public decimal Impuesto { get { return dImpuesto; } set { dImpuesto = value; } }
        public decimal PorcentajeDetalle { get { return dDetalle; } set { dDetalle = value; } }
        public decimal PorcentajeFlota { get { return dFlota; } set { dFlota = value; } }
        public decimal PorcentajeMayorista { get { return dMayorista; } set { dMayorista = value; } }

        public bool RecuperarRegistro(string codigoFamilia)
        {
            // The argument is trimmed, but the column is compared exactly.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.familia WHERE codigofamilia = :codigo", "codigo", (codigoFamilia ?? "").Trim());
            // Unlike Factura, a missed lookup leaves both estado and the fields untouched.
            if (f == null)
                return false;
            sCodigoFamilia = Datos.Texto(f, "codigofamilia");
            sDescripcion = Datos.Texto(f, "descripcion");
            dImpuesto = Datos.Numero(f, "impuesto");
            dDetalle = Datos.Numero(f, "porcentajedetalle");
            dFlota = Datos.Numero(f, "porcentajeflota");
            dMayorista = Datos.Numero(f, "porcentajemayorista");
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        public void AgregarRegistro(string codigoFamilia)
        {
            // codigoFamilia must not be null here, because Trim is called on it directly.
            sCodigoFamilia = codigoFamilia.Trim();
            sDescripcion = "";
            dImpuesto = dDetalle = dFlota = dMayorista = 0m;
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos()
        {
            // A Recuperado family with no pending change also reaches the final else and throws.
            // Salvar catches that GalnelinException, so the call returns false with "No hay una
            // familia cargada para guardar." in Message.
            return Salvar(delegate
            {
                object[] parametros = { "codigo", sCodigoFamilia, "descripcion", sDescripcion, "impuesto", dImpuesto, "detalle", dDetalle, "flota", dFlota, "mayorista", dMayorista };
                // On delete, each array entry is a table plus the column before "= :codigo"; the
                // first builds "DELETE FROM public.familiasucursal WHERE familia = :codigo". The
                // children go first and public.familia last.
                if (estado == EstadoRegistro.Nuevo)
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.familia (codigofamilia, descripcion, impuesto, porcentajedetalle, porcentajeflota, porcentajemayorista) " +
                        "VALUES (:codigo, :descripcion, :impuesto, :detalle, :flota, :mayorista)", parametros);
                else if (estado == EstadoRegistro.Modificado)
                    Datos.Ejecutar(pscConnection, "UPDATE public.familia SET descripcion = :descripcion, impuesto = :impuesto, porcentajedetalle = :detalle, " +
                        "porcentajeflota = :flota, porcentajemayorista = :mayorista WHERE codigofamilia = :codigo", parametros);
                else if (estado == EstadoRegistro.Borrado)
                {
                    // a family with products stays (as Clases' borrar_clase refuses one with products); the screen's own box says no more
                    if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.producto WHERE codigofamilia = :codigo LIMIT 1", "codigo", sCodigoFamilia) != null)
                    {
                        // The same text goes to AlertasSistema.Error and into the exception, which
                        // Salvar turns into Message.
                        AlertasSistema.Error("La familia " + sCodigoFamilia + " tiene productos; no se puede borrar.");
                        throw new GalnelinException("La familia " + sCodigoFamilia + " tiene productos; no se puede borrar.");
                    }
                    // the family's branch settings and catalogue levels go with it
                    foreach (string tabla in new[] { "public.familiasucursal WHERE familia", "public.subclase WHERE codigofamilia", "public.clase WHERE codigofamilia", "public.categoria WHERE codigofamilia", "public.familia WHERE codigofamilia" })
                        Datos.Ejecutar(pscConnection, "DELETE FROM " + tabla + " = :codigo", "codigo", sCodigoFamilia);
                }
                else
                    throw new GalnelinException("No hay una familia cargada para guardar.");
            });
        }
    }
}
