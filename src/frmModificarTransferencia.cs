/*
 * Lets a user at one branch look up a type 2 transfer record, confirm it against a matching detail
 * transaction, and then change or delete it through the database function
 * funciones.modificar_transferencia_sp. The user first enters a transaction number in the S field;
 * its key handler loads the record through TransferenciasDetalle, checks that it is type 2 and
 * belongs to the current branch, fills the product, description and quantity fields and locks the
 * S field. A Return in the E field then checks that a detail row with that transaction number and
 * the shown transfer number has the same product and quantity, and only then sets permitido and
 * enables the Modificar and Borrar buttons. Both buttons call the same function, with tipo 1 or 2,
 * and on a true result clear the form through cmdNuevo_Click.
 */
using Galnelin.Core;
using Galnelin.Core.Helpers;
using System;
using System.ComponentModel;
using Devart.Data.PostgreSql;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Galnelin.Bodega
{
    public class frmModificarTransferencia : System.Windows.Forms.Form
    {

        /// <summary>
        /// Gate checked by cmdModificar_Click and cmdBorrar_Click before calling the stored
        /// function. It starts true, is cleared by every key press in the E field and set again
        /// only when that field's check passes; cmdBorrar_Click also resets it to true before
        /// running its own check.
        /// </summary>
        private bool permitido = true;
        private Sucursal soSucursal;
        /// <summary>
        /// Holds the record loaded by the S field handler; its Sucursal supplies the origen
        /// parameter in both button handlers, so the S lookup is expected to run first.
        /// </summary>
        private TransferenciasDetalle tdTransferencia;
        /// <summary>
        /// Used only by Dispose, and only when usingPool is true.
        /// </summary>
        private ConnectionPool cpPool;
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Code of the current branch; lookups are made for it and a loaded record whose Sucursal
        /// differs is rejected.
        /// </summary>
        private string sSucursal;
        private System.Windows.Forms.ImageList ilImages;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransaccionE;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransaccionS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransferencia;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Infragistics.Win.Misc.UltraButton cmdModificar;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Built from the loaded branch; its Local.CodigoMoneda is passed as codigomonedacambio to
        /// the stored function.
        /// </summary>
        private Galnelin.Core.MonedaCambio mcCambio;
        /// <summary>
        /// Decides in Dispose whether the connection goes back to cpPool; the constructor sets it
        /// to false, so a connection passed in stays open and remains the caller's to close.
        /// </summary>
        private bool usingPool;

        /// <summary>
        /// Takes an open connection shared by every query on the form and the code of the current
        /// branch.
        /// </summary>
        public frmModificarTransferencia(PgSqlConnection pConnection, string psSucursal)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            pscConnection = pConnection;
            usingPool = false;
            sSucursal = psSucursal;
            // Both helpers use the caller's connection, the same one the form's own commands run
            // on.
            tdTransferencia = new TransferenciasDetalle(pscConnection);
            soSucursal = new Sucursal(pscConnection);

            // A failed branch lookup only shows an error; construction goes on and MonedaCambio is
            // still built from the unloaded Sucursal.
            if (!soSucursal.RecuperarRegistro(sSucursal))
            {
                AlertasSistema.Error("No se pudo recuperar la sucursal.");
            }

            mcCambio = new Galnelin.Core.MonedaCambio(pscConnection, soSucursal);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The connection is handed back to the pool before components are disposed, and the
            // field is cleared so this form cannot use it again.
            if (usingPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }
            if (disposing && components != null)
            {
                components.Dispose();
         
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the transfer named by the S field on Return or Tab; any other key is ignored.
        /// </summary>
        private void txtNumeroTransaccionS_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (txtNumeroTransaccionS.Text != "")
                {
                    // Non-numeric text is reported the same way as a record that cannot be found.
                    int iNumeroTransaccion;
                    if (int.TryParse(txtNumeroTransaccionS.Text, out iNumeroTransaccion) && tdTransferencia.RecuperarRegistro(iNumeroTransaccion, sSucursal))
                    {
                        // Only type 2 records may be edited; any other type raises a Fatal alert
                        // rather than an Error.
                        if (tdTransferencia.TipoTransferencia == 2)
                        {
                            // The record must have been created at the current branch.
                            if (tdTransferencia.Sucursal != sSucursal)
                            {
                                AlertasSistema.Error("No se puede modificar la transferencia ya que no se origino de la sucursal en la que usted se encuentra.");
                            }
                            else
                            {
                                // Counts type 1 rows with the same transfer number whose sucursal
                                // equals the destino of the type 2 row and whose origen and
                                // destino match it; each named parameter appears several times in
                                // the text but is bound once below.
                                string query = "SELECT COUNT(*) " +
                                     "FROM transferencias " +
                                     "WHERE numerotransferencia = :numerotransferencia " +
                                     "AND sucursal = (SELECT destino FROM transferencias " +
                                     "WHERE numerotransferencia = :numerotransferencia " +
                                     "AND sucursal = :sucursal " +
                                     "AND tipo = 2) " +
                                     "AND origen = (SELECT origen FROM transferencias " +
                                     "WHERE numerotransferencia = :numerotransferencia " +
                                     "AND sucursal = :sucursal " +
                                     "AND tipo = 2) " +
                                     "AND destino = (SELECT destino FROM transferencias " +
                                     "WHERE numerotransferencia = :numerotransferencia " +
                                     "AND sucursal = :sucursal " +
                                     "AND tipo = 2) " +
                                     "AND tipo = 1;"; 

                                PgSqlCommand cmd = new PgSqlCommand(query, pscConnection);
                                cmd.Parameters.Add("numerotransferencia", PgSqlType.VarChar).Value = tdTransferencia.NumeroTransferencia;
                                cmd.Parameters.Add("sucursal", PgSqlType.Char).Value = tdTransferencia.Sucursal;
                                int iNumeroEntradas = Convert.ToInt32(cmd.ExecuteScalar());

                                // Fills the edit fields from the record and locks the S field, so
                                // the loaded record cannot change until cmdNuevo_Click re-enables
                                // it.
                                txtNumeroTransferencia.Text = tdTransferencia.NumeroTransferencia;
                                txtCodigoProducto.Text = tdTransferencia.Producto.CodigoProducto;
                                txtDescripcion.Text = tdTransferencia.Producto.Descripcion;
                                txtCantidad.Value = tdTransferencia.Cantidad;
                                txtNumeroTransaccionS.Enabled = false;
                            }
                        }
                        else
                        {
                            AlertasSistema.Fatal("Se quiere modificar una transferencia de entrada.");
                        }
                    }
                    else
                    {
                        // Reached both for non-numeric text and for a number with no record; the
                        // text is selected so it can be retyped.
                        AlertasSistema.Error("No se pudo recuperar la Transferencia de la base de datos.");
                        txtNumeroTransaccionS.SelectAll();
                    }
                   
                }
                else
                {
                    AlertasSistema.Warning("No se ha ingresado ningun numero de transferencia.");
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmModificarTransferencia));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumeroTransferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificar = new Infragistics.Win.Misc.UltraButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNumeroTransaccionE = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNumeroTransaccionS = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransaccionE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransaccionS)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtCodigoProducto);
            this.groupBox2.Controls.Add(this.txtDescripcion);
            this.groupBox2.Controls.Add(this.txtCantidad);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtNumeroTransferencia);
            this.groupBox2.Location = new System.Drawing.Point(4, 45);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(524, 104);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos a Modificar";
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.AutoSize = false;
            this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCodigoProducto.Location = new System.Drawing.Point(112, 44);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(132, 20);
            this.txtCodigoProducto.TabIndex = 13;
            this.txtCodigoProducto.TabStop = false;


            // 
            // txtDescripcion
            // 
            this.txtDescripcion.AutoSize = false;
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtDescripcion.Enabled = false;
            this.txtDescripcion.Location = new System.Drawing.Point(248, 44);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(224, 20);
            this.txtDescripcion.TabIndex = 16;
            this.txtDescripcion.TabStop = false;
            // 
            // txtCantidad
            // 
            this.txtCantidad.AutoSize = false;
            this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCantidad.Location = new System.Drawing.Point(112, 68);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.PromptChar = ' ';
            this.txtCantidad.Size = new System.Drawing.Size(132, 20);
            this.txtCantidad.TabIndex = 15;
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 14;
            this.label4.Text = "Cantidad:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "Cod. Producto:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "No. Transferencia:";
            // 
            // txtNumeroTransferencia
            // 
            this.txtNumeroTransferencia.AutoSize = false;
            this.txtNumeroTransferencia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNumeroTransferencia.Enabled = false;
            this.txtNumeroTransferencia.Location = new System.Drawing.Point(112, 20);
            this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
            this.txtNumeroTransferencia.Size = new System.Drawing.Size(132, 20);
            this.txtNumeroTransferencia.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdNuevo);
            this.groupBox1.Controls.Add(this.cmdCancelar);
            this.groupBox1.Controls.Add(this.cmdBorrar);
            this.groupBox1.Controls.Add(this.cmdModificar);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtNumeroTransaccionE);
            this.groupBox1.Controls.Add(this.txtNumeroTransaccionS);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(532, 190);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modificar Transferencia";
            // 
            // cmdNuevo
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdNuevo.Appearance = appearance1;
            this.cmdNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNuevo.Location = new System.Drawing.Point(144, 148);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
            this.cmdNuevo.TabIndex = 13;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdCancelar
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdCancelar.Appearance = appearance2;
            this.cmdCancelar.Location = new System.Drawing.Point(432, 148);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(92, 40);
            this.cmdCancelar.TabIndex = 12;
            this.cmdCancelar.Text = "Cancelar (F12)";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdBorrar
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdBorrar.Appearance = appearance3;
            this.cmdBorrar.Enabled = false;
            this.cmdBorrar.Location = new System.Drawing.Point(336, 148);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(92, 40);
            this.cmdBorrar.TabIndex = 11;
            this.cmdBorrar.Text = "Borrar (F7)";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdModificar
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdModificar.Appearance = appearance4;
            this.cmdModificar.Enabled = false;
            this.cmdModificar.Location = new System.Drawing.Point(240, 148);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(92, 40);
            this.cmdModificar.TabIndex = 10;
            this.cmdModificar.Text = "Modificar (F9)";
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(264, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "No.Transaccion \'E\':";
            // 
            // txtNumeroTransaccionE
            // 
            this.txtNumeroTransaccionE.Location = new System.Drawing.Point(376, 20);
            this.txtNumeroTransaccionE.Name = "txtNumeroTransaccionE";
            this.txtNumeroTransaccionE.Size = new System.Drawing.Size(152, 21);
            this.txtNumeroTransaccionE.TabIndex = 8;
            this.txtNumeroTransaccionE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTransaccionE_KeyDown);
            // 
            // txtNumeroTransaccionS
            // 
            this.txtNumeroTransaccionS.AutoSize = false;
            this.txtNumeroTransaccionS.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNumeroTransaccionS.Location = new System.Drawing.Point(116, 20);
            this.txtNumeroTransaccionS.Name = "txtNumeroTransaccionS";
            this.txtNumeroTransaccionS.Size = new System.Drawing.Size(132, 20);
            this.txtNumeroTransaccionS.TabIndex = 0;
            this.txtNumeroTransaccionS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTransaccionS_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "No.Transaccion \'S\':";
            // 
            // frmModificarTransferencia
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(532, 190);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmModificarTransferencia";
            this.Text = "ModificarTransferencia";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransaccionE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransaccionS)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Sends the edit, tipo 1, to funciones.modificar_transferencia_sp with the product code
        /// and quantity from the edit fields. When permitido is false nothing happens and no
        /// message is shown.
        /// </summary>
        private void cmdModificar_Click(object sender, System.EventArgs e)
        {
            if (txtNumeroTransaccionS.Text != "" && txtNumeroTransaccionE.Text != "")
            {
                if (permitido)
                {
                    //invocación al procedimiento almacenado
                    PgSqlCommand comando = new PgSqlCommand("select * from funciones.modificar_transferencia_sp(:numtransfs, :numtransfe, :origen, " +
                        ":nuevoproducto, :cantidadnueva, :codigomonedacambio, :tipo)", pscConnection);
                    comando.Parameters.Add("numtransfs", PgSqlType.VarChar).Value = txtNumeroTransaccionS.Text;
                    comando.Parameters.Add("numtransfe", PgSqlType.Char).Value = txtNumeroTransaccionE.Text;
                    comando.Parameters.Add("origen", PgSqlType.Char).Value = tdTransferencia.Sucursal;
                    comando.Parameters.Add("nuevoproducto", PgSqlType.Char).Value = txtCodigoProducto.Text;
                    // The quantity is taken as a decimal from the editor's text.
                    comando.Parameters.Add("cantidadnueva", PgSqlType.Char).Value = Convert.ToDecimal(txtCantidad.Text);
                    comando.Parameters.Add("codigomonedacambio", PgSqlType.Char).Value = mcCambio.Local.CodigoMoneda;
                    comando.Parameters.Add("tipo", PgSqlType.Int).Value = 1;
                    try
                    {
                        // The function's scalar result is read as a boolean; only true shows the
                        // saved alert and resets the form, while false shows nothing.
                        bool resultado = Convert.ToBoolean(comando.ExecuteScalar());
                        if (resultado)
                        {
                            AlertasSistema.Saved();
                            cmdNuevo_Click(sender, e);
                        }
                    }
                    catch
                    {
                        // Any exception from the call is reduced to one generic message, unlike
                        // cmdBorrar_Click, which shows the PgSqlException text.
                        AlertasSistema.Error("No se realizó la operación deseada");
                    }
                }
            }
            else
            {
                AlertasSistema.Error("Faltal Algunos Datos por llenar");
            }
        }



        /// <summary>
        /// Closes the form; Dispose then runs the pool logic above.
        /// </summary>
        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Return in the quantity moves focus to Modificar so the edit can be confirmed from the
        /// keyboard.
        /// </summary>
        private void txtCantidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdModificar.Focus();
            }
        }

        /// <summary>
        /// Puts the form back in its starting state; also called after a successful edit or delete.
        /// permitido is not touched here; the next key in the E field clears it.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            txtNumeroTransferencia.Text = "";
            txtNumeroTransaccionS.Text = "";
            txtNumeroTransaccionE.Text = "";
            txtDescripcion.Text = "";
            txtCodigoProducto.Text = "";
            txtCantidad.Value = 0;
            cmdModificar.Enabled = false;
            cmdBorrar.Enabled = false;
            txtNumeroTransaccionS.Enabled = true;
            txtNumeroTransaccionS.Focus();
        }

        /// <summary>
        /// Return in the product code selects the quantity text so it can be overwritten.
        /// </summary>
        private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCantidad.SelectAll();
            }
        }

        /// <summary>
        /// Sends a delete, tipo 2, through the same stored function after first checking that a
        /// detail row exists for the E transaction number and the shown transfer number.
        /// </summary>
        private void cmdBorrar_Click(object sender, System.EventArgs e)
        {
            string query = "select sucursal from transferenciasdetalle where " +
                "numerotransaccion = :numtransaccion and numerotransferencia = :numtransf";
            // Reset so the flag reflects only the check below; a passing check leaves it true for
            // later clicks.
            permitido = true;
            if (txtNumeroTransaccionS.Text != "" && txtNumeroTransaccionE.Text != "")
            {
                PgSqlCommand comandoComprobacion = new PgSqlCommand(query, pscConnection);
                comandoComprobacion.Parameters.Add("numtransaccion", PgSqlType.VarChar).Value = txtNumeroTransaccionE.Text;
                comandoComprobacion.Parameters.Add("numtransf", PgSqlType.Char).Value = txtNumeroTransferencia.Text;
                // ExecuteScalar gives null when no row matches, and Convert.ToString turns null or
                // DBNull into an empty string, which is the mismatch case tested next.
                string respuestacomprobacion = Convert.ToString(comandoComprobacion.ExecuteScalar());
                //si no concuerdan los números de transacción con el número de transferencia
                if (respuestacomprobacion == "")
                {
                    AlertasSistema.Error("Los números de transacción no coinciden con el número de transferencia");
                    txtNumeroTransaccionE.SelectAll();
                    permitido = false;
                }

                if (permitido)
                {
                    //invocación al procedimiento almacenado
                    PgSqlCommand comando = new PgSqlCommand(
                        "select * from funciones.modificar_transferencia_sp(:numtransfs, :numtransfe, :origen, " +
                        ":nuevoproducto, :cantidadnueva, :codigomonedacambio, :tipo)", pscConnection);
                    comando.Parameters.Add("numtransfs", PgSqlType.VarChar).Value = txtNumeroTransaccionS.Text;
                    comando.Parameters.Add("numtransfe", PgSqlType.Char).Value = txtNumeroTransaccionE.Text;
                    comando.Parameters.Add("origen", PgSqlType.Char).Value = tdTransferencia.Sucursal;
                    // Unlike the edit path, the product code and quantity text are trimmed here.
                    comando.Parameters.Add("nuevoproducto", PgSqlType.Char).Value = txtCodigoProducto.Text.Trim();
                    comando.Parameters.Add("cantidadnueva", PgSqlType.Char).Value = Convert.ToDecimal(txtCantidad.Text.Trim());
                    comando.Parameters.Add("codigomonedacambio", PgSqlType.Char).Value = mcCambio.Local.CodigoMoneda;
                    comando.Parameters.Add("tipo", PgSqlType.Int).Value = 2;
                    try
                    {
                        bool resultado = Convert.ToBoolean(comando.ExecuteScalar());
                        if (resultado)
                        {
                            AlertasSistema.Saved();
                            cmdNuevo_Click(sender, e);
                        }
                    }
                    catch (PgSqlException excepcion)
                    {
                        // Only PgSqlException is caught here, and its own message is shown.
                        AlertasSistema.Error(excepcion.Message);
                    }
                }
            }
            else
            {
                AlertasSistema.Error("Faltal Algunos Datos por llenar");
            }
        }

        /// <summary>
        /// On Return, checks that the detail row for the E transaction number and the shown
        /// transfer number carries the same product and quantity as the edit fields, and enables
        /// the buttons only when it does.
        /// </summary>
        private void txtNumeroTransaccionE_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string query = "select sucursal, codigoproducto, cantidad from transferenciasdetalle where " +
                "numerotransaccion = :numtransaccion and numerotransferencia = :numtransf";
            // The flag and both buttons are cleared on every key press. Only a Return that passes
            // the check below allows the Modificar and Borrar paths again.
            permitido = false;
            cmdBorrar.Enabled = false;
            cmdModificar.Enabled = false;
            if (e.KeyCode == Keys.Return)
            {
                PgSqlCommand comando = new PgSqlCommand(query, pscConnection);
                comando.Parameters.Add("numtransaccion", PgSqlType.VarChar).Value = txtNumeroTransaccionE.Text;
                comando.Parameters.Add("numtransf", PgSqlType.Char).Value = txtNumeroTransferencia.Text;
                PgSqlDataReader lector = comando.ExecuteReader();
                try
                {
                    // The result of Read is not checked: with no matching row, GetString throws
                    // and the catch shows the same message as a mismatch.
                    lector.Read();
                    string sucursal = lector.GetString(0).Trim();
                    string codigoproducto = lector.GetString(1).Trim();
                    int cantidad = lector.GetInt32(2);
                    // Database values are trimmed but the field texts are compared as they stand;
                    // for example, row code A1 with quantity 5 matches fields A1 and 5, while a
                    // quantity text of 5.5 makes Convert.ToInt32 throw and lands in the catch.
                    if (codigoproducto == "" || codigoproducto != txtCodigoProducto.Text || cantidad != Convert.ToInt32(txtCantidad.Text.Trim()))
                    {
                        AlertasSistema.Error("Pruebe lo siguiente:\n\n" +
                                    "1. Que los números de transacción  coincidan con el número de transferencia\n"
                                    + "2. Que el número de transacción tenga el mismo código del producto y la misma cantidad");
                        txtNumeroTransaccionE.SelectAll();
                        cmdBorrar.Enabled = false;
                        cmdModificar.Enabled = false;
                        permitido = false;
                    }
                    else
                    {
                        // On success, focus moves to the product code so the user can enter the
                        // new values before clicking a button.
                        txtCodigoProducto.Focus();
                        cmdBorrar.Enabled = true;
                        cmdModificar.Enabled = true;
                        permitido = true;
                    }
                }
                catch
                {
                    AlertasSistema.Error("Pruebe lo siguiente:\n\n" +
                                "1. Que los números de transacción  coincidan con el número de transferencia\n"
                                + "2. Que el número de transacción tenga el mismo código del producto y la misma cantidad");
                    txtNumeroTransaccionE.SelectAll();
                    cmdBorrar.Enabled = false;
                    cmdModificar.Enabled = false;
                    permitido = false;
                }
                finally
                {
                    // The reader is closed on every path so the shared connection can run the next
                    // command.
                    lector.Close();
                }
            }
        }
    }
}
