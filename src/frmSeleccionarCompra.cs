/*
 * Lists a branch's incomplete purchases in a dialog and lets the user narrow them by purchase
 * number. Activating a row shows its header data, its detail lines and, when it has one, the lines
 * of the linked order. The connection is either borrowed from the caller or taken from a pool, and
 * only a pooled one is released on dispose. After the form closes, the caller reads the chosen
 * purchase and order numbers from the two read-only properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using System.Data;
using System.Text;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega
{
	public class frmSeleccionarCompra : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdCompras;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedido;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdCompra;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdPedido;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBuscar;
		private Infragistics.Win.Misc.UltraButton cmdBuscar;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProveedor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNoDoc;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFecha;
		private System.ComponentModel.IContainer components;

		// Conexion a la base de datos a usar
		private PgSqlConnection pscConnection;
		// Bandera para liberacion de la conexion
		private bool usandoPool;

		// DataSet del grid de Compras
		private DataSet dsCompras;

		// DataSet de la compra
		private DataSet dsCompra;
		// DataView de Compra
		private DataView dvCompras;

		// DataSet del grid de pedido
		private DataSet dsPedido;

		// Sucursal de trabajo
		private System.String sSucursal;
		// Pool de conexiones
		private ConnectionPool cpPool;
		// Numero de la compra
		private System.String sNumeroCompra = "";
		// Numero del pedido
		private System.String sNumeroPedido = "";

		/// <summary>
		/// Constructor que utiliza una conexion ya abierta
		/// </summary>
		/// <param name="pConnection">Conexion utilizada por el form para realizar funciones en la BD</param>
		public frmSeleccionarCompra(PgSqlConnection pConnection,
									System.String pSucursal)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Asignando la conexion a la BD
			pscConnection = pConnection;
			// The caller owns this connection, so Dispose leaves it open.
			usandoPool = false;
			sSucursal = pSucursal;

			// Runs after the connection and branch are assigned, because the query needs both.
			CargarCompras();
		}

		/// <summary>
		/// Constructor utilizado para multiples accesos
		/// </summary>
		/// <param name="pConnectionString">Cadena de conexion con la base de datos</param>
		public frmSeleccionarCompra(System.String pConnectionString, string pSucursal)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Instanciando el connection pool
			cpPool = ConnectionPool.InstanceOf(pConnectionString);
			// Abriendo conexion a la base de datos
			pscConnection = cpPool.Open();
			// Marks the connection as borrowed from the pool, so Dispose hands it back through
			// cpPool.
			usandoPool = true;
			sSucursal = pSucursal;

			CargarCompras();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Runs whether or not disposing is true, so a pooled connection is returned even on
			// finalization; a caller-supplied connection is never closed here.
			if (usandoPool)
			{
				// Cerrando la conexion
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
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSeleccionarCompra));
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNoDoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.grdPedido = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.grdCompra = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
			this.txtBuscar = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.grdCompras = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dvCompras = new System.Data.DataView();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFecha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoDoc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProveedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPedido)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPedido)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCompra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCompras)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dvCompras)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.cmdCerrar);
			this.groupBox1.Controls.Add(this.cmdBuscar);
			this.groupBox1.Controls.Add(this.txtBuscar);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.grdCompras);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(526, 432);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Seleccione la compra sobre la que desea trabajar:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtFecha);
			this.groupBox2.Controls.Add(this.ultraLabel5);
			this.groupBox2.Controls.Add(this.txtNoDoc);
			this.groupBox2.Controls.Add(this.ultraLabel4);
			this.groupBox2.Controls.Add(this.txtProveedor);
			this.groupBox2.Controls.Add(this.ultraLabel3);
			this.groupBox2.Controls.Add(this.txtPedido);
			this.groupBox2.Controls.Add(this.ultraLabel2);
			this.groupBox2.Controls.Add(this.grdPedido);
			this.groupBox2.Controls.Add(this.grdCompra);
			this.groupBox2.Location = new System.Drawing.Point(172, 64);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(352, 364);
			this.groupBox2.TabIndex = 18;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Datos de la Compra:";
			// 
			// txtFecha
			// 
			appearance11.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtFecha.Appearance = appearance11;
			this.txtFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtFecha.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.txtFecha.Enabled = false;
			this.txtFecha.FormatString = "dd/MM/yyyy";
			this.txtFecha.Location = new System.Drawing.Point(188, 40);
			this.txtFecha.Name = "txtFecha";
			this.txtFecha.Size = new System.Drawing.Size(88, 22);
			this.txtFecha.TabIndex = 27;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(132, 44);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(52, 16);
			this.ultraLabel5.TabIndex = 26;
			this.ultraLabel5.Text = "Fecha:";
			// 
			// txtNoDoc
			// 
			appearance20.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtNoDoc.Appearance = appearance20;
			this.txtNoDoc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtNoDoc.Enabled = false;
			this.txtNoDoc.Location = new System.Drawing.Point(188, 16);
			this.txtNoDoc.Name = "txtNoDoc";
			this.txtNoDoc.Size = new System.Drawing.Size(88, 22);
			this.txtNoDoc.TabIndex = 25;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(132, 20);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(52, 16);
			this.ultraLabel4.TabIndex = 24;
			this.ultraLabel4.Text = "No. Doc:";
			// 
			// txtProveedor
			// 
			appearance1.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtProveedor.Appearance = appearance1;
			this.txtProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtProveedor.Enabled = false;
			this.txtProveedor.Location = new System.Drawing.Point(72, 40);
			this.txtProveedor.Name = "txtProveedor";
			this.txtProveedor.Size = new System.Drawing.Size(52, 22);
			this.txtProveedor.TabIndex = 23;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 44);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(64, 16);
			this.ultraLabel3.TabIndex = 22;
			this.ultraLabel3.Text = "Proveedor:";
			// 
			// txtPedido
			// 
			appearance2.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtPedido.Appearance = appearance2;
			this.txtPedido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtPedido.Enabled = false;
			this.txtPedido.Location = new System.Drawing.Point(72, 16);
			this.txtPedido.Name = "txtPedido";
			this.txtPedido.Size = new System.Drawing.Size(52, 22);
			this.txtPedido.TabIndex = 21;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(24, 20);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel2.TabIndex = 20;
			this.ultraLabel2.Text = "Pedido:";
			// 
			// grdPedido
			// 
			this.grdPedido.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdPedido.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdPedido.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdPedido.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdPedido.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdPedido.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdPedido.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdPedido.DisplayLayout.Override.NullText = "";
			this.grdPedido.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdPedido.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdPedido.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdPedido.Location = new System.Drawing.Point(8, 64);
			this.grdPedido.Name = "grdPedido";
			this.grdPedido.Size = new System.Drawing.Size(336, 156);
			this.grdPedido.TabIndex = 19;
			this.grdPedido.Text = "Pedido";
			this.grdPedido.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdPedido_InitializeLayout);
			// 
			// grdCompra
			// 
			this.grdCompra.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdCompra.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdCompra.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdCompra.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdCompra.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdCompra.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdCompra.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdCompra.DisplayLayout.Override.NullText = "";
			this.grdCompra.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdCompra.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdCompra.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdCompra.Location = new System.Drawing.Point(8, 224);
			this.grdCompra.Name = "grdCompra";
			this.grdCompra.Size = new System.Drawing.Size(336, 136);
			this.grdCompra.TabIndex = 18;
			this.grdCompra.Text = "Compra";
			this.grdCompra.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCompra_InitializeLayout);
			// 
			// cmdCerrar
			// 
			appearance21.Image = 0;
			appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance21.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance21;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(420, 20);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(88, 40);
			this.cmdCerrar.TabIndex = 14;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// cmdBuscar
			// 
			appearance22.Image = 6;
			appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance22.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdBuscar.Appearance = appearance22;
			this.cmdBuscar.ImageList = this.ilImages;
			this.cmdBuscar.Location = new System.Drawing.Point(332, 20);
			this.cmdBuscar.Name = "cmdBuscar";
			this.cmdBuscar.Size = new System.Drawing.Size(88, 40);
			this.cmdBuscar.TabIndex = 3;
			this.cmdBuscar.Text = "Buscar (F4)";
			this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
			// 
			// txtBuscar
			// 
			this.txtBuscar.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtBuscar.Location = new System.Drawing.Point(176, 36);
			this.txtBuscar.Name = "txtBuscar";
			this.txtBuscar.Size = new System.Drawing.Size(152, 22);
			this.txtBuscar.TabIndex = 2;
			this.txtBuscar.ValueChanged += new System.EventHandler(this.txtBuscar_ValueChanged);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(176, 20);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(152, 16);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "Buscar...";
			// 
			// grdCompras
			// 
			this.grdCompras.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdCompras.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdCompras.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdCompras.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdCompras.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdCompras.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdCompras.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdCompras.DisplayLayout.Override.NullText = "";
			this.grdCompras.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdCompras.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdCompras.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdCompras.Location = new System.Drawing.Point(8, 20);
			this.grdCompras.Name = "grdCompras";
			this.grdCompras.Size = new System.Drawing.Size(160, 404);
			this.grdCompras.TabIndex = 0;
			this.grdCompras.AfterRowActivate += new System.EventHandler(this.grdCompras_AfterRowActivate);
			this.grdCompras.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCompras_InitializeLayout);
			this.grdCompras.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCompras_KeyDown);
			// 
			// frmSeleccionarCompra
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(526, 432);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.Name = "frmSeleccionarCompra";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Seleccionar Compra";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionarCompra_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtFecha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoDoc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProveedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPedido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPedido)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCompra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCompras)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dvCompras)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Metodo que carga el grid de compras
		/// </summary>
		private void CargarCompras()
		{
			// Only purchases with completa = false for this branch are loaded. The table is
			// wrapped in dvCompras, so searches filter it through RowFilter instead of querying
			// again.
			dsCompras = new DataSet();
			PgSqlDataAdapter pda = new PgSqlDataAdapter("SELECT numerocompra, " + 
														"codigoproveedor, numeropedido, " + 
														"fecha, numerodocumento FROM compras " + 
														"WHERE sucursal = :sucursal AND completa = false;", pscConnection);
			pda.SelectCommand.Parameters.Add("sucursal", PgSqlType.BpChar).Value = sSucursal;
			pda.Fill(dsCompras);
			dvCompras.Table = dsCompras.Tables[0];
			grdCompras.DataSource = dvCompras;
		}

		/// <summary>
		/// Builds a DataView prefix filter on numerocompra. The wildcards * and % and the bracket
		/// characters are each wrapped in brackets so they match literally, and single quotes are
		/// doubled. For the text A*1' the filter becomes numerocompra LIKE 'A[*]1''*'. With empty
		/// text the filter is LIKE '*', which matches any number.
		/// </summary>
		private void cmdBuscar_Click(object sender, System.EventArgs e)
		{
			StringBuilder sql = new StringBuilder();
			sql.Append("numerocompra LIKE '");
			foreach (char c in txtBuscar.Text)
			{
				if (c == '*' || c == '%' || c == '[' || c == ']')
					sql.Append('[').Append(c).Append(']');
				else if (c == '\'')
					sql.Append("''");
				else
					sql.Append(c);
			}
			sql.Append("*'");
			dvCompras.RowFilter = sql.ToString();
		}

		/// <summary>
		/// Refilters on every change, so the F4 button only repeats the current filter.
		/// </summary>
		private void txtBuscar_ValueChanged(object sender, System.EventArgs e)
		{
			cmdBuscar_Click(sender, e);
		}

		/// <summary>
		/// Copies the active row's hidden columns into the read-only editors and stores the numbers
		/// that the properties return. It then loads that purchase's lines for this branch and,
		/// when there is an order number, the order lines filtered by order and supplier. When
		/// there is no active row, the first Cells access throws and the empty catch leaves the
		/// previous values in place.
		/// </summary>
		private void grdCompras_AfterRowActivate(object sender, System.EventArgs e)
		{
			dsCompra = new DataSet();
			try
			{
				sNumeroCompra = grdCompras.ActiveRow.Cells["numerocompra"].Text;
				// Trimmed so that a blank order number counts as no order in the check below and
				// in NumeroPedido.
				txtPedido.Text = sNumeroPedido = grdCompras.ActiveRow.Cells["numeropedido"].Text.Trim();
				txtProveedor.Text = grdCompras.ActiveRow.Cells["codigoproveedor"].Text;
				txtFecha.Value = grdCompras.ActiveRow.Cells["fecha"].Value;
				txtNoDoc.Text = grdCompras.ActiveRow.Cells["numerodocumento"].Text;
				PgSqlDataAdapter pda = new PgSqlDataAdapter("SELECT codigoproducto, cantidad, oem FROM comprasdetalle " + 
															"WHERE numerocompra = :numerocompra AND sucursal = :sucursal;", pscConnection);
				pda.SelectCommand.Parameters.Add("numerocompra", PgSqlType.VarChar).Value = grdCompras.ActiveRow.Cells["numerocompra"].Text;
				pda.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
				pda.Fill(dsCompra);
				grdCompra.DataSource = dsCompra;
				// When the purchase has no order, grdPedido is not rebound and keeps whatever it
				// showed before.
				if(txtPedido.Text.Trim() != "")
				{
					dsPedido = new DataSet();
					PgSqlDataAdapter pdaF = new PgSqlDataAdapter("SELECT oem, codigoproducto, cantidad FROM pedidosdetalle " + 
																"WHERE numeropedido = :numeropedido AND codigoproveedor = :codigoproveedor;", pscConnection);
					pdaF.SelectCommand.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = txtPedido.Text;
					pdaF.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.BpChar).Value = txtProveedor.Text;
					pdaF.Fill(dsPedido);
					grdPedido.DataSource = dsPedido;
				}			
			}
			catch(System.NullReferenceException)
			{
			}
		}

		/// <summary>
		/// The column keys must match the names in the pedidosdetalle query; if one is missing,
		/// indexing Columns throws while the grid binds.
		/// </summary>
		private void grdPedido_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["oem"].Header.Caption = "OEM";
			e.Layout.Bands[0].Columns["oem"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["codigoproducto"].Header.Caption = "Código Producto";
			e.Layout.Bands[0].Columns["codigoproducto"].Header.VisiblePosition = 1;
			e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
			e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 0;
			e.Layout.AutoFitColumns = true;
		}

		/// <summary>
		/// The keys match the comprasdetalle query in grdCompras_AfterRowActivate.
		/// </summary>
		private void grdCompra_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["oem"].Header.Caption = "OEM";
			e.Layout.Bands[0].Columns["oem"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["codigoproducto"].Header.Caption = "Código Producto";
			e.Layout.Bands[0].Columns["codigoproducto"].Header.VisiblePosition = 1;
			e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
			e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 2;
			e.Layout.AutoFitColumns = true;
		}

		/// <summary>
		/// Only the purchase number is shown. The other columns stay in the table because
		/// grdCompras_AfterRowActivate reads them from the row's cells.
		/// </summary>
		private void grdCompras_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["numerocompra"].Header.Caption = "Numero Compra";
			e.Layout.Bands[0].Columns["numeropedido"].Hidden = true;
			e.Layout.Bands[0].Columns["codigoproveedor"].Hidden = true;
			e.Layout.Bands[0].Columns["fecha"].Hidden = true;
			e.Layout.Bands[0].Columns["numerodocumento"].Hidden = true;
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			Close();	
		}

		/// <summary>
		/// KeyPreview is on, so these shortcuts reach the form even while a grid or editor has
		/// focus.
		/// </summary>
		private void frmSeleccionarCompra_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.F4:
					cmdBuscar_Click(sender, new System.EventArgs());
					break;

				case Keys.F12:
					cmdCerrar_Click(sender, new System.EventArgs());
					break;
			}	
		}

		/// <summary>
		/// Enter closes the dialog with the active row already stored, which is how a selection is
		/// confirmed.
		/// </summary>
		private void grdCompras_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cmdCerrar_Click(sender, new System.EventArgs());
			}
		}


		/// <summary>
		/// Propiedad required para obtener el valor seleccionado
		/// </summary>
		public System.String NumeroCompra
		{
			// Empty until a row has been activated, for example when the user closes without
			// choosing.
			get
			{
				return sNumeroCompra;
			}
		}

		/// <summary>
		/// Holds the trimmed order number of the last activated purchase, or an empty string.
		/// </summary>
		public System.String NumeroPedido
		{
			get
			{
				return sNumeroPedido;
			}
		}
	}
}
