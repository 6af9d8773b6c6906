/*
 * Loads the rows of sp_devuelve_canje_premios_pendientes for one branch into an Outlook-style
 * navigation pane and relays item clicks to the host form. The host sets psConnection and
 * sSucursal, then calls RefrescarBarraCanjePremios. That method validates both and calls
 * CargarDatos, which rebuilds the pane's only group from the query result. Handlers of
 * OnCanjePremioPinchado read the chosen record from the clicked item, whose Key holds the record
 * number.
 */
using Core;
using Core.BarcodeReader;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports.Export.Word;
using GrapeCity.ActiveReports.Export.Word.Section;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Reportes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galnelin.Bodega.Entregas
{
    public class cBarraEntregasListadoCanjePremios : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ExplorerCD;
        /// <summary>
        /// Invisible image source; each item created by CargarDatos takes its Image for the small
        /// icon.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgFactura;

        /// <summary>
        /// Must be usable when the refresh runs; this control never opens or closes it.
        /// </summary>
        public PgSqlConnection psConnection { get; set; }
        public string sSucursal { get; set; }
        public cBarraEntregasListadoCanjePremios()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A missing connection is reported before a missing branch, and either one stops the load.
        /// Exceptions from the database call are caught and shown as a message box.
        /// </summary>
        public void RefrescarBarraCanjePremios()
        {

            if (psConnection != null)
            {

                if (!string.IsNullOrEmpty(sSucursal))
                {
                    try
                    {
                        CargarDatos();
                    }
                    catch (Exception exError)
                    {
                        CajasdeMensajes.AvisoError("Ocurrio un error al cargar los datos de la barra:\n" + exError.Message);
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
            }
        }
        private void CargarDatos()
        {
            // Because select * is used, columns 0, 1 and 2 read below follow the stored function's
            // own column order. A change there shifts which values land in the text, key and
            // tooltip.
            PgSqlCommand PGCom = new PgSqlCommand("select * from public.sp_devuelve_canje_premios_pendientes(:sucursal)", psConnection);
            PGCom.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            PgSqlDataReader DataReaderFacturas = PGCom.ExecuteReader();
            // The finally block closes the reader even if building an item throws, so the
            // connection is not left with an open reader.
            try
            {
                // Old items are removed before reading, so a refresh with no pending rows shows an
                // empty group.
                ExplorerCD.Groups[0].Items.Clear();
                while (DataReaderFacturas.Read())
                {
                    UltraExplorerBarItem BarraItem = new UltraExplorerBarItem();
                    BarraItem.Settings.AppearancesSmall.Appearance.Image = imgFactura.Image;
                    BarraItem.Text = DataReaderFacturas.GetString(0);
                    BarraItem.Key = DataReaderFacturas.GetString(0);
                    // Column 2 must be a timestamp for GetDateTime. Its text comes from the
                    // current culture's default DateTime format.
                    BarraItem.ToolTipText = "Numero Canje Premio: " + DataReaderFacturas.GetString(0) + "\n" + "Nombre de Cliente: " + DataReaderFacturas.GetString(1) + "\nFecha de Emisión: " + DataReaderFacturas.GetDateTime(2);
                    ExplorerCD.Groups[0].Items.Add(BarraItem);
                }
            }
            finally
            {
                DataReaderFacturas.Close();
            }
        }
        public event ItemClickEventHandler OnCanjePremioPinchado;
        /// <summary>
        /// Connected to ExplorerCD.ItemClick in InitializeComponent; forwards sender and arguments
        /// without change.
        /// </summary>
        void ExplorerFacturas_ItemClick(object sender, ItemEventArgs e)
        {
            OnCanjePremioPinchado(sender, e);
        }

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
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cBarraEntregasListadoCanjePremios));
            this.ExplorerCD = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.imgFactura = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerCD)).BeginInit();
            this.SuspendLayout();
            // 
            // ExplorerCD
            // 
            this.ExplorerCD.AcceptsFocus = Infragistics.Win.DefaultableBoolean.False;
            this.ExplorerCD.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup1.Text = "Canjes Pendientes";
            this.ExplorerCD.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
            this.ExplorerCD.Location = new System.Drawing.Point(0, 0);
            this.ExplorerCD.Name = "ExplorerCD";
            this.ExplorerCD.Size = new System.Drawing.Size(119, 424);
            this.ExplorerCD.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.ExplorerCD.TabIndex = 0;
            this.ExplorerCD.UseLargeGroupHeaderImages = Infragistics.Win.DefaultableBoolean.False;
            this.ExplorerCD.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2000;
            this.ExplorerCD.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ExplorerFacturas_ItemClick);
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
            // cBarraEntregasListadoCanjePremios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imgFactura);
            this.Controls.Add(this.ExplorerCD);
            this.Name = "cBarraEntregasListadoCanjePremios";
            this.Size = new System.Drawing.Size(119, 424);
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerCD)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
