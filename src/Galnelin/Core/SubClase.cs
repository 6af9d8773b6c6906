// Galnelin.Core.SubClase: a subclass of a product class (public.subclase).
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A subclass is identified by four codes: family, category, class and subclass.
    /// RecuperarRegistro or AgregarRegistro set those codes and the record state, and
    /// SalvarBaseDatos uses the state to choose between INSERT, UPDATE and DELETE.
    /// </summary>
    public class SubClase : Entidad
    {
        private string sCodigoFamilia = "", sCodigoCategoria = "", sCodigoClase = "", sCodigoSubClase = "", sDescripcion = "";

        public SubClase(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        /// <summary>
        /// The code setters only trim and store the value. They have no getter, and they leave the
        /// record state as it is.
        /// </summary>
        public string CodigoFamilia { set { sCodigoFamilia = value.Trim(); } }
        public string CodigoCategoria { set { sCodigoCategoria = value.Trim(); } }
        public string CodigoClase { set { sCodigoClase = value.Trim(); } }
        public string CodigoSubClase { set { sCodigoSubClase = value.Trim(); } }
        public string Descripcion { get { return sDescripcion; } set { sDescripcion = value; } }

        /// <summary>
        /// Returns false when no row matches all four trimmed codes, and then the fields keep their
        /// earlier values. Each code must be non-null, because Trim is called on it.
        /// </summary>
        public bool RecuperarRegistro(string codigoSubClase, string codigoClase, string codigoCategoria, string codigoFamilia)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.subclase WHERE codigosubclase = :subclase AND codigoclase = :clase " +
                "AND codigocategoria = :categoria AND codigofamilia = :familia",
                "subclase", codigoSubClase.Trim(), "clase", codigoClase.Trim(), "categoria", codigoCategoria.Trim(), "familia", codigoFamilia.Trim());
            if (f == null)
                return false;
            sCodigoFamilia = Datos.Texto(f, "codigofamilia");
            sCodigoCategoria = Datos.Texto(f, "codigocategoria");
            sCodigoClase = Datos.Texto(f, "codigoclase");
            sCodigoSubClase = Datos.Texto(f, "codigosubclase");
            sDescripcion = Datos.Texto(f, "descripcion");
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        /// <summary>
        /// The description starts blank. Nothing is checked or written until SalvarBaseDatos runs.
        /// </summary>
        public void AgregarRegistro(string codigoSubClase, string codigoClase, string codigoCategoria, string codigoFamilia)
        {
            sCodigoSubClase = codigoSubClase.Trim();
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
                // One parameter list serves all three statements.
                object[] parametros = { "familia", sCodigoFamilia, "categoria", sCodigoCategoria, "clase", sCodigoClase, "subclase", sCodigoSubClase, "descripcion", sDescripcion };
                // The four codes form the key of the row. An update changes only the description,
                // so the codes of an existing subclass cannot be changed this way.
                const string llave = " WHERE codigofamilia = :familia AND codigocategoria = :categoria AND codigoclase = :clase AND codigosubclase = :subclase";
                // Only Nuevo, Modificado and Borrado write anything. Any other state, Recuperado
                // included, ends in a GalnelinException.
                if (estado == EstadoRegistro.Nuevo)
                {
                    // A new subclass is inserted only under a class that exists with the same
                    // family, category and class codes. Otherwise the error names the class code.
                    if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.clase WHERE codigofamilia = :familia AND codigocategoria = :categoria AND codigoclase = :clase", parametros) == null)
                        throw new GalnelinException("La clase " + sCodigoClase + " no existe.");
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.subclase (codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion) " +
                        "VALUES (:familia, :categoria, :clase, :subclase, :descripcion)", parametros);
                }
                else if (estado == EstadoRegistro.Modificado)
                    Datos.Ejecutar(pscConnection, "UPDATE public.subclase SET descripcion = :descripcion" + llave, parametros);
                else if (estado == EstadoRegistro.Borrado)
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.subclase" + llave, parametros);
                else
                    throw new GalnelinException("No hay una subclase cargada para guardar.");
            });
        }
    }
}
