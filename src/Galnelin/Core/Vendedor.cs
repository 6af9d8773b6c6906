// Galnelin.Core.Vendedor: a salesperson (public.vendedores), read by code.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class Vendedor : Entidad
    {
        private string sNombre = "";

        public Vendedor(ref PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public string Nombre { get { return sNombre; } }

        /// <summary>
        /// Finds the salesperson by comparing the trimmed code against btrim of the stored code, so
        /// padding on either side does not matter. When Datos.Fila gives null it returns false and
        /// leaves Nombre and estado as they were.
        /// </summary>
        public bool RecuperarRegistro(string codigoVendedor)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT nombre FROM public.vendedores WHERE btrim(codigovendedor) = :codigo", "codigo", (codigoVendedor ?? "").Trim());
            if (f == null)
                return false;
            sNombre = Datos.Texto(f, "nombre");
            estado = EstadoRegistro.Recuperado;
            return true;
        }
    }
}
