// Report: supplier documents authorised for payment on a date (b_pagosautorizados), with bank account, amount and who authorised them.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Reportes;

namespace Galnelin.Bodega.CuentasPorPagar.Reportes
{
    public partial class RptReporteFacturasAutorizadas : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection given by the caller and used as is for the report query.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Authorisation date to report on; only its calendar day reaches the query.
        /// </summary>
        private DateTime dFecha;

        public RptReporteFacturasAutorizadas(PgSqlConnection pConnection, DateTime pFecha)
        {
            // Builds the designer controls first, so ReportStart can later write to them.
            InitializeComponent();
            psConnection = pConnection;
            dFecha = pFecha;
        }

        private void RptReporteFacturasAutorizadas_ReportStart(object sender, EventArgs e)
        {
            // The due date is the latest one in movimientocxp for the same supplier and document,
            // formatted DD/MM/YYYY, or empty if none. The bank falls back to the bank code as
            // text, then to empty. Rows without a matching supplier have a null name and sort
            // last.
            PgSqlCommand comm = new PgSqlCommand(@"select a.codigoproveedor || ' ' || coalesce(pr.nombre, '') as proveedor, a.numerodocumento,
                   coalesce((select to_char(max(m.fechavencimiento), 'DD/MM/YYYY') from movimientocxp m where m.codigoproveedor = a.codigoproveedor and m.numerodocumento = a.numerodocumento), '') as fechavencimiento,
                   coalesce(b.bancodescripcion, a.codigobanco::text, '') as banco, coalesce(a.numerocuenta, '') as numerocuenta, round(coalesce(a.monto, 0), 2) as monto,
                   coalesce(a.autorizadopor, '') as autorizadopor, case when a.pagado then 'Sí' else 'No' end as pagado
            from b_pagosautorizados a
            left join proveedores pr on pr.codigoproveedor = a.codigoproveedor
            left join b_banco b on b.codigobanco = a.codigobanco
            where a.fechaautorizado = :fecha
            order by pr.nombre, a.numerodocumento", psConnection);
            // Passing dFecha.Date as a Date parameter drops the time of day.
            comm.Parameters.Add("fecha", PgSqlType.Date).Value = dFecha.Date;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Autorizadas el " + DatosReporte.Fecha(dFecha);
            // Row count for the footer; it is 0 when no authorisations match the date.
            txtRegistros.Text = dt.Rows.Count.ToString();
            // The footer total sits under the monto column, at the same left position and width.
            txtTotal_monto.Text = DatosReporte.Suma(dt, "monto");
        }
    }
}
