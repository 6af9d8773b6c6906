/*
 * Provides a dialog for entering an outgoing stock transfer from this form's branch to another
 * branch. It can also load an existing transfer for viewing and printing. The constructors either
 * take a connection from the pool or use one given by the caller. Each then loads the branch and
 * its exchange rate and sets the origin to that branch; some constructors also copy in a pro-forma
 * pre-transfer. Grid rows and the entries of tTransfer.Detalle are kept in step by index: the
 * grid's insert, cancel and delete events add or remove the matching detail entry at the same
 * position, and cell edits look the entry up by row index. Saving runs inside one serializable
 * transaction, then offers printing, opens the automatic-entry form for the same transfer and
 * closes this one.
 */
namespace Galnelin.Bodega
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;


	using Galnelin.Core;

	using Galnelin.Bodega;

	using Devart;

	using Devart.Data;
	using Devart.Data.PostgreSql;
	using Infragistics.Win.UltraWinGrid;
	using System.Data;
	using System.Data.Common;
	using GrapeCity.ActiveReports;
	using Galnelin.Reportes;
	using Newtonsoft.Json;
	using System.Collections.Generic;

	public class frmIngresoTransferencias : Form
	{

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTransferencia;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtFecha;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalArticulos;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalValores;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOrigen;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDestino;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDOrigen;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDDestino;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ErrorProvider epError;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;

		/// <summary>
		/// Links the saved transfer to a requisition only when greater than zero; it is set only by
		/// the six-argument constructor and stays 0 otherwise.
		/// </summary>
		private int iNumeroRequisicion = 0;
		/// <summary>
		/// Holds the transfer header and its Detalle collection, whose entry positions must match
		/// the grid row indexes.
		/// </summary>
		private Galnelin.Core.Transferencias tTransfer;
		/// <summary>
		/// Passed on to every Transferencias object and detail entry this form creates.
		/// </summary>
		private int iTipo;
		private string sSucursal;
		/// <summary>
		/// The form's own branch: it supplies the default origin, the exchange rate and the branch
		/// number used when printing.
		/// </summary>
		private Galnelin.Core.Sucursal soSucursal;
		/// <summary>
		/// Reloaded each time the origin is validated; its NumSucursal is compared with the
		/// destination's when Return is pressed in the destination field.
		/// </summary>
		private Galnelin.Core.Sucursal sOrigen;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Galnelin.Core.Sucursal sDestino;
		private System.Windows.Forms.ImageList ilImages;
		/// <summary>
		/// Converts a product's cost into the local base currency; it stays null when the branch
		/// lookup in the constructor fails.
		/// </summary>
		private Galnelin.Core.MonedaCambio mcCambio;
		private System.Windows.Forms.Panel pTop;
		private System.Windows.Forms.Panel pBottom;
		private System.Windows.Forms.Panel pFill;
		/// <summary>
		/// Set only by RecuperarPreTransferencia; while it is null, saving skips every pre-transfer
		/// step.
		/// </summary>
		private Galnelin.Core.PreTransferencias preTransfer;
		private PgSqlConnection pscConnection;
		private ConnectionPool cpPool;
		/// <summary>
		/// True when this form took the connection from the pool itself, so Dispose hands it back;
		/// when false, the caller owns the connection.
		/// </summary>
		private bool usandoPool;
		private string conexion;
		/// <summary>
		/// Passed to AgregarRegistro; it stays empty unless the six-argument constructor supplies a
		/// user.
		/// </summary>
		private string sUser = "";

		public frmIngresoTransferencias(string connectionStr, int tipo, string sucursal)
		{
			InitializeComponent();
			this.conexion = connectionStr;
			this.sSucursal = sucursal;
			this.iTipo = tipo;
			// Takes a connection from the pool for this connection string; Dispose returns it
			// because usandoPool is set to true.
			this.cpPool = ConnectionPool.InstanceOf(connectionStr);
			this.pscConnection = cpPool.Open();
			this.usandoPool = true;
			this.tTransfer = new Galnelin.Core.Transferencias(this.pscConnection, tipo, this.sSucursal);
			this.sOrigen = new Sucursal(this.pscConnection);
			this.sDestino = new Sucursal(this.pscConnection);
			this.soSucursal = new Sucursal(this.pscConnection);
			// A failed branch lookup only shows an error, and construction continues with mcCambio
			// left null.
			if (this.soSucursal.RecuperarRegistro(sucursal))
			{
				this.mcCambio = new MonedaCambio(this.pscConnection, this.soSucursal);
			}
			else
				AlertasSistema.Error("No se pudo recuperar la sucursal.");
			this.txtFecha.Value = Tools.Now(this.pscConnection);

			// txtOrigen is read-only, so its Validated handler is called directly to fill the
			// origin description and tTransfer.Origen.
			this.txtOrigen.Text = this.soSucursal.NumSucursal.Trim();
			this.txtOrigen_Validated(this, EventArgs.Empty);


			// Save stays off until a transfer number is entered; entering a number that does not
			// exist yet turns it on.
			this.cmdGuardar.Enabled = false;
			this.cmdImprimir.Enabled = false;
		}

		/// <summary>
		/// Uses the caller's connection; usandoPool is false, so Dispose does not close it.
		/// </summary>
		public frmIngresoTransferencias(PgSqlConnection pConnection, int tipo, string sucursal)
		{
			InitializeComponent();

			this.sSucursal = sucursal;
			this.iTipo = tipo;
			this.pscConnection = pConnection;
			this.usandoPool = false;
			this.tTransfer = new Galnelin.Core.Transferencias(this.pscConnection, tipo, this.sSucursal);
			this.sOrigen = new Sucursal(this.pscConnection);
			this.sDestino = new Sucursal(this.pscConnection);
			this.soSucursal = new Sucursal(this.pscConnection);
			if (this.soSucursal.RecuperarRegistro(sucursal))
			{
				this.mcCambio = new MonedaCambio(this.pscConnection, this.soSucursal);
			}
			else
				AlertasSistema.Error("No se pudo recuperar la sucursal.");
			this.txtFecha.Value = Tools.Now(this.pscConnection);

			this.txtOrigen.Text = this.soSucursal.NumSucursal.Trim();
			this.txtOrigen_Validated(this, EventArgs.Empty);


			this.cmdGuardar.Enabled = false;
			this.cmdImprimir.Enabled = false;
		}

		public frmIngresoTransferencias(string connectionStr, int tipo, string sucursal, string preTransfer)
		{
			InitializeComponent();

			this.sSucursal = sucursal;
			this.iTipo = tipo;
			this.cpPool = ConnectionPool.InstanceOf(connectionStr);
			this.pscConnection = cpPool.Open();
			this.usandoPool = true;
			this.tTransfer = new Galnelin.Core.Transferencias(this.pscConnection, tipo, this.sSucursal);
			this.sOrigen = new Sucursal(this.pscConnection);
			this.sDestino = new Sucursal(this.pscConnection);
			this.soSucursal = new Sucursal(this.pscConnection);
			if (this.soSucursal.RecuperarRegistro(sucursal))
			{
				this.mcCambio = new MonedaCambio(this.pscConnection, this.soSucursal);
			}
			else
				AlertasSistema.Error("No se pudo recuperar la sucursal.");
			// Save is left at its designer default, which is enabled, so a copied pre-transfer can
			// be saved right away.
			this.cmdImprimir.Enabled = false;
			this.txtFecha.Value = Tools.Now(this.pscConnection);

			this.txtOrigen.Text = this.soSucursal.NumSucursal.Trim();
			this.txtOrigen_Validated(this, EventArgs.Empty);
			// Runs after the origin is set, so the copied transfer already carries this branch as
			// its origin.
			RecuperarPreTransferencia(preTransfer);
		}
		public frmIngresoTransferencias(PgSqlConnection pConnection, int tipo, string sucursal, string preTransfer)
		{
			InitializeComponent();

			this.sSucursal = sucursal;
			this.iTipo = tipo;
			this.pscConnection = pConnection;
			this.usandoPool = false;
			this.tTransfer = new Galnelin.Core.Transferencias(this.pscConnection, tipo, this.sSucursal);
			this.sOrigen = new Sucursal(this.pscConnection);
			this.sDestino = new Sucursal(this.pscConnection);
			this.soSucursal = new Sucursal(this.pscConnection);
			if (this.soSucursal.RecuperarRegistro(sucursal))
			{
				this.mcCambio = new MonedaCambio(this.pscConnection, this.soSucursal);
			}
			else
				AlertasSistema.Error("No se pudo recuperar la sucursal.");
			this.cmdImprimir.Enabled = false;
			this.txtFecha.Value = Tools.Now(this.pscConnection);

			this.txtOrigen.Text = this.soSucursal.NumSucursal.Trim();
			this.txtOrigen_Validated(this, EventArgs.Empty);
			RecuperarPreTransferencia(preTransfer);
		}

		/// <summary>
		/// usandoPool is not assigned here and keeps its default of false, so the caller keeps
		/// ownership of pconn.
		/// </summary>
		public frmIngresoTransferencias(PgSqlConnection pconn, int tipo, string sucursal, string preTransfer,int pNumeroRequisicion,string pUser)
		{
			InitializeComponent();
			this.pscConnection = pconn;
			this.sSucursal = sucursal;
			this.iTipo = tipo;
			this.sUser = pUser;
			this.iNumeroRequisicion = pNumeroRequisicion;
			this.tTransfer = new Galnelin.Core.Transferencias(this.pscConnection, tipo, this.sSucursal);
			this.sOrigen = new Sucursal(this.pscConnection);
			this.sDestino = new Sucursal(this.pscConnection);
			this.soSucursal = new Sucursal(this.pscConnection);
			if (this.soSucursal.RecuperarRegistro(sucursal))
			{
				this.mcCambio = new MonedaCambio(this.pscConnection, this.soSucursal);
			}
			else
				AlertasSistema.Error("No se pudo recuperar la sucursal.");
			this.cmdImprimir.Enabled = false;
			this.txtFecha.Value = Tools.Now(this.pscConnection);

			this.txtOrigen.Text = this.soSucursal.NumSucursal.Trim();
			this.txtOrigen_Validated(this, EventArgs.Empty);
			this.RecuperarPreTransferencia(preTransfer);
		}
		/// <summary>
		/// Copies a pro-forma transfer into a new transfer with the same number and destination. It
		/// creates one detail per pre-transfer line, reloads each product by its code, takes the
		/// cost converted to local currency, and then fixes the number and destination fields so
		/// they cannot be edited.
		/// </summary>
		public void RecuperarPreTransferencia(string pPreTransfer)
		{
			this.preTransfer= new PreTransferencias(this.pscConnection, this.sSucursal);
			if (this.preTransfer.RecuperarRegistro(pPreTransfer, this.sSucursal))
			{
				this.tTransfer.AgregarRegistro(this.preTransfer.NumeroTransferencia, this.sSucursal, this.iTipo,this.sUser);

				this.txtNumeroTransferencia.Text = this.preTransfer.NumeroTransferencia;
				// The chained assignment sets both the text box and tTransfer.Destino to the
				// pre-transfer's destination.
				this.txtDestino.Text = this.tTransfer.Destino = this.preTransfer.Destino;
				this.txtDestino_Validated(this, EventArgs.Empty);
				// Walks the pre-transfer lines until the iterator returns null; each NewDetalle
				// call adds the entry that the grid row at the same index will use.
				Iterator iter = this.preTransfer.Detalle.Iterator();
				PreTransferenciasDetalle pTemp = (PreTransferenciasDetalle)iter.First();
				TransferenciasDetalle temp;
				while (pTemp != null)
				{
					temp = (TransferenciasDetalle)this.tTransfer.Detalle.NewDetalle(this.tTransfer.NumeroTransferencia, this.sSucursal, this.iTipo);
					temp.Producto.RecuperarRegistro(pTemp.CodigoProducto);
					temp.Cantidad = pTemp.Cantidad;
					// Cost comes from the product record and not from the pre-transfer, converted
					// through the branch's exchange rate.
					temp.Costo = this.mcCambio.CambioBaseLocal(temp.Producto.Costo);
					temp.CalcularTotal();
					pTemp = (PreTransferenciasDetalle)iter.Next();
				}

				this.grdDetalle.DataSource = this.tTransfer.Detalle.GetTable(true);

				// Number and destination come from the pre-transfer, so both fields are locked.
				this.txtNumeroTransferencia.Enabled = false;
				this.txtDestino.Enabled = false;
				this.tTransfer.CalcularTotal();
				this.txtTotalArticulos.Value = this.tTransfer.CantidadTotal;
				this.txtTotalValores.Value = this.tTransfer.Total;

			}
			else
				AlertasSistema.Error("No se encontro la Transferencia pro forma.\n" + this.preTransfer.Message);
		}
		protected override void Dispose(bool disposing)
		{
			// The pooled connection is returned whether or not disposing is true, and the field is
			// cleared so it is not used afterwards.
			if (this.usandoPool)
			{
				this.cpPool.Close(this.pscConnection);
				this.pscConnection = null;
			}

			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// The top panel holds the number, date, origin and destination fields, the grid fills the
		/// middle, and the bottom panel holds the totals and buttons. KeyPreview lets the form
		/// handler see F9 to F12 before child controls do.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIngresoTransferencias));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.txtNumeroTransferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFecha = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTotalArticulos = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.txtTotalValores = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.txtOrigen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDestino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.txtDDestino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtDOrigen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.epError = new System.Windows.Forms.ErrorProvider();
			this.pTop = new System.Windows.Forms.Panel();
			this.pBottom = new System.Windows.Forms.Panel();
			this.pFill = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValores)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrigen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestino)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDDestino)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDOrigen)).BeginInit();
			this.pTop.SuspendLayout();
			this.pBottom.SuspendLayout();
			this.pFill.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtNumeroTransferencia
			// 
			appearance1.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			appearance1.FontData.Name = "SansSerif";
			this.txtNumeroTransferencia.Appearance = appearance1;
			this.txtNumeroTransferencia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtNumeroTransferencia.Location = new System.Drawing.Point(88, 12);
			this.txtNumeroTransferencia.MaxLength = 15;
			this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
			this.txtNumeroTransferencia.Size = new System.Drawing.Size(168, 22);
			this.txtNumeroTransferencia.TabIndex = 0;
			this.txtNumeroTransferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTransferencia_KeyDown);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(4, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(84, 28);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "No. Transferencia:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(276, 16);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(76, 16);
			this.ultraLabel2.TabIndex = 3;
			this.ultraLabel2.Text = "Fecha:";
			// 
			// txtFecha
			// 
			this.txtFecha.AutoSize = false;
			this.txtFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtFecha.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
			this.txtFecha.Location = new System.Drawing.Point(356, 12);
			this.txtFecha.Name = "txtFecha";
			this.txtFecha.ReadOnly = true;
			this.txtFecha.Size = new System.Drawing.Size(168, 22);
			this.txtFecha.TabIndex = 4;
			this.txtFecha.TabStop = false;
			this.txtFecha.Text = "// : ";
			// 
			// grdDetalle
			// 
			this.grdDetalle.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Agregar Nuevo";
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalle.Location = new System.Drawing.Point(0, 0);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(682, 446);
			this.grdDetalle.TabIndex = 3;
			this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
			this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
			this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
			this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
			this.grdDetalle.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowCancelUpdate);
			this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
			this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(4, 40);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(76, 16);
			this.ultraLabel3.TabIndex = 7;
			this.ultraLabel3.Text = "Origen:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(276, 40);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(76, 16);
			this.ultraLabel4.TabIndex = 8;
			this.ultraLabel4.Text = "Destino:";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(72, 12);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(88, 16);
			this.ultraLabel5.TabIndex = 12;
			this.ultraLabel5.Text = "Total Articulos";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(364, 12);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(76, 16);
			this.ultraLabel6.TabIndex = 14;
			this.ultraLabel6.Text = "Total Valores";
			// 
			// txtTotalArticulos
			// 
			this.txtTotalArticulos.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtTotalArticulos.Enabled = false;
			this.txtTotalArticulos.Location = new System.Drawing.Point(172, 8);
			this.txtTotalArticulos.Name = "txtTotalArticulos";
			this.txtTotalArticulos.PromptChar = ' ';
			this.txtTotalArticulos.Size = new System.Drawing.Size(180, 22);
			this.txtTotalArticulos.TabIndex = 15;
			this.txtTotalArticulos.TabStop = false;
			// 
			// txtTotalValores
			// 
			this.txtTotalValores.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtTotalValores.Enabled = false;
			this.txtTotalValores.Location = new System.Drawing.Point(452, 8);
			this.txtTotalValores.Name = "txtTotalValores";
			this.txtTotalValores.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
			this.txtTotalValores.PromptChar = ' ';
			this.txtTotalValores.Size = new System.Drawing.Size(180, 22);
			this.txtTotalValores.TabIndex = 16;
			this.txtTotalValores.TabStop = false;
			// 
			// cmdGuardar
			// 
			appearance2.Image = 1;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdGuardar.Appearance = appearance2;
			this.cmdGuardar.ImageList = this.ilImages;
			this.cmdGuardar.Location = new System.Drawing.Point(340, 40);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(92, 40);
			this.cmdGuardar.TabIndex = 5;
			this.cmdGuardar.Text = "Guardar (F9)";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// cmdCerrar
			// 
			appearance3.Image = 0;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdCerrar.Appearance = appearance3;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(532, 40);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 6;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdCancelar
			// 
			appearance4.Image = 2;
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdCancelar.Appearance = appearance4;
			this.cmdCancelar.ImageList = this.ilImages;
			this.cmdCancelar.Location = new System.Drawing.Point(244, 40);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(92, 40);
			this.cmdCancelar.TabIndex = 4;
			this.cmdCancelar.Text = "Nuevo (F8)";
			this.cmdCancelar.Visible = false;
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// txtOrigen
			// 
			this.txtOrigen.AutoSize = false;
			this.txtOrigen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtOrigen.Location = new System.Drawing.Point(88, 36);
			this.txtOrigen.Name = "txtOrigen";
			this.txtOrigen.ReadOnly = true;
			this.txtOrigen.Size = new System.Drawing.Size(40, 22);
			this.txtOrigen.TabIndex = 1;
			this.txtOrigen.TabStop = false;
			this.txtOrigen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigen_KeyDown);
			this.txtOrigen.Validated += new System.EventHandler(this.txtOrigen_Validated);
			// 
			// txtDestino
			// 
			this.txtDestino.AutoSize = false;
			this.txtDestino.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtDestino.Location = new System.Drawing.Point(356, 36);
			this.txtDestino.Name = "txtDestino";
			this.txtDestino.Size = new System.Drawing.Size(40, 22);
			this.txtDestino.TabIndex = 2;
			this.txtDestino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDestino_KeyDown);
			this.txtDestino.Validated += new System.EventHandler(this.txtDestino_Validated);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pFill);
			this.groupBox1.Controls.Add(this.pBottom);
			this.groupBox1.Controls.Add(this.pTop);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(688, 613);
			this.groupBox1.TabIndex = 33;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ingreso de Transferencias, Salida";
			// 
			// cmdImprimir
			// 
			appearance5.Image = 3;
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdImprimir.Appearance = appearance5;
			this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
			this.cmdImprimir.Location = new System.Drawing.Point(436, 40);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
			this.cmdImprimir.TabIndex = 35;
			this.cmdImprimir.Text = "Imprimir (F11)";
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			// 
			// txtDDestino
			// 
			this.txtDDestino.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtDDestino.Enabled = false;
			this.txtDDestino.Location = new System.Drawing.Point(404, 36);
			this.txtDDestino.Name = "txtDDestino";
			this.txtDDestino.Size = new System.Drawing.Size(120, 22);
			this.txtDDestino.TabIndex = 34;
			// 
			// txtDOrigen
			// 
			this.txtDOrigen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtDOrigen.Enabled = false;
			this.txtDOrigen.Location = new System.Drawing.Point(136, 36);
			this.txtDOrigen.Name = "txtDOrigen";
			this.txtDOrigen.Size = new System.Drawing.Size(120, 22);
			this.txtDOrigen.TabIndex = 33;
			// 
			// epError
			// 
			this.epError.ContainerControl = this;
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.txtDestino);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.txtFecha);
			this.pTop.Controls.Add(this.txtDDestino);
			this.pTop.Controls.Add(this.txtDOrigen);
			this.pTop.Controls.Add(this.txtNumeroTransferencia);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Controls.Add(this.ultraLabel3);
			this.pTop.Controls.Add(this.ultraLabel4);
			this.pTop.Controls.Add(this.txtOrigen);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(3, 17);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(682, 63);
			this.pTop.TabIndex = 36;
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.cmdGuardar);
			this.pBottom.Controls.Add(this.cmdCerrar);
			this.pBottom.Controls.Add(this.cmdCancelar);
			this.pBottom.Controls.Add(this.cmdImprimir);
			this.pBottom.Controls.Add(this.ultraLabel5);
			this.pBottom.Controls.Add(this.ultraLabel6);
			this.pBottom.Controls.Add(this.txtTotalArticulos);
			this.pBottom.Controls.Add(this.txtTotalValores);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(3, 526);
			this.pBottom.Name = "pBottom";
			this.pBottom.Size = new System.Drawing.Size(682, 84);
			this.pBottom.TabIndex = 37;
			// 
			// pFill
			// 
			this.pFill.Controls.Add(this.grdDetalle);
			this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pFill.Location = new System.Drawing.Point(3, 80);
			this.pFill.Name = "pFill";
			this.pFill.Size = new System.Drawing.Size(682, 446);
			this.pFill.TabIndex = 38;
			// 
			// frmIngresoTransferencias
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(688, 613);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Name = "frmIngresoTransferencias";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ingreso de Transferencias, Salida";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIngresoTransferencias_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroTransferencia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalArticulos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValores)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrigen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestino)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDDestino)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDOrigen)).EndInit();
			this.pTop.ResumeLayout(false);
			this.pBottom.ResumeLayout(false);
			this.pFill.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// F2 opens a lookup over the localidades table and writes the chosen code into the field;
		/// Return moves on to the destination.
		/// </summary>
		private void txtOrigen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				Galnelin.Reportes.frmBusquedaCadena fb = new Galnelin.Reportes.frmBusquedaCadena();
				fb.RecuperarDatos("SELECT sucursal, descripcion from localidades;", this.tTransfer.Connection);
				fb.ShowDialog();
				this.txtOrigen.Text = fb.CodigoSeleccionado;
				fb.Dispose();
				return;
			}
			if (e.KeyCode == Keys.Return)
			{
				this.txtDestino.Focus();
			}
		}

		private void txtOrigen_Validated(object sender, System.EventArgs e)
		{
			// Only a code that resolves updates the description and tTransfer.Origen; an empty or
			// unknown code leaves both as they were.
			if (this.txtOrigen.Text != "" && this.sOrigen.RecuperarRegistro(this.txtOrigen.Text))
			{
				this.txtDOrigen.Text = this.sOrigen.Descripcion;
				this.tTransfer.Origen = this.txtOrigen.Text;
			}
		}

		private void txtDestino_Validated(object sender, System.EventArgs e)
		{
			// Accepts any branch that resolves, without comparing it to the origin.
			if (this.txtDestino.Text != "" && this.sDestino.RecuperarRegistro(this.txtDestino.Text))
			{
				this.txtDDestino.Text = this.sDestino.Descripcion;
				this.tTransfer.Destino = this.txtDestino.Text;
			}
		}

		private void txtDestino_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F2 opens the branch lookup. Return checks that the destination exists and differs
			// from the origin; if it does, the grid starts its first row, and if not, focus stays
			// here.
			if (e.KeyCode == Keys.F2)
			{
				Galnelin.Reportes.frmBusquedaCadena fb = new Galnelin.Reportes.frmBusquedaCadena();
				fb.RecuperarDatos("SELECT sucursal, descripcion from localidades;", this.tTransfer.Connection);
				fb.ShowDialog();
				this.txtDestino.Text = fb.CodigoSeleccionado;
				fb.Dispose();
				return;
			}
			if (e.KeyCode == Keys.Return)
			{
				if (this.txtDestino.Text != "" && this.sDestino.RecuperarRegistro(this.txtDestino.Text))
				{
					if (this.sDestino.NumSucursal != this.sOrigen.NumSucursal)
					{
						this.txtDDestino.Text = this.sDestino.Descripcion;
						this.tTransfer.Destino = this.txtDestino.Text;
						// Clears any error marker on the origin field once a valid pair is
						// entered.
						this.epError.SetError(this.txtOrigen, "");
						this.grdDetalle.Focus();
						// AddNew raises AfterRowInsert, which creates the matching detail entry
						// and puts the cursor in the product code cell.
						this.grdDetalle.DisplayLayout.Bands[0].AddNew();
					}
					else
					{
						AlertasSistema.Exclamation("La sucursal de destino no puede ser la misma de origen.");
						txtDestino.Focus();
					}
				}
			}
		}

		private void grdDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Column keys must match the table returned by Detalle.GetTable. Only the product code
			// and quantity are meant for entry; the transaction number and description are shown
			// but skipped by Tab, and the other columns are hidden.
			e.Layout.Bands[0].Columns["numerotransferencia"].Header.Caption = "No. Transferencia";
			e.Layout.Bands[0].Columns["numerotransferencia"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["numerotransferencia"].Hidden = true;
			e.Layout.Bands[0].Columns["numerotransferencia"].TabStop = false;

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


			
			e.Layout.Bands[0].Columns["preciocosto"].Hidden = true;
			e.Layout.Bands[0].Columns["preciocosto"].Header.Caption = "Costo";
			e.Layout.Bands[0].Columns["preciocosto"].Header.VisiblePosition = 5;
			e.Layout.Bands[0].Columns["preciocosto"].TabStop = false;

			e.Layout.Bands[0].Columns["subtotal"].Hidden = true;
			e.Layout.Bands[0].Columns["subtotal"].Header.Caption = "Sub Total";
			e.Layout.Bands[0].Columns["subtotal"].Header.VisiblePosition = 6;
			e.Layout.Bands[0].Columns["subtotal"].TabStop = false;

			e.Layout.Bands[0].Columns["sucursal"].Header.Caption = "Sucursal";
			e.Layout.Bands[0].Columns["sucursal"].Header.VisiblePosition = 7;
			e.Layout.Bands[0].Columns["sucursal"].Hidden = true;
			e.Layout.Bands[0].Columns["sucursal"].TabStop = false;

			e.Layout.AutoFitColumns = true;

			// Turns off cell, column and row selection in the grid.
			e.Layout.Override.SelectTypeCell = SelectType.None;
			e.Layout.Override.SelectTypeCol = SelectType.None;
			e.Layout.Override.SelectTypeRow = SelectType.None;
		}

		private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			// Fills the key columns from the form, because the new row has no values yet.
			e.Row.Cells["numerotransferencia"].Value = this.txtNumeroTransferencia.Text;
			e.Row.Cells["sucursal"].Value = this.sSucursal;

			// Adds a detail at the end of the collection so its index matches the new grid row's
			// index.
			this.tTransfer.Detalle.NewDetalle(this.txtNumeroTransferencia.Text, this.sSucursal, iTipo);

			this.grdDetalle.ActiveCell = e.Row.Cells["codigoproducto"];
			this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
		}
		
		private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if (e.Cell.Column.Key == "codigoproducto")
			{
				// Finds the detail by grid row index, which depends on the grid and collection
				// staying aligned.
				TransferenciasDetalle temp = (TransferenciasDetalle) this.tTransfer.Detalle[e.Cell.Row.Index];
				if (!temp.Producto.RecuperarRegistro(e.Cell.Text))
				{
					// The method then goes on to write the description and cost from
					// temp.Producto.
					AlertasSistema.Error("El producto con codigo: " + e.Cell.Text + " no fue encontrado en la Sucursal: " + this.soSucursal + ".");
					this.grdDetalle.ActiveCell = e.Cell;
				}
				this.grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = temp.Producto.Descripcion;
				temp.Costo = this.mcCambio.CambioBaseLocal(temp.Producto.Costo);
				// Only the displayed value is rounded, while temp.Costo keeps full precision; for
				// example 12.3456 shows as 12.35.
				this.grdDetalle.Rows[e.Cell.Row.Index].Cells["preciocosto"].Value = Decimal.Round(temp.Costo, 2);

				AsignarTotales(temp, e);
			}
			else if (e.Cell.Column.Key == "cantidad")
			{
				TransferenciasDetalle temp = (TransferenciasDetalle) this.tTransfer.Detalle[e.Cell.Row.Index];
				try
				{
					// The quantity setter may reject a value with GalnelinException. In that case
					// the totals are not recalculated.
					temp.Cantidad = e.Cell.Value == DBNull.Value ? 0 : Convert.ToInt32(e.Cell.Value);
				}
				catch (GalnelinException ae)
				{
					AlertasSistema.Error(ae.Message);
					return;
				}
				
				AsignarTotales(temp, e);
			}
		}

		/// <summary>
		/// Works from the line up: it recomputes the line total and shows it rounded to two places,
		/// then recomputes the whole transfer and refreshes both footer totals.
		/// </summary>
		private void AsignarTotales(TransferenciasDetalle temp, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			temp.CalcularTotal();
			this.grdDetalle.Rows[e.Cell.Row.Index].Cells["subtotal"].Value = Decimal.Round(temp.Total, 2);
			this.tTransfer.CalcularTotal();
			this.txtTotalValores.Value = this.tTransfer.Total;
			this.txtTotalArticulos.Value = this.tTransfer.CantidadTotal;
		}

		private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Return in the quantity cell of the last row starts a new row; anywhere else it
				// moves to the next cell. Handled stops the grid's own Return behaviour.
				if (this.grdDetalle.ActiveCell != null && this.grdDetalle.ActiveCell.Column.Key == "cantidad" && this.grdDetalle.ActiveRow.Index == this.grdDetalle.Rows.Count - 1)
				{
					this.grdDetalle.DisplayLayout.Bands[0].AddNew();
				}else
					this.grdDetalle.PerformAction(UltraGridAction.NextCell);

				e.Handled = true;
			}
			else if( e.KeyCode == System.Windows.Forms.Keys.F2 && this.grdDetalle.ActiveCell != null && this.grdDetalle.ActiveCell.Column.Key == "codigoproducto")
			{
				frmBusquedaProducto f = new frmBusquedaProducto(this.tTransfer.Connection);
				f.ShowDialog();
				// Writing the chosen code into the cell raises AfterCellUpdate, which loads the
				// product and cost.
				this.grdDetalle.Rows[this.grdDetalle.ActiveCell.Row.Index].Cells["codigoproducto"].Value = f.CodigoSeleccionado;
				f.Dispose();
				e.Handled = true;
			}
		}

		private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			// Collects the indexes of all rows being deleted, sorts them, and removes the details
			// from the highest index down. With rows 1 and 3 selected, removing 1 first would move
			// the old row 3 to index 2 and remove the wrong detail, so 3 is removed before 1.
			System.Collections.IEnumerator i = e.Rows.GetEnumerator();
			List<int> indices = new List<int>();
			while (i.MoveNext())
			{
				Infragistics.Win.UltraWinGrid.UltraGridRow temp = (Infragistics.Win.UltraWinGrid.UltraGridRow) i.Current;
				indices.Add(temp.Index);
			}
			indices.Sort();
			for (int k = indices.Count - 1; k >= 0; k--)
			{
				this.tTransfer.Detalle.RemoveDetalle(indices[k]);
			}
		}

		private void txtNumeroTransferencia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// If the number exists, the transfer is loaded read-only: save is off and print is on.
			// If it does not exist, a new transfer is created under that number with save on and
			// the destination left editable.
			if (e.KeyCode == Keys.Return)
			{
				if (this.txtNumeroTransferencia.Text != "")
				{
					if (this.tTransfer.RecuperarRegistro(this.txtNumeroTransferencia.Text, this.sSucursal))
					{
						this.tTransfer.CalcularTotal();
						this.txtOrigen.Text = this.tTransfer.Origen;
						this.txtDestino.Text = this.tTransfer.Destino;
						this.txtOrigen_Validated(sender, System.EventArgs.Empty);
						this.txtDestino_Validated(sender, System.EventArgs.Empty);
						this.txtFecha.Value = this.tTransfer.Fecha;
						this.grdDetalle.DataSource = this.tTransfer.Detalle.GetTable();
						this.txtTotalArticulos.Value = this.tTransfer.CantidadTotal;
						this.txtTotalValores.Value = this.tTransfer.Total;
						this.txtDestino.Enabled = false;
						this.txtNumeroTransferencia.Enabled = false;
						this.cmdGuardar.Enabled = false;
						this.cmdImprimir.Enabled = true;
					}
					else
					{
						// The grid is bound to the empty detail table before the new record is
						// started.
						this.grdDetalle.DataSource = tTransfer.Detalle.GetTable();
						this.tTransfer.AgregarRegistro(this.txtNumeroTransferencia.Text, this.sSucursal, this.iTipo,this.sUser);
						this.txtNumeroTransferencia.Enabled = false;
						this.cmdGuardar.Enabled = true;
						this.cmdImprimir.Enabled = false;
					}
					this.txtDestino.Focus();
				}
				else
				{
					AlertasSistema.Exclamation("Debe ingresar un numero de transferencia para continuar...");
				}
			}
		}

		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			// Reopens the connection if it has been closed since the form was built.
			if (this.pscConnection.State != System.Data.ConnectionState.Open)
			{
				this.pscConnection.Open();
			}
			// Drops a trailing row with no product code, which is usually the blank row left by
			// AddNew. It is removed from Detalle and from the bound DataTable at the same index so
			// the two stay aligned.
			if (this.grdDetalle.Rows.Count > 0 && this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["codigoproducto"].Value.ToString().Trim() == "")
			{
				this.cmdGuardar.Focus();
				this.tTransfer.Detalle.RemoveDetalle(this.grdDetalle.Rows.Count - 1);
				((System.Data.DataTable)this.grdDetalle.DataSource).Rows.RemoveAt(this.grdDetalle.Rows.Count - 1);
			}
			// The date comes from the read-only field: server time set at construction or reset,
			// or the stored date of a loaded transfer.
			this.tTransfer.Fecha = (DateTime)this.txtFecha.Value;
			
			// Serializable isolation keeps the transfer, the pre-transfer
			// cleanup and the requisition link as one unit. If any step fails, nothing is
			// committed.
			PgSqlTransaction tran = this.pscConnection.BeginTransaction(IsolationLevel.Serializable);
			// Set right after Commit, so the catch block does not roll back work that is already
			// committed when printing or opening the next form throws.
			bool confirmado = false;
			try
			{
				// Fiscal numbering is generated only while the transfer has no CAI.
				// GenerarCorrelativo produces the correlative, and its CAI, limit date, authorized
				// range and document number are copied onto the transfer.
				if (string.IsNullOrEmpty(this.tTransfer.cai))
				{
					Galnelin.Core.CambiosFiscales.CambiosFiscales cambioFiscal = new Galnelin.Core.CambiosFiscales.CambiosFiscales(this.pscConnection,
					this.sSucursal, Galnelin.Core.CambiosFiscales.CambiosFiscales.Talonarios.TRANSFERENCIAS, null);

					cambioFiscal.GenerarCorrelativo();
					this.tTransfer.cai = cambioFiscal.Correlativo_Generado.CAI;
					this.tTransfer.fecha_limite_autorizacion = cambioFiscal.Correlativo_Generado.Fecha_Limite_Autorizacion;
					this.tTransfer.rango_autorizado_inicio = cambioFiscal.Correlativo_Generado.Rango_Autorizado_Inicio;
					this.tTransfer.rango_autorizado_fin = cambioFiscal.Correlativo_Generado.Rango_Autorizado_Fin;
					this.tTransfer.numero_documento = cambioFiscal.Correlativo_Generado.Correlativo;
				}
				if (this.tTransfer.SalvarBaseDatos())
				{
					// A pre-transfer that was recovered is marked for deletion, and that change is
					// saved inside the transaction.
					if (preTransfer != null && preTransfer.Recuperado)
						preTransfer.BorrarRegistro();
					if (preTransfer != null && !preTransfer.SalvarBaseDatos(tran))
					{
						// On failure, the database transaction is rolled back and then each
						// in-memory object is rolled back as well.
						tran.Rollback();
						this.tTransfer.Rollback();
						this.tTransfer.Detalle.Rollback();
						this.preTransfer.Rollback();
						AlertasSistema.Error("Ha ocurrido un error al guardar la transferencia.\n" + this.preTransfer.Message);
					}
					else
					{
						this.grdDetalle.DataSource = this.tTransfer.Detalle.GetTable();
						this.cmdGuardar.Enabled = false;
						this.cmdImprimir.Enabled = true;
						if (iNumeroRequisicion > 0)
						{
							// Runs before Commit, so the requisition link is part of the same
							// transaction.
							ActualizarNumeroRequisicion(iNumeroRequisicion,this.tTransfer.NumeroTransferencia,this.sSucursal);
						}
						// The database commit comes first, and the in-memory objects are committed
						// only after it succeeds.
						tran.Commit();
						confirmado = true;
						this.tTransfer.Commit();
						this.tTransfer.Detalle.Commit();
						if (this.preTransfer != null)
							this.preTransfer.Commit();
						if (AlertasSistema.Question("La transferencia se ha guardado con exito, Desea imprimir el reporte?") == DialogResult.Yes)
							cmdImprimir_Click(sender, e);
						// This makes sure the connection is open before it is handed to the
						// automatic-entry form opened next. A pooled connection goes back to the
						// pool when this form closes, so that form then takes one of its own.
						if (this.pscConnection.State != System.Data.ConnectionState.Open)
						{
							this.pscConnection.Open();
						}
						// In pooled mode the new form gets the connection string and opens its own
						// connection; otherwise it shares this form's connection.
						frmIngresoTransferenciasAutomatico frmAutomatico = this.usandoPool
							? new frmIngresoTransferenciasAutomatico(this.pscConnection.ConnectionString, this.sSucursal, this.tTransfer.Destino, this.tTransfer.NumeroTransferencia)
							: new frmIngresoTransferenciasAutomatico(this.pscConnection, this.sSucursal, this.tTransfer.Destino,this.tTransfer.NumeroTransferencia);
						frmAutomatico.MdiParent = this.MdiParent;
						frmAutomatico.Show();

						// Resets the form to a blank transfer before closing it.
						this.cmdCancelar_Click(sender, e);
						this.Close();
					}
				}
				else
				{
					// SalvarBaseDatos returned false, so both the objects and the transaction are
					// rolled back and the transfer's message is shown.
					this.tTransfer.Rollback();
					this.tTransfer.Detalle.Rollback();
					tran.Rollback();
					AlertasSistema.Error("Ha ocurrido un error al guardar la transferencia.\n" + this.tTransfer.Message);
				}
			}catch(Exception ex)
			{
				if (!confirmado)
				{
					tran.Rollback();
					this.tTransfer.Rollback();
					this.tTransfer.Detalle.Rollback();
					if (this.preTransfer != null)
						this.preTransfer.Rollback();
				}
				AlertasSistema.Error("Ha ocurrido un error al guardar la transferencia.\n" +ex.Message);
			}
		}
		/// <summary>
		/// Stores the requisition number on the transfer row matching the number and branch. It
		/// runs on the form's connection while the save transaction is open; the result of
		/// ExecuteScalar is not read, and when no row matches, nothing changes and no error is
		/// raised.
		/// </summary>
		private void ActualizarNumeroRequisicion(int requisicion,string  transferencia, string sucursal)
		{
			PgSqlCommand comando = new PgSqlCommand(
				"update public.transferencias set numerorequisicion = :numerorequisicion" +
				" where numerotransferencia = :numerotransferencia and sucursal = :sucursal", this.pscConnection);
			comando.Parameters.Add("numerotransferencia", PgSqlType.VarChar).Value = transferencia;
			comando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sucursal;
			comando.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = requisicion;

			comando.ExecuteScalar();
		}
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			// Clears the entry fields and totals but keeps the origin, then starts a new
			// Transferencias bound to an empty grid and rebuilds MonedaCambio.
			this.txtNumeroTransferencia.Text = "";
			this.txtDestino.Text = "";
			this.txtDDestino.Text = "";
			this.txtTotalArticulos.Value = 0;
			this.txtTotalValores.Value = 0;
			this.txtDestino.Enabled = true;
			this.txtNumeroTransferencia.Enabled = true;
			this.cmdGuardar.Enabled = false;
			this.cmdImprimir.Enabled = false;

			this.tTransfer = new Galnelin.Core.Transferencias(this.pscConnection, this.iTipo, this.sSucursal);
			this.grdDetalle.DataSource = this.tTransfer.Detalle.GetTable();

			this.txtFecha.Value = Galnelin.Core.Tools.Now(this.pscConnection);
			
			this.mcCambio = new MonedaCambio(this.pscConnection, this.soSucursal);

			this.txtNumeroTransferencia.Focus();
		}

		private void cmdImprimir_Click(object sender, System.EventArgs e)
		{
			if (this.pscConnection.State != System.Data.ConnectionState.Open)
			{
				this.pscConnection.Open();
			}
			// Prints the transfer whose number is in the text box, for this form's branch, in a
			// report window under the same MDI parent.
			new Galnelin.Reportes.frmReporteador(new Galnelin.Reportes.rptTransferencias(this.pscConnection, this.txtNumeroTransferencia.Text, this.soSucursal.NumSucursal, Galnelin.Reportes.rptTransferencias.TipoImpresion.Transferencia))
			{
				MdiParent = this.MdiParent
			}.Show();
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmIngresoTransferencias_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F9 runs only while save is enabled. F10 is consumed and does nothing. F11 and F12
			// always print and close.
			if (e.KeyCode == Keys.F9 && this.cmdGuardar.Enabled)
			{
				this.cmdGuardar_Click(sender, EventArgs.Empty);
				e.Handled = true;
			}else if (e.KeyCode == Keys.F10)
			{
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.F11)
			{
				this.cmdImprimir_Click(sender, EventArgs.Empty);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.F12)
			{
				this.cmdCerrar_Click(sender, EventArgs.Empty);
				e.Handled = true;
			}
		}

		private void grdDetalle_BeforeRowCancelUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			// Cancelling a row that was being added removes the detail created for it in
			// AfterRowInsert, keeping the indexes aligned.
			if (e.Row.IsAddRow)
				this.tTransfer.Detalle.RemoveDetalle(e.Row.Index);
		}

		private void grdDetalle_AfterRowActivate(object sender, EventArgs e)
		{
			// Sets the active-row colour again every time a row becomes active.
			this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.Lavender;
		}
	}
}
