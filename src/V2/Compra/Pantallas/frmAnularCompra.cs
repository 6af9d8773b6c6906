/*
 * Voids a purchase. The user types a document number and a supplier code, and pressing Enter in
 * the supplier field looks the purchase up in public.compras. A match fills in the date and the
 * supplier name, locks both inputs and enables the void button. The void button asks for
 * confirmation, fetches the purchase number and passes it with the form's branch code to
 * public.borrar_compra. Every path ends in cmdnuevo_Click, which clears and unlocks the inputs for
 * the next entry. All queries share one connection, which either comes from the caller or is
 * opened from a pool and then closed by the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;

using Galnelin.Core;
namespace Galnelin.Bodega.V2.Compra.Pantallas {
	public class frmAnularCompra : System.Windows.Forms.Form {
		private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton cmdanular;
        private Infragistics.Win.Misc.UltraButton cmdnuevo;
        private Infragistics.Win.Misc.UltraButton cmdcancelar;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Connection used by every query on this form; the form closes it itself only when cpPool
        /// is set, that is, when the string constructor opened it.
        /// </summary>
        private PgSqlConnection pscConnection = null;
		private string sSucursal;
		private string sUser;
		private Sucursal soSucursal = null;
        private ComprasP cCompra = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtnombre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtfecha;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtcodproveedor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtnumdoc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private GroupBox groupBox1;
        private ConnectionPool cpPool;
        private Galnelin.Core.Users_Login.UsersLogin UsuarioLogueado;
		/// <summary>
		/// Uses the caller's open connection and leaves cpPool null, so Dispose does not close a
		/// connection the caller still owns.
		/// </summary>
		public frmAnularCompra(PgSqlConnection pConnection, string sucursal, string user,Galnelin.Core.Users_Login.UsersLogin pUserLogin)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();			
			pscConnection = pConnection;
			// The branch record is loaded through the same connection; the plain code in sSucursal
			// is what the void call sends as its branch parameter.
			soSucursal = new Sucursal( pscConnection );
			soSucursal.RecuperarRegistro( sucursal );
			sSucursal = sucursal;
			sUser = user;
           UsuarioLogueado = pUserLogin;
		}
        public frmAnularCompra(string pConnection, string sucursal, string user,Galnelin.Core.Users_Login.UsersLogin pUserLogin)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Opens a connection from the pool for this connection string; a non-null cpPool marks
            // the connection as owned by the form.
            cpPool = ConnectionPool.InstanceOf(pConnection);
            pscConnection = cpPool.Open();
            soSucursal = new Sucursal(pscConnection);
            soSucursal.RecuperarRegistro(sucursal);
            sSucursal = sucursal;
            sUser = user;
           UsuarioLogueado = pUserLogin;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// Closes the connection only in the pooled case, matching the ownership set by the
				// constructors.
				if(cpPool != null && pscConnection != null)
				{
					pscConnection.Close();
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAnularCompra));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtnombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtfecha = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtcodproveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtnumdoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdcancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdnuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdanular = new Infragistics.Win.Misc.UltraButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtnombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcodproveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnumdoc)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 104);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtnombre);
            this.groupBox1.Controls.Add(this.txtfecha);
            this.groupBox1.Controls.Add(this.txtcodproveedor);
            this.groupBox1.Controls.Add(this.txtnumdoc);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(536, 104);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtnombre
            // 
            this.txtnombre.Location = new System.Drawing.Point(208, 54);
            this.txtnombre.Name = "txtnombre";
            this.txtnombre.ReadOnly = true;
            this.txtnombre.Size = new System.Drawing.Size(310, 21);
            this.txtnombre.TabIndex = 17;
            // 
            // txtfecha
            // 
            this.txtfecha.Location = new System.Drawing.Point(398, 30);
            this.txtfecha.Name = "txtfecha";
            this.txtfecha.ReadOnly = true;
            this.txtfecha.Size = new System.Drawing.Size(120, 21);
            this.txtfecha.TabIndex = 12;
            // 
            // txtcodproveedor
            // 
            this.txtcodproveedor.Location = new System.Drawing.Point(144, 54);
            this.txtcodproveedor.Name = "txtcodproveedor";
            this.txtcodproveedor.Size = new System.Drawing.Size(64, 21);
            this.txtcodproveedor.TabIndex = 10;
            this.txtcodproveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcodproveedor_KeyDown);
            this.txtcodproveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txtcodproveedor_Validating);
            // 
            // txtnumdoc
            // 
            this.txtnumdoc.Location = new System.Drawing.Point(144, 30);
            this.txtnumdoc.Name = "txtnumdoc";
            this.txtnumdoc.Size = new System.Drawing.Size(120, 21);
            this.txtnumdoc.TabIndex = 9;
            this.txtnumdoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnumdoc_KeyDown);
            // 
            // ultraLabel4
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(18, 33);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(124, 14);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Numero de Documento:";
            // 
            // ultraLabel3
            // 
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(358, 33);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(39, 14);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Fecha:";
            // 
            // ultraLabel2
            // 
            appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(28, 57);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(114, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Codigo de Proveedor:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdcancelar);
            this.panel3.Controls.Add(this.cmdnuevo);
            this.panel3.Controls.Add(this.cmdanular);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 104);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(536, 56);
            this.panel3.TabIndex = 2;
            // 
            // cmdcancelar
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdcancelar.Appearance = appearance4;
            this.cmdcancelar.Location = new System.Drawing.Point(328, 3);
            this.cmdcancelar.Name = "cmdcancelar";
            this.cmdcancelar.Size = new System.Drawing.Size(120, 40);
            this.cmdcancelar.TabIndex = 2;
            this.cmdcancelar.Text = "Cancelar [ F12 ]";
            this.cmdcancelar.Click += new System.EventHandler(this.cmdcancelar_Click);
            // 
            // cmdnuevo
            // 
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdnuevo.Appearance = appearance5;
            this.cmdnuevo.Location = new System.Drawing.Point(208, 3);
            this.cmdnuevo.Name = "cmdnuevo";
            this.cmdnuevo.Size = new System.Drawing.Size(120, 40);
            this.cmdnuevo.TabIndex = 1;
            this.cmdnuevo.Text = "Nuevo[ F3 ]";
            this.cmdnuevo.Click += new System.EventHandler(this.cmdnuevo_Click);
            // 
            // cmdanular
            // 
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdanular.Appearance = appearance6;
            this.cmdanular.Location = new System.Drawing.Point(88, 3);
            this.cmdanular.Name = "cmdanular";
            this.cmdanular.Size = new System.Drawing.Size(120, 40);
            this.cmdanular.TabIndex = 0;
            this.cmdanular.Text = "Anular Compra";
            this.cmdanular.Click += new System.EventHandler(this.cmdanular_Click);
            // 
            // frmAnularCompra
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(536, 150);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "frmAnularCompra";
            this.Text = "Anulacion de Compras";
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtnombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcodproveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnumdoc)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        private void txtcodproveedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        /// <summary>
        /// Returns the form to entry state: both inputs editable and cleared, void button disabled
        /// and focus on the document number. It runs on the New button, after a failed lookup and
        /// after every confirmation answer in cmdanular_Click.
        /// </summary>
        private void cmdnuevo_Click(object sender, System.EventArgs e)
        {
           ((System.Windows.Forms.Control)txtnumdoc).Enabled = true;
           ((System.Windows.Forms.Control)txtcodproveedor).Enabled = true;
           ((System.Windows.Forms.Control)cmdanular).Enabled = false;
           ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtnumdoc).ReadOnly = false;
           ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtcodproveedor).ReadOnly = false;
           // A new ComprasP is built on each reset from the current connection, branch code and
           // logged-in user.
           cCompra = new ComprasP(pscConnection,sSucursal, UsuarioLogueado);
           ((System.Windows.Forms.Control)txtnumdoc).Text = "";
           ((System.Windows.Forms.Control)txtnombre).Text = "";
           ((System.Windows.Forms.Control)txtfecha).Text = "";
           ((System.Windows.Forms.Control)txtcodproveedor).Text = "";
           ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtnumdoc).Focus();
        }
        private void LoadCompra(string sNumeroDoc, string sCodigoProveedor)
        {

        }

      
        /// <summary>
        /// Enter only moves focus to the supplier code; the lookup runs from that field's Enter
        /// key.
        /// </summary>
        private void txtnumdoc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtcodproveedor).Focus();
            }

        }

        private void txtcodproveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A purchase is matched on both document number and supplier code, both trimmed,
                // so the same document number under two suppliers gives two different purchases.
                PgSqlCommand psCommand = new PgSqlCommand("select numerodocumento, codigoproveedor, fecha from public.compras where numerodocumento = :numerodocumento and codigoproveedor = :codigoproveedor ",pscConnection);
                psCommand.Parameters.Add("numerodocumento",PgSqlType.VarChar).Value = ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtnumdoc).Text.Trim();
                psCommand.Parameters.Add("codigoproveedor",PgSqlType.Char).Value = ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtcodproveedor).Text.Trim();
                PgSqlDataReader lector = psCommand.ExecuteReader();
                // Only the first matching row is read.
                if(lector.Read())
                {
                    lector.GetString(0);
                    lector.GetString(1);
                    ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtfecha).Value = lector.GetDateTime(2);
                    // The reader is closed before the supplier-name query runs on the same
                    // connection.
                    lector.Close();
                    // The supplier name is looked up by the same trimmed code and shown in the
                    // read-only name field.
                    PgSqlCommand psCommand1 = new PgSqlCommand("select nombre from public.proveedores where codigoproveedor = :codigo",this.pscConnection);
                    psCommand1.Parameters.Add("codigo",PgSqlType.Char).Value = ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtcodproveedor).Text.Trim();
                    ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtnombre).Text = psCommand1.ExecuteScalar().ToString();
                    ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtnumdoc).ReadOnly = true;
                    ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtcodproveedor).ReadOnly = true;
                    ((System.Windows.Forms.Control)cmdanular).Enabled = true;
                }
                else
                {
                    // On no match the reader is still closed before the message, and the reset
                    // then clears what the user typed.
                    lector.Close();
                    MessageBox.Show("Compra no existe o no ha sido generada!!");
                    cmdnuevo_Click(sender, e);
                }
                ((System.Windows.Forms.Control)cmdanular).Focus();
            }
        }

        private void cmdcancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmdanular_Click(object sender, System.EventArgs e)
        {
            // Button2 makes No the default answer in the confirmation dialog.
            DialogResult dResult = MessageBox.Show("Esta seguro de querer anular esta compra!!!","GALNELIN", MessageBoxButtons.YesNo , MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
            switch (dResult)
            {
                case DialogResult.Yes:
                    // The purchase is looked up again from the current text of both inputs, which
                    // the successful lookup left read-only, to get the numerocompra key that
                    // borrar_compra takes.
                    PgSqlCommand psCommand1 = new PgSqlCommand("select numerocompra from public.compras  where numerodocumento = :numerodocumento and codigoproveedor = :codigoproveedor ",pscConnection);
                    psCommand1.Parameters.Add("numerodocumento",PgSqlType.VarChar).Value = ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtnumdoc).Text.Trim();
                    psCommand1.Parameters.Add("codigoproveedor",PgSqlType.Char).Value = ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)txtcodproveedor).Text.Trim();
                    PgSqlCommand psCommand = new PgSqlCommand("select * from public.borrar_compra(:compra,:sucursal)",pscConnection);
                    object oCompra = psCommand1.ExecuteScalar();
                    // ExecuteScalar gives null when no row matches. The break skips the delete but
                    // still reaches the disable-and-reset steps after the switch.
                    if (oCompra == null)
                    {
                        MessageBox.Show("Compra no existe o no ha sido generada!!");
                        break;
                    }
                    // The purchase number is passed as text, together with the form's branch code.
                    psCommand.Parameters.Add("compra",PgSqlType.Char).Value = oCompra.ToString();
                    psCommand.Parameters.Add("sucursal",PgSqlType.Char).Value = sSucursal;
                    try 
                    {
                        // Database errors are shown with message, source and stack trace joined
                        // together; other exception types are not caught here.
                        psCommand.ExecuteNonQuery();
                        MessageBox.Show("Compra anulada satisfactoriamente!!");
                    }
                    catch(PgSqlException ex)
                    {
                        MessageBox.Show(ex.Message + ex.Source + ex.StackTrace);
                    }
                    break;
                // Declining does nothing inside the switch, but the code after it still disables
                // the button and resets the form.
                case DialogResult.No :
                    break;
            }
            ((System.Windows.Forms.Control)cmdanular).Enabled = false;
            // Runs for both answers, so the fields are cleared even when the user declines to
            // void.
            cmdnuevo_Click(sender,e);
        }

    }
}
