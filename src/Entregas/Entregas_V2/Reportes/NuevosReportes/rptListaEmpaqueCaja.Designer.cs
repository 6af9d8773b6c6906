namespace Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes
{
    partial class rptListaEmpaqueCaja
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptListaEmpaqueCaja));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblDireccionRemitenteLinea2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNombreCliente = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDireccionCliente = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNumeroCaja = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCaja = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDireccionRemitenteLinea1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEmpacadoPor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaHoraEmpacado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnidades = new DevExpress.XtraReports.UI.XRLabel();
            this.lblItems = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.dsReporteListaEmpaqueCaja1 = new Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes.DataSets.dsReporteListaEmpaqueCaja();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteListaEmpaqueCaja1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrLine1,
            this.xrLabel15,
            this.xrLabel14,
            this.xrLabel13});
            this.Detail.HeightF = 64.58334F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[descripcion]")});
            this.xrLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(67.70834F, 27.50001F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(212.6041F, 27.08333F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "DESCRIPCION DE PRODUCTO PRODUCTO PRODUCTO PRODUCTO";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel15.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[codigo_producto]")});
            this.xrLabel14.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(67.70837F, 5.541691F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(212.6041F, 21.95832F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "99-999999-0001";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[cantidad]")});
            this.xrLabel13.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(26.04167F, 5.541691F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(41.66667F, 49.04165F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "99";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblDireccionRemitenteLinea2,
            this.lblNombreCliente,
            this.lblDireccionCliente,
            this.lblNumeroCaja,
            this.lblCaja,
            this.lblDireccionRemitenteLinea1,
            this.xrPictureBox1});
            this.TopMargin.HeightF = 348.5416F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDireccionRemitenteLinea2
            // 
            this.lblDireccionRemitenteLinea2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDireccionRemitenteLinea2.LocationFloat = new DevExpress.Utils.PointFloat(24.47916F, 103.7084F);
            this.lblDireccionRemitenteLinea2.Name = "lblDireccionRemitenteLinea2";
            this.lblDireccionRemitenteLinea2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDireccionRemitenteLinea2.SizeF = new System.Drawing.SizeF(251.0417F, 22.99998F);
            this.lblDireccionRemitenteLinea2.StylePriority.UseFont = false;
            this.lblDireccionRemitenteLinea2.StylePriority.UseTextAlignment = false;
            this.lblDireccionRemitenteLinea2.Text = "TELEFONO";
            this.lblDireccionRemitenteLinea2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblNombreCliente.LocationFloat = new DevExpress.Utils.PointFloat(24.47916F, 192.4165F);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNombreCliente.SizeF = new System.Drawing.SizeF(251.0417F, 49.04164F);
            this.lblNombreCliente.StylePriority.UseFont = false;
            this.lblNombreCliente.StylePriority.UseTextAlignment = false;
            this.lblNombreCliente.Text = "NOMBRE DE CLIENTE ";
            this.lblNombreCliente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblDireccionCliente
            // 
            this.lblDireccionCliente.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDireccionCliente.LocationFloat = new DevExpress.Utils.PointFloat(24.47916F, 251.8749F);
            this.lblDireccionCliente.Name = "lblDireccionCliente";
            this.lblDireccionCliente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDireccionCliente.SizeF = new System.Drawing.SizeF(251.0417F, 67.91667F);
            this.lblDireccionCliente.StylePriority.UseFont = false;
            this.lblDireccionCliente.StylePriority.UseTextAlignment = false;
            this.lblDireccionCliente.Text = "DIRECCION CLIENTE ";
            this.lblDireccionCliente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblNumeroCaja
            // 
            this.lblNumeroCaja.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblNumeroCaja.LocationFloat = new DevExpress.Utils.PointFloat(22.91665F, 159.4166F);
            this.lblNumeroCaja.Name = "lblNumeroCaja";
            this.lblNumeroCaja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNumeroCaja.SizeF = new System.Drawing.SizeF(251.0417F, 21.95833F);
            this.lblNumeroCaja.StylePriority.UseFont = false;
            this.lblNumeroCaja.StylePriority.UseTextAlignment = false;
            this.lblNumeroCaja.Text = "NUMERO FACTURA";
            this.lblNumeroCaja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblCaja
            // 
            this.lblCaja.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCaja.LocationFloat = new DevExpress.Utils.PointFloat(24.47916F, 137.4584F);
            this.lblCaja.Name = "lblCaja";
            this.lblCaja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaja.SizeF = new System.Drawing.SizeF(251.0417F, 21.95833F);
            this.lblCaja.StylePriority.UseFont = false;
            this.lblCaja.StylePriority.UseTextAlignment = false;
            this.lblCaja.Text = "CAJA NO. 1";
            this.lblCaja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblDireccionRemitenteLinea1
            // 
            this.lblDireccionRemitenteLinea1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDireccionRemitenteLinea1.LocationFloat = new DevExpress.Utils.PointFloat(26.04167F, 64.04177F);
            this.lblDireccionRemitenteLinea1.Name = "lblDireccionRemitenteLinea1";
            this.lblDireccionRemitenteLinea1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDireccionRemitenteLinea1.SizeF = new System.Drawing.SizeF(251.0417F, 39.66665F);
            this.lblDireccionRemitenteLinea1.StylePriority.UseFont = false;
            this.lblDireccionRemitenteLinea1.StylePriority.UseTextAlignment = false;
            this.lblDireccionRemitenteLinea1.Text = "DIRECCION SUCURSAL ORIGEN, LINEA 1, LINEA 2 TELEFONOS";
            this.lblDireccionRemitenteLinea1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(79.16666F, 10.00001F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(146.25F, 42.58344F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 26.45836F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(25.93752F, 124.7917F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(254.3749F, 27.50003F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "EMPACADO POR:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblEmpacadoPor
            // 
            this.lblEmpacadoPor.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblEmpacadoPor.LocationFloat = new DevExpress.Utils.PointFloat(25.93752F, 152.2917F);
            this.lblEmpacadoPor.Name = "lblEmpacadoPor";
            this.lblEmpacadoPor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEmpacadoPor.SizeF = new System.Drawing.SizeF(254.3749F, 27.50003F);
            this.lblEmpacadoPor.StylePriority.UseFont = false;
            this.lblEmpacadoPor.StylePriority.UseTextAlignment = false;
            this.lblEmpacadoPor.Text = "MARIO LOPEZ";
            this.lblEmpacadoPor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblFechaHoraEmpacado
            // 
            this.lblFechaHoraEmpacado.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblFechaHoraEmpacado.LocationFloat = new DevExpress.Utils.PointFloat(25.93752F, 179.7917F);
            this.lblFechaHoraEmpacado.Name = "lblFechaHoraEmpacado";
            this.lblFechaHoraEmpacado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaHoraEmpacado.SizeF = new System.Drawing.SizeF(254.3749F, 27.50003F);
            this.lblFechaHoraEmpacado.StylePriority.UseFont = false;
            this.lblFechaHoraEmpacado.StylePriority.UseTextAlignment = false;
            this.lblFechaHoraEmpacado.Text = "12/05/2021 11:50 AM";
            this.lblFechaHoraEmpacado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Tahoma", 14F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(55.10419F, 9.999974F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(127.5F, 38.95836F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "ITEMS: ";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Tahoma", 14F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(55.10419F, 48.95833F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(127.5F, 38.95836F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "UNIDADES: ";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblUnidades
            // 
            this.lblUnidades.Font = new System.Drawing.Font("Tahoma", 24F);
            this.lblUnidades.LocationFloat = new DevExpress.Utils.PointFloat(182.6042F, 48.95833F);
            this.lblUnidades.Name = "lblUnidades";
            this.lblUnidades.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUnidades.SizeF = new System.Drawing.SizeF(71.875F, 38.95836F);
            this.lblUnidades.StylePriority.UseFont = false;
            this.lblUnidades.StylePriority.UseTextAlignment = false;
            this.lblUnidades.Text = "99";
            this.lblUnidades.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblItems
            // 
            this.lblItems.Font = new System.Drawing.Font("Tahoma", 24F);
            this.lblItems.LocationFloat = new DevExpress.Utils.PointFloat(182.6042F, 9.999974F);
            this.lblItems.Name = "lblItems";
            this.lblItems.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblItems.SizeF = new System.Drawing.SizeF(71.875F, 38.95836F);
            this.lblItems.StylePriority.UseFont = false;
            this.lblItems.StylePriority.UseTextAlignment = false;
            this.lblItems.Text = "99";
            this.lblItems.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.lblEmpacadoPor,
            this.lblFechaHoraEmpacado,
            this.lblItems,
            this.xrLabel10,
            this.lblUnidades,
            this.xrLabel5});
            this.ReportFooter.HeightF = 217.2918F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dsReporteListaEmpaqueCaja1
            // 
            this.dsReporteListaEmpaqueCaja1.DataSetName = "dsReporteListaEmpaqueCaja";
            this.dsReporteListaEmpaqueCaja1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(26.04167F, 54.58334F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(254.2708F, 4.083382F);
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(26.04161F, 1.458309F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(254.2708F, 4.083382F);
            // 
            // rptListaEmpaqueCaja
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.dsReporteListaEmpaqueCaja1});
            this.DataMember = "productos";
            this.DataSource = this.dsReporteListaEmpaqueCaja1;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 349, 26);
            this.PageWidth = 300;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteListaEmpaqueCaja1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel lblNombreCliente;
        private DevExpress.XtraReports.UI.XRLabel lblDireccionCliente;
        private DevExpress.XtraReports.UI.XRLabel lblNumeroCaja;
        private DevExpress.XtraReports.UI.XRLabel lblCaja;
        private DevExpress.XtraReports.UI.XRLabel lblDireccionRemitenteLinea1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel lblEmpacadoPor;
        private DevExpress.XtraReports.UI.XRLabel lblFechaHoraEmpacado;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel lblUnidades;
        private DevExpress.XtraReports.UI.XRLabel lblItems;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel lblDireccionRemitenteLinea2;
        private Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes.DataSets.dsReporteListaEmpaqueCaja dsReporteListaEmpaqueCaja1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
    }
}
