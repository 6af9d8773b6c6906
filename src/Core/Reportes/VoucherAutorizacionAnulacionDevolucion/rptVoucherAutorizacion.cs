// Report: voucher of an authorised invoice cancellation/return request (public.solicitudes_impresion_voucher) with the invoice and its lines, for the 3-inch thermal printer.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Reportes;

namespace Core.Reportes.VoucherAutorizacionAnulacionDevolucion
{
    public partial class rptVoucherAutorizacion : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private int iIdRegistro;
        /// <summary>
        /// Used only as the text before the document number in the subtitle.
        /// </summary>
        private string sTipoSolicitud;

        /// <summary>
        /// Nothing is queried here: the connection and identifiers are only stored for ReportStart,
        /// and the connection is used as given.
        /// </summary>
        public rptVoucherAutorizacion(PgSqlConnection pConnection, string pSucursal, int pIdRegistro, string pTipoSolicitud)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            iIdRegistro = pIdRegistro;
            sTipoSolicitud = pTipoSolicitud;
        }

        private void rptVoucherAutorizacion_ReportStart(object sender, EventArgs e)
        {
            // The left joins keep the request row even when no invoice or invoice line matches, so
            // the detail columns come back null. A missing price counts as 0, so the line total is
            // round(precio × cantidad, 2); for example, 3 × 1.335 gives 4.01. The description
            // falls back from the invoice line to the product, then to empty.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(d.descripcion, p.descripcion, '') as descripcion, d.cantidad, round(coalesce(d.precio, 0) * d.cantidad, 2) as total,
                   s.documento, to_char(s.fecha_solicitud, 'DD/MM/YYYY HH24:MI') as fechasolicitud, coalesce(f.nombrecliente, '') as nombrecliente,
                   coalesce(to_char(f.fechaemision, 'DD/MM/YYYY'), '') as fechafactura, coalesce(to_char(f.total, 'FM999,999,990.00'), '') as totalfactura
            from solicitudes_impresion_voucher s
            left join facturas f on f.numerofactura = s.documento and f.sucursal = s.sucursal
            left join facturasdetalle d on d.numerofactura = f.numerofactura and d.sucursal = f.sucursal
            left join producto p on p.codigoproducto = d.codigoproducto
            where s.id_registro = :id_registro and s.sucursal = :sucursal
            order by d.numerotransaccion", psConnection);
            comm.Parameters.Add("id_registro", PgSqlType.Int).Value = iIdRegistro;
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable dt = DatosReporte.Llenar(comm);
            // Binding the whole table makes the detail section print one row per result row,
            // ordered by numerotransaccion.
            DataSource = dt;
            // Print time comes from the local clock when the report starts, not from the request.
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = sTipoSolicitud + " No. " + DatosReporte.Valor(dt, "documento");
            txtInfo1.Text = sSucursal;
            txtInfo2.Text = iIdRegistro + " " + DatosReporte.Valor(dt, "fechasolicitud");
            txtInfo3.Text = DatosReporte.Valor(dt, "nombrecliente");
            txtInfo4.Text = DatosReporte.Valor(dt, "fechafactura");
            txtInfo5.Text = DatosReporte.Valor(dt, "totalfactura");
            // This counts result rows: 0 when no request matches, and 1 for a matched request
            // whose invoice has no lines.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
        }
    }
}
