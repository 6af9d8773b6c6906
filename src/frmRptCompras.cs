/*
 * A Windows Forms dialog for printing purchase reports. The user identifies a purchase within a
 * branch either by its purchase number or by document number plus supplier code. The print button
 * first counts matching rows in the compras table over one PostgreSQL connection, then opens a
 * report window as a sibling MDI child. The connection either comes from a pool keyed by
 * connection string and is returned to it on Dispose, or is supplied by the caller, who keeps it.
 * A second button opens a purchase verification report from document number and supplier code
 * only.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega
{
	public class frmRptCompras : System.Windows.Forms.Form
	{
        private System.Windows.Forms.ImageList ilImages;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroCompra;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroDoc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// The single connection shared by both existence queries and by every report opened from
        /// this form; the reports receive it rather than their own.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private Galnelin.Core.ConnectionPool cpPool;
        private Infragistics.Win.Misc.UltraButton cmdImprimirVerificador;
        /// <summary>
        /// True only when the first constructor borrowed the connection from cpPool; Dispose relies
        /// on it to decide whether the connection must be handed back.
        /// </summary>
        bool usingPool;

        public frmRptCompras(string sConnectionString, string pSucursal)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // The pooled connection stays with this form for its whole lifetime and is released
            // only through cpPool.Close in Dispose.
            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usingPool = true;

            txtSucursal.Text = pSucursal;
		}



        public frmRptCompras( Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal )
        {
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();

            // The connection is borrowed; this form never closes or returns it, so the caller must
            // keep it open while the form and its reports are in use.
            pscConnection = pConnection;
            usingPool = false;

            txtSucursal.Text = pSucursal;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Returns the pooled connection before the base disposal; a caller-supplied connection
            // is left untouched.
            if (usingPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptCompras));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdImprimirVerificador = new Infragistics.Win.Misc.UltraButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroDoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNumeroCompra = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDoc)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCompra)).BeginInit();
            this.SuspendLayout();
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            this.ilImages.Images.SetKeyName(3, "");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdImprimirVerificador);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(377, 382);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Imprimir Compra";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // cmdImprimirVerificador
            // 
            appearance1.Image = 3;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimirVerificador.Appearance = appearance1;
            this.cmdImprimirVerificador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimirVerificador.ImageList = this.ilImages;
            this.cmdImprimirVerificador.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimirVerificador.Location = new System.Drawing.Point(50, 293);
            this.cmdImprimirVerificador.Name = "cmdImprimirVerificador";
            this.cmdImprimirVerificador.Size = new System.Drawing.Size(264, 62);
            this.cmdImprimirVerificador.TabIndex = 4;
            this.cmdImprimirVerificador.Text = "Imprimir Reporte Validador de Compra";
            this.cmdImprimirVerificador.Click += new System.EventHandler(this.cmdImprimirVerificador_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSucursal);
            this.groupBox3.Controls.Add(this.ultraLabel3);
            this.groupBox3.Controls.Add(this.txtCodigoProveedor);
            this.groupBox3.Controls.Add(this.ultraLabel2);
            this.groupBox3.Controls.Add(this.txtNumeroDoc);
            this.groupBox3.Controls.Add(this.ultraLabel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(3, 83);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(371, 140);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // txtSucursal
            // 
            this.txtSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtSucursal.Location = new System.Drawing.Point(101, 102);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.Size = new System.Drawing.Size(241, 26);
            this.txtSucursal.TabIndex = 3;
            this.txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucursal_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(11, 107);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(84, 19);
            this.ultraLabel3.TabIndex = 60;
            this.ultraLabel3.Text = "Sucursal:";
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(101, 63);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(241, 26);
            this.txtCodigoProveedor.TabIndex = 2;
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(11, 63);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(84, 34);
            this.ultraLabel2.TabIndex = 58;
            this.ultraLabel2.Text = "Código Proveedor:";
            // 
            // txtNumeroDoc
            // 
            this.txtNumeroDoc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNumeroDoc.Location = new System.Drawing.Point(101, 24);
            this.txtNumeroDoc.Name = "txtNumeroDoc";
            this.txtNumeroDoc.Size = new System.Drawing.Size(241, 26);
            this.txtNumeroDoc.TabIndex = 1;
            this.txtNumeroDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroDoc_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(11, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(84, 34);
            this.ultraLabel1.TabIndex = 56;
            this.ultraLabel1.Text = "Numero Doc.:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNumeroCompra);
            this.groupBox2.Controls.Add(this.ultraLabel4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(371, 63);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // txtNumeroCompra
            // 
            this.txtNumeroCompra.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNumeroCompra.Location = new System.Drawing.Point(101, 24);
            this.txtNumeroCompra.Name = "txtNumeroCompra";
            this.txtNumeroCompra.Size = new System.Drawing.Size(241, 26);
            this.txtNumeroCompra.TabIndex = 1;
            this.txtNumeroCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroCompra_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(11, 24);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 34);
            this.ultraLabel4.TabIndex = 50;
            this.ultraLabel4.Text = "Numero Compra:";
            // 
            // cmdCerrar
            // 
            appearance2.Image = 0;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance2;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(185, 228);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(129, 49);
            this.cmdCerrar.TabIndex = 3;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdImprimir
            // 
            appearance3.Image = 3;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance3;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(50, 228);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(129, 49);
            this.cmdImprimir.TabIndex = 2;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // frmRptCompras
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 17);
            this.ClientSize = new System.Drawing.Size(377, 382);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmRptCompras";
            this.Text = "Compras";
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDoc)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCompra)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Enter moves focus through purchase number, document number, supplier code and branch to
        /// the print button, so the fields can be filled from the keyboard.
        /// </summary>
        private void txtNumeroCompra_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtNumeroDoc.Focus();
            }
        }

        private void txtNumeroDoc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCodigoProveedor.Focus();
            }
        }

        private void txtCodigoProveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSucursal.Focus();
            }
        }

        private void txtSucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdImprimir.Focus();
            }
        }

        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            // A non-empty purchase number takes precedence: document number and supplier code are
            // then ignored by the check, though still passed to the report.
            if (txtNumeroCompra.Text != "")
            {
                Devart.Data.PostgreSql.PgSqlCommand cmdBuscar = new Devart.Data.PostgreSql.PgSqlCommand("SELECT count(*) FROM compras WHERE numerocompra = :numerocompra AND sucursal = :sucursal", pscConnection);
                cmdBuscar.Parameters.Add("numerocompra", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = txtNumeroCompra.Text;
                cmdBuscar.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.Char).Value = txtSucursal.Text;
                // ExecuteScalar returns the count(*) value, converted to int; zero means no
                // matching purchase.
                int resultado = Convert.ToInt32(cmdBuscar.ExecuteScalar());
                if (resultado <= 0) { AlertasSistema.Error("Debe ingresar un numero de compra valido o buscar por numero de documento y codigo de proveedor."); return; }
            }
            else
            {
                // Used when the purchase number is empty, e.g. document "123", supplier "P01",
                // branch "01"; a count of 0 shows an error and returns without opening a report.
                Devart.Data.PostgreSql.PgSqlCommand cmdBuscar = new Devart.Data.PostgreSql.PgSqlCommand("SELECT count(*) FROM compras WHERE numerodocumento = :numerodocumento AND codigoproveedor = :codigoproveedor AND sucursal = :sucursal", pscConnection);
                cmdBuscar.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.Char).Value = txtSucursal.Text;
                cmdBuscar.Parameters.Add("numerodocumento", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = txtNumeroDoc.Text;
                cmdBuscar.Parameters.Add("codigoproveedor", Devart.Data.PostgreSql.PgSqlType.Char).Value = txtCodigoProveedor.Text;
                int resultado = Convert.ToInt32(cmdBuscar.ExecuteScalar());
                if (resultado <= 0) { AlertasSistema.Error("La combinacion de numero de documento y codigo de proveedor no se encuentra en la base de datos."); return; }
            }
            
            // All four field values go to the report whichever check ran. Copying MdiParent opens
            // the report in the same MDI container as this form.
            new Galnelin.Reportes.frmReporteador(new Galnelin.Reportes.rptCompras(pscConnection, 
                txtNumeroCompra.Text, 
                txtNumeroDoc.Text,
                txtCodigoProveedor.Text, 
                txtSucursal.Text)) { MdiParent = this.MdiParent }.Show();
        }

        /// <summary>
        /// For a modelessly shown form, Close also disposes it, which returns a pooled connection.
        /// </summary>
        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {

        }

        private void cmdImprimirVerificador_Click(object sender, System.EventArgs e)
        {
            // Trim makes whitespace-only input count as empty. The purchase number and branch are
            // not used here, and no existence check is made before the report opens.
            if (txtNumeroDoc.Text.Trim() == "" || txtCodigoProveedor.Text.Trim() == "")
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Debe ingresar el numero de documento y codigo de proveedor.");
                return;
            }

            new Galnelin.Reportes.frmReporteador(new Galnelin.Reportes.V2.Facturacion.Utilidades.rptVerificacionCompras
                (pscConnection,
                txtNumeroDoc.Text.Trim(),
                txtCodigoProveedor.Text.Trim()))
            { MdiParent = this.MdiParent }.Show();
        }
    }
}
