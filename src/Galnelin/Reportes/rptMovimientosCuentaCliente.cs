// Report: the accounts-payable movements (movimientocxp) of a supplier account in a date range, with charges, payments and running balance.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptMovimientosCuentaCliente : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private DateTime dDesde;
        private DateTime dHasta;
        private string sCuenta;

        /// <summary>
        /// Only stores the filters; the query runs later, in the ReportStart handler that
        /// InitializeComponent attaches.
        /// </summary>
        public rptMovimientosCuentaCliente(PgSqlConnection pConnection, string pSucursal, DateTime pDesde, DateTime pHasta, string pCuenta)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            dDesde = pDesde;
            dHasta = pHasta;
            sCuenta = pCuenta;
        }

        private void rptMovimientosCuentaCliente_ReportStart(object sender, EventArgs e)
        {
            // The saldo column is a running total of credito minus cargo, taken in date then
            // transaction order, so it starts from zero at the first row in the range. For
            // example, rows with credito 100, then cargo 40, give saldo 100, then 60. The cargos
            // column comes from credito and abonos from cargo. An empty sucursal matches every
            // branch.
            PgSqlCommand comm = new PgSqlCommand(@"select to_char(m.fechaemision, 'DD/MM/YYYY') as fecha, m.tipodocumento as tipo, m.numerodocumento as documento,
                   coalesce(m.tipodocumentoref || ' ' || m.numerodocumentoref, '') as referencia, coalesce(m.numeropartida::text, '') as partida,
                   round(coalesce(m.credito, 0), 2) as cargos, round(coalesce(m.cargo, 0), 2) as abonos,
                   round(sum(coalesce(m.credito, 0) - coalesce(m.cargo, 0)) over (order by m.fechaemision, m.numerotransaccion rows unbounded preceding), 2) as saldo,
                   coalesce(pr.nombre, '') as nombre
            from movimientocxp m left join proveedores pr on pr.codigoproveedor = m.codigoproveedor
            where m.codigoproveedor = :cuenta and m.fechaemision between :desde and :hasta and (:sucursal = '' or m.sucursal = :sucursal)
            order by m.fechaemision, m.numerotransaccion", psConnection);
            comm.Parameters.Add("cuenta", PgSqlType.VarChar).Value = sCuenta;
            // Time of day is dropped, and between includes both end days.
            comm.Parameters.Add("desde", PgSqlType.Date).Value = dDesde.Date;
            comm.Parameters.Add("hasta", PgSqlType.Date).Value = dHasta.Date;
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable dt = DatosReporte.Llenar(comm);
            // The detail text boxes bind to these columns by their DataField names, such as fecha
            // and cargos.
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Del " + DatosReporte.Fecha(dDesde) + " al " + DatosReporte.Fecha(dHasta);
            // Account code, then the supplier name read from the result through
            // DatosReporte.Valor.
            txtInfo1.Text = sCuenta + " " + DatosReporte.Valor(dt, "nombre");
            txtInfo2.Text = sSucursal;
            // Shows 0 when no movement matches.
            txtRegistros.Text = dt.Rows.Count.ToString();
            // Totals are taken from the columns already rounded to two decimals by the query.
            txtTotal_cargos.Text = DatosReporte.Suma(dt, "cargos");
            txtTotal_abonos.Text = DatosReporte.Suma(dt, "abonos");
        }
    }
}
