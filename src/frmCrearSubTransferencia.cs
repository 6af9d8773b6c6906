/*
 * Collects an old proforma transfer number, a code range (Desde/Hasta) and a new transfer number,
 * and passes them to the crearsubtransferencia database function when Salvar is clicked. Pressing
 * Enter in each text box moves focus through the fields in that order and ends on Salvar. The form
 * either borrows a caller's open connection or opens one from a ConnectionPool, and usandoPool
 * records which so that Dispose returns only a pooled connection. After a successful call it opens
 * a transfer entry form for the new number under the same MdiParent.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;

namespace Galnelin.Bodega
{
	/// <summary>
	/// Summary description for frmCrearSubTransferencia.
	/// </summary>
    public class frmCrearSubTransferencia : Form
    {
        /// <summary>
        /// Used by the save command and by Dispose; it is either supplied by the caller or taken
        /// from cpPool.
        /// </summary>
        private PgSqlConnection PscConnection; 

        /// <summary>
        /// True only when the form opened PscConnection itself, so Dispose knows to hand it back to
        /// the pool.
        /// </summary>
        private Boolean usandoPool;

        private ConnectionPool cpPool; 

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_tran_vieja;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtdesde;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txthasta;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_tran_nueva;
        private Infragistics.Win.Misc.UltraButton cmd_salvar;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Branch value passed on to the transfer entry form opened after a save.
        /// </summary>
        private String sSucursal; 
        /// <summary>
        /// Uses the caller's already open connection, which the form does not close.
        /// </summary>
        public frmCrearSubTransferencia(PgSqlConnection connection, String sucursal)
		{
			InitializeComponent();
            sSucursal = sucursal; 
            PscConnection = connection;
            usandoPool = false;
		}

       
        /// <summary>
        /// Opens a connection from the pool for this connection string; it stays open until
        /// Dispose.
        /// </summary>
        public frmCrearSubTransferencia(String pConnectionString, String sucursal)
        {
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(pConnectionString);

            PscConnection = cpPool.Open();
            usandoPool = true;
            sSucursal = sucursal; 
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
           
                // Only a pooled connection is returned here; a borrowed connection belongs to its
                // caller.
                if (usandoPool)
                {
                    cpPool.Close(PscConnection);
                    PscConnection = null;
                

			        if(components != null)
			        {
				        components.Dispose();
			        }
                }
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_tran_vieja = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtdesde = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txthasta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_tran_nueva = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmd_salvar = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_vieja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_nueva)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.ultraLabel1.Location = new System.Drawing.Point(14, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(148, 24);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "No Transferencia-P Vieja :";
            // 
            // txt_tran_vieja
            // 
            this.txt_tran_vieja.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.txt_tran_vieja.Location = new System.Drawing.Point(162, 16);
            this.txt_tran_vieja.Name = "txt_tran_vieja";
            this.txt_tran_vieja.Size = new System.Drawing.Size(112, 22);
            this.txt_tran_vieja.TabIndex = 1;
            this.txt_tran_vieja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tran_vieja_KeyDown);
            // 
            // txtdesde
            // 
            this.txtdesde.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.txtdesde.Location = new System.Drawing.Point(64, 32);
            this.txtdesde.Name = "txtdesde";
            this.txtdesde.Size = new System.Drawing.Size(112, 22);
            this.txtdesde.TabIndex = 3;
            this.txtdesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdesde_KeyDown);
            // 
            // txthasta
            // 
            this.txthasta.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.txthasta.Location = new System.Drawing.Point(64, 64);
            this.txthasta.Name = "txthasta";
            this.txthasta.Size = new System.Drawing.Size(112, 22);
            this.txthasta.TabIndex = 4;
            this.txthasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txthasta_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(48, 24);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Desde :";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.ultraLabel4.Location = new System.Drawing.Point(8, 64);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(48, 24);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Hasta :";
            // 
            // txt_tran_nueva
            // 
            this.txt_tran_nueva.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.txt_tran_nueva.Location = new System.Drawing.Point(168, 168);
            this.txt_tran_nueva.Name = "txt_tran_nueva";
            this.txt_tran_nueva.Size = new System.Drawing.Size(112, 22);
            this.txt_tran_nueva.TabIndex = 8;
            this.txt_tran_nueva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tran_nueva_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.ultraLabel5.Location = new System.Drawing.Point(8, 168);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(160, 24);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "No Transferencia-P Nueva :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txthasta);
            this.groupBox1.Controls.Add(this.txtdesde);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(52, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(184, 96);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rango de Codigo";
            // 
            // cmd_salvar
            // 
            this.cmd_salvar.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.cmd_salvar.Location = new System.Drawing.Point(60, 208);
            this.cmd_salvar.Name = "cmd_salvar";
            this.cmd_salvar.Size = new System.Drawing.Size(72, 24);
            this.cmd_salvar.TabIndex = 10;
            this.cmd_salvar.Text = "Salvar";
            this.cmd_salvar.Click += new System.EventHandler(this.cmd_salvar_Click);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.ultraButton2.Location = new System.Drawing.Point(156, 208);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(72, 24);
            this.ultraButton2.TabIndex = 11;
            this.ultraButton2.Text = "Cancelar";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // frmCrearSubTransferencia
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(288, 248);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.cmd_salvar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txt_tran_nueva);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.txt_tran_vieja);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "frmCrearSubTransferencia";
            this.Text = "SubTransferencia Proforma";
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_vieja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_nueva)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txt_tran_vieja_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on an empty box keeps focus there, so each field must be filled before moving
            // on.
            if (e.KeyCode == Keys.Return && txt_tran_vieja.Text != "")
            {
                txtdesde.Focus();
            }
        }

        private void txtdesde_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtdesde.Text != "")
            {
                txthasta.Focus();
            }
        }

        private void txthasta_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return && txthasta.Text != "")
            {
                txt_tran_nueva.Focus();
            }
        }

        private void txt_tran_nueva_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txt_tran_nueva.Text != "")
            {
                cmd_salvar.Focus();
            }
        }

        private void cmd_salvar_Click(object sender, EventArgs e)
        {
            // Values are bound as named VarChar parameters rather than pasted into the SQL text.
            PgSqlCommand psccCommand = new PgSqlCommand(
                "select * from crearsubtransferencia(:t_old,:c_begin,:c_end,:t_new)", PscConnection);
            psccCommand.Parameters.Add("t_old", PgSqlType.VarChar).Value = txt_tran_vieja.Text;
            psccCommand.Parameters.Add("c_begin", PgSqlType.VarChar).Value = txtdesde.Text;
            psccCommand.Parameters.Add("c_end", PgSqlType.VarChar).Value = txthasta.Text;
            psccCommand.Parameters.Add("t_new", PgSqlType.VarChar).Value = txt_tran_nueva.Text;
            try
            {
                psccCommand.ExecuteNonQuery();
                // Reached only if the function call did not throw; the new form receives the new
                // transfer number as typed.
                var frmNueva_subtransferencia = new frmIngresoTransferencias(PscConnection.ConnectionString, 2, sSucursal, txt_tran_nueva.Text);
                frmNueva_subtransferencia.MdiParent = MdiParent;
                frmNueva_subtransferencia.Show();
            }
            catch(PgSqlException ex)
            {
                // Only database errors are caught and shown; any other exception leaves the form
                // and skips the field reset below.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                psccCommand.Dispose();
            }
            // Runs after both a success and a reported database error, clearing the entries and
            // returning focus to the first field for the next operation.
            txt_tran_nueva.Text = "";
            txt_tran_vieja.Text = "";
            txtdesde.Text = "";
            txthasta.Text = "";
            txt_tran_vieja.Focus();
        }

    }
}
