// Galnelin.Core.FamiliaSucursalCollection: the family margins of one branch (public.familiasucursal) behind the branch screen's grid.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class FamiliaSucursalCollection : DetalleCollection<FamiliaSucursal>
    {
        /// <summary>
        /// Holds the text of the last error. Only a successful SalvarBaseDatos clears it; a
        /// successful RecuperarRegistros leaves an old message in place.
        /// </summary>
        private string sMessage = "";

        public FamiliaSucursalCollection(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public string Message { get { return sMessage; } }

        /// <summary>
        /// Clears the rows first, so a failed query leaves the collection empty or partly filled.
        /// Only a PgSqlException is caught; it returns false and sets Message.
        /// </summary>
        public bool RecuperarRegistros(string sucursal)
        {
            try
            {
                Clear();
                // A null branch is queried as "". Rows are ordered by family code.
                foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT * FROM public.familiasucursal WHERE sucursal = :sucursal ORDER BY familia",
                    "sucursal", (sucursal ?? "").Trim()).Rows)
                    Add(new FamiliaSucursal(pscConnection, fila));
                return true;
            }
            catch (PgSqlException e)
            {
                sMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Adds a row with no family; SalvarBaseDatos skips it until a family code is set.
        /// </summary>
        public void NewDetalle(string sucursal)
        {
            Add(new FamiliaSucursal(pscConnection, sucursal));
        }

        // Writes the changed rows in the connection's open transaction; false with Message on the first failure.
        public bool SalvarBaseDatos()
        {
            // Deleted rows are written before the rest, so a deleted key is gone before a new or
            // re-keyed row with the same branch and family is written.
            foreach (FamiliaSucursal f in borrados)
                if (!f.Salvar())
                {
                    // Stops at the first failure. Rows already written stay in the open
                    // transaction for the caller to commit or roll back.
                    sMessage = f.Message;
                    return false;
                }
            foreach (FamiliaSucursal f in detalles)
                if (!f.Salvar())
                {
                    sMessage = f.Message;
                    return false;
                }
            sMessage = "";
            return true;
        }

        protected override void Columnas(DataTable tabla)
        {
            tabla.Columns.Add("sucursal", typeof(string));
            tabla.Columns.Add("codigofamilia", typeof(string));
            tabla.Columns.Add("utilidad", typeof(decimal));
            tabla.Columns.Add("descuento", typeof(decimal));
            tabla.Columns.Add("findescuento", typeof(System.DateTime));
            tabla.Columns.Add("borrar", typeof(bool));
        }

        protected override object[] Fila(FamiliaSucursal f)
        {
            // DateTime.MinValue is shown as DBNull, which leaves the date cell empty. The last
            // value flags rows marked for deletion.
            return new object[] { f.Sucursal, f.CodigoFamilia, f.Utilidad, f.Descuento,
                f.FinDescuento == System.DateTime.MinValue ? (object)System.DBNull.Value : f.FinDescuento, f.Estado == Base.EstadoRegistro.Borrado };
        }
    }
}
