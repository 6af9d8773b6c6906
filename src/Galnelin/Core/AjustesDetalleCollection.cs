// Galnelin.Core.AjustesDetalleCollection: the lines of a stock adjustment (Ajustes.Detalle), with the grid table.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class AjustesDetalleCollection : DetalleCollection<AjustesDetalle>
    {
        public AjustesDetalleCollection(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        internal void RecuperarRegistros(string numeroAjuste, string sucursal)
        {
            Clear();
            foreach (DataRow fila in Datos.Tabla(pscConnection, "SELECT * FROM public.ajustesdetalle WHERE numeroajuste = :numero AND sucursal = :sucursal " +
                "ORDER BY numerotransaccion", "numero", numeroAjuste, "sucursal", sucursal).Rows)
                Add(new AjustesDetalle(pscConnection, fila));
        }

        public AjustesDetalle NewDetalle(string numeroAjuste, string sucursal)
        {
            AjustesDetalle detalle = new AjustesDetalle(pscConnection, numeroAjuste, sucursal);
            Add(detalle);
            return detalle;
        }

        internal void Escribir(string numeroAjuste)
        {
            foreach (AjustesDetalle detalle in borrados)
                detalle.Escribir();
            foreach (AjustesDetalle detalle in detalles)
            {
                detalle.NumeroAjuste = numeroAjuste;
                if (!detalle.SalvarBaseDatos())
                    throw new GalnelinException(detalle.Message);
            }
        }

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
        }

        protected override object[] Fila(AjustesDetalle d)
        {
            return new object[] { d.NumeroAjuste, d.NumeroTransaccion, d.Producto.CodigoProducto, d.Producto.Descripcion, d.Cantidad, d.TipoAjuste,
                decimal.Round(d.Costo, 2), decimal.Round(d.Total, 2), d.Observaciones, d.InventarioActual, d.InventarioNuevo, d.Sucursal };
        }
    }
}
