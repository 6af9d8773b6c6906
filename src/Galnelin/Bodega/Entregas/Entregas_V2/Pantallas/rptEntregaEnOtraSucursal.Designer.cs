// Designer part of the XtraReport rptEntregaEnOtraSucursal: its margin, detail and footer bands and their labels.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Pantallas
{
    partial class rptEntregaEnOtraSucursal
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
            this.xrLabelCapFactura = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFactura = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCapCliente = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCliente = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCapRequisicion = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRequisicion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCapSucursalEntrega = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSucursalEntrega = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCapDireccionEntrega = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDireccionEntrega = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCapEmpleado = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEmpleado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCapFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelColCodigo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelColDescripcion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelColCantidad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCodigo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDescripcion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCantidad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelUnidades = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnidades = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNota = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLabelCapFactura,
            this.lblFactura,
            this.xrLabelCapCliente,
            this.lblCliente,
            this.xrLabelCapRequisicion,
            this.lblRequisicion,
            this.xrLabelCapSucursalEntrega,
            this.lblSucursalEntrega,
            this.xrLabelCapDireccionEntrega,
            this.lblDireccionEntrega,
            this.xrLabelCapEmpleado,
            this.lblEmpleado,
            this.xrLabelCapFecha,
            this.lblFecha,
            this.xrLabelColCodigo,
            this.xrLabelColDescripcion,
            this.xrLabelColCantidad,
            this.xrLine1});
            this.TopMargin.HeightF = 237F;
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
            this.xrLabelUnidades,
            this.lblUnidades,
            this.xrLabelNota,
            this.xrLabelFirma,
            this.xrLine2});
            this.ReportFooter.HeightF = 105F;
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
            this.lblTitulo.Text = "ENTREGA EN OTRA SUCURSAL";
            this.lblTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelCapFactura
            // 
            this.xrLabelCapFactura.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelCapFactura.LocationFloat = new DevExpress.Utils.PointFloat(5F, 65F);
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
            this.lblFactura.LocationFloat = new DevExpress.Utils.PointFloat(90F, 65F);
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
            this.xrLabelCapCliente.LocationFloat = new DevExpress.Utils.PointFloat(5F, 85F);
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
            this.lblCliente.LocationFloat = new DevExpress.Utils.PointFloat(90F, 85F);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCliente.SizeF = new System.Drawing.SizeF(205F, 20F);
            this.lblCliente.StylePriority.UseFont = false;
            this.lblCliente.StylePriority.UseTextAlignment = false;
            this.lblCliente.Text = "";
            this.lblCliente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCapRequisicion
            // 
            this.xrLabelCapRequisicion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelCapRequisicion.LocationFloat = new DevExpress.Utils.PointFloat(5F, 105F);
            this.xrLabelCapRequisicion.Name = "xrLabelCapRequisicion";
            this.xrLabelCapRequisicion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCapRequisicion.SizeF = new System.Drawing.SizeF(85F, 20F);
            this.xrLabelCapRequisicion.StylePriority.UseFont = false;
            this.xrLabelCapRequisicion.StylePriority.UseTextAlignment = false;
            this.xrLabelCapRequisicion.Text = "Requisición:";
            this.xrLabelCapRequisicion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblRequisicion
            // 
            this.lblRequisicion.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblRequisicion.LocationFloat = new DevExpress.Utils.PointFloat(90F, 105F);
            this.lblRequisicion.Name = "lblRequisicion";
            this.lblRequisicion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRequisicion.SizeF = new System.Drawing.SizeF(205F, 20F);
            this.lblRequisicion.StylePriority.UseFont = false;
            this.lblRequisicion.StylePriority.UseTextAlignment = false;
            this.lblRequisicion.Text = "";
            this.lblRequisicion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCapSucursalEntrega
            // 
            this.xrLabelCapSucursalEntrega.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelCapSucursalEntrega.LocationFloat = new DevExpress.Utils.PointFloat(5F, 125F);
            this.xrLabelCapSucursalEntrega.Name = "xrLabelCapSucursalEntrega";
            this.xrLabelCapSucursalEntrega.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCapSucursalEntrega.SizeF = new System.Drawing.SizeF(85F, 20F);
            this.xrLabelCapSucursalEntrega.StylePriority.UseFont = false;
            this.xrLabelCapSucursalEntrega.StylePriority.UseTextAlignment = false;
            this.xrLabelCapSucursalEntrega.Text = "Retirar en:";
            this.xrLabelCapSucursalEntrega.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSucursalEntrega
            // 
            this.lblSucursalEntrega.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblSucursalEntrega.LocationFloat = new DevExpress.Utils.PointFloat(90F, 125F);
            this.lblSucursalEntrega.Name = "lblSucursalEntrega";
            this.lblSucursalEntrega.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSucursalEntrega.SizeF = new System.Drawing.SizeF(205F, 20F);
            this.lblSucursalEntrega.StylePriority.UseFont = false;
            this.lblSucursalEntrega.StylePriority.UseTextAlignment = false;
            this.lblSucursalEntrega.Text = "";
            this.lblSucursalEntrega.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCapDireccionEntrega
            // 
            this.xrLabelCapDireccionEntrega.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelCapDireccionEntrega.LocationFloat = new DevExpress.Utils.PointFloat(5F, 145F);
            this.xrLabelCapDireccionEntrega.Name = "xrLabelCapDireccionEntrega";
            this.xrLabelCapDireccionEntrega.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCapDireccionEntrega.SizeF = new System.Drawing.SizeF(85F, 20F);
            this.xrLabelCapDireccionEntrega.StylePriority.UseFont = false;
            this.xrLabelCapDireccionEntrega.StylePriority.UseTextAlignment = false;
            this.xrLabelCapDireccionEntrega.Text = "Dirección:";
            this.xrLabelCapDireccionEntrega.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDireccionEntrega
            // 
            this.lblDireccionEntrega.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblDireccionEntrega.LocationFloat = new DevExpress.Utils.PointFloat(90F, 145F);
            this.lblDireccionEntrega.Name = "lblDireccionEntrega";
            this.lblDireccionEntrega.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDireccionEntrega.SizeF = new System.Drawing.SizeF(205F, 20F);
            this.lblDireccionEntrega.StylePriority.UseFont = false;
            this.lblDireccionEntrega.StylePriority.UseTextAlignment = false;
            this.lblDireccionEntrega.Text = "";
            this.lblDireccionEntrega.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCapEmpleado
            // 
            this.xrLabelCapEmpleado.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelCapEmpleado.LocationFloat = new DevExpress.Utils.PointFloat(5F, 165F);
            this.xrLabelCapEmpleado.Name = "xrLabelCapEmpleado";
            this.xrLabelCapEmpleado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCapEmpleado.SizeF = new System.Drawing.SizeF(85F, 20F);
            this.xrLabelCapEmpleado.StylePriority.UseFont = false;
            this.xrLabelCapEmpleado.StylePriority.UseTextAlignment = false;
            this.xrLabelCapEmpleado.Text = "Atendió:";
            this.xrLabelCapEmpleado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblEmpleado
            // 
            this.lblEmpleado.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblEmpleado.LocationFloat = new DevExpress.Utils.PointFloat(90F, 165F);
            this.lblEmpleado.Name = "lblEmpleado";
            this.lblEmpleado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEmpleado.SizeF = new System.Drawing.SizeF(205F, 20F);
            this.lblEmpleado.StylePriority.UseFont = false;
            this.lblEmpleado.StylePriority.UseTextAlignment = false;
            this.lblEmpleado.Text = "";
            this.lblEmpleado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCapFecha
            // 
            this.xrLabelCapFecha.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabelCapFecha.LocationFloat = new DevExpress.Utils.PointFloat(5F, 185F);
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
            this.lblFecha.LocationFloat = new DevExpress.Utils.PointFloat(90F, 185F);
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
            this.xrLabelColCodigo.LocationFloat = new DevExpress.Utils.PointFloat(5F, 210F);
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
            this.xrLabelColDescripcion.LocationFloat = new DevExpress.Utils.PointFloat(85F, 210F);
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
            this.xrLabelColCantidad.LocationFloat = new DevExpress.Utils.PointFloat(255F, 210F);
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
            // xrLabelUnidades
            // 
            this.xrLabelUnidades.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelUnidades.LocationFloat = new DevExpress.Utils.PointFloat(5F, 8F);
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
            this.lblUnidades.LocationFloat = new DevExpress.Utils.PointFloat(125F, 8F);
            this.lblUnidades.Name = "lblUnidades";
            this.lblUnidades.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUnidades.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.lblUnidades.StylePriority.UseFont = false;
            this.lblUnidades.StylePriority.UseTextAlignment = false;
            this.lblUnidades.Text = "0";
            this.lblUnidades.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelNota
            // 
            this.xrLabelNota.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrLabelNota.LocationFloat = new DevExpress.Utils.PointFloat(5F, 32F);
            this.xrLabelNota.Name = "xrLabelNota";
            this.xrLabelNota.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelNota.SizeF = new System.Drawing.SizeF(290F, 40F);
            this.xrLabelNota.StylePriority.UseFont = false;
            this.xrLabelNota.StylePriority.UseTextAlignment = false;
            this.xrLabelNota.Text = "Presente esta boleta y su factura en la sucursal indicada para retirar sus productos.";
            this.xrLabelNota.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelFirma
            // 
            this.xrLabelFirma.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrLabelFirma.LocationFloat = new DevExpress.Utils.PointFloat(5F, 80F);
            this.xrLabelFirma.Name = "xrLabelFirma";
            this.xrLabelFirma.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelFirma.SizeF = new System.Drawing.SizeF(290F, 20F);
            this.xrLabelFirma.StylePriority.UseFont = false;
            this.xrLabelFirma.StylePriority.UseTextAlignment = false;
            this.xrLabelFirma.Text = "Firma cliente: ____________________";
            this.xrLabelFirma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(5F, 231F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(290F, 4F);
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(5F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(290F, 4F);
            // 
            // rptEntregaEnOtraSucursal
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 237, 30);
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
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapFactura;
        private DevExpress.XtraReports.UI.XRLabel lblFactura;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapCliente;
        private DevExpress.XtraReports.UI.XRLabel lblCliente;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapRequisicion;
        private DevExpress.XtraReports.UI.XRLabel lblRequisicion;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapSucursalEntrega;
        private DevExpress.XtraReports.UI.XRLabel lblSucursalEntrega;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapDireccionEntrega;
        private DevExpress.XtraReports.UI.XRLabel lblDireccionEntrega;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapEmpleado;
        private DevExpress.XtraReports.UI.XRLabel lblEmpleado;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCapFecha;
        private DevExpress.XtraReports.UI.XRLabel lblFecha;
        private DevExpress.XtraReports.UI.XRLabel xrLabelColCodigo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelColDescripcion;
        private DevExpress.XtraReports.UI.XRLabel xrLabelColCantidad;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCodigo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDescripcion;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCantidad;
        private DevExpress.XtraReports.UI.XRLabel xrLabelUnidades;
        private DevExpress.XtraReports.UI.XRLabel lblUnidades;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNota;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFirma;
    }
}
