// Galnelin.Core.InventarioCollection: the stock records of one product in every branch (public.inventario).
using System.Collections.Generic;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Keeps the stock records of one product, one per branch, and records for each loaded record
    /// which level sets its price margin.
    /// </summary>
    public class InventarioCollection
    {
        private readonly PgSqlConnection pscConnection;
        private readonly List<Inventario> inventarios = new List<Inventario>();
        /// <summary>
        /// niveles is keyed by record instance. Only records loaded by RecuperarRegistros have an
        /// entry, so records from NewDetalle show "" as their level in GetTable.
        /// </summary>
        private readonly Dictionary<Inventario, string> niveles = new Dictionary<Inventario, string>();

        public InventarioCollection(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        // false when the product has no stock record in any branch.
        public bool RecuperarRegistros(string codigoProducto)
        {
            // Both are cleared together so no level outlives its record.
            inventarios.Clear();
            niveles.Clear();
            // The level is "Producto" when the stock row's own margin is non-zero, otherwise
            // "Familia/Sucursal" when the branch's family margin is non-zero, otherwise "Familia".
            // For example, utilidad 0 with a family margin of 15 gives "Familia/Sucursal". The
            // LEFT JOINs keep stock rows that have no product or family row.
            DataTable tabla = Datos.Tabla(pscConnection, "SELECT i.*, CASE WHEN coalesce(i.utilidad, 0) <> 0 THEN 'Producto' " +
                "WHEN fs.utilidad IS NOT NULL AND fs.utilidad <> 0 THEN 'Familia/Sucursal' ELSE 'Familia' END AS nivelconfiguracionprecio " +
                "FROM public.inventario i LEFT JOIN public.producto p ON p.codigoproducto = i.codigoproducto " +
                "LEFT JOIN public.familiasucursal fs ON fs.sucursal = i.sucursal AND fs.familia = p.codigofamilia " +
                "WHERE i.codigoproducto = :codigo ORDER BY i.sucursal", "codigo", (codigoProducto ?? "").Trim());
            foreach (DataRow fila in tabla.Rows)
            {
                Inventario inventario = new Inventario(pscConnection, fila);
                inventarios.Add(inventario);
                niveles[inventario] = Datos.Texto(fila, "nivelconfiguracionprecio");
            }
            return inventarios.Count > 0;
        }

        /// <summary>
        /// Sums Cantidad over every record in the list, including those added by NewDetalle.
        /// </summary>
        public int TotalInventario()
        {
            int total = 0;
            foreach (Inventario inventario in inventarios)
                total += inventario.Cantidad;
            return total;
        }

        /// <summary>
        /// The Iterator walks this same list, so records added later are also visited.
        /// </summary>
        public Iterator Iterator()
        {
            return new Iterator(inventarios);
        }

        /// <summary>
        /// Adds a record in the Nuevo state with no level. The collection has no save method; each
        /// record is written through its own SalvarBaseDatos.
        /// </summary>
        public Inventario NewDetalle(string sucursal, string codigoProducto)
        {
            Inventario inventario = new Inventario(pscConnection, sucursal, codigoProducto);
            inventarios.Add(inventario);
            return inventario;
        }

        // One row per branch; todas = false leaves out the branches without stock.
        public DataTable GetTable(bool todas)
        {
            DataTable tabla = new DataTable("inventario");
            tabla.Columns.Add("sucursal", typeof(string));
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("cantidad", typeof(int));
            tabla.Columns.Add("bodega", typeof(string));
            tabla.Columns.Add("estante", typeof(string));
            tabla.Columns.Add("utilidad", typeof(decimal));
            tabla.Columns.Add("oferta", typeof(decimal));
            tabla.Columns.Add("finpreciooferta", typeof(System.DateTime));
            tabla.Columns.Add("nivelconfiguracionprecio", typeof(string));
            tabla.Columns.Add("producto_se_resurte", typeof(bool));
            foreach (Inventario i in inventarios)
            {
                // Only a quantity of exactly zero is left out; negative quantities still get a
                // row.
                if (!todas && i.Cantidad == 0)
                    continue;
                string nivel;
                niveles.TryGetValue(i, out nivel);
                tabla.Rows.Add(i.Sucursal, i.CodigoProducto, i.Cantidad, i.Bodega, i.Estante, i.Utilidad, i.Oferta, i.FinPrecioOferta, nivel ?? "", i.SeResurte);
            }
            // Marks every row Unchanged, so later row-state checks see only edits made after this
            // call.
            tabla.AcceptChanges();
            return tabla;
        }
    }
}
