// Designer part of the report rptHojaKardex: its page header, detail and report footer sections and their controls.
namespace Galnelin.Reportes
{
    partial class rptHojaKardex
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.reportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.lblEmpresa = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFechaImpresion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblTitulo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtSubtitulo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblInfo1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInfo1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblInfo2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInfo2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblInfo3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInfo3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblInfo4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInfo4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineEncabezado1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lbl_fecha = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_tipo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_documento = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_entradas = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_salidas = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_saldo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_fecha = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_tipo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_documento = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_entradas = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_salidas = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_saldo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_entradas = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_salidas = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblEmpresa,
            this.txtFechaImpresion,
            this.lblTitulo,
            this.txtSubtitulo,
            this.lblInfo1,
            this.txtInfo1,
            this.lblInfo2,
            this.txtInfo2,
            this.lblInfo3,
            this.txtInfo3,
            this.lblInfo4,
            this.txtInfo4,
            this.lineEncabezado1,
            this.lbl_fecha,
            this.lbl_tipo,
            this.lbl_documento,
            this.lbl_entradas,
            this.lbl_salidas,
            this.lbl_saldo,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.42F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_fecha,
            this.txt_tipo,
            this.txt_documento,
            this.txt_entradas,
            this.txt_salidas,
            this.txt_saldo});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.txtTotal_entradas,
            this.txtTotal_salidas});
            this.reportFooter.Height = 0.3F;
            this.reportFooter.Name = "reportFooter";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Height = 0.2F;
            this.lblEmpresa.Left = 0F;
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Style = "font-family: Arial; font-size: 10pt; font-weight: bold; text-align: left";
            this.lblEmpresa.Text = "GALNELIN";
            this.lblEmpresa.Top = 0F;
            this.lblEmpresa.Width = 3.75F;
            // 
            // txtFechaImpresion
            // 
            this.txtFechaImpresion.Height = 0.2F;
            this.txtFechaImpresion.Left = 3.75F;
            this.txtFechaImpresion.Name = "txtFechaImpresion";
            this.txtFechaImpresion.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txtFechaImpresion.Text = "";
            this.txtFechaImpresion.Top = 0F;
            this.txtFechaImpresion.Width = 3.75F;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Height = 0.3F;
            this.lblTitulo.Left = 0F;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Style = "font-family: Arial; font-size: 14pt; font-weight: bold; text-align: center";
            this.lblTitulo.Text = "HOJA KARDEX";
            this.lblTitulo.Top = 0.22F;
            this.lblTitulo.Width = 7.5F;
            // 
            // txtSubtitulo
            // 
            this.txtSubtitulo.Height = 0.2F;
            this.txtSubtitulo.Left = 0F;
            this.txtSubtitulo.Name = "txtSubtitulo";
            this.txtSubtitulo.Style = "font-family: Arial; font-size: 9pt; text-align: center";
            this.txtSubtitulo.Text = "";
            this.txtSubtitulo.Top = 0.52F;
            this.txtSubtitulo.Width = 7.5F;
            // 
            // lblInfo1
            // 
            this.lblInfo1.Height = 0.18F;
            this.lblInfo1.Left = 0F;
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo1.Text = "Producto:";
            this.lblInfo1.Top = 0.74F;
            this.lblInfo1.Width = 1.1F;
            // 
            // txtInfo1
            // 
            this.txtInfo1.Height = 0.18F;
            this.txtInfo1.Left = 1.1F;
            this.txtInfo1.Name = "txtInfo1";
            this.txtInfo1.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo1.Text = "";
            this.txtInfo1.Top = 0.74F;
            this.txtInfo1.Width = 2.6F;
            // 
            // lblInfo2
            // 
            this.lblInfo2.Height = 0.18F;
            this.lblInfo2.Left = 3.75F;
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo2.Text = "OEM:";
            this.lblInfo2.Top = 0.74F;
            this.lblInfo2.Width = 1.1F;
            // 
            // txtInfo2
            // 
            this.txtInfo2.Height = 0.18F;
            this.txtInfo2.Left = 4.85F;
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo2.Text = "";
            this.txtInfo2.Top = 0.74F;
            this.txtInfo2.Width = 2.6F;
            // 
            // lblInfo3
            // 
            this.lblInfo3.Height = 0.18F;
            this.lblInfo3.Left = 0F;
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo3.Text = "Saldo inicial:";
            this.lblInfo3.Top = 0.92F;
            this.lblInfo3.Width = 1.1F;
            // 
            // txtInfo3
            // 
            this.txtInfo3.Height = 0.18F;
            this.txtInfo3.Left = 1.1F;
            this.txtInfo3.Name = "txtInfo3";
            this.txtInfo3.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo3.Text = "";
            this.txtInfo3.Top = 0.92F;
            this.txtInfo3.Width = 2.6F;
            // 
            // lblInfo4
            // 
            this.lblInfo4.Height = 0.18F;
            this.lblInfo4.Left = 3.75F;
            this.lblInfo4.Name = "lblInfo4";
            this.lblInfo4.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo4.Text = "Existencia actual:";
            this.lblInfo4.Top = 0.92F;
            this.lblInfo4.Width = 1.1F;
            // 
            // txtInfo4
            // 
            this.txtInfo4.Height = 0.18F;
            this.txtInfo4.Left = 4.85F;
            this.txtInfo4.Name = "txtInfo4";
            this.txtInfo4.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo4.Text = "";
            this.txtInfo4.Top = 0.92F;
            this.txtInfo4.Width = 2.6F;
            // 
            // lineEncabezado1
            // 
            this.lineEncabezado1.Height = 0F;
            this.lineEncabezado1.Left = 0F;
            this.lineEncabezado1.LineWeight = 1F;
            this.lineEncabezado1.Name = "lineEncabezado1";
            this.lineEncabezado1.Top = 1.14F;
            this.lineEncabezado1.Width = 7.5F;
            this.lineEncabezado1.X1 = 0F;
            this.lineEncabezado1.X2 = 7.5F;
            this.lineEncabezado1.Y1 = 1.14F;
            this.lineEncabezado1.Y2 = 1.14F;
            // 
            // lbl_fecha
            // 
            this.lbl_fecha.Height = 0.2F;
            this.lbl_fecha.Left = 0F;
            this.lbl_fecha.Name = "lbl_fecha";
            this.lbl_fecha.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_fecha.Text = "Fecha";
            this.lbl_fecha.Top = 1.16F;
            this.lbl_fecha.Width = 1.0075F;
            // 
            // lbl_tipo
            // 
            this.lbl_tipo.Height = 0.2F;
            this.lbl_tipo.Left = 1.0075F;
            this.lbl_tipo.Name = "lbl_tipo";
            this.lbl_tipo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_tipo.Text = "Movimiento";
            this.lbl_tipo.Top = 1.16F;
            this.lbl_tipo.Width = 2.0149F;
            // 
            // lbl_documento
            // 
            this.lbl_documento.Height = 0.2F;
            this.lbl_documento.Left = 3.0224F;
            this.lbl_documento.Name = "lbl_documento";
            this.lbl_documento.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_documento.Text = "Documento";
            this.lbl_documento.Top = 1.16F;
            this.lbl_documento.Width = 1.4552F;
            // 
            // lbl_entradas
            // 
            this.lbl_entradas.Height = 0.2F;
            this.lbl_entradas.Left = 4.4776F;
            this.lbl_entradas.Name = "lbl_entradas";
            this.lbl_entradas.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_entradas.Text = "Entradas";
            this.lbl_entradas.Top = 1.16F;
            this.lbl_entradas.Width = 1.0075F;
            // 
            // lbl_salidas
            // 
            this.lbl_salidas.Height = 0.2F;
            this.lbl_salidas.Left = 5.4851F;
            this.lbl_salidas.Name = "lbl_salidas";
            this.lbl_salidas.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_salidas.Text = "Salidas";
            this.lbl_salidas.Top = 1.16F;
            this.lbl_salidas.Width = 1.0075F;
            // 
            // lbl_saldo
            // 
            this.lbl_saldo.Height = 0.2F;
            this.lbl_saldo.Left = 6.4925F;
            this.lbl_saldo.Name = "lbl_saldo";
            this.lbl_saldo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_saldo.Text = "Saldo";
            this.lbl_saldo.Top = 1.16F;
            this.lbl_saldo.Width = 1.0075F;
            // 
            // lineEncabezado2
            // 
            this.lineEncabezado2.Height = 0F;
            this.lineEncabezado2.Left = 0F;
            this.lineEncabezado2.LineWeight = 1F;
            this.lineEncabezado2.Name = "lineEncabezado2";
            this.lineEncabezado2.Top = 1.38F;
            this.lineEncabezado2.Width = 7.5F;
            this.lineEncabezado2.X1 = 0F;
            this.lineEncabezado2.X2 = 7.5F;
            this.lineEncabezado2.Y1 = 1.38F;
            this.lineEncabezado2.Y2 = 1.38F;
            // 
            // txt_fecha
            // 
            this.txt_fecha.CanGrow = true;
            this.txt_fecha.DataField = "fecha";
            this.txt_fecha.Height = 0.18F;
            this.txt_fecha.Left = 0F;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_fecha.Text = "";
            this.txt_fecha.Top = 0F;
            this.txt_fecha.Width = 1.0075F;
            // 
            // txt_tipo
            // 
            this.txt_tipo.CanGrow = true;
            this.txt_tipo.DataField = "tipo";
            this.txt_tipo.Height = 0.18F;
            this.txt_tipo.Left = 1.0075F;
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_tipo.Text = "";
            this.txt_tipo.Top = 0F;
            this.txt_tipo.Width = 2.0149F;
            // 
            // txt_documento
            // 
            this.txt_documento.CanGrow = true;
            this.txt_documento.DataField = "documento";
            this.txt_documento.Height = 0.18F;
            this.txt_documento.Left = 3.0224F;
            this.txt_documento.Name = "txt_documento";
            this.txt_documento.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_documento.Text = "";
            this.txt_documento.Top = 0F;
            this.txt_documento.Width = 1.4552F;
            // 
            // txt_entradas
            // 
            this.txt_entradas.CanGrow = false;
            this.txt_entradas.DataField = "entradas";
            this.txt_entradas.Height = 0.18F;
            this.txt_entradas.Left = 4.4776F;
            this.txt_entradas.Name = "txt_entradas";
            this.txt_entradas.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_entradas.Text = "";
            this.txt_entradas.Top = 0F;
            this.txt_entradas.Width = 1.0075F;
            // 
            // txt_salidas
            // 
            this.txt_salidas.CanGrow = false;
            this.txt_salidas.DataField = "salidas";
            this.txt_salidas.Height = 0.18F;
            this.txt_salidas.Left = 5.4851F;
            this.txt_salidas.Name = "txt_salidas";
            this.txt_salidas.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_salidas.Text = "";
            this.txt_salidas.Top = 0F;
            this.txt_salidas.Width = 1.0075F;
            // 
            // txt_saldo
            // 
            this.txt_saldo.CanGrow = false;
            this.txt_saldo.DataField = "saldo";
            this.txt_saldo.Height = 0.18F;
            this.txt_saldo.Left = 6.4925F;
            this.txt_saldo.Name = "txt_saldo";
            this.txt_saldo.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_saldo.Text = "";
            this.txt_saldo.Top = 0F;
            this.txt_saldo.Width = 1.0075F;
            // 
            // lineTotales
            // 
            this.lineTotales.Height = 0F;
            this.lineTotales.Left = 0F;
            this.lineTotales.LineWeight = 1F;
            this.lineTotales.Name = "lineTotales";
            this.lineTotales.Top = 0.02F;
            this.lineTotales.Width = 7.5F;
            this.lineTotales.X1 = 0F;
            this.lineTotales.X2 = 7.5F;
            this.lineTotales.Y1 = 0.02F;
            this.lineTotales.Y2 = 0.02F;
            // 
            // lblRegistros
            // 
            this.lblRegistros.Height = 0.18F;
            this.lblRegistros.Left = 0F;
            this.lblRegistros.Name = "lblRegistros";
            this.lblRegistros.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblRegistros.Text = "Registros:";
            this.lblRegistros.Top = 0.05F;
            this.lblRegistros.Width = 0.7F;
            // 
            // txtRegistros
            // 
            this.txtRegistros.Height = 0.18F;
            this.txtRegistros.Left = 0.7F;
            this.txtRegistros.Name = "txtRegistros";
            this.txtRegistros.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.txtRegistros.Text = "";
            this.txtRegistros.Top = 0.05F;
            this.txtRegistros.Width = 0.6F;
            // 
            // txtTotal_entradas
            // 
            this.txtTotal_entradas.Height = 0.18F;
            this.txtTotal_entradas.Left = 4.4776F;
            this.txtTotal_entradas.Name = "txtTotal_entradas";
            this.txtTotal_entradas.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_entradas.Text = "";
            this.txtTotal_entradas.Top = 0.05F;
            this.txtTotal_entradas.Width = 1.0075F;
            // 
            // txtTotal_salidas
            // 
            this.txtTotal_salidas.Height = 0.18F;
            this.txtTotal_salidas.Left = 5.4851F;
            this.txtTotal_salidas.Name = "txtTotal_salidas";
            this.txtTotal_salidas.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_salidas.Text = "";
            this.txtTotal_salidas.Top = 0.05F;
            this.txtTotal_salidas.Width = 1.0075F;
            // 
            // rptHojaKardex
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.5F;
            this.PageSettings.Margins.Left = 0.5F;
            this.PageSettings.Margins.Right = 0.5F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.reportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptHojaKardex_ReportStart);
        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEmpresa;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFechaImpresion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitulo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSubtitulo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInfo2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInfo2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInfo3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInfo3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInfo4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInfo4;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_fecha;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_tipo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_documento;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_entradas;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_salidas;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_saldo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_fecha;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_tipo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_documento;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_entradas;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_salidas;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_saldo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_entradas;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_salidas;
    }
}
