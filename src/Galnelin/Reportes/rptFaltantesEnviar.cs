// Report: products a branch recorded as short to send to other branches (faltantesenviar) in a date range, line by line.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptFaltantesEnviar : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private DateTime dDesde;
        private DateTime dHasta;

        /// <summary>
        /// Stores the caller's connection, branch and date range, which ReportStart reads later;
        /// InitializeComponent runs first so the controls exist and the ReportStart handler is
        /// attached.
        /// </summary>
        public rptFaltantesEnviar(PgSqlConnection pConnection, string pSucursal, DateTime pDesde, DateTime pHasta)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            dDesde = pDesde;
            dHasta = pHasta;
        }

        private void rptFaltantesEnviar_ReportStart(object sender, EventArgs e)
        {
            // The left join keeps lines whose product code has no producto row, with an empty
            // description; a null enviado prints as 'No'. Column aliases must match the detail
            // text boxes' DataField names.
            PgSqlCommand comm = new PgSqlCommand(@"select to_char(f.fecha, 'DD/MM/YYYY') as fecha, f.destino, f.codigoproducto, coalesce(p.descripcion, '') as descripcion, f.cantidad,
                   case when coalesce(f.enviado, false) then 'Sí' else 'No' end as enviado
            from faltantesenviar f
            left join producto p on p.codigoproducto = f.codigoproducto
            where f.sucursal = :sucursal and f.fecha between :desde and :hasta
            order by f.fecha, f.destino, f.codigoproducto", psConnection);
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // Only the date parts are sent, and between includes both ends, so 01/03 to 05/03
            // covers all five days.
            comm.Parameters.Add("desde", PgSqlType.Date).Value = dDesde.Date;
            comm.Parameters.Add("hasta", PgSqlType.Date).Value = dHasta.Date;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Sucursal " + sSucursal + ", del " + DatosReporte.Fecha(dDesde) + " al " + DatosReporte.Fecha(dHasta);
            // The count and quantity total come from the same table as the detail rows; an empty
            // range shows 0 records.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
        }
    }
}
