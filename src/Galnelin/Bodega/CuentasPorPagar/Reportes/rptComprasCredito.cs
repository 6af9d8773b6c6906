// Report: voucher of an accounts-payable posting (the movimientocxp lines of one numeropartida): supplier, documents, amounts and signatures.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Reportes;

namespace Galnelin.Bodega.CuentasPorPagar.Reportes
{
    public partial class rptComprasCredito : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection handed to the query command built in ReportStart; the constructor only stores
        /// it, so it must still be usable when the report starts.
        /// </summary>
        private PgSqlConnection psConnection;
        private int iNumeroPartida;
        private int iTipoComprobante;

        /// <summary>
        /// The constructor only stores its arguments; no query runs until the ReportStart handler
        /// fires, so the posting number and voucher type must be set here.
        /// </summary>
        public rptComprasCredito(PgSqlConnection pConnection, int pNumeroPartida, int pTipoComprobante)
        {
            InitializeComponent();
            psConnection = pConnection;
            iNumeroPartida = pNumeroPartida;
            iTipoComprobante = pTipoComprobante;
        }

        /// <summary>
        /// Loads every movimientocxp line of the posting, binds the table as the report's data
        /// source, then fills the header fields and the column totals from that same table.
        /// </summary>
        private void rptComprasCredito_ReportStart(object sender, EventArgs e)
        {
            // Each amount is coalesced to 0 and rounded to 2 decimals, so totals never meet nulls.
            // In PostgreSQL, || yields null if either side is null, so the reference becomes ''
            // unless both parts exist: a reference type with no reference number prints blank.
            // Rows follow numerotransaccion order.
            PgSqlCommand comm = new PgSqlCommand(@"select m.codigoproveedor || ' ' || coalesce(pr.nombre, '') as proveedor, m.tipodocumento, m.numerodocumento,
                   coalesce(m.tipodocumentoref || ' ' || m.numerodocumentoref, '') as referencia, to_char(m.fechaemision, 'DD/MM/YYYY') as fechaemision,
                   coalesce(to_char(m.fechavencimiento, 'DD/MM/YYYY'), '') as fechavencimiento, round(coalesce(m.subtotal, 0), 2) as subtotal, round(coalesce(m.impuesto, 0), 2) as impuesto,
                   round(coalesce(m.otroscargos, 0), 2) as otroscargos, round(coalesce(m.credito, 0), 2) as credito, round(coalesce(m.cargo, 0), 2) as cargo,
                   m.fechapartida, coalesce(l.descripcion, m.sucursal) as nombresucursal
            from movimientocxp m
            left join proveedores pr on pr.codigoproveedor = m.codigoproveedor
            left join localidades l on l.sucursal = m.sucursal
            where m.numeropartida = :numeropartida
            order by m.numerotransaccion", psConnection);
            comm.Parameters.Add("numeropartida", PgSqlType.Int).Value = iNumeroPartida;
            DataTable dt = DatosReporte.Llenar(comm);
            // Only type 1 gets the credit-purchase title; any other value gets the generic one.
            lblTitulo.Text = iTipoComprobante == 1 ? "COMPROBANTE DE PARTIDA - COMPRAS AL CRÉDITO" : "COMPROBANTE DE PARTIDA";
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Partida No. " + iNumeroPartida;
            // Posting date and branch for the header come from the result table, not from the
            // constructor arguments.
            txtInfo1.Text = DatosReporte.Valor(dt, "fechapartida");
            txtInfo2.Text = DatosReporte.Valor(dt, "nombresucursal");
            // Counts the lines in the posting, which is 0 when the posting has none.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_subtotal.Text = DatosReporte.Suma(dt, "subtotal");
            txtTotal_impuesto.Text = DatosReporte.Suma(dt, "impuesto");
            txtTotal_otroscargos.Text = DatosReporte.Suma(dt, "otroscargos");
            txtTotal_credito.Text = DatosReporte.Suma(dt, "credito");
            txtTotal_cargo.Text = DatosReporte.Suma(dt, "cargo");
        }
    }
}
