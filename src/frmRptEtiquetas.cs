/*
 * A small Windows Forms dialog takes a purchase, OEM code, product code, branch and quantity, then
 * builds a label report from them, shows it in a preview window and prints it. Pressing Enter
 * moves focus from field to field, ending at the print button. F11 and F12 act as the print and
 * close buttons. The product and branch fields are checked against the database when they lose
 * focus. The connection and user login passed to a constructor are stored and handed to the
 * lookups and to the report.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using Galnelin.Core;
using Devart.Data.PostgreSql;



using Infragistics.Win;
namespace Galnelin.Bodega
{
    public class frmRptEtiquetas : System.Windows.Forms.Form
    {






          
        private System.Windows.Forms.ImageList ilImages;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroCompra;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOem;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
        private PgSqlConnection pscConnection;

        
        /// <summary>
        /// Set only by the second constructor and passed to the report apart from the combined text
        /// in txtNumeroCompra; with the first constructor both stay null.
        /// </summary>
        private string sNumeroDocumento;
        private string sCodigoProveedor;

        //Variables wpara conexion tipo pool
        Core.ConnectionPool cpPool;
        /// <summary>
        /// Decides in Dispose whether the connection goes back through cpPool; both constructors
        /// shown set it to false.
        /// </summary>
        bool usingPool;
        private bool bPool;

        private Core.Users_Login.UsersLogin ulUserLogin;
        /// <summary>
        /// Leaves every field empty and editable for free entry.
        /// </summary>
        public frmRptEtiquetas(PgSqlConnection pConnection, Core.Users_Login.UsersLogin pUsersLogin)
		{
			InitializeComponent();
            pscConnection = pConnection;
            usingPool = false;
            ulUserLogin = pUsersLogin;

        }

        /// <summary>
        /// Prefills the dialog from a known purchase line so only the quantity is left to type.
        /// </summary>
        public frmRptEtiquetas(PgSqlConnection pConnection,string pNumeroDocumento,string pCodigoProveedor,string pOem,string pCodigoProducto,string pSucursal, Core.Users_Login.UsersLogin pUsersLogin)
        {
            InitializeComponent();
            pscConnection = pConnection;
            usingPool = false;
            ulUserLogin = pUsersLogin;

            // Display only: supplier "100" and document "2500" show as "100-2500"; the report
            // takes the separate stored parts.
            txtNumeroCompra.Text = pCodigoProveedor + "-" + pNumeroDocumento;
            txtOem.Text = pOem;
            txtCodigoProducto.Text = pCodigoProducto;
            txtSucursal.Text = pSucursal;
            sNumeroDocumento = pNumeroDocumento;
            sCodigoProveedor = pCodigoProveedor;
           



            // The prefilled fields are locked; their Appearance objects keep the disabled text
            // black so it stays readable.
            txtNumeroCompra.Enabled = false;
            txtOem.Enabled = false;
            txtCodigoProducto.Enabled = false;
            txtSucursal.Enabled = false;
            txtCantidad.Focus();
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Closes the pooled connection before the components are released, and only when
            // usingPool is true.
            if (usingPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;

            }

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
               this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptEtiquetas));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNumeroCompra = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
            this.SuspendLayout();
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCantidad);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.txtOem);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.txtCodigoProducto);
            this.groupBox1.Controls.Add(this.txtNumeroCompra);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Controls.Add(this.txtSucursal);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(210, 212);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Impresión de Etiquetas";
            // 
            // txtCantidad
            // 
            this.txtCantidad.AlwaysInEditMode = true;
            this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCantidad.FormatString = "#,##0";
            this.txtCantidad.Location = new System.Drawing.Point(72, 136);
            this.txtCantidad.MinValue = 0;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(128, 22);
            this.txtCantidad.TabIndex = 4;
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
            this.txtCantidad.Enter += new System.EventHandler(this.txtCantidad_Enter);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 140);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel5.TabIndex = 54;
            this.ultraLabel5.Text = "Cantidad:";
            // 
            // txtOem
            // 
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtOem.Appearance = appearance1;
            this.txtOem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtOem.Enabled = false;
            this.txtOem.Location = new System.Drawing.Point(72, 52);
            this.txtOem.Name = "txtOem";
            this.txtOem.Size = new System.Drawing.Size(128, 22);
            this.txtOem.TabIndex = 1;
            this.txtOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOem_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel3.TabIndex = 52;
            this.ultraLabel3.Text = "Oem:";
            // 
            // txtCodigoProducto
            // 
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtCodigoProducto.Appearance = appearance2;
            this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCodigoProducto.Location = new System.Drawing.Point(72, 80);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(128, 22);
            this.txtCodigoProducto.TabIndex = 2;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            this.txtCodigoProducto.Validated += new System.EventHandler(this.txtCodigoProducto_Validated);
            // 
            // txtNumeroCompra
            // 
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtNumeroCompra.Appearance = appearance3;
            this.txtNumeroCompra.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNumeroCompra.Enabled = false;
            this.txtNumeroCompra.Location = new System.Drawing.Point(72, 23);
            this.txtNumeroCompra.Name = "txtNumeroCompra";
            this.txtNumeroCompra.Size = new System.Drawing.Size(128, 22);
            this.txtNumeroCompra.TabIndex = 0;
            this.txtNumeroCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroCompra_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(64, 28);
            this.ultraLabel4.TabIndex = 50;
            this.ultraLabel4.Text = "Numero Compra:";
            // 
            // cmdCerrar
            // 
            appearance4.Image = 0;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance4;
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(108, 168);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 6;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdImprimir
            // 
            appearance5.Image = 3;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance5;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(12, 168);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 5;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // txtSucursal
            // 
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtSucursal.Appearance = appearance6;
            this.txtSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtSucursal.Location = new System.Drawing.Point(72, 108);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.Size = new System.Drawing.Size(128, 22);
            this.txtSucursal.TabIndex = 3;
            this.txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucursal_KeyDown);
            this.txtSucursal.Validated += new System.EventHandler(this.txtSucursal_Validated);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 112);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel2.TabIndex = 44;
            this.ultraLabel2.Text = "Sucursal:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 76);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 28);
            this.ultraLabel1.TabIndex = 41;
            this.ultraLabel1.Text = "Código Producto:";
            // 
            // frmRptEtiquetas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(210, 212);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmRptEtiquetas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Compras";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptEtiquetas_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Eventos
        /// <summary>
        /// The KeyDown handlers chain Enter from the purchase number through OEM, product, branch
        /// and quantity to the print button.
        /// </summary>
        private void txtNumeroCompra_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                txtOem.Focus();

            }
        }

        private void txtSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                txtCantidad.Focus();

            }
        }

        private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSucursal.Focus();

            }
        }

        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            
           
            // The quantity editor's value is cast to int, and its MinValue of 0 rules out
            // negatives; the branch, product and OEM come from the text boxes as they currently
            // read.
            GrapeCity.ActiveReports.SectionReport reporte = new  Reportes.rptNuevas_Etiquetas(this.pscConnection,this.sNumeroDocumento,this.sCodigoProveedor,this.txtSucursal.Text,this.txtCodigoProducto.Text,this.txtOem.Text,(int) this.txtCantidad.Value,1,this.ulUserLogin);
            Reportes.frmReporteador frmRep = new Reportes.frmReporteador(reporte);
            // The preview is modal, so running and printing the report waits until the user closes
            // it.
            frmRep.ShowDialog();
            reporte.Run();
            // Sends the generated document to the printer through the report library's print
            // extension.
            GrapeCity.ActiveReports.PrintExtension.Print(reporte.Document, true, false, true);
            frmRep.Dispose();

            // Focus moves to Close, so Enter or F12 then ends the dialog.
            this.cmdCerrar.Focus();
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
            
        }

        /// <summary>
        /// KeyPreview is true, so these keys reach the form even while an editor has focus.
        /// </summary>
        private void frmRptEtiquetas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
            switch(e.KeyCode)
            {
                // F11 and F12 call the click handlers directly, so the keyboard path runs the same
                // code as the buttons.
                case Keys.F11:
                    
                    this.cmdImprimir_Click(sender,EventArgs.Empty);
                    break;
                case Keys.F12:
                    
                    this.cmdCerrar_Click(sender,EventArgs.Empty);
                    break;
              
            }
        }

        private void txtOem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
               this.txtCodigoProducto.Focus();
            }
        }

        private void txtCantidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                this.cmdImprimir.Focus();
            }
        }

        private void txtCantidad_Enter(object sender, System.EventArgs e)
        {
            // Selecting the whole value on entry lets a typed number replace it instead of being
            // added to it.
            this.txtCantidad.SelectAll();
        }

        #endregion

        private void txtCodigoProducto_Validated(object sender, System.EventArgs e)
        {
            // An empty code skips the lookup, so a blank product passes validation.
            if(this.txtCodigoProducto.Text != "")
            {
          
                Producto prod = new Producto(this.pscConnection);
                // RecuperarRegistro returns false when the code is not found; an error is then
                // shown and the text is selected and refocused for correction.
                if(!prod.RecuperarRegistro(this.txtCodigoProducto.Text))
                {
                    AlertasSistema.Error("No se encuentra el codigo de producto ingresado.");
                    this.txtCodigoProducto.SelectAll();
                    this.txtCodigoProducto.Focus();
                }


            }
        }

        private void txtSucursal_Validated(object sender, System.EventArgs e)
        {
            


            // As with the product, a blank branch is not looked up; an unknown one raises an error
            // and focus returns to the field.
            if(this.txtSucursal.Text != "")
            {
                

                Sucursal oSucursal = new Sucursal(this.pscConnection);
                if(!oSucursal.RecuperarRegistro(this.txtSucursal.Text))
                {
                    AlertasSistema.Error("La sucursal ingresada no es valida.");
                    this.txtSucursal.SelectAll();
                    this.txtSucursal.Focus();
                }


            }
        }
    }
}
