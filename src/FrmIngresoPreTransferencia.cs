/*
 * Windows form for entering or editing a pro forma branch transfer: a header with number, date,
 * origin and destination branch, and a grid of product lines with a quantity and a delete flag.
 * The grid is bound to the table from tTransfer.Detalle.GetTable(), and each grid row is paired by
 * index with a detail object in tTransfer.Detalle, so every handler that adds or removes a row
 * also adds or removes the detail at the same position. Work starts when focus leaves the number
 * box, which either loads a saved record for editing or registers a new one; accepting the
 * destination with Enter then opens the first grid row. Saving runs the business objects' save
 * inside one serializable database transaction and then resets the form for a new entry. All
 * business objects share one PostgreSQL connection, taken from a pool or handed in by the caller.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galnelin.Core;
using Galnelin.Reportes;
using Galnelin.Bodega.V2.Busqueda;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega {
	public class frmIngresoPreTransferencia : System.Windows.Forms.Form	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDDestino;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDOrigen;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDestino;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransferencia;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOrigen;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Business object for the record being edited; it is replaced by a fresh instance on each
		/// reset, and its Detalle list must stay index-aligned with the grid rows.
		/// </summary>
		private PreTransferencias tTransfer;
		/// <summary>
		/// Code of the branch the form runs in; it is written into every new detail row and used to
		/// forbid sending a transfer to oneself.
		/// </summary>
		private string sSucursal;
		/// <summary>
		/// soSucursal holds the form's own branch and seeds the origin; sOrigen and sDestino are
		/// reloaded each time the origin or destination code is checked.
		/// </summary>
		private Sucursal soSucursal, sOrigen, sDestino;
		private Infragistics.Win.Misc.UltraButton cmdTransferencia;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFecha;
		private System.Windows.Forms.Panel pBottom;
		private System.Windows.Forms.Panel pTop;
		private System.Windows.Forms.Panel pFill;
		private Infragistics.Win.Misc.UltraButton cmdCargarRequisicion;

		private ConnectionPool cpPool;
		private PgSqlConnection pscConnection;
		/// <summary>
		/// True only when the connection came from the pool, so Dispose knows whether to hand it
		/// back.
		/// </summary>
		private bool usandoPool;
		/// <summary>
		/// When false, the next requisition line reuses the active grid row instead of adding one;
		/// the destination handler clears it right before adding the first blank row.
		/// </summary>
		private bool permiso=true;

		/// <summary>
		/// Takes a connection from the pool for the given connection string; it stays open for the
		/// form's lifetime and is returned in Dispose.
		/// </summary>
		public frmIngresoPreTransferencia(string connectionStr, string sucursal) {
			InitializeComponent();

			sSucursal = sucursal;

			//instanciando las clases de la capa logica del sistema
															cpPool = ConnectionPool.InstanceOf(connectionStr);
															pscConnection = cpPool.Open();
															usandoPool = true;
			tTransfer = new PreTransferencias(pscConnection, sSucursal);
			sOrigen = new Sucursal(pscConnection);
			sDestino = new Sucursal(pscConnection);
			soSucursal = new Sucursal(pscConnection);

			// A failed lookup only shows an error, and construction carries on with the code
			// below.
			if ( !soSucursal.RecuperarRegistro(sucursal) )
				AlertasSistema.Error("No se pudo recuperar la sucursal.");

			txtFecha.Value = Tools.Now(pscConnection);
			
			txtOrigen.Text = soSucursal.NumSucursal.Trim();
			// Setting Text in code does not raise Validated, so the handler is called directly to
			// fill the origin description and tTransfer.Origen.
			txtOrigen_Validated(this, EventArgs.Empty);
			
			// Save, print and transfer stay off until a transfer number has been entered and
			// resolved in the Leave handler.
			cmdGuardar.Enabled = false;
			cmdImprimir.Enabled = false;
			cmdTransferencia.Enabled = false;
		}

		/// <summary>
		/// Uses a connection owned by the caller; Dispose leaves it open because usandoPool is
		/// false.
		/// </summary>
		public frmIngresoPreTransferencia(Devart.Data.PostgreSql.PgSqlConnection pConnection, string sucursal) {
			InitializeComponent();

			sSucursal = sucursal;

			//instanciando las clases de la capa logica del sistema
																					pscConnection = pConnection;
																					usandoPool = false;
			tTransfer = new PreTransferencias(pscConnection, sSucursal);
			sOrigen = new Sucursal(pscConnection);
			sDestino = new Sucursal(pscConnection);
			soSucursal = new Sucursal(pscConnection);

			if ( !soSucursal.RecuperarRegistro(sucursal) )
				AlertasSistema.Error("No se pudo recuperar la sucursal.");

			txtFecha.Value = Tools.Now(pscConnection);
			txtOrigen.Text = soSucursal.NumSucursal.Trim();
			txtOrigen_Validated(this, EventArgs.Empty);

			cmdGuardar.Enabled = false;
			cmdImprimir.Enabled = false;
			cmdTransferencia.Enabled = false;
		}//constructor

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			//regresa la conexion al pool de conexiones
			if(usandoPool)
			{
				// Only a pooled connection is handed back; a caller's connection is left
				// untouched.
				cpPool.Close(pscConnection);
				pscConnection=null;
			}

			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseńador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseńador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIngresoPreTransferencia));
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pFill = new System.Windows.Forms.Panel();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pTop = new System.Windows.Forms.Panel();
			this.txtDDestino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDOrigen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDestino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtOrigen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNumeroTransferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pBottom = new System.Windows.Forms.Panel();
			this.cmdCargarRequisicion = new Infragistics.Win.Misc.UltraButton();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdTransferencia = new Infragistics.Win.Misc.UltraButton();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.groupBox1.SuspendLayout();
			this.pFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDDestino)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDOrigen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestino)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrigen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFecha)).BeginInit();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pFill);
			this.groupBox1.Controls.Add(this.pTop);
			this.groupBox1.Controls.Add(this.pBottom);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(588, 666);
			this.groupBox1.TabIndex = 34;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ingreso de Transferencias Pro Forma  Salida";
			// 
			// pFill
			// 
			this.pFill.Controls.Add(this.grdDetalle);
			this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pFill.Location = new System.Drawing.Point(3, 80);
			this.pFill.Name = "pFill";
			this.pFill.Size = new System.Drawing.Size(582, 535);
			this.pFill.TabIndex = 59;
			// 
			// grdDetalle
			// 
			this.grdDetalle.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Agregar Nuevo";
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalle.Location = new System.Drawing.Point(0, 0);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(582, 535);
			this.grdDetalle.TabIndex = 3;
			this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
			this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
			this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
			this.grdDetalle.KeyDown += new KeyEventHandler(this.grdDetalle_KeyDown);
			this.grdDetalle.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowCancelUpdate);
			this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
			this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
			this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
			this.grdDetalle.AfterCellActivate += new System.EventHandler(this.grdDetalle_AfterCellActivate);
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.txtDDestino);
			this.pTop.Controls.Add(this.txtDOrigen);
			this.pTop.Controls.Add(this.txtDestino);
			this.pTop.Controls.Add(this.txtOrigen);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.txtNumeroTransferencia);
			this.pTop.Controls.Add(this.ultraLabel4);
			this.pTop.Controls.Add(this.ultraLabel3);
			this.pTop.Controls.Add(this.txtFecha);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(3, 17);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(582, 63);
			this.pTop.TabIndex = 58;
			// 
			// txtDDestino
			// 
			appearance3.ForeColor = System.Drawing.Color.Black;
			appearance3.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtDDestino.Appearance = appearance3;
			this.txtDDestino.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtDDestino.Enabled = false;
			this.txtDDestino.Location = new System.Drawing.Point(408, 36);
			this.txtDDestino.Name = "txtDDestino";
			this.txtDDestino.ReadOnly = true;
			this.txtDDestino.Size = new System.Drawing.Size(136, 22);
			this.txtDDestino.TabIndex = 34;
			// 
			// txtDOrigen
			// 
			appearance2.ForeColor = System.Drawing.Color.Black;
			appearance2.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtDOrigen.Appearance = appearance2;
			this.txtDOrigen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtDOrigen.Enabled = false;
			this.txtDOrigen.Location = new System.Drawing.Point(140, 36);
			this.txtDOrigen.Name = "txtDOrigen";
			this.txtDOrigen.ReadOnly = true;
			this.txtDOrigen.Size = new System.Drawing.Size(136, 22);
			this.txtDOrigen.TabIndex = 33;
			// 
			// txtDestino
			// 
			appearance4.ForeColor = System.Drawing.Color.Black;
			appearance4.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtDestino.Appearance = appearance4;
			this.txtDestino.AutoSize = false;
			this.txtDestino.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtDestino.Location = new System.Drawing.Point(360, 36);
			this.txtDestino.MaxLength = 2;
			this.txtDestino.Name = "txtDestino";
			this.txtDestino.Size = new System.Drawing.Size(40, 22);
			this.txtDestino.TabIndex = 2;
			this.txtDestino.KeyDown += new KeyEventHandler(this.txtDestino_KeyDown);
			// 
			// txtOrigen
			// 
			appearance6.ForeColor = System.Drawing.Color.Black;
			appearance6.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtOrigen.Appearance = appearance6;
			this.txtOrigen.AutoSize = false;
			this.txtOrigen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtOrigen.Location = new System.Drawing.Point(92, 36);
			this.txtOrigen.Name = "txtOrigen";
			this.txtOrigen.ReadOnly = true;
			this.txtOrigen.Size = new System.Drawing.Size(40, 22);
			this.txtOrigen.TabIndex = 1;
			this.txtOrigen.TabStop = false;
			this.txtOrigen.KeyDown += new KeyEventHandler(this.txtOrigen_KeyDown);
			this.txtOrigen.Validated += new System.EventHandler(this.txtOrigen_Validated);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(304, 16);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(52, 16);
			this.ultraLabel2.TabIndex = 3;
			this.ultraLabel2.Text = "Fecha:";
			// 
			// txtNumeroTransferencia
			// 
			appearance7.FontData.BoldAsString = "True";
			appearance7.FontData.Name = "SansSerif";
			appearance7.ForeColor = System.Drawing.Color.Black;
			appearance7.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtNumeroTransferencia.Appearance = appearance7;
			this.txtNumeroTransferencia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtNumeroTransferencia.Location = new System.Drawing.Point(92, 12);
			this.txtNumeroTransferencia.MaxLength = 15;
			this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
			this.txtNumeroTransferencia.Size = new System.Drawing.Size(184, 22);
			this.txtNumeroTransferencia.TabIndex = 0;
			this.txtNumeroTransferencia.KeyDown += new KeyEventHandler(this.txtNumeroTransferencia_KeyDown);
			this.txtNumeroTransferencia.Leave += new System.EventHandler(this.txtNumeroTransferencia_Leave);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(304, 40);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(52, 16);
			this.ultraLabel4.TabIndex = 8;
			this.ultraLabel4.Text = "Destino:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 40);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(76, 16);
			this.ultraLabel3.TabIndex = 7;
			this.ultraLabel3.Text = "Origen:";
			// 
			// txtFecha
			// 
			appearance8.ForeColor = System.Drawing.Color.Black;
			appearance8.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtFecha.Appearance = appearance8;
			this.txtFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtFecha.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.txtFecha.Enabled = false;
			this.txtFecha.FormatString = "dd/MM/yyyy hh:mm:ss";
			this.txtFecha.Location = new System.Drawing.Point(360, 12);
			this.txtFecha.Name = "txtFecha";
			this.txtFecha.ReadOnly = true;
			this.txtFecha.Size = new System.Drawing.Size(184, 22);
			this.txtFecha.TabIndex = 56;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(84, 28);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "No. Transferencia:";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.cmdCargarRequisicion);
			this.pBottom.Controls.Add(this.cmdImprimir);
			this.pBottom.Controls.Add(this.cmdTransferencia);
			this.pBottom.Controls.Add(this.cmdGuardar);
			this.pBottom.Controls.Add(this.cmdCerrar);
			this.pBottom.Controls.Add(this.cmdCancelar);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(3, 615);
			this.pBottom.Name = "pBottom";
			this.pBottom.Size = new System.Drawing.Size(582, 48);
			this.pBottom.TabIndex = 57;
			// 
			// cmdCargarRequisicion
			// 
			this.cmdCargarRequisicion.Enabled = false;
			this.cmdCargarRequisicion.Location = new System.Drawing.Point(488, 4);
			this.cmdCargarRequisicion.Name = "cmdCargarRequisicion";
			this.cmdCargarRequisicion.Size = new System.Drawing.Size(92, 40);
			this.cmdCargarRequisicion.TabIndex = 41;
			this.cmdCargarRequisicion.Text = "Cargar Requisición";
			this.cmdCargarRequisicion.Click += new System.EventHandler(this.cmdCargarRequisicion_Click);
			// 
			// cmdImprimir
			// 
			appearance9.Image = 3;
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdImprimir.Appearance = appearance9;
			this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdImprimir.Location = new System.Drawing.Point(292, 4);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
			this.cmdImprimir.TabIndex = 39;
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
			// cmdTransferencia
			// 
			appearance10.Image = 2;
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdTransferencia.Appearance = appearance10;
			this.cmdTransferencia.ImageList = this.ilImages;
			this.cmdTransferencia.Location = new System.Drawing.Point(4, 4);
			this.cmdTransferencia.Name = "cmdTransferencia";
			this.cmdTransferencia.Size = new System.Drawing.Size(92, 40);
			this.cmdTransferencia.TabIndex = 40;
			this.cmdTransferencia.Text = "Transferir (F5)";
			this.cmdTransferencia.Click += new System.EventHandler(this.cmdTransferencia_Click);
			// 
			// cmdGuardar
			// 
			appearance11.Image = 1;
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance11.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdGuardar.Appearance = appearance11;
			this.cmdGuardar.ImageList = this.ilImages;
			this.cmdGuardar.Location = new System.Drawing.Point(196, 4);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(92, 40);
			this.cmdGuardar.TabIndex = 37;
			this.cmdGuardar.Text = "Guardar (F9)";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdCerrar
			// 
			appearance12.Image = 0;
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance12.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance12;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(388, 4);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 38;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdCancelar
			// 
			appearance13.Image = 2;
			appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance13.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCancelar.Appearance = appearance13;
			this.cmdCancelar.ImageList = this.ilImages;
			this.cmdCancelar.Location = new System.Drawing.Point(100, 4);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(92, 40);
			this.cmdCancelar.TabIndex = 36;
			this.cmdCancelar.Text = "Nuevo (F8)";
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// frmIngresoPreTransferencia
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(588, 666);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmIngresoPreTransferencia";
			this.Text = "Ingreso/Modificación Transferencias Pro Forma";
			this.KeyDown += new KeyEventHandler(this.frmIngresoTransferencias_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.pFill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			this.pTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDDestino)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDOrigen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestino)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrigen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFecha)).EndInit();
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Eventos del formulario
		/// <summary>
		/// F2 opens a pick list of all localidades and copies the chosen code into the box; Enter
		/// moves on to the destination.
		/// </summary>
		private void txtOrigen_KeyDown(object sender, KeyEventArgs e) {
			if ( e.KeyCode == Keys.F2 ) {
				frmBusquedaCadena frmAuxiliar = new frmBusquedaCadena();
				frmAuxiliar.RecuperarDatos("SELECT sucursal, descripcion from localidades;", tTransfer.Connection);
				frmAuxiliar.ShowDialog();
				txtOrigen.Text = frmAuxiliar.CodigoSeleccionado;
				frmAuxiliar.Dispose();
			}//if
			else if ( e.KeyCode == Keys.Return ) 
				txtDestino.Focus();
		}

		/// <summary>
		/// An empty or unknown code changes nothing, so the previous description and
		/// tTransfer.Origen remain.
		/// </summary>
		private void txtOrigen_Validated(object sender, System.EventArgs e) {
			if ( txtOrigen.Text != "" ) 
				if ( sOrigen.RecuperarRegistro(txtOrigen.Text) ) {
					txtDOrigen.Text = sOrigen.Descripcion;
					tTransfer.Origen = txtOrigen.Text;
				}
		}
		
		/// <summary>
		/// F2 fills the code from the same pick list without checking it. Enter runs the checks in
		/// order: the code is not empty, exists, differs from the origin, and differs from the
		/// form's own branch.
		/// </summary>
		private void txtDestino_KeyDown(object sender, KeyEventArgs e) {
			if ( e.KeyCode == Keys.F2 ) {
				frmBusquedaCadena frmAuxiliar = new frmBusquedaCadena();
				frmAuxiliar.RecuperarDatos("SELECT sucursal, descripcion from localidades;", tTransfer.Connection);
				frmAuxiliar.ShowDialog();
				txtDestino.Text = frmAuxiliar.CodigoSeleccionado;
				frmAuxiliar.Dispose();
			}
			else if ( e.KeyCode == Keys.Return ) 
				if ( txtDestino.Text != "" ) {
					// Each rejection selects the text and returns focus here, except a failed
					// lookup, which only reports the error and returns.
					if ( sDestino.RecuperarRegistro(txtDestino.Text) )
						if ( sDestino.NumSucursal != sOrigen.NumSucursal )
							if ( sDestino.NumSucursal != sSucursal ) {
                                txtDDestino.Text = sDestino.Descripcion;
								tTransfer.Destino = txtDestino.Text;
								grdDetalle.Focus();
                                // permiso is cleared before the blank row is added, so a
                                // requisition loaded next fills this row instead of adding another
                                // after it.
                                permiso = false;
								grdDetalle.DisplayLayout.Bands[0].AddNew();
                                // Loading a requisition is possible only once a destination has
                                // been accepted; a reset turns it off again.
                                cmdCargarRequisicion.Enabled = true;
                            }
							else {
								AlertasSistema.Exclamation("No puede enviarse una transferencia a usted mismo, verifique que las sucursales esten bien digitadas.");
								txtDestino.SelectAll();
								txtDestino.Focus();
							}
						else {
							AlertasSistema.Exclamation("La sucursal de destino no puede ser la misma de origen.");
							txtDestino.SelectAll();
							txtDestino.Focus();
						}
					else {
						AlertasSistema.Error("No se puede recuperar la sucursal de Destino.\n" + sDestino.Message);
						return;
					}
				}
				else {
					AlertasSistema.Error("Debe ingresar una sucursal de Destino.");
					txtDestino.SelectAll();
					txtDestino.Focus();
				}
				
		}

		#endregion

		#region Eventos de la grilla
		/// <summary>
		/// Column keys must match the table returned by Detalle.GetTable(). The transfer number and
		/// branch columns are hidden and filled in AfterRowInsert; item is hidden as well.
		/// </summary>
		private void grdDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
			e.Layout.Bands[0].Columns["numerotransferencia"].Header.Caption	 = "No. Transferencia";
			e.Layout.Bands[0].Columns["numerotransferencia"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["numerotransferencia"].Hidden = true;
			e.Layout.Bands[0].Columns["numerotransferencia"].TabStop = false;

			e.Layout.Bands[0].Columns["codigoproducto"].Header.Caption = "Código Articulo";
			e.Layout.Bands[0].Columns["codigoproducto"].Header.VisiblePosition = 2;
			
			e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Descripción Art.";
			e.Layout.Bands[0].Columns["descripcion"].Header.VisiblePosition = 3;
			e.Layout.Bands[0].Columns["descripcion"].TabStop = false;

			e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
			e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 4;

			e.Layout.Bands[0].Columns["sucursal"].Header.Caption = "Sucursal";
			e.Layout.Bands[0].Columns["sucursal"].Header.VisiblePosition = 7;
			e.Layout.Bands[0].Columns["sucursal"].Hidden = true;
			e.Layout.Bands[0].Columns["sucursal"].TabStop = false;
			e.Layout.Bands[0].Columns["item"].Hidden = true;


			e.Layout.Bands[0].Columns["borrar"].Header.Caption = "Borrar";
            e.Layout.Bands[0].Columns["borrar"].Header.VisiblePosition = 5;
			e.Layout.Bands[0].Columns["borrar"].TabStop = false;
			e.Layout.AutoFitColumns = true;
		}

		/// <summary>
		/// Runs for every new grid row. It appends a detail object to tTransfer.Detalle so that
		/// grid row n and detail n stay paired, then puts the cursor in edit mode on the product
		/// code.
		/// </summary>
		private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e) {
			e.Row.Cells["numerotransferencia"].Value = txtNumeroTransferencia.Text;
			e.Row.Cells["sucursal"].Value = sSucursal;

			tTransfer.Detalle.NewDetalle(txtNumeroTransferencia.Text, sSucursal);
			grdDetalle.ActiveCell = e.Row.Cells["codigoproducto"];
			e.Row.Cells["borrar"].Value = false;
			grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false );
		}

		/// <summary>
		/// Any edit disables the transfer button, which only loading a saved number enables again.
		/// The detail object is found by the row's index, relying on the pairing kept by the insert
		/// and delete handlers.
		/// </summary>
		private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
			cmdTransferencia.Enabled = false;
			//si la celda actual que esta siendo actualizada es la de codigo
			//buscar la descripcion de dicho codigo
			if ( e.Cell.Column.Key == "codigoproducto" ) {
				PreTransferenciasDetalle pdApuntador = (PreTransferenciasDetalle) tTransfer.Detalle[ e.Cell.Row.Index ];
				pdApuntador.ModificarRegistro();
				// An unknown or disabled product blanks the description; the Return and Ctrl+Enter
				// handlers treat a blank description as an incomplete line.
				if ( !pdApuntador.Producto.RecuperarRegistro(e.Cell.Text) ) {
					AlertasSistema.Error("El producto con codigo: " + e.Cell.Text + " no fue encontrado en la Sucursal: " + soSucursal + ".");
					grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = "";
				}
				else if ( pdApuntador.Producto.EstaInhabilitado(e.Cell.Text, pscConnection) ) {
					AlertasSistema.Error("El producto con codigo: " + e.Cell.Text + " esta inhabilitado para realizar transacciones, favor corregir o pedir que dicho codigo se habilite. ");
					grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = "";
				} else 
					grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = pdApuntador.Producto.Descripcion;
			}//if
			else if ( e.Cell.Column.Key == "cantidad" ) {
				// An empty quantity is only reported, and the detail keeps whatever quantity it
				// had.
				if ( e.Cell.Text != "" ) {
					PreTransferenciasDetalle pdApuntador = (PreTransferenciasDetalle) tTransfer.Detalle[ e.Cell.Row.Index ];
					pdApuntador.ModificarRegistro();
					try {
						// The quantity setter can reject a value with GalnelinException. Its
						// message is shown and the line keeps its previous quantity.
						pdApuntador.Cantidad = (int) e.Cell.Value;
					} catch ( GalnelinException pEx ) {
						AlertasSistema.Error(pEx.Message);
					}
				}
				else
					 AlertasSistema.Error("El campo de cantidad no puede estar vacio. \nIngrese algun valor en cantidad para continuar.");
				
			}
			else if ( e.Cell.Column.Key == "borrar" ) {
				PreTransferenciasDetalle pdApuntador = (PreTransferenciasDetalle) tTransfer.Detalle[ e.Cell.Row.Index ];
				// Ticking Borrar marks the detail for deletion when saving; unticking marks it for
				// modification again. The grid row itself stays in both cases.
				if ( (bool) e.Cell.Value )
					 pdApuntador.BorrarRegistro();
				else
					pdApuntador.ModificarRegistro();
			}

		}

        /// <summary>
        /// Ctrl+Enter ends entry: the last row is dropped if it lacks a code or description or has
        /// a quantity that is not a positive int, and Save is enabled and focused if rows remain.
        /// Plain Enter moves across cells, and F2 on the product code opens the product search.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                //ctrl+enter quita el ultimo registro si esta incompleto
                //return solamente cambia a la siguiente celda

                if (e.KeyCode == Keys.Return)
                {
                    this.cmdCancelar.Focus();

                    try
                    {
                        // Example: with three rows where the last has a code and description but
                        // quantity 0, index 2 is removed from both the detail list and the bound
                        // table, leaving two rows and Save enabled.
                        if (this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["codigoproducto"].Value.ToString().Trim() == "" || this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["descripcion"].Value.ToString().Trim() == "" || (int)this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["cantidad"].Value <= 0)
                        {
                            tTransfer.Detalle.RemoveDetalle(this.grdDetalle.Rows.Count - 1);
                            ((DataTable)this.grdDetalle.DataSource).Rows.RemoveAt(this.grdDetalle.Rows.Count - 1);
                        }
                    }
                    catch (InvalidCastException)
                    {
                        // A quantity that is not an int, such as an empty cell, fails the cast,
                        // and the row is removed the same way.
                        tTransfer.Detalle.RemoveDetalle(this.grdDetalle.Rows.Count - 1);
                        ((DataTable)this.grdDetalle.DataSource).Rows.RemoveAt(this.grdDetalle.Rows.Count - 1);
                    }
                    if (this.grdDetalle.Rows.Count > 0)
                    {
                        cmdGuardar.Enabled = true;
                        this.cmdGuardar.Focus();
                    }
                    else
                    {
                        cmdGuardar.Enabled = false;
                        this.cmdCancelar.Focus();
                    }


                }

            }
            else
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        // The empty catch below covers Enter pressed while no cell or row is
                        // active.
                        try
                        {
                            if (this.grdDetalle.ActiveCell.IsInEditMode)
                            {
                                //si estoy en la celda de cantidad


                                if (this.grdDetalle.ActiveCell.Column.Key == "cantidad" && this.grdDetalle.ActiveRow.Index == (this.grdDetalle.Rows.Count - 1))
                                {
                                    // A new row is added only from the last row's quantity cell
                                    // and only when that row has a code, a description and a
                                    // positive quantity; otherwise Enter leaves the cell as it is.
                                    if ((this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString().Trim() != "") && (this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["descripcion"].Value.ToString().Trim() != "") && this.grdDetalle.ActiveCell.Text != "" && Convert.ToInt32(this.grdDetalle.ActiveCell.Text) > 0)
                                    {
                                    this.grdDetalle.DisplayLayout.Bands[0].AddNew();
                                }
                            }
                                else
                                { 
                                    // Anywhere else in edit mode, Enter acts like Tab and moves to
                                    // the next cell.
                                    this.grdDetalle.PerformAction(UltraGridAction.NextCellByTabAcrossBands, false, false);
                                }
                            } 
                            else
                            { this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);}

                        }
                        catch (NullReferenceException)
                        { }
                        // Marking the key handled stops the grid's own Enter handling from running
                        // after this.
                        e.Handled = true;
                        break;

                    case Keys.F2:
                        if (this.grdDetalle.ActiveCell.Column.Key == "codigoproducto")
                        {
                            // The search form gets the branch, the contado billing type and the
                            // connection's user, and its selected code replaces the cell value.
                            frmConsultaProducto frmAuxiliar = new frmConsultaProducto(pscConnection, sSucursal, Tools.TipoFacturacion.Contado, pscConnection.UserId, 0);
                            frmAuxiliar.ShowDialog();
                            this.grdDetalle.Rows[this.grdDetalle.ActiveCell.Row.Index].Cells["codigoproducto"].Value = frmAuxiliar.CodigoProducto;
                            e.Handled = true;
                        }
                        break;
                   
                }
        }

		
		/// <summary>
		/// The grid removes its own rows after this handler, so only the paired detail objects are
		/// removed here. They are removed from the highest index down: for selected rows 1 and 3,
		/// removing 3 and then 1 keeps both positions right, while removing 1 first would shift row
		/// 3 to 2.
		/// </summary>
		private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e) {
			UltraGridRow ugr;
			IEnumerator ie = e.Rows.GetEnumerator();
			ArrayList indices = new ArrayList();
			while ( ie.MoveNext() ) {
				ugr = (UltraGridRow)ie.Current;
				indices.Add(ugr.Index);
			}//while
			indices.Sort();
			for ( int i = indices.Count - 1; i >= 0; i-- )
				tTransfer.Detalle.RemoveDetalle((int)indices[i]);
		}

		/// <summary>
		/// Cancelling the uncommitted add row discards the detail object AfterRowInsert created for
		/// it, keeping the pairing.
		/// </summary>
		private void grdDetalle_BeforeRowCancelUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e) {
			if ( e.Row.IsAddRow )
				tTransfer.Detalle.RemoveDetalle(e.Row.Index);
			if ( this.grdDetalle.Rows.Count > 0 )
				cmdGuardar.Enabled = true;
		}

		/// <summary>
		/// Gate on leaving a cell. An unknown or disabled product code, or a quantity that is not a
		/// positive int, cancels the move, disables Save and puts the cell back in edit mode.
		/// Otherwise Save is enabled whenever the grid has rows.
		/// </summary>
		private void grdDetalle_BeforeCellDeactivate(object sender, CancelEventArgs e) {
			if ( this.grdDetalle.Rows.Count > 0 ) {
				cmdGuardar.Enabled = true;

				if ( this.grdDetalle.ActiveCell.Column.Key == "codigoproducto" ) {
					Producto oProducto = new Producto(pscConnection);
					if ( !oProducto.RecuperarRegistro(this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString()) ) {
						e.Cancel = true;
						cmdGuardar.Enabled = false;
						this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["codigoproducto"];
						this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
					} else if ( oProducto.EstaInhabilitado(this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["codigoproducto"].Value.ToString(), pscConnection) ) {
						e.Cancel = true;
						cmdGuardar.Enabled = false;
						this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["codigoproducto"];
						this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);

					}

				} else if ( this.grdDetalle.ActiveCell.Column.Key == "cantidad" ) {
					try {
						if ( (int) this.grdDetalle.Rows[this.grdDetalle.ActiveCell.Row.Index].Cells["cantidad"].Value <= 0 ) {
							cmdGuardar.Enabled = false;
							e.Cancel = true;
							this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["cantidad"];
							this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
						}
					} catch ( InvalidCastException ) {
						// A quantity that is not an int also blocks leaving the cell, but Save
						// keeps its current state.
						e.Cancel = true;
						this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["cantidad"];
						this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
					}
				}
			}
		}

		/// <summary>
		/// The highlight colors are set again on every activation, and any cell activation also
		/// disables the transfer button.
		/// </summary>
		private void grdDetalle_AfterCellActivate(object sender, EventArgs e) {
			grdDetalle.DisplayLayout.Override.ActiveCellAppearance.BackColor = Color.Navy;
			grdDetalle.DisplayLayout.Override.ActiveCellAppearance.ForeColor = Color.White;
			cmdTransferencia.Enabled = false;
		}

		private void grdDetalle_AfterRowActivate(object sender, EventArgs e) {
			grdDetalle.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.Lavender;
			grdDetalle.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.Black;
		}
		#endregion

		#region Metodos Agregados al Form
		/// <summary>
		/// Enter only moves focus to the destination; the number itself is handled by the Leave
		/// handler as focus goes.
		/// </summary>
		private void txtNumeroTransferencia_KeyDown(object sender, KeyEventArgs e) {
			if ( e.KeyCode == Keys.Return )
				txtDestino.Focus();
		}

		/// <summary>
		/// If the last row has an empty product code, it is dropped from both the detail list and
		/// the bound table before saving.
		/// </summary>
		private void cmdGuardar_Click(object sender, System.EventArgs e) {
			//si el ultimo de la grilla esta vacio se borrara
			if ( this.grdDetalle.Rows.Count > 0 && this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["codigoproducto"].Value.ToString().Trim() == "") {
				cmdGuardar.Focus();
				tTransfer.Detalle.RemoveDetalle(this.grdDetalle.Rows.Count - 1);
				((DataTable)this.grdDetalle.DataSource).Rows.RemoveAt(this.grdDetalle.Rows.Count - 1);
			}
			tTransfer.Fecha = (DateTime) txtFecha.Value;

			// One serializable transaction covers the save of the header and its lines. On success
			// the database transaction commits before the objects' own Commit calls; on failure
			// the objects roll back first, then the database transaction.
			PgSqlTransaction pTrans = pscConnection.BeginTransaction(System.Data.IsolationLevel.Serializable);
			if ( tTransfer.SalvarBaseDatos(pTrans) ) {
				// The grid is rebound to the detail table as it stands after the save.
				grdDetalle.DataSource = tTransfer.Detalle.GetTable();
				cmdGuardar.Enabled = false;
				cmdImprimir.Enabled = true;
				pTrans.Commit();
				tTransfer.Commit();
				tTransfer.Detalle.Commit();
				if ( AlertasSistema.Question("La transferencia se ha guardado con exito, Desea imprimir el reporte?") == DialogResult.Yes )
					cmdImprimir_Click(sender, e);
				// The form is reset after every successful save, whether or not the report was
				// printed.
				cmdCancelar_Click(sender, e);
			}
			else {
				tTransfer.Rollback();
				tTransfer.Detalle.Rollback();
				pTrans.Rollback();
				AlertasSistema.Error("Ha ocurrido un error al guardar la transferencia.\n" + tTransfer.Message);
			}
		}

		/// <summary>
		/// Resets for a new entry, both for Nuevo (F8) and after each successful save. A new
		/// PreTransferencias replaces the old one, the origin returns to the form's own branch, and
		/// the grid is bound to the new empty detail table.
		/// </summary>
		private void cmdCancelar_Click(object sender, System.EventArgs e) {
			txtNumeroTransferencia.Text	= "";
			txtDestino.Text = "";
			txtDDestino.Text = "";
			txtDestino.Enabled = true;
			txtNumeroTransferencia.Enabled = true;
			cmdGuardar.Enabled = false;
			cmdImprimir.Enabled = false;

			tTransfer = new PreTransferencias(pscConnection, sSucursal);
			txtOrigen.Text = soSucursal.NumSucursal.Trim();
			// Called directly because setting Text in code does not raise Validated.
			this.txtOrigen_Validated(this, EventArgs.Empty);

			grdDetalle.DataSource = tTransfer.Detalle.GetTable();

			txtFecha.Value = Tools.Now(pscConnection);

			cmdCargarRequisicion.Enabled = false;

			txtNumeroTransferencia.Focus();
		}

		/// <summary>
		/// The report is keyed by the number in the box and the form's own branch, and it opens as
		/// a non-modal child of the same MDI parent.
		/// </summary>
		private void cmdImprimir_Click(object sender, System.EventArgs e) {
			frmReporteador frmAuxiliar = new frmReporteador(new rptTransferenciasProForma(pscConnection, txtNumeroTransferencia.Text, soSucursal.NumSucursal));
			frmAuxiliar.MdiParent = this.MdiParent;
			frmAuxiliar.Show();
		}

		/// <summary>
		/// Passes the current number to the transfer entry form, built from this connection's
		/// connection string, then closes this form; Dispose then returns a pooled connection.
		/// </summary>
		private void cmdTransferencia_Click(object sender, System.EventArgs e) {
				frmIngresoTransferencias frmAuxiliar = new frmIngresoTransferencias(pscConnection.ConnectionString, 2, sSucursal, txtNumeroTransferencia.Text);
                	frmAuxiliar.MdiParent = this.MdiParent;
                    frmAuxiliar.Show();
				this.Close();
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// KeyPreview is on, so these keys reach the form before the focused control. F9 and F5
		/// respect their buttons' Enabled state, while F8, F11 and F12 run in every case.
		/// </summary>
		private void frmIngresoTransferencias_KeyDown(object sender, KeyEventArgs e) {
			if ( e.KeyCode == Keys.F9 ) {
				if ( cmdGuardar.Enabled )
					cmdGuardar_Click(sender, EventArgs.Empty);
				e.Handled = true;
			} else if ( e.KeyCode == Keys.F8 ) {
				cmdCancelar_Click(sender, EventArgs.Empty);
				e.Handled = true;
			} else if ( e.KeyCode == Keys.F11 ) {
				cmdImprimir_Click(sender, EventArgs.Empty);
				e.Handled = true;
			} else if ( e.KeyCode == Keys.F12 ) {
				cmdCerrar_Click(sender, EventArgs.Empty);
				e.Handled = true;
			} else if ( e.KeyCode == Keys.F5 ) {
				if ( cmdTransferencia.Enabled )
					cmdTransferencia_Click(sender, EventArgs.Empty);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Quiet form of the destination check, used when a saved record is loaded. A destination
		/// that is unknown or equal to the origin gets no description, and the own-branch check is
		/// not applied.
		/// </summary>
		private void FillDestino() {
			if ( sDestino.RecuperarRegistro(txtDestino.Text) && (sDestino.NumSucursal != sOrigen.NumSucursal) ) {
				txtDDestino.Text = sDestino.Descripcion;
				tTransfer.Destino = txtDestino.Text;
			}
		}

		/// <summary>
		/// Resolves the typed number when focus leaves the box. A saved number loads the record and
		/// its lines, locks the number and destination, and enables save, print and transfer. An
		/// unknown number is registered as new with only Save enabled. An empty box only warns and
		/// refocuses.
		/// </summary>
		private void txtNumeroTransferencia_Leave(object sender, System.EventArgs e) {
			if ( txtNumeroTransferencia.Text != "" ) {
				if ( tTransfer.RecuperarRegistro(txtNumeroTransferencia.Text, sSucursal) ) {
					txtOrigen.Text = tTransfer.Origen;
					txtDestino.Text = tTransfer.Destino;
					FillDestino();
					txtOrigen_Validated(sender,EventArgs.Empty);
					txtFecha.Value = tTransfer.Fecha;
					grdDetalle.DataSource = tTransfer.Detalle.GetTable();
					tTransfer.ModificarRegistro();
					txtDestino.Enabled = false;
					txtNumeroTransferencia.Enabled = false;
					cmdGuardar.Enabled = true;
					cmdImprimir.Enabled = true;
					cmdTransferencia.Enabled = true;
				} else {
					// The grid is bound before AgregarRegistro runs, so a refused number still
					// leaves the grid on the empty detail table.
					grdDetalle.DataSource = tTransfer.Detalle.GetTable();
					try {
						// AgregarRegistro can refuse the number with GalnelinException. Focus then
						// returns to the number so another can be entered.
						tTransfer.AgregarRegistro(txtNumeroTransferencia.Text, sSucursal);
					} catch ( GalnelinException pEx ) {
						AlertasSistema.Error(pEx.Message);
						txtNumeroTransferencia.Focus();
						txtNumeroTransferencia.SelectAll();
						return;
					}
					txtNumeroTransferencia.Enabled = false;
					cmdGuardar.Enabled = true;
					cmdImprimir.Enabled = false;
					cmdTransferencia.Enabled = false;
				}//else
			}//if
			else {
				AlertasSistema.Exclamation("Debe ingresar un numero de transferencia para continuar...");
				txtNumeroTransferencia.Focus();
			}
		}//methodo
        #endregion

        /// <summary>
        /// Only an OK result with a non-blank number loads anything; the number text is converted
        /// to int before the lookup.
        /// </summary>
        private void cmdCargarRequisicion_Click(object sender, EventArgs e)
        {

            frmRecuperarRequisicion nueva = new frmRecuperarRequisicion(pscConnection, sSucursal);
            if (nueva.ShowDialog(this) == DialogResult.OK && nueva.txtNumeroRequisicion.Text.Trim() != "")
                this.RecuperarRequisicion(System.Convert.ToInt32(nueva.txtNumeroRequisicion.Text));
        }

        
        /// <summary>
        /// Copies every line of the requisition into the grid. The number goes in as a bound
        /// parameter, and each result row fills the code, description and quantity of the active
        /// row.
        /// </summary>
        private void RecuperarRequisicion(int numerorequisicion)
        {
            PgSqlDataAdapter pdaAdapter = new PgSqlDataAdapter("SELECT * FROM requisicionesdetalle WHERE numerorequisicion = :numerorequisicion;", pscConnection);

            pdaAdapter.SelectCommand.Parameters.Add("numerorequisicion", PgSqlType.Integer).Value = numerorequisicion;            
            DataSet dsDataset = new DataSet("Datos");
            
            //llenar el dataset con la informacion obtenida del adapter
            pdaAdapter.Fill(dsDataset);
            
            foreach (DataRow dtrDatarow in dsDataset.Tables[0].Rows)
            {
                // The first line after a destination is accepted reuses the blank row already
                // added there, because permiso is false; every later line adds a new row. Example:
                // a requisition with 3 lines loaded right after the destination gives 3 grid rows,
                // not 4.
                if (this.permiso) this.grdDetalle.DisplayLayout.Bands[0].AddNew();
                this.permiso = true;
                this.grdDetalle.ActiveRow.Cells["codigoproducto"].Value = Convert.ToString(dtrDatarow["codigoproducto"]);
                this.grdDetalle.ActiveRow.Cells["descripcion"].Value = Convert.ToString(dtrDatarow["descripcion"]);
                this.grdDetalle.ActiveRow.Cells["cantidad"].Value = Convert.ToString(dtrDatarow["cantidad"]);

            }
        }
    }//public formulario

		
}//end namespace
