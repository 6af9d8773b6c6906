namespace Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes {
    using DevExpress.XtraPrinting.BarCode;
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;
    
    public partial class rptGuiaTransporte {
        
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptGuiaTransporte));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblCajaid = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblTransporteEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNombreCliente = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDireccionCliente = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblCantidadCajas = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.bcGuiaTransporte = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblResponsable = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.dsReporteGuiaTransporte1 = new Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes.DataSets.dsReporteGuiaTransporte();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteGuiaTransporte1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCajaid});
            this.Detail.HeightF = 31.25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCajaid
            // 
            this.lblCajaid.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[caja_id]")});
            this.lblCajaid.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblCajaid.LocationFloat = new DevExpress.Utils.PointFloat(72.86453F, 0F);
            this.lblCajaid.Name = "lblCajaid";
            this.lblCajaid.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCajaid.SizeF = new System.Drawing.SizeF(251.0417F, 29.24999F);
            this.lblCajaid.StylePriority.UseFont = false;
            this.lblCajaid.StylePriority.UseTextAlignment = false;
            this.lblCajaid.Text = "99999";
            this.lblCajaid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTransporteEmpresa,
            this.lblNombreCliente,
            this.lblDireccionCliente});
            this.TopMargin.HeightF = 194.7916F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblTransporteEmpresa
            // 
            this.lblTransporteEmpresa.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTransporteEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(39.16667F, 148.8333F);
            this.lblTransporteEmpresa.Name = "lblTransporteEmpresa";
            this.lblTransporteEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTransporteEmpresa.SizeF = new System.Drawing.SizeF(329.1667F, 42.91667F);
            this.lblTransporteEmpresa.StylePriority.UseFont = false;
            this.lblTransporteEmpresa.StylePriority.UseTextAlignment = false;
            this.lblTransporteEmpresa.Text = "EMPRESA TRANSPORTES EJEMPLO";
            this.lblTransporteEmpresa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblNombreCliente.LocationFloat = new DevExpress.Utils.PointFloat(39.16677F, 10.00001F);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNombreCliente.SizeF = new System.Drawing.SizeF(329.1667F, 69.87498F);
            this.lblNombreCliente.StylePriority.UseFont = false;
            this.lblNombreCliente.StylePriority.UseTextAlignment = false;
            this.lblNombreCliente.Text = "NOMBRE DE CLIENTE ";
            this.lblNombreCliente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDireccionCliente
            // 
            this.lblDireccionCliente.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDireccionCliente.LocationFloat = new DevExpress.Utils.PointFloat(39.16677F, 79.87499F);
            this.lblDireccionCliente.Name = "lblDireccionCliente";
            this.lblDireccionCliente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDireccionCliente.SizeF = new System.Drawing.SizeF(329.1667F, 68.95832F);
            this.lblDireccionCliente.StylePriority.UseFont = false;
            this.lblDireccionCliente.StylePriority.UseTextAlignment = false;
            this.lblDireccionCliente.Text = "DIRECCION CLIENTE ";
            this.lblDireccionCliente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCantidadCajas,
            this.xrLine1,
            this.bcGuiaTransporte,
            this.xrPictureBox2,
            this.lblResponsable,
            this.xrLabel4});
            this.BottomMargin.HeightF = 197.9687F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCantidadCajas
            // 
            this.lblCantidadCajas.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblCantidadCajas.LocationFloat = new DevExpress.Utils.PointFloat(39.16677F, 0F);
            this.lblCantidadCajas.Name = "lblCantidadCajas";
            this.lblCantidadCajas.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCantidadCajas.SizeF = new System.Drawing.SizeF(329.1666F, 33.54168F);
            this.lblCantidadCajas.StylePriority.UseFont = false;
            this.lblCantidadCajas.StylePriority.UseTextAlignment = false;
            this.lblCantidadCajas.Text = "99 PAQUETES";
            this.lblCantidadCajas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(145.625F, 55.33333F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(207.5F, 23F);
            // 
            // bcGuiaTransporte
            // 
            this.bcGuiaTransporte.Alignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.bcGuiaTransporte.AutoModule = true;
            this.bcGuiaTransporte.LocationFloat = new DevExpress.Utils.PointFloat(22.8124F, 105.8334F);
            this.bcGuiaTransporte.Name = "bcGuiaTransporte";
            this.bcGuiaTransporte.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.bcGuiaTransporte.SizeF = new System.Drawing.SizeF(355.677F, 42.58347F);
            this.bcGuiaTransporte.StylePriority.UseTextAlignment = false;
            this.bcGuiaTransporte.Symbology = code128Generator;
            this.bcGuiaTransporte.Text = "999999";
            this.bcGuiaTransporte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox2.Image")));
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(123.9583F, 148.4168F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(146.25F, 42.58344F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // lblResponsable
            // 
            this.lblResponsable.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblResponsable.LocationFloat = new DevExpress.Utils.PointFloat(145.625F, 78.33334F);
            this.lblResponsable.Name = "lblResponsable";
            this.lblResponsable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblResponsable.SizeF = new System.Drawing.SizeF(207.5F, 27.50003F);
            this.lblResponsable.StylePriority.UseFont = false;
            this.lblResponsable.StylePriority.UseTextAlignment = false;
            this.lblResponsable.Text = "JUAN PEREZ";
            this.lblResponsable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 11F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(22.8124F, 78.33334F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(122.8125F, 27.50003F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "RESPONSABLE";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // dsReporteGuiaTransporte1
            // 
            this.dsReporteGuiaTransporte1.DataSetName = "dsReporteGuiaTransporte";
            this.dsReporteGuiaTransporte1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rptGuiaTransporte
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.dsReporteGuiaTransporte1});
            this.DataMember = "paquetes";
            this.DataSource = this.dsReporteGuiaTransporte1;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 195, 198);
            this.PageHeight = 400;
            this.PageWidth = 400;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.RollPaper = true;
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteGuiaTransporte1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel lblDireccionCliente;
        private DevExpress.XtraReports.UI.XRLabel lblNombreCliente;
        private DevExpress.XtraReports.UI.XRLabel lblCajaid;
        private DevExpress.XtraReports.UI.XRLabel lblTransporteEmpresa;
        private DevExpress.XtraReports.UI.XRLabel lblCantidadCajas;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRBarCode bcGuiaTransporte;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLabel lblResponsable;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes.DataSets.dsReporteGuiaTransporte dsReporteGuiaTransporte1;
    }
}
