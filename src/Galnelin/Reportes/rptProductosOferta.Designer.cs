// Designer part of the report rptProductosOferta: its page header, detail and report footer sections and their controls.
namespace Galnelin.Reportes
{
    partial class rptProductosOferta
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
            this.lbl_precio = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_oferta = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_inicio = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_fin = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cantidad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_precio = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_oferta = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_inicio = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_fin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_cantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.lbl_precio,
            this.lbl_oferta,
            this.lbl_inicio,
            this.lbl_fin,
            this.lbl_cantidad,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.02F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_codigoproducto,
            this.txt_descripcion,
            this.txt_precio,
            this.txt_oferta,
            this.txt_inicio,
            this.txt_fin,
            this.txt_cantidad});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros});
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
            this.lblTitulo.Text = "PRODUCTOS EN OFERTA";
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
            this.lbl_codigoproducto.Width = 1.1538F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.2F;
            this.lbl_descripcion.Left = 1.1538F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 0.76F;
            this.lbl_descripcion.Width = 2.6923F;
            // 
            // lbl_precio
            // 
            this.lbl_precio.Height = 0.2F;
            this.lbl_precio.Left = 3.8462F;
            this.lbl_precio.Name = "lbl_precio";
            this.lbl_precio.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_precio.Text = "Precio";
            this.lbl_precio.Top = 0.76F;
            this.lbl_precio.Width = 0.7692F;
            // 
            // lbl_oferta
            // 
            this.lbl_oferta.Height = 0.2F;
            this.lbl_oferta.Left = 4.6154F;
            this.lbl_oferta.Name = "lbl_oferta";
            this.lbl_oferta.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_oferta.Text = "Oferta";
            this.lbl_oferta.Top = 0.76F;
            this.lbl_oferta.Width = 0.7692F;
            // 
            // lbl_inicio
            // 
            this.lbl_inicio.Height = 0.2F;
            this.lbl_inicio.Left = 5.3846F;
            this.lbl_inicio.Name = "lbl_inicio";
            this.lbl_inicio.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_inicio.Text = "Desde";
            this.lbl_inicio.Top = 0.76F;
            this.lbl_inicio.Width = 0.7692F;
            // 
            // lbl_fin
            // 
            this.lbl_fin.Height = 0.2F;
            this.lbl_fin.Left = 6.1538F;
            this.lbl_fin.Name = "lbl_fin";
            this.lbl_fin.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_fin.Text = "Hasta";
            this.lbl_fin.Top = 0.76F;
            this.lbl_fin.Width = 0.7692F;
            // 
            // lbl_cantidad
            // 
            this.lbl_cantidad.Height = 0.2F;
            this.lbl_cantidad.Left = 6.9231F;
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_cantidad.Text = "Exist.";
            this.lbl_cantidad.Top = 0.76F;
            this.lbl_cantidad.Width = 0.5769F;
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
            this.txt_codigoproducto.Width = 1.1538F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.18F;
            this.txt_descripcion.Left = 1.1538F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 2.6923F;
            // 
            // txt_precio
            // 
            this.txt_precio.CanGrow = false;
            this.txt_precio.DataField = "precio";
            this.txt_precio.Height = 0.18F;
            this.txt_precio.Left = 3.8462F;
            this.txt_precio.Name = "txt_precio";
            this.txt_precio.OutputFormat = "N2";
            this.txt_precio.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_precio.Text = "";
            this.txt_precio.Top = 0F;
            this.txt_precio.Width = 0.7692F;
            // 
            // txt_oferta
            // 
            this.txt_oferta.CanGrow = false;
            this.txt_oferta.DataField = "oferta";
            this.txt_oferta.Height = 0.18F;
            this.txt_oferta.Left = 4.6154F;
            this.txt_oferta.Name = "txt_oferta";
            this.txt_oferta.OutputFormat = "N2";
            this.txt_oferta.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_oferta.Text = "";
            this.txt_oferta.Top = 0F;
            this.txt_oferta.Width = 0.7692F;
            // 
            // txt_inicio
            // 
            this.txt_inicio.CanGrow = true;
            this.txt_inicio.DataField = "inicio";
            this.txt_inicio.Height = 0.18F;
            this.txt_inicio.Left = 5.3846F;
            this.txt_inicio.Name = "txt_inicio";
            this.txt_inicio.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_inicio.Text = "";
            this.txt_inicio.Top = 0F;
            this.txt_inicio.Width = 0.7692F;
            // 
            // txt_fin
            // 
            this.txt_fin.CanGrow = true;
            this.txt_fin.DataField = "fin";
            this.txt_fin.Height = 0.18F;
            this.txt_fin.Left = 6.1538F;
            this.txt_fin.Name = "txt_fin";
            this.txt_fin.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_fin.Text = "";
            this.txt_fin.Top = 0F;
            this.txt_fin.Width = 0.7692F;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.CanGrow = false;
            this.txt_cantidad.DataField = "cantidad";
            this.txt_cantidad.Height = 0.18F;
            this.txt_cantidad.Left = 6.9231F;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_cantidad.Text = "";
            this.txt_cantidad.Top = 0F;
            this.txt_cantidad.Width = 0.5769F;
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
            // rptProductosOferta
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
            this.ReportStart += new System.EventHandler(this.rptProductosOferta_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_precio;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_oferta;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_inicio;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_fin;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_precio;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_oferta;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_inicio;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_fin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
    }
}
