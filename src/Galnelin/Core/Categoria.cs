// Galnelin.Core.Categoria: a category of a product family (public.categoria).
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// The category is filled by RecuperarRegistro or AgregarRegistro, and SalvarBaseDatos then
    /// writes it according to estado; this class itself only sets Nuevo and Recuperado.
    /// </summary>
    public class Categoria : Entidad
    {
        private string sCodigoFamilia = "", sCodigoCategoria = "", sDescripcion = "";
        private string sImpuestoTexto = "", sDetalleTexto = "", sFlotaTexto = "", sMayoristaTexto = "";

        public Categoria(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        /// <summary>
        /// The code setters trim their value and have no getter, so a null value throws
        /// NullReferenceException.
        /// </summary>
        public string CodigoFamilia { set { sCodigoFamilia = value.Trim(); } }
        public string CodigoCategoria { set { sCodigoCategoria = value.Trim(); } }
        public string Descripcion { get { return sDescripcion; } set { sDescripcion = value; } }
        // The category's tax and margins as text, "" when not set.
        public string sImpuesto { get { return sImpuestoTexto; } }
        public string sDetalle { get { return sDetalleTexto; } }
        public string sFlota { get { return sFlotaTexto; } }
        public string sMayorista { get { return sMayoristaTexto; } }

        public bool RecuperarRegistro(string codigoCategoria, string codigoFamilia)
        {
            // Null arguments are searched as "", and a missing row returns false with every field
            // left as it was.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.categoria WHERE codigocategoria = :categoria AND codigofamilia = :familia",
                "categoria", (codigoCategoria ?? "").Trim(), "familia", (codigoFamilia ?? "").Trim());
            if (f == null)
                return false;
            sCodigoFamilia = Datos.Texto(f, "codigofamilia");
            sCodigoCategoria = Datos.Texto(f, "codigocategoria");
            sDescripcion = Datos.Texto(f, "descripcion");
            sImpuestoTexto = Datos.Texto(f, "impuesto");
            // The margin columns utilidad, utilidadflota and utilidadmayorista feed sDetalle,
            // sFlota and sMayorista; nothing in this class writes them back.
            sDetalleTexto = Datos.Texto(f, "utilidad");
            sFlotaTexto = Datos.Texto(f, "utilidadflota");
            sMayoristaTexto = Datos.Texto(f, "utilidadmayorista");
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        /// <summary>
        /// Unlike RecuperarRegistro, these codes must not be null; a new category is inserted with
        /// only its codes and this empty description.
        /// </summary>
        public void AgregarRegistro(string codigoCategoria, string codigoFamilia)
        {
            sCodigoCategoria = codigoCategoria.Trim();
            sCodigoFamilia = codigoFamilia.Trim();
            sDescripcion = "";
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos()
        {
            return Salvar(delegate
            {
                // The two codes form the key, so a modified category only updates its description
                // and a deleted one is matched by both codes; any other state, including
                // Recuperado, throws GalnelinException.
                if (estado == EstadoRegistro.Nuevo)
                {
                    // The family check runs before the INSERT, so a missing family stops the save
                    // with GalnelinException and no row is written.
                    if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.familia WHERE codigofamilia = :familia", "familia", sCodigoFamilia) == null)
                        throw new GalnelinException("La familia " + sCodigoFamilia + " no existe.");
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.categoria (codigofamilia, codigocategoria, descripcion) VALUES (:familia, :categoria, :descripcion)",
                        "familia", sCodigoFamilia, "categoria", sCodigoCategoria, "descripcion", sDescripcion);
                }
                else if (estado == EstadoRegistro.Modificado)
                    Datos.Ejecutar(pscConnection, "UPDATE public.categoria SET descripcion = :descripcion WHERE codigofamilia = :familia AND codigocategoria = :categoria",
                        "familia", sCodigoFamilia, "categoria", sCodigoCategoria, "descripcion", sDescripcion);
                else if (estado == EstadoRegistro.Borrado)
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.categoria WHERE codigofamilia = :familia AND codigocategoria = :categoria",
                        "familia", sCodigoFamilia, "categoria", sCodigoCategoria);
                else
                    throw new GalnelinException("No hay una categoria cargada para guardar.");
            });
        }
    }
}
