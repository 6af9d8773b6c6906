// Designer part of the report rptListinCarretilla: its page header, detail and report footer sections and their controls.
namespace Galnelin.Bodega.Entregas.Carretilla
{
    partial class rptListinCarretilla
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
            this.lbl_cono = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_descripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cantidad_en_carretilla = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cantidad_entregada_en_taller = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_cono = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_cantidad_en_carretilla = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_cantidad_entregada_en_taller = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_cantidad_en_carretilla = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_cantidad_entregada_en_taller = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblPie1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPie2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            this.lbl_cono,
            this.lbl_codigoproducto,
            this.lbl_descripcion,
            this.lbl_cantidad_en_carretilla,
            this.lbl_cantidad_entregada_en_taller,
            this.lineEncabezado2});
            this.pageHeader.Height = 2.02F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_cono,
            this.txt_codigoproducto,
            this.txt_descripcion,
            this.txt_cantidad_en_carretilla,
            this.txt_cantidad_entregada_en_taller});
            this.detail.Height = 0.17F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.txtTotal_cantidad_en_carretilla,
            this.txtTotal_cantidad_entregada_en_taller,
            this.lblPie1,
            this.lblPie2});
            this.reportFooter.Height = 1F;
            this.reportFooter.Name = "reportFooter";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Height = 0.2F;
            this.lblEmpresa.Left = 0F;
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Style = "font-family: Arial; font-size: 9pt; font-weight: bold; text-align: left";
            this.lblEmpresa.Text = "GALNELIN";
            this.lblEmpresa.Top = 0F;
            this.lblEmpresa.Width = 1.475F;
            // 
            // txtFechaImpresion
            // 
            this.txtFechaImpresion.Height = 0.2F;
            this.txtFechaImpresion.Left = 1.475F;
            this.txtFechaImpresion.Name = "txtFechaImpresion";
            this.txtFechaImpresion.Style = "font-family: Arial; font-size: 7pt; text-align: right";
            this.txtFechaImpresion.Text = "";
            this.txtFechaImpresion.Top = 0F;
            this.txtFechaImpresion.Width = 1.475F;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Height = 0.42F;
            this.lblTitulo.Left = 0F;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Style = "font-family: Arial; font-size: 11pt; font-weight: bold; text-align: center";
            this.lblTitulo.Text = "LISTÍN DE CARRETILLA";
            this.lblTitulo.Top = 0.22F;
            this.lblTitulo.Width = 2.95F;
            // 
            // txtSubtitulo
            // 
            this.txtSubtitulo.Height = 0.34F;
            this.txtSubtitulo.Left = 0F;
            this.txtSubtitulo.Name = "txtSubtitulo";
            this.txtSubtitulo.Style = "font-family: Arial; font-size: 8pt; text-align: center";
            this.txtSubtitulo.Text = "";
            this.txtSubtitulo.Top = 0.64F;
            this.txtSubtitulo.Width = 2.95F;
            // 
            // lblInfo1
            // 
            this.lblInfo1.Height = 0.18F;
            this.lblInfo1.Left = 0F;
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lblInfo1.Text = "Sucursal:";
            this.lblInfo1.Top = 1F;
            this.lblInfo1.Width = 1.1F;
            // 
            // txtInfo1
            // 
            this.txtInfo1.Height = 0.18F;
            this.txtInfo1.Left = 1.1F;
            this.txtInfo1.Name = "txtInfo1";
            this.txtInfo1.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.txtInfo1.Text = "";
            this.txtInfo1.Top = 1F;
            this.txtInfo1.Width = 1.8F;
            // 
            // lblInfo2
            // 
            this.lblInfo2.Height = 0.18F;
            this.lblInfo2.Left = 0F;
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lblInfo2.Text = "Creada:";
            this.lblInfo2.Top = 1.18F;
            this.lblInfo2.Width = 1.1F;
            // 
            // txtInfo2
            // 
            this.txtInfo2.Height = 0.18F;
            this.txtInfo2.Left = 1.1F;
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.txtInfo2.Text = "";
            this.txtInfo2.Top = 1.18F;
            this.txtInfo2.Width = 1.8F;
            // 
            // lblInfo3
            // 
            this.lblInfo3.Height = 0.18F;
            this.lblInfo3.Left = 0F;
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lblInfo3.Text = "Responsable:";
            this.lblInfo3.Top = 1.36F;
            this.lblInfo3.Width = 1.1F;
            // 
            // txtInfo3
            // 
            this.txtInfo3.Height = 0.18F;
            this.txtInfo3.Left = 1.1F;
            this.txtInfo3.Name = "txtInfo3";
            this.txtInfo3.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.txtInfo3.Text = "";
            this.txtInfo3.Top = 1.36F;
            this.txtInfo3.Width = 1.8F;
            // 
            // lblInfo4
            // 
            this.lblInfo4.Height = 0.18F;
            this.lblInfo4.Left = 0F;
            this.lblInfo4.Name = "lblInfo4";
            this.lblInfo4.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lblInfo4.Text = "Estado:";
            this.lblInfo4.Top = 1.54F;
            this.lblInfo4.Width = 1.1F;
            // 
            // txtInfo4
            // 
            this.txtInfo4.Height = 0.18F;
            this.txtInfo4.Left = 1.1F;
            this.txtInfo4.Name = "txtInfo4";
            this.txtInfo4.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.txtInfo4.Text = "";
            this.txtInfo4.Top = 1.54F;
            this.txtInfo4.Width = 1.8F;
            // 
            // lineEncabezado1
            // 
            this.lineEncabezado1.Height = 0F;
            this.lineEncabezado1.Left = 0F;
            this.lineEncabezado1.LineWeight = 1F;
            this.lineEncabezado1.Name = "lineEncabezado1";
            this.lineEncabezado1.Top = 1.76F;
            this.lineEncabezado1.Width = 2.95F;
            this.lineEncabezado1.X1 = 0F;
            this.lineEncabezado1.X2 = 2.95F;
            this.lineEncabezado1.Y1 = 1.76F;
            this.lineEncabezado1.Y2 = 1.76F;
            // 
            // lbl_cono
            // 
            this.lbl_cono.Height = 0.18F;
            this.lbl_cono.Left = 0F;
            this.lbl_cono.Name = "lbl_cono";
            this.lbl_cono.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lbl_cono.Text = "Cono";
            this.lbl_cono.Top = 1.78F;
            this.lbl_cono.Width = 0.35F;
            // 
            // lbl_codigoproducto
            // 
            this.lbl_codigoproducto.Height = 0.18F;
            this.lbl_codigoproducto.Left = 0.35F;
            this.lbl_codigoproducto.Name = "lbl_codigoproducto";
            this.lbl_codigoproducto.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lbl_codigoproducto.Text = "Código";
            this.lbl_codigoproducto.Top = 1.78F;
            this.lbl_codigoproducto.Width = 0.75F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.18F;
            this.lbl_descripcion.Left = 1.1F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 1.78F;
            this.lbl_descripcion.Width = 1.15F;
            // 
            // lbl_cantidad_en_carretilla
            // 
            this.lbl_cantidad_en_carretilla.Height = 0.18F;
            this.lbl_cantidad_en_carretilla.Left = 2.25F;
            this.lbl_cantidad_en_carretilla.Name = "lbl_cantidad_en_carretilla";
            this.lbl_cantidad_en_carretilla.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right";
            this.lbl_cantidad_en_carretilla.Text = "Cant.";
            this.lbl_cantidad_en_carretilla.Top = 1.78F;
            this.lbl_cantidad_en_carretilla.Width = 0.35F;
            // 
            // lbl_cantidad_entregada_en_taller
            // 
            this.lbl_cantidad_entregada_en_taller.Height = 0.18F;
            this.lbl_cantidad_entregada_en_taller.Left = 2.6F;
            this.lbl_cantidad_entregada_en_taller.Name = "lbl_cantidad_entregada_en_taller";
            this.lbl_cantidad_entregada_en_taller.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right";
            this.lbl_cantidad_entregada_en_taller.Text = "Entr.";
            this.lbl_cantidad_entregada_en_taller.Top = 1.78F;
            this.lbl_cantidad_entregada_en_taller.Width = 0.35F;
            // 
            // lineEncabezado2
            // 
            this.lineEncabezado2.Height = 0F;
            this.lineEncabezado2.Left = 0F;
            this.lineEncabezado2.LineWeight = 1F;
            this.lineEncabezado2.Name = "lineEncabezado2";
            this.lineEncabezado2.Top = 1.98F;
            this.lineEncabezado2.Width = 2.95F;
            this.lineEncabezado2.X1 = 0F;
            this.lineEncabezado2.X2 = 2.95F;
            this.lineEncabezado2.Y1 = 1.98F;
            this.lineEncabezado2.Y2 = 1.98F;
            // 
            // txt_cono
            // 
            this.txt_cono.CanGrow = true;
            this.txt_cono.DataField = "cono";
            this.txt_cono.Height = 0.17F;
            this.txt_cono.Left = 0F;
            this.txt_cono.Name = "txt_cono";
            this.txt_cono.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.txt_cono.Text = "";
            this.txt_cono.Top = 0F;
            this.txt_cono.Width = 0.35F;
            // 
            // txt_codigoproducto
            // 
            this.txt_codigoproducto.CanGrow = true;
            this.txt_codigoproducto.DataField = "codigoproducto";
            this.txt_codigoproducto.Height = 0.17F;
            this.txt_codigoproducto.Left = 0.35F;
            this.txt_codigoproducto.Name = "txt_codigoproducto";
            this.txt_codigoproducto.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.txt_codigoproducto.Text = "";
            this.txt_codigoproducto.Top = 0F;
            this.txt_codigoproducto.Width = 0.75F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.17F;
            this.txt_descripcion.Left = 1.1F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 1.15F;
            // 
            // txt_cantidad_en_carretilla
            // 
            this.txt_cantidad_en_carretilla.CanGrow = false;
            this.txt_cantidad_en_carretilla.DataField = "cantidad_en_carretilla";
            this.txt_cantidad_en_carretilla.Height = 0.17F;
            this.txt_cantidad_en_carretilla.Left = 2.25F;
            this.txt_cantidad_en_carretilla.Name = "txt_cantidad_en_carretilla";
            this.txt_cantidad_en_carretilla.Style = "font-family: Arial; font-size: 7pt; text-align: right";
            this.txt_cantidad_en_carretilla.Text = "";
            this.txt_cantidad_en_carretilla.Top = 0F;
            this.txt_cantidad_en_carretilla.Width = 0.35F;
            // 
            // txt_cantidad_entregada_en_taller
            // 
            this.txt_cantidad_entregada_en_taller.CanGrow = false;
            this.txt_cantidad_entregada_en_taller.DataField = "cantidad_entregada_en_taller";
            this.txt_cantidad_entregada_en_taller.Height = 0.17F;
            this.txt_cantidad_entregada_en_taller.Left = 2.6F;
            this.txt_cantidad_entregada_en_taller.Name = "txt_cantidad_entregada_en_taller";
            this.txt_cantidad_entregada_en_taller.Style = "font-family: Arial; font-size: 7pt; text-align: right";
            this.txt_cantidad_entregada_en_taller.Text = "";
            this.txt_cantidad_entregada_en_taller.Top = 0F;
            this.txt_cantidad_entregada_en_taller.Width = 0.35F;
            // 
            // lineTotales
            // 
            this.lineTotales.Height = 0F;
            this.lineTotales.Left = 0F;
            this.lineTotales.LineWeight = 1F;
            this.lineTotales.Name = "lineTotales";
            this.lineTotales.Top = 0.02F;
            this.lineTotales.Width = 2.95F;
            this.lineTotales.X1 = 0F;
            this.lineTotales.X2 = 2.95F;
            this.lineTotales.Y1 = 0.02F;
            this.lineTotales.Y2 = 0.02F;
            // 
            // lblRegistros
            // 
            this.lblRegistros.Height = 0.18F;
            this.lblRegistros.Left = 0F;
            this.lblRegistros.Name = "lblRegistros";
            this.lblRegistros.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lblRegistros.Text = "Registros:";
            this.lblRegistros.Top = 0.05F;
            this.lblRegistros.Width = 0.7F;
            // 
            // txtRegistros
            // 
            this.txtRegistros.Height = 0.18F;
            this.txtRegistros.Left = 0.7F;
            this.txtRegistros.Name = "txtRegistros";
            this.txtRegistros.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.txtRegistros.Text = "";
            this.txtRegistros.Top = 0.05F;
            this.txtRegistros.Width = 0.6F;
            // 
            // txtTotal_cantidad_en_carretilla
            // 
            this.txtTotal_cantidad_en_carretilla.Height = 0.18F;
            this.txtTotal_cantidad_en_carretilla.Left = 2.25F;
            this.txtTotal_cantidad_en_carretilla.Name = "txtTotal_cantidad_en_carretilla";
            this.txtTotal_cantidad_en_carretilla.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right";
            this.txtTotal_cantidad_en_carretilla.Text = "";
            this.txtTotal_cantidad_en_carretilla.Top = 0.05F;
            this.txtTotal_cantidad_en_carretilla.Width = 0.35F;
            // 
            // txtTotal_cantidad_entregada_en_taller
            // 
            this.txtTotal_cantidad_entregada_en_taller.Height = 0.18F;
            this.txtTotal_cantidad_entregada_en_taller.Left = 2.6F;
            this.txtTotal_cantidad_entregada_en_taller.Name = "txtTotal_cantidad_entregada_en_taller";
            this.txtTotal_cantidad_entregada_en_taller.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right";
            this.txtTotal_cantidad_entregada_en_taller.Text = "";
            this.txtTotal_cantidad_entregada_en_taller.Top = 0.05F;
            this.txtTotal_cantidad_entregada_en_taller.Width = 0.35F;
            // 
            // lblPie1
            // 
            this.lblPie1.Height = 0.2F;
            this.lblPie1.Left = 0F;
            this.lblPie1.Name = "lblPie1";
            this.lblPie1.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.lblPie1.Text = "Entregó: ____________________";
            this.lblPie1.Top = 0.4F;
            this.lblPie1.Width = 2.9F;
            // 
            // lblPie2
            // 
            this.lblPie2.Height = 0.2F;
            this.lblPie2.Left = 0F;
            this.lblPie2.Name = "lblPie2";
            this.lblPie2.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.lblPie2.Text = "Recibió: ____________________";
            this.lblPie2.Top = 0.75F;
            this.lblPie2.Width = 2.9F;
            // 
            // rptListinCarretilla
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.1F;
            this.PageSettings.Margins.Left = 0.1F;
            this.PageSettings.Margins.Right = 0.1F;
            this.PageSettings.Margins.Top = 0.1F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 3.15F;
            this.PrintWidth = 2.95F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.reportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptListinCarretilla_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cono;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cantidad_en_carretilla;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cantidad_entregada_en_taller;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cono;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cantidad_en_carretilla;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cantidad_entregada_en_taller;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_cantidad_en_carretilla;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_cantidad_entregada_en_taller;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPie1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPie2;
    }
}
