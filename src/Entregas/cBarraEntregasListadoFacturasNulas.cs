/*
 * A user control that shows, in an explorer bar with one group, the invoices that
 * public.sp_devuelve_facturas_pendientes_pre_anulada_nulas_entregas returns for a branch, and
 * passes item clicks to its owner. The owner assigns psConnection and sSucursal and then calls
 * RefrescarBarraFacturas. That method validates both and calls CargarDatos, which replaces the
 * group's items with one per row. Clicking an item raises OnFacturaPinchada, and the item's Key
 * carries the invoice number.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Core.BarcodeReader;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas
{
    public class cBarraEntregasListadoFacturasNulas : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        #region Properties

        public PgSqlConnection psConnection
        {
            get;
            set;
        }

        public string sSucursal
        {
            get;
            set;
        }

        #endregion

        #region Methods
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ExplorerFacturas;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgFactura;

        public cBarraEntregasListadoFacturasNulas()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// A null connection or an empty branch only produces a message. Errors raised while
        /// loading are caught and shown as a message, so the caller never receives an exception.
        /// </summary>
        public void RefrescarBarraFacturas()
        {
            if (psConnection != null)
            {
                if (!string.IsNullOrEmpty(sSucursal))
                {
                    try
                    {
                        this.CargarDatos();
                    }
                    catch (Exception ex)
                    {
                        CajasdeMensajes.AvisoError("Ocurrio un error al cargar los datos de la barra:\n" + ex.Message);
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoError("¡Debe configurar el campo sucursal!");
                    return;
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("¡No ha configurado la conexión!");
                return;
            }
        }

        /// <summary>
        /// The group is emptied only after the query has run, so a query error keeps the old items.
        /// An error while reading rows keeps the items added up to that point. Each item uses the
        /// invoice number as both Text and Key, and the client name and issue date go into the
        /// tooltip.
        /// </summary>
        private void CargarDatos()
        {
            PgSqlCommand psCommand = new PgSqlCommand("select numerofactura, nombrecliente, fechaemision from public.sp_devuelve_facturas_pendientes_pre_anulada_nulas_entregas(:sucursal)", this.psConnection);
            psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
            PgSqlDataReader psReader = psCommand.ExecuteReader();
            try
            {

            ExplorerFacturas.Groups[0].Items.Clear();
            while (psReader.Read())
            {
                UltraExplorerBarItem mFactura =new UltraExplorerBarItem();
                // The icon is taken from imgFactura, a picture box the designer makes invisible.
                mFactura.Settings.AppearancesSmall.Appearance.Image = imgFactura.Image;
                mFactura.Text = psReader.GetString(0);
                mFactura.Key = psReader.GetString(0);
                mFactura.ToolTipText = "Numero de Factura: " + psReader.GetString(0) + "\nNombre de Cliente: " + psReader.GetString(1) +
                    "\nFecha de Emisión: " + psReader.GetDateTime(2);
                ExplorerFacturas.Groups[0].Items.Add(mFactura);
            }
            }
            finally
            {
                psReader.Close();
            }
        }

        public event Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler OnFacturaPinchada;
        private void ExplorerFacturas_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            // No null check is made here, so the owner must subscribe to OnFacturaPinchada before
            // any item can be clicked.
            OnFacturaPinchada(sender, e);
        }
        #endregion
    
        #region Designer
            /// <summary>
            /// Creates the single "Facturas Nulas" group, which CargarDatos reaches through
            /// Groups[0], and attaches the click handler.
            /// </summary>
            private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cBarraEntregasListadoFacturasNulas));
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup explorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.ExplorerFacturas = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.imgFactura = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerFacturas)).BeginInit();
            this.SuspendLayout();
            // 
            // ExplorerFacturas
            // 
            this.ExplorerFacturas.AcceptsFocus = Infragistics.Win.DefaultableBoolean.False;
            this.ExplorerFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            explorerBarGroup1.Text = "Facturas Nulas";
            this.ExplorerFacturas.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            explorerBarGroup1});
            this.ExplorerFacturas.Location = new System.Drawing.Point(0, 0);
            this.ExplorerFacturas.Name = "ExplorerFacturas";
            this.ExplorerFacturas.Size = new System.Drawing.Size(119, 424);
            this.ExplorerFacturas.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.VisualStudio2005Toolbox;
            this.ExplorerFacturas.TabIndex = 0;
            this.ExplorerFacturas.UseLargeGroupHeaderImages = Infragistics.Win.DefaultableBoolean.False;
            this.ExplorerFacturas.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.ListView;
            this.ExplorerFacturas.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ExplorerFacturas_ItemClick);
            // 
            // imgFactura
            // 
            this.imgFactura.BorderShadowColor = System.Drawing.Color.Empty;
            this.imgFactura.Image = ((object)(resources.GetObject("imgFactura.Image")));
            this.imgFactura.Location = new System.Drawing.Point(59, 213);
            this.imgFactura.Name = "imgFactura";
            this.imgFactura.Size = new System.Drawing.Size(37, 36);
            this.imgFactura.TabIndex = 2;
            this.imgFactura.Text = "ultraPictureBox1";
            this.imgFactura.Visible = false;
            // 
            // cBarraEntregasListadoFacturasNulas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imgFactura);
            this.Controls.Add(this.ExplorerFacturas);
            this.Name = "cBarraEntregasListadoFacturasNulas";
            this.Size = new System.Drawing.Size(119, 424);
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerFacturas)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    } // Class end
} // NameSpace end
