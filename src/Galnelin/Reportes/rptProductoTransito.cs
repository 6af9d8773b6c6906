// Report: products in transit: lines of supplier orders not yet received (pedidos whose state is not "i", ingresado).
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptProductoTransito : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection supplied by the caller; only the query built in ReportStart uses it.
        /// </summary>
        private PgSqlConnection psConnection;

        public rptProductoTransito(PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
        }

        /// <summary>
        /// Runs when the report starts: it loads every row before the detail section renders, then
        /// fills the header date, the record count and the quantity total from that same table.
        /// </summary>
        private void rptProductoTransito_ReportStart(object sender, EventArgs e)
        {
            // A null estado counts as '' and stays in, and a null borrar counts as false, so the
            // line stays too. The date falls back from confirmed to ordered to fecha, and the
            // quantity falls back to cantidadpedido, then 0. The rows are sorted by supplier,
            // order and product.
            PgSqlCommand comm = new PgSqlCommand(@"select pe.codigoproveedor || ' ' || coalesce(pr.nombre, '') as proveedor, pe.numeropedido, to_char(coalesce(pe.fechaconfirmado, pe.fechapedido, pe.fecha), 'DD/MM/YYYY') as fecha,
                   coalesce(pt.descripcion, pe.estado, '') as estado, d.codigoproducto, coalesce(d.oem, '') as oem, coalesce(d.descripcion, p.descripcion, '') as descripcion,
                   coalesce(d.cantidad, d.cantidadpedido, 0) as cantidad
            from pedidos pe
            join pedidosdetalle d on d.numeropedido = pe.numeropedido and d.codigoproveedor = pe.codigoproveedor
            left join proveedores pr on pr.codigoproveedor = pe.codigoproveedor
            left join pedidos_tipos pt on pt.tipo = pe.estado
            left join producto p on p.codigoproducto = d.codigoproducto
            where coalesce(pe.estado, '') <> 'i' and not coalesce(d.borrar, false)
            order by pe.codigoproveedor, pe.numeropedido, d.codigoproducto", psConnection);
            DataTable dt = DatosReporte.Llenar(comm);
            // Binding the DataTable makes each result row one detail line.
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            // The count is of order lines, not of orders: two lines of one order count as 2.
            txtRegistros.Text = dt.Rows.Count.ToString();
            // The footer total is summed by DatosReporte.Suma over the cantidad column already
            // coalesced to 0 in SQL.
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
        }
    }
}
