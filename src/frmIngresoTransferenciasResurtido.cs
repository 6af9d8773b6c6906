/*
 * Records a pro forma restocking transfer from the current branch to another branch. The user
 * types a transfer number, which is either looked up or started as a new record in tTransfer. The
 * user then picks a departure date and a destination branch. Confirming the destination queries
 * rpt_resurtido_articulos, totals the quantity per article and builds one transfer detail and one
 * missing record per article, then binds them to the grid. Grid edits mark either the detail or
 * the missing record of a row for insertion. Saving writes the transfer inside a database
 * transaction, then the missing records, and commits or rolls back both.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using Galnelin.Core;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
	public class frmIngresoTransferenciasResurtido : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDDestino;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDOrigen;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDestino;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransferencia;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOrigen;

		/// <summary>
		/// Header and detail lines of the transfer being built. cmdCancelar_Click replaces it after
		/// every reset or save, so handlers read the field each time rather than keeping a copy.
		/// </summary>
		private Galnelin.Core.PreTransferencias tTransfer;
		/// <summary>
		/// Missing quantities per article, rebuilt by CrearTransferencia and cmdCancelar_Click
		/// together with the transfer details.
		/// </summary>
		private Galnelin.Core.FaltanteEnviarCollection fecFaltante;
		/// <summary>
		/// Branch code passed by the caller; it keys transfer lookups and the header of the
		/// inventory column.
		/// </summary>
		private string			sSucursal;
		/// <summary>
		/// Record of the caller's branch, loaded once in the constructor; it supplies the origin
		/// number and the branch for the printed report.
		/// </summary>
		private Sucursal		soSucursal;
		/// <summary>
		/// Origin and destination branch records, filled by txtOrigen_Validated and
		/// txtDestino_KeyDown.
		/// </summary>
		private Sucursal		sOrigen;
		private Sucursal		sDestino;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFechaSalidas;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFecha;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter exp;
		private System.Windows.Forms.Panel pBottom;
		private System.Windows.Forms.Panel pTop;
		private System.Windows.Forms.Panel pFill;
		/// <summary>
		/// Grid data source: the detail table plus a computed inventario column.
		/// </summary>
		private System.Data.DataTable dtTable;
		private Galnelin.Core.ConnectionPool cpPool;
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		/// <summary>
		/// True only when the form opened its own connection from the pool; Dispose uses it to
		/// decide whether to hand the connection back.
		/// </summary>
		private bool usandoPool;

		/// <summary>
		/// The form opens a pooled connection and owns it. Every business object is created on that
		/// same connection. txtOrigen is disabled and never receives focus, so its Validated event
		/// is never raised by the user. The direct call to txtOrigen_Validated is therefore what
		/// fills the origin description and tTransfer.Origen. Save and print stay disabled until a
		/// transfer number is entered.
		/// </summary>
		public frmIngresoTransferenciasResurtido(string connectionStr, string sucursal)
		{
			InitializeComponent();
			this.sSucursal 			= sucursal;

			this.cpPool				= ConnectionPool.InstanceOf(connectionStr);
			this.pscConnection		= cpPool.Open();
			this.usandoPool			= true;
			this.tTransfer			= new PreTransferencias(pscConnection, sSucursal);
			this.soSucursal			= new Sucursal(pscConnection);
			this.soSucursal.RecuperarRegistro(this.sSucursal);
			this.fecFaltante		= new FaltanteEnviarCollection(pscConnection);
			this.sOrigen			= new Sucursal(pscConnection);
			this.sDestino			= new Sucursal(pscConnection);
			this.txtFecha.Value		= Galnelin.Core.Tools.Now(pscConnection);
			this.txtOrigen.Text		= soSucursal.NumSucursal.Trim();
					
			this.txtOrigen_Validated(this, EventArgs.Empty);
			this.cmdGuardar.Enabled	= false;
			this.cmdImprimir.Enabled= false;
		}

		/// <summary>
		/// Same setup as the pooled constructor, but the caller owns the connection; usandoPool is
		/// false, so Dispose leaves it open.
		/// </summary>
		public frmIngresoTransferenciasResurtido(Devart.Data.PostgreSql.PgSqlConnection pConnection, string sucursal)
		{
			InitializeComponent();
			this.sSucursal 			= sucursal;

			this.pscConnection		= pConnection;
			this.usandoPool			= false;
			this.tTransfer			= new PreTransferencias(pscConnection, sSucursal);
			this.soSucursal			= new Sucursal(pscConnection);
			this.soSucursal.RecuperarRegistro(this.sSucursal);
			this.fecFaltante		= new FaltanteEnviarCollection(pscConnection);
			this.sOrigen			= new Sucursal(pscConnection);
			this.sDestino			= new Sucursal(pscConnection);
			this.txtFecha.Value		= Galnelin.Core.Tools.Now(pscConnection);
			this.txtOrigen.Text		= soSucursal.NumSucursal.Trim();
					
			this.txtOrigen_Validated(this, EventArgs.Empty);
			this.cmdGuardar.Enabled	= false;
			this.cmdImprimir.Enabled= false;
		}

		/// <summary>
		/// The pooled connection is returned whether or not disposing is true, and before the base
		/// class disposes the controls. A connection supplied by the caller is left untouched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.usandoPool)
			{
				cpPool.Close(this.pscConnection);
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Places the header fields in pTop, the grid filling pFill and the buttons in pBottom, and
		/// wires the key and grid events. KeyPreview lets the form-level F-key handler see keys
		/// before the focused control does.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIngresoTransferenciasResurtido));
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFechaSalidas = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.txtDDestino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDOrigen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDestino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.txtNumeroTransferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtOrigen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.exp = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this.pBottom = new System.Windows.Forms.Panel();
			this.pTop = new System.Windows.Forms.Panel();
			this.pFill = new System.Windows.Forms.Panel();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFecha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFechaSalidas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDDestino)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDOrigen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestino)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrigen)).BeginInit();
			this.pBottom.SuspendLayout();
			this.pTop.SuspendLayout();
			this.pFill.SuspendLayout();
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
			this.groupBox1.Controls.Add(this.pFill);
			this.groupBox1.Controls.Add(this.pTop);
			this.groupBox1.Controls.Add(this.pBottom);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(692, 610);
			this.groupBox1.TabIndex = 34;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ingreso de Transferencias Pro Forma, Salida";
			// 
			// txtFecha
			// 
			appearance4.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtFecha.Appearance = appearance4;
			this.txtFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.HighlightAlways;
			this.txtFecha.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.txtFecha.Enabled = false;
			this.txtFecha.FormatString = "dd/MM/yyyy hh:mm:ss";
			this.txtFecha.Location = new System.Drawing.Point(352, 12);
			this.txtFecha.Name = "txtFecha";
			this.txtFecha.ReadOnly = true;
			this.txtFecha.Size = new System.Drawing.Size(188, 22);
			this.txtFecha.TabIndex = 58;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(296, 16);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(52, 16);
			this.ultraLabel5.TabIndex = 57;
			this.ultraLabel5.Text = "Fecha:";
			// 
			// txtFechaSalidas
			// 
			this.txtFechaSalidas.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.HighlightAlways;
			this.txtFechaSalidas.FormatProvider = new CultureInfo("es-HN");
			this.txtFechaSalidas.FormatString = "dd/MM/yyyy";
			this.txtFechaSalidas.Location = new System.Drawing.Point(100, 36);
			this.txtFechaSalidas.MaskInput = "dd/mm/yyyy";
			this.txtFechaSalidas.Name = "txtFechaSalidas";
			this.txtFechaSalidas.Size = new System.Drawing.Size(188, 22);
			this.txtFechaSalidas.TabIndex = 1;
			this.txtFechaSalidas.Enter += new System.EventHandler(this.txtFechaSalidas_Enter);
			this.txtFechaSalidas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFecha_KeyDown);
			// 
			// cmdImprimir
			// 
			appearance6.Image = 3;
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdImprimir.Appearance = appearance6;
			this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdImprimir.Location = new System.Drawing.Point(480, 8);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
			this.cmdImprimir.TabIndex = 35;
			this.cmdImprimir.Text = "Imprimir (F11)";
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// txtDDestino
			// 
			appearance7.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtDDestino.Appearance = appearance7;
			this.txtDDestino.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.HighlightAlways;
			this.txtDDestino.Enabled = false;
			this.txtDDestino.Location = new System.Drawing.Point(400, 60);
			this.txtDDestino.Name = "txtDDestino";
			this.txtDDestino.ReadOnly = true;
			this.txtDDestino.Size = new System.Drawing.Size(140, 22);
			this.txtDDestino.TabIndex = 34;
			this.txtDDestino.TabStop = false;
			// 
			// txtDOrigen
			// 
			appearance8.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtDOrigen.Appearance = appearance8;
			this.txtDOrigen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.HighlightAlways;
			this.txtDOrigen.Enabled = false;
			this.txtDOrigen.Location = new System.Drawing.Point(148, 60);
			this.txtDOrigen.Name = "txtDOrigen";
			this.txtDOrigen.ReadOnly = true;
			this.txtDOrigen.Size = new System.Drawing.Size(140, 22);
			this.txtDOrigen.TabIndex = 33;
			this.txtDOrigen.TabStop = false;
			// 
			// txtDestino
			// 
			appearance9.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtDestino.Appearance = appearance9;
			this.txtDestino.AutoSize = false;
			this.txtDestino.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.HighlightAlways;
			this.txtDestino.Location = new System.Drawing.Point(352, 60);
			this.txtDestino.MaxLength = 2;
			this.txtDestino.Name = "txtDestino";
			this.txtDestino.Size = new System.Drawing.Size(40, 22);
			this.txtDestino.TabIndex = 2;
			this.txtDestino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDestino_KeyDown);
			// 
			// cmdGuardar
			// 
			appearance10.Image = 1;
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdGuardar.Appearance = appearance10;
			this.cmdGuardar.ImageList = this.ilImages;
			this.cmdGuardar.Location = new System.Drawing.Point(384, 8);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(92, 40);
			this.cmdGuardar.TabIndex = 5;
			this.cmdGuardar.Text = "Guardar (F9)";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdCerrar
			// 
			appearance11.Image = 0;
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdCerrar.Appearance = appearance11;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(576, 8);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 6;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdCancelar
			// 
			appearance12.Image = 2;
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdCancelar.Appearance = appearance12;
			this.cmdCancelar.ImageList = this.ilImages;
			this.cmdCancelar.Location = new System.Drawing.Point(288, 8);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(92, 40);
			this.cmdCancelar.TabIndex = 4;
			this.cmdCancelar.Text = "Nuevo (F8)";
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// txtNumeroTransferencia
			// 
			appearance13.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			appearance13.FontData.Name = "SansSerif";
			this.txtNumeroTransferencia.Appearance = appearance13;
			this.txtNumeroTransferencia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.HighlightAlways;
			this.txtNumeroTransferencia.Location = new System.Drawing.Point(100, 12);
			this.txtNumeroTransferencia.MaxLength = 15;
			this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
			this.txtNumeroTransferencia.Size = new System.Drawing.Size(188, 22);
			this.txtNumeroTransferencia.TabIndex = 0;
			this.txtNumeroTransferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTransferencia_KeyDown);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(296, 64);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(52, 16);
			this.ultraLabel4.TabIndex = 8;
			this.ultraLabel4.Text = "Destino:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(12, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(84, 28);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "No. Transferencia:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(12, 40);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(84, 16);
			this.ultraLabel2.TabIndex = 3;
			this.ultraLabel2.Text = "Fecha Salidas:";
			// 
			// grdDetalle
			// 
			this.grdDetalle.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Agregar Nuevo";
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalle.Location = new System.Drawing.Point(0, 0);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(686, 451);
			this.grdDetalle.TabIndex = 3;
			this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
			this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
			this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
			this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
			this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
			this.grdDetalle.AfterCellActivate += new System.EventHandler(this.grdDetalle_AfterCellActivate);
			this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(12, 64);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(76, 16);
			this.ultraLabel3.TabIndex = 7;
			this.ultraLabel3.Text = "Origen:";
			// 
			// txtOrigen
			// 
			appearance14.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtOrigen.Appearance = appearance14;
			this.txtOrigen.AutoSize = false;
			this.txtOrigen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.HighlightAlways;
			this.txtOrigen.Enabled = false;
			this.txtOrigen.Location = new System.Drawing.Point(100, 60);
			this.txtOrigen.Name = "txtOrigen";
			this.txtOrigen.ReadOnly = true;
			this.txtOrigen.Size = new System.Drawing.Size(40, 22);
			this.txtOrigen.TabIndex = 51;
			this.txtOrigen.TabStop = false;
			this.txtOrigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigen_KeyDown);
			this.txtOrigen.Validated += new System.EventHandler(this.txtOrigen_Validated);
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.cmdImprimir);
			this.pBottom.Controls.Add(this.cmdGuardar);
			this.pBottom.Controls.Add(this.cmdCerrar);
			this.pBottom.Controls.Add(this.cmdCancelar);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(3, 555);
			this.pBottom.Name = "pBottom";
			this.pBottom.Size = new System.Drawing.Size(686, 52);
			this.pBottom.TabIndex = 59;
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.ultraLabel4);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.txtDOrigen);
			this.pTop.Controls.Add(this.txtDDestino);
			this.pTop.Controls.Add(this.txtFecha);
			this.pTop.Controls.Add(this.ultraLabel5);
			this.pTop.Controls.Add(this.txtFechaSalidas);
			this.pTop.Controls.Add(this.txtDestino);
			this.pTop.Controls.Add(this.ultraLabel3);
			this.pTop.Controls.Add(this.txtOrigen);
			this.pTop.Controls.Add(this.txtNumeroTransferencia);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(3, 17);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(686, 87);
			this.pTop.TabIndex = 60;
			// 
			// pFill
			// 
			this.pFill.Controls.Add(this.grdDetalle);
			this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pFill.Location = new System.Drawing.Point(3, 104);
			this.pFill.Name = "pFill";
			this.pFill.Size = new System.Drawing.Size(686, 451);
			this.pFill.TabIndex = 61;
			// 
			// frmIngresoTransferenciasResurtido
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(692, 610);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmIngresoTransferenciasResurtido";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Transferencia Pro Forma por Resurtido";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIngresoTransferenciasResurtido_KeyDown);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtFecha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFechaSalidas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDDestino)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDOrigen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestino)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrigen)).EndInit();
			this.pBottom.ResumeLayout(false);
			this.pTop.ResumeLayout(false);
			this.pFill.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Return or Tab confirms the number. An existing number for this branch cannot be saved
		/// again, but it can be reprinted. A new number is prepared in memory by AgregarRegistro
		/// and enables saving. Focus moves to the departure date in both cases.
		/// </summary>
		private void txtNumeroTransferencia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				if(tTransfer.RecuperarRegistro(this.txtNumeroTransferencia.Text, this.sSucursal))
				{
					AlertasSistema.Warning("Ya existe una Transferencia Pro Forma con ese codigo.");
					this.cmdGuardar.Enabled =	false;
					this.cmdImprimir.Enabled= true;
				}
				else
				{
					tTransfer.AgregarRegistro(this.txtNumeroTransferencia.Text, this.sSucursal);
					this.cmdGuardar.Enabled	=	true;
					this.cmdImprimir.Enabled=	false;
				}
				this.txtFechaSalidas.Focus();
			}
		}

		/// <summary>
		/// An empty or unknown branch code leaves the description and tTransfer.Origen as they
		/// were.
		/// </summary>
		private void txtOrigen_Validated(object sender, System.EventArgs e)
		{
			if (this.txtOrigen.Text!="" && sOrigen.RecuperarRegistro(this.txtOrigen.Text))
			{
				this.txtDOrigen.Text	=	sOrigen.Descripcion;
				tTransfer.Origen		=	this.txtOrigen.Text;
			}
		}

		/// <summary>
		/// Builds the detail lines for the chosen destination and departure date, and shows them
		/// with each article's quantity in the inventario column.
		/// </summary>
		private void CrearTransferencia()
		{
			ArrayList artIds = new ArrayList();
			// Column 0 is the article code and column 2 a quantity. artIds keeps first-seen order
			// and dictArt sums the quantities. Example: rows (A,3), (B,5), (A,2) give artIds [A,
			// B] with A=5 and B=5.
			Hashtable dictArt = new Hashtable();

			DateTime _dt = Convert.ToDateTime(txtFechaSalidas.Value);

			PgSqlCommand psc = new PgSqlCommand("SELECT * FROM rpt_resurtido_articulos(:sucursal, :fecha);", pscConnection);
			psc.Parameters.Add("sucursal", PgSqlType.Char).Value = txtDestino.Text;
			psc.Parameters.Add("fecha", PgSqlType.TimeStamp).Value = _dt;

			PgSqlDataReader pdr = psc.ExecuteReader();

			while(pdr.Read())
			{
				if (dictArt.ContainsKey(pdr.GetString(0)))
				{
					dictArt[pdr.GetString(0)] = (int)dictArt[pdr.GetString(0)] + pdr.GetInt32(2);
				}
				else
				{
					artIds.Add(pdr.GetString(0));
					dictArt.Add(pdr.GetString(0), pdr.GetInt32(2));
				}
			}
			pdr.Close();

			// For every article this creates one transfer detail and one missing record, at the
			// same index in both collections. The grid handlers depend on that pairing. The lines
			// of an earlier confirmation are dropped first, so the list is the destination's only.
			this.tTransfer.Detalle.Clear();
			this.fecFaltante	=	new FaltanteEnviarCollection(pscConnection);
			for(int i = 0; i < artIds.Count; i++)
			{
				// Lines start as sqlNoOperar, so nothing is written for an article until a
				// quantity is entered in the grid.
				PreTransferenciasDetalle ptdtmp = this.tTransfer.Detalle.NewDetalle(this.txtNumeroTransferencia.Text, this.sSucursal);
				ptdtmp.Producto.RecuperarRegistro((string)artIds[i]);
				ptdtmp.CodigoProducto = ptdtmp.Producto.CodigoProducto;
				ptdtmp.OperacionSql	= Galnelin.Core.Tools.OperacionSql.sqlNoOperar;
				//Inserta en un registro la cantidad faltante por sucursal
				Galnelin.Core.FaltanteEnviar fe =	fecFaltante.NewDetalle(ptdtmp.Producto.CodigoProducto);
				fe.Sucursal = this.sSucursal;
				fe.Destino = this.txtDestino.Text;
				fe.OperacionSql =  Galnelin.Core.Tools.OperacionSql.sqlNoOperar;
			}

			// Inventory is matched to each row by codigoproducto. Convert.ToInt32 turns a code
			// missing from dictArt (a null lookup) into 0.
			dtTable = tTransfer.Detalle.GetTableResurtido();
			dtTable.Columns.Add("inventario", typeof(int));
			foreach(DataRow r in dtTable.Rows)
			{
				r["inventario"] = Convert.ToInt32(dictArt[r["codigoproducto"]]);
			}
			pdr.Close();

			// Binding the table raises grdDetalle_InitializeLayout, which needs every column it
			// configures, including inventario.
			this.grdDetalle.DataSource	=	dtTable;
		}

		// CANCELAR
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			// Returns the form to a blank transfer. The origin is kept from sOrigen and the date
			// is refreshed from the database. It also runs after every successful save.
			this.cmdGuardar.Enabled		=	false;
			this.cmdImprimir.Enabled	=	false;

			this.tTransfer						=	new PreTransferencias(pscConnection, sSucursal);
			this.fecFaltante					=	new FaltanteEnviarCollection(pscConnection);
			this.tTransfer.Origen				=	this.sOrigen.NumSucursal;
			this.txtDestino.Text				=	"";
			this.txtDDestino.Text				=	"";
			this.txtNumeroTransferencia.Text	=	"";
			this.txtFecha.Value					=	Tools.Now(pscConnection);
			this.dtTable						=	tTransfer.Detalle.GetTableResurtido();
			// The empty table gets the inventario column as well, so the layout handler finds it.
			this.dtTable.Columns.Add("inventario", typeof(int));
			this.grdDetalle.DataSource			=	this.dtTable;
			this.txtNumeroTransferencia.Enabled	=	true;
			this.txtNumeroTransferencia.Focus();
		}

		/// <summary>
		/// Only Transferir and Faltante are tab stops for input. Internal keys and cantidad are
		/// hidden, and the inventory header shows the branch code.
		/// </summary>
		private void grdDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["numerotransferencia"].Hidden = true;
			e.Layout.Bands[0].Columns["codigoproducto"].Header.Caption = "Codigo Articulo";
			e.Layout.Bands[0].Columns["codigoproducto"].Header.VisiblePosition = 1;
			e.Layout.Bands[0].Columns["codigoproducto"].TabStop = false;

			e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Descripcion Articulo";
			e.Layout.Bands[0].Columns["descripcion"].Header.VisiblePosition = 2;
			e.Layout.Bands[0].Columns["descripcion"].TabStop = false;

			e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
			e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 3;
			e.Layout.Bands[0].Columns["cantidad"].Hidden = true;

			e.Layout.Bands[0].Columns["transferencia"].Header.Caption = "Transferir";
			e.Layout.Bands[0].Columns["transferencia"].Header.VisiblePosition = 4;
			e.Layout.Bands[0].Columns["transferencia"].TabStop = true;

			e.Layout.Bands[0].Columns["faltante"].Header.Caption = "Faltante";
			e.Layout.Bands[0].Columns["faltante"].Header.VisiblePosition = 5;
			e.Layout.Bands[0].Columns["faltante"].TabStop = true;

			e.Layout.Bands[0].Columns["inventario"].Header.Caption = "Inv. "+sSucursal;
			e.Layout.Bands[0].Columns["inventario"].Header.VisiblePosition = 6;
			e.Layout.Bands[0].Columns["inventario"].TabStop = false;
			e.Layout.Bands[0].Columns["inventario"].Format = "#,##0";

			e.Layout.Bands[0].Columns["sucursal"].Hidden = true;

			e.Layout.Bands[0].Columns["item"].Hidden = true;

			e.Layout.AutoFitColumns = true;
		}

		/// <summary>
		/// The grid row index selects both the detail and the missing record. Grid rows must
		/// therefore stay in the same order as tTransfer.Detalle and fecFaltante.
		/// </summary>
		private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			
			PreTransferenciasDetalle	td	=	(PreTransferenciasDetalle)tTransfer.Detalle[e.Cell.Row.Index];
			FaltanteEnviar	fe	=	(FaltanteEnviar)fecFaltante[e.Cell.Row.Index];
			
			try
			{
				// A cleared quantity cell is reset to 0 and no business object is changed in this
				// pass.
				if((e.Cell.Column.Key=="transferencia" || e.Cell.Column.Key=="faltante") && (e.Cell.Value == null || e.Cell.Value == DBNull.Value))
				{
					e.Cell.Value = 0;
					return;
				}
				if(e.Cell.Column.Key=="transferencia")
				{
					// A positive transfer quantity marks the detail for insertion and zeroes
					// Faltante, so a row is either transferred or reported missing, never both.
					// Example: entering 4 sets td.Cantidad to 4 and shows 0 in Faltante.
					if((int)e.Cell.Value > 0)
					{
						td.OperacionSql = Galnelin.Core.Tools.OperacionSql.sqlInsertar;
						fe.OperacionSql = Galnelin.Core.Tools.OperacionSql.sqlNoOperar;
						td.Cantidad = (int)e.Cell.Value;
						e.Cell.Row.Cells["faltante"].Value	= 	0;
						fe.Cantidad							=	0;
					}
					else
					{
						// Zero or a negative quantity means the detail is not saved; a negative
						// value also shows an error.
						td.OperacionSql = Galnelin.Core.Tools.OperacionSql.sqlNoOperar;
						if((int)e.Cell.Value < 0)
						{
							AlertasSistema.Error("La cantidad ingresada no puede ser menor que 0.");
						}
						td.CantidadR		=	0;
					}
				}
				else if(e.Cell.Column.Key=="faltante")
				{
					// Mirror of the transfer case: a positive missing quantity marks the missing
					// record for insertion and clears Transferir.
					if((int)e.Cell.Value > 0)
					{
						fe.OperacionSql = Galnelin.Core.Tools.OperacionSql.sqlInsertar;
						td.OperacionSql = Galnelin.Core.Tools.OperacionSql.sqlNoOperar;
						fe.Cantidad = (int)e.Cell.Value;
						e.Cell.Row.Cells["transferencia"].Value	= 	0;
						td.CantidadR		=	0;
					}
					else
					{
						fe.OperacionSql = Galnelin.Core.Tools.OperacionSql.sqlNoOperar;
						if((int)e.Cell.Value<0)
						{
							AlertasSistema.Error("La cantidad ingresada no puede ser menor que 0.");
						}
						td.CantidadR		=	0;
					}
				}
			}
			catch(GalnelinException)
			{
			}
		}

		private void grdDetalle_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			// A trailing grid row with a blank article code is removed from both the detail
			// collection and the bound table before saving.
			if(grdDetalle.Rows.Count > 0 && grdDetalle.Rows[grdDetalle.Rows.Count-1].Cells["codigoproducto"].Value.ToString().Trim()=="")
			{
				cmdGuardar.Focus();
				tTransfer.Detalle.RemoveDetalle(grdDetalle.Rows.Count-1);
				((DataTable)grdDetalle.DataSource).Rows.RemoveAt(grdDetalle.Rows.Count-1);
			}
			// The header date is the database time taken at construction or at the last reset.
			this.tTransfer.Fecha	=	(DateTime)this.txtFecha.Value;

			// The missing records are saved only after the transfer succeeds. t is committed only
			// when both succeed, and any failure rolls back t and the in-memory state of each
			// object.
			PgSqlTransaction t = pscConnection.BeginTransaction();

			if(!tTransfer.SalvarBaseDatos(t))
			{
				t.Rollback();
				tTransfer.Rollback();
				tTransfer.Detalle.Rollback();
				AlertasSistema.Error("No se pudo salvar la transferencia.\n" + tTransfer.Message);
				return;
			}
			if(fecFaltante.SalvarBaseDatos())
			{
				t.Commit();
				tTransfer.Commit();
				tTransfer.Detalle.Commit();
				fecFaltante.Commit();
				if(AlertasSistema.Question("La transferencia se ha guardado con exito, Desea imprimir el reporte?").Equals(DialogResult.Yes))
				{
					this.cmdImprimir_Click(sender, e);
				}
				// After a successful save, and an optional print, the form resets for the next
				// transfer.
				cmdCancelar_Click(sender, e);
			}
			else
			{
				t.Rollback();
				fecFaltante.Rollback();
				tTransfer.Rollback();
				tTransfer.Detalle.Rollback();
				AlertasSistema.Error("No se pudieron guardar los faltantes.\n"+ fecFaltante.Message);
			}
			
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Return moves on to the destination field.
		/// </summary>
		private void txtOrigen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				this.txtDestino.Focus();
			}
		}

		/// <summary>
		/// The destination must be a known branch different from the origin. An empty or unknown
		/// code does nothing. A valid one builds the grid and opens the first row's Transferir cell
		/// for typing.
		/// </summary>
		private void txtDestino_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				if(this.txtDestino.Text!="" && sDestino.RecuperarRegistro(this.txtDestino.Text))
				{
					if(sDestino.NumSucursal!=sOrigen.NumSucursal)
					{
						this.txtDDestino.Text		=	sDestino.Descripcion;
						tTransfer.Destino			=	this.txtDestino.Text;
						this.CrearTransferencia();
						this.grdDetalle.Focus();
						if(this.grdDetalle.Rows.Count > 0)
						{
							grdDetalle.ActiveRow				=	this.grdDetalle.Rows[0];
							grdDetalle.ActiveCell				=	grdDetalle.Rows[0].Cells["transferencia"];
							this.grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
						}
					}
					else
					{
						AlertasSistema.Exclamation("La sucursal de destino no puede ser la misma de origen.");
						this.txtDestino.SelectAll();
						this.txtDestino.Focus();
					}
				}
			}
		}

		/// <summary>
		/// Return toggles edit mode. The arrow keys leave edit mode, move and re-enter it, so
		/// quantities can be typed row after row. Handled stops the grid's own handling of these
		/// keys.
		/// </summary>
		private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				if(this.grdDetalle.ActiveCell != null && this.grdDetalle.ActiveCell.IsInEditMode)
				{
					this.grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
				}
				else
				{
					this.grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
					
				}
				e.Handled = true;
			}
			else if(e.KeyCode==Keys.Up)
			{
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AboveCell);
				e.Handled = true;
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
			}
			else if(e.KeyCode==Keys.Down)
			{
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell);
				e.Handled = true;
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
			}
			else if(e.KeyCode==Keys.Left)
			{
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.PrevCell);
				e.Handled = true;
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
			}
			else if(e.KeyCode==Keys.Right)
			{
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCell);
				e.Handled = true;
				grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
			}
		}

		/// <summary>
		/// Reached through KeyPreview. F9 saves only while Guardar is enabled, but F11 prints
		/// whatever number is in the text box.
		/// </summary>
		private void frmIngresoTransferenciasResurtido_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.F8: cmdCancelar_Click(sender, EventArgs.Empty); break;
				case Keys.F9: if(this.cmdGuardar.Enabled) cmdGuardar_Click(sender, EventArgs.Empty); break;
				case Keys.F11:
					cmdImprimir_Click(sender, EventArgs.Empty);
					break;
				case Keys.F12: cmdCerrar_Click(sender, EventArgs.Empty); break;
			}

		}

		/// <summary>
		/// Wired to txtFechaSalidas; Return moves on to the destination.
		/// </summary>
		private void txtFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				this.txtDestino.Focus();
			}
		}

		/// <summary>
		/// Sets the active cell's colours again on every activation.
		/// </summary>
		private void grdDetalle_AfterCellActivate(object sender, System.EventArgs e)
		{
			this.grdDetalle.DisplayLayout.Override.ActiveCellAppearance.BackColor = Color.Navy;
			this.grdDetalle.DisplayLayout.Override.ActiveCellAppearance.ForeColor = Color.White;
		}

		/// <summary>
		/// The report uses the number in the text box and the form's own branch. It is shown
		/// modally and disposed when closed.
		/// </summary>
		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
			Galnelin.Reportes.frmReporteador frmReporte = new Galnelin.Reportes.frmReporteador(new Galnelin.Reportes.rptTransferenciasProForma(pscConnection, this.txtNumeroTransferencia.Text, this.soSucursal.NumSucursal));
			frmReporte.ShowDialog();
			frmReporte.Dispose();
		}

		private void grdDetalle_AfterRowActivate(object sender, System.EventArgs e)
		{
			this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.Lavender;
			this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.Black;
		}

		private void grdDetalle_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Selecting the whole date lets a new date overwrite the old one in one pass.
		/// </summary>
		private void txtFechaSalidas_Enter(object sender, EventArgs e)
		{
			txtFechaSalidas.SelectAll();
		}

	}
}
