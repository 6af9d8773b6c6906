// Designer part of the report rptListinConos: its page header, detail and report footer sections and their controls.
namespace Galnelin.Bodega.Entregas.Carretilla
{
    partial class rptListinConos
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
            this.lbl_cono = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_ordentrabajoid = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_mecanico = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cliente = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_pendientes = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_cono = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_ordentrabajoid = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_mecanico = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_cliente = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_pendientes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_pendientes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblEmpresa,
            this.txtFechaImpresion,
            this.lblTitulo,
            this.txtSubtitulo,
            this.lineEncabezado1,
            this.lbl_cono,
            this.lbl_ordentrabajoid,
            this.lbl_mecanico,
            this.lbl_cliente,
            this.lbl_pendientes,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.26F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_cono,
            this.txt_ordentrabajoid,
            this.txt_mecanico,
            this.txt_cliente,
            this.txt_pendientes});
            this.detail.Height = 0.17F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.txtTotal_pendientes});
            this.reportFooter.Height = 0.3F;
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
            this.lblTitulo.Text = "LISTÍN DE CONOS";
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
            // lineEncabezado1
            // 
            this.lineEncabezado1.Height = 0F;
            this.lineEncabezado1.Left = 0F;
            this.lineEncabezado1.LineWeight = 1F;
            this.lineEncabezado1.Name = "lineEncabezado1";
            this.lineEncabezado1.Top = 1F;
            this.lineEncabezado1.Width = 2.95F;
            this.lineEncabezado1.X1 = 0F;
            this.lineEncabezado1.X2 = 2.95F;
            this.lineEncabezado1.Y1 = 1F;
            this.lineEncabezado1.Y2 = 1F;
            // 
            // lbl_cono
            // 
            this.lbl_cono.Height = 0.18F;
            this.lbl_cono.Left = 0F;
            this.lbl_cono.Name = "lbl_cono";
            this.lbl_cono.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lbl_cono.Text = "Cono";
            this.lbl_cono.Top = 1.02F;
            this.lbl_cono.Width = 0.3933F;
            // 
            // lbl_ordentrabajoid
            // 
            this.lbl_ordentrabajoid.Height = 0.18F;
            this.lbl_ordentrabajoid.Left = 0.3933F;
            this.lbl_ordentrabajoid.Name = "lbl_ordentrabajoid";
            this.lbl_ordentrabajoid.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lbl_ordentrabajoid.Text = "O.T.";
            this.lbl_ordentrabajoid.Top = 1.02F;
            this.lbl_ordentrabajoid.Width = 0.4917F;
            // 
            // lbl_mecanico
            // 
            this.lbl_mecanico.Height = 0.18F;
            this.lbl_mecanico.Left = 0.885F;
            this.lbl_mecanico.Name = "lbl_mecanico";
            this.lbl_mecanico.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lbl_mecanico.Text = "Mecánico";
            this.lbl_mecanico.Top = 1.02F;
            this.lbl_mecanico.Width = 0.885F;
            // 
            // lbl_cliente
            // 
            this.lbl_cliente.Height = 0.18F;
            this.lbl_cliente.Left = 1.77F;
            this.lbl_cliente.Name = "lbl_cliente";
            this.lbl_cliente.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: left";
            this.lbl_cliente.Text = "Cliente";
            this.lbl_cliente.Top = 1.02F;
            this.lbl_cliente.Width = 0.7867F;
            // 
            // lbl_pendientes
            // 
            this.lbl_pendientes.Height = 0.18F;
            this.lbl_pendientes.Left = 2.5567F;
            this.lbl_pendientes.Name = "lbl_pendientes";
            this.lbl_pendientes.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right";
            this.lbl_pendientes.Text = "Pend.";
            this.lbl_pendientes.Top = 1.02F;
            this.lbl_pendientes.Width = 0.3933F;
            // 
            // lineEncabezado2
            // 
            this.lineEncabezado2.Height = 0F;
            this.lineEncabezado2.Left = 0F;
            this.lineEncabezado2.LineWeight = 1F;
            this.lineEncabezado2.Name = "lineEncabezado2";
            this.lineEncabezado2.Top = 1.22F;
            this.lineEncabezado2.Width = 2.95F;
            this.lineEncabezado2.X1 = 0F;
            this.lineEncabezado2.X2 = 2.95F;
            this.lineEncabezado2.Y1 = 1.22F;
            this.lineEncabezado2.Y2 = 1.22F;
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
            this.txt_cono.Width = 0.3933F;
            // 
            // txt_ordentrabajoid
            // 
            this.txt_ordentrabajoid.CanGrow = true;
            this.txt_ordentrabajoid.DataField = "ordentrabajoid";
            this.txt_ordentrabajoid.Height = 0.17F;
            this.txt_ordentrabajoid.Left = 0.3933F;
            this.txt_ordentrabajoid.Name = "txt_ordentrabajoid";
            this.txt_ordentrabajoid.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.txt_ordentrabajoid.Text = "";
            this.txt_ordentrabajoid.Top = 0F;
            this.txt_ordentrabajoid.Width = 0.4917F;
            // 
            // txt_mecanico
            // 
            this.txt_mecanico.CanGrow = true;
            this.txt_mecanico.DataField = "mecanico";
            this.txt_mecanico.Height = 0.17F;
            this.txt_mecanico.Left = 0.885F;
            this.txt_mecanico.Name = "txt_mecanico";
            this.txt_mecanico.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.txt_mecanico.Text = "";
            this.txt_mecanico.Top = 0F;
            this.txt_mecanico.Width = 0.885F;
            // 
            // txt_cliente
            // 
            this.txt_cliente.CanGrow = true;
            this.txt_cliente.DataField = "cliente";
            this.txt_cliente.Height = 0.17F;
            this.txt_cliente.Left = 1.77F;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.Style = "font-family: Arial; font-size: 7pt; text-align: left";
            this.txt_cliente.Text = "";
            this.txt_cliente.Top = 0F;
            this.txt_cliente.Width = 0.7867F;
            // 
            // txt_pendientes
            // 
            this.txt_pendientes.CanGrow = false;
            this.txt_pendientes.DataField = "pendientes";
            this.txt_pendientes.Height = 0.17F;
            this.txt_pendientes.Left = 2.5567F;
            this.txt_pendientes.Name = "txt_pendientes";
            this.txt_pendientes.Style = "font-family: Arial; font-size: 7pt; text-align: right";
            this.txt_pendientes.Text = "";
            this.txt_pendientes.Top = 0F;
            this.txt_pendientes.Width = 0.3933F;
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
            // txtTotal_pendientes
            // 
            this.txtTotal_pendientes.Height = 0.18F;
            this.txtTotal_pendientes.Left = 2.5567F;
            this.txtTotal_pendientes.Name = "txtTotal_pendientes";
            this.txtTotal_pendientes.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right";
            this.txtTotal_pendientes.Text = "";
            this.txtTotal_pendientes.Top = 0.05F;
            this.txtTotal_pendientes.Width = 0.3933F;
            // 
            // rptListinConos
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
            this.ReportStart += new System.EventHandler(this.rptListinConos_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cono;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_ordentrabajoid;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_mecanico;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cliente;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_pendientes;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cono;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_ordentrabajoid;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_mecanico;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cliente;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_pendientes;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_pendientes;
    }
}
