// Designer part of the report rptReporteTomaInventario: its page header, detail and report footer sections and their controls.
namespace Galnelin.Reportes
{
    partial class rptReporteTomaInventario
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
            this.lbl_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_descripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_inventario = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cantidad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_diferencia = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_costo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_valor = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_inventario = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_cantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_diferencia = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_costo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_valor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_inventario = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_cantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_diferencia = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_valor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblEmpresa,
            this.txtFechaImpresion,
            this.lblTitulo,
            this.txtSubtitulo,
            this.lineEncabezado1,
            this.lbl_codigoproducto,
            this.lbl_descripcion,
            this.lbl_inventario,
            this.lbl_cantidad,
            this.lbl_diferencia,
            this.lbl_costo,
            this.lbl_valor,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.02F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_codigoproducto,
            this.txt_descripcion,
            this.txt_inventario,
            this.txt_cantidad,
            this.txt_diferencia,
            this.txt_costo,
            this.txt_valor});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.txtTotal_inventario,
            this.txtTotal_cantidad,
            this.txtTotal_diferencia,
            this.txtTotal_valor});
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
            this.lblTitulo.Text = "REPORTE DE TOMA DE INVENTARIO";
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
            // lbl_codigoproducto
            // 
            this.lbl_codigoproducto.Height = 0.2F;
            this.lbl_codigoproducto.Left = 0F;
            this.lbl_codigoproducto.Name = "lbl_codigoproducto";
            this.lbl_codigoproducto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_codigoproducto.Text = "Código";
            this.lbl_codigoproducto.Top = 0.76F;
            this.lbl_codigoproducto.Width = 1.1149F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.2F;
            this.lbl_descripcion.Left = 1.1149F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 0.76F;
            this.lbl_descripcion.Width = 2.6351F;
            // 
            // lbl_inventario
            // 
            this.lbl_inventario.Height = 0.2F;
            this.lbl_inventario.Left = 3.75F;
            this.lbl_inventario.Name = "lbl_inventario";
            this.lbl_inventario.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_inventario.Text = "Sistema";
            this.lbl_inventario.Top = 0.76F;
            this.lbl_inventario.Width = 0.7095F;
            // 
            // lbl_cantidad
            // 
            this.lbl_cantidad.Height = 0.2F;
            this.lbl_cantidad.Left = 4.4595F;
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_cantidad.Text = "Conteo";
            this.lbl_cantidad.Top = 0.76F;
            this.lbl_cantidad.Width = 0.7095F;
            // 
            // lbl_diferencia
            // 
            this.lbl_diferencia.Height = 0.2F;
            this.lbl_diferencia.Left = 5.1689F;
            this.lbl_diferencia.Name = "lbl_diferencia";
            this.lbl_diferencia.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_diferencia.Text = "Dif.";
            this.lbl_diferencia.Top = 0.76F;
            this.lbl_diferencia.Width = 0.6081F;
            // 
            // lbl_costo
            // 
            this.lbl_costo.Height = 0.2F;
            this.lbl_costo.Left = 5.777F;
            this.lbl_costo.Name = "lbl_costo";
            this.lbl_costo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_costo.Text = "Costo";
            this.lbl_costo.Top = 0.76F;
            this.lbl_costo.Width = 0.8108F;
            // 
            // lbl_valor
            // 
            this.lbl_valor.Height = 0.2F;
            this.lbl_valor.Left = 6.5878F;
            this.lbl_valor.Name = "lbl_valor";
            this.lbl_valor.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_valor.Text = "Valor Dif.";
            this.lbl_valor.Top = 0.76F;
            this.lbl_valor.Width = 0.9122F;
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
            this.txt_codigoproducto.Width = 1.1149F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.18F;
            this.txt_descripcion.Left = 1.1149F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 2.6351F;
            // 
            // txt_inventario
            // 
            this.txt_inventario.CanGrow = false;
            this.txt_inventario.DataField = "inventario";
            this.txt_inventario.Height = 0.18F;
            this.txt_inventario.Left = 3.75F;
            this.txt_inventario.Name = "txt_inventario";
            this.txt_inventario.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_inventario.Text = "";
            this.txt_inventario.Top = 0F;
            this.txt_inventario.Width = 0.7095F;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.CanGrow = false;
            this.txt_cantidad.DataField = "cantidad";
            this.txt_cantidad.Height = 0.18F;
            this.txt_cantidad.Left = 4.4595F;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_cantidad.Text = "";
            this.txt_cantidad.Top = 0F;
            this.txt_cantidad.Width = 0.7095F;
            // 
            // txt_diferencia
            // 
            this.txt_diferencia.CanGrow = false;
            this.txt_diferencia.DataField = "diferencia";
            this.txt_diferencia.Height = 0.18F;
            this.txt_diferencia.Left = 5.1689F;
            this.txt_diferencia.Name = "txt_diferencia";
            this.txt_diferencia.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_diferencia.Text = "";
            this.txt_diferencia.Top = 0F;
            this.txt_diferencia.Width = 0.6081F;
            // 
            // txt_costo
            // 
            this.txt_costo.CanGrow = false;
            this.txt_costo.DataField = "costo";
            this.txt_costo.Height = 0.18F;
            this.txt_costo.Left = 5.777F;
            this.txt_costo.Name = "txt_costo";
            this.txt_costo.OutputFormat = "N2";
            this.txt_costo.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_costo.Text = "";
            this.txt_costo.Top = 0F;
            this.txt_costo.Width = 0.8108F;
            // 
            // txt_valor
            // 
            this.txt_valor.CanGrow = false;
            this.txt_valor.DataField = "valor";
            this.txt_valor.Height = 0.18F;
            this.txt_valor.Left = 6.5878F;
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.OutputFormat = "N2";
            this.txt_valor.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_valor.Text = "";
            this.txt_valor.Top = 0F;
            this.txt_valor.Width = 0.9122F;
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
            // txtTotal_inventario
            // 
            this.txtTotal_inventario.Height = 0.18F;
            this.txtTotal_inventario.Left = 3.75F;
            this.txtTotal_inventario.Name = "txtTotal_inventario";
            this.txtTotal_inventario.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_inventario.Text = "";
            this.txtTotal_inventario.Top = 0.05F;
            this.txtTotal_inventario.Width = 0.7095F;
            // 
            // txtTotal_cantidad
            // 
            this.txtTotal_cantidad.Height = 0.18F;
            this.txtTotal_cantidad.Left = 4.4595F;
            this.txtTotal_cantidad.Name = "txtTotal_cantidad";
            this.txtTotal_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_cantidad.Text = "";
            this.txtTotal_cantidad.Top = 0.05F;
            this.txtTotal_cantidad.Width = 0.7095F;
            // 
            // txtTotal_diferencia
            // 
            this.txtTotal_diferencia.Height = 0.18F;
            this.txtTotal_diferencia.Left = 5.1689F;
            this.txtTotal_diferencia.Name = "txtTotal_diferencia";
            this.txtTotal_diferencia.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_diferencia.Text = "";
            this.txtTotal_diferencia.Top = 0.05F;
            this.txtTotal_diferencia.Width = 0.6081F;
            // 
            // txtTotal_valor
            // 
            this.txtTotal_valor.Height = 0.18F;
            this.txtTotal_valor.Left = 6.5878F;
            this.txtTotal_valor.Name = "txtTotal_valor";
            this.txtTotal_valor.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_valor.Text = "";
            this.txtTotal_valor.Top = 0.05F;
            this.txtTotal_valor.Width = 0.9122F;
            // 
            // rptReporteTomaInventario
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
            this.ReportStart += new System.EventHandler(this.rptReporteTomaInventario_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_inventario;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_diferencia;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_costo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_valor;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_inventario;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_diferencia;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_costo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_valor;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_inventario;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_diferencia;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_valor;
    }
}
