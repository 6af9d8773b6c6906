// Galnelin.Core.AjustesDetalleCollection: the lines of a stock adjustment (Ajustes.Detalle), with the grid table.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Lines are created as AjustesPDetalle or AjustesDetalle according to bProForma, so each line
    /// picks its own table and whether it moves stock.
    /// </summary>
    public class AjustesDetalleCollection : DetalleCollection<AjustesDetalle>
    {
        // true for the lines of a pro-forma adjustment (AjustesPDetalle, public.ajustesdetalle_p).
        private readonly bool bProForma;

        public AjustesDetalleCollection(PgSqlConnection pConnection, bool proForma)
            : base(pConnection)
        {
            bProForma = proForma;
        }

        internal void RecuperarRegistros(string numeroAjuste, string sucursal)
        {
            // The current lines are cleared first; rows then come back in ascending
            // numerotransaccion.
            Clear();
            foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT * FROM " + (bProForma ? "public.ajustesdetalle_p" : "public.ajustesdetalle") +
                " WHERE numeroajuste = :numero AND sucursal = :sucursal ORDER BY numerotransaccion", "numero", numeroAjuste, "sucursal", sucursal).Rows)
                Add(bProForma ? new AjustesPDetalle(pscConnection, fila) : new AjustesDetalle(pscConnection, fila));
        }

        public AjustesDetalle NewDetalle(string numeroAjuste, string sucursal)
        {
            AjustesDetalle detalle = bProForma ? new AjustesPDetalle(pscConnection, numeroAjuste, sucursal) : new AjustesDetalle(pscConnection, numeroAjuste, sucursal);
            Add(detalle);
            return detalle;
        }

        internal void Escribir(string numeroAjuste)
        {
            // Deleted lines are written first, so their stock is returned before the kept lines
            // read the stock they store as inventarioactual. They call Escribir directly rather
            // than SalvarBaseDatos.
            foreach (AjustesDetalle detalle in borrados)
                detalle.Escribir();
            foreach (AjustesDetalle detalle in detalles)
            {
                // Every kept line is stored under numeroAjuste, whatever number it held before.
                // The first failed save stops the loop with that line's Message.
                detalle.NumeroAjuste = numeroAjuste;
                if (!detalle.SalvarBaseDatos())
                    throw new GalnelinException(detalle.Message);
            }
        }

        /// <summary>
        /// The order of these columns must match the order of the values Fila builds.
        /// </summary>
        protected override void Columnas(DataTable tabla)
        {
            tabla.Columns.Add("numeroajuste", typeof(string));
            tabla.Columns.Add("numerotransaccion", typeof(int));
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("cantidad", typeof(int));
            tabla.Columns.Add("tipoajuste", typeof(bool));
            tabla.Columns.Add("preciocosto", typeof(decimal));
            tabla.Columns.Add("subtotal", typeof(decimal));
            tabla.Columns.Add("observacion", typeof(string));
            tabla.Columns.Add("inventario", typeof(int));
            tabla.Columns.Add("newinventario", typeof(int));
            tabla.Columns.Add("sucursal", typeof(string));
            if (bProForma)
                tabla.Columns.Add("borrar", typeof(bool));
        }

        protected override object[] Fila(AjustesDetalle d)
        {
            // Thirteen values, the last one for the borrar column; cost and total are rounded to
            // two decimals for display only.
            object[] fila = { d.NumeroAjuste, d.NumeroTransaccion, d.Producto.CodigoProducto, d.Producto.Descripcion, d.Cantidad, d.TipoAjuste,
                decimal.Round(d.Costo, 2), decimal.Round(d.Total, 2), d.Observaciones, d.InventarioActual, d.InventarioNuevo, d.Sucursal, false };
            // Real adjustments have no borrar column, so the last value is dropped to leave
            // twelve; pro-forma rows show whether the line is marked Borrado.
            if (!bProForma)
                System.Array.Resize(ref fila, fila.Length - 1);
            else
                fila[fila.Length - 1] = d.Estado == Base.EstadoRegistro.Borrado;
            return fila;
        }
    }
}
