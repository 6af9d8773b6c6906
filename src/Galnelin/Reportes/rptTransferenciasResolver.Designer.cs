// Designer part of the report rptTransferenciasResolver: its page header, detail and report footer sections and their controls.
namespace Galnelin.Reportes
{
    partial class rptTransferenciasResolver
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
            this.lbl_numerotransferencia = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_fecha = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_origen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_descripcion = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_transferido = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_recibido = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_diferencia = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lineEncabezado2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt_numerotransferencia = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_fecha = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_origen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_codigoproducto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_descripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_transferido = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_recibido = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt_diferencia = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineTotales = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblRegistros = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRegistros = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_transferido = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_recibido = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotal_diferencia = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblEmpresa,
            this.txtFechaImpresion,
            this.lblTitulo,
            this.txtSubtitulo,
            this.lineEncabezado1,
            this.lbl_numerotransferencia,
            this.lbl_fecha,
            this.lbl_origen,
            this.lbl_codigoproducto,
            this.lbl_descripcion,
            this.lbl_transferido,
            this.lbl_recibido,
            this.lbl_diferencia,
            this.lineEncabezado2});
            this.pageHeader.Height = 1.02F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_numerotransferencia,
            this.txt_fecha,
            this.txt_origen,
            this.txt_codigoproducto,
            this.txt_descripcion,
            this.txt_transferido,
            this.txt_recibido,
            this.txt_diferencia});
            this.detail.Height = 0.18F;
            this.detail.Name = "detail";
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineTotales,
            this.lblRegistros,
            this.txtRegistros,
            this.txtTotal_transferido,
            this.txtTotal_recibido,
            this.txtTotal_diferencia});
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
            this.lblTitulo.Text = "TRANSFERENCIAS POR RESOLVER";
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
            // lbl_numerotransferencia
            // 
            this.lbl_numerotransferencia.Height = 0.2F;
            this.lbl_numerotransferencia.Left = 0F;
            this.lbl_numerotransferencia.Name = "lbl_numerotransferencia";
            this.lbl_numerotransferencia.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_numerotransferencia.Text = "Transf.";
            this.lbl_numerotransferencia.Top = 0.76F;
            this.lbl_numerotransferencia.Width = 0.8219F;
            // 
            // lbl_fecha
            // 
            this.lbl_fecha.Height = 0.2F;
            this.lbl_fecha.Left = 0.8219F;
            this.lbl_fecha.Name = "lbl_fecha";
            this.lbl_fecha.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_fecha.Text = "Fecha";
            this.lbl_fecha.Top = 0.76F;
            this.lbl_fecha.Width = 0.8219F;
            // 
            // lbl_origen
            // 
            this.lbl_origen.Height = 0.2F;
            this.lbl_origen.Left = 1.6438F;
            this.lbl_origen.Name = "lbl_origen";
            this.lbl_origen.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_origen.Text = "Origen";
            this.lbl_origen.Top = 0.76F;
            this.lbl_origen.Width = 0.5137F;
            // 
            // lbl_codigoproducto
            // 
            this.lbl_codigoproducto.Height = 0.2F;
            this.lbl_codigoproducto.Left = 2.1575F;
            this.lbl_codigoproducto.Name = "lbl_codigoproducto";
            this.lbl_codigoproducto.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_codigoproducto.Text = "Código";
            this.lbl_codigoproducto.Top = 0.76F;
            this.lbl_codigoproducto.Width = 1.1301F;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.Height = 0.2F;
            this.lbl_descripcion.Left = 3.2877F;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left";
            this.lbl_descripcion.Text = "Descripción";
            this.lbl_descripcion.Top = 0.76F;
            this.lbl_descripcion.Width = 2.363F;
            // 
            // lbl_transferido
            // 
            this.lbl_transferido.Height = 0.2F;
            this.lbl_transferido.Left = 5.6507F;
            this.lbl_transferido.Name = "lbl_transferido";
            this.lbl_transferido.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_transferido.Text = "Transf.";
            this.lbl_transferido.Top = 0.76F;
            this.lbl_transferido.Width = 0.6164F;
            // 
            // lbl_recibido
            // 
            this.lbl_recibido.Height = 0.2F;
            this.lbl_recibido.Left = 6.2671F;
            this.lbl_recibido.Name = "lbl_recibido";
            this.lbl_recibido.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_recibido.Text = "Recibido";
            this.lbl_recibido.Top = 0.76F;
            this.lbl_recibido.Width = 0.6164F;
            // 
            // lbl_diferencia
            // 
            this.lbl_diferencia.Height = 0.2F;
            this.lbl_diferencia.Left = 6.8836F;
            this.lbl_diferencia.Name = "lbl_diferencia";
            this.lbl_diferencia.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.lbl_diferencia.Text = "Dif.";
            this.lbl_diferencia.Top = 0.76F;
            this.lbl_diferencia.Width = 0.6164F;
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
            // txt_numerotransferencia
            // 
            this.txt_numerotransferencia.CanGrow = true;
            this.txt_numerotransferencia.DataField = "numerotransferencia";
            this.txt_numerotransferencia.Height = 0.18F;
            this.txt_numerotransferencia.Left = 0F;
            this.txt_numerotransferencia.Name = "txt_numerotransferencia";
            this.txt_numerotransferencia.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_numerotransferencia.Text = "";
            this.txt_numerotransferencia.Top = 0F;
            this.txt_numerotransferencia.Width = 0.8219F;
            // 
            // txt_fecha
            // 
            this.txt_fecha.CanGrow = true;
            this.txt_fecha.DataField = "fecha";
            this.txt_fecha.Height = 0.18F;
            this.txt_fecha.Left = 0.8219F;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_fecha.Text = "";
            this.txt_fecha.Top = 0F;
            this.txt_fecha.Width = 0.8219F;
            // 
            // txt_origen
            // 
            this.txt_origen.CanGrow = true;
            this.txt_origen.DataField = "origen";
            this.txt_origen.Height = 0.18F;
            this.txt_origen.Left = 1.6438F;
            this.txt_origen.Name = "txt_origen";
            this.txt_origen.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_origen.Text = "";
            this.txt_origen.Top = 0F;
            this.txt_origen.Width = 0.5137F;
            // 
            // txt_codigoproducto
            // 
            this.txt_codigoproducto.CanGrow = true;
            this.txt_codigoproducto.DataField = "codigoproducto";
            this.txt_codigoproducto.Height = 0.18F;
            this.txt_codigoproducto.Left = 2.1575F;
            this.txt_codigoproducto.Name = "txt_codigoproducto";
            this.txt_codigoproducto.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_codigoproducto.Text = "";
            this.txt_codigoproducto.Top = 0F;
            this.txt_codigoproducto.Width = 1.1301F;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CanGrow = true;
            this.txt_descripcion.DataField = "descripcion";
            this.txt_descripcion.Height = 0.18F;
            this.txt_descripcion.Left = 3.2877F;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Style = "font-family: Arial; font-size: 8pt; text-align: left";
            this.txt_descripcion.Text = "";
            this.txt_descripcion.Top = 0F;
            this.txt_descripcion.Width = 2.363F;
            // 
            // txt_transferido
            // 
            this.txt_transferido.CanGrow = false;
            this.txt_transferido.DataField = "transferido";
            this.txt_transferido.Height = 0.18F;
            this.txt_transferido.Left = 5.6507F;
            this.txt_transferido.Name = "txt_transferido";
            this.txt_transferido.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_transferido.Text = "";
            this.txt_transferido.Top = 0F;
            this.txt_transferido.Width = 0.6164F;
            // 
            // txt_recibido
            // 
            this.txt_recibido.CanGrow = false;
            this.txt_recibido.DataField = "recibido";
            this.txt_recibido.Height = 0.18F;
            this.txt_recibido.Left = 6.2671F;
            this.txt_recibido.Name = "txt_recibido";
            this.txt_recibido.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_recibido.Text = "";
            this.txt_recibido.Top = 0F;
            this.txt_recibido.Width = 0.6164F;
            // 
            // txt_diferencia
            // 
            this.txt_diferencia.CanGrow = false;
            this.txt_diferencia.DataField = "diferencia";
            this.txt_diferencia.Height = 0.18F;
            this.txt_diferencia.Left = 6.8836F;
            this.txt_diferencia.Name = "txt_diferencia";
            this.txt_diferencia.Style = "font-family: Arial; font-size: 8pt; text-align: right";
            this.txt_diferencia.Text = "";
            this.txt_diferencia.Top = 0F;
            this.txt_diferencia.Width = 0.6164F;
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
            // txtTotal_transferido
            // 
            this.txtTotal_transferido.Height = 0.18F;
            this.txtTotal_transferido.Left = 5.6507F;
            this.txtTotal_transferido.Name = "txtTotal_transferido";
            this.txtTotal_transferido.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_transferido.Text = "";
            this.txtTotal_transferido.Top = 0.05F;
            this.txtTotal_transferido.Width = 0.6164F;
            // 
            // txtTotal_recibido
            // 
            this.txtTotal_recibido.Height = 0.18F;
            this.txtTotal_recibido.Left = 6.2671F;
            this.txtTotal_recibido.Name = "txtTotal_recibido";
            this.txtTotal_recibido.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_recibido.Text = "";
            this.txtTotal_recibido.Top = 0.05F;
            this.txtTotal_recibido.Width = 0.6164F;
            // 
            // txtTotal_diferencia
            // 
            this.txtTotal_diferencia.Height = 0.18F;
            this.txtTotal_diferencia.Left = 6.8836F;
            this.txtTotal_diferencia.Name = "txtTotal_diferencia";
            this.txtTotal_diferencia.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: right";
            this.txtTotal_diferencia.Text = "";
            this.txtTotal_diferencia.Top = 0.05F;
            this.txtTotal_diferencia.Width = 0.6164F;
            // 
            // rptTransferenciasResolver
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
            this.ReportStart += new System.EventHandler(this.rptTransferenciasResolver_ReportStart);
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_numerotransferencia;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_fecha;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_origen;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_transferido;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_recibido;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_diferencia;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineEncabezado2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_numerotransferencia;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_fecha;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_origen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_codigoproducto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_descripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_transferido;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_recibido;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_diferencia;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineTotales;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistros;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_transferido;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_recibido;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal_diferencia;
    }
}
