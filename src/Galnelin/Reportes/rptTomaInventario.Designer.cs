// Designer part of the report rptTomaInventario: its page header, detail and report footer sections and their controls.
namespace Galnelin.Reportes
{
    partial class rptTomaInventario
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
            this.lbl_ubicacion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_oem = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_descripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_conteo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_ubicacion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_oem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_conteo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.lineEncabezado1,
            this.lbl_ubicacion,
            this.lbl_codigoproducto,
            this.lbl_oem,
            this.lbl_descripcion,
            this.lbl_conteo,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.02F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_ubicacion,
            this.txt_codigoproducto,
            this.txt_oem,
            this.txt_descripcion,
            this.txt_conteo});
            this.detail.Height = 0.25F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.lblPie1,
            this.lblPie2});
            this.reportFooter.Height = 0.7F;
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
            this.lblTitulo.Text = "HOJA DE TOMA DE INVENTARIO";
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
            // lbl_ubicacion
            // 
            this.lbl_ubicacion.Height = 0.2F;
            this.lbl_ubicacion.Left = 0F;
            this.lbl_ubicacion.Name = "lbl_ubicacion";
            this.lbl_ubicacion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_ubicacion.Text = "Ubicación";
            this.lbl_ubicacion.Top = 0.76F;
            this.lbl_ubicacion.Width = 0.9643F;
            // 
            // lbl_codigoproducto
            // 
            this.lbl_codigoproducto.Height = 0.2F;
            this.lbl_codigoproducto.Left = 0.9643F;
            this.lbl_codigoproducto.Name = "lbl_codigoproducto";
            this.lbl_codigoproducto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_codigoproducto.Text = "Código";
            this.lbl_codigoproducto.Top = 0.76F;
            this.lbl_codigoproducto.Width = 1.2857F;
            // 
            // lbl_oem
            // 
            this.lbl_oem.Height = 0.2F;
            this.lbl_oem.Left = 2.25F;
            this.lbl_oem.Name = "lbl_oem";
            this.lbl_oem.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_oem.Text = "OEM";
            this.lbl_oem.Top = 0.76F;
            this.lbl_oem.Width = 1.1786F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.2F;
            this.lbl_descripcion.Left = 3.4286F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 0.76F;
            this.lbl_descripcion.Width = 3F;
            // 
            // lbl_conteo
            // 
            this.lbl_conteo.Height = 0.2F;
            this.lbl_conteo.Left = 6.4286F;
            this.lbl_conteo.Name = "lbl_conteo";
            this.lbl_conteo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: center";
            this.lbl_conteo.Text = "Conteo";
            this.lbl_conteo.Top = 0.76F;
            this.lbl_conteo.Width = 1.0714F;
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
            // txt_ubicacion
            // 
            this.txt_ubicacion.CanGrow = true;
            this.txt_ubicacion.DataField = "ubicacion";
            this.txt_ubicacion.Height = 0.25F;
            this.txt_ubicacion.Left = 0F;
            this.txt_ubicacion.Name = "txt_ubicacion";
            this.txt_ubicacion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_ubicacion.Text = "";
            this.txt_ubicacion.Top = 0F;
            this.txt_ubicacion.Width = 0.9643F;
            // 
            // txt_codigoproducto
            // 
            this.txt_codigoproducto.CanGrow = true;
            this.txt_codigoproducto.DataField = "codigoproducto";
            this.txt_codigoproducto.Height = 0.25F;
            this.txt_codigoproducto.Left = 0.9643F;
            this.txt_codigoproducto.Name = "txt_codigoproducto";
            this.txt_codigoproducto.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_codigoproducto.Text = "";
            this.txt_codigoproducto.Top = 0F;
            this.txt_codigoproducto.Width = 1.2857F;
            // 
            // txt_oem
            // 
            this.txt_oem.CanGrow = true;
            this.txt_oem.DataField = "oem";
            this.txt_oem.Height = 0.25F;
            this.txt_oem.Left = 2.25F;
            this.txt_oem.Name = "txt_oem";
            this.txt_oem.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_oem.Text = "";
            this.txt_oem.Top = 0F;
            this.txt_oem.Width = 1.1786F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.25F;
            this.txt_descripcion.Left = 3.4286F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 3F;
            // 
            // txt_conteo
            // 
            this.txt_conteo.CanGrow = false;
            this.txt_conteo.DataField = "conteo";
            this.txt_conteo.Height = 0.25F;
            this.txt_conteo.Left = 6.4286F;
            this.txt_conteo.Name = "txt_conteo";
            this.txt_conteo.Style = "font-family: Arial; font-size: 8pt; text-align: center";
            this.txt_conteo.Text = "";
            this.txt_conteo.Top = 0F;
            this.txt_conteo.Width = 1.0714F;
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
            // lblPie1
            // 
            this.lblPie1.Height = 0.2F;
            this.lblPie1.Left = 0F;
            this.lblPie1.Name = "lblPie1";
            this.lblPie1.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.lblPie1.Text = "Contado por: ______________________";
            this.lblPie1.Top = 0.45F;
            this.lblPie1.Width = 3F;
            // 
            // lblPie2
            // 
            this.lblPie2.Height = 0.2F;
            this.lblPie2.Left = 3.8F;
            this.lblPie2.Name = "lblPie2";
            this.lblPie2.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.lblPie2.Text = "Revisado por: ______________________";
            this.lblPie2.Top = 0.45F;
            this.lblPie2.Width = 3F;
            // 
            // rptTomaInventario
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
            this.ReportStart += new System.EventHandler(this.rptTomaInventario_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_ubicacion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_oem;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_conteo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_ubicacion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_oem;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_conteo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPie1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPie2;
    }
}
