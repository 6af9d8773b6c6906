/*
 * Creates a supplier order through a form in which every query and both business objects share the
 * one PostgreSQL connection given to the constructor. The user types a supplier code, which loads
 * the supplier's details and a grid of that supplier's existing orders. Entering an order number
 * hands the code and number to the Pedido object. The states combo is filled from pedidos_tipos
 * when the form loads, and pressing Enter on it enables the create button. Creating opens a
 * transaction, saves the order and its state history, then commits or rolls back both the
 * transaction and the Pedido object before clearing the form for another order.
 */
#region "frmCrearPedido"

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega
{
	/// <summary>
	/// Descripción breve de frmCrearPedido.
	/// </summary>
	public class frmCrearPedido : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreProveedor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPais;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelefono;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraButton cmdConfirmar;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdPedidos;
		private Galnelin.Core.Proveedor pProveedor;
		private Galnelin.Core.Pedido pPedido;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroPedido;
		/// <summary>
		/// Connection received from the caller and used by pProveedor, pPedido, LlenarTabla and
		/// CargarEstadosPedido alike.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList ilImages;
		private System.Windows.Forms.Panel pTop;
		private System.Windows.Forms.Panel pFill;
		/// <summary>
		/// Starts as an empty table; LlenarTabla replaces it with the query result that the grid is
		/// bound to.
		/// </summary>
		private System.Data.DataTable dtTable;
		private Galnelin.Core.ConnectionPool cpPool;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbEstadoInicial;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		/// <summary>
		/// Set to false in the constructor; only when true does Dispose return the connection to
		/// cpPool and drop the reference.
		/// </summary>
		private bool usandoPool;
		
		public Core.Users_Login.UsersLogin ulUserLogin { get; set; }
		
		/// <summary>
		/// Both business objects are built on the same connection, so the transaction begun in
		/// cmdConfirmar_Click runs on the connection they use.
		/// </summary>
		public frmCrearPedido(Devart.Data.PostgreSql.PgSqlConnection pConnection, Core.Users_Login.UsersLogin pULUserLogin)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			
			this.ulUserLogin = pULUserLogin;
			
			this.pscConnection = pConnection;
			this.usandoPool = false;
			this.pProveedor = new Galnelin.Core.Proveedor(this.pscConnection);
			this.pPedido = new Galnelin.Core.Pedido(this.pscConnection);
			this.dtTable = new DataTable();
			// The create button stays disabled until Enter is pressed in the state combo (see
			// cmbEstadoInicial_KeyDown).
			this.cmdConfirmar.Enabled = false;
			
		}
		
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The pool release happens before the disposing check, so it runs whether Dispose is
			// called explicitly or from the finalizer path.
			if( this.usandoPool )
			{
				this.cpPool.Close( pscConnection );
				this.pscConnection = null;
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

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrearPedido));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("orden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_corta");
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pFill = new System.Windows.Forms.Panel();
            this.grdPedidos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pTop = new System.Windows.Forms.Panel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.txtNumeroPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdConfirmar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPais = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTelefono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbEstadoInicial = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.pFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidos)).BeginInit();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstadoInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pFill);
            this.groupBox1.Controls.Add(this.pTop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(368, 366);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Crear Pedido";
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.grdPedidos);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(3, 204);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(362, 159);
            this.pFill.TabIndex = 25;
            // 
            // grdPedidos
            // 
            this.grdPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPedidos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPedidos.Location = new System.Drawing.Point(0, 0);
            this.grdPedidos.Name = "grdPedidos";
            this.grdPedidos.Size = new System.Drawing.Size(362, 159);
            this.grdPedidos.TabIndex = 23;
            this.grdPedidos.Text = "Pedidos";
            this.grdPedidos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdPedidos_InitializeLayout);
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.cmbEstadoInicial);
            this.pTop.Controls.Add(this.ultraLabel6);
            this.pTop.Controls.Add(this.cmdCerrar);
            this.pTop.Controls.Add(this.cmdNuevo);
            this.pTop.Controls.Add(this.txtNumeroPedido);
            this.pTop.Controls.Add(this.cmdConfirmar);
            this.pTop.Controls.Add(this.ultraLabel2);
            this.pTop.Controls.Add(this.txtPais);
            this.pTop.Controls.Add(this.ultraLabel5);
            this.pTop.Controls.Add(this.txtTelefono);
            this.pTop.Controls.Add(this.ultraLabel4);
            this.pTop.Controls.Add(this.txtDireccion);
            this.pTop.Controls.Add(this.ultraLabel3);
            this.pTop.Controls.Add(this.txtNombreProveedor);
            this.pTop.Controls.Add(this.txtCodigoProveedor);
            this.pTop.Controls.Add(this.ultraLabel1);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(3, 17);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(362, 187);
            this.pTop.TabIndex = 24;
            // 
            // cmdCerrar
            // 
            appearance1.Image = 0;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(257, 141);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 21;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            this.ilImages.Images.SetKeyName(3, "");
            this.ilImages.Images.SetKeyName(4, "");
            this.ilImages.Images.SetKeyName(5, "");
            this.ilImages.Images.SetKeyName(6, "");
            // 
            // cmdNuevo
            // 
            appearance2.Image = 1;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance2;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(161, 141);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
            this.cmdNuevo.TabIndex = 20;
            this.cmdNuevo.Text = "Nuevo (F10)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // txtNumeroPedido
            // 
            this.txtNumeroPedido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNumeroPedido.Location = new System.Drawing.Point(80, 28);
            this.txtNumeroPedido.Name = "txtNumeroPedido";
            this.txtNumeroPedido.Size = new System.Drawing.Size(56, 22);
            this.txtNumeroPedido.TabIndex = 1;
            this.txtNumeroPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroPedido_KeyDown);
            // 
            // cmdConfirmar
            // 
            appearance3.Image = 6;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdConfirmar.Appearance = appearance3;
            this.cmdConfirmar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirmar.ImageList = this.ilImages;
            this.cmdConfirmar.Location = new System.Drawing.Point(65, 141);
            this.cmdConfirmar.Name = "cmdConfirmar";
            this.cmdConfirmar.Size = new System.Drawing.Size(92, 40);
            this.cmdConfirmar.TabIndex = 22;
            this.cmdConfirmar.Text = "Crear (F9)";
            this.cmdConfirmar.Click += new System.EventHandler(this.cmdConfirmar_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(3, 33);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(72, 16);
            this.ultraLabel2.TabIndex = 18;
            this.ultraLabel2.Text = "Pedido #:";
            // 
            // txtPais
            // 
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtPais.Appearance = appearance4;
            this.txtPais.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtPais.Enabled = false;
            this.txtPais.Location = new System.Drawing.Point(80, 104);
            this.txtPais.Name = "txtPais";
            this.txtPais.ReadOnly = true;
            this.txtPais.Size = new System.Drawing.Size(92, 22);
            this.txtPais.TabIndex = 17;
            this.txtPais.TabStop = false;
            this.txtPais.ValueChanged += new System.EventHandler(this.txtPais_ValueChanged);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(180, 108);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel5.TabIndex = 16;
            this.ultraLabel5.Text = "Telefono:";
            this.ultraLabel5.Click += new System.EventHandler(this.ultraLabel5_Click);
            // 
            // txtTelefono
            // 
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTelefono.Appearance = appearance5;
            this.txtTelefono.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTelefono.Enabled = false;
            this.txtTelefono.Location = new System.Drawing.Point(252, 104);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.ReadOnly = true;
            this.txtTelefono.Size = new System.Drawing.Size(96, 22);
            this.txtTelefono.TabIndex = 15;
            this.txtTelefono.TabStop = false;
            this.txtTelefono.ValueChanged += new System.EventHandler(this.txtTelefono_ValueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(3, 109);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Pais:";
            this.ultraLabel4.Click += new System.EventHandler(this.ultraLabel4_Click);
            // 
            // txtDireccion
            // 
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtDireccion.Appearance = appearance6;
            this.txtDireccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtDireccion.Enabled = false;
            this.txtDireccion.Location = new System.Drawing.Point(80, 80);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.ReadOnly = true;
            this.txtDireccion.Size = new System.Drawing.Size(268, 22);
            this.txtDireccion.TabIndex = 13;
            this.txtDireccion.TabStop = false;
            this.txtDireccion.ValueChanged += new System.EventHandler(this.txtDireccion_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 85);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Dirección:";
            this.ultraLabel3.Click += new System.EventHandler(this.ultraLabel3_Click);
            // 
            // txtNombreProveedor
            // 
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtNombreProveedor.Appearance = appearance7;
            this.txtNombreProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNombreProveedor.Enabled = false;
            this.txtNombreProveedor.Location = new System.Drawing.Point(140, 4);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(208, 22);
            this.txtNombreProveedor.TabIndex = 2;
            this.txtNombreProveedor.TabStop = false;
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(80, 4);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(56, 22);
            this.txtCodigoProveedor.TabIndex = 0;
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            this.txtCodigoProveedor.Validated += new System.EventHandler(this.txtCodigoProveedor_Validated);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 9);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(72, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Proveedor:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(3, 58);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(85, 18);
            this.ultraLabel6.TabIndex = 23;
            this.ultraLabel6.Text = "Estado Inicial:";
            // 
            // cmbEstadoInicial
            // 
            this.cmbEstadoInicial.CheckedListSettings.CheckStateMember = "";
            this.cmbEstadoInicial.DataMember = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "Estado Pedido";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(299, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbEstadoInicial.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbEstadoInicial.Location = new System.Drawing.Point(80, 54);
            this.cmbEstadoInicial.Name = "cmbEstadoInicial";
            this.cmbEstadoInicial.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbEstadoInicial.Size = new System.Drawing.Size(269, 23);
            this.cmbEstadoInicial.TabIndex = 24;
            this.cmbEstadoInicial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEstadoInicial_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmCrearPedido
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(368, 366);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmCrearPedido";
            this.Text = "Creación de Pedidos";
            this.Load += new System.EventHandler(this.frmCrearPedido_Load);
            this.groupBox1.ResumeLayout(false);
            this.pFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidos)).EndInit();
            this.pTop.ResumeLayout(false);
            this.pTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstadoInicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region eventos
        /// <summary>
        /// Runs when the code field passes validation on leaving it; an empty code does nothing,
        /// and a failed lookup shows an error without moving focus.
        /// </summary>
        void txtCodigoProveedor_Validated(object sender, EventArgs e)
        {
            if(this.txtCodigoProveedor.Text != "")
            {
                if(this.pProveedor.RecuperarRegistro(this.txtCodigoProveedor.Text))
                {
                    this.txtNombreProveedor.Text = this.pProveedor.NombreEmpresa;
                    this.txtDireccion.Text = this.pProveedor.Direccion;
                    this.txtTelefono.Text = this.pProveedor.Telefono;
                    this.txtPais.Text = this.pProveedor.Pais;
                    this.LlenarTabla();
                }
                else
                {
                    Galnelin.Core.AlertasSistema.Error("El proveedor con codigo: " + this.txtCodigoProveedor.Text + " No se ha encontrado.");
                }
            }
            
        }
		/// <summary>
		/// Return and Tab share one path; on a found supplier the details and order grid are
		/// refreshed and focus jumps to the order number, otherwise focus stays on the code.
		/// </summary>
		void txtCodigoProveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//Evento que se dispara al presionar una tecla (el return y el TAB se procesan de la misma manera
			//si el key code es return o TAB
			if(e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
			{
				//Si el textbox del codigo de proveedor no es vacio
				if(this.txtCodigoProveedor.Text != "")
				{
					//Se recupera el proveedor de la base de datos
					if(this.pProveedor.RecuperarRegistro(this.txtCodigoProveedor.Text))
					{
						//Se muestra el codigo y direccion del proveedor en los textbox correspondientes
						this.txtNombreProveedor.Text = this.pProveedor.NombreEmpresa;
						this.txtDireccion.Text = this.pProveedor.Direccion;
						this.txtTelefono.Text = this.pProveedor.Telefono;
						this.txtPais.Text = this.pProveedor.Pais;
						
						this.LlenarTabla();
						this.txtNumeroPedido.Focus();
					}
					else
					{
						AlertasSistema.Error("El proveedor con codigo: " + this.txtCodigoProveedor.Text + " No se ha encontrado.");
						this.txtCodigoProveedor.Focus();
					}
				}
			}			
		}
		/// <summary>
		/// The supplier code is read as currently typed, so the supplier should be entered first;
		/// each Enter with a non-empty number calls AgregarRegistro again.
		/// </summary>
		void txtNumeroPedido_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//Evento que se dispara al presionar una tecla (el return y el TAB se procesan de la misma manera
			//si el key code es return o TAB
			if(e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
			{
				if(this.txtNumeroPedido.Text != "")
				{
					this.pPedido.AgregarRegistro(this.txtCodigoProveedor.Text, this.txtNumeroPedido.Text);
					cmbEstadoInicial.Focus();
				}
				else
				{
					AlertasSistema.Warning("Debe ingresar un numero de pedido.");
					this.txtNumeroPedido.Focus();
				}
			}		
		}
		/// <summary>
		/// Errors from a previous attempt are cleared first so only the current validation result
		/// is shown.
		/// </summary>
		void cmdConfirmar_Click(object sender, System.EventArgs e)
		{
			this.errorProvider1.Clear();
			
			// No selected row means no state was picked; the error icon is placed on the combo and
			// nothing is saved.
			if(this.cmbEstadoInicial.SelectedRow == null)
            {
            	errorProvider1.SetError(this.cmbEstadoInicial, "Debe seleccionar el estado inicial del pedido.");
				this.cmbEstadoInicial.Focus();
                return;
            }
            
			//Se pregunta si esta seguro que desea confirmar el pedido
			if(Core.AlertasSistema.Question("¿Desea crear el pedido?") == DialogResult.Yes)
			{

				PgSqlTransaction dtTransaction;
				// The transaction is begun on the shared connection and passed to SalvarBaseDatos,
				// so the save and the later commit or rollback act on the same unit of work.
				dtTransaction = this.pscConnection.BeginTransaction();
				
				// The creation date is taken from Tools.Now using the connection rather than the
				// local clock.
				this.pPedido.Fecha = Core.Tools.Now(pscConnection);
				this.pPedido.Estado = "e";
				this.pPedido.FechaConfirmado = Convert.ToDateTime("01/01/1800");
				this.pPedido.FechaIngresado = Convert.ToDateTime("01/01/1800");
				this.pPedido.FechaPedido = Convert.ToDateTime("01/01/1800");
				// This replaces the "e" assigned above, so the saved state is the combo's Value,
				// which is the tipo column set as ValueMember.
				this.pPedido.Estado = this.cmbEstadoInicial.Value.ToString();
				this.pPedido.PreFactura = null;

                bool guardado;
                try
                {
                    // State history is registered only when the save returns true, and inside the
                    // try so an exception there also rolls back.
                    guardado = this.pPedido.SalvarBaseDatos(dtTransaction);
                    if (guardado)
                        this.pPedido.RegistrarHistorialEstado(this.ulUserLogin);
                }
                catch
                {
                    // Both the database transaction and the Pedido object's own state are rolled
                    // back before the exception is rethrown to the caller.
                    dtTransaction.Rollback();
                    this.pPedido.Rollback();
                    throw;
                }
                if (guardado)
                {
                    // The database commit comes before the object's Commit, so the object is
                    // marked committed only once the transaction has succeeded.
                    dtTransaction.Commit();
                    this.pPedido.Commit();

					Core.AlertasSistema.Exclamation("Se creo el pedido con exito.");
                    // Reuses the New handler to clear every field and the grid after a successful
                    // creation.
                    cmdNuevo_Click(sender, e);
				}
				else
				{
					// A false return from SalvarBaseDatos is handled like a failure, and the
					// object's Message explains the reason.
					dtTransaction.Rollback();
					this.pPedido.Rollback();
					Core.AlertasSistema.Error("No se pudo crear el pedido: " + this.pPedido.Message);
				}
			}			
		}
		/// <summary>
		/// Clears all inputs and sets the combo to DBNull so no state row stays selected;
		/// cmdConfirmar keeps its enabled state.
		/// </summary>
		void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			//Reset de todas las variables
			this.txtCodigoProveedor.Text = "";
			this.txtNombreProveedor.Text = "";
			this.txtDireccion.Text = "";
			this.txtTelefono.Text = "";
			this.txtPais.Text = "";
			this.txtNumeroPedido.Text = "";
			this.cmbEstadoInicial.Value = DBNull.Value;
			// Clearing the rows of dtTable empties the grid, since LlenarTabla made it the grid's
			// DataSource.
			this.dtTable.Clear();
			this.txtCodigoProveedor.Focus();
		}
		/// <summary>
		/// Loads the selected supplier's orders, joined with pedidos_tipos so the grid shows the
		/// state's short description instead of its code, sorted by date.
		/// </summary>
		private void LlenarTabla()
		{
			DataSet dtDataSetPedidos;
			PgSqlDataAdapter dtAdapter = new PgSqlDataAdapter("select \r\n" +
															  "\t                ped.numeropedido,\r\n" +
															  "\t                ped.fecha,\r\n" +
															  "\t                tip.descripcion_corta as estado\r\n" +
															  "            from \tpublic.pedidos ped join\r\n" +
															  "\t\t            public.pedidos_tipos tip on ped.estado = tip.tipo\r\n" +
															  "            where ped.codigoproveedor = :proveedor\r\n" +
															  "            order by fecha;",this.pscConnection);
															  
			// The supplier code is bound as a Char parameter straight from the text box rather
			// than concatenated into the SQL.
			dtAdapter.SelectCommand.Parameters.Add("proveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text;
			dtDataSetPedidos = new DataSet();
			dtAdapter.Fill(dtDataSetPedidos);
			
			// The chained assignment keeps the grid's source and dtTable as the same table, which
			// cmdNuevo_Click relies on to clear the grid.
			this.grdPedidos.DataSource = this.dtTable = dtDataSetPedidos.Tables[0];	
			
			// Read-only columns stop edits to the listed orders through the grid.
			this.dtTable.Columns["numeropedido"].ReadOnly = true;
			this.dtTable.Columns["fecha"].ReadOnly = true;
			this.dtTable.Columns["estado"].ReadOnly = true;
		}
		void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// The column keys must match the query's column names, including the alias estado; a
		/// missing key would fail here.
		/// </summary>
		void grdPedidos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["numeropedido"].Header.Caption = "Numero Pedido";
			e.Layout.Bands[0].Columns["numeropedido"].Header.VisiblePosition = 0;
			
			e.Layout.Bands[0].Columns["fecha"].Header.Caption = "Fecha Creación";
			e.Layout.Bands[0].Columns["fecha"].Header.VisiblePosition = 1;
			// Shows only the date part of fecha.
			e.Layout.Bands[0].Columns["fecha"].Format = "dd/MM/yyyy";
			
			e.Layout.Bands[0].Columns["estado"].Header.Caption = "Estado";
			e.Layout.Bands[0].Columns["estado"].Header.VisiblePosition = 2;
			
			e.Layout.AutoFitColumns = true;
		}
		void ultraLabel4_Click(object sender, System.EventArgs e)
		{
			
		}
		void txtDireccion_ValueChanged(object sender, System.EventArgs e)
		{
			
		}
		void ultraLabel5_Click(object sender, EventArgs e)
		{
		
		}
		void txtTelefono_ValueChanged(object sender, EventArgs e)
		{
		
		}
		void txtPais_ValueChanged(object sender, EventArgs e)
		{
		
		}
		void ultraLabel3_Click(object sender, System.EventArgs e)
		{
			
		}
        #endregion

        /// <summary>
        /// The state list is loaded once when the form loads, so later changes to pedidos_tipos are
        /// not seen until the form is reopened.
        /// </summary>
        private void frmCrearPedido_Load(object sender, EventArgs e)
        {
            CargarEstadosPedido();            
        }
        /// <summary>
        /// Fills the combo with every order type in the table's orden sequence; the layout hides
        /// tipo and orden and shows only descripcion_corta.
        /// </summary>
        void CargarEstadosPedido()
        {
            PgSqlCommand dtCommand;
            PgSqlDataAdapter dtAdapter; 
            DataTable dtDataTable = new DataTable("dt1");

            dtCommand = new PgSqlCommand("select tipo,\r\n" +
                                "\t                               orden,\r\n" +
                                "\t                               descripcion_corta\r\n" +
                                "                            from public.pedidos_tipos\r\n" +
                                "                            order by orden", this.pscConnection);

            dtAdapter = new PgSqlDataAdapter(dtCommand);
            dtAdapter.Fill(dtDataTable);
            this.cmbEstadoInicial.DataSource = dtDataTable;
            // tipo is the ValueMember, so cmbEstadoInicial.Value is the type code that
            // cmdConfirmar_Click stores in Pedido.Estado.
            this.cmbEstadoInicial.ValueMember = "tipo";
            this.cmbEstadoInicial.DisplayMember = "descripcion_corta";
        }

        /// <summary>
        /// Only Return enables the create button; choosing a state with the mouse leaves it
        /// disabled.
        /// </summary>
        private void cmbEstadoInicial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmdConfirmar.Enabled = true;
                cmdConfirmar.Focus();
                this.cmdConfirmar.Focus();
            }
        }
    }
}
#endregion
