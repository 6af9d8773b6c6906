// Designer part of the label report rptNuevasEtiquetas1: the label-sized page and the controls of its detail section.
namespace Galnelin.Reportes
{
    partial class rptNuevasEtiquetas1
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
            this.txtPie = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.barcode1 = new GrapeCity.ActiveReports.SectionReportModel.Barcode();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtDescripcion,
            this.txtOem,
            this.txtPrecio,
            this.txtPie,
            this.barcode1});
            this.detail.CanGrow = false;
            this.detail.Height = 0.88F;
            this.detail.Name = "detail";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.CanGrow = false;
            this.txtDescripcion.DataField = "descripcion";
            this.txtDescripcion.Height = 0.484F;
            this.txtDescripcion.Left = 0F;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Style = "font-family: Arial; font-size: 6.6pt; font-weight: bold; text-align: left";
            this.txtDescripcion.Text = "";
            this.txtDescripcion.Top = 0F;
            this.txtDescripcion.Width = 1.809F;
            // 
            // txtOem
            // 
            this.txtOem.CanGrow = false;
            this.txtOem.DataField = "oem";
            this.txtOem.Height = 0.1936F;
            this.txtOem.Left = 0F;
            this.txtOem.Name = "txtOem";
            this.txtOem.Style = "font-family: Arial; font-size: 5.6pt; text-align: left";
            this.txtOem.Text = "";
            this.txtOem.Top = 0.484F;
            this.txtOem.Width = 1.809F;
            // 
            // txtPrecio
            // 
            this.txtPrecio.CanGrow = false;
            this.txtPrecio.DataField = "precio";
            this.txtPrecio.Height = 0.2024F;
            this.txtPrecio.Left = 0F;
            this.txtPrecio.Name = "txtPrecio";
            this.txtPrecio.Style = "font-family: Arial; font-size: 6.6pt; font-weight: bold; text-align: left";
            this.txtPrecio.Text = "";
            this.txtPrecio.Top = 0.6776F;
            this.txtPrecio.Width = 0.9295F;
            // 
            // txtPie
            // 
            this.txtPie.CanGrow = false;
            this.txtPie.DataField = "pie";
            this.txtPie.Height = 0.2024F;
            this.txtPie.Left = 0.9295F;
            this.txtPie.Name = "txtPie";
            this.txtPie.Style = "font-family: Arial; font-size: 4.6pt; text-align: right";
            this.txtPie.Text = "";
            this.txtPie.Top = 0.6776F;
            this.txtPie.Width = 0.8795F;
            // 
            // barcode1
            // 
            this.barcode1.CaptionPosition = GrapeCity.ActiveReports.SectionReportModel.BarCodeCaptionPosition.Below;
            this.barcode1.Font = new System.Drawing.Font("Courier New", 5.1F);
            this.barcode1.DataField = "codigoproducto";
            this.barcode1.Height = 0.84F;
            this.barcode1.Left = 1.859F;
            this.barcode1.Name = "barcode1";
            this.barcode1.Style = GrapeCity.ActiveReports.SectionReportModel.BarCodeStyle.Code_128auto;
            this.barcode1.Text = "";
            this.barcode1.Top = 0.02F;
            this.barcode1.Width = 1.521F;
            // 
            // rptNuevasEtiquetas1
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.06F;
            this.PageSettings.Margins.Left = 0.06F;
            this.PageSettings.Margins.Right = 0.06F;
            this.PageSettings.Margins.Top = 0.06F;
            this.PageSettings.PaperHeight = 1F;
            this.PageSettings.PaperWidth = 3.5F;
            this.PrintWidth = 3.38F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 8pt; color: Black", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptNuevasEtiquetas1_ReportStart);
        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDescripcion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOem;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPrecio;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPie;
        private GrapeCity.ActiveReports.SectionReportModel.Barcode barcode1;
    }
}
