/*
 * Builds a 400 by 400 printable label for a single box. The constructor first lays out the
 * controls. It then calls the database function `pocketpc.rpt_etiqueta_caja_foranea` with the box
 * id. The function's scalar result is parsed as a JSON array, and the first element's values are
 * copied into the labels and a Code 128 barcode. Every printed control sits in the 400-high top
 * margin band, while the detail band has zero height. The connection is stored and used as passed
 * in; nothing here opens or closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Devart.Data.PostgreSql;

using DevExpress.XtraReports.UI;
using Newtonsoft.Json;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes
{
    public class rptEtiquetaCajaForanea : DevExpress.XtraReports.UI.XtraReport
    {
        #region DataMembers
        private PgSqlConnection psConnection;
        #endregion

        #region Constructors
        public rptEtiquetaCajaForanea(PgSqlConnection pConnection, int cajaid)
        {
            // The controls only exist after this call, so it has to run before `CargarDatosCajas`
            // assigns their text.
            InitializeComponent();
            psConnection = pConnection;
            CargarDatosCajas(cajaid);
        }
        #endregion
        #region Private Methods
        private void CargarDatosCajas(int cajaid)
        {
            PgSqlCommand cmdDetalleCaja = new PgSqlCommand("select * from pocketpc.rpt_etiqueta_caja_foranea ( :cajaid )", psConnection);
            cmdDetalleCaja.Parameters.Add("cajaid", PgSqlType.Integer).Value = cajaid;

            // `ExecuteScalar` returns the first column of the first row, and that text must be a
            // JSON array of label records. If the array is empty, the `[0]` reads below throw. If
            // it has several elements, only the first is printed.
            List<EtiquetaCajaForeaneaJSONType> etiquetaCajaForaneaData = JsonConvert.DeserializeObject<List<EtiquetaCajaForeaneaJSONType>>(cmdDetalleCaja.ExecuteScalar().ToString());

            this.lblDireccionRemitenteLinea1.Text = etiquetaCajaForaneaData[0].direccion_remitente_linea1;
            this.lblDireccionRemitenteLinea2.Text = etiquetaCajaForaneaData[0].direccion_remitente_linea2;
            this.lblNombreCliente.Text = etiquetaCajaForaneaData[0].nombre_cliente;
            this.lblDireccionCliente.Text = etiquetaCajaForaneaData[0].direccion_envio;
            // The barcode encodes this string with the Code 128 symbology set in
            // `InitializeComponent`.
            this.bcCodigoBarraCaja.Text = etiquetaCajaForaneaData[0].codigobarra_caja;
            this.lblEmpacadoPor.Text = etiquetaCajaForaneaData[0].empacado_por_nombre;
            // The `ToString` calls here and below format with the current culture, so the printed
            // date and numbers follow the machine's regional settings.
            this.lblFechaHoraEmpacado.Text = etiquetaCajaForaneaData[0].fecha_hora_empacado.ToString();
            this.lblUnidades.Text = etiquetaCajaForaneaData[0].unidades.ToString();
            this.lblItems.Text = etiquetaCajaForaneaData[0].items.ToString();
        }
        #endregion

        #region Auto-generated code

        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel lblDireccionCliente;
        private XRLabel lblNombreCliente;
        private XRLabel lblDireccionRemitenteLinea2;
        private XRLabel lblDireccionRemitenteLinea1;
        private XRPictureBox xrPictureBox2;
        private XRBarCode bcCodigoBarraCaja;
        private XRLabel xrLabel5;
        private XRLabel xrLabel10;
        private XRLabel lblUnidades;
        private XRLabel lblItems;
        private XRLabel lblFechaHoraEmpacado;
        private XRLabel lblEmpacadoPor;
        private XRLabel xrLabel4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(rptEtiquetaCajaForanea));
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.lblFechaHoraEmpacado = new XRLabel();
            this.lblEmpacadoPor = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.lblUnidades = new XRLabel();
            this.lblItems = new XRLabel();
            this.lblDireccionRemitenteLinea2 = new XRLabel();
            this.lblDireccionRemitenteLinea1 = new XRLabel();
            this.xrPictureBox2 = new XRPictureBox();
            this.bcCodigoBarraCaja = new XRBarCode();
            this.lblDireccionCliente = new XRLabel();
            this.lblNombreCliente = new XRLabel();
            this.BottomMargin = new BottomMarginBand();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
            this.lblFechaHoraEmpacado,
            this.lblEmpacadoPor,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel10,
            this.lblUnidades,
            this.lblItems,
            this.lblDireccionRemitenteLinea2,
            this.lblDireccionRemitenteLinea1,
            this.xrPictureBox2,
            this.bcCodigoBarraCaja,
            this.lblDireccionCliente,
            this.lblNombreCliente});
            this.TopMargin.HeightF = 400F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblFechaHoraEmpacado
            // 
            this.lblFechaHoraEmpacado.Font = new Font("Segoe UI", 10F);
            this.lblFechaHoraEmpacado.LocationFloat = new DevExpress.Utils.PointFloat(135.6252F, 367.1652F);
            this.lblFechaHoraEmpacado.Name = "lblFechaHoraEmpacado";
            this.lblFechaHoraEmpacado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaHoraEmpacado.SizeF = new SizeF(254.3749F, 14.27887F);
            this.lblFechaHoraEmpacado.StylePriority.UseFont = false;
            this.lblFechaHoraEmpacado.StylePriority.UseTextAlignment = false;
            this.lblFechaHoraEmpacado.Text = "12/05/2021 11:50 AM";
            this.lblFechaHoraEmpacado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblEmpacadoPor
            // 
            this.lblEmpacadoPor.Font = new Font("Segoe UI", 10F);
            this.lblEmpacadoPor.LocationFloat = new DevExpress.Utils.PointFloat(135.6251F, 347.8703F);
            this.lblEmpacadoPor.Name = "lblEmpacadoPor";
            this.lblEmpacadoPor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEmpacadoPor.SizeF = new SizeF(254.3749F, 19.29489F);
            this.lblEmpacadoPor.StylePriority.UseFont = false;
            this.lblEmpacadoPor.StylePriority.UseTextAlignment = false;
            this.lblEmpacadoPor.Text = "NOMBRE EMPACADOR";
            this.lblEmpacadoPor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new Font("Segoe UI", 10F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(135.6251F, 331.1875F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(254.3749F, 16.68272F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "EMPACADO POR:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new Font("Segoe UI", 9F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(6.939062F, 342.7901F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(76.21796F, 20.12822F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "ITEMS: ";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new Font("Segoe UI", 9F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(6.939062F, 362.9184F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new SizeF(76.21796F, 18.52565F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "UNIDADES: ";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblUnidades
            // 
            this.lblUnidades.Font = new Font("Segoe UI", 9F);
            this.lblUnidades.LocationFloat = new DevExpress.Utils.PointFloat(83.15697F, 362.9184F);
            this.lblUnidades.Name = "lblUnidades";
            this.lblUnidades.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUnidades.SizeF = new SizeF(30.60898F, 18.52565F);
            this.lblUnidades.StylePriority.UseFont = false;
            this.lblUnidades.StylePriority.UseTextAlignment = false;
            this.lblUnidades.Text = "99";
            this.lblUnidades.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblItems
            // 
            this.lblItems.Font = new Font("Segoe UI", 9F);
            this.lblItems.LocationFloat = new DevExpress.Utils.PointFloat(83.15697F, 342.7901F);
            this.lblItems.Name = "lblItems";
            this.lblItems.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblItems.SizeF = new SizeF(30.60898F, 20.12822F);
            this.lblItems.StylePriority.UseFont = false;
            this.lblItems.StylePriority.UseTextAlignment = false;
            this.lblItems.Text = "99";
            this.lblItems.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDireccionRemitenteLinea2
            // 
            this.lblDireccionRemitenteLinea2.Font = new Font("Segoe UI", 7F);
            this.lblDireccionRemitenteLinea2.LocationFloat = new DevExpress.Utils.PointFloat(147.7563F, 42.40716F);
            this.lblDireccionRemitenteLinea2.Name = "lblDireccionRemitenteLinea2";
            this.lblDireccionRemitenteLinea2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDireccionRemitenteLinea2.SizeF = new SizeF(242.2436F, 14.58334F);
            this.lblDireccionRemitenteLinea2.StylePriority.UseFont = false;
            this.lblDireccionRemitenteLinea2.StylePriority.UseTextAlignment = false;
            this.lblDireccionRemitenteLinea2.Text = "TELEFONO 9999-9999";
            this.lblDireccionRemitenteLinea2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDireccionRemitenteLinea1
            // 
            this.lblDireccionRemitenteLinea1.Font = new Font("Segoe UI", 7F);
            this.lblDireccionRemitenteLinea1.LocationFloat = new DevExpress.Utils.PointFloat(147.7563F, 10.00001F);
            this.lblDireccionRemitenteLinea1.Name = "lblDireccionRemitenteLinea1";
            this.lblDireccionRemitenteLinea1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDireccionRemitenteLinea1.SizeF = new SizeF(242.2438F, 32.40716F);
            this.lblDireccionRemitenteLinea1.StylePriority.UseFont = false;
            this.lblDireccionRemitenteLinea1.StylePriority.UseTextAlignment = false;
            this.lblDireccionRemitenteLinea1.Text = "DIRECCION TIENDA GALNELIN REPUESTOS";
            this.lblDireccionRemitenteLinea1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Image = ((Image)(resources.GetObject("xrPictureBox2.Image")));
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(9.999847F, 10.00001F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new SizeF(137.7565F, 46.99049F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // bcCodigoBarraCaja
            // 
            this.bcCodigoBarraCaja.Alignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.bcCodigoBarraCaja.AutoModule = true;
            this.bcCodigoBarraCaja.LocationFloat = new DevExpress.Utils.PointFloat(10.0001F, 276.104F);
            this.bcCodigoBarraCaja.Name = "bcCodigoBarraCaja";
            this.bcCodigoBarraCaja.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.bcCodigoBarraCaja.SizeF = new SizeF(380.0001F, 55.08347F);
            this.bcCodigoBarraCaja.StylePriority.UseTextAlignment = false;
            this.bcCodigoBarraCaja.Symbology = code128Generator1;
            this.bcCodigoBarraCaja.Text = "999999";
            this.bcCodigoBarraCaja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lblDireccionCliente
            // 
            this.lblDireccionCliente.Font = new Font("Segoe UI", 16F);
            this.lblDireccionCliente.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 156.8334F);
            this.lblDireccionCliente.Name = "lblDireccionCliente";
            this.lblDireccionCliente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDireccionCliente.SizeF = new SizeF(380F, 119.2707F);
            this.lblDireccionCliente.StylePriority.UseFont = false;
            this.lblDireccionCliente.StylePriority.UseTextAlignment = false;
            this.lblDireccionCliente.Text = "DIRECCION CLIENTE ";
            this.lblDireccionCliente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Font = new Font("Segoe UI", 22F);
            this.lblNombreCliente.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 70.53217F);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNombreCliente.SizeF = new SizeF(380F, 86.3013F);
            this.lblNombreCliente.StylePriority.UseFont = false;
            this.lblNombreCliente.StylePriority.UseTextAlignment = false;
            this.lblNombreCliente.Text = "NOMBRE DE CLIENTE ";
            this.lblNombreCliente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 3.125F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // rptEtiquetaCajaForanea
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 400, 3);
            this.PageHeight = 400;
            this.PageWidth = 400;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "17.2";
            ((ISupportInitialize)(this)).EndInit();
        }

        #region Nested Types

        /// <summary>
        /// Json.NET fills these public fields by matching JSON property names to field names.
        /// </summary>
        private class EtiquetaCajaForeaneaJSONType
        {
            public string codigobarra_caja;
            public int caja_id;
            public string empacado_por_nombre;
            public DateTime fecha_hora_empacado;
            public string sucursal;
            public string direccion_remitente_linea1;
            public string direccion_remitente_linea2;
            public int unidades;
            public int items;
            public string numero_factura;
            public string nombre_cliente;
            public string direccion_envio;
        }
        #endregion
        #endregion
    }
}
