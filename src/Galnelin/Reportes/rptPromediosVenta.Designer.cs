// Designer part of the report rptPromediosVenta: its page header, detail and report footer sections and their controls.
namespace Galnelin.Reportes
{
    partial class rptPromediosVenta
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
            this.lbl_sucursal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_descripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_vendido = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_promedio = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cantidad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_minimo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_maximo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_sucursal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_vendido = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_promedio = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_cantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_minimo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_maximo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_vendido = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_cantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblEmpresa,
            this.txtFechaImpresion,
            this.lblTitulo,
            this.txtSubtitulo,
            this.lineEncabezado1,
            this.lbl_sucursal,
            this.lbl_codigoproducto,
            this.lbl_descripcion,
            this.lbl_vendido,
            this.lbl_promedio,
            this.lbl_cantidad,
            this.lbl_minimo,
            this.lbl_maximo,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.02F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_sucursal,
            this.txt_codigoproducto,
            this.txt_descripcion,
            this.txt_vendido,
            this.txt_promedio,
            this.txt_cantidad,
            this.txt_minimo,
            this.txt_maximo});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.txtTotal_vendido,
            this.txtTotal_cantidad});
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
            this.lblTitulo.Text = "PROMEDIOS DE VENTA";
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
            // lbl_sucursal
            // 
            this.lbl_sucursal.Height = 0.2F;
            this.lbl_sucursal.Left = 0F;
            this.lbl_sucursal.Name = "lbl_sucursal";
            this.lbl_sucursal.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_sucursal.Text = "Suc.";
            this.lbl_sucursal.Top = 0.76F;
            this.lbl_sucursal.Width = 0.5618F;
            // 
            // lbl_codigoproducto
            // 
            this.lbl_codigoproducto.Height = 0.2F;
            this.lbl_codigoproducto.Left = 0.5618F;
            this.lbl_codigoproducto.Name = "lbl_codigoproducto";
            this.lbl_codigoproducto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_codigoproducto.Text = "Código";
            this.lbl_codigoproducto.Top = 0.76F;
            this.lbl_codigoproducto.Width = 1.3483F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.2F;
            this.lbl_descripcion.Left = 1.9101F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 0.76F;
            this.lbl_descripcion.Width = 3.5955F;
            // 
            // lbl_vendido
            // 
            this.lbl_vendido.Height = 0.2F;
            this.lbl_vendido.Left = 5.5056F;
            this.lbl_vendido.Name = "lbl_vendido";
            this.lbl_vendido.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_vendido.Text = "Vendido";
            this.lbl_vendido.Top = 0.76F;
            this.lbl_vendido.Width = 0.8989F;
            // 
            // lbl_promedio
            // 
            this.lbl_promedio.Height = 0.2F;
            this.lbl_promedio.Left = 6.4045F;
            this.lbl_promedio.Name = "lbl_promedio";
            this.lbl_promedio.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_promedio.Text = "Prom. Mensual";
            this.lbl_promedio.Top = 0.76F;
            this.lbl_promedio.Width = 1.1236F;
            // 
            // lbl_cantidad
            // 
            this.lbl_cantidad.Height = 0.2F;
            this.lbl_cantidad.Left = 7.5281F;
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_cantidad.Text = "Existencia";
            this.lbl_cantidad.Top = 0.76F;
            this.lbl_cantidad.Width = 0.8989F;
            // 
            // lbl_minimo
            // 
            this.lbl_minimo.Height = 0.2F;
            this.lbl_minimo.Left = 8.427F;
            this.lbl_minimo.Name = "lbl_minimo";
            this.lbl_minimo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_minimo.Text = "Mínimo";
            this.lbl_minimo.Top = 0.76F;
            this.lbl_minimo.Width = 0.7865F;
            // 
            // lbl_maximo
            // 
            this.lbl_maximo.Height = 0.2F;
            this.lbl_maximo.Left = 9.2135F;
            this.lbl_maximo.Name = "lbl_maximo";
            this.lbl_maximo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_maximo.Text = "Máximo";
            this.lbl_maximo.Top = 0.76F;
            this.lbl_maximo.Width = 0.7865F;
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
            // txt_sucursal
            // 
            this.txt_sucursal.CanGrow = true;
            this.txt_sucursal.DataField = "sucursal";
            this.txt_sucursal.Height = 0.18F;
            this.txt_sucursal.Left = 0F;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_sucursal.Text = "";
            this.txt_sucursal.Top = 0F;
            this.txt_sucursal.Width = 0.5618F;
            // 
            // txt_codigoproducto
            // 
            this.txt_codigoproducto.CanGrow = true;
            this.txt_codigoproducto.DataField = "codigoproducto";
            this.txt_codigoproducto.Height = 0.18F;
            this.txt_codigoproducto.Left = 0.5618F;
            this.txt_codigoproducto.Name = "txt_codigoproducto";
            this.txt_codigoproducto.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_codigoproducto.Text = "";
            this.txt_codigoproducto.Top = 0F;
            this.txt_codigoproducto.Width = 1.3483F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.18F;
            this.txt_descripcion.Left = 1.9101F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 3.5955F;
            // 
            // txt_vendido
            // 
            this.txt_vendido.CanGrow = false;
            this.txt_vendido.DataField = "vendido";
            this.txt_vendido.Height = 0.18F;
            this.txt_vendido.Left = 5.5056F;
            this.txt_vendido.Name = "txt_vendido";
            this.txt_vendido.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_vendido.Text = "";
            this.txt_vendido.Top = 0F;
            this.txt_vendido.Width = 0.8989F;
            // 
            // txt_promedio
            // 
            this.txt_promedio.CanGrow = false;
            this.txt_promedio.DataField = "promedio";
            this.txt_promedio.Height = 0.18F;
            this.txt_promedio.Left = 6.4045F;
            this.txt_promedio.Name = "txt_promedio";
            this.txt_promedio.OutputFormat = "N2";
            this.txt_promedio.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_promedio.Text = "";
            this.txt_promedio.Top = 0F;
            this.txt_promedio.Width = 1.1236F;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.CanGrow = false;
            this.txt_cantidad.DataField = "cantidad";
            this.txt_cantidad.Height = 0.18F;
            this.txt_cantidad.Left = 7.5281F;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_cantidad.Text = "";
            this.txt_cantidad.Top = 0F;
            this.txt_cantidad.Width = 0.8989F;
            // 
            // txt_minimo
            // 
            this.txt_minimo.CanGrow = false;
            this.txt_minimo.DataField = "minimo";
            this.txt_minimo.Height = 0.18F;
            this.txt_minimo.Left = 8.427F;
            this.txt_minimo.Name = "txt_minimo";
            this.txt_minimo.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_minimo.Text = "";
            this.txt_minimo.Top = 0F;
            this.txt_minimo.Width = 0.7865F;
            // 
            // txt_maximo
            // 
            this.txt_maximo.CanGrow = false;
            this.txt_maximo.DataField = "maximo";
            this.txt_maximo.Height = 0.18F;
            this.txt_maximo.Left = 9.2135F;
            this.txt_maximo.Name = "txt_maximo";
            this.txt_maximo.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_maximo.Text = "";
            this.txt_maximo.Top = 0F;
            this.txt_maximo.Width = 0.7865F;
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
            // txtTotal_vendido
            // 
            this.txtTotal_vendido.Height = 0.18F;
            this.txtTotal_vendido.Left = 5.5056F;
            this.txtTotal_vendido.Name = "txtTotal_vendido";
            this.txtTotal_vendido.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_vendido.Text = "";
            this.txtTotal_vendido.Top = 0.05F;
            this.txtTotal_vendido.Width = 0.8989F;
            // 
            // txtTotal_cantidad
            // 
            this.txtTotal_cantidad.Height = 0.18F;
            this.txtTotal_cantidad.Left = 7.5281F;
            this.txtTotal_cantidad.Name = "txtTotal_cantidad";
            this.txtTotal_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_cantidad.Text = "";
            this.txtTotal_cantidad.Top = 0.05F;
            this.txtTotal_cantidad.Width = 0.8989F;
            // 
            // rptPromediosVenta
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
            this.ReportStart += new System.EventHandler(this.rptPromediosVenta_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_sucursal;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_vendido;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_promedio;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_minimo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_maximo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_sucursal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_vendido;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_promedio;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_minimo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_maximo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_vendido;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_cantidad;
    }
}
