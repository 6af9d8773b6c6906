/*
 * A Windows Forms screen for editing or deleting one transfer detail record for the current
 * branch. A transaction number typed into the first box loads the record into a
 * TransferenciasDetalle object. The record is checked to be type 2, from this branch, and without
 * a matching type 1 row; only then are the edit fields filled and the Modify and Delete buttons
 * enabled. Modify and Delete each run inside a PostgreSQL transaction on the one connection that
 * all helper objects share. After saving, the Nuevo reset or a close returns the form to its start
 * state.
 */
using System;
using System.Windows.Forms;

namespace Galnelin.Bodega
{
	public class frmModificacionTransferencias : System.Windows.Forms.Form
	{
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Infragistics.Win.Misc.UltraButton cmdModificar;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransferencia;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the record loaded by the transaction-number lookup; the modify and delete handlers
        /// act on whatever it currently holds.
        /// </summary>
        private Galnelin.Core.TransferenciasDetalle tdTransferencia;
        private string sConnectionStr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransaccion;
        private string sSucursal;
        private ImageList ilImages;
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private Galnelin.Core.MonedaCambio mcCambio;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
        private Galnelin.Core.Sucursal soSucursal;
        private Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// True only when the connection came from the pool; Dispose reads it to decide whether
        /// this form must hand the connection back.
        /// </summary>
        private bool usingPool;

        public frmModificacionTransferencias(string psConnectionString, string psSucursal)
        {
            // Required designer variables.
            InitializeComponent();

            // The connection is opened here and returned to the pool in Dispose, so it stays in
            // use for the form's whole lifetime.
            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(psConnectionString);
            pscConnection = cpPool.Open();
            usingPool = true;

			sSucursal = psSucursal;

            tdTransferencia = new Galnelin.Core.TransferenciasDetalle(pscConnection);

            soSucursal = new Galnelin.Core.Sucursal(pscConnection);

            // A failed branch lookup only shows an alert; construction goes on and MonedaCambio
            // still receives the Sucursal object.
            if (!soSucursal.RecuperarRegistro(sSucursal))
            {
                AlertasSistema.Error("No se pudo recuperar la sucursal.");
            }

            mcCambio = new Galnelin.Core.MonedaCambio(pscConnection, soSucursal);

			// Both buttons stay disabled until a transaction lookup passes every check, which
			// keeps them from acting on an empty record.
			this.cmdModificar.Enabled = false;
            this.cmdBorrar.Enabled = false;
		}

