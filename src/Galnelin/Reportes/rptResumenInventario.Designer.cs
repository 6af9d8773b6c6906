// Designer part of the report rptResumenInventario: its page header, detail and report footer sections and their controls.
namespace Galnelin.Reportes
{
    partial class rptResumenInventario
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
            this.lbl_familia = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_productos = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_faltante = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_sobrante = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_valorfaltante = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_valorsobrante = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_familia = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_productos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_faltante = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_sobrante = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_valorfaltante = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_valorsobrante = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_productos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_faltante = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_sobrante = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_valorfaltante = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_valorsobrante = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblEmpresa,
            this.txtFechaImpresion,
            this.lblTitulo,
            this.txtSubtitulo,
            this.lineEncabezado1,
            this.lbl_familia,
            this.lbl_productos,
            this.lbl_faltante,
            this.lbl_sobrante,
            this.lbl_valorfaltante,
            this.lbl_valorsobrante,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.02F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_familia,
            this.txt_productos,
            this.txt_faltante,
            this.txt_sobrante,
            this.txt_valorfaltante,
            this.txt_valorsobrante});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.txtTotal_productos,
            this.txtTotal_faltante,
            this.txtTotal_sobrante,
            this.txtTotal_valorfaltante,
            this.txtTotal_valorsobrante});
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
            this.lblTitulo.Text = "RESUMEN DE TOMA DE INVENTARIO";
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
            // lineEncabezado1
            // 
            this.lineEncabezado1.Height = 0F;
            this.lineEncabezado1.Left = 0F;
            this.lineEncabezado1.LineWeight = 1F;
            this.lineEncabezado1.Name = "lineEncabezado1";
            this.lineEncabezado1.Top = 0.74F;
            this.lineEncabezado1.Width = 7.5F;
            this.lineEncabezado1.X1 = 0F;
            this.lineEncabezado1.X2 = 7.5F;
            this.lineEncabezado1.Y1 = 0.74F;
            this.lineEncabezado1.Y2 = 0.74F;
            // 
            // lbl_familia
            // 
            this.lbl_familia.Height = 0.2F;
            this.lbl_familia.Left = 0F;
            this.lbl_familia.Name = "lbl_familia";
            this.lbl_familia.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_familia.Text = "Familia";
            this.lbl_familia.Top = 0.76F;
            this.lbl_familia.Width = 2.5714F;
            // 
            // lbl_productos
            // 
            this.lbl_productos.Height = 0.2F;
            this.lbl_productos.Left = 2.5714F;
            this.lbl_productos.Name = "lbl_productos";
            this.lbl_productos.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_productos.Text = "Productos";
            this.lbl_productos.Top = 0.76F;
            this.lbl_productos.Width = 0.8571F;
            // 
            // lbl_faltante
            // 
            this.lbl_faltante.Height = 0.2F;
            this.lbl_faltante.Left = 3.4286F;
            this.lbl_faltante.Name = "lbl_faltante";
            this.lbl_faltante.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_faltante.Text = "Faltante";
            this.lbl_faltante.Top = 0.76F;
            this.lbl_faltante.Width = 0.8571F;
            // 
            // lbl_sobrante
            // 
            this.lbl_sobrante.Height = 0.2F;
            this.lbl_sobrante.Left = 4.2857F;
            this.lbl_sobrante.Name = "lbl_sobrante";
            this.lbl_sobrante.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_sobrante.Text = "Sobrante";
            this.lbl_sobrante.Top = 0.76F;
            this.lbl_sobrante.Width = 0.8571F;
            // 
            // lbl_valorfaltante
            // 
            this.lbl_valorfaltante.Height = 0.2F;
            this.lbl_valorfaltante.Left = 5.1429F;
            this.lbl_valorfaltante.Name = "lbl_valorfaltante";
            this.lbl_valorfaltante.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_valorfaltante.Text = "Valor Faltante";
            this.lbl_valorfaltante.Top = 0.76F;
            this.lbl_valorfaltante.Width = 1.1786F;
            // 
            // lbl_valorsobrante
            // 
            this.lbl_valorsobrante.Height = 0.2F;
            this.lbl_valorsobrante.Left = 6.3214F;
            this.lbl_valorsobrante.Name = "lbl_valorsobrante";
            this.lbl_valorsobrante.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_valorsobrante.Text = "Valor Sobrante";
            this.lbl_valorsobrante.Top = 0.76F;
            this.lbl_valorsobrante.Width = 1.1786F;
            // 
            // lineEncabezado2
            // 
            this.lineEncabezado2.Height = 0F;
            this.lineEncabezado2.Left = 0F;
            this.lineEncabezado2.LineWeight = 1F;
            this.lineEncabezado2.Name = "lineEncabezado2";
            this.lineEncabezado2.Top = 0.98F;
            this.lineEncabezado2.Width = 7.5F;
            this.lineEncabezado2.X1 = 0F;
            this.lineEncabezado2.X2 = 7.5F;
            this.lineEncabezado2.Y1 = 0.98F;
            this.lineEncabezado2.Y2 = 0.98F;
            // 
            // txt_familia
            // 
            this.txt_familia.CanGrow = true;
            this.txt_familia.DataField = "familia";
            this.txt_familia.Height = 0.18F;
            this.txt_familia.Left = 0F;
            this.txt_familia.Name = "txt_familia";
            this.txt_familia.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_familia.Text = "";
            this.txt_familia.Top = 0F;
            this.txt_familia.Width = 2.5714F;
            // 
            // txt_productos
            // 
            this.txt_productos.CanGrow = false;
            this.txt_productos.DataField = "productos";
            this.txt_productos.Height = 0.18F;
            this.txt_productos.Left = 2.5714F;
            this.txt_productos.Name = "txt_productos";
            this.txt_productos.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_productos.Text = "";
            this.txt_productos.Top = 0F;
            this.txt_productos.Width = 0.8571F;
            // 
            // txt_faltante
            // 
            this.txt_faltante.CanGrow = false;
            this.txt_faltante.DataField = "faltante";
            this.txt_faltante.Height = 0.18F;
            this.txt_faltante.Left = 3.4286F;
            this.txt_faltante.Name = "txt_faltante";
            this.txt_faltante.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_faltante.Text = "";
            this.txt_faltante.Top = 0F;
            this.txt_faltante.Width = 0.8571F;
            // 
            // txt_sobrante
            // 
            this.txt_sobrante.CanGrow = false;
            this.txt_sobrante.DataField = "sobrante";
            this.txt_sobrante.Height = 0.18F;
            this.txt_sobrante.Left = 4.2857F;
            this.txt_sobrante.Name = "txt_sobrante";
            this.txt_sobrante.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_sobrante.Text = "";
            this.txt_sobrante.Top = 0F;
            this.txt_sobrante.Width = 0.8571F;
            // 
            // txt_valorfaltante
            // 
            this.txt_valorfaltante.CanGrow = false;
            this.txt_valorfaltante.DataField = "valorfaltante";
            this.txt_valorfaltante.Height = 0.18F;
            this.txt_valorfaltante.Left = 5.1429F;
            this.txt_valorfaltante.Name = "txt_valorfaltante";
            this.txt_valorfaltante.OutputFormat = "N2";
            this.txt_valorfaltante.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_valorfaltante.Text = "";
            this.txt_valorfaltante.Top = 0F;
            this.txt_valorfaltante.Width = 1.1786F;
            // 
            // txt_valorsobrante
            // 
            this.txt_valorsobrante.CanGrow = false;
            this.txt_valorsobrante.DataField = "valorsobrante";
            this.txt_valorsobrante.Height = 0.18F;
            this.txt_valorsobrante.Left = 6.3214F;
            this.txt_valorsobrante.Name = "txt_valorsobrante";
            this.txt_valorsobrante.OutputFormat = "N2";
            this.txt_valorsobrante.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_valorsobrante.Text = "";
            this.txt_valorsobrante.Top = 0F;
            this.txt_valorsobrante.Width = 1.1786F;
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
            // txtTotal_productos
            // 
            this.txtTotal_productos.Height = 0.18F;
            this.txtTotal_productos.Left = 2.5714F;
            this.txtTotal_productos.Name = "txtTotal_productos";
            this.txtTotal_productos.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_productos.Text = "";
            this.txtTotal_productos.Top = 0.05F;
            this.txtTotal_productos.Width = 0.8571F;
            // 
            // txtTotal_faltante
            // 
            this.txtTotal_faltante.Height = 0.18F;
            this.txtTotal_faltante.Left = 3.4286F;
            this.txtTotal_faltante.Name = "txtTotal_faltante";
            this.txtTotal_faltante.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_faltante.Text = "";
            this.txtTotal_faltante.Top = 0.05F;
            this.txtTotal_faltante.Width = 0.8571F;
            // 
            // txtTotal_sobrante
            // 
            this.txtTotal_sobrante.Height = 0.18F;
            this.txtTotal_sobrante.Left = 4.2857F;
            this.txtTotal_sobrante.Name = "txtTotal_sobrante";
            this.txtTotal_sobrante.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_sobrante.Text = "";
            this.txtTotal_sobrante.Top = 0.05F;
            this.txtTotal_sobrante.Width = 0.8571F;
            // 
            // txtTotal_valorfaltante
            // 
            this.txtTotal_valorfaltante.Height = 0.18F;
            this.txtTotal_valorfaltante.Left = 5.1429F;
            this.txtTotal_valorfaltante.Name = "txtTotal_valorfaltante";
            this.txtTotal_valorfaltante.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_valorfaltante.Text = "";
            this.txtTotal_valorfaltante.Top = 0.05F;
            this.txtTotal_valorfaltante.Width = 1.1786F;
            // 
            // txtTotal_valorsobrante
            // 
            this.txtTotal_valorsobrante.Height = 0.18F;
            this.txtTotal_valorsobrante.Left = 6.3214F;
            this.txtTotal_valorsobrante.Name = "txtTotal_valorsobrante";
            this.txtTotal_valorsobrante.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_valorsobrante.Text = "";
            this.txtTotal_valorsobrante.Top = 0.05F;
            this.txtTotal_valorsobrante.Width = 1.1786F;
            // 
            // rptResumenInventario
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
            this.ReportStart += new System.EventHandler(this.rptResumenInventario_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_familia;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_productos;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_faltante;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_sobrante;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_valorfaltante;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_valorsobrante;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_familia;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_productos;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_faltante;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_sobrante;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_valorfaltante;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_valorsobrante;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_productos;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_faltante;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_sobrante;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_valorfaltante;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_valorsobrante;
    }
}
