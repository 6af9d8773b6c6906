// Designer part of the report rptConciliacionBodegaOrdenCompra: its page header, detail and report footer sections and their controls.
namespace Galnelin.Bodega.V2.OrdenCompra
{
    partial class rptConciliacionBodegaOrdenCompra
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
            this.lineEncabezado1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lbl_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_oem = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_descripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_ordenado = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_recibido = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_diferencia = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_preciounitario = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_costo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_oem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_ordenado = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_recibido = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_diferencia = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_preciounitario = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_costo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_ordenado = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_recibido = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_diferencia = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.lineEncabezado1,
            this.lbl_codigoproducto,
            this.lbl_oem,
            this.lbl_descripcion,
            this.lbl_ordenado,
            this.lbl_recibido,
            this.lbl_diferencia,
            this.lbl_preciounitario,
            this.lbl_costo,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.42F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_codigoproducto,
            this.txt_oem,
            this.txt_descripcion,
            this.txt_ordenado,
            this.txt_recibido,
            this.txt_diferencia,
            this.txt_preciounitario,
            this.txt_costo});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.txtTotal_ordenado,
            this.txtTotal_recibido,
            this.txtTotal_diferencia});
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
            this.lblTitulo.Text = "CONCILIACIÓN DE BODEGA - ORDEN DE COMPRA";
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
            this.lblInfo1.Text = "Proveedor:";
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
            this.lblInfo2.Text = "Pedido:";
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
            // lblInfo3
            // 
            this.lblInfo3.Height = 0.18F;
            this.lblInfo3.Left = 0F;
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo3.Text = "Fecha:";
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
            this.txtInfo3.Width = 3.85F;
            // 
            // lineEncabezado1
            // 
            this.lineEncabezado1.Height = 0F;
            this.lineEncabezado1.Left = 0F;
            this.lineEncabezado1.LineWeight = 1F;
            this.lineEncabezado1.Name = "lineEncabezado1";
            this.lineEncabezado1.Top = 1.14F;
            this.lineEncabezado1.Width = 10F;
            this.lineEncabezado1.X1 = 0F;
            this.lineEncabezado1.X2 = 10F;
            this.lineEncabezado1.Y1 = 1.14F;
            this.lineEncabezado1.Y2 = 1.14F;
            // 
            // lbl_codigoproducto
            // 
            this.lbl_codigoproducto.Height = 0.2F;
            this.lbl_codigoproducto.Left = 0F;
            this.lbl_codigoproducto.Name = "lbl_codigoproducto";
            this.lbl_codigoproducto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_codigoproducto.Text = "Código";
            this.lbl_codigoproducto.Top = 1.16F;
            this.lbl_codigoproducto.Width = 1.236F;
            // 
            // lbl_oem
            // 
            this.lbl_oem.Height = 0.2F;
            this.lbl_oem.Left = 1.236F;
            this.lbl_oem.Name = "lbl_oem";
            this.lbl_oem.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_oem.Text = "OEM";
            this.lbl_oem.Top = 1.16F;
            this.lbl_oem.Width = 1.236F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.2F;
            this.lbl_descripcion.Left = 2.4719F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 1.16F;
            this.lbl_descripcion.Width = 3.0337F;
            // 
            // lbl_ordenado
            // 
            this.lbl_ordenado.Height = 0.2F;
            this.lbl_ordenado.Left = 5.5056F;
            this.lbl_ordenado.Name = "lbl_ordenado";
            this.lbl_ordenado.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_ordenado.Text = "Ordenado";
            this.lbl_ordenado.Top = 1.16F;
            this.lbl_ordenado.Width = 0.8989F;
            // 
            // lbl_recibido
            // 
            this.lbl_recibido.Height = 0.2F;
            this.lbl_recibido.Left = 6.4045F;
            this.lbl_recibido.Name = "lbl_recibido";
            this.lbl_recibido.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_recibido.Text = "Recibido";
            this.lbl_recibido.Top = 1.16F;
            this.lbl_recibido.Width = 0.8989F;
            // 
            // lbl_diferencia
            // 
            this.lbl_diferencia.Height = 0.2F;
            this.lbl_diferencia.Left = 7.3034F;
            this.lbl_diferencia.Name = "lbl_diferencia";
            this.lbl_diferencia.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_diferencia.Text = "Dif.";
            this.lbl_diferencia.Top = 1.16F;
            this.lbl_diferencia.Width = 0.6742F;
            // 
            // lbl_preciounitario
            // 
            this.lbl_preciounitario.Height = 0.2F;
            this.lbl_preciounitario.Left = 7.9775F;
            this.lbl_preciounitario.Name = "lbl_preciounitario";
            this.lbl_preciounitario.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_preciounitario.Text = "Precio O.C.";
            this.lbl_preciounitario.Top = 1.16F;
            this.lbl_preciounitario.Width = 1.0112F;
            // 
            // lbl_costo
            // 
            this.lbl_costo.Height = 0.2F;
            this.lbl_costo.Left = 8.9888F;
            this.lbl_costo.Name = "lbl_costo";
            this.lbl_costo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_costo.Text = "Costo Compra";
            this.lbl_costo.Top = 1.16F;
            this.lbl_costo.Width = 1.0112F;
            // 
            // lineEncabezado2
            // 
            this.lineEncabezado2.Height = 0F;
            this.lineEncabezado2.Left = 0F;
            this.lineEncabezado2.LineWeight = 1F;
            this.lineEncabezado2.Name = "lineEncabezado2";
            this.lineEncabezado2.Top = 1.38F;
            this.lineEncabezado2.Width = 10F;
            this.lineEncabezado2.X1 = 0F;
            this.lineEncabezado2.X2 = 10F;
            this.lineEncabezado2.Y1 = 1.38F;
            this.lineEncabezado2.Y2 = 1.38F;
            // 
            // txt_codigoproducto
            // 
            this.txt_codigoproducto.CanGrow = true;
            this.txt_codigoproducto.DataField = "codigoproducto";
            this.txt_codigoproducto.Height = 0.18F;
            this.txt_codigoproducto.Left = 0F;
            this.txt_codigoproducto.Name = "txt_codigoproducto";
            this.txt_codigoproducto.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_codigoproducto.Text = "";
            this.txt_codigoproducto.Top = 0F;
            this.txt_codigoproducto.Width = 1.236F;
            // 
            // txt_oem
            // 
            this.txt_oem.CanGrow = true;
            this.txt_oem.DataField = "oem";
            this.txt_oem.Height = 0.18F;
            this.txt_oem.Left = 1.236F;
            this.txt_oem.Name = "txt_oem";
            this.txt_oem.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_oem.Text = "";
            this.txt_oem.Top = 0F;
            this.txt_oem.Width = 1.236F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.18F;
            this.txt_descripcion.Left = 2.4719F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 3.0337F;
            // 
            // txt_ordenado
            // 
            this.txt_ordenado.CanGrow = false;
            this.txt_ordenado.DataField = "ordenado";
            this.txt_ordenado.Height = 0.18F;
            this.txt_ordenado.Left = 5.5056F;
            this.txt_ordenado.Name = "txt_ordenado";
            this.txt_ordenado.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_ordenado.Text = "";
            this.txt_ordenado.Top = 0F;
            this.txt_ordenado.Width = 0.8989F;
            // 
            // txt_recibido
            // 
            this.txt_recibido.CanGrow = false;
            this.txt_recibido.DataField = "recibido";
            this.txt_recibido.Height = 0.18F;
            this.txt_recibido.Left = 6.4045F;
            this.txt_recibido.Name = "txt_recibido";
            this.txt_recibido.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_recibido.Text = "";
            this.txt_recibido.Top = 0F;
            this.txt_recibido.Width = 0.8989F;
            // 
            // txt_diferencia
            // 
            this.txt_diferencia.CanGrow = false;
            this.txt_diferencia.DataField = "diferencia";
            this.txt_diferencia.Height = 0.18F;
            this.txt_diferencia.Left = 7.3034F;
            this.txt_diferencia.Name = "txt_diferencia";
            this.txt_diferencia.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_diferencia.Text = "";
            this.txt_diferencia.Top = 0F;
            this.txt_diferencia.Width = 0.6742F;
            // 
            // txt_preciounitario
            // 
            this.txt_preciounitario.CanGrow = false;
            this.txt_preciounitario.DataField = "preciounitario";
            this.txt_preciounitario.Height = 0.18F;
            this.txt_preciounitario.Left = 7.9775F;
            this.txt_preciounitario.Name = "txt_preciounitario";
            this.txt_preciounitario.OutputFormat = "N2";
            this.txt_preciounitario.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_preciounitario.Text = "";
            this.txt_preciounitario.Top = 0F;
            this.txt_preciounitario.Width = 1.0112F;
            // 
            // txt_costo
            // 
            this.txt_costo.CanGrow = false;
            this.txt_costo.DataField = "costo";
            this.txt_costo.Height = 0.18F;
            this.txt_costo.Left = 8.9888F;
            this.txt_costo.Name = "txt_costo";
            this.txt_costo.OutputFormat = "N2";
            this.txt_costo.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_costo.Text = "";
            this.txt_costo.Top = 0F;
            this.txt_costo.Width = 1.0112F;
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
            // txtTotal_ordenado
            // 
            this.txtTotal_ordenado.Height = 0.18F;
            this.txtTotal_ordenado.Left = 5.5056F;
            this.txtTotal_ordenado.Name = "txtTotal_ordenado";
            this.txtTotal_ordenado.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_ordenado.Text = "";
            this.txtTotal_ordenado.Top = 0.05F;
            this.txtTotal_ordenado.Width = 0.8989F;
            // 
            // txtTotal_recibido
            // 
            this.txtTotal_recibido.Height = 0.18F;
            this.txtTotal_recibido.Left = 6.4045F;
            this.txtTotal_recibido.Name = "txtTotal_recibido";
            this.txtTotal_recibido.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_recibido.Text = "";
            this.txtTotal_recibido.Top = 0.05F;
            this.txtTotal_recibido.Width = 0.8989F;
            // 
            // txtTotal_diferencia
            // 
            this.txtTotal_diferencia.Height = 0.18F;
            this.txtTotal_diferencia.Left = 7.3034F;
            this.txtTotal_diferencia.Name = "txtTotal_diferencia";
            this.txtTotal_diferencia.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_diferencia.Text = "";
            this.txtTotal_diferencia.Top = 0.05F;
            this.txtTotal_diferencia.Width = 0.6742F;
            // 
            // rptConciliacionBodegaOrdenCompra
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
            this.ReportStart += new System.EventHandler(this.rptConciliacionBodegaOrdenCompra_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_oem;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_ordenado;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_recibido;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_diferencia;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_preciounitario;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_costo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_oem;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_ordenado;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_recibido;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_diferencia;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_preciounitario;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_costo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_ordenado;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_recibido;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_diferencia;
    }
}
