// Report: products a branch recorded as short to send (faltantesenviar) in a date range, summed per destination and product.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptFaltantesEnviarResumen : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// The four fields hold the constructor arguments until ReportStart reads them to build the
        /// query parameters and the subtitle.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sSucursal;
        private DateTime dDesde;
        private DateTime dHasta;

        /// <summary>
        /// Only stores the arguments; the query runs later, in ReportStart, so the connection and
        /// values are read at that point.
        /// </summary>
        public rptFaltantesEnviarResumen(PgSqlConnection pConnection, string pSucursal, DateTime pDesde, DateTime pHasta)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            dDesde = pDesde;
            dHasta = pHasta;
        }

        private void rptFaltantesEnviarResumen_ReportStart(object sender, EventArgs e)
        {
            // Groups rows by destination and product: cantidad sums every row, while pendiente
            // sums only rows whose enviado is false or null. For example, rows of 3 (enviado true)
            // and 2 (enviado null) give cantidad 5 and pendiente 2. The left join keeps products
            // absent from producto, and because descripcion is not grouped it is taken with max,
            // with coalesce turning a missing one into an empty string.
            PgSqlCommand comm = new PgSqlCommand(@"select f.destino, f.codigoproducto, coalesce(max(p.descripcion), '') as descripcion, sum(f.cantidad)::integer as cantidad,
                   sum(case when coalesce(f.enviado, false) then 0 else f.cantidad end)::integer as pendiente
            from faltantesenviar f
            left join producto p on p.codigoproducto = f.codigoproducto
            where f.sucursal = :sucursal and f.fecha between :desde and :hasta
            group by f.destino, f.codigoproducto
            order by f.destino, f.codigoproducto", psConnection);
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // Both date parameters keep only the day part and between includes both ends, so a
            // one-day range returns that day's rows.
            comm.Parameters.Add("desde", PgSqlType.Date).Value = dDesde.Date;
            comm.Parameters.Add("hasta", PgSqlType.Date).Value = dHasta.Date;
            DataTable dt = DatosReporte.Llenar(comm);
            // The detail rows bind to this table, and the footer count and totals are taken from
            // the same table.
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Sucursal " + sSucursal + ", del " + DatosReporte.Fecha(dDesde) + " al " + DatosReporte.Fecha(dHasta);
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_pendiente.Text = DatosReporte.Suma(dt, "pendiente");
        }
    }
}
