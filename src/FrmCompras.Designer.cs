using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Devart.Data.PostgreSql;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Galnelin.Core;
using Infragistics.Win.Misc;

namespace Galnelin.Bodega {
    public class frmCompras : System.Windows.Forms.Form
    {
        private UltraLabel ultraLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel13;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private UltraLabel ultraLabel15;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox6;
        private UltraLabel ultraLabel16;
        private System.Windows.Forms.GroupBox groupBox7;
        private UltraLabel ultraLabel22;
        private UltraLabel ultraLabel21;
        private UltraLabel ultraLabel19;
        private UltraTextEditor txtUltimoProveedor;
        private UltraTextEditor txtMarca;
        private UltraTextEditor txtMoneda;
        private UltraCurrencyEditor txtCosto;
        private UltraNumericEditor txtMinimo;
        private UltraNumericEditor txtMaximo;
        private UltraGrid grdOem;
        private UltraTextEditor txtOem;
        private UltraTextEditor txtDescripcion;
        private UltraButton cmdNuevo;
        private UltraButton cmdCerrar;
        private UltraButton cmdBuscar;
        private UltraGrid grdInventario;
        private UltraGrid grdTransito;
        private UltraGrid grdFaltantes;
        private UltraGrid grdPromedios;
        private UltraGrid grdProveedores;
        private UltraCombo cbxOem;
        private UltraNumericEditor txtCantidad;
        private UltraCombo cbxPedido;
        private UltraButton cmdPedido;
        private UltraNumericEditor txtVPMeses;
        private UltraGrid grdVentasPerdidas;
        private UltraCombo cbxProducto;
        private UltraNumericEditor txtPromedioMeses;
        private System.ComponentModel.IContainer components;

        private Devart.Data.PostgreSql.PgSqlConnection pscConnection = null;
        private ConnectionPool cpPool;
        private Producto pProducto;
        private OemProductoCollection opcOem;
        private Sucursal soSucursal;
        private System.Data.DataSet dsVentasPerdidas;
        private System.Data.DataSet dsProveedores;
        private System.Data.DataSet dsProveedores_C;
        private System.Data.DataSet dsListaPrecios;
        private System.Data.DataSet dsTransito;
        private System.Data.DataSet dsInventario;
        private UltraGrid grdListaPrecios;
        private UltraTextEditor txtCodigoProducto;
        private ImageList ilImages;
        private UltraCombo cbxProveedor;
        private UltraLabel ultraLabel20;
        private UltraDateTimeEditor txtFechaUltimaCompra;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel3;
        private UltraNumericEditor txtFaltanteComprar;
        private bool bRecuperado;
        private bool usandoPool;
        private frmPedidosProceso fPedidosProceso;

        public frmCompras(string pConnectionString, string sSucursal)
        {
            InitializeComponent();

            #region Sucursales
                cpPool = ConnectionPool.InstanceOf(pConnectionString);
                pscConnection = cpPool.Open();
                usandoPool = true;
            #endregion
            pProducto = new Producto(pscConnection);
            opcOem = new OemProductoCollection(pscConnection);
            soSucursal = new Sucursal(pscConnection);
            soSucursal.RecuperarRegistro(sSucursal);
            PgSqlCommand comando = new PgSqlCommand("SELECT * FROM compras_prepare();", pscConnection);
            PgSqlDataReader dr = comando.ExecuteReader();
            dr.Close();
            #region Completar listas
                CargarProveedores();
            #endregion
            #region Iniciando formulario de pedidos
                fPedidosProceso = new frmPedidosProceso(pscConnection);
            #endregion
        }

