// Designer part of the report RptReporteFacturasAutorizadas: its page header, detail and report footer sections and their controls.
namespace Galnelin.Bodega.CuentasPorPagar.Reportes
{
    partial class RptReporteFacturasAutorizadas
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
            this.lineEncabezado1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lbl_proveedor = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_numerodocumento = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_fechavencimiento = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_banco = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_numerocuenta = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_monto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_autorizadopor = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_pagado = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_proveedor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_numerodocumento = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_fechavencimiento = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_banco = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_numerocuenta = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_monto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_autorizadopor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_pagado = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_monto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblEmpresa,
            this.txtFechaImpresion,
            this.lblTitulo,
            this.txtSubtitulo,
            this.lineEncabezado1,
            this.lbl_proveedor,
            this.lbl_numerodocumento,
            this.lbl_fechavencimiento,
            this.lbl_banco,
            this.lbl_numerocuenta,
            this.lbl_monto,
            this.lbl_autorizadopor,
            this.lbl_pagado,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.02F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_proveedor,
            this.txt_numerodocumento,
            this.txt_fechavencimiento,
            this.txt_banco,
            this.txt_numerocuenta,
            this.txt_monto,
            this.txt_autorizadopor,
            this.txt_pagado});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.txtTotal_monto});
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
            this.lblEmpresa.Width = 5F;
            // 
            // txtFechaImpresion
            // 
            this.txtFechaImpresion.Height = 0.2F;
            this.txtFechaImpresion.Left = 5F;
            this.txtFechaImpresion.Name = "txtFechaImpresion";
            this.txtFechaImpresion.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txtFechaImpresion.Text = "";
            this.txtFechaImpresion.Top = 0F;
            this.txtFechaImpresion.Width = 5F;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Height = 0.3F;
            this.lblTitulo.Left = 0F;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Style = "font-family: Arial; font-size: 14pt; font-weight: bold; text-align: center";
            this.lblTitulo.Text = "FACTURAS AUTORIZADAS PARA PAGO";
            this.lblTitulo.Top = 0.22F;
            this.lblTitulo.Width = 10F;
            // 
            // txtSubtitulo
            // 
            this.txtSubtitulo.Height = 0.2F;
            this.txtSubtitulo.Left = 0F;
            this.txtSubtitulo.Name = "txtSubtitulo";
            this.txtSubtitulo.Style = "font-family: Arial; font-size: 9pt; text-align: center";
            this.txtSubtitulo.Text = "";
            this.txtSubtitulo.Top = 0.52F;
            this.txtSubtitulo.Width = 10F;
            // 
            // lineEncabezado1
            // 
            this.lineEncabezado1.Height = 0F;
            this.lineEncabezado1.Left = 0F;
            this.lineEncabezado1.LineWeight = 1F;
            this.lineEncabezado1.Name = "lineEncabezado1";
            this.lineEncabezado1.Top = 0.74F;
            this.lineEncabezado1.Width = 10F;
            this.lineEncabezado1.X1 = 0F;
            this.lineEncabezado1.X2 = 10F;
            this.lineEncabezado1.Y1 = 0.74F;
            this.lineEncabezado1.Y2 = 0.74F;
            // 
            // lbl_proveedor
            // 
            this.lbl_proveedor.Height = 0.2F;
            this.lbl_proveedor.Left = 0F;
            this.lbl_proveedor.Name = "lbl_proveedor";
            this.lbl_proveedor.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_proveedor.Text = "Proveedor";
            this.lbl_proveedor.Top = 0.76F;
            this.lbl_proveedor.Width = 2.7083F;
            // 
            // lbl_numerodocumento
            // 
            this.lbl_numerodocumento.Height = 0.2F;
            this.lbl_numerodocumento.Left = 2.7083F;
            this.lbl_numerodocumento.Name = "lbl_numerodocumento";
            this.lbl_numerodocumento.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_numerodocumento.Text = "Documento";
            this.lbl_numerodocumento.Top = 0.76F;
            this.lbl_numerodocumento.Width = 1.1458F;
            // 
            // lbl_fechavencimiento
            // 
            this.lbl_fechavencimiento.Height = 0.2F;
            this.lbl_fechavencimiento.Left = 3.8542F;
            this.lbl_fechavencimiento.Name = "lbl_fechavencimiento";
            this.lbl_fechavencimiento.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_fechavencimiento.Text = "Vence";
            this.lbl_fechavencimiento.Top = 0.76F;
            this.lbl_fechavencimiento.Width = 0.8333F;
            // 
            // lbl_banco
            // 
            this.lbl_banco.Height = 0.2F;
            this.lbl_banco.Left = 4.6875F;
            this.lbl_banco.Name = "lbl_banco";
            this.lbl_banco.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_banco.Text = "Banco";
            this.lbl_banco.Top = 0.76F;
            this.lbl_banco.Width = 1.4583F;
            // 
            // lbl_numerocuenta
            // 
            this.lbl_numerocuenta.Height = 0.2F;
            this.lbl_numerocuenta.Left = 6.1458F;
            this.lbl_numerocuenta.Name = "lbl_numerocuenta";
            this.lbl_numerocuenta.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_numerocuenta.Text = "Cuenta";
            this.lbl_numerocuenta.Top = 0.76F;
            this.lbl_numerocuenta.Width = 1.1458F;
            // 
            // lbl_monto
            // 
            this.lbl_monto.Height = 0.2F;
            this.lbl_monto.Left = 7.2917F;
            this.lbl_monto.Name = "lbl_monto";
            this.lbl_monto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_monto.Text = "Monto";
            this.lbl_monto.Top = 0.76F;
            this.lbl_monto.Width = 1.0417F;
            // 
            // lbl_autorizadopor
            // 
            this.lbl_autorizadopor.Height = 0.2F;
            this.lbl_autorizadopor.Left = 8.3333F;
            this.lbl_autorizadopor.Name = "lbl_autorizadopor";
            this.lbl_autorizadopor.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_autorizadopor.Text = "Autorizó";
            this.lbl_autorizadopor.Top = 0.76F;
            this.lbl_autorizadopor.Width = 1.0417F;
            // 
            // lbl_pagado
            // 
            this.lbl_pagado.Height = 0.2F;
            this.lbl_pagado.Left = 9.375F;
            this.lbl_pagado.Name = "lbl_pagado";
            this.lbl_pagado.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: center";
            this.lbl_pagado.Text = "Pagado";
            this.lbl_pagado.Top = 0.76F;
            this.lbl_pagado.Width = 0.625F;
            // 
            // lineEncabezado2
            // 
            this.lineEncabezado2.Height = 0F;
            this.lineEncabezado2.Left = 0F;
            this.lineEncabezado2.LineWeight = 1F;
            this.lineEncabezado2.Name = "lineEncabezado2";
            this.lineEncabezado2.Top = 0.98F;
            this.lineEncabezado2.Width = 10F;
            this.lineEncabezado2.X1 = 0F;
            this.lineEncabezado2.X2 = 10F;
            this.lineEncabezado2.Y1 = 0.98F;
            this.lineEncabezado2.Y2 = 0.98F;
            // 
            // txt_proveedor
            // 
            this.txt_proveedor.CanGrow = true;
            this.txt_proveedor.DataField = "proveedor";
            this.txt_proveedor.Height = 0.18F;
            this.txt_proveedor.Left = 0F;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_proveedor.Text = "";
            this.txt_proveedor.Top = 0F;
            this.txt_proveedor.Width = 2.7083F;
            // 
            // txt_numerodocumento
            // 
            this.txt_numerodocumento.CanGrow = true;
            this.txt_numerodocumento.DataField = "numerodocumento";
            this.txt_numerodocumento.Height = 0.18F;
            this.txt_numerodocumento.Left = 2.7083F;
            this.txt_numerodocumento.Name = "txt_numerodocumento";
            this.txt_numerodocumento.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_numerodocumento.Text = "";
            this.txt_numerodocumento.Top = 0F;
            this.txt_numerodocumento.Width = 1.1458F;
            // 
            // txt_fechavencimiento
            // 
            this.txt_fechavencimiento.CanGrow = true;
            this.txt_fechavencimiento.DataField = "fechavencimiento";
            this.txt_fechavencimiento.Height = 0.18F;
            this.txt_fechavencimiento.Left = 3.8542F;
            this.txt_fechavencimiento.Name = "txt_fechavencimiento";
            this.txt_fechavencimiento.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_fechavencimiento.Text = "";
            this.txt_fechavencimiento.Top = 0F;
            this.txt_fechavencimiento.Width = 0.8333F;
            // 
            // txt_banco
            // 
            this.txt_banco.CanGrow = true;
            this.txt_banco.DataField = "banco";
            this.txt_banco.Height = 0.18F;
            this.txt_banco.Left = 4.6875F;
            this.txt_banco.Name = "txt_banco";
            this.txt_banco.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_banco.Text = "";
            this.txt_banco.Top = 0F;
            this.txt_banco.Width = 1.4583F;
            // 
            // txt_numerocuenta
            // 
            this.txt_numerocuenta.CanGrow = true;
            this.txt_numerocuenta.DataField = "numerocuenta";
            this.txt_numerocuenta.Height = 0.18F;
            this.txt_numerocuenta.Left = 6.1458F;
            this.txt_numerocuenta.Name = "txt_numerocuenta";
            this.txt_numerocuenta.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_numerocuenta.Text = "";
            this.txt_numerocuenta.Top = 0F;
            this.txt_numerocuenta.Width = 1.1458F;
            // 
            // txt_monto
            // 
            this.txt_monto.CanGrow = false;
            this.txt_monto.DataField = "monto";
            this.txt_monto.Height = 0.18F;
            this.txt_monto.Left = 7.2917F;
            this.txt_monto.Name = "txt_monto";
            this.txt_monto.OutputFormat = "N2";
            this.txt_monto.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_monto.Text = "";
            this.txt_monto.Top = 0F;
            this.txt_monto.Width = 1.0417F;
            // 
            // txt_autorizadopor
            // 
            this.txt_autorizadopor.CanGrow = true;
            this.txt_autorizadopor.DataField = "autorizadopor";
            this.txt_autorizadopor.Height = 0.18F;
            this.txt_autorizadopor.Left = 8.3333F;
            this.txt_autorizadopor.Name = "txt_autorizadopor";
            this.txt_autorizadopor.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_autorizadopor.Text = "";
            this.txt_autorizadopor.Top = 0F;
            this.txt_autorizadopor.Width = 1.0417F;
            // 
            // txt_pagado
            // 
            this.txt_pagado.CanGrow = false;
            this.txt_pagado.DataField = "pagado";
            this.txt_pagado.Height = 0.18F;
            this.txt_pagado.Left = 9.375F;
            this.txt_pagado.Name = "txt_pagado";
            this.txt_pagado.Style = "font-family: Arial; font-size: 8pt; text-align: center";
            this.txt_pagado.Text = "";
            this.txt_pagado.Top = 0F;
            this.txt_pagado.Width = 0.625F;
            // 
            // lineTotales
            // 
            this.lineTotales.Height = 0F;
            this.lineTotales.Left = 0F;
            this.lineTotales.LineWeight = 1F;
            this.lineTotales.Name = "lineTotales";
            this.lineTotales.Top = 0.02F;
            this.lineTotales.Width = 10F;
            this.lineTotales.X1 = 0F;
            this.lineTotales.X2 = 10F;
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
            // txtTotal_monto
            // 
            this.txtTotal_monto.Height = 0.18F;
            this.txtTotal_monto.Left = 7.2917F;
            this.txtTotal_monto.Name = "txtTotal_monto";
            this.txtTotal_monto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_monto.Text = "";
            this.txtTotal_monto.Top = 0.05F;
            this.txtTotal_monto.Width = 1.0417F;
            // 
            // RptReporteFacturasAutorizadas
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.5F;
            this.PageSettings.Margins.Left = 0.5F;
            this.PageSettings.Margins.Right = 0.5F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 8.5F;
            this.PageSettings.PaperWidth = 11F;
            this.PrintWidth = 10F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.reportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.ReportStart += new System.EventHandler(this.RptReporteFacturasAutorizadas_ReportStart);
        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEmpresa;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFechaImpresion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitulo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSubtitulo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_proveedor;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_numerodocumento;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_fechavencimiento;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_banco;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_numerocuenta;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_monto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_autorizadopor;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_pagado;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_proveedor;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_numerodocumento;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_fechavencimiento;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_banco;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_numerocuenta;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_monto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_autorizadopor;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_pagado;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_monto;
    }
}
