/*
 * Provides a form for entering and viewing stock outflow records ("salidas") for one branch, made
 * of a header and a grid of detail lines. The constructors either take a connection from a shared
 * pool or use one the caller supplies, then build the Salidas, Sucursal and MonedaCambio objects
 * on it. Pressing Enter on a number either loads an existing record or starts a new one. Each grid
 * row is mirrored by a detail object in sSalidas.Detalle at the same index, and cell edits use
 * that index to look up the product, convert its cost and compute the subtotal. Saving runs inside
 * one database transaction, after which the in-memory objects are committed or rolled back to
 * match.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Devart.Data.PostgreSql;
using Galnelin.Core;

namespace Galnelin.Bodega
{
	public class frmIngresoSalidas : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroSalida;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservaciones;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtFecha;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraButton cmdAgregar;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidad;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
	
		/// <summary>
		/// Holds the current header and its detail list; cmdNuevo_Click replaces it, so handlers
		/// must always read the field rather than keep their own copy.
		/// </summary>
		private Galnelin.Core.Salidas sSalidas;
		/// <summary>
		/// Branch code passed to the constructor, used for new detail lines and in error messages.
		/// </summary>
		private System.String sSucursal;
		private Galnelin.Core.Sucursal sSSucursal;		
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		private Galnelin.Core.ConnectionPool cpPool;
		/// <summary>
		/// True only when the first constructor took the connection from the pool; Dispose uses it
		/// to decide whether to hand the connection back.
		/// </summary>
		private bool usandoPool;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private System.Windows.Forms.ImageList ilImages;
		/// <summary>
		/// Converts product costs to local currency, using the branch record loaded into
		/// sSSucursal.
		/// </summary>
		private Galnelin.Core.MonedaCambio mcCambio;

		/// <summary>
		/// The form takes a connection from the pool keyed by the connection string and owns it
		/// until Dispose returns it.
		/// </summary>
		public frmIngresoSalidas(string connectionString, string sucursal)
		{
			InitializeComponent();

			sSucursal = sucursal;

			cpPool = ConnectionPool.InstanceOf(connectionString);
			pscConnection = cpPool.Open();

			usandoPool = true;

			sSalidas = new Galnelin.Core.Salidas(pscConnection, sucursal);
			sSSucursal = new Galnelin.Core.Sucursal(pscConnection);
			// The branch record is loaded here, before MonedaCambio receives it on the next step.
			sSSucursal.RecuperarRegistro(sucursal);

			mcCambio = new MonedaCambio(pscConnection, sSSucursal);

			sSalidas.Sucursal = sucursal;

			txtFecha.Value = Tools.Now(pscConnection);
		}

		/// <summary>
		/// In this variant the caller keeps ownership of the connection, so Dispose leaves it open.
		/// </summary>
		public frmIngresoSalidas(PgSqlConnection pConnection, string sucursal)
		{
			InitializeComponent();

			sSucursal = sucursal;
			pscConnection = pConnection;

			usandoPool = false;

			sSalidas = new Galnelin.Core.Salidas(pscConnection, sucursal);

			sSSucursal = new Galnelin.Core.Sucursal(pscConnection);
			sSSucursal.RecuperarRegistro(sucursal);

			mcCambio = new MonedaCambio(pscConnection, sSSucursal);

			sSalidas.Sucursal = sucursal;

			txtFecha.Value = Tools.Now(pscConnection);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a pooled connection is handed back; a caller-supplied one is not touched here.
			if (usandoPool)
			{
				cpPool.Close(pscConnection);
				pscConnection = null;
			}

			if(disposing ) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
	 
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIngresoSalidas));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.txtObservaciones = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFecha = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNumeroSalida = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.cmdAgregar = new Infragistics.Win.Misc.UltraButton();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroSalida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmdImprimir);
			this.groupBox1.Controls.Add(this.cmdNuevo);
			this.groupBox1.Controls.Add(this.cmdGuardar);
			this.groupBox1.Controls.Add(this.cmdCerrar);
			this.groupBox1.Controls.Add(this.txtObservaciones);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.txtFecha);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.txtNumeroSalida);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.txtCodigoProducto);
			this.groupBox1.Controls.Add(this.ultraLabel5);
			this.groupBox1.Controls.Add(this.txtCantidad);
			this.groupBox1.Controls.Add(this.cmdAgregar);
			this.groupBox1.Controls.Add(this.grdDetalle);
			this.groupBox1.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
			this.groupBox1.Location = new System.Drawing.Point(4, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(628, 524);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ingrese datos de Salida";
			// 
			// cmdImprimir
			// 
			appearance1.Image = 8;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdImprimir.Appearance = appearance1;
			this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdImprimir.Location = new System.Drawing.Point(432, 476);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
			this.cmdImprimir.TabIndex = 11;
			this.cmdImprimir.Text = "Imprimir (F11)";
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// ilImages
			// 
			this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// cmdNuevo
			// 
			appearance2.Image = 7;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdNuevo.Appearance = appearance2;
			this.cmdNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdNuevo.ImageList = this.ilImages;
			this.cmdNuevo.Location = new System.Drawing.Point(240, 476);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
			this.cmdNuevo.TabIndex = 4;
			this.cmdNuevo.Text = "Nuevo (F10)";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// cmdGuardar
			// 
			appearance3.Image = 9;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdGuardar.Appearance = appearance3;
			this.cmdGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdGuardar.ImageList = this.ilImages;
			this.cmdGuardar.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdGuardar.Location = new System.Drawing.Point(336, 476);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(92, 40);
			this.cmdGuardar.TabIndex = 5;
			this.cmdGuardar.Text = "Guardar (F9)";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdCerrar
			// 
			appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance4.Image = 6;
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdCerrar.Appearance = appearance4;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(528, 476);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(88, 40);
			this.cmdCerrar.TabIndex = 6;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// txtObservaciones
			// 
			this.txtObservaciones.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtObservaciones.Location = new System.Drawing.Point(112, 408);
			this.txtObservaciones.Multiline = true;
			this.txtObservaciones.Name = "txtObservaciones";
			this.txtObservaciones.Size = new System.Drawing.Size(508, 60);
			this.txtObservaciones.TabIndex = 3;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(12, 412);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel3.TabIndex = 4;
			this.ultraLabel3.Text = "Observaciones:";
			// 
			// txtFecha
			// 
			this.txtFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtFecha.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseDescendentMaskInfo;
			this.txtFecha.Location = new System.Drawing.Point(452, 24);
			this.txtFecha.Name = "txtFecha";
			this.txtFecha.ReadOnly = true;
			this.txtFecha.Size = new System.Drawing.Size(116, 20);
			this.txtFecha.TabIndex = 3;
			this.txtFecha.TabStop = false;
			this.txtFecha.Text = "// : ";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(368, 28);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Fecha:";
			// 
			// txtNumeroSalida
			// 
			this.txtNumeroSalida.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtNumeroSalida.Location = new System.Drawing.Point(100, 24);
			this.txtNumeroSalida.Name = "txtNumeroSalida";
			this.txtNumeroSalida.Size = new System.Drawing.Size(116, 22);
			this.txtNumeroSalida.TabIndex = 0;
			this.txtNumeroSalida.Validated += new System.EventHandler(this.txtNumeroSalida_Validated);
			this.txtNumeroSalida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroSalida_KeyDown);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(16, 28);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "No. Salida:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(20, 536);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(104, 16);
			this.ultraLabel4.TabIndex = 7;
			this.ultraLabel4.Text = "Codigo Articulo:";
			this.ultraLabel4.Visible = false;
			// 
			// txtCodigoProducto
			// 
			this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtCodigoProducto.Location = new System.Drawing.Point(120, 532);
			this.txtCodigoProducto.Name = "txtCodigoProducto";
			this.txtCodigoProducto.Size = new System.Drawing.Size(116, 22);
			this.txtCodigoProducto.TabIndex = 1;
			this.txtCodigoProducto.Visible = false;
			this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(248, 536);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel5.TabIndex = 9;
			this.ultraLabel5.Text = "Cantidad:";
			this.ultraLabel5.Visible = false;
			// 
			// txtCantidad
			// 
			this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.txtCantidad.Location = new System.Drawing.Point(316, 532);
			this.txtCantidad.MinValue = 0;
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(100, 22);
			this.txtCantidad.TabIndex = 2;
			this.txtCantidad.Visible = false;
			this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
			// 
			// cmdAgregar
			// 
			appearance5.Image = 1;
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdAgregar.Appearance = appearance5;
			this.cmdAgregar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdAgregar.ImageList = this.ilImages;
			this.cmdAgregar.Location = new System.Drawing.Point(424, 528);
			this.cmdAgregar.Name = "cmdAgregar";
			this.cmdAgregar.Size = new System.Drawing.Size(28, 28);
			this.cmdAgregar.TabIndex = 10;
			this.cmdAgregar.TabStop = false;
			this.cmdAgregar.Visible = false;
			this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
			// 
			// grdDetalle
			// 
			this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Agregar";
			this.grdDetalle.DisplayLayout.AutoFitColumns = true;
			this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdDetalle.DisplayLayout.Override.NullText = "";
			this.grdDetalle.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdDetalle.FlatMode = true;
			this.grdDetalle.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
			this.grdDetalle.Location = new System.Drawing.Point(8, 52);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(612, 352);
			this.grdDetalle.TabIndex = 6;
			this.grdDetalle.TabStop = false;
			this.grdDetalle.Text = "Detalle Salidas";
			this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
			this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
			this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
			this.grdDetalle.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowCancelUpdate);
			this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
			this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
			// 
			// frmIngresoSalidas
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(634, 529);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmIngresoSalidas";
			this.Text = "Ingreso de Salidas";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIngresoSalidas_KeyDown);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroSalida)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void txtNumeroSalida_Validated(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// The number and branch columns are hidden because the form fills them itself. Tab stops
		/// are removed from the transaction number, description, cost and hidden columns, so
		/// keyboard movement lands on code, quantity and subtotal.
		/// </summary>
		private void grdDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["numerosalida"].Header.Caption = "No. Salida";
			e.Layout.Bands[0].Columns["numerosalida"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["numerosalida"].Hidden = true;
			e.Layout.Bands[0].Columns["numerosalida"].TabStop = false;

			e.Layout.Bands[0].Columns["numerotransaccion"].Header.Caption = "No. Trans.";
			e.Layout.Bands[0].Columns["numerotransaccion"].Header.VisiblePosition = 1;
			e.Layout.Bands[0].Columns["numerotransaccion"].TabStop = false;

			e.Layout.Bands[0].Columns["codigoproducto"].Header.Caption = "Código Articulo";
			e.Layout.Bands[0].Columns["codigoproducto"].Header.VisiblePosition = 2;
			e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Descripción Art.";
			e.Layout.Bands[0].Columns["descripcion"].Header.VisiblePosition = 3;
			e.Layout.Bands[0].Columns["descripcion"].TabStop = false;

			e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
			e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 4;
			
			e.Layout.Bands[0].Columns["preciocosto"].Header.Caption = "Costo";				
			e.Layout.Bands[0].Columns["preciocosto"].Header.VisiblePosition = 5;
			e.Layout.Bands[0].Columns["preciocosto"].TabStop = false;

			e.Layout.Bands[0].Columns["subtotal"].Header.Caption = "Sub Total";
			e.Layout.Bands[0].Columns["subtotal"].Header.VisiblePosition = 6;
			e.Layout.Bands[0].Columns["subtotal"].TabStop = true;

			e.Layout.Bands[0].Columns["sucursal"].Header.Caption = "Sucursal";
			e.Layout.Bands[0].Columns["sucursal"].Header.VisiblePosition = 7;			
			e.Layout.Bands[0].Columns["sucursal"].Hidden = true;
			e.Layout.Bands[0].Columns["sucursal"].TabStop = false;

			e.Layout.AutoFitColumns = true;
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The button is hidden and is reached through Enter in the quantity box. It builds a
		/// detail from the hidden entry fields, computes its total, then rebinds the grid to a
		/// table rebuilt from the detail list.
		/// </summary>
		private void cmdAgregar_Click(object sender, System.EventArgs e)
		{			
			SalidasDetalle sdDetalle = this.sSalidas.Detalle.NewDetalle(txtNumeroSalida.Text, sSalidas.Sucursal);
			sdDetalle.AgregarRegistro(txtNumeroSalida.Text, txtCodigoProducto.Text, (int) txtCantidad.Value);

			sdDetalle.CalcularTotal();

			grdDetalle.DataSource = sSalidas.Detalle.GetTable();
		}

		/// <summary>
		/// The whole save happens in one database transaction. The database commit comes before the
		/// in-memory commits, so objects are only marked saved once the rows are stored.
		/// </summary>
		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			PgSqlTransaction pTransaction = this.pscConnection.BeginTransaction();

			try
			{
			if (this.sSalidas.SalvarBaseDatos(pTransaction))
			{
				// After a successful save, editing is locked and printing is enabled until
				// cmdNuevo_Click resets the form.
				this.txtNumeroSalida.Enabled = false;
				this.grdDetalle.Enabled = false;
				this.txtObservaciones.Enabled = false;

                this.cmdGuardar.Enabled = false;
				this.cmdImprimir.Enabled = true;

				pTransaction.Commit();
				sSalidas.Commit();
				sSalidas.Detalle.Commit();

				AlertasSistema.Exclamation("La salida se ha guardado con exito.");
			}
			else
			{
                AlertasSistema.Error("Se ha producido un error al intentar guardar la salida.\n" + sSalidas.Message);

				// A false result rolls back both the database work and the in-memory header and
				// detail state.
				pTransaction.Rollback();
				sSalidas.Rollback();
				sSalidas.Detalle.Rollback();
			}
			}
			catch
			{
				// On an exception the same rollback runs and the exception is rethrown, so the
				// grid rebind below is skipped.
				pTransaction.Rollback();
				sSalidas.Rollback();
				sSalidas.Detalle.Rollback();
				throw;
			}

			grdDetalle.DataSource = sSalidas.Detalle.GetTable();
		}

		/// <summary>
		/// Enter with an empty number does nothing. A known number loads the header and its detail
		/// lines. An unknown number binds the empty detail table, starts a new header with that
		/// number and opens an add row, which raises AfterRowInsert.
		/// </summary>
		private void txtNumeroSalida_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (txtNumeroSalida.Text != "")
				{
					if (sSalidas.RecuperarRegistro(txtNumeroSalida.Text))
					{
						txtFecha.Value = sSalidas.Fecha;
						txtObservaciones.Text = sSalidas.Observaciones;

						grdDetalle.DataSource = sSalidas.Detalle.GetTable();
					}
					else
					{
						grdDetalle.DataSource = sSalidas.Detalle.GetTable();

						sSalidas.AgregarRegistro(txtNumeroSalida.Text, sSalidas.Sucursal);

						grdDetalle.Focus();

						grdDetalle.DisplayLayout.Bands[0].AddNew();
					}
				}

				e.Handled = true;
			}
		}

		private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.txtCantidad.Focus();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Enter on the quantity adds the line and sends focus back to the code box for the next
		/// item.
		/// </summary>
		private void txtCantidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.cmdAgregar_Click(sender, EventArgs.Empty);
				this.txtCodigoProducto.Focus();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Because KeyPreview is set, these function keys reach the form from whichever control has
		/// focus.
		/// </summary>
		private void frmIngresoSalidas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F9)
			{
				cmdGuardar_Click(sender, EventArgs.Empty);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.F12)
			{
				this.Close();
			}
			else if (e.KeyCode == Keys.F10)
			{
				cmdNuevo_Click(sender, EventArgs.Empty);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Creating a detail for each inserted row keeps the grid row index equal to the Detalle
		/// index. AfterCellUpdate and BeforeRowCancelUpdate both depend on that match. The cursor
		/// is then placed in the code cell in edit mode.
		/// </summary>
		private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			e.Row.Cells["numerosalida"].Value = txtNumeroSalida.Text;
			e.Row.Cells["sucursal"].Value = "01";

			sSalidas.Detalle.NewDetalle(txtNumeroSalida.Text, sSucursal) ;

			this.grdDetalle.ActiveCell = e.Row.Cells["codigoproducto"];
			this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
		}

		/// <summary>
		/// The detail is found by grid row index. Writing description, cost or subtotal cells
		/// raises this event again, but those keys match neither branch.
		/// </summary>
		private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if (e.Cell.Column.Key == "codigoproducto")
			{
				SalidasDetalle sdDetalle = (SalidasDetalle) sSalidas.Detalle[e.Cell.Row.Index];

				if (!sdDetalle.Producto.RecuperarRegistro(e.Cell.Text))
				{
					AlertasSistema.Error("El producto con codigo: " + e.Cell.Text + " no fue encontrado en la Sucursal: " + sSucursal + ".");
				}

				// The product cost is converted to local currency before display. Decimal.Round
				// uses banker's rounding, so a cost of 12.345 is shown as 12.34.
				sdDetalle.Costo = mcCambio.CambioBaseLocal(sdDetalle.Producto.Costo);

				this.grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = sdDetalle.Producto.Descripcion;
				this.grdDetalle.Rows[e.Cell.Row.Index].Cells["preciocosto"].Value = Decimal.Round(sdDetalle.Costo, 2);
			}
			else if (e.Cell.Column.Key == "cantidad")
			{
				SalidasDetalle sdDetalle = (SalidasDetalle) sSalidas.Detalle[e.Cell.Row.Index];

				// An empty cell counts as zero; other numeric types are converted to int.
				sdDetalle.Cantidad = (e.Cell.Value == null || e.Cell.Value == DBNull.Value) ? 0 : Convert.ToInt32(e.Cell.Value);
				sdDetalle.CalcularTotal();

				this.grdDetalle.Rows[e.Cell.Row.Index].Cells["subtotal"].Value = Decimal.Round(sdDetalle.Total, 2);
			}
		}

		/// <summary>
		/// In the quantity column, Ctrl+Enter leaves the grid for the observations box and plain
		/// Enter opens a new row. In any other column, Enter moves to the next cell.
		/// </summary>
		private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (grdDetalle.ActiveCell != null && grdDetalle.ActiveCell.Column.Key == "cantidad")
				{
					if(e.Control)
					{
						this.txtObservaciones.Focus();
					}
					else
					{
						grdDetalle.DisplayLayout.Bands[0].AddNew();
					}
				}
				else
				{													
					grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
				}

				e.Handled = true;
			}
			else if (e.KeyCode == Keys.F2)
			{				
				// F2 on a code cell opens the product search. The chosen code is written into the
				// cell, which raises AfterCellUpdate and loads that product.
				if (this.grdDetalle.ActiveCell != null && this.grdDetalle.ActiveCell.Column.Key == "codigoproducto")
				{
					frmBusquedaProducto f = new frmBusquedaProducto(sSalidas.Connection);

					f.ShowDialog();

					this.grdDetalle.Rows[this.grdDetalle.ActiveCell.Row.Index].Cells["codigoproducto"].Value = f.CodigoSeleccionado;
					f.Dispose();

					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Deleting rows is always cancelled, so removal can never shift grid rows out of line with
		/// the Detalle indexes.
		/// </summary>
		private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// A fresh Salidas object is created on the same connection. The fields are cleared and the
		/// controls that were disabled after saving are re-enabled.
		/// </summary>
		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			sSalidas = new Salidas(pscConnection, sSalidas.Sucursal);
			sSalidas.Sucursal = sSucursal;
			
			this.grdDetalle.DataSource = sSalidas.Detalle.GetTable();

			this.txtNumeroSalida.Text = "";
			this.txtFecha.Text = "";
			this.txtObservaciones.Text = "";

			this.txtFecha.Value = Tools.Now(pscConnection);

			this.txtNumeroSalida.Enabled = true;
			this.grdDetalle.Enabled = true;
			this.txtObservaciones.Enabled = true;
			this.cmdGuardar.Enabled = true;
			this.txtNumeroSalida.Focus();
		}

		/// <summary>
		/// Abandoning an unfinished add row removes the detail created for it at the same index,
		/// keeping the two lists aligned.
		/// </summary>
		private void grdDetalle_BeforeRowCancelUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			if (e.Row.IsAddRow)
				sSalidas.Detalle.RemoveDetalle(e.Row.Index);
		}

		/// <summary>
		/// The report opens without blocking the form, for whatever number is currently in the
		/// number box.
		/// </summary>
		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
			Galnelin.Reportes.frmReporteador frm = new Reportes.frmReporteador(new Galnelin.Reportes.frpIngresoSalidas(sSalidas.Connection, txtNumeroSalida.Text));
			frm.Show();
		}
	}
}
