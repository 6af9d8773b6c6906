// Designer part of the report rptComprasCredito: its page header, detail and report footer sections and their controls.
namespace Galnelin.Bodega.CuentasPorPagar.Reportes
{
    partial class rptComprasCredito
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
            this.lineEncabezado1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lbl_proveedor = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_tipodocumento = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_numerodocumento = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_referencia = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_fechaemision = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_fechavencimiento = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_subtotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_impuesto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_otroscargos = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_credito = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cargo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_proveedor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_tipodocumento = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_numerodocumento = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_referencia = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_fechaemision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_fechavencimiento = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_subtotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_impuesto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_otroscargos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_credito = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_cargo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_subtotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_impuesto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_otroscargos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_credito = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_cargo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblPie1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPie2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPie3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            this.lineEncabezado1,
            this.lbl_proveedor,
            this.lbl_tipodocumento,
            this.lbl_numerodocumento,
            this.lbl_referencia,
            this.lbl_fechaemision,
            this.lbl_fechavencimiento,
            this.lbl_subtotal,
            this.lbl_impuesto,
            this.lbl_otroscargos,
            this.lbl_credito,
            this.lbl_cargo,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.24F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_proveedor,
            this.txt_tipodocumento,
            this.txt_numerodocumento,
            this.txt_referencia,
            this.txt_fechaemision,
            this.txt_fechavencimiento,
            this.txt_subtotal,
            this.txt_impuesto,
            this.txt_otroscargos,
            this.txt_credito,
            this.txt_cargo});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.txtTotal_subtotal,
            this.txtTotal_impuesto,
            this.txtTotal_otroscargos,
            this.txtTotal_credito,
            this.txtTotal_cargo,
            this.lblPie1,
            this.lblPie2,
            this.lblPie3});
            this.reportFooter.Height = 0.75F;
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
            this.lblTitulo.Text = "COMPROBANTE DE PARTIDA";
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
            // lblInfo1
            // 
            this.lblInfo1.Height = 0.18F;
            this.lblInfo1.Left = 0F;
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo1.Text = "Fecha:";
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
            this.txtInfo1.Width = 3.85F;
            // 
            // lblInfo2
            // 
            this.lblInfo2.Height = 0.18F;
            this.lblInfo2.Left = 5F;
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo2.Text = "Sucursal:";
            this.lblInfo2.Top = 0.74F;
            this.lblInfo2.Width = 1.1F;
            // 
            // txtInfo2
            // 
            this.txtInfo2.Height = 0.18F;
            this.txtInfo2.Left = 6.1F;
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo2.Text = "";
            this.txtInfo2.Top = 0.74F;
            this.txtInfo2.Width = 3.85F;
            // 
            // lineEncabezado1
            // 
            this.lineEncabezado1.Height = 0F;
            this.lineEncabezado1.Left = 0F;
            this.lineEncabezado1.LineWeight = 1F;
            this.lineEncabezado1.Name = "lineEncabezado1";
            this.lineEncabezado1.Top = 0.96F;
            this.lineEncabezado1.Width = 10F;
            this.lineEncabezado1.X1 = 0F;
            this.lineEncabezado1.X2 = 10F;
            this.lineEncabezado1.Y1 = 0.96F;
            this.lineEncabezado1.Y2 = 0.96F;
            // 
            // lbl_proveedor
            // 
            this.lbl_proveedor.Height = 0.2F;
            this.lbl_proveedor.Left = 0F;
            this.lbl_proveedor.Name = "lbl_proveedor";
            this.lbl_proveedor.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_proveedor.Text = "Proveedor";
            this.lbl_proveedor.Top = 0.98F;
            this.lbl_proveedor.Width = 2.0202F;
            // 
            // lbl_tipodocumento
            // 
            this.lbl_tipodocumento.Height = 0.2F;
            this.lbl_tipodocumento.Left = 2.0202F;
            this.lbl_tipodocumento.Name = "lbl_tipodocumento";
            this.lbl_tipodocumento.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_tipodocumento.Text = "Tipo";
            this.lbl_tipodocumento.Top = 0.98F;
            this.lbl_tipodocumento.Width = 0.5051F;
            // 
            // lbl_numerodocumento
            // 
            this.lbl_numerodocumento.Height = 0.2F;
            this.lbl_numerodocumento.Left = 2.5253F;
            this.lbl_numerodocumento.Name = "lbl_numerodocumento";
            this.lbl_numerodocumento.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_numerodocumento.Text = "Documento";
            this.lbl_numerodocumento.Top = 0.98F;
            this.lbl_numerodocumento.Width = 1.1111F;
            // 
            // lbl_referencia
            // 
            this.lbl_referencia.Height = 0.2F;
            this.lbl_referencia.Left = 3.6364F;
            this.lbl_referencia.Name = "lbl_referencia";
            this.lbl_referencia.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_referencia.Text = "Referencia";
            this.lbl_referencia.Top = 0.98F;
            this.lbl_referencia.Width = 1.0101F;
            // 
            // lbl_fechaemision
            // 
            this.lbl_fechaemision.Height = 0.2F;
            this.lbl_fechaemision.Left = 4.6465F;
            this.lbl_fechaemision.Name = "lbl_fechaemision";
            this.lbl_fechaemision.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_fechaemision.Text = "Emisión";
            this.lbl_fechaemision.Top = 0.98F;
            this.lbl_fechaemision.Width = 0.8081F;
            // 
            // lbl_fechavencimiento
            // 
            this.lbl_fechavencimiento.Height = 0.2F;
            this.lbl_fechavencimiento.Left = 5.4545F;
            this.lbl_fechavencimiento.Name = "lbl_fechavencimiento";
            this.lbl_fechavencimiento.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_fechavencimiento.Text = "Vence";
            this.lbl_fechavencimiento.Top = 0.98F;
            this.lbl_fechavencimiento.Width = 0.8081F;
            // 
            // lbl_subtotal
            // 
            this.lbl_subtotal.Height = 0.2F;
            this.lbl_subtotal.Left = 6.2626F;
            this.lbl_subtotal.Name = "lbl_subtotal";
            this.lbl_subtotal.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_subtotal.Text = "Subtotal";
            this.lbl_subtotal.Top = 0.98F;
            this.lbl_subtotal.Width = 0.8081F;
            // 
            // lbl_impuesto
            // 
            this.lbl_impuesto.Height = 0.2F;
            this.lbl_impuesto.Left = 7.0707F;
            this.lbl_impuesto.Name = "lbl_impuesto";
            this.lbl_impuesto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_impuesto.Text = "Impuesto";
            this.lbl_impuesto.Top = 0.98F;
            this.lbl_impuesto.Width = 0.7071F;
            // 
            // lbl_otroscargos
            // 
            this.lbl_otroscargos.Height = 0.2F;
            this.lbl_otroscargos.Left = 7.7778F;
            this.lbl_otroscargos.Name = "lbl_otroscargos";
            this.lbl_otroscargos.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_otroscargos.Text = "Otros";
            this.lbl_otroscargos.Top = 0.98F;
            this.lbl_otroscargos.Width = 0.6061F;
            // 
            // lbl_credito
            // 
            this.lbl_credito.Height = 0.2F;
            this.lbl_credito.Left = 8.3838F;
            this.lbl_credito.Name = "lbl_credito";
            this.lbl_credito.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_credito.Text = "Crédito";
            this.lbl_credito.Top = 0.98F;
            this.lbl_credito.Width = 0.8081F;
            // 
            // lbl_cargo
            // 
            this.lbl_cargo.Height = 0.2F;
            this.lbl_cargo.Left = 9.1919F;
            this.lbl_cargo.Name = "lbl_cargo";
            this.lbl_cargo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_cargo.Text = "Cargo";
            this.lbl_cargo.Top = 0.98F;
            this.lbl_cargo.Width = 0.8081F;
            // 
            // lineEncabezado2
            // 
            this.lineEncabezado2.Height = 0F;
            this.lineEncabezado2.Left = 0F;
            this.lineEncabezado2.LineWeight = 1F;
            this.lineEncabezado2.Name = "lineEncabezado2";
            this.lineEncabezado2.Top = 1.2F;
            this.lineEncabezado2.Width = 10F;
            this.lineEncabezado2.X1 = 0F;
            this.lineEncabezado2.X2 = 10F;
            this.lineEncabezado2.Y1 = 1.2F;
            this.lineEncabezado2.Y2 = 1.2F;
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
            this.txt_proveedor.Width = 2.0202F;
            // 
            // txt_tipodocumento
            // 
            this.txt_tipodocumento.CanGrow = true;
            this.txt_tipodocumento.DataField = "tipodocumento";
            this.txt_tipodocumento.Height = 0.18F;
            this.txt_tipodocumento.Left = 2.0202F;
            this.txt_tipodocumento.Name = "txt_tipodocumento";
            this.txt_tipodocumento.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_tipodocumento.Text = "";
            this.txt_tipodocumento.Top = 0F;
            this.txt_tipodocumento.Width = 0.5051F;
            // 
            // txt_numerodocumento
            // 
            this.txt_numerodocumento.CanGrow = true;
            this.txt_numerodocumento.DataField = "numerodocumento";
            this.txt_numerodocumento.Height = 0.18F;
            this.txt_numerodocumento.Left = 2.5253F;
            this.txt_numerodocumento.Name = "txt_numerodocumento";
            this.txt_numerodocumento.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_numerodocumento.Text = "";
            this.txt_numerodocumento.Top = 0F;
            this.txt_numerodocumento.Width = 1.1111F;
            // 
            // txt_referencia
            // 
            this.txt_referencia.CanGrow = true;
            this.txt_referencia.DataField = "referencia";
            this.txt_referencia.Height = 0.18F;
            this.txt_referencia.Left = 3.6364F;
            this.txt_referencia.Name = "txt_referencia";
            this.txt_referencia.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_referencia.Text = "";
            this.txt_referencia.Top = 0F;
            this.txt_referencia.Width = 1.0101F;
            // 
            // txt_fechaemision
            // 
            this.txt_fechaemision.CanGrow = true;
            this.txt_fechaemision.DataField = "fechaemision";
            this.txt_fechaemision.Height = 0.18F;
            this.txt_fechaemision.Left = 4.6465F;
            this.txt_fechaemision.Name = "txt_fechaemision";
            this.txt_fechaemision.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_fechaemision.Text = "";
            this.txt_fechaemision.Top = 0F;
            this.txt_fechaemision.Width = 0.8081F;
            // 
            // txt_fechavencimiento
            // 
            this.txt_fechavencimiento.CanGrow = true;
            this.txt_fechavencimiento.DataField = "fechavencimiento";
            this.txt_fechavencimiento.Height = 0.18F;
            this.txt_fechavencimiento.Left = 5.4545F;
            this.txt_fechavencimiento.Name = "txt_fechavencimiento";
            this.txt_fechavencimiento.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_fechavencimiento.Text = "";
            this.txt_fechavencimiento.Top = 0F;
            this.txt_fechavencimiento.Width = 0.8081F;
            // 
            // txt_subtotal
            // 
            this.txt_subtotal.CanGrow = false;
            this.txt_subtotal.DataField = "subtotal";
            this.txt_subtotal.Height = 0.18F;
            this.txt_subtotal.Left = 6.2626F;
            this.txt_subtotal.Name = "txt_subtotal";
            this.txt_subtotal.OutputFormat = "N2";
            this.txt_subtotal.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_subtotal.Text = "";
            this.txt_subtotal.Top = 0F;
            this.txt_subtotal.Width = 0.8081F;
            // 
            // txt_impuesto
            // 
            this.txt_impuesto.CanGrow = false;
            this.txt_impuesto.DataField = "impuesto";
            this.txt_impuesto.Height = 0.18F;
            this.txt_impuesto.Left = 7.0707F;
            this.txt_impuesto.Name = "txt_impuesto";
            this.txt_impuesto.OutputFormat = "N2";
            this.txt_impuesto.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_impuesto.Text = "";
            this.txt_impuesto.Top = 0F;
            this.txt_impuesto.Width = 0.7071F;
            // 
            // txt_otroscargos
            // 
            this.txt_otroscargos.CanGrow = false;
            this.txt_otroscargos.DataField = "otroscargos";
            this.txt_otroscargos.Height = 0.18F;
            this.txt_otroscargos.Left = 7.7778F;
            this.txt_otroscargos.Name = "txt_otroscargos";
            this.txt_otroscargos.OutputFormat = "N2";
            this.txt_otroscargos.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_otroscargos.Text = "";
            this.txt_otroscargos.Top = 0F;
            this.txt_otroscargos.Width = 0.6061F;
            // 
            // txt_credito
            // 
            this.txt_credito.CanGrow = false;
            this.txt_credito.DataField = "credito";
            this.txt_credito.Height = 0.18F;
            this.txt_credito.Left = 8.3838F;
            this.txt_credito.Name = "txt_credito";
            this.txt_credito.OutputFormat = "N2";
            this.txt_credito.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_credito.Text = "";
            this.txt_credito.Top = 0F;
            this.txt_credito.Width = 0.8081F;
            // 
            // txt_cargo
            // 
            this.txt_cargo.CanGrow = false;
            this.txt_cargo.DataField = "cargo";
            this.txt_cargo.Height = 0.18F;
            this.txt_cargo.Left = 9.1919F;
            this.txt_cargo.Name = "txt_cargo";
            this.txt_cargo.OutputFormat = "N2";
            this.txt_cargo.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_cargo.Text = "";
            this.txt_cargo.Top = 0F;
            this.txt_cargo.Width = 0.8081F;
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
            // txtTotal_subtotal
            // 
            this.txtTotal_subtotal.Height = 0.18F;
            this.txtTotal_subtotal.Left = 6.2626F;
            this.txtTotal_subtotal.Name = "txtTotal_subtotal";
            this.txtTotal_subtotal.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_subtotal.Text = "";
            this.txtTotal_subtotal.Top = 0.05F;
            this.txtTotal_subtotal.Width = 0.8081F;
            // 
            // txtTotal_impuesto
            // 
            this.txtTotal_impuesto.Height = 0.18F;
            this.txtTotal_impuesto.Left = 7.0707F;
            this.txtTotal_impuesto.Name = "txtTotal_impuesto";
            this.txtTotal_impuesto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_impuesto.Text = "";
            this.txtTotal_impuesto.Top = 0.05F;
            this.txtTotal_impuesto.Width = 0.7071F;
            // 
            // txtTotal_otroscargos
            // 
            this.txtTotal_otroscargos.Height = 0.18F;
            this.txtTotal_otroscargos.Left = 7.7778F;
            this.txtTotal_otroscargos.Name = "txtTotal_otroscargos";
            this.txtTotal_otroscargos.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_otroscargos.Text = "";
            this.txtTotal_otroscargos.Top = 0.05F;
            this.txtTotal_otroscargos.Width = 0.6061F;
            // 
            // txtTotal_credito
            // 
            this.txtTotal_credito.Height = 0.18F;
            this.txtTotal_credito.Left = 8.3838F;
            this.txtTotal_credito.Name = "txtTotal_credito";
            this.txtTotal_credito.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_credito.Text = "";
            this.txtTotal_credito.Top = 0.05F;
            this.txtTotal_credito.Width = 0.8081F;
            // 
            // txtTotal_cargo
            // 
            this.txtTotal_cargo.Height = 0.18F;
            this.txtTotal_cargo.Left = 9.1919F;
            this.txtTotal_cargo.Name = "txtTotal_cargo";
            this.txtTotal_cargo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_cargo.Text = "";
            this.txtTotal_cargo.Top = 0.05F;
            this.txtTotal_cargo.Width = 0.8081F;
            // 
            // lblPie1
            // 
            this.lblPie1.Height = 0.2F;
            this.lblPie1.Left = 0F;
            this.lblPie1.Name = "lblPie1";
            this.lblPie1.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.lblPie1.Text = "Elaborado por: ______________________";
            this.lblPie1.Top = 0.5F;
            this.lblPie1.Width = 3F;
            // 
            // lblPie2
            // 
            this.lblPie2.Height = 0.2F;
            this.lblPie2.Left = 3.4F;
            this.lblPie2.Name = "lblPie2";
            this.lblPie2.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.lblPie2.Text = "Revisado por: ______________________";
            this.lblPie2.Top = 0.5F;
            this.lblPie2.Width = 3F;
            // 
            // lblPie3
            // 
            this.lblPie3.Height = 0.2F;
            this.lblPie3.Left = 6.8F;
            this.lblPie3.Name = "lblPie3";
            this.lblPie3.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.lblPie3.Text = "Autorizado por: ______________________";
            this.lblPie3.Top = 0.5F;
            this.lblPie3.Width = 3F;
            // 
            // rptComprasCredito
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
            this.ReportStart += new System.EventHandler(this.rptComprasCredito_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_proveedor;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_tipodocumento;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_numerodocumento;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_referencia;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_fechaemision;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_fechavencimiento;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_subtotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_impuesto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_otroscargos;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_credito;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cargo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_proveedor;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_tipodocumento;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_numerodocumento;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_referencia;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_fechaemision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_fechavencimiento;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_subtotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_impuesto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_otroscargos;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_credito;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cargo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_subtotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_impuesto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_otroscargos;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_credito;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_cargo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPie1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPie2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPie3;
    }
}
