// Designer part of the label report rptNuevas_Etiquetas4x2: the label-sized page and the controls of its detail section.
namespace Galnelin.Reportes
{
    partial class rptNuevas_Etiquetas4x2
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.lblEmpresa = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPrecio = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDescripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMarca = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.barcode1 = new GrapeCity.ActiveReports.SectionReportModel.Barcode();
            this.txtPie = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblEmpresa,
            this.txtPrecio,
            this.txtDescripcion,
            this.txtOem,
            this.txtMarca,
            this.barcode1,
            this.txtPie});
            this.detail.CanGrow = false;
            this.detail.Height = 1.88F;
            this.detail.Name = "detail";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Height = 0.2F;
            this.lblEmpresa.Left = 0F;
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Style = "font-family: Arial; font-size: 10.8pt; font-weight: bold; text-align: left";
            this.lblEmpresa.Text = "GALNELIN";
            this.lblEmpresa.Top = 0F;
            this.lblEmpresa.Width = 1.94F;
            // 
            // txtPrecio
            // 
            this.txtPrecio.CanGrow = false;
            this.txtPrecio.DataField = "precio";
            this.txtPrecio.Height = 0.3F;
            this.txtPrecio.Left = 1.94F;
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Style = "font-family: Arial; font-size: 14.8pt; font-weight: bold; text-align: right";
            this.txtPrecio.Text = "";
            this.txtPrecio.Top = 0F;
            this.txtPrecio.Width = 1.94F;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.CanGrow = false;
            this.txtDescripcion.DataField = "descripcion";
            this.txtDescripcion.Height = 0.45F;
            this.txtDescripcion.Left = 0F;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Style = "font-family: Arial; font-size: 10.8pt; font-weight: bold; text-align: left";
            this.txtDescripcion.Text = "";
            this.txtDescripcion.Top = 0.3F;
            this.txtDescripcion.Width = 3.88F;
            // 
            // txtOem
            // 
            this.txtOem.CanGrow = false;
            this.txtOem.DataField = "oem";
            this.txtOem.Height = 0.2F;
            this.txtOem.Left = 0F;
            this.txtOem.Name = "txtOem";
            this.txtOem.Style = "font-family: Arial; font-size: 9.8pt; text-align: left";
            this.txtOem.Text = "";
            this.txtOem.Top = 0.75F;
            this.txtOem.Width = 2.328F;
            // 
            // txtMarca
            // 
            this.txtMarca.CanGrow = false;
            this.txtMarca.DataField = "marca";
            this.txtMarca.Height = 0.2F;
            this.txtMarca.Left = 2.328F;
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Style = "font-family: Arial; font-size: 9.8pt; text-align: right";
            this.txtMarca.Text = "";
            this.txtMarca.Top = 0.75F;
            this.txtMarca.Width = 1.552F;
            // 
            // barcode1
            // 
            this.barcode1.CaptionPosition = GrapeCity.ActiveReports.SectionReportModel.BarCodeCaptionPosition.Below;
            this.barcode1.Font = new System.Drawing.Font("Courier New", 8.3F);
            this.barcode1.DataField = "codigoproducto";
            this.barcode1.Height = 0.68F;
            this.barcode1.Left = 0.1F;
            this.barcode1.Name = "barcode1";
            this.barcode1.Style = GrapeCity.ActiveReports.SectionReportModel.BarCodeStyle.Code_128auto;
            this.barcode1.Text = "";
            this.barcode1.Top = 0.98F;
            this.barcode1.Width = 3.68F;
            // 
            // txtPie
            // 
            this.txtPie.CanGrow = false;
            this.txtPie.DataField = "pie";
            this.txtPie.Height = 0.18F;
            this.txtPie.Left = 0F;
            this.txtPie.Name = "txtPie";
            this.txtPie.Style = "font-family: Arial; font-size: 8.3pt; text-align: right";
            this.txtPie.Text = "";
            this.txtPie.Top = 1.68F;
            this.txtPie.Width = 3.88F;
            // 
            // rptNuevas_Etiquetas4x2
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.06F;
            this.PageSettings.Margins.Left = 0.06F;
            this.PageSettings.Margins.Right = 0.06F;
            this.PageSettings.Margins.Top = 0.06F;
            this.PageSettings.PaperHeight = 2F;
            this.PageSettings.PaperWidth = 4F;
            this.PrintWidth = 3.88F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 8pt; color: Black", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptNuevas_Etiquetas4x2_ReportStart);
        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEmpresa;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPrecio;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDescripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOem;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMarca;
        private GrapeCity.ActiveReports.SectionReportModel.Barcode barcode1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPie;
    }
}
