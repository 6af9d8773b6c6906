// Designer part of the XtraReport rptEntregaAutoservicio: its margin, detail and footer bands and their labels.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes
{
    partial class rptEntregaAutoservicio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCapCaja = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCaja = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCapFactura = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFactura = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCapCliente = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCliente = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCapEmpacadoPor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEmpacadoPor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCapFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelColCodigo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelColDescripcion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelColCantidad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCodigo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDescripcion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCantidad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelItems = new DevExpress.XtraReports.UI.XRLabel();
            this.lblItems = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelUnidades = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnidades = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFirma = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelCodigo,
            this.xrLabelDescripcion,
            this.xrLabelCantidad});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblEmpresa,
            this.lblTitulo,
            this.xrLabelCapCaja,
            this.lblCaja,
            this.xrLabelCapFactura,
            this.lblFactura,
            this.xrLabelCapCliente,
            this.lblCliente,
            this.xrLabelCapEmpacadoPor,
            this.lblEmpacadoPor,
            this.xrLabelCapFecha,
            this.lblFecha,
            this.xrLabelColCodigo,
            this.xrLabelColDescripcion,
            this.xrLabelColCantidad,
            this.xrLine1});
            this.TopMargin.HeightF = 197F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelItems,
            this.lblItems,
            this.xrLabelUnidades,
            this.lblUnidades,
            this.xrLabelFirma,
            this.xrLine2});
            this.ReportFooter.HeightF = 85F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(5F, 5F);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEmpresa.SizeF = new System.Drawing.SizeF(290F, 25F);
            this.lblEmpresa.StylePriority.UseFont = false;
            this.lblEmpresa.StylePriority.UseTextAlignment = false;
            this.lblEmpresa.Text = "GALNELIN";
            this.lblEmpresa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(5F, 32F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitulo.SizeF = new System.Drawing.SizeF(290F, 25F);
            this.lblTitulo.StylePriority.UseFont = false;
            this.lblTitulo.StylePriority.UseTextAlignment = false;
            this.lblTitulo.Text = "ENTREGA AUTOSERVICIO";
            this.lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelCapCaja
            // 
            this.xrLabelCapCaja.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelCapCaja.LocationFloat = new DevExpress.Utils.PointFloat(5F, 65F);
            this.xrLabelCapCaja.Name = "xrLabelCapCaja";
            this.xrLabelCapCaja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCapCaja.SizeF = new System.Drawing.SizeF(85F, 20F);
            this.xrLabelCapCaja.StylePriority.UseFont = false;
            this.xrLabelCapCaja.StylePriority.UseTextAlignment = false;
            this.xrLabelCapCaja.Text = "Caja:";
            this.xrLabelCapCaja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCaja
            // 
            this.lblCaja.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblCaja.LocationFloat = new DevExpress.Utils.PointFloat(90F, 65F);
            this.lblCaja.Name = "lblCaja";
            this.lblCaja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCaja.SizeF = new System.Drawing.SizeF(205F, 20F);
            this.lblCaja.StylePriority.UseFont = false;
            this.lblCaja.StylePriority.UseTextAlignment = false;
            this.lblCaja.Text = "";
            this.lblCaja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCapFactura
            // 
            this.xrLabelCapFactura.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelCapFactura.LocationFloat = new DevExpress.Utils.PointFloat(5F, 85F);
            this.xrLabelCapFactura.Name = "xrLabelCapFactura";
            this.xrLabelCapFactura.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCapFactura.SizeF = new System.Drawing.SizeF(85F, 20F);
            this.xrLabelCapFactura.StylePriority.UseFont = false;
            this.xrLabelCapFactura.StylePriority.UseTextAlignment = false;
            this.xrLabelCapFactura.Text = "Factura:";
            this.xrLabelCapFactura.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFactura
            // 
            this.lblFactura.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblFactura.LocationFloat = new DevExpress.Utils.PointFloat(90F, 85F);
            this.lblFactura.Name = "lblFactura";
            this.lblFactura.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFactura.SizeF = new System.Drawing.SizeF(205F, 20F);
            this.lblFactura.StylePriority.UseFont = false;
            this.lblFactura.StylePriority.UseTextAlignment = false;
            this.lblFactura.Text = "";
            this.lblFactura.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCapCliente
            // 
            this.xrLabelCapCliente.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelCapCliente.LocationFloat = new DevExpress.Utils.PointFloat(5F, 105F);
            this.xrLabelCapCliente.Name = "xrLabelCapCliente";
            this.xrLabelCapCliente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCapCliente.SizeF = new System.Drawing.SizeF(85F, 20F);
            this.xrLabelCapCliente.StylePriority.UseFont = false;
            this.xrLabelCapCliente.StylePriority.UseTextAlignment = false;
            this.xrLabelCapCliente.Text = "Cliente:";
            this.xrLabelCapCliente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCliente
            // 
            this.lblCliente.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblCliente.LocationFloat = new DevExpress.Utils.PointFloat(90F, 105F);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCliente.SizeF = new System.Drawing.SizeF(205F, 20F);
            this.lblCliente.StylePriority.UseFont = false;
            this.lblCliente.StylePriority.UseTextAlignment = false;
            this.lblCliente.Text = "";
            this.lblCliente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCapEmpacadoPor
            // 
            this.xrLabelCapEmpacadoPor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelCapEmpacadoPor.LocationFloat = new DevExpress.Utils.PointFloat(5F, 125F);
            this.xrLabelCapEmpacadoPor.Name = "xrLabelCapEmpacadoPor";
            this.xrLabelCapEmpacadoPor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCapEmpacadoPor.SizeF = new System.Drawing.SizeF(85F, 20F);
            this.xrLabelCapEmpacadoPor.StylePriority.UseFont = false;
            this.xrLabelCapEmpacadoPor.StylePriority.UseTextAlignment = false;
            this.xrLabelCapEmpacadoPor.Text = "Empacó:";
            this.xrLabelCapEmpacadoPor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblEmpacadoPor
            // 
            this.lblEmpacadoPor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblEmpacadoPor.LocationFloat = new DevExpress.Utils.PointFloat(90F, 125F);
            this.lblEmpacadoPor.Name = "lblEmpacadoPor";
            this.lblEmpacadoPor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEmpacadoPor.SizeF = new System.Drawing.SizeF(205F, 20F);
            this.lblEmpacadoPor.StylePriority.UseFont = false;
            this.lblEmpacadoPor.StylePriority.UseTextAlignment = false;
            this.lblEmpacadoPor.Text = "";
            this.lblEmpacadoPor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCapFecha
            // 
            this.xrLabelCapFecha.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelCapFecha.LocationFloat = new DevExpress.Utils.PointFloat(5F, 145F);
            this.xrLabelCapFecha.Name = "xrLabelCapFecha";
            this.xrLabelCapFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCapFecha.SizeF = new System.Drawing.SizeF(85F, 20F);
            this.xrLabelCapFecha.StylePriority.UseFont = false;
            this.xrLabelCapFecha.StylePriority.UseTextAlignment = false;
            this.xrLabelCapFecha.Text = "Fecha:";
            this.xrLabelCapFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblFecha
            // 
            this.lblFecha.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblFecha.LocationFloat = new DevExpress.Utils.PointFloat(90F, 145F);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFecha.SizeF = new System.Drawing.SizeF(205F, 20F);
            this.lblFecha.StylePriority.UseFont = false;
            this.lblFecha.StylePriority.UseTextAlignment = false;
            this.lblFecha.Text = "";
            this.lblFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelColCodigo
            // 
            this.xrLabelColCodigo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelColCodigo.LocationFloat = new DevExpress.Utils.PointFloat(5F, 170F);
            this.xrLabelColCodigo.Name = "xrLabelColCodigo";
            this.xrLabelColCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelColCodigo.SizeF = new System.Drawing.SizeF(80F, 20F);
            this.xrLabelColCodigo.StylePriority.UseFont = false;
            this.xrLabelColCodigo.StylePriority.UseTextAlignment = false;
            this.xrLabelColCodigo.Text = "Código";
            this.xrLabelColCodigo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelColDescripcion
            // 
            this.xrLabelColDescripcion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelColDescripcion.LocationFloat = new DevExpress.Utils.PointFloat(85F, 170F);
            this.xrLabelColDescripcion.Name = "xrLabelColDescripcion";
            this.xrLabelColDescripcion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelColDescripcion.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.xrLabelColDescripcion.StylePriority.UseFont = false;
            this.xrLabelColDescripcion.StylePriority.UseTextAlignment = false;
            this.xrLabelColDescripcion.Text = "Descripción";
            this.xrLabelColDescripcion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelColCantidad
            // 
            this.xrLabelColCantidad.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelColCantidad.LocationFloat = new DevExpress.Utils.PointFloat(255F, 170F);
            this.xrLabelColCantidad.Name = "xrLabelColCantidad";
            this.xrLabelColCantidad.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelColCantidad.SizeF = new System.Drawing.SizeF(40F, 20F);
            this.xrLabelColCantidad.StylePriority.UseFont = false;
            this.xrLabelColCantidad.StylePriority.UseTextAlignment = false;
            this.xrLabelColCantidad.Text = "Cant.";
            this.xrLabelColCantidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelCodigo
            // 
            this.xrLabelCodigo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[codigoproducto]")});
            this.xrLabelCodigo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrLabelCodigo.LocationFloat = new DevExpress.Utils.PointFloat(5F, 0F);
            this.xrLabelCodigo.Name = "xrLabelCodigo";
            this.xrLabelCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCodigo.SizeF = new System.Drawing.SizeF(80F, 20F);
            this.xrLabelCodigo.StylePriority.UseFont = false;
            this.xrLabelCodigo.StylePriority.UseTextAlignment = false;
            this.xrLabelCodigo.Text = "";
            this.xrLabelCodigo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelDescripcion
            // 
            this.xrLabelDescripcion.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[descripcion]")});
            this.xrLabelDescripcion.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrLabelDescripcion.LocationFloat = new DevExpress.Utils.PointFloat(85F, 0F);
            this.xrLabelDescripcion.Name = "xrLabelDescripcion";
            this.xrLabelDescripcion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDescripcion.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.xrLabelDescripcion.StylePriority.UseFont = false;
            this.xrLabelDescripcion.StylePriority.UseTextAlignment = false;
            this.xrLabelDescripcion.Text = "";
            this.xrLabelDescripcion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCantidad
            // 
            this.xrLabelCantidad.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[cantidad]")});
            this.xrLabelCantidad.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrLabelCantidad.LocationFloat = new DevExpress.Utils.PointFloat(255F, 0F);
            this.xrLabelCantidad.Name = "xrLabelCantidad";
            this.xrLabelCantidad.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCantidad.SizeF = new System.Drawing.SizeF(40F, 20F);
            this.xrLabelCantidad.StylePriority.UseFont = false;
            this.xrLabelCantidad.StylePriority.UseTextAlignment = false;
            this.xrLabelCantidad.Text = "";
            this.xrLabelCantidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelItems
            // 
            this.xrLabelItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelItems.LocationFloat = new DevExpress.Utils.PointFloat(5F, 8F);
            this.xrLabelItems.Name = "xrLabelItems";
            this.xrLabelItems.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelItems.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabelItems.StylePriority.UseFont = false;
            this.xrLabelItems.StylePriority.UseTextAlignment = false;
            this.xrLabelItems.Text = "ITEMS:";
            this.xrLabelItems.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblItems
            // 
            this.lblItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblItems.LocationFloat = new DevExpress.Utils.PointFloat(125F, 8F);
            this.lblItems.Name = "lblItems";
            this.lblItems.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblItems.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.lblItems.StylePriority.UseFont = false;
            this.lblItems.StylePriority.UseTextAlignment = false;
            this.lblItems.Text = "0";
            this.lblItems.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelUnidades
            // 
            this.xrLabelUnidades.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelUnidades.LocationFloat = new DevExpress.Utils.PointFloat(5F, 28F);
            this.xrLabelUnidades.Name = "xrLabelUnidades";
            this.xrLabelUnidades.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelUnidades.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabelUnidades.StylePriority.UseFont = false;
            this.xrLabelUnidades.StylePriority.UseTextAlignment = false;
            this.xrLabelUnidades.Text = "UNIDADES:";
            this.xrLabelUnidades.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblUnidades
            // 
            this.lblUnidades.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnidades.LocationFloat = new DevExpress.Utils.PointFloat(125F, 28F);
            this.lblUnidades.Name = "lblUnidades";
            this.lblUnidades.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUnidades.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.lblUnidades.StylePriority.UseFont = false;
            this.lblUnidades.StylePriority.UseTextAlignment = false;
            this.lblUnidades.Text = "0";
            this.lblUnidades.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelFirma
            // 
            this.xrLabelFirma.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrLabelFirma.LocationFloat = new DevExpress.Utils.PointFloat(5F, 60F);
            this.xrLabelFirma.Name = "xrLabelFirma";
            this.xrLabelFirma.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelFirma.SizeF = new System.Drawing.SizeF(290F, 20F);
            this.xrLabelFirma.StylePriority.UseFont = false;
            this.xrLabelFirma.StylePriority.UseTextAlignment = false;
            this.xrLabelFirma.Text = "Recibido: ____________________";
            this.xrLabelFirma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(5F, 191F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(290F, 4F);
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(5F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(290F, 4F);
            // 
            // rptEntregaAutoservicio
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 197, 30);
            this.PageWidth = 300;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel lblEmpresa;
        private DevExpress.XtraReports.UI.XRLabel lblTitulo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapCaja;
        private DevExpress.XtraReports.UI.XRLabel lblCaja;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapFactura;
        private DevExpress.XtraReports.UI.XRLabel lblFactura;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapCliente;
        private DevExpress.XtraReports.UI.XRLabel lblCliente;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapEmpacadoPor;
        private DevExpress.XtraReports.UI.XRLabel lblEmpacadoPor;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapFecha;
        private DevExpress.XtraReports.UI.XRLabel lblFecha;
        private DevExpress.XtraReports.UI.XRLabel xrLabelColCodigo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelColDescripcion;
        private DevExpress.XtraReports.UI.XRLabel xrLabelColCantidad;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCodigo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDescripcion;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCantidad;
        private DevExpress.XtraReports.UI.XRLabel xrLabelItems;
        private DevExpress.XtraReports.UI.XRLabel lblItems;
        private DevExpress.XtraReports.UI.XRLabel xrLabelUnidades;
        private DevExpress.XtraReports.UI.XRLabel lblUnidades;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFirma;
    }
}
