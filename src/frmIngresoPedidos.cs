using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Globalization;
using System.Text;
using System.Data;
using Devart.Data.PostgreSql;
using System.Data.OleDb;
using Galnelin.Core;

//Este Archivo manejara el ingreso para un pedido


namespace Galnelin.Bodega
{
    /// <summary>
    /// Ingreso de pedido
    /// </summary>
    /// <remarks>Este formulario es el encargado de ingresar el pedido que se ha realizado a un proveedor.</remarks>
	public class frmIngresoPedidos : System.Windows.Forms.Form
	{
        private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel lblEstado;
		private Infragistics.Win.Misc.UltraButton cmdConfirmar;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreProveedor;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdBorrar;
		private Infragistics.Win.Misc.UltraButton cmdSalvar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroPedido;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        //Instancia de la conexion
        private PgSqlConnection pscConnection;
        //Instancia del pool
        private ConnectionPool cpPool;
        //Variable de control
        private bool usandoPool;
        //Instancia del Busines de pedido
        private Pedido pPedido;
        private Infragistics.Win.Misc.UltraButton cmdImportar;
        private OpenFileDialog ofdDialog;
        //Instancia del Business de proveedor
        private Proveedor pProveedor;
        private ImageList ilImages;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddOem;
        //Datable para llenar despues el datasoruce del grid
        private DataTable dtTable;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
        //datatable utilizado para llenar la combo de oems
        private DataTable dtOem;
        private Infragistics.Win.Misc.UltraLabel lblTotal;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFecha;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFechaRecibido;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFechaConfirmado;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFechaPedido;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroFactura;
        private Infragistics.Win.Misc.UltraLabel lblCotiz;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtPFecha;
        private Infragistics.Win.Misc.UltraLabel lblFecha;
        
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="sConnectionString">Cadena de conexion con la que se obtiene el pool de conexiones</param>
        /// <remarks>Este contructor obtiene la conexion desde el pool de conexiones compartido</remarks>
		public frmIngresoPedidos(string sConnectionString)
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //Inicializamos la instancia del pool de conexiones
            cpPool = ConnectionPool.InstanceOf(sConnectionString);
            //Abrimos la conexion
            pscConnection = this.cpPool.Open();
            //Indicamos que estamos utilizando el pool de conexiones externo
            this.usandoPool = true;
            //Instanciamos el objeto de pedido
            pPedido = new Pedido(pscConnection);
            //Instanciamos el objeto de proveedor
            pProveedor = new Proveedor(pscConnection);
            //Creamos la lista para el combo de oem
            this.grdDetalle.DisplayLayout.ValueLists.Add("oem");
            //Creamos la lista para el combo de producto
            this.grdDetalle.DisplayLayout.ValueLists.Add("producto");
            //Deshabilitamos los datos que no podemos usar a menos de que carguen un pedido
            this.cmdBorrar.Enabled = false;
            // Save, delete, confirm, print and import stay unavailable until an order is loaded
            // with its supplier and number.
            this.cmdSalvar.Enabled = false;
            this.cmdConfirmar.Enabled = false;
            this.cmdImportar.Visible = false;
            this.cmdImprimir.Enabled = false;
            //Creamos una tabla para indicar que producto se esta ingresando
            this.dtOem = new DataTable();
            //Creamos las columnas de la tabla
            this.dtOem.Columns.Add("Oem", typeof(string));
            this.dtOem.Columns.Add("Marca", typeof(string));
            //Indicamos que la tabla sera el datasource de ddOem
            this.ddOem.DataSource = dtOem;
            //Establecemos el valor y el campo del dropdown
            this.ddOem.ValueMember = "Oem";
            this.ddOem.DisplayMember = "Oem";
		}

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="pConnection">Indica que instancia de conexion se debe utilizar</param>
        /// <remarks>Este contructor es el utilizado cuando la instancia de conexion no es compartida</remarks>	
		public frmIngresoPedidos(PgSqlConnection pConnection)
		{
            //
            // Required for Windows Form Designer support
            //
            //Inicializamos los componentes del formulario
            InitializeComponent();
            //Inicializamos la instancia de conexion con la que nos pasaron en el constructor
            this.pscConnection = pConnection;
            //Indicamos que no estamos utilizando el pool de conexiones
            this.usandoPool = false;
            //Instanciamos el objeto de pedido
            pPedido = new Pedido(pscConnection);
            //Instanciamos el objeto de proveedor
            pProveedor = new Proveedor(pscConnection);
            //Creamos la lista para el combo de oem
            this.grdDetalle.DisplayLayout.ValueLists.Add("oem");
            //Creamos la lista para el combo de producto
            this.grdDetalle.DisplayLayout.ValueLists.Add("producto");
            //Deshabilitamos los datos que no podemos usar a menos de que carguen un pedido
            this.cmdBorrar.Enabled = false;
            this.cmdSalvar.Enabled = false;
            this.cmdConfirmar.Enabled = false;
            this.cmdImportar.Visible = false;
            this.cmdImprimir.Enabled = false;
            //Creamos una tabla para indicar que producto se esta ingresando
            this.dtOem = new DataTable();
            //Creamos las columnas de la tabla
            this.dtOem.Columns.Add("Oem", typeof(string));
            this.dtOem.Columns.Add("Marca", typeof(string));
            //Indicamos que la tabla sera el datasource de ddOem
            this.ddOem.DataSource = dtOem;
            //Establecemos el valor y el campo del dropdown
            this.ddOem.ValueMember = "Oem";
            this.ddOem.DisplayMember = "Oem";
		}

