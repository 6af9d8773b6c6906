namespace Galnelin.Bodega.V2.Forms {
    partial class rptEmpaqueEtiquetasParaCajasNuevo {

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptEmpaqueEtiquetasParaCajasNuevo));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.barcode1 = new GrapeCity.ActiveReports.SectionReportModel.Barcode();
            this.txtNumeroCaja = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNombreCliente = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPedido = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblFactura = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPedido = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDireccionCliente = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblDireccionGALNELIN = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbltelefonoGALNELIN = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCiudadPaisGALNELIN = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTelefonoFAXallas = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtFactura = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPiso = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDireccionGALNELIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltelefonoGALNELIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCiudadPaisGALNELIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTelefonoFAXallas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPiso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label15,
            this.barcode1,
            this.txtNumeroCaja,
            this.txtNombreCliente,
            this.txtPedido,
            this.lblFactura,
            this.lblPedido,
            this.txtDireccionCliente,
            this.lblDireccionGALNELIN,
            this.lbltelefonoGALNELIN,
            this.lblCiudadPaisGALNELIN,
            this.lblTelefonoFAXallas,
            this.picture1,
            this.label3,
            this.label11,
            this.line1,
            this.txtFactura,
            this.label4,
            this.txtPiso});
            this.detail.Height = 3.735F;
            this.detail.Name = "detail";
            // 
            // label15
            // 
            this.label15.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label15.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label15.Height = 0.375F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.2562499F;
            this.label15.Name = "label15";
            this.label15.Style = "background-color: White; font-family: Arial Black; font-size: 10pt; font-weight: normal";
            this.label15.Text = "ENVIAR A:";
            this.label15.Top = 0.86F;
            this.label15.Width = 0.875F;
            // 
            // barcode1
            // 
            this.barcode1.CaptionPosition = GrapeCity.ActiveReports.SectionReportModel.BarCodeCaptionPosition.Below;
            this.barcode1.DataField = "cajaid";
            this.barcode1.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.barcode1.Height = 0.5625F;
            this.barcode1.Left = 2.1625F;
            this.barcode1.Name = "barcode1";
            this.barcode1.QuietZoneBottom = 0F;
            this.barcode1.QuietZoneLeft = 0F;
            this.barcode1.QuietZoneRight = 0F;
            this.barcode1.QuietZoneTop = 0F;
            this.barcode1.Style = GrapeCity.ActiveReports.SectionReportModel.BarCodeStyle.Code_128auto;
            this.barcode1.Text = "CAJA ID";
            this.barcode1.Top = 3.1725F;
            this.barcode1.Width = 1.625F;
            this.barcode1.QRCode.Encoding = System.Text.Encoding.GetEncoding(65001);
            // 
            // txtNumeroCaja
            // 
            this.txtNumeroCaja.DataField = "numero_caja";
            this.txtNumeroCaja.Height = 0.875F;
            this.txtNumeroCaja.Left = 0.9125F;
            this.txtNumeroCaja.Name = "txtNumeroCaja";
            this.txtNumeroCaja.Style = "font-family: Courier New; font-size: 60pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.txtNumeroCaja.Text = "CAJA-1";
            this.txtNumeroCaja.Top = 2.4225F;
            this.txtNumeroCaja.Width = 4.125F;
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.CanGrow = false;
            this.txtNombreCliente.DataField = "nombrecliente";
            this.txtNombreCliente.Height = 0.5625F;
            this.txtNombreCliente.Left = 0.2562499F;
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.Style = "font-family: Arial Black; font-size: 16pt; font-weight: normal; text-align: left; ddo-char-set: 0";
            this.txtNombreCliente.Text = "NOMBRE DE CLIENTE";
            this.txtNombreCliente.Top = 1.11F;
            this.txtNombreCliente.Width = 5.4375F;
            // 
            // txtPedido
            // 
            this.txtPedido.CanGrow = false;
            this.txtPedido.DataField = "pedidoid";
            this.txtPedido.Height = 0.2604167F;
            this.txtPedido.Left = 3.783F;
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Style = "font-family: Courier New; font-size: 18pt; font-weight: bold; text-align: left";
            this.txtPedido.Text = "X-99999";
            this.txtPedido.Top = 0.12F;
            this.txtPedido.Width = 2.177F;
            // 
            // lblFactura
            // 
            this.lblFactura.Height = 0.3125F;
            this.lblFactura.HyperLink = null;
            this.lblFactura.Left = 2.638F;
            this.lblFactura.Name = "lblFactura";
            this.lblFactura.Style = "font-family: Courier New; font-size: 20pt; font-weight: bold";
            this.lblFactura.Text = "Factura:";
            this.lblFactura.Top = 0.4020833F;
            this.lblFactura.Width = 1.4F;
            // 
            // lblPedido
            // 
            this.lblPedido.Height = 0.3125F;
            this.lblPedido.HyperLink = null;
            this.lblPedido.Left = 2.638F;
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Style = "font-family: Courier New; font-size: 20pt; font-weight: bold";
            this.lblPedido.Text = "Pedido:";
            this.lblPedido.Top = 0.1F;
            this.lblPedido.Width = 1.213F;
            // 
            // txtDireccionCliente
            // 
            this.txtDireccionCliente.CanGrow = false;
            this.txtDireccionCliente.DataField = "direccionpedido";
            this.txtDireccionCliente.Height = 0.625F;
            this.txtDireccionCliente.Left = 0.2604166F;
            this.txtDireccionCliente.Name = "txtDireccionCliente";
            this.txtDireccionCliente.Style = "font-family: Arial Black; font-size: 10.5pt; font-weight: normal; text-align: left; ddo-char-set: 0";
            this.txtDireccionCliente.Text = "CALLE EJEMPLO 123, BARRIO EJEMPLO, CIUDAD EJEMPLO, PAIS EJEMPLO.";
            this.txtDireccionCliente.Top = 1.682917F;
            this.txtDireccionCliente.Width = 5.4375F;
            // 
            // lblDireccionGALNELIN
            // 
            this.lblDireccionGALNELIN.DataField = "empresadireccion";
            this.lblDireccionGALNELIN.Height = 0.25F;
            this.lblDireccionGALNELIN.HyperLink = null;
            this.lblDireccionGALNELIN.Left = 0.9375F;
            this.lblDireccionGALNELIN.Name = "lblDireccionGALNELIN";
            this.lblDireccionGALNELIN.Style = "font-family: Arial Narrow; font-size: 8.25pt; ddo-char-set: 0";
            this.lblDireccionGALNELIN.Text = "Calle Ejemplo 123";
            this.lblDireccionGALNELIN.Top = 0.1725F;
            this.lblDireccionGALNELIN.Width = 2.3125F;
            // 
            // lbltelefonoGALNELIN
            // 
            this.lbltelefonoGALNELIN.DataField = "empresatelefono";
            this.lbltelefonoGALNELIN.Height = 0.25F;
            this.lbltelefonoGALNELIN.HyperLink = null;
            this.lbltelefonoGALNELIN.Left = 0.9375F;
            this.lbltelefonoGALNELIN.Name = "lbltelefonoGALNELIN";
            this.lbltelefonoGALNELIN.Style = "font-family: Arial Narrow; font-size: 8.25pt; ddo-char-set: 0";
            this.lbltelefonoGALNELIN.Text = "Tel: (000) 0000-0000";
            this.lbltelefonoGALNELIN.Top = 0.4433333F;
            this.lbltelefonoGALNELIN.Width = 2.3125F;
            // 
            // lblCiudadPaisGALNELIN
            // 
            this.lblCiudadPaisGALNELIN.DataField = "empresaciudadpais";
            this.lblCiudadPaisGALNELIN.Height = 0.25F;
            this.lblCiudadPaisGALNELIN.HyperLink = null;
            this.lblCiudadPaisGALNELIN.Left = 0.9375F;
            this.lblCiudadPaisGALNELIN.Name = "lblCiudadPaisGALNELIN";
            this.lblCiudadPaisGALNELIN.Style = "font-family: Arial Narrow; font-size: 8.25pt; ddo-char-set: 0";
            this.lblCiudadPaisGALNELIN.Text = "Ciudad Ejemplo, Pais Ejemplo";
            this.lblCiudadPaisGALNELIN.Top = 0.2975F;
            this.lblCiudadPaisGALNELIN.Width = 2.3125F;
            // 
            // lblTelefonoFAXallas
            // 
            this.lblTelefonoFAXallas.DataField = "empresafax";
            this.lblTelefonoFAXallas.Height = 0.25F;
            this.lblTelefonoFAXallas.Left = 0.9166667F;
            this.lblTelefonoFAXallas.Name = "lblTelefonoFAXallas";
            this.lblTelefonoFAXallas.Style = "font-family: Arial Narrow; font-size: 8.25pt; ddo-char-set: 0";
            this.lblTelefonoFAXallas.Text = "Fax: (000) 0000-0000";
            this.lblTelefonoFAXallas.Top = 0.57875F;
            this.lblTelefonoFAXallas.Width = 2.3125F;
            // 
            // picture1
            // 
            this.picture1.Height = 0.5F;
            this.picture1.HyperLink = null;
            this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
            this.picture1.Left = 0.125F;
            this.picture1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picture1.Top = 0.0579167F;
            this.picture1.Width = 0.75F;
            // 
            // label3
            // 
            this.label3.Height = 0.1875F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.9375F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Arial Narrow; font-size: 8.25pt; font-weight: normal; ddo-char-set: 0";
            this.label3.Text = "EMPRESA EJEMPLO";
            this.label3.Top = 0.04750001F;
            this.label3.Width = 2.3125F;
            // 
            // label11
            // 
            this.label11.Height = 0.25F;
            this.label11.HyperLink = "";
            this.label11.Left = 0.125F;
            this.label11.Name = "label11";
            this.label11.Style = "color: #404040; font-family: Arial Black; font-size: 12pt; font-weight: bold; text-align: center";
            this.label11.Text = "GALNELIN";
            this.label11.Top = 0.4433333F;
            this.label11.Width = 0.75F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 4F;
            this.line1.Name = "line1";
            this.line1.Top = 2.36F;
            this.line1.Width = 6F;
            this.line1.X1 = 0F;
            this.line1.X2 = 6F;
            this.line1.Y1 = 2.36F;
            this.line1.Y2 = 2.36F;
            // 
            // txtFactura
            // 
            this.txtFactura.DataField = "numerofactura";
            this.txtFactura.Height = 0.74F;
            this.txtFactura.Left = 3.981248F;
            this.txtFactura.Name = "txtFactura";
            this.txtFactura.Style = "font-family: Courier New; font-size: 18pt; font-weight: bold; text-align: left";
            this.txtFactura.Text = "9999-99-99999999";
            this.txtFactura.Top = 0.3809167F;
            this.txtFactura.Width = 1.988752F;
            // 
            // label4
            // 
            this.label4.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.267F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: White; font-family: Arial Black; font-size: 10pt; font-weight: normal";
            this.label4.Text = "PISO:";
            this.label4.Top = 3.3825F;
            this.label4.Width = 0.5F;
            // 
            // txtPiso
            // 
            this.txtPiso.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPiso.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPiso.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPiso.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPiso.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPiso.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPiso.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPiso.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPiso.Height = 0.25F;
            this.txtPiso.HyperLink = null;
            this.txtPiso.Left = 0.767F;
            this.txtPiso.Name = "txtPiso";
            this.txtPiso.Style = "background-color: White; font-family: Arial Black; font-size: 10pt; font-weight: normal";
            this.txtPiso.Text = "";
            this.txtPiso.Top = 3.3835F;
            this.txtPiso.Width = 0.604F;
            // 
            // rptEmpaqueEtiquetasParaCajasNuevo
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.ReportStart += new System.EventHandler(this.rptEmpaqueEtiquetasParaCajas_ReportStart);
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 5.947917F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDireccionGALNELIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltelefonoGALNELIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCiudadPaisGALNELIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTelefonoFAXallas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPiso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Barcode barcode1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNumeroCaja;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNombreCliente;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPedido;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblFactura;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPedido;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDireccionCliente;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDireccionGALNELIN;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltelefonoGALNELIN;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCiudadPaisGALNELIN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox lblTelefonoFAXallas;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFactura;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label txtPiso;
    }
}
