// Designer part of the label report rptNuevas_Etiquetas: the label-sized page and the controls of its detail section.
namespace Galnelin.Reportes
{
    partial class rptNuevas_Etiquetas
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtDescripcion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPrecio = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.barcode1 = new GrapeCity.ActiveReports.SectionReportModel.Barcode();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtDescripcion,
            this.txtOem,
            this.txtPrecio,
            this.barcode1});
            this.detail.CanGrow = false;
            this.detail.Height = 0.88F;
            this.detail.Name = "detail";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.CanGrow = false;
            this.txtDescripcion.DataField = "descripcion";
            this.txtDescripcion.Height = 0.264F;
            this.txtDescripcion.Left = 0F;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Style = "font-family: Arial; font-size: 5.6pt; font-weight: bold; text-align: left";
            this.txtDescripcion.Text = "";
            this.txtDescripcion.Top = 0F;
            this.txtDescripcion.Width = 1.88F;
            // 
            // txtOem
            // 
            this.txtOem.CanGrow = false;
            this.txtOem.DataField = "oem";
            this.txtOem.Height = 0.1408F;
            this.txtOem.Left = 0F;
            this.txtOem.Name = "txtOem";
            this.txtOem.Style = "font-family: Arial; font-size: 5.1pt; text-align: left";
            this.txtOem.Text = "";
            this.txtOem.Top = 0.264F;
            this.txtOem.Width = 1.128F;
            // 
            // txtPrecio
            // 
            this.txtPrecio.CanGrow = false;
            this.txtPrecio.DataField = "precio";
            this.txtPrecio.Height = 0.1408F;
            this.txtPrecio.Left = 1.128F;
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Style = "font-family: Arial; font-size: 5.6pt; font-weight: bold; text-align: right";
            this.txtPrecio.Text = "";
            this.txtPrecio.Top = 0.264F;
            this.txtPrecio.Width = 0.752F;
            // 
            // barcode1
            // 
            this.barcode1.CaptionPosition = GrapeCity.ActiveReports.SectionReportModel.BarCodeCaptionPosition.Below;
            this.barcode1.Font = new System.Drawing.Font("Courier New", 5.1F);
            this.barcode1.DataField = "codigoproducto";
            this.barcode1.Height = 0.4664F;
            this.barcode1.Left = 0.05F;
            this.barcode1.Name = "barcode1";
            this.barcode1.Style = GrapeCity.ActiveReports.SectionReportModel.BarCodeStyle.Code_128auto;
            this.barcode1.Text = "";
            this.barcode1.Top = 0.4136F;
            this.barcode1.Width = 1.78F;
            // 
            // rptNuevas_Etiquetas
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.06F;
            this.PageSettings.Margins.Left = 0.06F;
            this.PageSettings.Margins.Right = 0.06F;
            this.PageSettings.Margins.Top = 0.06F;
            this.PageSettings.PaperHeight = 1F;
            this.PageSettings.PaperWidth = 2F;
            this.PrintWidth = 1.88F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 8pt; color: Black", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptNuevas_Etiquetas_ReportStart);
        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDescripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOem;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPrecio;
        private GrapeCity.ActiveReports.SectionReportModel.Barcode barcode1;
    }
}
