// Report: the purchases received by a branch in a date range, one line per purchase with supplier, document, units and total.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptEntradas : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private DateTime dDesde;
        private DateTime dHasta;

        public rptEntradas(PgSqlConnection pConnection, string pSucursal, DateTime pDesde, DateTime pHasta)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            dDesde = pDesde;
            dHasta = pHasta;
        }

        private void rptEntradas_ReportStart(object sender, EventArgs e)
        {
            // Left joins keep purchases that have no detail lines or no matching supplier: they
            // still appear, with cantidad and total of 0 and just the supplier code. Grouping
            // gives one row per purchase; for example, 2 units at 12.50 plus 1 unit at 5.25 become
            // cantidad 3 and total 30.25.
            PgSqlCommand comm = new PgSqlCommand(@"select to_char(c.fecha, 'DD/MM/YYYY') as fecha, c.numerocompra, c.numerodocumento, c.codigoproveedor || ' ' || coalesce(pr.nombre, '') as proveedor,
                   coalesce(sum(d.cantidad), 0)::integer as cantidad, round(coalesce(sum(d.cantidad * d.costoproducto), 0), 2) as total
            from compras c
            left join comprasdetalle d on d.numerocompra = c.numerocompra and d.sucursal = c.sucursal
            left join proveedores pr on pr.codigoproveedor = c.codigoproveedor
            where c.sucursal = :sucursal and c.fecha between :desde and :hasta
            group by c.fecha, c.numerocompra, c.numerodocumento, c.codigoproveedor, pr.nombre
            order by c.fecha, c.numerocompra", psConnection);
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // Only the date parts are bound, and BETWEEN includes both ends, so purchases dated on
            // dHasta are listed.
            comm.Parameters.Add("desde", PgSqlType.Date).Value = dDesde.Date;
            comm.Parameters.Add("hasta", PgSqlType.Date).Value = dHasta.Date;
            // The table filled here is both the data source for the detail rows and the basis for
            // the footer count and totals.
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Sucursal " + sSucursal + ", del " + DatosReporte.Fecha(dDesde) + " al " + DatosReporte.Fecha(dHasta);
            // This counts purchases, not detail lines, because the query returns one row per
            // purchase.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
        }
    }
}
