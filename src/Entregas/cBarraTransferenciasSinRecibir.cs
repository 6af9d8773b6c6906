/*
 * Shows in a side bar the transfers that a database function returns for a branch, and passes item
 * clicks on through OnTransferenciaPinchada. RefrescarBarraTransferencias checks that psConnection
 * and sSucursal are set, then calls CargarDatos, which replaces the group's items with one per
 * result row, each drawn with the icon of the hidden imgFactura picture box.
 */
namespace Galnelin.Bodega.Entregas
{
    using global::Core.BarcodeReader;
    using Devart.Data.PostgreSql;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinExplorerBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class cBarraTransferenciasSinRecibir : UserControl
    {
        private IContainer components;
        private UltraPictureBox imgFactura;
        private UltraExplorerBar ExplorerTransferencias;

        public cBarraTransferenciasSinRecibir()
        {
            this.InitializeComponent();
        }

        public PgSqlConnection psConnection { get; set; }

        public string sSucursal { get; set; }

        public event ItemClickEventHandler OnTransferenciaPinchada;

        public void RefrescarBarraTransferencias()
        {
            if (this.psConnection != null)
            {
                // A missing (null or empty) branch stops the refresh.
                if (!string.IsNullOrEmpty(this.sSucursal))
                {
                    try
                    {
                        // Any exception from the query or from reading rows, not only database
                        // errors, is caught here and shown as a message.
                        this.CargarDatos();
                    }
                    catch (Exception exception)
                    {
                        CajasdeMensajes.AvisoError("Ocurrio un error al cargar los datos de la barra:\n" + exception.Message);
                    }
                }
                else
                {
                    CajasdeMensajes.AvisoError("¡Debe configurar el campo sucursal!");
                }
            }
            else
            {
                CajasdeMensajes.AvisoError("¡No ha configurado la conexión!");
            }
        }

        private void CargarDatos()
        {
            string cmdText = "select numerotransferencias, sucursalorigen, fechatransferencia from sp_listado_transferencias_sin_recibir(:sucursal)";
            using (PgSqlCommand command = new PgSqlCommand(cmdText, this.psConnection))
            {
                command.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
                using (PgSqlDataReader reader = command.ExecuteReader())
                {
                    // Items are cleared only after the query has run, so if ExecuteReader throws,
                    // the previous list stays on screen.
                    this.ExplorerTransferencias.Groups[0].Items.Clear();
                    while (reader.Read())
                    {
                        Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem item = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
                        // imgFactura is hidden and serves only as the source of this icon.
                        item.Settings.AppearancesSmall.Appearance.Image = this.imgFactura.Image;
                        item.Text = reader.GetString(0);
                        // Text and Key are both the transfer number, so click handlers get the
                        // number from the clicked item's Key.
                        item.Key = reader.GetString(0);
                        // The date goes through DateTime's default string conversion, so its
                        // format follows the current culture.
                        item.ToolTipText = "Numero de Transferencia: " + reader.GetString(0) + "\nOrigen: " + reader.GetString(1) + "\nFecha Transferencia: " + reader.GetDateTime(2);
                        this.ExplorerTransferencias.Groups[0].Items.Add(item);
                    }

                    reader.Close();
                }
            }
        }

        private void ExplorerTransferencias_ItemClick(object sender, ItemEventArgs e)
        {
            // Forwards the bar's click unchanged; the null-conditional call skips raising when no
            // handler is attached.
            this.OnTransferenciaPinchada?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            UltraExplorerBarGroup ultraExplorerBarGroup1 = new UltraExplorerBarGroup();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(cBarraTransferenciasSinRecibir));
            this.ExplorerTransferencias = new UltraExplorerBar();
            this.imgFactura = new UltraPictureBox();
            ((ISupportInitialize)(this.ExplorerTransferencias)).BeginInit();
            this.SuspendLayout();
            // 
            // ExplorerTransferencias
            // 
            this.ExplorerTransferencias.AcceptsFocus = DefaultableBoolean.False;
            this.ExplorerTransferencias.Dock = DockStyle.Fill;
            ultraExplorerBarGroup1.Key = "Transferencias";
            ultraExplorerBarGroup1.Text = "Transferencias";
            this.ExplorerTransferencias.Groups.AddRange(new UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
            this.ExplorerTransferencias.Location = new Point(0, 0);
            this.ExplorerTransferencias.Name = "ExplorerTransferencias";
            this.ExplorerTransferencias.Size = new Size(120, 441);
            this.ExplorerTransferencias.Style = UltraExplorerBarStyle.OutlookNavigationPane;
            this.ExplorerTransferencias.TabIndex = 5;
            this.ExplorerTransferencias.UseLargeGroupHeaderImages = DefaultableBoolean.False;
            this.ExplorerTransferencias.ViewStyle = UltraExplorerBarViewStyle.Office2000;
            this.ExplorerTransferencias.ItemClick += new ItemClickEventHandler(this.ExplorerTransferencias_ItemClick);
            // 
            // imgFactura
            // 
            this.imgFactura.BorderShadowColor = Color.Empty;
            this.imgFactura.Image = resources.GetObject("imgFactura.Image");
            this.imgFactura.Location = new Point(59, 213);
            this.imgFactura.Name = "imgFactura";
            this.imgFactura.Size = new Size(37, 36);
            this.imgFactura.TabIndex = 4;
            this.imgFactura.Text = "ultraPictureBox1";
            this.imgFactura.Visible = false;
            // 
            // cBarraTransferenciasSinRecibir
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.imgFactura);
            this.Controls.Add(this.ExplorerTransferencias);
            this.Name = "cBarraTransferenciasSinRecibir";
            this.Size = new Size(120, 441);
            ((ISupportInitialize)(this.ExplorerTransferencias)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
