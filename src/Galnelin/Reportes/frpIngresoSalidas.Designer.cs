// Designer part of the report frpIngresoSalidas: its page header, detail and report footer sections and their controls.
namespace Galnelin.Reportes
{
    partial class frpIngresoSalidas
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
            this.lbl_descripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cantidad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_costo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_total = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_cantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_costo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_total = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_cantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_total = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.lineEncabezado1,
            this.lbl_codigoproducto,
            this.lbl_descripcion,
            this.lbl_cantidad,
            this.lbl_costo,
            this.lbl_total,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.42F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_codigoproducto,
            this.txt_descripcion,
            this.txt_cantidad,
            this.txt_costo,
            this.txt_total});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.txtTotal_cantidad,
            this.txtTotal_total,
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
            this.lblTitulo.Text = "SALIDA DE INVENTARIO";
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
            this.lblInfo1.Text = "Sucursal:";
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
            this.lblInfo2.Text = "Fecha:";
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
            this.lblInfo3.Text = "Observaciones:";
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
            // lbl_codigoproducto
            // 
            this.lbl_codigoproducto.Height = 0.2F;
            this.lbl_codigoproducto.Left = 0F;
            this.lbl_codigoproducto.Name = "lbl_codigoproducto";
            this.lbl_codigoproducto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_codigoproducto.Text = "Código";
            this.lbl_codigoproducto.Top = 1.16F;
            this.lbl_codigoproducto.Width = 1.2162F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.2F;
            this.lbl_descripcion.Left = 1.2162F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 1.16F;
            this.lbl_descripcion.Width = 3.3446F;
            // 
            // lbl_cantidad
            // 
            this.lbl_cantidad.Height = 0.2F;
            this.lbl_cantidad.Left = 4.5608F;
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_cantidad.Text = "Cantidad";
            this.lbl_cantidad.Top = 1.16F;
            this.lbl_cantidad.Width = 0.8108F;
            // 
            // lbl_costo
            // 
            this.lbl_costo.Height = 0.2F;
            this.lbl_costo.Left = 5.3716F;
            this.lbl_costo.Name = "lbl_costo";
            this.lbl_costo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_costo.Text = "Costo";
            this.lbl_costo.Top = 1.16F;
            this.lbl_costo.Width = 1.0135F;
            // 
            // lbl_total
            // 
            this.lbl_total.Height = 0.2F;
            this.lbl_total.Left = 6.3851F;
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_total.Text = "Total";
            this.lbl_total.Top = 1.16F;
            this.lbl_total.Width = 1.1149F;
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
            this.txt_codigoproducto.Width = 1.2162F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.18F;
            this.txt_descripcion.Left = 1.2162F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 3.3446F;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.CanGrow = false;
            this.txt_cantidad.DataField = "cantidad";
            this.txt_cantidad.Height = 0.18F;
            this.txt_cantidad.Left = 4.5608F;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_cantidad.Text = "";
            this.txt_cantidad.Top = 0F;
            this.txt_cantidad.Width = 0.8108F;
            // 
            // txt_costo
            // 
            this.txt_costo.CanGrow = false;
            this.txt_costo.DataField = "costo";
            this.txt_costo.Height = 0.18F;
            this.txt_costo.Left = 5.3716F;
            this.txt_costo.Name = "txt_costo";
            this.txt_costo.OutputFormat = "N2";
            this.txt_costo.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_costo.Text = "";
            this.txt_costo.Top = 0F;
            this.txt_costo.Width = 1.0135F;
            // 
            // txt_total
            // 
            this.txt_total.CanGrow = false;
            this.txt_total.DataField = "total";
            this.txt_total.Height = 0.18F;
            this.txt_total.Left = 6.3851F;
            this.txt_total.Name = "txt_total";
            this.txt_total.OutputFormat = "N2";
            this.txt_total.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_total.Text = "";
            this.txt_total.Top = 0F;
            this.txt_total.Width = 1.1149F;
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
            // txtTotal_cantidad
            // 
            this.txtTotal_cantidad.Height = 0.18F;
            this.txtTotal_cantidad.Left = 4.5608F;
            this.txtTotal_cantidad.Name = "txtTotal_cantidad";
            this.txtTotal_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_cantidad.Text = "";
            this.txtTotal_cantidad.Top = 0.05F;
            this.txtTotal_cantidad.Width = 0.8108F;
            // 
            // txtTotal_total
            // 
            this.txtTotal_total.Height = 0.18F;
            this.txtTotal_total.Left = 6.3851F;
            this.txtTotal_total.Name = "txtTotal_total";
            this.txtTotal_total.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_total.Text = "";
            this.txtTotal_total.Top = 0.05F;
            this.txtTotal_total.Width = 1.1149F;
            // 
            // lblPie1
            // 
            this.lblPie1.Height = 0.2F;
            this.lblPie1.Left = 0F;
            this.lblPie1.Name = "lblPie1";
            this.lblPie1.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.lblPie1.Text = "Entregado por: ______________________";
            this.lblPie1.Top = 0.45F;
            this.lblPie1.Width = 3F;
            // 
            // lblPie2
            // 
            this.lblPie2.Height = 0.2F;
            this.lblPie2.Left = 3.8F;
            this.lblPie2.Name = "lblPie2";
            this.lblPie2.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.lblPie2.Text = "Recibido por: ______________________";
            this.lblPie2.Top = 0.45F;
            this.lblPie2.Width = 3F;
            // 
            // frpIngresoSalidas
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
            this.ReportStart += new System.EventHandler(this.frpIngresoSalidas_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_costo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_total;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_costo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_total;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_total;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPie1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPie2;
    }
}
