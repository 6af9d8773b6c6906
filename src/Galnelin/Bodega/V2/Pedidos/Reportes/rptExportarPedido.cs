// Report: the lines of a supplier order (pedidos + pedidosdetalle) laid out for export to Excel: confirmed quantity and price for a confirmed order (1), ordered ones otherwise (2).
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Reportes;

namespace Galnelin.Bodega.V2.Pedidos.Reportes
{
    public partial class rptExportarPedido : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Kept as given and handed to the command built in rptExportarPedido_ReportStart, so it
        /// must be usable when the report runs, not only when it is constructed.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sCodigoProveedor;
        private string sNumeroPedido;
        /// <summary>
        /// Picks which value wins in the query: 1 reads the confirmed cantidad/precio first, and
        /// any other number reads the ordered cantidadpedido/preciopedido first.
        /// </summary>
        private int iEstado;

        /// <summary>
        /// Only stores the arguments; nothing is queried until the report runs and raises
        /// ReportStart, the handler InitializeComponent wires.
        /// </summary>
        public rptExportarPedido(PgSqlConnection pConnection, string pCodigoProveedor, string pNumeroPedido, int pEstado)
        {
            InitializeComponent();
            psConnection = pConnection;
            sCodigoProveedor = pCodigoProveedor;
            sNumeroPedido = pNumeroPedido;
            iEstado = pEstado;
        }

        private void rptExportarPedido_ReportStart(object sender, EventArgs e)
        {
            // Each coalesce falls back to the other column, then 0, so under estado 1 a line with
            // cantidad null and cantidadpedido 5 still shows 5. Lines with borrar true drop out, a
            // null borrar counting as false; detalleid fixes the row order, and price is rounded
            // to 2 places like the N2 format.
            PgSqlCommand comm = new PgSqlCommand(@"select coalesce(d.oem, '') as oem, coalesce(d.descripcion, p.descripcion, '') as descripcion, coalesce(d.marca, '') as marca, d.codigoproducto,
                   case when :estado = 1 then coalesce(d.cantidad, d.cantidadpedido, 0) else coalesce(d.cantidadpedido, d.cantidad, 0) end as cantidad,
                   round(case when :estado = 1 then coalesce(d.precio, d.preciopedido, 0) else coalesce(d.preciopedido, d.precio, 0) end, 2) as precio,
                   coalesce(pr.nombre, '') as nombreproveedor
            from pedidosdetalle d
            left join producto p on p.codigoproducto = d.codigoproducto
            left join proveedores pr on pr.codigoproveedor = d.codigoproveedor
            where d.codigoproveedor = :codigoproveedor and d.numeropedido = :numeropedido and not coalesce(d.borrar, false)
            order by d.detalleid", psConnection);
            comm.Parameters.Add("estado", PgSqlType.Int).Value = iEstado;
            comm.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
            comm.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sNumeroPedido;
            DataTable dt = DatosReporte.Llenar(comm);
            // Set at report start so each detail row binds to the query columns through the
            // DataField names given in InitializeComponent.
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Pedido No. " + sNumeroPedido + (iEstado == 1 ? " (confirmado)" : "");
            // nombreproveedor repeats on every row, so one value from the table fills the header.
            txtInfo1.Text = sCodigoProveedor + " " + DatosReporte.Valor(dt, "nombreproveedor");
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
        }
    }
}
