// Designer part of the report rptResurtidoProducto: its page header, detail and report footer sections and their controls.
namespace Galnelin.Reportes
{
    partial class rptResurtidoProducto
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
            this.lbl_piso = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_descripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_ubicacion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cantidadinventario = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_inventario_mayoreo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cantidad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_piso = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_ubicacion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_cantidadinventario = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_inventario_mayoreo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.txtSubtitulo,
            this.lineEncabezado1,
            this.lbl_piso,
            this.lbl_codigoproducto,
            this.lbl_descripcion,
            this.lbl_ubicacion,
            this.lbl_cantidadinventario,
            this.lbl_inventario_mayoreo,
            this.lbl_cantidad,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.02F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_piso,
            this.txt_codigoproducto,
            this.txt_descripcion,
            this.txt_ubicacion,
            this.txt_cantidadinventario,
            this.txt_inventario_mayoreo,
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
            this.lblTitulo.Text = "RESURTIDO DE PRODUCTO";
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
            // lbl_piso
            // 
            this.lbl_piso.Height = 0.2F;
            this.lbl_piso.Left = 0F;
            this.lbl_piso.Name = "lbl_piso";
            this.lbl_piso.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_piso.Text = "Piso";
            this.lbl_piso.Top = 0.76F;
            this.lbl_piso.Width = 0.5747F;
            // 
            // lbl_codigoproducto
            // 
            this.lbl_codigoproducto.Height = 0.2F;
            this.lbl_codigoproducto.Left = 0.5747F;
            this.lbl_codigoproducto.Name = "lbl_codigoproducto";
            this.lbl_codigoproducto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_codigoproducto.Text = "Código";
            this.lbl_codigoproducto.Top = 0.76F;
            this.lbl_codigoproducto.Width = 1.3793F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.2F;
            this.lbl_descripcion.Left = 1.954F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 0.76F;
            this.lbl_descripcion.Width = 3.908F;
            // 
            // lbl_ubicacion
            // 
            this.lbl_ubicacion.Height = 0.2F;
            this.lbl_ubicacion.Left = 5.8621F;
            this.lbl_ubicacion.Name = "lbl_ubicacion";
            this.lbl_ubicacion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_ubicacion.Text = "Ubicación";
            this.lbl_ubicacion.Top = 0.76F;
            this.lbl_ubicacion.Width = 1.1494F;
            // 
            // lbl_cantidadinventario
            // 
            this.lbl_cantidadinventario.Height = 0.2F;
            this.lbl_cantidadinventario.Left = 7.0115F;
            this.lbl_cantidadinventario.Name = "lbl_cantidadinventario";
            this.lbl_cantidadinventario.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_cantidadinventario.Text = "Existencia";
            this.lbl_cantidadinventario.Top = 0.76F;
            this.lbl_cantidadinventario.Width = 0.9195F;
            // 
            // lbl_inventario_mayoreo
            // 
            this.lbl_inventario_mayoreo.Height = 0.2F;
            this.lbl_inventario_mayoreo.Left = 7.931F;
            this.lbl_inventario_mayoreo.Name = "lbl_inventario_mayoreo";
            this.lbl_inventario_mayoreo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_inventario_mayoreo.Text = "Inv. Bodega 80";
            this.lbl_inventario_mayoreo.Top = 0.76F;
            this.lbl_inventario_mayoreo.Width = 1.1494F;
            // 
            // lbl_cantidad
            // 
            this.lbl_cantidad.Height = 0.2F;
            this.lbl_cantidad.Left = 9.0805F;
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_cantidad.Text = "A Resurtir";
            this.lbl_cantidad.Top = 0.76F;
            this.lbl_cantidad.Width = 0.9195F;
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
            // txt_piso
            // 
            this.txt_piso.CanGrow = false;
            this.txt_piso.DataField = "piso";
            this.txt_piso.Height = 0.18F;
            this.txt_piso.Left = 0F;
            this.txt_piso.Name = "txt_piso";
            this.txt_piso.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_piso.Text = "";
            this.txt_piso.Top = 0F;
            this.txt_piso.Width = 0.5747F;
            // 
            // txt_codigoproducto
            // 
            this.txt_codigoproducto.CanGrow = true;
            this.txt_codigoproducto.DataField = "codigoproducto";
            this.txt_codigoproducto.Height = 0.18F;
            this.txt_codigoproducto.Left = 0.5747F;
            this.txt_codigoproducto.Name = "txt_codigoproducto";
            this.txt_codigoproducto.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_codigoproducto.Text = "";
            this.txt_codigoproducto.Top = 0F;
            this.txt_codigoproducto.Width = 1.3793F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.18F;
            this.txt_descripcion.Left = 1.954F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 3.908F;
            // 
            // txt_ubicacion
            // 
            this.txt_ubicacion.CanGrow = true;
            this.txt_ubicacion.DataField = "ubicacion";
            this.txt_ubicacion.Height = 0.18F;
            this.txt_ubicacion.Left = 5.8621F;
            this.txt_ubicacion.Name = "txt_ubicacion";
            this.txt_ubicacion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_ubicacion.Text = "";
            this.txt_ubicacion.Top = 0F;
            this.txt_ubicacion.Width = 1.1494F;
            // 
            // txt_cantidadinventario
            // 
            this.txt_cantidadinventario.CanGrow = false;
            this.txt_cantidadinventario.DataField = "cantidadinventario";
            this.txt_cantidadinventario.Height = 0.18F;
            this.txt_cantidadinventario.Left = 7.0115F;
            this.txt_cantidadinventario.Name = "txt_cantidadinventario";
            this.txt_cantidadinventario.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_cantidadinventario.Text = "";
            this.txt_cantidadinventario.Top = 0F;
            this.txt_cantidadinventario.Width = 0.9195F;
            // 
            // txt_inventario_mayoreo
            // 
            this.txt_inventario_mayoreo.CanGrow = false;
            this.txt_inventario_mayoreo.DataField = "inventario_mayoreo";
            this.txt_inventario_mayoreo.Height = 0.18F;
            this.txt_inventario_mayoreo.Left = 7.931F;
            this.txt_inventario_mayoreo.Name = "txt_inventario_mayoreo";
            this.txt_inventario_mayoreo.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_inventario_mayoreo.Text = "";
            this.txt_inventario_mayoreo.Top = 0F;
            this.txt_inventario_mayoreo.Width = 1.1494F;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.CanGrow = false;
            this.txt_cantidad.DataField = "cantidad";
            this.txt_cantidad.Height = 0.18F;
            this.txt_cantidad.Left = 9.0805F;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_cantidad.Text = "";
            this.txt_cantidad.Top = 0F;
            this.txt_cantidad.Width = 0.9195F;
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
            this.txtTotal_cantidad.Left = 9.0805F;
            this.txtTotal_cantidad.Name = "txtTotal_cantidad";
            this.txtTotal_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_cantidad.Text = "";
            this.txtTotal_cantidad.Top = 0.05F;
            this.txtTotal_cantidad.Width = 0.9195F;
            // 
            // rptResurtidoProducto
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
            this.ReportStart += new System.EventHandler(this.rptResurtidoProducto_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_piso;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_ubicacion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cantidadinventario;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_inventario_mayoreo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_piso;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_ubicacion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cantidadinventario;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_inventario_mayoreo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_cantidad;
    }
}