        public frmCompras(Devart.Data.PostgreSql.PgSqlConnection pConnection, string sSucursal)
        {
            InitializeComponent();

            #region Sucursales
                pscConnection = pConnection;
                usandoPool = false;
            #endregion
            pProducto = new Producto(pscConnection);
            opcOem = new OemProductoCollection(pscConnection);
            soSucursal = new Sucursal(pscConnection);
            soSucursal.RecuperarRegistro(sSucursal);
            PgSqlCommand comando = new PgSqlCommand("SELECT * FROM compras_prepare();", pscConnection);
            PgSqlDataReader dr = comando.ExecuteReader();
            dr.Close();
            #region Completar listas
                CargarProveedores();
            #endregion
            #region Iniciando formulario de pedidos
                fPedidosProceso = new frmPedidosProceso(pscConnection);
            #endregion
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (usandoPool) {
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCompras));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFaltanteComprar = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFechaUltimaCompra = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.txtUltimoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMarca = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMoneda = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCosto = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMinimo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMaximo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.grdOem = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbxProducto = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.grdFaltantes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdPromedios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdInventario = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdTransito = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPromedioMeses = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grdListaPrecios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdProveedores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtVPMeses = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.grdVentasPerdidas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbxProveedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxOem = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxPedido = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdPedido = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaltanteComprar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaUltimaCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxProducto)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFaltantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPromedios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransito)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromedioMeses)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProveedores)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVPMeses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasPerdidas)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(4, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(96, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Código Articulo:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtFaltanteComprar);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.txtFechaUltimaCompra);
            this.groupBox1.Controls.Add(this.cmdBuscar);
            this.groupBox1.Controls.Add(this.txtUltimoProveedor);
            this.groupBox1.Controls.Add(this.ultraLabel13);
            this.groupBox1.Controls.Add(this.ultraLabel12);
            this.groupBox1.Controls.Add(this.txtMarca);
            this.groupBox1.Controls.Add(this.ultraLabel11);
            this.groupBox1.Controls.Add(this.txtMoneda);
            this.groupBox1.Controls.Add(this.ultraLabel10);
            this.groupBox1.Controls.Add(this.txtCosto);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.txtMinimo);
            this.groupBox1.Controls.Add(this.txtMaximo);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.grdOem);
            this.groupBox1.Controls.Add(this.txtOem);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.txtDescripcion);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.cmdNuevo);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.txtCodigoProducto);
            this.groupBox1.Controls.Add(this.cbxProducto);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(996, 208);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Articulo";
            // 
            // txtFaltanteComprar
            // 
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Left;
            this.txtFaltanteComprar.Appearance = appearance1;
            this.txtFaltanteComprar.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFaltanteComprar.Enabled = false;
            this.txtFaltanteComprar.FormatString = "#,##0";
            this.txtFaltanteComprar.Location = new System.Drawing.Point(856, 140);
            this.txtFaltanteComprar.Name = "txtFaltanteComprar";
            this.txtFaltanteComprar.ReadOnly = true;
            this.txtFaltanteComprar.Size = new System.Drawing.Size(120, 23);
            this.txtFaltanteComprar.TabIndex = 48;
            this.txtFaltanteComprar.TabStop = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(792, 137);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(64, 28);
            this.ultraLabel3.TabIndex = 47;
            this.ultraLabel3.Text = "Faltante de Comprar:";
            // 
            // txtFechaUltimaCompra
            // 
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFechaUltimaCompra.Appearance = appearance2;
            this.txtFechaUltimaCompra.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFechaUltimaCompra.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.txtFechaUltimaCompra.Enabled = false;
            this.txtFechaUltimaCompra.FormatString = "dd/MM/yyyy";
            this.txtFechaUltimaCompra.Location = new System.Drawing.Point(436, 176);
            this.txtFechaUltimaCompra.Name = "txtFechaUltimaCompra";
            this.txtFechaUltimaCompra.ReadOnly = true;
            this.txtFechaUltimaCompra.Size = new System.Drawing.Size(112, 23);
            this.txtFechaUltimaCompra.TabIndex = 46;
            // 
            // cmdBuscar
            // 
            appearance3.Image = 4;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBuscar.Appearance = appearance3;
            this.cmdBuscar.ImageList = this.ilImages;
            this.cmdBuscar.Location = new System.Drawing.Point(308, 20);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(96, 40);
            this.cmdBuscar.TabIndex = 2;
            this.cmdBuscar.Text = "Buscar (F4)";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtUltimoProveedor
            // 
            appearance4.FontData.SizeInPoints = 9F;
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtUltimoProveedor.Appearance = appearance4;
            this.txtUltimoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtUltimoProveedor.Enabled = false;
            this.txtUltimoProveedor.Location = new System.Drawing.Point(684, 176);
            this.txtUltimoProveedor.Name = "txtUltimoProveedor";
            this.txtUltimoProveedor.ReadOnly = true;
            this.txtUltimoProveedor.Size = new System.Drawing.Size(296, 23);
            this.txtUltimoProveedor.TabIndex = 42;
            this.txtUltimoProveedor.TabStop = false;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(584, 179);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(104, 16);
            this.ultraLabel13.TabIndex = 41;
            this.ultraLabel13.Text = "Ultimo Proveedor:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(360, 173);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(76, 28);
            this.ultraLabel12.TabIndex = 39;
            this.ultraLabel12.Text = "Fecha Ultima Compra:";
            // 
            // txtMarca
            // 
            appearance5.FontData.SizeInPoints = 9F;
            appearance5.ForeColor = System.Drawing.Color.Black;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtMarca.Appearance = appearance5;
            this.txtMarca.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtMarca.Enabled = false;
            this.txtMarca.Location = new System.Drawing.Point(404, 108);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.ReadOnly = true;
            this.txtMarca.Size = new System.Drawing.Size(380, 23);
            this.txtMarca.TabIndex = 37;
            this.txtMarca.TabStop = false;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(360, 111);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(44, 16);
            this.ultraLabel11.TabIndex = 36;
            this.ultraLabel11.Text = "Marca:";
            // 
            // txtMoneda
            // 
            appearance6.FontData.SizeInPoints = 9F;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Left;
            this.txtMoneda.Appearance = appearance6;
            this.txtMoneda.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtMoneda.Enabled = false;
            this.txtMoneda.Location = new System.Drawing.Point(848, 108);
            this.txtMoneda.Name = "txtMoneda";
            this.txtMoneda.ReadOnly = true;
            this.txtMoneda.Size = new System.Drawing.Size(132, 23);
            this.txtMoneda.TabIndex = 35;
            this.txtMoneda.TabStop = false;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(796, 111);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(72, 16);
            this.ultraLabel10.TabIndex = 34;
            this.ultraLabel10.Text = "Moneda:";
            // 
            // txtCosto
            // 
            appearance7.FontData.SizeInPoints = 9F;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextHAlign = Infragistics.Win.HAlign.Left;
            this.txtCosto.Appearance = appearance7;
            this.txtCosto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCosto.Enabled = false;
            this.txtCosto.FormatString = "#,##0.00";
            this.txtCosto.Location = new System.Drawing.Point(836, 76);
            this.txtCosto.Name = "txtCosto";
            this.txtCosto.ReadOnly = true;
            this.txtCosto.Size = new System.Drawing.Size(144, 23);
            this.txtCosto.TabIndex = 32;
            this.txtCosto.TabStop = false;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(796, 80);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(40, 16);
            this.ultraLabel8.TabIndex = 30;
            this.ultraLabel8.Text = "Costo:";
            // 
            // txtMinimo
            // 
            appearance8.FontData.SizeInPoints = 9F;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Left;
            this.txtMinimo.Appearance = appearance8;
            this.txtMinimo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtMinimo.Enabled = false;
            this.txtMinimo.FormatString = "#,##0";
            this.txtMinimo.Location = new System.Drawing.Point(412, 140);
            this.txtMinimo.Name = "txtMinimo";
            this.txtMinimo.ReadOnly = true;
            this.txtMinimo.Size = new System.Drawing.Size(136, 23);
            this.txtMinimo.TabIndex = 29;
            this.txtMinimo.TabStop = false;
            // 
            // txtMaximo
            // 
            appearance9.FontData.SizeInPoints = 9F;
            appearance9.ForeColor = System.Drawing.Color.Black;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextHAlign = Infragistics.Win.HAlign.Left;
            this.txtMaximo.Appearance = appearance9;
            this.txtMaximo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtMaximo.Enabled = false;
            this.txtMaximo.FormatString = "#,##0";
            this.txtMaximo.Location = new System.Drawing.Point(608, 140);
            this.txtMaximo.Name = "txtMaximo";
            this.txtMaximo.ReadOnly = true;
            this.txtMaximo.Size = new System.Drawing.Size(176, 23);
            this.txtMaximo.TabIndex = 28;
            this.txtMaximo.TabStop = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(556, 143);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(56, 16);
            this.ultraLabel6.TabIndex = 27;
            this.ultraLabel6.Text = "Maximo:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(360, 143);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel5.TabIndex = 26;
            this.ultraLabel5.Text = "Minimo:";
            // 
            // grdOem
            // 
            this.grdOem.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grdOem.FlatMode = true;
            this.grdOem.Location = new System.Drawing.Point(12, 72);
            this.grdOem.Name = "grdOem";
            this.grdOem.Size = new System.Drawing.Size(340, 128);
            this.grdOem.TabIndex = 9;
            this.grdOem.TabStop = false;
            this.grdOem.Text = "OEM Secundarios";
            this.grdOem.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdOem_InitializeLayout);
            // 
            // txtOem
            // 
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtOem.Appearance = appearance10;
            this.txtOem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtOem.Location = new System.Drawing.Point(104, 44);
            this.txtOem.Name = "txtOem";
            this.txtOem.Size = new System.Drawing.Size(192, 22);
            this.txtOem.TabIndex = 0;
            this.txtOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOem_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(4, 48);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 16);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "OEM Primario:";
            // 
            // txtDescripcion
            // 
            appearance11.FontData.SizeInPoints = 9F;
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtDescripcion.Appearance = appearance11;
            this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtDescripcion.Enabled = false;
            this.txtDescripcion.Location = new System.Drawing.Point(428, 76);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(356, 23);
            this.txtDescripcion.TabIndex = 3;
            this.txtDescripcion.TabStop = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(360, 72);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(72, 28);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Descripción Articulo:";
            // 
            // cmdNuevo
            // 
            appearance12.Image = 1;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance12;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(404, 20);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(96, 40);
            this.cmdNuevo.TabIndex = 10;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdCerrar
            // 
            appearance13.Image = 0;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance13;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(500, 20);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(96, 40);
            this.cmdCerrar.TabIndex = 11;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // txtCodigoProducto
            // 
            appearance14.ForeColor = System.Drawing.Color.Black;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtCodigoProducto.Appearance = appearance14;
            this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigoProducto.Location = new System.Drawing.Point(104, 20);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(192, 22);
            this.txtCodigoProducto.TabIndex = 1;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // cbxProducto
            // 
            this.cbxProducto.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxProducto.DisplayMember = "";
            this.cbxProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxProducto.Location = new System.Drawing.Point(104, 20);
            this.cbxProducto.Name = "cbxProducto";
            this.cbxProducto.Size = new System.Drawing.Size(192, 22);
            this.cbxProducto.TabIndex = 45;
            this.cbxProducto.ValueMember = "";
            this.cbxProducto.Visible = false;
            this.cbxProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxProducto_KeyDown);
            this.cbxProducto.ValueChanged += new System.EventHandler(this.cbxProducto_ValueChanged);
            this.cbxProducto.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxProducto_InitializeLayout);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.grdFaltantes);
            this.groupBox4.Controls.Add(this.grdPromedios);
            this.groupBox4.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(788, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 20);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Faltantes Enviar";
            this.groupBox4.Visible = false;
            // 
            // grdFaltantes
            // 
            this.grdFaltantes.Location = new System.Drawing.Point(4, 160);
            this.grdFaltantes.Name = "grdFaltantes";
            this.grdFaltantes.Size = new System.Drawing.Size(216, 120);
            this.grdFaltantes.TabIndex = 0;
            this.grdFaltantes.TabStop = false;
            this.grdFaltantes.Text = "Faltantes Enviar";
            this.grdFaltantes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdFaltantes_InitializeLayout);
            // 
            // grdPromedios
            // 
            this.grdPromedios.Location = new System.Drawing.Point(12, 16);
            this.grdPromedios.Name = "grdPromedios";
            this.grdPromedios.Size = new System.Drawing.Size(120, 196);
            this.grdPromedios.TabIndex = 0;
            this.grdPromedios.TabStop = false;
            this.grdPromedios.Text = "Promedios de Venta";
            this.grdPromedios.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdPromedios_InitializeLayout);
            // 
            // grdInventario
            // 
            this.grdInventario.Location = new System.Drawing.Point(8, 36);
            this.grdInventario.Name = "grdInventario";
            this.grdInventario.Size = new System.Drawing.Size(408, 192);
            this.grdInventario.TabIndex = 6;
            this.grdInventario.TabStop = false;
            this.grdInventario.Text = "Detalle Inventario";
            this.grdInventario.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdInventario_InitializeLayout);
            // 
            // grdTransito
            // 
            this.grdTransito.Location = new System.Drawing.Point(420, 36);
            this.grdTransito.Name = "grdTransito";
            this.grdTransito.Size = new System.Drawing.Size(256, 192);
            this.grdTransito.TabIndex = 16;
            this.grdTransito.TabStop = false;
            this.grdTransito.Text = "Detalle Inventario en Transito";
            this.grdTransito.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdTransito_InitializeLayout);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ultraLabel9);
            this.groupBox2.Controls.Add(this.grdInventario);
            this.groupBox2.Controls.Add(this.grdTransito);
            this.groupBox2.Controls.Add(this.ultraLabel15);
            this.groupBox2.Controls.Add(this.txtPromedioMeses);
            this.groupBox2.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(4, 216);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(684, 232);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Inventarios";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(216, 16);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel9.TabIndex = 17;
            this.ultraLabel9.Text = "Promedio:";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(368, 16);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel15.TabIndex = 7;
            this.ultraLabel15.Text = "Meses";
            // 
            // txtPromedioMeses
            // 
            this.txtPromedioMeses.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtPromedioMeses.FormatString = "#,##0";
            this.txtPromedioMeses.Location = new System.Drawing.Point(280, 12);
            this.txtPromedioMeses.MaxValue = 99;
            this.txtPromedioMeses.MinValue = 0;
            this.txtPromedioMeses.Name = "txtPromedioMeses";
            this.txtPromedioMeses.Size = new System.Drawing.Size(80, 22);
            this.txtPromedioMeses.TabIndex = 6;
            this.txtPromedioMeses.Value = 3;
            this.txtPromedioMeses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPromedioMeses_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grdListaPrecios);
            this.groupBox3.Controls.Add(this.grdProveedores);
            this.groupBox3.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(8, 452);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(988, 204);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Proveedores";
            // 
            // grdListaPrecios
            // 
            this.grdListaPrecios.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdListaPrecios.DisplayLayout.GroupByBox.Prompt = "Hale una columna aqui.";
            this.grdListaPrecios.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
            this.grdListaPrecios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdListaPrecios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdListaPrecios.DisplayLayout.Override.NullText = "";
            this.grdListaPrecios.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdListaPrecios.Location = new System.Drawing.Point(632, 16);
            this.grdListaPrecios.Name = "grdListaPrecios";
            this.grdListaPrecios.Size = new System.Drawing.Size(348, 184);
            this.grdListaPrecios.TabIndex = 3;
            this.grdListaPrecios.TabStop = false;
            this.grdListaPrecios.Text = "Lista de Precios";
            this.grdListaPrecios.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.grdListaPrecios.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdListaPrecios_InitializeLayout);
            // 
            // grdProveedores
            // 
            this.grdProveedores.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdProveedores.DisplayLayout.GroupByBox.Prompt = "Hale una columna aqui.";
            this.grdProveedores.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
            this.grdProveedores.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdProveedores.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdProveedores.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            this.grdProveedores.DisplayLayout.Override.GroupByRowPadding = 1;
            this.grdProveedores.DisplayLayout.Override.NullText = "";
            this.grdProveedores.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.grdProveedores.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdProveedores.Location = new System.Drawing.Point(4, 16);
            this.grdProveedores.Name = "grdProveedores";
            this.grdProveedores.Size = new System.Drawing.Size(620, 184);
            this.grdProveedores.TabIndex = 19;
            this.grdProveedores.TabStop = false;
            this.grdProveedores.Text = "Proveedores";
            this.grdProveedores.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdProveedores_InitializeLayout);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ultraLabel16);
            this.groupBox6.Controls.Add(this.txtVPMeses);
            this.groupBox6.Controls.Add(this.grdVentasPerdidas);
            this.groupBox6.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(692, 216);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(304, 232);
            this.groupBox6.TabIndex = 24;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Ventas Perdidas";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(244, 20);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel16.TabIndex = 11;
            this.ultraLabel16.Text = "Meses";
            // 
            // txtVPMeses
            // 
            this.txtVPMeses.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtVPMeses.FormatString = "#,##0";
            this.txtVPMeses.Location = new System.Drawing.Point(164, 16);
            this.txtVPMeses.MaxValue = 99;
            this.txtVPMeses.MinValue = 0;
            this.txtVPMeses.Name = "txtVPMeses";
            this.txtVPMeses.Size = new System.Drawing.Size(72, 22);
            this.txtVPMeses.TabIndex = 10;
            this.txtVPMeses.Value = 3;
            this.txtVPMeses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVPMeses_KeyDown);
            // 
            // grdVentasPerdidas
            // 
            this.grdVentasPerdidas.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdVentasPerdidas.DisplayLayout.GroupByBox.Prompt = "Hale una columna aqui.";
            this.grdVentasPerdidas.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
            this.grdVentasPerdidas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdVentasPerdidas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdVentasPerdidas.DisplayLayout.Override.NullText = "";
            this.grdVentasPerdidas.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdVentasPerdidas.Location = new System.Drawing.Point(4, 40);
            this.grdVentasPerdidas.Name = "grdVentasPerdidas";
            this.grdVentasPerdidas.Size = new System.Drawing.Size(292, 188);
            this.grdVentasPerdidas.TabIndex = 0;
            this.grdVentasPerdidas.TabStop = false;
            this.grdVentasPerdidas.Text = "Ventas Perdidas";
            this.grdVentasPerdidas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdVentasPerdidas_InitializeLayout);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbxProveedor);
            this.groupBox7.Controls.Add(this.ultraLabel20);
            this.groupBox7.Controls.Add(this.ultraLabel22);
            this.groupBox7.Controls.Add(this.cbxOem);
            this.groupBox7.Controls.Add(this.txtCantidad);
            this.groupBox7.Controls.Add(this.ultraLabel21);
            this.groupBox7.Controls.Add(this.cbxPedido);
            this.groupBox7.Controls.Add(this.ultraLabel19);
            this.groupBox7.Controls.Add(this.cmdPedido);
            this.groupBox7.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(4, 656);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(992, 48);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Realizar Pedido";
            // 
            // cbxProveedor
            // 
            this.cbxProveedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxProveedor.DisplayMember = "";
            this.cbxProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxProveedor.Location = new System.Drawing.Point(72, 20);
            this.cbxProveedor.Name = "cbxProveedor";
            this.cbxProveedor.Size = new System.Drawing.Size(184, 22);
            this.cbxProveedor.TabIndex = 0;
            this.cbxProveedor.ValueMember = "";
            this.cbxProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxProveedor_KeyDown);
            this.cbxProveedor.ValueChanged += new System.EventHandler(this.cbxProveedor_ValueChanged);
            this.cbxProveedor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxProveedor_InitializeLayout);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(64, 16);
            this.ultraLabel20.TabIndex = 60;
            this.ultraLabel20.Text = "Proveedor:";
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(464, 24);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(36, 16);
            this.ultraLabel22.TabIndex = 56;
            this.ultraLabel22.Text = "OEM:";
            // 
            // cbxOem
            // 
            this.cbxOem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxOem.DisplayMember = "";
            this.cbxOem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxOem.Location = new System.Drawing.Point(504, 20);
            this.cbxOem.Name = "cbxOem";
            this.cbxOem.Size = new System.Drawing.Size(140, 22);
            this.cbxOem.TabIndex = 2;
            this.cbxOem.ValueMember = "";
            this.cbxOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxOem_KeyDown);
            this.cbxOem.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxOem_InitializeLayout);
            // 
            // txtCantidad
            // 
            this.txtCantidad.AlwaysInEditMode = true;
            this.txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCantidad.FormatString = "#,##0";
            this.txtCantidad.Location = new System.Drawing.Point(720, 20);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(100, 22);
            this.txtCantidad.TabIndex = 3;
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
            this.txtCantidad.Enter += new System.EventHandler(this.txtCantidad_Enter);
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(652, 24);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(64, 16);
            this.ultraLabel21.TabIndex = 53;
            this.ultraLabel21.Text = "Cantidad:";
            // 
            // cbxPedido
            // 
            this.cbxPedido.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbxPedido.DisplayMember = "";
            this.cbxPedido.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cbxPedido.Location = new System.Drawing.Point(344, 20);
            this.cbxPedido.Name = "cbxPedido";
            this.cbxPedido.Size = new System.Drawing.Size(108, 22);
            this.cbxPedido.TabIndex = 1;
            this.cbxPedido.ValueMember = "";
            this.cbxPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPedido_KeyDown);
            this.cbxPedido.ValueChanged += new System.EventHandler(this.cbxPedido_ValueChanged);
            this.cbxPedido.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxPedido_InitializeLayout);
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(268, 24);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel19.TabIndex = 50;
            this.ultraLabel19.Text = "No. Pedido:";
            // 
            // cmdPedido
            // 
            appearance15.Image = 6;
            this.cmdPedido.Appearance = appearance15;
            this.cmdPedido.ImageList = this.ilImages;
            this.cmdPedido.Location = new System.Drawing.Point(864, 16);
            this.cmdPedido.Name = "cmdPedido";
            this.cmdPedido.Size = new System.Drawing.Size(120, 28);
            this.cmdPedido.TabIndex = 4;
            this.cmdPedido.Text = "Realizar Pedido";
            this.cmdPedido.Click += new System.EventHandler(this.cmdPedido_Click);
            // 
            // frmCompras
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1000, 714);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox7);
            this.KeyPreview = true;
            this.Name = "frmCompras";
            this.Text = "Compras";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCompras_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFaltanteComprar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaUltimaCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxProducto)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFaltantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPromedios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransito)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPromedioMeses)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListaPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProveedores)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVPMeses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasPerdidas)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPedido)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        
        public void CargarProveedores()
        {
            string strSql = "SELECT codigoproveedor, nombre FROM proveedores ORDER BY codigoproveedor;";
            System.Data.DataSet ds = new System.Data.DataSet();
            PgSqlDataAdapter da = new PgSqlDataAdapter(strSql, pscConnection);
            
            da.Fill(ds);

            cbxProveedor.DataSource = ds.Tables[0];
            cbxProveedor.DisplayMember = "codigoproveedor";
            cbxProveedor.ValueMember = "codigoproveedor";
        }
        private void cmdBuscar_Click(object sender, System.EventArgs e)
        {
            if (txtCodigoProducto.Text != "" || txtOem.Text != "")
            {
                #region Recuperar datos basicos del articulo
                    if (txtCodigoProducto.Text == "" || !pProducto.RecuperarRegistro(txtCodigoProducto.Text))
                    {
                        if (txtOem.Text == "" || !this.RecuperarPorOem())
                        {
                            if (txtOem.Text != "" && cbxProducto.Visible)
                                return;
                            AlertasSistema.Error("El producto buscado no ha sido encontrado.\n" + pProducto.Message);
                            frmBusquedaOem fbusqueda;
                            if (txtOem.Text != "")
                                fbusqueda = new frmBusquedaOem(pscConnection, txtOem.Text);
                            else
                                fbusqueda = new frmBusquedaOem(pscConnection);
                            fbusqueda.ShowDialog();
                            txtOem.Text = fbusqueda.Oem;
                            return;
                        }
                        pProducto.RecuperarRegistro(txtCodigoProducto.Text);
                    }
                    txtDescripcion.Text = pProducto.Descripcion;
                    txtOem.Text = pProducto.Oem;
                    txtMarca.Text = pProducto.Marca;
                    txtMinimo.Value = pProducto.Minimo;
                    txtMaximo.Value = pProducto.Maximo;
                    txtCosto.Value = pProducto.Costo;

                    string cmdtext = "SELECT cantidad FROM faltantescomprar WHERE oem = :oem;";
                    PgSqlCommand cmd = new PgSqlCommand(cmdtext, pscConnection);
                    cmd.Parameters.Add("oem", PgSqlType.Char).Value = txtOem.Text;
                    txtFaltanteComprar.Value = cmd.ExecuteScalar();
                #endregion
                #region Recuperar datos de OEM primario y secundarios
                    opcOem.RecuperarRegistros(txtCodigoProducto.Text);

                    grdOem.DataSource = opcOem.GetTable();
                    cbxOem.DataSource = opcOem.GetTable();
                    cbxOem.DisplayMember = "oem";
                    cbxOem.ValueMember = "oem";
                #endregion
                #region Cargar lista de inventarios
                    CargarInventario();
                #endregion
                #region Recuperar inventarios en transito
                    dsTransito = new System.Data.DataSet();
                    cmdtext = "SELECT p.numeropedido, p.codigoproveedor, pd.cantidad FROM pedidosdetalle pd, pedidos p WHERE p.numeropedido = pd.numeropedido AND p.codigoproveedor = pd.codigoproveedor AND (pd.codigoproducto = :codigoproducto OR pd.oem = :oem) AND p.estado = 'c'";

                    cmd = new PgSqlCommand(cmdtext, pscConnection);
                    cmd.Parameters.Add("codigoproducto", PgSqlType.Char).Value = txtCodigoProducto.Text;
                    cmd.Parameters.Add("oem", PgSqlType.VarChar).Value = txtOem.Text;

                    PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);

                    da.Fill(dsTransito);

                    grdTransito.DataSource = dsTransito.Tables[0];
                #endregion
                #region Recuperar las ventas perdidas
                    CargarPerdidas();
                #endregion
                #region Recuperar los proveedores que han suministrado este articulo
                    dsProveedores = new System.Data.DataSet();
                    dsProveedores_C = new System.Data.DataSet();
                    cmdtext = "SELECT * FROM compras_proveedores_ultima_compra(:codigoproducto);";
                    cmd = new PgSqlCommand(cmdtext, pscConnection);
                    cmd.Parameters.Add("codigoproducto", PgSqlType.Char).Value = txtCodigoProducto.Text;

                    da = new PgSqlDataAdapter(cmd);

                    da.Fill(dsProveedores);
                    dsProveedores.Tables[0].TableName = "tBase";
                    if (!bRecuperado) {
                        cmdtext = "SELECT * FROM f_proveedores_pedidos(:codigoproducto);";
                    } else 
                        cmdtext = "SELECT * FROM f_proveedores_pedidos1(:codigoproducto);";
                    cmd = new PgSqlCommand(cmdtext, pscConnection);
                    cmd.Parameters.Add("codigoproducto", PgSqlType.Char).Value = txtCodigoProducto.Text;
                    da = new PgSqlDataAdapter(cmd);
                    da.Fill(dsProveedores_C);
                    dsProveedores.Merge(dsProveedores_C.Tables[0]);
                    try {
                        txtFechaUltimaCompra.Value = dsProveedores.Tables[1].Rows[0]["fecha"];
                        txtUltimoProveedor.Text = (string)dsProveedores.Tables[1].Rows[0]["codigoproveedor"] + "  " + (string)dsProveedores.Tables[1].Rows[0]["nombre"];
                    } catch  {
                    }
                    DataRelation relProveedores = new DataRelation("proveedoresdetalle", dsProveedores.Tables[0].Columns["codigoproveedor"], dsProveedores.Tables[1].Columns["codigoproveedor"]);
                    dsProveedores.Relations.Add(relProveedores);
                    System.Data.DataTable dt = dsProveedores_C.Tables[0];
                    MonedaCambio mc = new MonedaCambio(pscConnection, soSucursal);
                    dt.Columns.Add("costo_d", typeof(System.Decimal));
                    foreach (System.Data.DataRow row in dt.Rows)
                    {
                        row["costo_d"] = mc.CambioLocalBase(Convert.ToDecimal(row["preciocosto"]));
                    }
                    grdProveedores.DataSource = dsProveedores_C;
                #endregion
                #region Recuperar la lista de precios con los proveedores
                    cmdtext = "SELECT * FROM compras_lista_precios(:codigoproducto);";

                    cmd = new PgSqlCommand(cmdtext, pscConnection);
                    cmd.Parameters.Add("codigoproducto", PgSqlType.Char).Value = txtCodigoProducto.Text.Trim();
                    PgSqlDataAdapter daPrecios = new PgSqlDataAdapter(cmd);
                    dsListaPrecios = new System.Data.DataSet();
                    daPrecios.Fill(dsListaPrecios);
                    this.grdListaPrecios.DataSource = dsListaPrecios.Tables[0];

                    int iMonedaRef = 0;
                    cmdtext = "SELECT monedaref FROM monedasconfig;";
                    cmd = new PgSqlCommand(cmdtext, pscConnection);
                    PgSqlDataReader drT = cmd.ExecuteReader();
                    if (drT.Read()) {
                        iMonedaRef = drT.GetInt32(0);
                    } else {
                        AlertasSistema.Error("No se pudieron recuperar los datos de monedas.");
                    }
                    drT.Close();
                    cmd.CommandText = "SELECT descripcion FROM monedas WHERE codigomoneda = :codigomoneda;";
                    cmd.Parameters.Add("codigomoneda", PgSqlType.Int).Value = iMonedaRef;
                    drT = cmd.ExecuteReader();
                    if (drT.Read()) {
                        txtMoneda.Text = drT.GetString(0);
                    }
                    drT.Close();

                    bRecuperado = true;

                    txtCodigoProducto.Enabled = false;
                    cbxProducto.Enabled = false;
                    txtOem.Enabled = false;
                    cbxProveedor.Focus();

                    fPedidosProceso.Oem = txtOem.Text;
                    fPedidosProceso.MdiParent = this.MdiParent;
                    fPedidosProceso.Show();
                #endregion
            }
        }
        public bool RecuperarPorOem()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            PgSqlCommand cmd = new PgSqlCommand("SELECT codigoproducto,descripcion FROM producto WHERE oem = :oem", pscConnection);

            cmd.Parameters.Add("oem", PgSqlType.VarChar).Value = txtOem.Text;

            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);

            da.Fill(ds);
            if (ds.Tables[0].Rows.Count == 0) {
                ds = new System.Data.DataSet();
                PgSqlCommand cmd1 = new PgSqlCommand("SELECT p.codigoproducto, p.descripcion FROM producto p, oemsecundario o WHERE o.oem = :oem AND p.codigoproducto = o.codigoproducto;", pscConnection);
                cmd1.Parameters.Add("oem", PgSqlType.VarChar).Value = txtOem.Text;
                PgSqlDataAdapter da1 = new PgSqlDataAdapter(cmd1);
                da1.Fill(ds);
                if (ds.Tables[0].Rows.Count == 0) {
                    return false;
                } else {
                    cbxProducto.DataSource = ds.Tables[0];
                    cbxProducto.Visible = true;
                    txtCodigoProducto.Visible = false;
                    cbxProducto.Focus();
                    return false;
                }
            } else if (ds.Tables[0].Rows.Count == 1)
                txtCodigoProducto.Text = (string)ds.Tables[0].Rows[0]["codigoproducto"];
            else {
                cbxProducto.DataSource = ds.Tables[0];
                cbxProducto.Visible = true;
                txtCodigoProducto.Visible = false;
                cbxProducto.Focus();
                return false;
            }
            return true;
        }
        private void CargarInventario()
        {
            dsInventario = new System.Data.DataSet();
            string cmdtext = "SELECT * FROM compras_consulta_sucursales(:codigoproducto, :fecha);";
            PgSqlCommand cmd = new PgSqlCommand(cmdtext, pscConnection);

            DateTime dtAuxiliar = Tools.Now(pscConnection);
            DateTime fecha = new DateTime(dtAuxiliar.Ticks);
            int iMes = fecha.Month;
            int iAno = fecha.Year;

            int iMeses = (int)txtPromedioMeses.Value;

            if (iMes <= iMeses)
            {
                iMeses -= iMes;
                iAno -= 1 + iMeses / 12;

                iMes = 12 - iMeses % 12;
            }
            else
                iMes -= iMeses;

            DateTime dtFecha = new DateTime(iAno, iMes, Math.Min(fecha.Day, DateTime.DaysInMonth(iAno, iMes)),0,0,0);

            cmd.Parameters.Add("codigoproducto", PgSqlType.Char).Value = txtCodigoProducto.Text;
            cmd.Parameters.Add("fecha", PgSqlType.TimeStamp).Value = dtFecha;

            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);

            da.Fill(dsInventario);
            dsInventario.Tables[0].DefaultView.Sort = "sucursal";

            grdInventario.DataSource = dsInventario;
        }
        public void CargarPerdidas()
        {
            string cmdtext;
            if (bRecuperado)
                cmdtext = "SELECT * FROM ventas_perdidas_promedio1(:codigoproducto,:oem, :fecha);";
            else 
                cmdtext = "SELECT * FROM ventas_perdidas_promedio(:codigoproducto,:oem, :fecha);";
            DateTime dtHoy = new DateTime(System.DateTime.Now.Ticks);
            int iMeses = (int)txtVPMeses.Value;
            
            int iMes = dtHoy.Month;
            int iAno = dtHoy.Year;
            
            if (iMes <= iMeses)
            {
                iMeses -= iMes;
                iAno -= 1 + iMeses / 12;
                iMes = 12 - iMeses % 12;
            }
            else
                iMes -= iMeses;
            
            DateTime dtDesde = new DateTime(iAno, iMes, Math.Min(dtHoy.Day, DateTime.DaysInMonth(iAno, iMes)), dtHoy.Hour, dtHoy.Minute, dtHoy.Second);

            PgSqlCommand cmd = new PgSqlCommand(cmdtext, pscConnection);
            cmd.Parameters.Add("codigoproducto", PgSqlType.Char).Value = txtCodigoProducto.Text;
            cmd.Parameters.Add("oem", PgSqlType.VarChar).Value = pProducto.Oem;
            cmd.Parameters.Add("fecha", PgSqlType.TimeStamp).Value = dtDesde;

            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
            dsVentasPerdidas = new System.Data.DataSet();
            da.Fill(dsVentasPerdidas);
            grdVentasPerdidas.DataSource = dsVentasPerdidas.Tables[0];
        }

        private void grdOem_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["codigoproducto"].Hidden = true;
            e.Layout.Bands[0].Columns["oem"].Header.Caption = "Oem";
            e.Layout.Bands[0].Columns["oem"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["marca"].Header.Caption = "Marca";
            e.Layout.Bands[0].Columns["marca"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["borrar"].Hidden = true;

            e.Layout.AutoFitColumns = true;
        }

        private void txtPromedioMeses_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                CargarInventario();
        }

        private void cbxProducto_ValueChanged(object sender, System.EventArgs e)
        {
            string strAux = cbxProducto.Value as string;
            if (strAux != null)
                txtCodigoProducto.Text = strAux.Trim();
        }

        private void txtVPMeses_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                CargarPerdidas();
        }

        private void frmCompras_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == System.Windows.Forms.Keys.F4) //Buscar (F4)
                cmdBuscar_Click(sender, new System.EventArgs());
            if(e.KeyCode == System.Windows.Forms.Keys.F8) //Nuevo (F8)
                cmdNuevo_Click(sender, new System.EventArgs());
            if(e.KeyCode == System.Windows.Forms.Keys.F12) //Salir
                cmdCerrar_Click(sender, new System.EventArgs());
        }

        private void grdInventario_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["sucursal"].Header.Caption = "Sucursal";
            e.Layout.Bands[0].Columns["sucursal"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["sucursal"].Width = 60;
            e.Layout.Bands[0].Columns["estante"].Header.Caption = "Estante";
            e.Layout.Bands[0].Columns["estante"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["estante"].Width = 70;
            e.Layout.Bands[0].Columns["cantidadinventario"].Header.Caption = "Inventario";
            e.Layout.Bands[0].Columns["cantidadinventario"].Header.VisiblePosition = 2;
            e.Layout.Bands[0].Columns["cantidadinventario"].Width = 75;
            e.Layout.Bands[0].Columns["cantidadfaltante"].Header.Caption = "Faltante Enviar";
            e.Layout.Bands[0].Columns["cantidadfaltante"].Header.VisiblePosition = 4;
            e.Layout.Bands[0].Columns["cantidadfaltante"].Width = 100;
            e.Layout.Bands[0].Columns["cantidadfaltante"].NullText = "0";
            e.Layout.Bands[0].Columns["cantidadpromedio"].Header.Caption = "Promedio";
            e.Layout.Bands[0].Columns["cantidadpromedio"].Header.VisiblePosition = 3;
            e.Layout.Bands[0].Columns["cantidadpromedio"].Width = 75;
            e.Layout.Bands[0].Columns["cantidadpromedio"].NullText = "0";

            e.Layout.Bands[0].Summaries.Clear();
            e.Layout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, e.Layout.Bands[0].Columns["cantidadinventario"]);
            e.Layout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, e.Layout.Bands[0].Columns["cantidadpromedio"]);
            e.Layout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, e.Layout.Bands[0].Columns["cantidadfaltante"]);
        }

        private void grdTransito_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["numeropedido"].Header.Caption = "# Pedido";
            e.Layout.Bands[0].Columns["numeropedido"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["numeropedido"].Width = 80;
            e.Layout.Bands[0].Columns["codigoproveedor"].Header.Caption = "Proveedor";
            e.Layout.Bands[0].Columns["codigoproveedor"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["codigoproveedor"].Width = 60;
            e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
            e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 2;
            e.Layout.Bands[0].Columns["cantidad"].Width = 80;
            e.Layout.Bands[0].Summaries.Clear();
            e.Layout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, e.Layout.Bands[0].Columns["cantidad"]);
        }

        private void grdFaltantes_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["destino"].Header.Caption = "Sucursal";
            e.Layout.Bands[0].Columns["destino"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
            e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 1;

            e.Layout.Bands[1].Columns["codigoproducto"].Hidden = true;
            e.Layout.Bands[1].Columns["destino"].Header.Caption = "Sucursal";
            e.Layout.Bands[1].Columns["destino"].Header.VisiblePosition = 0;
            e.Layout.Bands[1].Columns["destino"].Hidden = true;
            e.Layout.Bands[1].Columns["sucursal"].Hidden = true;
            e.Layout.Bands[1].Columns["cantidad"].Header.Caption = "Cantidad";
            e.Layout.Bands[1].Columns["cantidad"].Header.VisiblePosition = 1;
            e.Layout.Bands[1].Columns["fecha"].Header.Caption = "Fecha";
            e.Layout.Bands[1].Columns["fecha"].Header.VisiblePosition = 2;
            e.Layout.Bands[1].Columns["fecha"].Format = "d/M/yy";
            e.Layout.Bands[1].Columns["enviado"].Hidden = true;
            e.Layout.AutoFitColumns = true;
        }

        private void grdPromedios_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["sucursal"].Header.Caption = "Sucursal";
            e.Layout.Bands[0].Columns["sucursal"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["sucursal"].Hidden = true;
            e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
            e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 1;
            e.Layout.AutoFitColumns = true;
        }

        private void grdVentasPerdidas_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["tipo"].Hidden = true;
            e.Layout.Bands[0].Columns["sucursal"].Header.Caption = "Sucursal";
            e.Layout.Bands[0].Columns["sucursal"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["sucursal"].Width = 60;
            e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
            e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 2;
            e.Layout.Bands[0].Columns["cantidad"].Width = 60;
            e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Tipo";
            e.Layout.Bands[0].Columns["descripcion"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["descripcion"].Width = 150;

            e.Layout.Bands[0].Summaries.Clear();
            e.Layout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, e.Layout.Bands[0].Columns["cantidad"]);

            e.Layout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        }

        private void grdProveedores_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["codigoproveedor"].Header.Caption ="Proveedor";
            e.Layout.Bands[0].Columns["codigoproveedor"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["numerocompra"].Header.Caption ="Compra #";
            e.Layout.Bands[0].Columns["numerocompra"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["fecha"].Header.Caption ="Fecha";
            e.Layout.Bands[0].Columns["fecha"].Header.VisiblePosition = 2;
            e.Layout.Bands[0].Columns["fecha"].Format = "d/M/yy";
            e.Layout.Bands[0].Columns["oem"].Header.Caption ="Oem";
            e.Layout.Bands[0].Columns["oem"].Header.VisiblePosition = 3;
            e.Layout.Bands[0].Columns["cantidad"].Header.Caption = "Cantidad";
            e.Layout.Bands[0].Columns["cantidad"].Header.VisiblePosition = 4;
            e.Layout.Bands[0].Columns["costo_d"].Header.Caption ="Precio";
            e.Layout.Bands[0].Columns["costo_d"].Header.VisiblePosition = 5;
            e.Layout.Bands[0].Columns["preciocosto"].Hidden = true;
            e.Layout.Bands[0].Columns["nombre"].Hidden = true;
            e.Layout.AutoFitColumns = true;
            e.Layout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        }

        private void grdListaPrecios_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["codigoproveedor"].Header.Caption = "Proveedor";
            e.Layout.Bands[0].Columns["codigoproveedor"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["oem"].Header.Caption = "Oem";
            e.Layout.Bands[0].Columns["oem"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["precio"].Header.Caption = "Precio";
            e.Layout.Bands[0].Columns["precio"].Header.VisiblePosition = 2;
            e.Layout.AutoFitColumns = true;
            e.Layout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        }

        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            txtCodigoProducto.Text = "";
            txtCodigoProducto.Visible = true;
            cbxProducto.Visible = false;
            txtOem.Text = "";
            txtCantidad.Value = 0;
            txtCosto.Value = Decimal.Zero;
            txtDescripcion.Text = "";
            txtFechaUltimaCompra.Text = "";
            txtMarca.Text = "";
            txtMaximo.Value = 0;
            txtMinimo.Value = 0;
            txtMoneda.Text = "";
            txtOem.Text = "";
            txtUltimoProveedor.Text = "";
            cbxProveedor.Text = "";
            cbxPedido.Text = "";
            cbxOem.Text = "";

            pProducto = new Producto(pscConnection);

            opcOem = new OemProductoCollection(pscConnection);

            grdOem.DataSource = opcOem.GetTable();
            if (dsListaPrecios != null)
            {
                dsVentasPerdidas.Tables[0].Reset();
                dsProveedores.Tables[1].Reset();
                dsProveedores.Tables[0].Reset();
                dsProveedores_C.Tables[0].Reset();
                dsListaPrecios.Tables[0].Reset();
                dsTransito.Tables[0].Reset();
                dsInventario.Tables[0].Reset();
            }

            txtCodigoProducto.Enabled = true;
            cbxProducto.Enabled = true;
            txtOem.Enabled = true;
            txtOem.Focus();
        }

        private void cbxProducto_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.AutoFitColumns = true;
            e.Layout.Bands[0].ColHeadersVisible = false;
        }

        private void cbxProveedor_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.AutoFitColumns = true;
            e.Layout.Bands[0].ColHeadersVisible = false;
        }

        private void cbxOem_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.AutoFitColumns = true;
            e.Layout.Bands[0].ColHeadersVisible=false;
            e.Layout.Bands[0].Columns["codigoproducto"].Hidden=true;
            e.Layout.Bands[0].Columns["borrar"].Hidden=true;
        }

        private void cbxPedido_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.AutoFitColumns = true;
            e.Layout.Bands[0].ColHeadersVisible = false;
        }

        private void cmdPedido_Click(object sender, System.EventArgs e)
        {
            Pedido pedido = new Pedido(pscConnection);

            if (pedido.RecuperarRegistro(cbxProveedor.Text, cbxPedido.Text))
            {
                pedido.ModificarRegistro();
                PedidoDetalle pd = pedido.Detalle.NewDetalle(pedido.NumeroPedido, pedido.CodigoProveedor);

                pd.CodigoProducto = txtCodigoProducto.Text;
                pd.Descripcion = txtDescripcion.Text;
                pd.Cantidad = (int)txtCantidad.Value;
                if (cbxOem.Text != "")
                    pd.Oem = cbxOem.Text;
                else
                    pd.Oem = txtOem.Text;

                PgSqlTransaction transaccion = pscConnection.BeginTransaction();
                if (pedido.SalvarBaseDatos(transaccion))
                {
                    transaccion.Commit();
                    pedido.Commit();
                    pedido.Detalle.Commit();
                    AlertasSistema.Exclamation("Se agrego el producto: " + txtCodigoProducto.Text + " al pedido.\nCon el OEM: "+cbxOem.Text+"\nCantidad: "+txtCantidad.Text);
                    cmdNuevo_Click(sender, e);
                }
                else
                {
                    transaccion.Rollback();
                    pedido.Rollback();
                    pedido.Detalle.Rollback();
                    AlertasSistema.Error("No se pudo agregar el producto.");
                }
            }
            else
            {
                AlertasSistema.Error("No se puede recuperar el pedido para agregar este producto." + pedido.Message );
            }

        }

        private void cbxProveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try {
                    string proveedorId = cbxProveedor.Value.ToString();
                    cbxPedido.Focus();
                } catch (NullReferenceException) {
                    AlertasSistema.Warning("Debe seleccionar un proveedor valido para continuar.");
                    cbxProveedor.Focus();
                }
            }
        }

        private void cbxPedido_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try {
                    string pedidoNo = cbxPedido.Value.ToString();
                    cbxOem.Focus();
                } catch (NullReferenceException) {
                   AlertasSistema.Warning("Debe seleccionar un pedido valido.");
                    cbxPedido.Focus();
                }
            }
        }

        private void cbxOem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
                txtCantidad.Focus();
        }

        private void txtCantidad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmdPedido.Focus();
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void txtOem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                frmBusquedaOem f;
                if (txtOem.Text != "")
                    f = new frmBusquedaOem(pscConnection, txtOem.Text);
                else
                    f = new frmBusquedaOem(pscConnection);
                f.ShowDialog();
                txtOem.Text = f.Oem;
            }
            if (e.KeyCode == Keys.Return)
            {
                if (txtOem.Text != "") {
                    cmdBuscar_Click(sender, new System.EventArgs());
                }
            }
        }

        private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmdBuscar_Click(sender, new System.EventArgs());
        }

        private void cbxProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmdBuscar_Click(sender, new System.EventArgs());
        }

        private void txtCantidad_Enter(object sender, System.EventArgs e)
        {
            txtCantidad.Text = "";
        }

        private void cbxProveedor_ValueChanged(object sender, System.EventArgs e)
        {
            if (cbxProveedor.Text != "") {
                string cmdtext = "SELECT numeropedido FROM pedidos WHERE codigoproveedor = :codigoproveedor AND estado <> 'i' ORDER BY numeropedido;";
                try {
                    System.Data.DataSet ds = new System.Data.DataSet();

                    PgSqlDataAdapter da = new PgSqlDataAdapter(cmdtext, pscConnection);
                    da.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = cbxProveedor.Value.ToString();
                    da.Fill(ds);

                    cbxPedido.DataSource = ds.Tables[0];
                } catch (NullReferenceException) {
                    AlertasSistema.Warning("Debe seleccionar un proveedor valido para continuar.");
                    cbxProveedor.Focus();
                }
            }
        }

        private void cbxPedido_ValueChanged(object sender, System.EventArgs e)
        {
            if (cbxPedido.Text != "") {
                try {
                    string numeroPedido = cbxPedido.Value.ToString();
                } catch (NullReferenceException) {
                    AlertasSistema.Warning("Debe seleccionar un pedido valido.");
                    cbxPedido.Focus();
                }
            }
        }
    }
}
