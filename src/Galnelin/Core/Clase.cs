// Galnelin.Core.Clase: a class of a product category (public.clase).
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A class is keyed by family, category and class code together; it is loaded or started, and
    /// SalvarBaseDatos then writes it according to estado.
    /// </summary>
    public class Clase : Entidad
    {
        private string sCodigoFamilia = "", sCodigoCategoria = "", sCodigoClase = "", sDescripcion = "";

        public Clase(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        /// <summary>
        /// Write-only setters that trim, so a null value throws NullReferenceException.
        /// </summary>
        public string CodigoFamilia { set { sCodigoFamilia = value.Trim(); } }
        public string CodigoCategoria { set { sCodigoCategoria = value.Trim(); } }
        public string CodigoClase { set { sCodigoClase = value.Trim(); } }
        public string Descripcion { get { return sDescripcion; } set { sDescripcion = value; } }

        public bool RecuperarRegistro(string codigoClase, string codigoCategoria, string codigoFamilia)
        {
            // Unlike Categoria, the codes are not checked for null here, so a null argument throws
            // before the query; a missing row returns false and keeps the previous fields.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.clase WHERE codigoclase = :clase AND codigocategoria = :categoria AND codigofamilia = :familia",
                "clase", codigoClase.Trim(), "categoria", codigoCategoria.Trim(), "familia", codigoFamilia.Trim());
            if (f == null)
                return false;
            sCodigoFamilia = Datos.Texto(f, "codigofamilia");
            sCodigoCategoria = Datos.Texto(f, "codigocategoria");
            sCodigoClase = Datos.Texto(f, "codigoclase");
            sDescripcion = Datos.Texto(f, "descripcion");
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        public void AgregarRegistro(string codigoClase, string codigoCategoria, string codigoFamilia)
        {
            sCodigoClase = codigoClase.Trim();
            sCodigoCategoria = codigoCategoria.Trim();
            sCodigoFamilia = codigoFamilia.Trim();
            sDescripcion = "";
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos()
        {
            return Salvar(delegate
            {
                // One alternating name/value list is passed both to the category check and to
                // whichever statement runs.
                object[] parametros = { "familia", sCodigoFamilia, "categoria", sCodigoCategoria, "clase", sCodigoClase, "descripcion", sDescripcion };
                // Because the three codes are the key, a modified class only changes its
                // description; states other than Nuevo, Modificado or Borrado throw
                // GalnelinException.
                if (estado == EstadoRegistro.Nuevo)
                {
                    // A new class needs its category to exist within that family, and this is
                    // checked before the INSERT, so nothing is written when it is missing.
                    if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.categoria WHERE codigofamilia = :familia AND codigocategoria = :categoria", parametros) == null)
                        throw new GalnelinException("La categoria " + sCodigoCategoria + " de la familia " + sCodigoFamilia + " no existe.");
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.clase (codigofamilia, codigocategoria, codigoclase, descripcion) VALUES (:familia, :categoria, :clase, :descripcion)", parametros);
                }
                else if (estado == EstadoRegistro.Modificado)
                    Datos.Ejecutar(pscConnection, "UPDATE public.clase SET descripcion = :descripcion WHERE codigofamilia = :familia AND codigocategoria = :categoria AND codigoclase = :clase", parametros);
                else if (estado == EstadoRegistro.Borrado)
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.clase WHERE codigofamilia = :familia AND codigocategoria = :categoria AND codigoclase = :clase", parametros);
                else
                    throw new GalnelinException("No hay una clase cargada para guardar.");
            });
        }
    }
}
