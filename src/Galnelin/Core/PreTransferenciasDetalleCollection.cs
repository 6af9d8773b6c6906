// Galnelin.Core.PreTransferenciasDetalleCollection: the lines of a pre-transfer (PreTransferencias.Detalle), with the grid tables.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Lines of a pre-transfer. Saving deletes every stored line of the number and inserts the live
    /// ones again. Two grid shapes are provided: the normal table and the restock table.
    /// </summary>
    public class PreTransferenciasDetalleCollection : DetalleCollection<PreTransferenciasDetalle>
    {
        public PreTransferenciasDetalleCollection(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        /// <summary>
        /// Each line gets the given branch, since the rows do not carry one. Lines come back
        /// ordered by product code, not by entry.
        /// </summary>
        internal void RecuperarRegistros(string numeroTransferencia, string sucursal)
        {
            Clear();
            foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT * FROM public.transferenciasdetalle_p WHERE numerotransferencia = :numero ORDER BY codigoproducto",
                "numero", numeroTransferencia).Rows)
                Add(new PreTransferenciasDetalle(pscConnection, fila, sucursal));
        }

        /// <summary>
        /// The line is staged as Nuevo and is written when the header is saved.
        /// </summary>
        public PreTransferenciasDetalle NewDetalle(string numeroTransferencia, string sucursal)
        {
            PreTransferenciasDetalle detalle = new PreTransferenciasDetalle(pscConnection, numeroTransferencia, sucursal);
            Add(detalle);
            return detalle;
        }

        internal void Escribir(string numeroTransferencia)
        {
            // Everything stored under the number is deleted first, which is why each line's
            // Escribir can always insert.
            Datos.Ejecutar(pscConnection, "DELETE FROM public.transferenciasdetalle_p WHERE numerotransferencia = :numero", "numero", numeroTransferencia);
            // For lines staged as deleted, Escribir returns without writing, so after the delete
            // above they stay gone.
            foreach (PreTransferenciasDetalle detalle in borrados)
                detalle.Salvar();
            foreach (PreTransferenciasDetalle detalle in detalles)
            {
                // Each line is renumbered to the header's number before it is written, so lines
                // created under another number follow the header.
                detalle.NumeroTransferencia = numeroTransferencia;
                // Throwing stops the loop, so the lines after a failing one are not written by
                // this call.
                if (!detalle.Salvar())
                    throw new GalnelinException(detalle.Message);
            }
        }

        protected override void Columnas(DataTable tabla)
        {
            // The seven columns must stay in the same order as the values Fila returns.
            tabla.Columns.Add("item", typeof(int));
            tabla.Columns.Add("numerotransferencia", typeof(string));
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("cantidad", typeof(int));
            tabla.Columns.Add("sucursal", typeof(string));
            tabla.Columns.Add("borrar", typeof(bool));
        }

        protected override object[] Fila(PreTransferenciasDetalle d)
        {
            // item is the line's 1-based position found with IndexOf; e.g. the third line in the
            // list shows 3.
            return new object[] { detalles.IndexOf(d) + 1, d.NumeroTransferencia, d.CodigoProducto, d.Producto.Descripcion, d.Cantidad, d.Sucursal,
                d.Estado == Base.EstadoRegistro.Borrado };
        }

        // The restock grid: quantity asked for, quantity to transfer and shortage per line (both start at zero).
        public DataTable GetTableResurtido()
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("item", typeof(int));
            tabla.Columns.Add("numerotransferencia", typeof(string));
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("cantidad", typeof(int));
            tabla.Columns.Add("transferencia", typeof(int));
            tabla.Columns.Add("faltante", typeof(int));
            tabla.Columns.Add("sucursal", typeof(string));
            int item = 1;
            foreach (PreTransferenciasDetalle d in detalles)
                tabla.Rows.Add(item++, d.NumeroTransferencia, d.CodigoProducto, d.Producto.Descripcion, d.CantidadR > 0 ? d.CantidadR : d.Cantidad, 0, 0, d.Sucursal);
            // AcceptChanges marks every row as Unchanged, so later grid edits can be told apart by
            // row state.
            tabla.AcceptChanges();
            return tabla;
        }
    }
}
