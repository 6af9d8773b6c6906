/*
 * A user control that lists a branch's pending re-invoices in an explorer bar with one group and
 * forwards item clicks. The owner sets psConnection and sSucursal and calls
 * RefrescarBarraRefacturas, which checks both and then runs CargarDatos. CargarDatos rebuilds the
 * group from the rows of public.sp_devuelve_re_facturas_pendientes_entrega. A click raises
 * OnRefacturaPinchada, and the clicked item's Key holds the number from the row's first column.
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
    public class cBarraEntregasListadoRefacturas : System.Windows.Forms.UserControl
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
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ExplorerCD;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgFactura;

        public cBarraEntregasListadoRefacturas()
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
        /// When the connection or branch is missing, this shows a message and loads nothing. A
        /// loading failure is caught and shown, so no exception reaches the caller.
        /// </summary>
        public void RefrescarBarraRefacturas()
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
        /// The query selects *, so the function must return the number, client name and date as its
        /// first three columns, in that order. The group is cleared only after the query runs, so a
        /// query failure keeps the previous items. A failure while reading leaves a partial list.
        /// </summary>
        private void CargarDatos()
        {
            PgSqlCommand psCommand = new PgSqlCommand("select * from public.sp_devuelve_re_facturas_pendientes_entrega(:sucursal)", this.psConnection);
            psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
            PgSqlDataReader psReader = psCommand.ExecuteReader();
            try
            {

            ExplorerCD.Groups[0].Items.Clear();
            while (psReader.Read())
            {
                UltraExplorerBarItem mFactura =new UltraExplorerBarItem();
                // imgFactura is hidden and is kept only as the icon source for these items.
                mFactura.Settings.AppearancesSmall.Appearance.Image = imgFactura.Image;
                mFactura.Text = psReader.GetString(0);
                mFactura.Key = psReader.GetString(0);
                mFactura.ToolTipText = "Numero Canje Premio: " + psReader.GetString(0) + "\nNombre de Cliente: " + psReader.GetString(1) +
                    "\nFecha de Emisión: " + psReader.GetDateTime(2);
                ExplorerCD.Groups[0].Items.Add(mFactura);
            }
            }
            finally
            {
                psReader.Close();
            }
        }

        public event Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler OnRefacturaPinchada;
        /// <summary>
        /// Raises OnRefacturaPinchada with no null check, so a subscriber must be attached before
        /// an item is clicked.
        /// </summary>
        private void ExplorerFacturas_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            OnRefacturaPinchada(sender, e);
        }
        #endregion
    
        #region Designer
            /// <summary>
            /// Builds the single "Refacturas" group, used as Groups[0] by CargarDatos, gives the
            /// bar a transparent background, and connects its ItemClick to
            /// ExplorerFacturas_ItemClick.
            /// </summary>
            private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cBarraEntregasListadoRefacturas));
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup explorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.ExplorerCD = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.imgFactura = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerCD)).BeginInit();
            this.SuspendLayout();
            // 
            // ExplorerCD
            // 
            this.ExplorerCD.AcceptsFocus = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ExplorerCD.Appearance = appearance1;
            this.ExplorerCD.Dock = System.Windows.Forms.DockStyle.Fill;
            explorerBarGroup1.Text = "Refacturas";
            this.ExplorerCD.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            explorerBarGroup1});
            this.ExplorerCD.Location = new System.Drawing.Point(0, 0);
            this.ExplorerCD.Name = "ExplorerCD";
            this.ExplorerCD.Size = new System.Drawing.Size(119, 424);
            this.ExplorerCD.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.VisualStudio2005Toolbox;
            this.ExplorerCD.TabIndex = 0;
            this.ExplorerCD.UseLargeGroupHeaderImages = Infragistics.Win.DefaultableBoolean.False;
            this.ExplorerCD.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.ListView;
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
            // cBarraEntregasListadoRefacturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imgFactura);
            this.Controls.Add(this.ExplorerCD);
            this.Name = "cBarraEntregasListadoRefacturas";
            this.Size = new System.Drawing.Size(119, 424);
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerCD)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    } // Class end
} // NameSpace end
