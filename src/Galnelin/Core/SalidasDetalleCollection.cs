// Galnelin.Core.SalidasDetalleCollection: the lines of a stock issue (Salidas.Detalle), with the grid table.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Holds the SalidasDetalle lines of one stock issue. RecuperarRegistros loads them from the
    /// database, NewDetalle adds a blank line and Escribir saves them. The Columnas and Fila
    /// overrides shape the grid table and fill one row per line, so both must list the same eight
    /// columns in the same order.
    /// </summary>
    public class SalidasDetalleCollection : DetalleCollection<SalidasDetalle>
    {
        public SalidasDetalleCollection(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        internal void RecuperarRegistros(string numeroSalida, string sucursal)
        {
            // The list is cleared first, so calling this again replaces the lines instead of
            // appending to them.
            Clear();
            // numerotransaccion is cast to integer for sorting, so "10" comes after "9" rather
            // than between "1" and "2" as plain text would put it.
            foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT * FROM public.salidasdetalle WHERE numerosalida = :numero AND sucursal = :sucursal " +
                "ORDER BY numerotransaccion::integer", "numero", numeroSalida, "sucursal", sucursal).Rows)
                Add(new SalidasDetalle(pscConnection, fila));
        }

        public SalidasDetalle NewDetalle(string numeroSalida, string sucursal)
        {
            SalidasDetalle detalle = new SalidasDetalle(pscConnection, numeroSalida, sucursal);
            Add(detalle);
            return detalle;
        }

        internal void Escribir(string numeroSalida)
        {
            // Removed lines are written before the kept ones, and their results are not checked
            // here.
            foreach (SalidasDetalle detalle in borrados)
                detalle.Escribir();
            foreach (SalidasDetalle detalle in detalles)
            {
                // Every kept line takes the issue number being saved, so lines created before the
                // issue had its final number are stored under that number.
                detalle.NumeroSalida = numeroSalida;
                // The first line that fails to save stops the loop with its own message, and the
                // lines before it have already been written.
                if (!detalle.SalvarBaseDatos())
                    throw new GalnelinException(detalle.Message);
            }
        }

        protected override void Columnas(DataTable tabla)
        {
            tabla.Columns.Add("numerosalida", typeof(string));
            tabla.Columns.Add("numerotransaccion", typeof(int));
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("cantidad", typeof(int));
            tabla.Columns.Add("preciocosto", typeof(decimal));
            tabla.Columns.Add("subtotal", typeof(decimal));
            tabla.Columns.Add("sucursal", typeof(string));
        }

        protected override object[] Fila(SalidasDetalle d)
        {
            // Cost and subtotal are rounded to two decimals only for the grid. decimal.Round
            // rounds halves to even, so 12.345 shows as 12.34 and 12.355 as 12.36.
            return new object[] { d.NumeroSalida, d.NumeroTransaccion, d.Producto.CodigoProducto, d.Producto.Descripcion, d.Cantidad,
                decimal.Round(d.Costo, 2), decimal.Round(d.Total, 2), d.Sucursal };
        }
    }
}
