// Designer part of the report rptOrdenCompra: its page header, detail and report footer sections and their controls.
namespace Galnelin.Bodega.V2.OrdenCompra
{
    partial class rptOrdenCompra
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
            this.lblInfo5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInfo5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblInfo6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInfo6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblInfo7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInfo7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblInfo8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInfo8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblInfo9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInfo9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblInfo10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInfo10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineEncabezado1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lbl_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_oem = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_descripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cantidad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_preciounitario = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_descuento = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_total = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_oem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_cantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_preciounitario = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descuento = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_total = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_cantidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_total = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_impuesto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_orden = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblPie1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPie2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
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
            this.lblInfo5,
            this.txtInfo5,
            this.lblInfo6,
            this.txtInfo6,
            this.lblInfo7,
            this.txtInfo7,
            this.lblInfo8,
            this.txtInfo8,
            this.lblInfo9,
            this.txtInfo9,
            this.lblInfo10,
            this.txtInfo10,
            this.lineEncabezado1,
            this.lbl_codigoproducto,
            this.lbl_oem,
            this.lbl_descripcion,
            this.lbl_cantidad,
            this.lbl_preciounitario,
            this.lbl_descuento,
            this.lbl_total,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.96F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_codigoproducto,
            this.txt_oem,
            this.txt_descripcion,
            this.txt_cantidad,
            this.txt_preciounitario,
            this.txt_descuento,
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
            this.txtTotal_impuesto,
            this.txtTotal_orden,
            this.lblPie1,
            this.lblPie2,
            this.picFirma});
            this.reportFooter.Height = 1.3F;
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
            this.lblTitulo.Text = "ORDEN DE COMPRA";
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
            this.lblInfo1.Text = "Proveedor:";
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
            this.lblInfo3.Text = "Dirección:";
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
            // lblInfo4
            // 
            this.lblInfo4.Height = 0.18F;
            this.lblInfo4.Left = 3.75F;
            this.lblInfo4.Name = "lblInfo4";
            this.lblInfo4.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo4.Text = "Teléfono:";
            this.lblInfo4.Top = 0.92F;
            this.lblInfo4.Width = 1.1F;
            // 
            // txtInfo4
            // 
            this.txtInfo4.Height = 0.18F;
            this.txtInfo4.Left = 4.85F;
            this.txtInfo4.Name = "txtInfo4";
            this.txtInfo4.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo4.Text = "";
            this.txtInfo4.Top = 0.92F;
            this.txtInfo4.Width = 2.6F;
            // 
            // lblInfo5
            // 
            this.lblInfo5.Height = 0.18F;
            this.lblInfo5.Left = 0F;
            this.lblInfo5.Name = "lblInfo5";
            this.lblInfo5.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo5.Text = "Pedido:";
            this.lblInfo5.Top = 1.1F;
            this.lblInfo5.Width = 1.1F;
            // 
            // txtInfo5
            // 
            this.txtInfo5.Height = 0.18F;
            this.txtInfo5.Left = 1.1F;
            this.txtInfo5.Name = "txtInfo5";
            this.txtInfo5.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo5.Text = "";
            this.txtInfo5.Top = 1.1F;
            this.txtInfo5.Width = 2.6F;
            // 
            // lblInfo6
            // 
            this.lblInfo6.Height = 0.18F;
            this.lblInfo6.Left = 3.75F;
            this.lblInfo6.Name = "lblInfo6";
            this.lblInfo6.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo6.Text = "Moneda:";
            this.lblInfo6.Top = 1.1F;
            this.lblInfo6.Width = 1.1F;
            // 
            // txtInfo6
            // 
            this.txtInfo6.Height = 0.18F;
            this.txtInfo6.Left = 4.85F;
            this.txtInfo6.Name = "txtInfo6";
            this.txtInfo6.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo6.Text = "";
            this.txtInfo6.Top = 1.1F;
            this.txtInfo6.Width = 2.6F;
            // 
            // lblInfo7
            // 
            this.lblInfo7.Height = 0.18F;
            this.lblInfo7.Left = 0F;
            this.lblInfo7.Name = "lblInfo7";
            this.lblInfo7.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo7.Text = "Cond. de pago:";
            this.lblInfo7.Top = 1.28F;
            this.lblInfo7.Width = 1.1F;
            // 
            // txtInfo7
            // 
            this.txtInfo7.Height = 0.18F;
            this.txtInfo7.Left = 1.1F;
            this.txtInfo7.Name = "txtInfo7";
            this.txtInfo7.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo7.Text = "";
            this.txtInfo7.Top = 1.28F;
            this.txtInfo7.Width = 2.6F;
            // 
            // lblInfo8
            // 
            this.lblInfo8.Height = 0.18F;
            this.lblInfo8.Left = 3.75F;
            this.lblInfo8.Name = "lblInfo8";
            this.lblInfo8.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo8.Text = "Días plazo:";
            this.lblInfo8.Top = 1.28F;
            this.lblInfo8.Width = 1.1F;
            // 
            // txtInfo8
            // 
            this.txtInfo8.Height = 0.18F;
            this.txtInfo8.Left = 4.85F;
            this.txtInfo8.Name = "txtInfo8";
            this.txtInfo8.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo8.Text = "";
            this.txtInfo8.Top = 1.28F;
            this.txtInfo8.Width = 2.6F;
            // 
            // lblInfo9
            // 
            this.lblInfo9.Height = 0.18F;
            this.lblInfo9.Left = 0F;
            this.lblInfo9.Name = "lblInfo9";
            this.lblInfo9.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo9.Text = "Entregar en:";
            this.lblInfo9.Top = 1.46F;
            this.lblInfo9.Width = 1.1F;
            // 
            // txtInfo9
            // 
            this.txtInfo9.Height = 0.18F;
            this.txtInfo9.Left = 1.1F;
            this.txtInfo9.Name = "txtInfo9";
            this.txtInfo9.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo9.Text = "";
            this.txtInfo9.Top = 1.46F;
            this.txtInfo9.Width = 2.6F;
            // 
            // lblInfo10
            // 
            this.lblInfo10.Height = 0.18F;
            this.lblInfo10.Left = 3.75F;
            this.lblInfo10.Name = "lblInfo10";
            this.lblInfo10.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo10.Text = "Observaciones:";
            this.lblInfo10.Top = 1.46F;
            this.lblInfo10.Width = 1.1F;
            // 
            // txtInfo10
            // 
            this.txtInfo10.Height = 0.18F;
            this.txtInfo10.Left = 4.85F;
            this.txtInfo10.Name = "txtInfo10";
            this.txtInfo10.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo10.Text = "";
            this.txtInfo10.Top = 1.46F;
            this.txtInfo10.Width = 2.6F;
            // 
            // lineEncabezado1
            // 
            this.lineEncabezado1.Height = 0F;
            this.lineEncabezado1.Left = 0F;
            this.lineEncabezado1.LineWeight = 1F;
            this.lineEncabezado1.Name = "lineEncabezado1";
            this.lineEncabezado1.Top = 1.68F;
            this.lineEncabezado1.Width = 7.5F;
            this.lineEncabezado1.X1 = 0F;
            this.lineEncabezado1.X2 = 7.5F;
            this.lineEncabezado1.Y1 = 1.68F;
            this.lineEncabezado1.Y2 = 1.68F;
            // 
            // lbl_codigoproducto
            // 
            this.lbl_codigoproducto.Height = 0.2F;
            this.lbl_codigoproducto.Left = 0F;
            this.lbl_codigoproducto.Name = "lbl_codigoproducto";
            this.lbl_codigoproducto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_codigoproducto.Text = "Código";
            this.lbl_codigoproducto.Top = 1.7F;
            this.lbl_codigoproducto.Width = 1.0714F;
            // 
            // lbl_oem
            // 
            this.lbl_oem.Height = 0.2F;
            this.lbl_oem.Left = 1.0714F;
            this.lbl_oem.Name = "lbl_oem";
            this.lbl_oem.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_oem.Text = "OEM";
            this.lbl_oem.Top = 1.7F;
            this.lbl_oem.Width = 1.0714F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.2F;
            this.lbl_descripcion.Left = 2.1429F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 1.7F;
            this.lbl_descripcion.Width = 2.5325F;
            // 
            // lbl_cantidad
            // 
            this.lbl_cantidad.Height = 0.2F;
            this.lbl_cantidad.Left = 4.6753F;
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_cantidad.Text = "Cant.";
            this.lbl_cantidad.Top = 1.7F;
            this.lbl_cantidad.Width = 0.5844F;
            // 
            // lbl_preciounitario
            // 
            this.lbl_preciounitario.Height = 0.2F;
            this.lbl_preciounitario.Left = 5.2597F;
            this.lbl_preciounitario.Name = "lbl_preciounitario";
            this.lbl_preciounitario.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_preciounitario.Text = "Precio";
            this.lbl_preciounitario.Top = 1.7F;
            this.lbl_preciounitario.Width = 0.7792F;
            // 
            // lbl_descuento
            // 
            this.lbl_descuento.Height = 0.2F;
            this.lbl_descuento.Left = 6.039F;
            this.lbl_descuento.Name = "lbl_descuento";
            this.lbl_descuento.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_descuento.Text = "Desc.";
            this.lbl_descuento.Top = 1.7F;
            this.lbl_descuento.Width = 0.5844F;
            // 
            // lbl_total
            // 
            this.lbl_total.Height = 0.2F;
            this.lbl_total.Left = 6.6234F;
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_total.Text = "Total";
            this.lbl_total.Top = 1.7F;
            this.lbl_total.Width = 0.8766F;
            // 
            // lineEncabezado2
            // 
            this.lineEncabezado2.Height = 0F;
            this.lineEncabezado2.Left = 0F;
            this.lineEncabezado2.LineWeight = 1F;
            this.lineEncabezado2.Name = "lineEncabezado2";
            this.lineEncabezado2.Top = 1.92F;
            this.lineEncabezado2.Width = 7.5F;
            this.lineEncabezado2.X1 = 0F;
            this.lineEncabezado2.X2 = 7.5F;
            this.lineEncabezado2.Y1 = 1.92F;
            this.lineEncabezado2.Y2 = 1.92F;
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
            this.txt_codigoproducto.Width = 1.0714F;
            // 
            // txt_oem
            // 
            this.txt_oem.CanGrow = true;
            this.txt_oem.DataField = "oem";
            this.txt_oem.Height = 0.18F;
            this.txt_oem.Left = 1.0714F;
            this.txt_oem.Name = "txt_oem";
            this.txt_oem.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_oem.Text = "";
            this.txt_oem.Top = 0F;
            this.txt_oem.Width = 1.0714F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.18F;
            this.txt_descripcion.Left = 2.1429F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 2.5325F;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.CanGrow = false;
            this.txt_cantidad.DataField = "cantidad";
            this.txt_cantidad.Height = 0.18F;
            this.txt_cantidad.Left = 4.6753F;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_cantidad.Text = "";
            this.txt_cantidad.Top = 0F;
            this.txt_cantidad.Width = 0.5844F;
            // 
            // txt_preciounitario
            // 
            this.txt_preciounitario.CanGrow = false;
            this.txt_preciounitario.DataField = "preciounitario";
            this.txt_preciounitario.Height = 0.18F;
            this.txt_preciounitario.Left = 5.2597F;
            this.txt_preciounitario.Name = "txt_preciounitario";
            this.txt_preciounitario.OutputFormat = "N2";
            this.txt_preciounitario.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_preciounitario.Text = "";
            this.txt_preciounitario.Top = 0F;
            this.txt_preciounitario.Width = 0.7792F;
            // 
            // txt_descuento
            // 
            this.txt_descuento.CanGrow = false;
            this.txt_descuento.DataField = "descuento";
            this.txt_descuento.Height = 0.18F;
            this.txt_descuento.Left = 6.039F;
            this.txt_descuento.Name = "txt_descuento";
            this.txt_descuento.OutputFormat = "N2";
            this.txt_descuento.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_descuento.Text = "";
            this.txt_descuento.Top = 0F;
            this.txt_descuento.Width = 0.5844F;
            // 
            // txt_total
            // 
            this.txt_total.CanGrow = false;
            this.txt_total.DataField = "total";
            this.txt_total.Height = 0.18F;
            this.txt_total.Left = 6.6234F;
            this.txt_total.Name = "txt_total";
            this.txt_total.OutputFormat = "N2";
            this.txt_total.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_total.Text = "";
            this.txt_total.Top = 0F;
            this.txt_total.Width = 0.8766F;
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
            this.txtTotal_cantidad.Left = 4.6753F;
            this.txtTotal_cantidad.Name = "txtTotal_cantidad";
            this.txtTotal_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_cantidad.Text = "";
            this.txtTotal_cantidad.Top = 0.05F;
            this.txtTotal_cantidad.Width = 0.5844F;
            // 
            // txtTotal_total
            // 
            this.txtTotal_total.Height = 0.18F;
            this.txtTotal_total.Left = 6.6234F;
            this.txtTotal_total.Name = "txtTotal_total";
            this.txtTotal_total.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_total.Text = "";
            this.txtTotal_total.Top = 0.05F;
            this.txtTotal_total.Width = 0.8766F;
            // 
            // txtTotal_impuesto
            // 
            this.txtTotal_impuesto.Height = 0.18F;
            this.txtTotal_impuesto.Left = 6F;
            this.txtTotal_impuesto.Name = "txtTotal_impuesto";
            this.txtTotal_impuesto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_impuesto.Text = "";
            this.txtTotal_impuesto.Top = 0.23F;
            this.txtTotal_impuesto.Width = 1.5F;
            // 
            // txtTotal_orden
            // 
            this.txtTotal_orden.Height = 0.18F;
            this.txtTotal_orden.Left = 6F;
            this.txtTotal_orden.Name = "txtTotal_orden";
            this.txtTotal_orden.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_orden.Text = "";
            this.txtTotal_orden.Top = 0.41F;
            this.txtTotal_orden.Width = 1.5F;
            // 
            // lblPie1
            // 
            this.lblPie1.Height = 0.2F;
            this.lblPie1.Left = 0F;
            this.lblPie1.Name = "lblPie1";
            this.lblPie1.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.lblPie1.Text = "Elaborado por:";
            this.lblPie1.Top = 0.45F;
            this.lblPie1.Width = 3.2F;
            // 
            // lblPie2
            // 
            this.lblPie2.Height = 0.2F;
            this.lblPie2.Left = 4F;
            this.lblPie2.Name = "lblPie2";
            this.lblPie2.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.lblPie2.Text = "Firma: ______________________";
            this.lblPie2.Top = 1.05F;
            this.lblPie2.Width = 3F;
            // 
            // picFirma
            // 
            this.picFirma.Height = 0.65F;
            this.picFirma.Left = 4F;
            this.picFirma.Name = "picFirma";
            this.picFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picFirma.Top = 0.35F;
            this.picFirma.Width = 2F;
            // 
            // rptOrdenCompra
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
            this.ReportStart += new System.EventHandler(this.rptOrdenCompra_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInfo5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInfo5;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInfo6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInfo6;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInfo7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInfo7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInfo8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInfo8;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInfo9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInfo9;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInfo10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInfo10;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_oem;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_preciounitario;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descuento;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_total;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_oem;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_preciounitario;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descuento;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_total;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_total;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_impuesto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_orden;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPie1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPie2;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picFirma;
    }
}