        /// <summary>
        /// Uses a connection the caller owns; usingPool is false, so Dispose leaves this connection
        /// open.
        /// </summary>
        public frmModificacionTransferencias(Devart.Data.PostgreSql.PgSqlConnection pConnection, string psSucursal)
        {
            // Required designer variables.
            InitializeComponent();

            pscConnection = pConnection;
            usingPool = false;

            sSucursal = psSucursal;

            tdTransferencia = new Galnelin.Core.TransferenciasDetalle(pscConnection);

            soSucursal = new Galnelin.Core.Sucursal(pscConnection);

            if (!soSucursal.RecuperarRegistro(sSucursal))
            {
                AlertasSistema.Error("No se pudo recuperar la sucursal.");
            }

            mcCambio = new Galnelin.Core.MonedaCambio(pscConnection, soSucursal);

            this.cmdModificar.Enabled = false;
            this.cmdBorrar.Enabled = false;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // The pooled connection is returned whatever the value of disposing; a caller-supplied
            // connection is never closed here.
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmModificacionTransferencias));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtNumeroTransaccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumeroTransferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransaccion)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).BeginInit();
            this.SuspendLayout();
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.White;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNumeroTransaccion);
            this.groupBox1.Controls.Add(this.cmdNuevo);
            this.groupBox1.Controls.Add(this.cmdCancelar);
            this.groupBox1.Controls.Add(this.cmdBorrar);
            this.groupBox1.Controls.Add(this.cmdModificar);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(492, 194);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modificar Transferencia";
            // 
            // txtNumeroTransaccion
            // 
            this.txtNumeroTransaccion.AutoSize = false;
            this.txtNumeroTransaccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.txtNumeroTransaccion.Location = new System.Drawing.Point(120, 20);
            this.txtNumeroTransaccion.Name = "txtNumeroTransaccion";
            this.txtNumeroTransaccion.Size = new System.Drawing.Size(132, 20);
            this.txtNumeroTransaccion.TabIndex = 0;
            this.txtNumeroTransaccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTransaccion_KeyDown);
            // 
            // cmdNuevo
            // 
            appearance1.Image = 3;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance1;
            this.cmdNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(100, 152);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
            this.cmdNuevo.TabIndex = 7;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdCancelar
            // 
            appearance2.Image = 1;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance2;
            this.cmdCancelar.ImageList = this.ilImages;
            this.cmdCancelar.Location = new System.Drawing.Point(388, 152);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(92, 40);
            this.cmdCancelar.TabIndex = 6;
            this.cmdCancelar.Text = "Cancelar (F12)";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdBorrar
            // 
            appearance3.Image = 2;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance3;
            this.cmdBorrar.ImageList = this.ilImages;
            this.cmdBorrar.Location = new System.Drawing.Point(292, 152);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(92, 40);
            this.cmdBorrar.TabIndex = 5;
            this.cmdBorrar.Text = "Borrar (F7)";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdModificar
            // 
            appearance4.Image = 4;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdModificar.Appearance = appearance4;
            this.cmdModificar.ImageList = this.ilImages;
            this.cmdModificar.Location = new System.Drawing.Point(196, 152);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(92, 40);
            this.cmdModificar.TabIndex = 4;
            this.cmdModificar.Text = "Modificar (F9)";
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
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
            this.groupBox2.Location = new System.Drawing.Point(4, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 104);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos a Modificar";
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.AutoSize = false;
            this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.txtCodigoProducto.Location = new System.Drawing.Point(116, 44);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(132, 20);
            this.txtCodigoProducto.TabIndex = 5;
            this.txtCodigoProducto.TabStop = false;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.AutoSize = false;
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.txtDescripcion.Enabled = false;
            this.txtDescripcion.Location = new System.Drawing.Point(252, 44);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(224, 20);
            this.txtDescripcion.TabIndex = 9;
            this.txtDescripcion.TabStop = false;
            // 
            // txtCantidad
            // 
            this.txtCantidad.AutoSize = false;
            this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.txtCantidad.Location = new System.Drawing.Point(116, 68);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(132, 20);
            this.txtCantidad.TabIndex = 8;
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Cantidad:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Cod. Producto:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "No. Transferencia:";
            // 
            // txtNumeroTransferencia
            // 
            this.txtNumeroTransferencia.AutoSize = false;
            this.txtNumeroTransferencia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.txtNumeroTransferencia.Location = new System.Drawing.Point(116, 20);
            this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
            this.txtNumeroTransferencia.Size = new System.Drawing.Size(132, 20);
            this.txtNumeroTransferencia.TabIndex = 1;
            this.txtNumeroTransferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTransferencia_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "No. Transacción:";
            // 
            // frmModificacionTransferencias
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(492, 194);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmModificacionTransferencias";
            this.Text = "Mantenimiento de Transferencias";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmModificacionTransferencias_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransaccion)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Clears every field, locks Modify and Delete again and reopens the transaction box, so
        /// the next lookup starts fresh. The record still held in tdTransferencia is not reset.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            this.txtNumeroTransferencia.Text = "";
            this.txtNumeroTransaccion.Text = "";
            this.txtDescripcion.Text = "";
            this.txtCodigoProducto.Text = "";
            this.txtCantidad.Value = 0;

            this.cmdModificar.Enabled = false;
            this.cmdBorrar.Enabled = false;

            this.txtNumeroTransaccion.Enabled = true;
            this.txtNumeroTransaccion.Focus();
        }

        private void cmdModificar_Click(object sender, System.EventArgs e)
        {
            // The database transaction and tdTransferencia's own Commit/Rollback are always
            // paired, so the object's state matches whatever was kept in the database.
            Devart.Data.PostgreSql.PgSqlTransaction pgTransaction = pscConnection.BeginTransaction();

            // ModificarRegistro is called before the properties are assigned, so the changes that
            // follow are saved as an update of the loaded record.
            this.tdTransferencia.ModificarRegistro();

            this.tdTransferencia.NumeroTransferencia = this.txtNumeroTransferencia.Text;
            this.tdTransferencia.Cantidad = (int) this.txtCantidad.Value;
            // The cost is taken from whatever Producto holds, converted through MonedaCambio. That
            // is the product loaded with the record, or one reloaded by Enter/Tab in the code box;
            // text typed without those keys does not change it.
            this.tdTransferencia.Costo = this.mcCambio.CambioBaseLocal(this.tdTransferencia.Producto.Costo);
            // CalcularTotal runs after Cantidad and Costo are set, so the total reflects both new
            // values.
            this.tdTransferencia.CalcularTotal();

            if (!this.tdTransferencia.SalvarBaseDatos())
            {
                pgTransaction.Rollback();
                this.tdTransferencia.Rollback();

                AlertasSistema.Error("La transferencia no pudo ser modificada.");
                return;
            }

            pgTransaction.Commit();
            this.tdTransferencia.Commit();

            AlertasSistema.Exclamation("La transferencia fue modificada con exito.");

            // On success the form is reset for the next lookup instead of being closed.
            this.cmdNuevo_Click(sender, e);
        }

        private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 opens the product search dialog and copies its CodigoProducto back into the
                // box; no product is loaded until Enter or Tab is pressed.
                Galnelin.Bodega.V2.Busqueda.frmConsultaProducto consulta = new Galnelin.Bodega.V2.Busqueda.frmConsultaProducto(this.pscConnection, this.sSucursal, Galnelin.Core.Tools.TipoFacturacion.Inventario, this.pscConnection.UserId, 0);
                consulta.ShowDialog();
                this.txtCodigoProducto.Text = consulta.CodigoProducto;
                consulta.Dispose();
            }

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // An empty code skips the lookup, and focus still moves to the quantity box.
                if (this.txtCodigoProducto.Text != "")
                {
                    // This loads the product into tdTransferencia.Producto itself, replacing the
                    // product the record was loaded with.
                    if (!this.tdTransferencia.Producto.RecuperarRegistro(this.txtCodigoProducto.Text))
                    {
                        AlertasSistema.Error("El producto con codigo: " + this.txtCodigoProducto.Text + " no fue encontrado en la sucursal: " + sSucursal);
                        // Returning here keeps focus in the code box so the user can correct the
                        // code.
                        return;
                    }

                    this.txtDescripcion.Text = this.tdTransferencia.Producto.Descripcion;
                }

                this.txtCantidad.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is on, so these function keys reach the form before the focused control. F9
        /// and F7 call the handlers only while the matching buttons are enabled.
        /// </summary>
        private void frmModificacionTransferencias_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F8 and F12 need no enabled check, because New and Cancel are always available.
                case Keys.F8:
                    this.cmdNuevo_Click(sender, new EventArgs());
                    return;
                case Keys.F9:
                    if (this.cmdModificar.Enabled)
                        this.cmdModificar_Click(sender, new EventArgs());
                    return;
                case Keys.F7:
                    if (this.cmdBorrar.Enabled)
                        this.cmdBorrar_Click(sender, new EventArgs());
                    return;
                case Keys.F12:
                    this.cmdCancelar_Click(sender, new EventArgs());
                    return;   
            }
        }

        /// <summary>
        /// Closing the form leads to Dispose, which returns a pooled connection.
        /// </summary>
        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmdBorrar_Click(object sender, System.EventArgs e)
        {
            // Nothing is changed unless the user answers Yes.
            if (AlertasSistema.Question("Esta seguro que desea eliminar el registro de Salidas.") == DialogResult.Yes)
            {
                // The record is marked for deletion before the database transaction begins;
                // SalvarBaseDatos then runs inside that transaction.
                this.tdTransferencia.BorrarRegistro();

                Devart.Data.PostgreSql.PgSqlTransaction pgTransaction = pscConnection.BeginTransaction();
                if (this.tdTransferencia.SalvarBaseDatos())
                {
                    pgTransaction.Commit();
                    this.tdTransferencia.Commit();

                    // After a successful delete the form closes.
                    this.cmdCancelar_Click(sender, e);
                }
                else
                {
                    // On failure both sides are rolled back and the form stays open; no alert is
                    // shown on this path.
                    pgTransaction.Rollback();
                    this.tdTransferencia.Rollback();
                }
            }
        }

        /// <summary>
        /// Runs the lookup and all its checks in order: parse the number, load it for this branch,
        /// require type 2, require the record's Sucursal to equal this form's branch, then count
        /// type 1 rows. Each failed step ends with its own alert.
        /// </summary>
        private void txtNumeroTransaccion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (this.txtNumeroTransaccion.Text != "")
                {
                    // Non-numeric or out-of-range text is reported with an alert.
                    int iNumeroTransaccion;
                    if (!int.TryParse(this.txtNumeroTransaccion.Text, out iNumeroTransaccion))
                    {
                        AlertasSistema.Error("El numero de transaccion no es valido.");
                        return;
                    }
                    if (this.tdTransferencia.RecuperarRegistro(iNumeroTransaccion, this.sSucursal))
                    {
                        // Only type 2 records go on to the edit checks; any other type raises a
                        // Fatal alert.
                        if (this.tdTransferencia.TipoTransferencia == 2)
                        {
                            if (this.tdTransferencia.Sucursal == this.sSucursal)
                            {
                                // Counts type 1 rows that share this transfer number, origin and
                                // destination and are stored under the destination branch of this
                                // type-2 row. The named parameters bind every repeated
                                // :numerotransferencia and :sucursal reference.
                                Devart.Data.PostgreSql.PgSqlCommand pgCommand = new Devart.Data.PostgreSql.PgSqlCommand("SELECT COUNT(*) FROM transferencias WHERE numerotransferencia = :numerotransferencia AND sucursal = (SELECT destino FROM transferencias WHERE numerotransferencia = :numerotransferencia AND sucursal = :sucursal AND tipo = 2) AND origen = (SELECT origen FROM transferencias WHERE numerotransferencia = :numerotransferencia AND sucursal = :sucursal AND tipo = 2) AND destino = (SELECT destino FROM transferencias WHERE numerotransferencia = :numerotransferencia AND sucursal = :sucursal AND tipo = 2) AND tipo = 1;", this.pscConnection);
                                pgCommand.Parameters.Add("numerotransferencia", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.tdTransferencia.NumeroTransferencia;
                                pgCommand.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.Char).Value = this.tdTransferencia.Sucursal;

                                // A count of 0 lets the record be edited; 1 or more means the
                                // matching type 1 row exists, and the edit is refused.
                                if (Convert.ToInt32(pgCommand.ExecuteScalar()) < 1)
                                {
                                    this.txtNumeroTransferencia.Text = this.tdTransferencia.NumeroTransferencia;
                                    this.txtCodigoProducto.Text = this.tdTransferencia.Producto.CodigoProducto;
                                    this.txtDescripcion.Text = this.tdTransferencia.Producto.Descripcion;
                                    this.txtCantidad.Value = this.tdTransferencia.Cantidad;

                                    // Only this path enables Modify and Delete, so F9 and F7 can
                                    // act only on a record that passed every check.
                                    this.cmdModificar.Enabled = true;
                                    this.cmdBorrar.Enabled = true;

                                    this.txtNumeroTransferencia.Focus();

                                    // The transaction box is locked so the loaded record cannot be
                                    // swapped while it is being edited; cmdNuevo_Click unlocks it.
                                    this.txtNumeroTransaccion.Enabled = false;
                                }
                                else
                                {
                                    AlertasSistema.Error("No es posible modificar una transferencia a la que ya se le dio entrada.\nConsidere realizar en su lugar un ajuste.\nSi no contacte al administrador del sistema.");
                                    // Focus returns to the transaction box so another number can
                                    // be entered.
                                    this.txtNumeroTransaccion.Focus();
                                }
                            }
                            else
                            {
                                AlertasSistema.Error("No se puede modificar la transferencia ya que no se origino de la sucursal en la que usted se encuentra.");                                
                            }
                        }
                        else
                        {
                            AlertasSistema.Fatal("Se quiere modificar una transferencia de entrada.");
                        }
                    }
                    else
                    {
                        AlertasSistema.Error("No se pudo recuperar la Transferencia de la base de datos.");
                    }
                }
                else
                {
                    AlertasSistema.Warning("No se ha ingresado ningun numero de transferencia.");
                }
            }
        }

        /// <summary>
        /// Enter only moves focus along the edit sequence: transfer number, then product code.
        /// </summary>
        private void txtNumeroTransferencia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtCodigoProducto.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to Modify, but saving still needs a click or F9.
        /// </summary>
        private void txtCantidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmdModificar.Focus();
            }
        }
	}
}