        /// <summary>
        /// Overridable del Dispose
        /// </summary>
        /// <remarks>Este evento corre cuando la instancia se cierra</remarks>
		protected override void Dispose( bool disposing )
		{
            //Si estamos utilizando el pool de conexiones
            if (this.usandoPool)
            {
                //Regresamos la instancia de conexion de este form al pool
                this.cpPool.Close(this.pscConnection);
                //Establecemos la instancia de conexion a null
                this.pscConnection = null;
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
            //Se instacia el componente
            this.components = new System.ComponentModel.Container();
            //El resourceManager es el encargado de mostrar los iconos y las bmp
		    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIngresoPedidos));
		    Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblFecha = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroFactura = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCotiz = new Infragistics.Win.Misc.UltraLabel();
            this.txtFechaPedido = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtFechaConfirmado = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtFechaRecibido = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTotal = new Infragistics.Win.Misc.UltraLabel();
            this.ddOem = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.cmdImportar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEstado = new Infragistics.Win.Misc.UltraLabel();
            this.cmdConfirmar = new Infragistics.Win.Misc.UltraButton();
            this.txtNombreProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNumeroPedido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ofdDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaConfirmado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaRecibido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).BeginInit();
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
            this.groupBox1.Controls.Add(this.txtPFecha);
            this.groupBox1.Controls.Add(this.lblFecha);
            this.groupBox1.Controls.Add(this.txtNumeroFactura);
            this.groupBox1.Controls.Add(this.lblCotiz);
            this.groupBox1.Controls.Add(this.txtFechaPedido);
            this.groupBox1.Controls.Add(this.txtFechaConfirmado);
            this.groupBox1.Controls.Add(this.txtFechaRecibido);
            this.groupBox1.Controls.Add(this.txtFecha);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Controls.Add(this.txtTotal);
            this.groupBox1.Controls.Add(this.lblTotal);
            this.groupBox1.Controls.Add(this.ddOem);
            this.groupBox1.Controls.Add(this.cmdImportar);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.lblEstado);
            this.groupBox1.Controls.Add(this.cmdConfirmar);
            this.groupBox1.Controls.Add(this.txtNombreProveedor);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdBorrar);
            this.groupBox1.Controls.Add(this.cmdSalvar);
            this.groupBox1.Controls.Add(this.cmdNuevo);
            this.groupBox1.Controls.Add(this.grdDetalle);
            this.groupBox1.Controls.Add(this.txtCodigoProveedor);
            this.groupBox1.Controls.Add(this.txtNumeroPedido);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraButton1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(708, 739);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pedido";
            // 
            // txtPFecha
            // 
            this.txtPFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtPFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtPFecha.FormatString = "dd/MM/yyyy";
            this.txtPFecha.Location = new System.Drawing.Point(304, 109);
            this.txtPFecha.MaskInput = "dd/mm/yyyy";
            this.txtPFecha.Name = "txtPFecha";
            this.txtPFecha.Size = new System.Drawing.Size(92, 22);
            this.txtPFecha.TabIndex = 55;
            this.txtPFecha.Visible = false;
            this.txtPFecha.Enter += new System.EventHandler(this.txtPFecha_Enter);
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(208, 106);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(92, 28);
            this.lblFecha.TabIndex = 54;
            this.lblFecha.Text = "Fecha Ingreso Probable:";
            this.lblFecha.Visible = false;
            // 
            // txtNumeroFactura
            // 
            this.txtNumeroFactura.AlwaysInEditMode = true;
            this.txtNumeroFactura.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNumeroFactura.Location = new System.Drawing.Point(108, 109);
            this.txtNumeroFactura.MaxLength = 12;
            this.txtNumeroFactura.Name = "txtNumeroFactura";
            this.txtNumeroFactura.Size = new System.Drawing.Size(92, 22);
            this.txtNumeroFactura.TabIndex = 2;
            this.txtNumeroFactura.Visible = false;
            this.txtNumeroFactura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroFactura_KeyDown);
            this.txtNumeroFactura.Enter += new System.EventHandler(this.txtNumeroFactura_Enter);
            // 
            // lblCotiz
            // 
            this.lblCotiz.Location = new System.Drawing.Point(16, 108);
            this.lblCotiz.Name = "lblCotiz";
            this.lblCotiz.Size = new System.Drawing.Size(84, 24);
            this.lblCotiz.TabIndex = 53;
            this.lblCotiz.Text = "Número Cotización:";
            this.lblCotiz.Visible = false;
            // 
            // txtFechaPedido
            // 
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFechaPedido.Appearance = appearance8;
            this.txtFechaPedido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtFechaPedido.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txtFechaPedido.Enabled = false;
            this.txtFechaPedido.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtFechaPedido.FormatString = "dd/MM/yyyy";
            this.txtFechaPedido.Location = new System.Drawing.Point(552, 40);
            this.txtFechaPedido.Name = "txtFechaPedido";
            this.txtFechaPedido.ReadOnly = true;
            this.txtFechaPedido.Size = new System.Drawing.Size(112, 22);
            this.txtFechaPedido.TabIndex = 52;
            // 
            // txtFechaConfirmado
            // 
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFechaConfirmado.Appearance = appearance1;
            this.txtFechaConfirmado.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtFechaConfirmado.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txtFechaConfirmado.Enabled = false;
            this.txtFechaConfirmado.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtFechaConfirmado.FormatString = "dd/MM/yyyy";
            this.txtFechaConfirmado.Location = new System.Drawing.Point(552, 64);
            this.txtFechaConfirmado.Name = "txtFechaConfirmado";
            this.txtFechaConfirmado.ReadOnly = true;
            this.txtFechaConfirmado.Size = new System.Drawing.Size(112, 22);
            this.txtFechaConfirmado.TabIndex = 51;
            // 
            // txtFechaRecibido
            // 
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFechaRecibido.Appearance = appearance9;
            this.txtFechaRecibido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtFechaRecibido.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txtFechaRecibido.Enabled = false;
            this.txtFechaRecibido.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtFechaRecibido.FormatString = "dd/MM/yyyy";
            this.txtFechaRecibido.Location = new System.Drawing.Point(552, 88);
            this.txtFechaRecibido.Name = "txtFechaRecibido";
            this.txtFechaRecibido.ReadOnly = true;
            this.txtFechaRecibido.Size = new System.Drawing.Size(112, 22);
            this.txtFechaRecibido.TabIndex = 50;
            // 
            // txtFecha
            // 
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFecha.Appearance = appearance2;
            this.txtFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtFecha.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txtFecha.Enabled = false;
            this.txtFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtFecha.FormatString = "dd/MM/yyyy";
            this.txtFecha.Location = new System.Drawing.Point(552, 16);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new System.Drawing.Size(112, 22);
            this.txtFecha.TabIndex = 49;
            // 
            // cmdImprimir
            // 
            appearance3.Image = 2;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance3;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(504, 684);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 48;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // txtTotal
            // 
            appearance12.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance12.FontData.SizeInPoints = 10F;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTotal.Appearance = appearance12;
            this.txtTotal.Enabled = false;
            this.txtTotal.FormatString = "#,##0.00";
            this.txtTotal.Location = new System.Drawing.Point(560, 648);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(112, 25);
            this.txtTotal.TabIndex = 32;
            // 
            // lblTotal
            // 
            appearance13.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance13.FontData.SizeInPoints = 10F;
            this.lblTotal.Appearance = appearance13;
            this.lblTotal.Location = new System.Drawing.Point(504, 652);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(52, 20);
            this.lblTotal.TabIndex = 31;
            this.lblTotal.Text = "Total:";
            // 
            // ddOem
            // 
            this.ddOem.DisplayMember = "";
            this.ddOem.Location = new System.Drawing.Point(312, 44);
            this.ddOem.Name = "ddOem";
            this.ddOem.Size = new System.Drawing.Size(75, 23);
            this.ddOem.TabIndex = 28;
            this.ddOem.ValueMember = "";
            this.ddOem.Visible = false;
            this.ddOem.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ddOem_InitializeLayout);
            // 
            // cmdImportar
            // 
            appearance4.Image = 6;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImportar.Appearance = appearance4;
            this.cmdImportar.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdImportar.ImageList = this.ilImages;
            this.cmdImportar.Location = new System.Drawing.Point(8, 676);
            this.cmdImportar.Name = "cmdImportar";
            this.cmdImportar.Size = new System.Drawing.Size(76, 48);
            this.cmdImportar.TabIndex = 27;
            this.cmdImportar.Text = "Importar PreFactura";
            this.cmdImportar.Click += new System.EventHandler(this.cmdImportar_Click);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(440, 92);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(108, 16);
            this.ultraLabel8.TabIndex = 22;
            this.ultraLabel8.Text = "Fecha Recibido:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(440, 68);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(108, 16);
            this.ultraLabel4.TabIndex = 21;
            this.ultraLabel4.Text = "Fecha Confirmado:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(440, 44);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(108, 16);
            this.ultraLabel5.TabIndex = 20;
            this.ultraLabel5.Text = "Fecha Pedido:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(440, 20);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(108, 16);
            this.ultraLabel6.TabIndex = 19;
            this.ultraLabel6.Text = "Fecha Creación:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 76);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel3.TabIndex = 18;
            this.ultraLabel3.Text = "Estado:";
            // 
            // lblEstado
            // 
            this.lblEstado.Font = new System.Drawing.Font("SansSerif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstado.Location = new System.Drawing.Point(112, 76);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(276, 23);
            this.lblEstado.TabIndex = 17;
            // 
            // cmdConfirmar
            // 
            appearance5.Image = 6;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdConfirmar.Appearance = appearance5;
            this.cmdConfirmar.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirmar.ImageList = this.ilImages;
            this.cmdConfirmar.Location = new System.Drawing.Point(88, 684);
            this.cmdConfirmar.Name = "cmdConfirmar";
            this.cmdConfirmar.Size = new System.Drawing.Size(124, 40);
            this.cmdConfirmar.TabIndex = 16;
            this.cmdConfirmar.Text = "Confirmar (F4)";
            this.cmdConfirmar.Click += new System.EventHandler(this.cmdConfirmar_Click);
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNombreProveedor.Location = new System.Drawing.Point(172, 20);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.Size = new System.Drawing.Size(224, 22);
            this.txtNombreProveedor.TabIndex = 14;
            // 
            // cmdCerrar
            // 
            appearance15.Image = 0;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance15;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(600, 684);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 13;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdBorrar
            // 
            appearance10.Image = 5;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBorrar.Appearance = appearance10;
            this.cmdBorrar.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBorrar.ImageList = this.ilImages;
            this.cmdBorrar.Location = new System.Drawing.Point(216, 684);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(92, 40);
            this.cmdBorrar.TabIndex = 12;
            this.cmdBorrar.Text = "Borrar (F7)";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdSalvar
            // 
            appearance6.Image = 3;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSalvar.Appearance = appearance6;
            this.cmdSalvar.ImageList = this.ilImages;
            this.cmdSalvar.Location = new System.Drawing.Point(408, 684);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
            this.cmdSalvar.TabIndex = 10;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdNuevo
            // 
            appearance16.Image = 1;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance16;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(312, 684);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
            this.cmdNuevo.TabIndex = 11;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Agregar";
            this.grdDetalle.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
            this.grdDetalle.Location = new System.Drawing.Point(8, 144);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(688, 496);
            this.grdDetalle.TabIndex = 4;
            this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowCancelUpdate);
            this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
            this.grdDetalle.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdDetalle_BeforeCellActivate);
            this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.AlwaysInEditMode = true;
            this.txtCodigoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(108, 20);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(60, 22);
            this.txtCodigoProveedor.TabIndex = 0;
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            // 
            // txtNumeroPedido
            // 
            this.txtNumeroPedido.AlwaysInEditMode = true;
            this.txtNumeroPedido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNumeroPedido.Location = new System.Drawing.Point(108, 44);
            this.txtNumeroPedido.Name = "txtNumeroPedido";
            this.txtNumeroPedido.Size = new System.Drawing.Size(60, 22);
            this.txtNumeroPedido.TabIndex = 1;
            this.txtNumeroPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroPedido_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(88, 16);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Proveedor:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Numero Pedido:";
            // 
            // ultraButton1
            // 
            appearance11.Image = 3;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraButton1.Appearance = appearance11;
            this.ultraButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraButton1.ImageList = this.ilImages;
            this.ultraButton1.ImageTransparentColor = System.Drawing.Color.Red;
            this.ultraButton1.Location = new System.Drawing.Point(224, 348);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(92, 40);
            this.ultraButton1.TabIndex = 48;
            this.ultraButton1.Text = "Imprimir (F11)";
            // 
            // ofdDialog
            // 
            this.ofdDialog.Filter = "Excel Files|*.xls";
            // 
            // frmIngresoPedidos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(708, 739);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "frmIngresoPedidos";
            this.Text = "Ingreso/Modificación de Pedidos";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIngresoPedidos_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaConfirmado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaRecibido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroPedido)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Evento que se ejecuta cuando se graba una celda del grid. Aqui se establecen reglas de llenado de celdas
        /// </summary>
        /// <param name="sender">Instancia del grid</param>
        /// <param name="e">Argumentos que detallan la celda actualizada</param>
        /// <remarks>Se valida que el producto ingresado exista, y se valida el precio del producto</remarks>
        private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            //Creamos una instancia del objeto que esta en cada fila del grid
            PedidoDetalle pPedidoDetalle = (PedidoDetalle)pPedido.Detalle[e.Cell.Row.Index];
            //Indicamos que ha cambiado la informacion en la instancia
            pPedidoDetalle.ModificarRegistro();
            //Determinamos cual es la columna que se esta modificando
            string sKeyColumna = e.Cell.Column.Key;
            switch (sKeyColumna)
            {
                //Codigo que se ejecuta cuando se ingresa el codigo del producto y se establece a que producto pertenece el oem
                case "codigoproducto":
                    //Si se ingresa algo
                    if (e.Cell.Text != "")
                    {
                        //si se recupera el producto, colocamos los informacion requerida en la instancia
                        if (pPedidoDetalle.Producto.RecuperarRegistro(e.Cell.Text.Trim()))
                        {
                            // Code and description are copied only when the product was found. On
                            // failure, only the visible description is cleared.
                            pPedidoDetalle.CodigoProducto = e.Cell.Text.Trim();
                            pPedidoDetalle.Descripcion = pPedidoDetalle.Producto.Descripcion;
                            this.grdDetalle.ActiveRow.Cells["descripcion"].Value = pPedidoDetalle.Producto.Descripcion;

                        }
                        else
                        {
                            //de lo contrario se alerta que el producto no existe
                            AlertasSistema.Error("El producto no se puede recuperar: " + pPedidoDetalle.Producto.Message);
                            this.grdDetalle.Rows[e.Cell.Row.Index].Cells["descripcion"].Value = "";
                        }
                    }
                    
                    break;
                //Se ingreso la cantidad a pedir
                case "cantidad":
                    try
                    {
                        //Mientras mas cantidad de detalle se ingrese, se habilita el boton de guardar
                        this.cmdSalvar.Enabled = true;
                        //Le ingresamos al detalle el valor ingresado en la celda
                        pPedidoDetalle.Cantidad = (int)e.Cell.Value;
                    }
                    catch (GalnelinException excepcion)
                    {
                        //de lo contrario mostramos un mensaje de error
                        AlertasSistema.Error(excepcion.Message);
                        this.cmdSalvar.Enabled = false;
                    }
                    break;
                case "oem":
                    pPedidoDetalle.Oem = e.Cell.Text;
                    // Changing the oem clears the product and description in both the grid and the
                    // entry, because the product list depends on the oem.
                    e.Cell.Row.Cells["codigoproducto"].Value = pPedidoDetalle.CodigoProducto = "";
                    e.Cell.Row.Cells["descripcion"].Value = pPedidoDetalle.Descripcion = "";
                    break;
                case "borrar":
                    //Si la celda de borrar tiene true, borramos el registro
                    if ((bool)e.Cell.Value)
                    {
                        pPedidoDetalle.BorrarRegistro();
                    }
                    else
                    {
                        // Unchecking borrar rewrites the line from the current cells and marks it
                        // modified again. The int cast expects the quantity cell to hold a number.
                        pPedidoDetalle.CodigoProducto = e.Cell.Row.Cells["codigoproducto"].Text;
                        pPedidoDetalle.Oem = e.Cell.Row.Cells["oem"].Text;
                        pPedidoDetalle.Cantidad = (int)e.Cell.Row.Cells["cantidad"].Value;
                        pPedidoDetalle.ModificarRegistro();
                    }
                    break;
                case "descripcion":
                    //Redundancia, la descripcion no tiene mucha necesidad en este objeto
                    pPedidoDetalle.Descripcion = e.Cell.Text;
                    break;
                case "precio":
                    pPedidoDetalle.Precio = Convert.ToDecimal(e.Cell.Value);
                    break;
            }
            //Instanciamos el control que mostrara el total.
            //Este total se calcula dentro de la libreria de pedidos.
            txtTotal.Value = pPedido.Detalle.Total;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se inserta una nueva fila en el grid manualmente
        /// </summary>
        /// <param name="sender">Instancia del grid</param>
        /// <param name="e">Argumentos que detallan la fila insertada</param>
        private void grdDetalle_AfterRowInsert(object sender, RowEventArgs e)
        {
            //Se publica en la tabla del objeto la nueva fila de detalle
            //Solo se necesita mandar la clave foránea ya que todo lo demas sera completado
            //cuando se empiecen a modificar los datos
            pPedido.Detalle.NewDetalle(txtNumeroPedido.Text, txtCodigoProveedor.Text);
            // A new line starts at the oem column, because the product list is filtered by oem.
            this.grdDetalle.ActiveCell = e.Row.Cells["oem"];
            //Se le indica al grid que debido a la nueva fila editar la celda
            this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cancela una fila del grid
        /// </summary>
        /// <param name="sender">Instancia del grid</param>
        /// <param name="e">Argumentos que detallan la fila afectada</param>
        /// <remarks>Esto sucede cuando se cancela la edicion de la fila</remarks>
        private void grdDetalle_BeforeRowCancelUpdate(object sender, CancelableRowEventArgs e)
        {
            //Se llama a la especial de borrar para remover dicha fila de la instancia del objeto
            if (e.Row.IsAddRow)
                pPedido.Detalle.DeleteRow(this.grdDetalle.Rows.Count - 1);
        }
        
        /// <summary>
        /// Evento que se ejecuta cuando se borra una fila en el grid
        /// </summary>
        /// <param name="sender">Instancia del grid</param>
        /// <param name="e">Argumentos que detallan la fila borrada</param>
        /// <remarks>Dado que las columnas de borrar manejan primero la funcion de borrar la fila, cuando se intenta borrar por los medios comunes este programa
        /// se cancela la operacion ya que el borrado no sera efectivo.</remarks>
        private void grdDetalle_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            //La funcion actual es cancelar la operacion de borrado
            e.Cancel = true;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se presiona una tecla mientras el foco este sobre el grid
        /// </summary>
        /// <param name="sender">Instancia del grid</param>
        /// <param name="e">Argumentos que detallan la tecla presionada</param>
        /// <remarks>Aqui este evento es aprovechado para agregar nuevas filas, ya que controla cuando se presiona control + enter y 
        /// cuando se le manda enter al grid, en cuyo caso se edita la celda o en su defecto se inserta una nueva fila</remarks>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            //Si se presiono control + enter
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                if (e.KeyCode == Keys.Return)
                {
                    //establecemos el foco en el boton de nuevo
                    this.cmdNuevo.Focus();
                    try
                    {
                        //********************Este codigo quita la ultima fila tanto de la instancia del objeto como de la tabla
                        //********************en caso de que la fila no este llena, lo cual significa que la operacion ha sido cancelada.
                        if (this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["oem"].Value.ToString().Trim() == "" || (int)this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["cantidad"].Value <= 0)
                        {
                            pPedido.Detalle.DeleteRow(this.grdDetalle.Rows.Count - 1);
                            ((DataTable)this.grdDetalle.DataSource).Rows.RemoveAt(this.grdDetalle.Rows.Count - 1);
                        }
                    }
                    catch (InvalidCastException)
                    {
                        pPedido.Detalle.DeleteRow(this.grdDetalle.Rows.Count - 1);
                        ((DataTable)this.grdDetalle.DataSource).Rows.RemoveAt(this.grdDetalle.Rows.Count - 1);
                    }
                    //Si se tiene mas de 1 fila
                    if (this.grdDetalle.Rows.Count > 0)
                    {
                        //Habilitamos el boton de salvar y damos el foco al mismo
                        this.cmdSalvar.Enabled = true;
                        this.cmdSalvar.Focus();
                    }
                    else
                    {
                        //de lo contrario deshabilitamos y salvar y damos el foco al boton nuevo
                        this.cmdSalvar.Enabled = false;
                        this.cmdNuevo.Focus();
                    }
                }
            }//De lo contrario
            else
            {
                //Si se presiono enter
                if (e.KeyCode == Keys.Return)
                {
                    //Si se esta en modo de edicion
                    if (pPedido.Estado == "e")
                    {
                        try
                        {
                            if (this.grdDetalle.ActiveCell.Column.Key == "cantidad" && this.grdDetalle.ActiveRow.Index == this.grdDetalle.Rows.Count - 1)
                            {
                                //Y la fila de la celda activa sea la ultima fila del grid y que tanto el descripcion y oem de la fila esten llenos
                                if (this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["descripcion"].Value.ToString().Trim() != "" && this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["oem"].Value.ToString().Trim() != "")
                                {
                                    //Se agrega una fila vacia
                                    this.grdDetalle.DisplayLayout.Bands[0].AddNew();
                                }
                            }
                            else
                            {
                                //De lo contrario le mandamos tabulador en forma de codigo
                                this.grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                            }
                        }
                        catch (NullReferenceException) { }
                    }
                    else
                    {
                        // Outside state "e" there is no null guard, so this path expects an active
                        // cell to exist.
                        if (this.grdDetalle.ActiveCell.Column.Key == "precio" && this.grdDetalle.ActiveRow.Index == this.grdDetalle.Rows.Count - 1)
                        {
                            //Y la fila de la celda activa sea la ultima fila del grid y que tanto el descripcion y oem de la fila esten llenos
                            if (this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["descripcion"].Value.ToString().Trim() != "" && this.grdDetalle.Rows[this.grdDetalle.ActiveRow.Index].Cells["oem"].Value.ToString().Trim() != "")
                            {
                                //Se agrega una fila vacia
                                this.grdDetalle.DisplayLayout.Bands[0].AddNew();
                            }
                        }
                        else
                        {
                            //De lo contrario le mandamos tabulador en forma de codigo
                            this.grdDetalle.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        }
                    }
                    //Se cancela la operacion del enter ya que se maneja manualmente
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F2)
                {
                    // F2 opens the oem search only on the oem column. Any text already in the cell
                    // is passed on as the starting search.
                    if (this.grdDetalle.ActiveCell.Column.Key == "oem")
                    {
                        frmBusquedaOem p;
                        if(this.grdDetalle.ActiveRow.Cells["oem"].Text != "")
                        {
                            p = new frmBusquedaOem(pscConnection, this.grdDetalle.ActiveRow.Cells["oem"].Text);
                         }
                        else {
                            p = new frmBusquedaOem(pscConnection);
                        }
            
                        p.ShowDialog();
                        // The dialog result is written back even when the search is closed without
                        // a choice, whatever p.Oem holds at that point.
                        this.grdDetalle.ActiveRow.Cells["oem"].Value = p.Oem;
                        p.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Envento de inicializacion del layout del grid
        /// </summary>
        /// <param name="sender">instancia del grid</param>
        /// <param name="e">Argumentos del evento</param>
        /// <remarks>La inicialización de la estructura del grid es realizado aqui para ser facilmente editado</remarks>
        private void grdDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //Ocultamos las columnas que no necesitamos mostrar
            e.Layout.Bands[0].Columns["numeropedido"].Hidden = true;
            e.Layout.Bands[0].Columns["codigoproveedor"].Hidden = true;
            //Ponemos el nombre en espaniol de las columnas que es posible que necesiten ser editadas
            e.Layout.Bands[0].Columns["oem"].Header.Caption = "Oem";
            e.Layout.Bands[0].Columns["oem"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["codigoproducto"].Header.Caption = "Codigo Producto";
            e.Layout.Bands[0].Columns["codigoproducto"].Header.VisiblePosition = 2;
            e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Descripción";
            e.Layout.Bands[0].Columns["descripcion"].Header.VisiblePosition = 3;
            e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
            e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 4;
            e.Layout.Bands[0].Columns["cantidad"].Format = "#,##0";
            //Se ejecuta este codigo si el pedido esta siendo ingresado
           if (pPedido.Estado == "p")
            {
                //Se hace visible la columna y se le pone su nombre
                e.Layout.Bands[0].Columns["cantidad_p"].Hidden = false;
                e.Layout.Bands[0].Columns["cantidad_p"].Header.Caption = "Cantidad Pre Fact.";
                e.Layout.Bands[0].Columns["cantidad_p"].Header.VisiblePosition = 5;
                e.Layout.Bands[0].Columns["cantidad_p"].Format = "#,##0";
            }
            else
            {
                //De lo contrario se oculta
                e.Layout.Bands[0].Columns["cantidad_p"].Hidden = true;
            }
            //Se ejecuta este codigo si el pedido esta siendo ingresado o en modo de creacion
            if (pPedido.Estado == "p" || pPedido.Estado == "c" || pPedido.Estado == "i")
            {
                //Se hace visible la columna y se le pone su nombre
                e.Layout.Bands[0].Columns["precio"].Hidden = false;
                e.Layout.Bands[0].Columns["precio"].Header.Caption = "Precio";
                e.Layout.Bands[0].Columns["precio"].Header.VisiblePosition = 6;
                e.Layout.Bands[0].Columns["precio"].Format = "#,##0.00";
                
            }
            else
            {
                //De lo contrario se oculta
                e.Layout.Bands[0].Columns["precio"].Hidden = true;
            }
            //Si no se esta realizando el ingreso final del pedido
            if (pPedido.Estado != "i")
            {
                //Se hace visible la columna y se le pone su nombre
                e.Layout.Bands[0].Columns["borrar"].Hidden = false;
                e.Layout.Bands[0].Columns["borrar"].Header.Caption = "Borrar";
                e.Layout.Bands[0].Columns["borrar"].Header.VisiblePosition = 7;
                 // Tab skips the borrar checkbox, so keyboard entry moves straight from one line
                 // to the next.
                 e.Layout.Bands[0].Columns["borrar"].TabStop = false;
            }
            else
            {
                //De lo contrario se oculta
                e.Layout.Bands[0].Columns["borrar"].Hidden = true;
            }
            //Se establece que el grid se ajusta
            e.Layout.AutoFitColumns = true;
        }

        /// <summary>
        /// Evento de grid antes de activar la celda
        /// </summary>
        /// <param name="sender">Instancia del grid</param>
        /// <param name="e">Argumentos de la celda</param>
        /// <remarks>Este evento determina cuando la celda es de oem o producto, se les cambia su apariencia de celda y se les llena el datatable que
        /// servira como datasource para la modificacion de la lista</remarks>
        private void grdDetalle_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            //Si seleccionamos la celda de producto
            switch (e.Cell.Column.Key)
            {
                case "codigoproducto":
                    // The product becomes a drop-down only once an oem exists. The list is rebuilt
                    // from that oem each time the cell is activated.
                    if (e.Cell.Row.Cells["oem"].Text != "")
                    {
                        //Cambiamos la celda a dropdown
                        e.Cell.Row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        //Llenamos la tabla
                        LlenarComboProducto(e.Cell.Row.Cells["oem"].Text);
                        //Ponemos al control el datatable para que se llene
                        e.Cell.Row.Cells["codigoproducto"].ValueList = this.grdDetalle.DisplayLayout.ValueLists["producto"];
                        // The return skips the style reset at the end of the method, so the
                        // drop-down style just set is kept.
                        return;
                    }
                    break;
                case "oem":
                    //De lo contrario si seleccionamos la celda de oem
                    if (e.Cell.Row.Cells["codigoproducto"].Text != "")
                    {
                        //Cambiamos la celda a dropdown
                        e.Cell.Row.Cells["oem"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        //Llenamos la tabla
                        LlenarComboOem(e.Cell.Row.Cells["codigoproducto"].Text);
                        //Ponemos al control el datatable para que se llene
                        e.Cell.Row.Cells["oem"].ValueList = this.ddOem;
                        return;
                    }
                    break;
                default:
                    //De lo contrario normalizamos el control
                    //dado a que algun control puede estar siendo utilizado
                    e.Cell.Row.Cells["oem"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
                    e.Cell.Row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
                    break;
            }
            // Any path that does not return leaves both cells as plain text editors.
            e.Cell.Row.Cells["oem"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
            e.Cell.Row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Default;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se desactiva la celda
        /// </summary>
        /// <param name="sender">Instancia del grid</param>
        /// <param name="e">Argumentos del evento</param>
        /// <remarks>Este evento esta fijado en la celda de cantidad, para evitar que la cantidad que se necesita sea 0 o un numero no valido</remarks>
        private void grdDetalle_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Si el grid no esta vacio y la celda que estamos cambiando es de cantidad, evitamos que se quede con 0 como valor
            if (this.grdDetalle.Rows.Count > 0 && this.grdDetalle.ActiveCell.Column.Key == "cantidad")
            {
                try
                {
                    // An empty cell holds DBNull, which the int cast rejects. The catch below
                    // treats that the same as zero.
                    if ((int)this.grdDetalle.Rows[this.grdDetalle.ActiveCell.Row.Index].Cells["cantidad"].Value <= 0)
                    {
                        e.Cancel = true;
                        grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["cantidad"];
                        grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                }
                catch (InvalidCastException)
                {
                    e.Cancel = true;
                    grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["cantidad"];
                    grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                }
            }
        }

        /// <summary>
        /// Evento que se ejecuta en el boton salvar
        /// </summary>
        /// <param name="sender">Instancia del objeto que lo ejecuta</param>
        /// <param name="e">Argumentos del objeto</param>
        /// <remarks>El evento salvar salvara lo que el pedido este llenando dependiendo del estado en el cual se haya creado, por esta misma razon hay 
        /// controles de quitar y agregar segun sea el caso y llenar ciertos campos dependiendo de que se esta llenando </remarks>
		private void cmdSalvar_Click(object sender, System.EventArgs e)
		{
            //Establecemos el foco en el boton nuevo
            this.cmdNuevo.Focus();
            //Creamos un detalle para contener el ultimo dato que pueda estar en el datasource pero sin haber sido llenado por completo
            UltraGridRow ugrFila;
            //si no existe oem en la ultima fila
            if (this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["oem"].Value.ToString().Trim() == "")
            {
                //Quitamos del objeto la ultima fila
                pPedido.Detalle.DeleteRow(this.grdDetalle.Rows.Count - 1);
                //Recogemos la penultima fila en el objeto creado
                ugrFila = this.grdDetalle.Rows.Count > 1 ? this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 2] : null;
                //Eliminamos la ultima fila del datasource
                ((DataTable)this.grdDetalle.DataSource).Rows.RemoveAt(this.grdDetalle.Rows.Count - 1);
            }
            else
            {
                //de lo contrario recogemos la ultima fila en el objeto
                ugrFila = this.grdDetalle.ActiveRow;
            }
            //Comenzamos una transaccion
			PgSqlTransaction pTransaction = this.pscConnection.BeginTransaction();
            //Establecemos la prefactura del objeto
            pPedido.PreFactura = txtNumeroFactura.Text;
            // The probable entry date is always read from the editor, even in states where that
            // editor is hidden.
            pPedido.PFechaIngreso = (DateTime)txtPFecha.Value;
            //Intentamos guardar el objeto
            if (pPedido.SalvarBaseDatos(pTransaction))
            {
                //El grid guardo exitosamente
                //Entramos en modo de confirmar en cada fila del detalle y en el objeto pedido
                this.pPedido.Commit();
                this.pPedido.Detalle.Commit();
                //Confirmamos la transaccion
                pTransaction.Commit();
                //Se indica exito al usuario
                AlertasSistema.Exclamation("El pedido se guardo con exito.");
                //Indicamos en la interfaz que se esta modificando el objeto
                pPedido.ModificarRegistro();
                //Ponemos en estado de aplicacion el objeto
                EstablecerEstado(pPedido.Estado);
            }
            else
            {
                //Entramos en modo de refrescar la memoria de cada fila del detalle y en el objeto pedido
                this.pPedido.Rollback();
                this.pPedido.Detalle.Rollback();
                //Cancelamos la transaccion
                pTransaction.Rollback();
                //Alertamos al usuario que no se ha guardado el pedido
                AlertasSistema.Error("Error en la operacion: " + this.pPedido.Message);
            }
            //Establecemos el foco de vuelta en el grid
            this.grdDetalle.Focus();
            //Y ponemos de vuelta la ultima fila
            if (ugrFila != null)
            {
                this.grdDetalle.ActiveRow = ugrFila;
                this.grdDetalle.ActiveRow.Cells["oem"].Activate();
                //Entramos en modo de edicion de celda
                this.grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
		}

		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			//Limpiamos los controles que contienen informacion
            this.txtFecha.Text = "";
            this.txtFechaConfirmado.Text = "";
            this.txtFechaPedido.Text = "";
            this.txtFechaRecibido.Text = "";
			this.txtCodigoProveedor.Text = "";
			this.txtNumeroPedido.Text = "";
			this.txtNombreProveedor.Text = "";
            lblEstado.Text = "";
            this.txtNumeroFactura.Text = "";
            this.cmdSalvar.Enabled = false;
			this.cmdBorrar.Enabled = false;
            this.cmdConfirmar.Enabled = false;
            this.cmdImprimir.Enabled = false;
            //Habilitamos los dos controles que sirven para determinar el pedido a cargar
            this.txtNumeroPedido.Enabled = true;
            this.txtCodigoProveedor.Enabled = true;
			//Instanciamos de nuevo los objetos de pedido y de proveedor
            pPedido = new Pedido(pscConnection);
            pProveedor = new Proveedor(pscConnection);
            //Recogemos el datasoure del detalle y lo ponemos en el grid
            this.grdDetalle.DataSource = pPedido.Detalle.GetTable();
            this.txtCodigoProveedor.Focus();
		}

		private void cmdBorrar_Click(object sender, System.EventArgs e)
		{
			//Preguntamos si esta seguro de la operacion
            if (AlertasSistema.Question("Esta seguro que desea borrar el pedido?\n Este proceso borrara el pedido completo.") == DialogResult.Yes)
            {
                //Si el pedido esta seguro de que se borre se le indica al pedido que se borre
                pPedido.BorrarRegistro();
                //Llamamos al metodo de salvar y fila
                this.cmdSalvar_Click(sender, e);
                //Llamamos al metodo nuevo
                this.cmdNuevo_Click(sender, e);
            }
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Evento que se ejecuta cuando se importa el archivo excel enviado por el proveedor
        /// </summary>
        /// <param name="sender">Instancia del objeto quien lo ejecuta</param>
        /// <param name="e">Argumentos del evento</param>
        /// <remarks>Este evento importa el excel que es enviado por el proveedor, con sus precios y cantidades y 
        /// actualiza el detalle del pedido</remarks>
        private void cmdImportar_Click(object sender, System.EventArgs e)
        {
            //borramos la fila actual ya que no muchas veces no esta llena y no es necesario trabajar con ella.
            //esto solo se hace si la fila esta vacia
            if (this.grdDetalle.Rows[this.grdDetalle.Rows.Count - 1].Cells["oem"].Value.ToString().Trim() == "")
            {
                this.cmdSalvar.Focus();
                pPedido.Detalle.DeleteRow(this.grdDetalle.Rows.Count - 1);
                ((DataTable)this.grdDetalle.DataSource).Rows.RemoveAt(this.grdDetalle.Rows.Count - 1);
            }
            //Mostramos el dialog de buscar archivo, si no encontramos el archivo nos retornara una cadena vacia
            if (ofdDialog.ShowDialog() != DialogResult.OK)
                return;
            //Recogemos la ruta del archivo en un variable de tipo string
            try
            {
                string sPath = ofdDialog.FileName;
                // The Jet 4.0 provider with Excel 8.0 reads only the .xls format, which is why
                // ofdDialog filters on *.xls. HDR=YES makes the first sheet row the column names,
                // so the file needs headers oem, precio and cantidad on a sheet named Sheet1.
                OleDbConnection OleDbCon = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";Extended Properties=\"Excel 8.0;HDR=YES;\"");
                OleDbDataAdapter OleDbCmd = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", OleDbCon);
                DataSet DSet = new DataSet();
                OleDbCmd.Fill(DSet);
                DataTable dtExcel = DSet.Tables[0];
                int iContador = 0;
                foreach (DataRow rwExel in dtExcel.Rows)
                {
                    if (Convert.IsDBNull(rwExel["precio"]) || Convert.IsDBNull(rwExel["cantidad"]))
                    {
                        continue;
                    }
                    iContador = 0;
                    // The counter is used as a row index into the grid and into pPedido.Detalle at
                    // once, so this loop relies on dtTable, the grid rows and the detail list
                    // sharing the same order and count. The counter is reset for each spreadsheet
                    // row, so every spreadsheet line is compared against every order line.
                    foreach (DataRow rwPedido in dtTable.Rows)
                    {
                        //si el oem del archvio excel y el de la tabla es el mismo
                        if (Convert.ToString(rwExel["oem"]) == Convert.ToString(rwPedido["oem"]))
                        {
                            //se establece en el grid que se ha recogido el precio del producto
                            this.grdDetalle.Rows[iContador].Cells["precio"].Value = Convert.ToDecimal(rwExel["precio"]);
                            this.grdDetalle.Rows[iContador].Cells["cantidad_p"].Value = Convert.ToInt32(rwExel["cantidad"]);
                            PedidoDetalle pDetalle = (PedidoDetalle)pPedido.Detalle[iContador];
                            pDetalle.ModificarRegistro();
                            pDetalle.Precio = Convert.ToDecimal(rwExel["precio"]);
                            // The imported price always replaces the stored price. The quantity
                            // goes only into the cantidad_p column, and a mismatch is flagged
                            // visually. For example, 10 ordered against 8 pre-invoiced paints the
                            // row red with white text, while Cantidad stays at 10.
                            if (pDetalle.Cantidad != Convert.ToInt32(rwExel["cantidad"]))
                            {
                                this.grdDetalle.Rows[iContador].Appearance.BackColor = System.Drawing.Color.Red;
                                this.grdDetalle.Rows[iContador].Appearance.ForeColor = System.Drawing.Color.White;
                            }
                        }
                        iContador++;
                    }
                }
            }
            catch (PgSqlException exPedido)
            {
                AlertasSistema.Error("En este momento no es posible importar los datos: " + exPedido.Message); 
            }
            catch (OleDbException exExcel)
            {
                AlertasSistema.Error("En este momento no es posible importar los datos: " + exExcel.Message);
            }
        }

        /// <summary>
        /// Evento que se ejecuta cuando se confirma el pedido
        /// </summary>
        /// <param name="sender">Instancia del objeto</param>
        /// <param name="e">Argumentos del evento</param>
        /// <remarks>Como se indica en la interfaz este evento realiza el cambio de estados del pedido dependiendo de lo que se este realizando, por esa
        /// razon la llenada de mas campos a la tabla del pedido</remarks>
        private void cmdConfirmar_Click(object sender, System.EventArgs e)
        {
            //Damos un switch dependiendo del estado del pedido
            switch (pPedido.Estado)
            {
                case "e":
                    if (AlertasSistema.Question("Este procedimiento marcara el pedido como en espera de confirmacion, Desea Continuar?") == DialogResult.Yes)
                    {
                        //si el valor es e, este es el estado inicial, se pone la fecha en la cual se envio el pedido, es decir la fecha actual
                        //y se indica que el pedido se estara esperando confirmacion
                        pPedido.FechaPedido = Tools.Now(pscConnection);
                        pPedido.Estado = "p";
                        this.cmdSalvar_Click(sender, e);
                    }
                    break;
                case "p":
                    //si es p se lleno la cantidad real que se recibira
                    if (AlertasSistema.Question("Este procedimiento marcara el pedido como confirmado por el proveedor \ny el producto pasara a transito, Desea Continuar?") == DialogResult.Yes)
                    {
                        //se pone la fecha en la que el proveedor confirmo el pedido y se indica que el pedido esta en espera de distribucion
                        pPedido.FechaConfirmado = Tools.Now(pscConnection);
                        pPedido.Estado = "c";
                        this.cmdSalvar_Click(sender, e);
                    }
                    break;
                case "c":
                    //si es c el pedido esta en espera de distribucion, no se realiza ninguna operacion
                    break;
                case "i":
                    //si el valor es i no se realiza ninguna operacion
                    break;
            }

        }

        /// <summary>
        /// Evento que se ejecuta cuando se presiona una tecla mientras el control esta enfocado
        /// </summary>
        /// <param name="sender">Instancia del control</param>
        /// <param name="e">Argumentos del evento</param>
        /// <remarks>Este evento realiza la busqueda del pedido al novel de base de datos</remarks>
        private void txtNumeroPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (this.txtCodigoProveedor.Text != "" && this.txtNumeroPedido.Text != "")
                {
                    // Both the supplier code and the order number are required. The order is
                    // looked up by the pair.
                    if (pPedido.RecuperarRegistro(this.txtCodigoProveedor.Text, this.txtNumeroPedido.Text))
                    {
                        //si se obtiene exito en la operacion
                        //se recupera el proveedor para mostrar el nombre en el campo correspondiente.
                        pProveedor.RecuperarRegistro(this.txtCodigoProveedor.Text);
                        this.txtNombreProveedor.Text = pProveedor.NombreEmpresa;
                        this.txtFecha.Value = pPedido.Fecha;
                        this.txtFechaConfirmado.Value = pPedido.FechaConfirmado;
                        this.txtFechaPedido.Value = pPedido.FechaPedido;
                        this.txtFechaRecibido.Value = pPedido.FechaIngresado;
                        this.txtTotal.Value = pPedido.Detalle.Total;
                        this.txtPFecha.Value = pPedido.PFechaIngreso;

                        this.txtNumeroFactura.Text = pPedido.PreFactura;


                        //se habilitan todos los botones ya que no se realiza validaciones en esta funcion
                        this.cmdSalvar.Enabled = true;
                        this.cmdBorrar.Enabled = true;
                        this.cmdConfirmar.Enabled = true;
                        this.cmdImprimir.Enabled = true;
                        //se inhabilitan los controles que determinan los pedidos y el proveedor, ya que este pedido ya ha sido determinado
                        //y se cambiaria a otro pedido
                        this.txtNumeroPedido.Enabled = false;
                        // The keys stay locked until New (F8) re-enables them.
                        this.txtCodigoProveedor.Enabled = false;
                        //se pone el estado en el label adecuado, ya que este es renovado por esta funcion
                        EstablecerEstado(pPedido.Estado);
                        //recoge el detalle de este pedido y lo pone en el datatable, este datatable sera el datasource del grid
                        this.grdDetalle.DataSource = this.dtTable = pPedido.Detalle.GetTable();
                        //Se indica que los datos de pedido estan siendo modificados
                        this.pPedido.ModificarRegistro();
                        //Damos el foco al grid
                        this.grdDetalle.Focus();
                        //Por presentacion se llama ala funciona de agregarFila
                        this.grdDetalle.DisplayLayout.Bands[0].AddNew();
                    }
                    else
                    {
                        //si no obtenemos exito se muestra el error y se limpia ambas cajas para volver a cargar los datos y no tener el estado de reoartura
                        AlertasSistema.Error("El pedido # " + this.txtNumeroPedido.Text + " No existe para el proveedor: " + this.txtCodigoProveedor.Text);
                        this.txtCodigoProveedor.Text = "";
                        this.txtNumeroPedido.Text = "";
                        this.txtCodigoProveedor.Focus();
                    }
                }
                else
                {
                    AlertasSistema.Error("Falta llenar el codigo de proveedor o el numero de pedido.");
                    this.txtNumeroPedido.Focus();
                }
            }
        }

        /// <summary>
        /// Evento que se ejecuta cuando se teclea mientras el control esta enfocado
        /// </summary>
        /// <param name="sender">Instancia del objeto</param>
        /// <param name="e">Argumentos del evento</param>
        /// <remarks>Este evento pone el foco en el siguiente control</remarks>
        private void txtCodigoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                this.txtNumeroPedido.Focus();
            }
        }
        //Teclas de Funcion
        private void frmIngresoPedidos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F11, F8 and F12 act regardless of button state. F4, F9 and F7 respect the
                // Enabled flag of their buttons.
                case Keys.F11://Imprimir
                    this.cmdImprimir_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F4://Confirmar
                    if (this.cmdConfirmar.Enabled)
                    {
                        this.cmdConfirmar_Click(sender, System.EventArgs.Empty);
                    }
                    break;
                case Keys.F9://Salvar
                    if (this.cmdSalvar.Enabled)
                    {
                        this.cmdSalvar_Click(sender, System.EventArgs.Empty);
                    }
                    break;
                case Keys.F8://Nuevo
                    this.cmdNuevo_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F7://Borrar
                    if (this.cmdBorrar.Enabled)
                    {
                        this.cmdBorrar_Click(sender, System.EventArgs.Empty);
                    }
                    break;
                case Keys.F12://Cerrar
                     this.cmdCerrar_Click(sender, System.EventArgs.Empty);
                    break;
                // F10, F5 and F6 are consumed without any action.
                case Keys.F10://Listado
                    break;
                case Keys.F5://Buscar
                    break;
                case Keys.F6://Archivos Adjuntos
                    break;
            }
        }

        /// <summary>
        /// Evento que se ejecuta cuando se necesita llenar la combo de oem
        /// </summary>
        /// <param name="pCodigoProducto">Identificador del codigo de producto</param>
        /// <remarks>Este evento coloca en el datatable de la instancia todos los oems relacionados con el codigo, de esta forma
        /// la combo se llena dinamicamente evitando posibles problemas con la inclusion de los correspondientes oem en la tabla</remarks>
        private void LlenarComboOem(string pCodigoProducto)
        {
            //limpiamos la tabla
            this.dtOem.Clear();
            //preparamos un query para poder obtener el detalle reguerido
            PgSqlCommand pscQuery = new PgSqlCommand("SELECT oem, oem || ', ' || marca FROM oemsecundario WHERE codigoproducto = :codigoproducto;", this.pscConnection);
            pscQuery.Parameters.Add("codigoproducto", PgSqlType.Char).Value = pCodigoProducto;
            //Establecemos la lista, en caso de que no este inicializada
            this.grdDetalle.DisplayLayout.ValueLists["oem"].ValueListItems.Clear();
            //Instanciamos el objeto de pedido como un detalle de pedido en lugar de un objeto pedido
            //con esto instanciamos a producto dentro de objeto pedido detalle
            PedidoDetalle pPedidoDetalle = (PedidoDetalle)pPedido.Detalle[this.grdDetalle.ActiveRow.Index];
            //Establecemos las columnas en la tabla
            DataRow drFila = this.dtOem.NewRow();
            // The first list entry is always the product's own oem, labeled "Primario". Secondary
            // oems from oemsecundario follow, with display text "oem, marca".
            drFila["Oem"] = pPedidoDetalle.Producto.Oem;
            drFila["Marca"] = "Primario";
            //Agregamos la fila a la tabla
            this.dtOem.Rows.Add(drFila);
            try
            {
                //si la conexion esta cerrada, intentamos abrirla
                if (this.pscConnection.State != ConnectionState.Open)
                {
                    this.pscConnection.Open();
                }
                //realizamos la lectura de los datos
                PgSqlDataReader pscDataReader = pscQuery.ExecuteReader();
                while (pscDataReader.Read())
                {
                    drFila = this.dtOem.NewRow();
                    drFila["Oem"] = pscDataReader.GetString(0);
                    drFila["Marca"] = pscDataReader.GetString(1);
                    this.dtOem.Rows.Add(drFila);
                }
                //mostramos la tabla
                this.grdDetalle.DisplayLayout.ValueLists["oem"].DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
                //cerramos la lectura
                pscDataReader.Close();
            }
            catch (PgSqlException)
            {
                //de lo contrario supimos la excepcion ya que la conexion es cerrada por la aplicacion cuando esta no tiene
                //usos, y es abierta cuando se ocupa
            }
        }

        /// <summary>
        /// Evento que se ejecuta cuando se necesita llenar la combo de producto
        /// </summary>
        /// <param name="pOem">Identificador del oem de producto</param>
        /// <remarks>Este evento coloca en el datatable de la instancia todos los productos relacionados con el oem, de esta forma
        /// la combo se llena dinamicamente evitando posibles problemas con la inclusion de los correspondientes productos en la tabla</remarks>
        private void LlenarComboProducto(string pOem)
        {
            //llevamos el control de la cantidad de registros, utilizado para saber que colocar en el grid
            int iContador = 0;
            //llevamos el control del codigo de producto en caso de que solo se tenga un producto
            string sCodigoProducto = "";
            //preparamos un query para poder obtener el detalle reguerido
            PgSqlCommand pscQuery = new PgSqlCommand("SELECT codigoproducto FROM oemsecundario WHERE oem = :oem;", this.pscConnection);
            pscQuery.Parameters.Add("oem", PgSqlType.Char).Value = pOem;
            //Establecemos la lista, en caso de que no este inicializada
            this.grdDetalle.DisplayLayout.ValueLists["producto"].ValueListItems.Clear();
            try
            {
                //realizamos la consulta a la base de datos para obtener el oem primario del codigo de producto
                //ya que este producto podria no estar en la tabla oemsecundario
                PgSqlCommand pscQuery2 = new PgSqlCommand("SELECT codigoproducto FROM producto WHERE oem = :oem; ", this.pscConnection);
                //si la conexion esta cerrada, intentamos abrirla
                if (this.pscConnection.State != ConnectionState.Open)
                {
                    this.pscConnection.Open();
                }
                //establecemos el parametro
                pscQuery2.Parameters.Add("oem", PgSqlType.VarChar).Value = pOem;
                //Realizamos la lectura de los datos
                PgSqlDataReader pscDataReader = pscQuery2.ExecuteReader();
                while (pscDataReader.Read())
                {
                    //colocamos el valor en la lista
                    this.grdDetalle.DisplayLayout.ValueLists["producto"].ValueListItems.Add(pscDataReader.GetString(0));
                    //si el contador esta en 0, este es el unico registro que se tendra de la consulta
                    if (iContador == 0)
                    {
                        //asiganmos el valor al control
                        sCodigoProducto = pscDataReader.GetString(0);
                    }
                    //incrementamos el contador
                    iContador++;
                }
                //cerramos la lectura
                pscDataReader.Close();
                //ejecutamos la primera consulta para obtener todos los productos que comparten el oem
                pscDataReader = pscQuery.ExecuteReader();
                while (pscDataReader.Read())
                {
                    //mientras se lee la consulta, se imprime el codigo de producto a la lista
                    this.grdDetalle.DisplayLayout.ValueLists["producto"].ValueListItems.Add(pscDataReader.GetString(0));
                    sCodigoProducto = pscDataReader.GetString(0);
                    //incrementamos el contador
                    iContador++;
                }
                //indicamos que el valor de lista solo mostrara el valor
                this.grdDetalle.DisplayLayout.ValueLists["producto"].DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DataValue;
                //cerramos la lectura
                pscDataReader.Close();
                //si el contador esta en 1, colocamos el codigo de producto en la tabla
                if (iContador == 1)
                {
                    this.grdDetalle.ActiveRow.Cells["codigoproducto"].Value = sCodigoProducto;
                }
            }
            catch (PgSqlException)
            {
                //de lo contrario supimos la excepcion ya que la conexion es cerrada por la aplicacion cuando esta no tiene
                //usos, y es abierta cuando se ocupa
            }
        }

        /// <summary>
        /// Evento que se ejecuta cuando se establece el estado de la operacion
        /// </summary>
        /// <param name="estado">Estado de la operacion</param>
        /// <remarks>Este evento modifica la interfaz para mostrar lo deseado dependiendo del estado</remarks>
        private void EstablecerEstado(string estado)
        {
            switch (estado)
            {
                case "e":
                    this.lblEstado.Text = "CREANDO PEDIDO";
                    this.cmdConfirmar.Text = "Conf. Pedido (F4)";
                    this.cmdConfirmar.Visible = true;
                    this.cmdImportar.Visible = false;
                    this.txtTotal.Visible = false;
                    this.lblTotal.Visible = false;
                    
                    break;
                case "p":
                    this.lblEstado.Text = "PEDIDO AL PROVEEDOR";
                    this.cmdConfirmar.Text = "Conf. Prov. (F4)";
                    this.cmdConfirmar.Visible = true;
                    this.txtTotal.Visible = true;
                    this.lblTotal.Visible = true;
                    // Import is offered only while waiting for the supplier confirmation, which is
                    // when the pre-invoice arrives.
                    this.cmdImportar.Visible = true;
                    this.lblCotiz.Visible = true;
                    this.txtNumeroFactura.Visible = true;
                    this.lblFecha.Visible = true;
                    this.txtPFecha.Visible = true;
                    break;
                case "c":
                    this.lblEstado.Text = "CONFIRMADO POR EL PROVEEDOR";
                    this.cmdConfirmar.Visible = false;
                    this.txtTotal.Visible = true;
                    this.lblTotal.Visible = true;
                    this.cmdImportar.Visible = false;
                    this.lblCotiz.Visible = true;
                    this.txtNumeroFactura.Visible = true;
                    this.lblFecha.Visible = true;
                    this.txtPFecha.Visible = true;
                    break;
                case "i":
                    this.lblEstado.Text = "INGRESADO A INVENTARIO";
                    this.cmdConfirmar.Visible = false;
                    this.txtTotal.Visible = true;
                    this.lblTotal.Visible = true;
                    this.cmdImportar.Visible = false;
                    // A received order ("i") is read-only, so Save is turned off.
                    this.cmdSalvar.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        

        private void ddOem_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The oem drop-down hides its column headers, so only the values are shown.
            e.Layout.Bands[0].ColHeadersVisible = false;
        }

        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            // The report takes the keys from the text boxes, so it prints the stored order as last
            // saved, not any unsaved edits.
            using (frmRptPedido pReporte = new frmRptPedido(this.pscConnection, this.txtNumeroPedido.Text, this.txtCodigoProveedor.Text))
            {
                pReporte.ShowDialog();
            }
        }

        private void txtNumeroFactura_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtPFecha.Focus();
            }
        }

        private void txtNumeroFactura_Enter(object sender, System.EventArgs e)
        {
            this.txtNumeroFactura.SelectAll();
        }

        private void txtPFecha_Enter(object sender, System.EventArgs e)
        {
            this.txtPFecha.SelectAll();
        }
	}
}
