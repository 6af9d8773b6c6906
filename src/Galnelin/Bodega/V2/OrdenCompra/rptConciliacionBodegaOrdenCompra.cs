// Report: reconciliation of a purchase order with what the warehouse received: ordered quantity (ordencompradetalle) against the purchases of its supplier order (compras + comprasdetalle), per product.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Reportes;

namespace Galnelin.Bodega.V2.OrdenCompra
{
    public partial class rptConciliacionBodegaOrdenCompra : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection supplied by the caller; only ReportStart uses it, to run the query.
        /// </summary>
        private PgSqlConnection psConnection;
        private int iOrdenCompraId;

        public rptConciliacionBodegaOrdenCompra(PgSqlConnection pConnection, int pOrdenCompraId)
        {
            InitializeComponent();
            psConnection = pConnection;
            iOrdenCompraId = pOrdenCompraId;
        }

        /// <summary>
        /// Runs the reconciliation query, binds its rows as the report's data source, then fills
        /// the header and footer text boxes from that same table.
        /// </summary>
        private void rptConciliacionBodegaOrdenCompra_ReportStart(object sender, EventArgs e)
        {
            // One row per order detail line; received quantity is the sum of comprasdetalle lines
            // from purchases that share the order's supplier and numeropedido. The left join gives
            // products with no purchase recibido 0: ordered 10, received 0, diferencia -10. The
            // sort key is true when the quantities differ, so with desc those rows come first.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(d.oem, '') as oem, coalesce(d.descripcion, p.descripcion, '') as descripcion, d.cantidad as ordenado,
                   coalesce(r.recibido, 0)::integer as recibido, (coalesce(r.recibido, 0) - d.cantidad)::integer as diferencia,
                   round(coalesce(d.preciounitario, 0), 2) as preciounitario, round(coalesce(r.costo, 0), 2) as costo,
                   o.codigoproveedor || ' ' || coalesce(pr.nombre, '') as proveedor, coalesce(o.numeropedido, '') as numeropedido, o.fecha
            from ordencompra o
            join ordencompradetalle d on d.ordencompraid = o.ordencompraid
            left join producto p on p.codigoproducto = d.codigoproducto
            left join proveedores pr on pr.codigoproveedor = o.codigoproveedor
            left join (select cd.codigoproducto, sum(cd.cantidad) as recibido, max(cd.costoproducto) as costo
                       from ordencompra x join compras c on c.codigoproveedor = x.codigoproveedor and c.numeropedido = x.numeropedido
                       join comprasdetalle cd on cd.numerocompra = c.numerocompra and cd.sucursal = c.sucursal
                       where x.ordencompraid = :ordencompraid group by cd.codigoproducto) r on r.codigoproducto = d.codigoproducto
            where o.ordencompraid = :ordencompraid
            order by (coalesce(r.recibido, 0) <> d.cantidad) desc, d.codigoproducto", psConnection);
            // Both :ordencompraid placeholders, outer query and subquery, take this one value.
            comm.Parameters.Add("ordencompraid", PgSqlType.Int).Value = iOrdenCompraId;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Orden de compra No. " + iOrdenCompraId;
            // Proveedor, pedido and fecha come from the ordencompra row, so each result row
            // carries the same values.
            txtInfo1.Text = DatosReporte.Valor(dt, "proveedor");
            txtInfo2.Text = DatosReporte.Valor(dt, "numeropedido");
            txtInfo3.Text = DatosReporte.Valor(dt, "fecha");
            // One row per ordencompradetalle line of this order.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_ordenado.Text = DatosReporte.Suma(dt, "ordenado");
            txtTotal_recibido.Text = DatosReporte.Suma(dt, "recibido");
            // Each row's diferencia is recibido minus ordenado, so a negative total means less was
            // received than ordered.
            txtTotal_diferencia.Text = DatosReporte.Suma(dt, "diferencia");
        }
    }
}
