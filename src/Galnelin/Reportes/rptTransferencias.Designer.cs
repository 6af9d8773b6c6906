// Designer part of the report rptTransferencias: its page header, detail and report footer sections and their controls.
namespace Galnelin.Reportes
{
    partial class rptTransferencias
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
            this.lblCopia = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            this.lblInfo11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInfo11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineEncabezado1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lbl_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_oem = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_descripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_marca = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_cantidad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_costo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_total = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_oem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_marca = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.lblCopia,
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
            this.lblInfo11,
            this.txtInfo11,
            this.lineEncabezado1,
            this.lbl_codigoproducto,
            this.lbl_oem,
            this.lbl_descripcion,
            this.lbl_marca,
            this.lbl_cantidad,
            this.lbl_costo,
            this.lbl_total,
            this.lineEncabezado2});
            this.pageHeader.Height = 2.14F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_codigoproducto,
            this.txt_oem,
            this.txt_descripcion,
            this.txt_marca,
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
            // lblCopia
            // 
            this.lblCopia.Height = 0.2F;
            this.lblCopia.Left = 2.5F;
            this.lblCopia.Name = "lblCopia";
            this.lblCopia.Style = "font-family: Arial; font-size: 10pt; font-weight: bold; text-align: center";
            this.lblCopia.Text = "";
            this.lblCopia.Top = 0F;
            this.lblCopia.Width = 2.5F;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Height = 0.3F;
            this.lblTitulo.Left = 0F;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Style = "font-family: Arial; font-size: 14pt; font-weight: bold; text-align: center";
            this.lblTitulo.Text = "TRANSFERENCIA DE MERCADERÍA";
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
            this.lblInfo1.Text = "Origen:";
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
            this.lblInfo2.Text = "Destino:";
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
            this.lblInfo3.Text = "Fecha:";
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
            this.lblInfo4.Text = "Requisición:";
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
            this.lblInfo5.Text = "RTN:";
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
            this.lblInfo6.Text = "Piso:";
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
            this.lblInfo7.Text = "Dirección:";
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
            this.lblInfo8.Text = "No. Documento:";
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
            this.lblInfo9.Text = "CAI:";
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
            this.lblInfo10.Text = "Fecha Límite:";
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
            // lblInfo11
            // 
            this.lblInfo11.Height = 0.18F;
            this.lblInfo11.Left = 0F;
            this.lblInfo11.Name = "lblInfo11";
            this.lblInfo11.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lblInfo11.Text = "Rango Autorizado:";
            this.lblInfo11.Top = 1.64F;
            this.lblInfo11.Width = 1.1F;
            // 
            // txtInfo11
            // 
            this.txtInfo11.Height = 0.18F;
            this.txtInfo11.Left = 1.1F;
            this.txtInfo11.Name = "txtInfo11";
            this.txtInfo11.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txtInfo11.Text = "";
            this.txtInfo11.Top = 1.64F;
            this.txtInfo11.Width = 2.6F;
            // 
            // lineEncabezado1
            // 
            this.lineEncabezado1.Height = 0F;
            this.lineEncabezado1.Left = 0F;
            this.lineEncabezado1.LineWeight = 1F;
            this.lineEncabezado1.Name = "lineEncabezado1";
            this.lineEncabezado1.Top = 1.86F;
            this.lineEncabezado1.Width = 7.5F;
            this.lineEncabezado1.X1 = 0F;
            this.lineEncabezado1.X2 = 7.5F;
            this.lineEncabezado1.Y1 = 1.86F;
            this.lineEncabezado1.Y2 = 1.86F;
            // 
            // lbl_codigoproducto
            // 
            this.lbl_codigoproducto.Height = 0.2F;
            this.lbl_codigoproducto.Left = 0F;
            this.lbl_codigoproducto.Name = "lbl_codigoproducto";
            this.lbl_codigoproducto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_codigoproducto.Text = "Código";
            this.lbl_codigoproducto.Top = 1.88F;
            this.lbl_codigoproducto.Width = 1.0714F;
            // 
            // lbl_oem
            // 
            this.lbl_oem.Height = 0.2F;
            this.lbl_oem.Left = 1.0714F;
            this.lbl_oem.Name = "lbl_oem";
            this.lbl_oem.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_oem.Text = "OEM";
            this.lbl_oem.Top = 1.88F;
            this.lbl_oem.Width = 0.974F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.2F;
            this.lbl_descripcion.Left = 2.0455F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 1.88F;
            this.lbl_descripcion.Width = 2.4351F;
            // 
            // lbl_marca
            // 
            this.lbl_marca.Height = 0.2F;
            this.lbl_marca.Left = 4.4805F;
            this.lbl_marca.Name = "lbl_marca";
            this.lbl_marca.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_marca.Text = "Marca";
            this.lbl_marca.Top = 1.88F;
            this.lbl_marca.Width = 0.7792F;
            // 
            // lbl_cantidad
            // 
            this.lbl_cantidad.Height = 0.2F;
            this.lbl_cantidad.Left = 5.2597F;
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_cantidad.Text = "Cant.";
            this.lbl_cantidad.Top = 1.88F;
            this.lbl_cantidad.Width = 0.5844F;
            // 
            // lbl_costo
            // 
            this.lbl_costo.Height = 0.2F;
            this.lbl_costo.Left = 5.8442F;
            this.lbl_costo.Name = "lbl_costo";
            this.lbl_costo.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_costo.Text = "Costo";
            this.lbl_costo.Top = 1.88F;
            this.lbl_costo.Width = 0.7792F;
            // 
            // lbl_total
            // 
            this.lbl_total.Height = 0.2F;
            this.lbl_total.Left = 6.6234F;
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_total.Text = "Total";
            this.lbl_total.Top = 1.88F;
            this.lbl_total.Width = 0.8766F;
            // 
            // lineEncabezado2
            // 
            this.lineEncabezado2.Height = 0F;
            this.lineEncabezado2.Left = 0F;
            this.lineEncabezado2.LineWeight = 1F;
            this.lineEncabezado2.Name = "lineEncabezado2";
            this.lineEncabezado2.Top = 2.1F;
            this.lineEncabezado2.Width = 7.5F;
            this.lineEncabezado2.X1 = 0F;
            this.lineEncabezado2.X2 = 7.5F;
            this.lineEncabezado2.Y1 = 2.1F;
            this.lineEncabezado2.Y2 = 2.1F;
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
            this.txt_oem.Width = 0.974F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.18F;
            this.txt_descripcion.Left = 2.0455F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 2.4351F;
            // 
            // txt_marca
            // 
            this.txt_marca.CanGrow = true;
            this.txt_marca.DataField = "marca";
            this.txt_marca.Height = 0.18F;
            this.txt_marca.Left = 4.4805F;
            this.txt_marca.Name = "txt_marca";
            this.txt_marca.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_marca.Text = "";
            this.txt_marca.Top = 0F;
            this.txt_marca.Width = 0.7792F;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.CanGrow = false;
            this.txt_cantidad.DataField = "cantidad";
            this.txt_cantidad.Height = 0.18F;
            this.txt_cantidad.Left = 5.2597F;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_cantidad.Text = "";
            this.txt_cantidad.Top = 0F;
            this.txt_cantidad.Width = 0.5844F;
            // 
            // txt_costo
            // 
            this.txt_costo.CanGrow = false;
            this.txt_costo.DataField = "costo";
            this.txt_costo.Height = 0.18F;
            this.txt_costo.Left = 5.8442F;
            this.txt_costo.Name = "txt_costo";
            this.txt_costo.OutputFormat = "N2";
            this.txt_costo.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_costo.Text = "";
            this.txt_costo.Top = 0F;
            this.txt_costo.Width = 0.7792F;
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
            this.txtTotal_cantidad.Left = 5.2597F;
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
            // lblPie1
            // 
            this.lblPie1.Height = 0.2F;
            this.lblPie1.Left = 0F;
            this.lblPie1.Name = "lblPie1";
            this.lblPie1.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.lblPie1.Text = "Despachado por: ______________________";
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
            // rptTransferencias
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
            this.ReportStart += new System.EventHandler(this.rptTransferencias_ReportStart);
        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEmpresa;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFechaImpresion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCopia;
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lblInfo11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInfo11;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_oem;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_marca;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_cantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_costo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_total;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_oem;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_marca;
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
