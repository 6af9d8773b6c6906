// Galnelin.Core.TransferenciasDetalleCollection: the lines of a transfer (Transferencias.Detalle), with the grid table.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Holds the loaded and new lines in the inherited detalles list, and the lines removed from
    /// the grid in borrados; Escribir saves both lists.
    /// </summary>
    public class TransferenciasDetalleCollection : DetalleCollection<TransferenciasDetalle>
    {
        public TransferenciasDetalleCollection(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        internal void RecuperarRegistros(string numeroTransferencia, string sucursal)
        {
            // The collection is cleared first, so loading again does not duplicate lines.
            Clear();
            foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT * FROM public.transferenciasdetalle WHERE numerotransferencia = :numero AND sucursal = :sucursal " +
                "ORDER BY numerotransaccion", "numero", numeroTransferencia, "sucursal", sucursal).Rows)
                Add(new TransferenciasDetalle(pscConnection, fila));
        }

        /// <summary>
        /// The line starts as Nuevo; if it is left without a product and with quantity 0, saving
        /// skips it.
        /// </summary>
        public TransferenciasDetalle NewDetalle(string numeroTransferencia, string sucursal, int tipo)
        {
            TransferenciasDetalle detalle = new TransferenciasDetalle(pscConnection, numeroTransferencia, sucursal, tipo);
            Add(detalle);
            return detalle;
        }

        internal void Escribir(string numeroTransferencia)
        {
            // Deleted lines are written first, so their stock is returned before the remaining
            // lines move it again. They go straight to Escribir, so a failure comes out as an
            // exception.
            foreach (TransferenciasDetalle detalle in borrados)
                detalle.Escribir();
            foreach (TransferenciasDetalle detalle in detalles)
            {
                // Each line is given the transfer's number before it is saved, so lines created
                // before that number existed are stored under it.
                detalle.NumeroTransferencia = numeroTransferencia;
                // The first line that fails stops the loop; lines after it are not saved.
                if (!detalle.SalvarBaseDatos())
                    throw new GalnelinException(detalle.Message);
            }
        }

        // calculado = false recomputes each line total first (lines filled in code pass true after CalcularTotal).
        public DataTable GetTable(bool calculado)
        {
            // calculado = false recomputes each line total first, so totals follow any quantity or
            // cost edited since the last calculation.
            if (!calculado)
                foreach (TransferenciasDetalle detalle in detalles)
                    detalle.CalcularTotal();
            return GetTable();
        }

        protected override void Columnas(DataTable tabla)
        {
            tabla.Columns.Add("numerotransferencia", typeof(string));
            tabla.Columns.Add("numerotransaccion", typeof(int));
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("cantidad", typeof(int));
            tabla.Columns.Add("preciocosto", typeof(decimal));
            tabla.Columns.Add("subtotal", typeof(decimal));
            tabla.Columns.Add("sucursal", typeof(string));
        }

        protected override object[] Fila(TransferenciasDetalle d)
        {
            // Cost and total are rounded to two decimals only for the grid, for example 37.515
            // shows as 37.52. Unsaved lines show transaction number 0.
            return new object[] { d.NumeroTransferencia, d.NumeroTransaccion, d.Producto.CodigoProducto, d.Producto.Descripcion, d.Cantidad,
                decimal.Round(d.Costo, 2), decimal.Round(d.Total, 2), d.Sucursal };
        }
    }
}
