// Designer part of the report rptProductoTransito: its page header, detail and report footer sections and their controls.
namespace Galnelin.Reportes
{
    partial class rptProductoTransito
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
            this.lineEncabezado1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lbl_proveedor = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_numeropedido = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_fecha = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_estado = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_oem = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_descripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cantidad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_proveedor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_numeropedido = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_fecha = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_estado = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_oem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_cantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_cantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblEmpresa,
            this.txtFechaImpresion,
            this.lblTitulo,
            this.lineEncabezado1,
            this.lbl_proveedor,
            this.lbl_numeropedido,
            this.lbl_fecha,
            this.lbl_estado,
            this.lbl_codigoproducto,
            this.lbl_oem,
            this.lbl_descripcion,
            this.lbl_cantidad,
            this.lineEncabezado2});
            this.pageHeader.Height = 0.8F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_proveedor,
            this.txt_numeropedido,
            this.txt_fecha,
            this.txt_estado,
            this.txt_codigoproducto,
            this.txt_oem,
            this.txt_descripcion,
            this.txt_cantidad});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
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
            this.lblTitulo.Text = "PRODUCTO EN TRÁNSITO";
            this.lblTitulo.Top = 0.22F;
            this.lblTitulo.Width = 10F;
            // 
            // lineEncabezado1
            // 
            this.lineEncabezado1.Height = 0F;
            this.lineEncabezado1.Left = 0F;
            this.lineEncabezado1.LineWeight = 1F;
            this.lineEncabezado1.Name = "lineEncabezado1";
            this.lineEncabezado1.Top = 0.52F;
            this.lineEncabezado1.Width = 10F;
            this.lineEncabezado1.X1 = 0F;
            this.lineEncabezado1.X2 = 10F;
            this.lineEncabezado1.Y1 = 0.52F;
            this.lineEncabezado1.Y2 = 0.52F;
            // 
            // lbl_proveedor
            // 
            this.lbl_proveedor.Height = 0.2F;
            this.lbl_proveedor.Left = 0F;
            this.lbl_proveedor.Name = "lbl_proveedor";
            this.lbl_proveedor.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_proveedor.Text = "Proveedor";
            this.lbl_proveedor.Top = 0.54F;
            this.lbl_proveedor.Width = 2.0619F;
            // 
            // lbl_numeropedido
            // 
            this.lbl_numeropedido.Height = 0.2F;
            this.lbl_numeropedido.Left = 2.0619F;
            this.lbl_numeropedido.Name = "lbl_numeropedido";
            this.lbl_numeropedido.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_numeropedido.Text = "Pedido";
            this.lbl_numeropedido.Top = 0.54F;
            this.lbl_numeropedido.Width = 0.8247F;
            // 
            // lbl_fecha
            // 
            this.lbl_fecha.Height = 0.2F;
            this.lbl_fecha.Left = 2.8866F;
            this.lbl_fecha.Name = "lbl_fecha";
            this.lbl_fecha.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_fecha.Text = "Fecha";
            this.lbl_fecha.Top = 0.54F;
            this.lbl_fecha.Width = 0.8247F;
            // 
            // lbl_estado
            // 
            this.lbl_estado.Height = 0.2F;
            this.lbl_estado.Left = 3.7113F;
            this.lbl_estado.Name = "lbl_estado";
            this.lbl_estado.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_estado.Text = "Estado";
            this.lbl_estado.Top = 0.54F;
            this.lbl_estado.Width = 0.8247F;
            // 
            // lbl_codigoproducto
            // 
            this.lbl_codigoproducto.Height = 0.2F;
            this.lbl_codigoproducto.Left = 4.5361F;
            this.lbl_codigoproducto.Name = "lbl_codigoproducto";
            this.lbl_codigoproducto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_codigoproducto.Text = "Código";
            this.lbl_codigoproducto.Top = 0.54F;
            this.lbl_codigoproducto.Width = 1.134F;
            // 
            // lbl_oem
            // 
            this.lbl_oem.Height = 0.2F;
            this.lbl_oem.Left = 5.6701F;
            this.lbl_oem.Name = "lbl_oem";
            this.lbl_oem.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_oem.Text = "OEM";
            this.lbl_oem.Top = 0.54F;
            this.lbl_oem.Width = 1.134F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.2F;
            this.lbl_descripcion.Left = 6.8041F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 0.54F;
            this.lbl_descripcion.Width = 2.4742F;
            // 
            // lbl_cantidad
            // 
            this.lbl_cantidad.Height = 0.2F;
            this.lbl_cantidad.Left = 9.2784F;
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_cantidad.Text = "Cantidad";
            this.lbl_cantidad.Top = 0.54F;
            this.lbl_cantidad.Width = 0.7216F;
            // 
            // lineEncabezado2
            // 
            this.lineEncabezado2.Height = 0F;
            this.lineEncabezado2.Left = 0F;
            this.lineEncabezado2.LineWeight = 1F;
            this.lineEncabezado2.Name = "lineEncabezado2";
            this.lineEncabezado2.Top = 0.76F;
            this.lineEncabezado2.Width = 10F;
            this.lineEncabezado2.X1 = 0F;
            this.lineEncabezado2.X2 = 10F;
            this.lineEncabezado2.Y1 = 0.76F;
            this.lineEncabezado2.Y2 = 0.76F;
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
            this.txt_proveedor.Width = 2.0619F;
            // 
            // txt_numeropedido
            // 
            this.txt_numeropedido.CanGrow = true;
            this.txt_numeropedido.DataField = "numeropedido";
            this.txt_numeropedido.Height = 0.18F;
            this.txt_numeropedido.Left = 2.0619F;
            this.txt_numeropedido.Name = "txt_numeropedido";
            this.txt_numeropedido.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_numeropedido.Text = "";
            this.txt_numeropedido.Top = 0F;
            this.txt_numeropedido.Width = 0.8247F;
            // 
            // txt_fecha
            // 
            this.txt_fecha.CanGrow = true;
            this.txt_fecha.DataField = "fecha";
            this.txt_fecha.Height = 0.18F;
            this.txt_fecha.Left = 2.8866F;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_fecha.Text = "";
            this.txt_fecha.Top = 0F;
            this.txt_fecha.Width = 0.8247F;
            // 
            // txt_estado
            // 
            this.txt_estado.CanGrow = true;
            this.txt_estado.DataField = "estado";
            this.txt_estado.Height = 0.18F;
            this.txt_estado.Left = 3.7113F;
            this.txt_estado.Name = "txt_estado";
            this.txt_estado.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_estado.Text = "";
            this.txt_estado.Top = 0F;
            this.txt_estado.Width = 0.8247F;
            // 
            // txt_codigoproducto
            // 
            this.txt_codigoproducto.CanGrow = true;
            this.txt_codigoproducto.DataField = "codigoproducto";
            this.txt_codigoproducto.Height = 0.18F;
            this.txt_codigoproducto.Left = 4.5361F;
            this.txt_codigoproducto.Name = "txt_codigoproducto";
            this.txt_codigoproducto.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_codigoproducto.Text = "";
            this.txt_codigoproducto.Top = 0F;
            this.txt_codigoproducto.Width = 1.134F;
            // 
            // txt_oem
            // 
            this.txt_oem.CanGrow = true;
            this.txt_oem.DataField = "oem";
            this.txt_oem.Height = 0.18F;
            this.txt_oem.Left = 5.6701F;
            this.txt_oem.Name = "txt_oem";
            this.txt_oem.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_oem.Text = "";
            this.txt_oem.Top = 0F;
            this.txt_oem.Width = 1.134F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.18F;
            this.txt_descripcion.Left = 6.8041F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 2.4742F;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.CanGrow = false;
            this.txt_cantidad.DataField = "cantidad";
            this.txt_cantidad.Height = 0.18F;
            this.txt_cantidad.Left = 9.2784F;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_cantidad.Text = "";
            this.txt_cantidad.Top = 0F;
            this.txt_cantidad.Width = 0.7216F;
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
            // txtTotal_cantidad
            // 
            this.txtTotal_cantidad.Height = 0.18F;
            this.txtTotal_cantidad.Left = 9.2784F;
            this.txtTotal_cantidad.Name = "txtTotal_cantidad";
            this.txtTotal_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_cantidad.Text = "";
            this.txtTotal_cantidad.Top = 0.05F;
            this.txtTotal_cantidad.Width = 0.7216F;
            // 
            // rptProductoTransito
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
            this.ReportStart += new System.EventHandler(this.rptProductoTransito_ReportStart);
        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEmpresa;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFechaImpresion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitulo;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_proveedor;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_numeropedido;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_fecha;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_estado;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_oem;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_proveedor;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_numeropedido;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_fecha;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_estado;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_oem;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_cantidad;
    }
}
