/*
 * Windows Forms screen that loads one inventory adjustment by transaction number, lets the user
 * change its number, type (surplus or shortage), product and quantity, and saves or deletes it
 * inside a database transaction. Either constructor ends with one open connection, which the
 * AjustesDetalle, Inventario, Sucursal and MonedaCambio helpers all share. The intended order is
 * to type a number in the transaction box and press Enter or Tab, which fills adAjuste and the
 * fields, then press Modificar or Borrar, which act on that same adAjuste. Because KeyPreview is
 * set, F7, F8, F9 and F12 reach the form first and run the matching button handlers. After a
 * successful save, the branch's stock for the product is read again and shown as the new
 * inventory.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega
{
    public class frmModificacionAjustes : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransaccion;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Infragistics.Win.Misc.UltraButton cmdModificar;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCodigoProducto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxTipoAjuste;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtInvNuevo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtInvActual;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroAjuste;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private System.Windows.Forms.ImageList ilImages;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Current adjustment. The transaction-number handler loads it, and the modify and delete
        /// handlers write it back, so it must be loaded before either button is used.
        /// </summary>
        private Galnelin.Core.AjustesDetalle adAjuste;
        private Galnelin.Core.Inventario iInventario;
        private string sConnectionString;
        private PgSqlConnection pscConnection;
        /// <summary>
        /// True only when the connection came from the pool. Dispose returns it to the pool only in
        /// that case, and a caller-supplied connection is left for the caller.
        /// </summary>
        private bool usingPool;
        private Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// Branch code used to load the Sucursal record, to look up adjustments, and to read
        /// inventory.
        /// </summary>
        private string sSucursal;
        private Galnelin.Core.Sucursal soSucursal;
        /// <summary>
        /// Converts the product cost to the local base currency when an adjustment is saved.
        /// </summary>
        private Galnelin.Core.MonedaCambio mcCambio;



		/// <summary>
		/// Takes a connection from the pool for this connection string and builds every helper on
		/// it. If the branch cannot be loaded, an error is shown but construction continues, and
		/// MonedaCambio still receives that Sucursal object.
		/// </summary>
		public frmModificacionAjustes(String psConnectionString, string psSucursal)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
	        // Must follow InitializeComponent, which is where cbxTipoAjuste is created.
	        InitializeCombo();

			sConnectionString = psConnectionString;
            sSucursal = psSucursal;
			
			cpPool = Galnelin.Core.ConnectionPool.InstanceOf( psConnectionString );
			pscConnection = cpPool.Open();
			usingPool = true;
			adAjuste = new Galnelin.Core.AjustesDetalle(pscConnection);
			iInventario = new Galnelin.Core.Inventario(pscConnection);
            soSucursal = new Galnelin.Core.Sucursal(pscConnection);
            if (!soSucursal.RecuperarRegistro(sSucursal))
            {
                AlertasSistema.Error("No se pudo recuperar la Sucursal.\n" + soSucursal.Message);
            }
            mcCambio = new Galnelin.Core.MonedaCambio(pscConnection, soSucursal);
		}

        /// <summary>
        /// Uses the caller's connection and opens it if it is not already open. usingPool stays
        /// false, so this form never closes that connection.
        /// </summary>
        public frmModificacionAjustes(PgSqlConnection pConnection, string psSucursal)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            InitializeCombo();

            sSucursal = psSucursal;
            pscConnection = pConnection;
            usingPool = false;
            if (pscConnection.State != System.Data.ConnectionState.Open)
            {
                pscConnection.Open();
            }

            adAjuste = new Galnelin.Core.AjustesDetalle(pscConnection);
            iInventario = new Galnelin.Core.Inventario(pscConnection);
            soSucursal = new Galnelin.Core.Sucursal(pscConnection);
            if (!soSucursal.RecuperarRegistro(sSucursal))
            {
                AlertasSistema.Error("No se pudo recuperar la Sucursal.\n" + soSucursal.Message);
            }
            mcCambio = new Galnelin.Core.MonedaCambio(pscConnection, soSucursal);
        }

        /// <summary>
        /// Builds a two-row table whose boolean codigo column becomes the combo's Value: true for
        /// Sobrante and false for Faltante. cmdModificar casts that Value straight to bool, so the
        /// column type must stay bool.
        /// </summary>
        private void InitializeCombo()
        {
            System.Data.DataTable dttiposajuste = new System.Data.DataTable();
            dttiposajuste.Columns.Add("codigo", typeof(bool));
            dttiposajuste.Columns.Add("descripcion", typeof(string));
            System.Data.DataRow drsobrante = dttiposajuste.NewRow();
            drsobrante["codigo"] = true;
            drsobrante["descripcion"] = "Sobrante";
            System.Data.DataRow drfaltante = dttiposajuste.NewRow();
            drfaltante["codigo"] = false;
            drfaltante["descripcion"] = "Faltante";
            dttiposajuste.Rows.Add(drsobrante);
            dttiposajuste.Rows.Add(drfaltante);
            cbxTipoAjuste.DataSource = dttiposajuste;
            cbxTipoAjuste.DisplayMember = "descripcion";
            cbxTipoAjuste.ValueMember = "codigo";
        }

        private void cbxTipoAjuste_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Hides the boolean column so the drop-down shows only the caption column.
            e.Layout.Bands[0].Columns["codigo"].Hidden = true;
            e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Tipo Ajuste";
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// If we're managing our own connections, close
			// the connection...
			if ( usingPool ) 
			{
				// Returns the pooled connection whether disposing is true or false, before the
				// base class disposes the controls.
				cpPool.Close(pscConnection);
				pscConnection = null;
			}
			if( disposing )
			{
				if (components != null) 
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmModificacionAjustes));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtNumeroTransaccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtInvNuevo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.txtInvActual = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxTipoAjuste = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumeroAjuste = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransaccion)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvNuevo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvActual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoAjuste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).BeginInit();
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
            this.groupBox1.Controls.Add(this.txtNumeroTransaccion);
            this.groupBox1.Controls.Add(this.cmdNuevo);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdBorrar);
            this.groupBox1.Controls.Add(this.cmdModificar);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 288);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modificar Ajustes";
            // 
            // txtNumeroTransaccion
            // 
            this.txtNumeroTransaccion.AutoSize = false;
            this.txtNumeroTransaccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Require3DBorder;
            this.txtNumeroTransaccion.Location = new System.Drawing.Point(128, 28);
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
            this.cmdNuevo.Location = new System.Drawing.Point(128, 240);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(88, 40);
            this.cmdNuevo.TabIndex = 5;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdCerrar
            // 
            appearance2.Image = 1;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance2;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(404, 240);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(88, 40);
            this.cmdCerrar.TabIndex = 8;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdBorrar
            // 
            appearance3.Image = 2;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance3;
            this.cmdBorrar.ImageList = this.ilImages;
            this.cmdBorrar.Location = new System.Drawing.Point(312, 240);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(88, 40);
            this.cmdBorrar.TabIndex = 7;
            this.cmdBorrar.Text = "Borrar (F7)";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdModificar
            // 
            appearance4.Image = 0;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdModificar.Appearance = appearance4;
            this.cmdModificar.ImageList = this.ilImages;
            this.cmdModificar.Location = new System.Drawing.Point(220, 240);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(88, 40);
            this.cmdModificar.TabIndex = 6;
            this.cmdModificar.Text = "Modificar (F9)";
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtInvNuevo);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtInvActual);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cbxTipoAjuste);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtDescripcion);
            this.groupBox2.Controls.Add(this.txtCantidad);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtCodigoProducto);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtNumeroAjuste);
            this.groupBox2.Location = new System.Drawing.Point(12, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 176);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos a Modificar";
            // 
            // txtInvNuevo
            // 
            this.txtInvNuevo.AutoSize = false;
            this.txtInvNuevo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Require3DBorder;
            this.txtInvNuevo.Enabled = false;
            this.txtInvNuevo.Location = new System.Drawing.Point(116, 148);
            this.txtInvNuevo.Name = "txtInvNuevo";
            this.txtInvNuevo.ReadOnly = true;
            this.txtInvNuevo.Size = new System.Drawing.Size(132, 20);
            this.txtInvNuevo.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 16);
            this.label7.TabIndex = 14;
            this.label7.Text = "Inv. Nuevo:";
            // 
            // txtInvActual
            // 
            this.txtInvActual.AutoSize = false;
            this.txtInvActual.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Require3DBorder;
            this.txtInvActual.Enabled = false;
            this.txtInvActual.Location = new System.Drawing.Point(116, 124);
            this.txtInvActual.Name = "txtInvActual";
            this.txtInvActual.ReadOnly = true;
            this.txtInvActual.Size = new System.Drawing.Size(132, 20);
            this.txtInvActual.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "Inv. Anterior:";
            // 
            // cbxTipoAjuste
            // 
            this.cbxTipoAjuste.AutoSize = false;
            this.cbxTipoAjuste.DisplayMember = "";
            this.cbxTipoAjuste.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Require3DBorder;
            this.cbxTipoAjuste.Location = new System.Drawing.Point(116, 44);
            this.cbxTipoAjuste.Name = "cbxTipoAjuste";
            this.cbxTipoAjuste.Size = new System.Drawing.Size(132, 20);
            this.cbxTipoAjuste.TabIndex = 2;
            this.cbxTipoAjuste.ValueMember = "";
            this.cbxTipoAjuste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxTipoAjuste_KeyDown);
            this.cbxTipoAjuste.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxTipoAjuste_InitializeLayout);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "Tipo Ajuste:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.AutoSize = false;
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Require3DBorder;
            this.txtDescripcion.Location = new System.Drawing.Point(252, 68);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(224, 20);
            this.txtDescripcion.TabIndex = 9;
            this.txtDescripcion.TabStop = false;
            // 
            // txtCantidad
            // 
            this.txtCantidad.AutoSize = false;
            this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Require3DBorder;
            this.txtCantidad.Location = new System.Drawing.Point(116, 92);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(132, 20);
            this.txtCantidad.TabIndex = 4;
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Cantidad:";
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Require3DBorder;
            this.txtCodigoProducto.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UsePromptChar;
            this.txtCodigoProducto.InputMask = "99-999999-9999aa";
            this.txtCodigoProducto.Location = new System.Drawing.Point(116, 68);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(132, 20);
            this.txtCodigoProducto.TabIndex = 3;
            this.txtCodigoProducto.Text = "--";
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 72);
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
            this.label2.Text = "No. Ajuste:";
            // 
            // txtNumeroAjuste
            // 
            this.txtNumeroAjuste.AutoSize = false;
            this.txtNumeroAjuste.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Require3DBorder;
            this.txtNumeroAjuste.Location = new System.Drawing.Point(116, 20);
            this.txtNumeroAjuste.Name = "txtNumeroAjuste";
            this.txtNumeroAjuste.Size = new System.Drawing.Size(132, 20);
            this.txtNumeroAjuste.TabIndex = 1;
            this.txtNumeroAjuste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroAjuste_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "No. Transacción:";
            // 
            // frmModificacionAjustes
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(508, 294);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "frmModificacionAjustes";
            this.Text = "Mantenimiento Ajustes";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmModificacionAjustes_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransaccion)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInvNuevo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvActual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoAjuste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F2 opens a search dialog over the product table and copies the chosen code into the
            // masked editor.
            if (e.KeyCode == Keys.F2)
            {
                Galnelin.Reportes.frmBusquedaCadena frmBuscador = new Galnelin.Reportes.frmBusquedaCadena();
                frmBuscador.RecuperarDatos("SELECT codigoproducto, descripcion from producto;", pscConnection);
                frmBuscador.ShowDialog();
                txtCodigoProducto.Text = frmBuscador.CodigoSeleccionado;
                frmBuscador.Dispose();
            }
            if (e.KeyCode == Keys.Return)
            {
                if (txtCodigoProducto.Text != "")
                {
                    // Loads the product into adAjuste.Producto. cmdModificar later reads this
                    // object's cost and code, so a product typed here replaces the loaded
                    // adjustment's product.
                    adAjuste.Producto.RecuperarRegistro(txtCodigoProducto.Text);
                    txtDescripcion.Text = adAjuste.Producto.Descripcion;
                }
                // Focus moves to the quantity field even when no product code was entered.
                txtCantidad.Focus();
            }
        }

        /// <summary>
        /// Clears the visible fields only. adAjuste and the type combo keep their previous values.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            txtNumeroTransaccion.Text = "";
            txtNumeroAjuste.Text = "";
            txtDescripcion.Text = "";
            txtCantidad.Value = 0;
            txtInvActual.Value = 0;
            txtInvNuevo.Value = 0;
            txtCodigoProducto.Text = "";
            txtNumeroTransaccion.Focus();

        }

        private void cmdModificar_Click(object sender, System.EventArgs e)
        {
            // The check runs before any transaction is opened, so an early return leaves nothing
            // to roll back.
            if (cbxTipoAjuste.Value == null)
            {
                AlertasSistema.Warning("No se ha seleccionado el tipo de ajuste.");
                return;
            }
            PgSqlTransaction tTransaction = pscConnection.BeginTransaction();
            bool bGuardado;
            try
            {
                // The record is marked for modification first, then the edited fields are copied
                // into it before it is saved.
                adAjuste.ModificarRegistro();
                adAjuste.NumeroAjuste = txtNumeroAjuste.Text;
                adAjuste.TipoAjuste = (bool)cbxTipoAjuste.Value;
                adAjuste.Cantidad = (Int32)txtCantidad.Value;
                // The product's stored cost is converted through the branch's exchange data before
                // it is stored on the adjustment.
                adAjuste.Costo = mcCambio.CambioBaseLocal(adAjuste.Producto.Costo);

                // Runs after Cantidad and Costo are assigned, so the total reflects the edited
                // values.
                adAjuste.CalcularTotal();
                bGuardado = adAjuste.SalvarBaseDatos();
            }
            catch
            {
                tTransaction.Rollback();
                throw;
            }
            if (bGuardado)
            {
                tTransaction.Commit();
            }
            else
            {
                tTransaction.Rollback();
                AlertasSistema.Error("No se pudo guardar el Ajuste en la base de datos.\n" + adAjuste.Message);
                return;
            }
            // Reads stock only after commit, so the new-inventory field shows the stored result,
            // while the previous-inventory field keeps the value read at load time.
            iInventario.RecuperarRegistro(adAjuste.Producto.CodigoProducto, sSucursal);
            txtInvNuevo.Value = iInventario.Cantidad;

        }

        private void cmdBorrar_Click(object sender, System.EventArgs e)
        {
            // Deletion happens only when the user answers Yes. BorrarRegistro marks the loaded
            // record, and SalvarBaseDatos applies it inside a new transaction, which is then
            // committed or rolled back with the helper's message.
            if (AlertasSistema.Question("Esta seguro que desea eliminar el registro de Salidas.") == DialogResult.Yes)
            {
                adAjuste.BorrarRegistro();
                PgSqlTransaction tTransaction = pscConnection.BeginTransaction();
                if (adAjuste.SalvarBaseDatos())
                {
                    tTransaction.Commit();
                }
                else
                {
                    tTransaction.Rollback();
                    AlertasSistema.Error(adAjuste.Message);
                }
            }
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void txtNumeroTransaccion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Both Enter and Tab trigger the lookup.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {

                // An empty number gives a warning. Non-numeric text also gives a warning.
                if (txtNumeroTransaccion.Text != "")
                {
                    int iNumeroTransaccion;
                    if (!Int32.TryParse(txtNumeroTransaccion.Text, out iNumeroTransaccion))
                    {
                        AlertasSistema.Warning("El numero de transferencia no es valido.");
                        return;
                    }
                    // The lookup uses both the parsed number and this form's branch.
                    if (adAjuste.RecuperarRegistro(iNumeroTransaccion, sSucursal))
                    {
                        // Fields are filled only when the loaded record's branch equals this
                        // form's branch. If they differ, the previous field values stay and no
                        // message is shown.
                        if (adAjuste.Sucursal == sSucursal)
                        {
                            txtNumeroAjuste.Text = adAjuste.NumeroAjuste;
                            txtCodigoProducto.Text = adAjuste.Producto.CodigoProducto;
                            txtDescripcion.Text = adAjuste.Producto.Descripcion;
                            txtCantidad.Value = adAjuste.Cantidad;
                            cbxTipoAjuste.Value = adAjuste.TipoAjuste;
                            iInventario.RecuperarRegistro(adAjuste.Producto.CodigoProducto, sSucursal);
                            txtInvActual.Value = iInventario.Cantidad;
                            // Both inventory fields start at the current stock. Only a successful
                            // save changes the new-inventory field.
                            txtInvNuevo.Value = iInventario.Cantidad;
                            txtNumeroAjuste.Focus();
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

        private void txtNumeroAjuste_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter walks the fields in order: adjustment number, then type, then product code,
            // then quantity, then the Modificar button.
            if (e.KeyCode == Keys.Return)
            {
                cbxTipoAjuste.Focus();
            }
        }

        private void cbxTipoAjuste_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCodigoProducto.Focus();
            }
        }

        private void txtCantidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moves focus to Modificar without clicking it, so a further Enter is needed to
                // press the button.
                cmdModificar.Focus();
            }
        }

        private void frmModificacionAjustes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The handlers are called directly with the form as sender. F10 and F11 are caught but
            // do nothing.
            switch (e.KeyCode)
            {
                case Keys.F7:
                    cmdBorrar_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F9:
                    cmdModificar_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F8:
                    cmdNuevo_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F10:
                    break;
                case Keys.F11:
                    break;
                case Keys.F12:
                    cmdCerrar_Click(sender, System.EventArgs.Empty);
                    break;
            }
        }
	}
}
