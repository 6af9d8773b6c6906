// Report: one purchase in detail (compras + comprasdetalle): previous and new cost and cost price of every line.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptCompraDetallada : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Shared with the command built in ReportStart; the constructor only stores it.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sNumeroCompra;
        private string sNumeroDocumento;
        private string sCodigoProveedor;
        private string sSucursal;

        /// <summary>
        /// Only stores the connection and the lookup keys; the query runs later, when the report
        /// starts. The three key strings are trimmed there, so they must not be null.
        /// </summary>
        public rptCompraDetallada(PgSqlConnection pConnection, string pNumeroCompra, string pNumeroDocumento, string pCodigoProveedor, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroCompra = pNumeroCompra;
            sNumeroDocumento = pNumeroDocumento;
            sCodigoProveedor = pCodigoProveedor;
            sSucursal = pSucursal;
        }

        private void rptCompraDetallada_ReportStart(object sender, EventArgs e)
        {
            // Selects the purchase either by purchase number or, when that is empty after
            // trimming, by document number plus supplier code, always within the given branch.
            // Left joins keep lines with no matching product, supplier or branch. Description
            // falls back from line to catalog to empty. The difference is new cost minus old cost,
            // counting a missing old cost as 0: cost 12.50 with old 10 gives 2.50, and with no old
            // cost gives 12.50.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(d.oem, '') as oem, coalesce(d.descripcion, p.descripcion, '') as descripcion, coalesce(d.marca, '') as marca,
                   d.cantidad, round(d.costoproducto, 2) as costo, round(d.cantidad * d.costoproducto, 2) as total, round(d.costoviejo, 2) as costoviejo, round(d.preciocosto, 2) as preciocosto, round(d.costoproducto - coalesce(d.costoviejo, 0), 2) as diferencia,
                   c.numerocompra, c.numerodocumento, c.fecha, coalesce(c.numeropedido, '') as numeropedido,
                   c.codigoproveedor || ' ' || coalesce(pr.nombre, '') as proveedor, coalesce(l.descripcion, c.sucursal) as nombresucursal
            from compras c
            join comprasdetalle d on d.numerocompra = c.numerocompra and d.sucursal = c.sucursal
            left join producto p on p.codigoproducto = d.codigoproducto
            left join proveedores pr on pr.codigoproveedor = c.codigoproveedor
            left join localidades l on l.sucursal = c.sucursal
            where c.sucursal = :sucursal and ((:numerocompra <> '' and c.numerocompra = :numerocompra)
               or (:numerocompra = '' and c.numerodocumento = :numerodocumento and c.codigoproveedor = :codigoproveedor))
            order by d.numerotransaccion, d.codigoproducto", psConnection);
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // Trimming matters: a blank number becomes '' and switches the query to the
            // document-and-supplier branch.
            comm.Parameters.Add("numerocompra", PgSqlType.VarChar).Value = sNumeroCompra.Trim();
            comm.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = sNumeroDocumento.Trim();
            comm.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor.Trim();
            // The same table feeds the detail rows, the header fields and the totals below.
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtInfo1.Text = DatosReporte.Valor(dt, "numerocompra");
            txtInfo2.Text = DatosReporte.Valor(dt, "proveedor");
            txtInfo3.Text = DatosReporte.Valor(dt, "numerodocumento");
            txtInfo4.Text = DatosReporte.Valor(dt, "fecha");
            txtInfo5.Text = DatosReporte.Valor(dt, "numeropedido");
            txtInfo6.Text = DatosReporte.Valor(dt, "nombresucursal");
            // The record count is the number of detail lines returned, not the number of
            // purchases.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
        }
    }
}
