// Report: an exchange/return document (cambiosdevoluciones + cambiosdevolucionesdetalle) with its credit note, for the 3-inch thermal printer of the delivery counter.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptCambioDevolucionNCND3PLG : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sNumeroDocumento;
        private string sSucursal;

        /// <summary>
        /// Only stores the arguments. The query does not run until ReportStart.
        /// </summary>
        public rptCambioDevolucionNCND3PLG(PgSqlConnection pConnection, string pNumeroDocumento, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroDocumento = pNumeroDocumento;
            sSucursal = pSucursal;
        }

        private void rptCambioDevolucionNCND3PLG_ReportStart(object sender, EventArgs e)
        {
            // The header table is left-joined to the details, so a document with no detail lines
            // still yields one row with null product fields. The header columns repeat on every
            // row. A tipotransaccion of 'D' shows as Devuelve; any other value, including null,
            // shows as Cambio. The detail's own description wins over the product's. All linked
            // credit note numbers are joined with ', ', and the text is '' when there are none.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(d.descripcion, p.descripcion, '') as descripcion,
                   case when d.tipotransaccion = 'D' then 'Devuelve' else 'Cambio' end as tipo, d.cantidad,
                   c.fecha, coalesce(c.nombrecliente, '') as nombrecliente, coalesce(l.descripcion, c.sucursal) as nombresucursal,
                   coalesce((select string_agg(n.numeronotacredito, ', ') from notascredito n where n.numerocd_asociado = c.numerodocumento and n.sucursal = c.sucursal), '') as notacredito
            from cambiosdevoluciones c
            left join cambiosdevolucionesdetalle d on d.numerodocumento = c.numerodocumento and d.sucursal = c.sucursal
            left join producto p on p.codigoproducto = d.codigoproducto
            left join localidades l on l.sucursal = c.sucursal
            where c.numerodocumento = :numerodocumento and c.sucursal = :sucursal
            order by d.numerotransaccion", psConnection);
            comm.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = sNumeroDocumento;
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "No. " + sNumeroDocumento;
            // Every row carries the same header values, so these four fields give the document's
            // data from any row of the result.
            txtInfo1.Text = DatosReporte.Valor(dt, "nombresucursal");
            txtInfo2.Text = DatosReporte.Valor(dt, "fecha");
            txtInfo3.Text = DatosReporte.Valor(dt, "nombrecliente");
            txtInfo4.Text = DatosReporte.Valor(dt, "notacredito");
            // A document without detail lines still counts 1 here, because of the single
            // header-only row.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
        }
    }
}
