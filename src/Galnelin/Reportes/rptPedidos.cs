// Report: a supplier order (pedidos + pedidosdetalle) as sent to the supplier: its lines with quantity, price and totals.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptPedidos : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection supplied by the caller; the report only uses it for the query when it starts,
        /// and does not open or close it here.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sNumeroPedido;
        private string sCodigoProveedor;
        private string sDe;

        /// <summary>
        /// Only stores the arguments; no data is read until the report raises ReportStart.
        /// </summary>
        public rptPedidos(PgSqlConnection pConnection, string pNumeroPedido, string pCodigoProveedor, string pDe)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroPedido = pNumeroPedido;
            sCodigoProveedor = pCodigoProveedor;
            sDe = pDe;
        }

        private void rptPedidos_ReportStart(object sender, EventArgs e)
        {
            // Each line prefers the order-specific quantity and price over the general ones, then
            // 0. The total multiplies the unrounded values before rounding: quantity 3 at price
            // 0.333 shows price 0.33 and total 1.00, not 0.99. Lines with borrar true are dropped,
            // and a null borrar counts as kept. Supplier, date and status repeat on every row.
            PgSqlCommand comm = new PgSqlCommand(@"select coalesce(d.oem, '') as oem, coalesce(d.descripcion, p.descripcion, '') as descripcion, coalesce(d.marca, '') as marca, d.codigoproducto,
                   coalesce(d.cantidadpedido, d.cantidad, 0) as cantidad, round(coalesce(d.preciopedido, d.precio, 0), 2) as precio,
                   round(coalesce(d.cantidadpedido, d.cantidad, 0) * coalesce(d.preciopedido, d.precio, 0), 2) as total,
                   coalesce(pr.nombre, '') as nombreproveedor, coalesce(pr.email, '') as email, coalesce(pe.fechapedido, pe.fecha) as fecha, coalesce(pt.descripcion, pe.estado, '') as estado
            from pedidos pe
            join pedidosdetalle d on d.numeropedido = pe.numeropedido and d.codigoproveedor = pe.codigoproveedor
            left join producto p on p.codigoproducto = d.codigoproducto
            left join proveedores pr on pr.codigoproveedor = pe.codigoproveedor
            left join pedidos_tipos pt on pt.tipo = pe.estado
            where pe.numeropedido = :numeropedido and pe.codigoproveedor = :codigoproveedor and not coalesce(d.borrar, false)
            order by d.detalleid", psConnection);
            // Both keys are trimmed before matching, so a null argument throws here.
            comm.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sNumeroPedido.Trim();
            comm.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor.Trim();
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Pedido No. " + sNumeroPedido.Trim();
            txtInfo1.Text = sCodigoProveedor.Trim() + " " + DatosReporte.Valor(dt, "nombreproveedor");
            txtInfo2.Text = DatosReporte.Valor(dt, "fecha");
            txtInfo3.Text = DatosReporte.Valor(dt, "email");
            // Shown exactly as passed in, without the Trim applied to the other arguments.
            txtInfo4.Text = sDe;
            txtInfo5.Text = DatosReporte.Valor(dt, "estado");
            // Counts only the lines left after the borrar filter.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            // Adds the already rounded line totals, so it can differ from rounding the overall
            // sum.
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
        }
    }
}
