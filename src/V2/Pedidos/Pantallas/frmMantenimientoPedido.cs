/*
 * Windows Forms screen for maintaining one purchase order: a header control at the top and a
 * detail-lines control filling the rest share a single PostgreSQL connection and one typed
 * dataset, so rows the header loads are the rows the detail works on. Either constructor wires
 * that shared connection and dataset into both controls before any event fires. When the header
 * reports a loaded order, the detail reloads and a database function decides whether the
 * purchase-order button appears. The bottom buttons save the lines, clear the screen, advance the
 * order state, delete it after a password check, move lines to another order, rebuild pending
 * quantities or open the purchase-order form. The connection belongs to the form only when the
 * pool-based constructor created it, and Dispose returns it then.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Devart.Data.PostgreSql;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Galnelin.Core;
using Galnelin.Core.Users_Login;
using Galnelin.Bodega.V2.Inventario.Reportes;
using Galnelin.Core.Registro;

namespace Galnelin.Bodega.V2.Pedidos.Pantallas
{
    public partial class frmMantenimientoPedido : Form
    {
        /// <summary>
        /// Public so callers can reach the header's text boxes and order keys; most handlers below
        /// read the order number and supplier from it.
        /// </summary>
        public Componentes.cPedido_Header cPedido_Header1;
        private Panel pBottom;
        private Componentes.cPedido_Detalle cPedido_Detalle1;
        private ImageList ilImages;
        private UltraButton cmdImprimir;
        private UltraButton cmdCerrar;
        private UltraButton cmdSalvar;
        private UltraButton cmdNuevo;
        private UltraButton cmdBorrar;
        private Bodega.V2.Compra.DataSets.dsCompraProForma dsCompraProForma1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set only by the connection-string constructor; stays null when the caller supplies the
        /// connection.
        /// </summary>
        private ConnectionPool cpPool;
        private UltraButton cmdConfirmar;
        private UltraButton ultraButton3;
        private PgSqlConnection pscConnection;
        /// <summary>
        /// True only when the connection came from the pool, which tells Dispose it must hand the
        /// connection back.
        /// </summary>
        private bool usandoPool;
        public string doc;
        public string ped;
        /// <summary>
        /// Together with prov, holds the destination order and supplier last chosen in the move
        /// dialog.
        /// </summary>
        public string pedi;
        private UltraButton cmdBorrarPendientes;
        public string prov;
        private Button button1;
        private UltraButton btnGenerarOC;
        private UsersLogin UserLogin;
        /// <summary>
        /// Branch passed on to the purchase-order form; only the second constructor assigns it, so
        /// it stays null after the pool-based constructor.
        /// </summary>
        private string sSucursal;

        /// <summary>
        /// Takes a connection from the pool keyed by the connection string, and the form then owns
        /// that connection until Dispose.
        /// </summary>
        public frmMantenimientoPedido(String sConnectionString, string sUser, UsersLogin pUserLogin)
        {
            this.InitializeComponent();

            this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            this.pscConnection = this.cpPool.Open();
            this.usandoPool = true;

            // The chained assignment gives header and detail the same connection and dataset, so
            // the detail sees the pedidos row the header loads.
            this.cPedido_Detalle1.Connection = this.cPedido_Header1.Connection = this.pscConnection;
            this.cPedido_Detalle1.DsCompraProForma = this.cPedido_Header1.DsCompraProForma = this.dsCompraProForma1;
            this.cPedido_Header1.User = sUser;
            this.UserLogin = pUserLogin;
            this.cPedido_Header1.UsuarioLogueado = pUserLogin;
        }

        /// <summary>
        /// Uses a connection owned by the caller; usandoPool is false, so Dispose leaves the
        /// connection open.
        /// </summary>
        public frmMantenimientoPedido(PgSqlConnection pConnection, string sUser, UsersLogin pUser, String sucursal)
        {
            this.InitializeComponent();

            this.pscConnection = pConnection;
            this.UserLogin = pUser;
            this.usandoPool = false;

            this.cPedido_Detalle1.Connection = this.cPedido_Header1.Connection = this.pscConnection;
            this.cPedido_Detalle1.DsCompraProForma = this.cPedido_Header1.DsCompraProForma = this.dsCompraProForma1;
            this.sSucursal = sucursal;
            this.cPedido_Header1.User = sUser;
            this.cPedido_Header1.UsuarioLogueado = pUser;
        }

        /// <summary>
        /// The pooled connection is returned whether or not disposing is true, and before the
        /// designer components are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (usandoPool)
            {
                cpPool.Close(pscConnection); //Cerrando la conexión a la BD
                pscConnection = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoPedido));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.pBottom = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.cmdBorrarPendientes = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdConfirmar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.dsCompraProForma1 = new Galnelin.Bodega.V2.Compra.DataSets.dsCompraProForma();
            this.btnGenerarOC = new Infragistics.Win.Misc.UltraButton();
            this.cPedido_Detalle1 = new Galnelin.Bodega.V2.Pedidos.Componentes.cPedido_Detalle();
            this.cPedido_Header1 = new Galnelin.Bodega.V2.Pedidos.Componentes.cPedido_Header();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).BeginInit();
            this.SuspendLayout();
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.btnGenerarOC);
            this.pBottom.Controls.Add(this.button1);
            this.pBottom.Controls.Add(this.cmdBorrarPendientes);
            this.pBottom.Controls.Add(this.cmdConfirmar);
            this.pBottom.Controls.Add(this.cmdBorrar);
            this.pBottom.Controls.Add(this.cmdImprimir);
            this.pBottom.Controls.Add(this.cmdCerrar);
            this.pBottom.Controls.Add(this.cmdSalvar);
            this.pBottom.Controls.Add(this.cmdNuevo);
            this.pBottom.Controls.Add(this.ultraButton3);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 556);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(975, 44);
            this.pBottom.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(856, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 124;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmdBorrarPendientes
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdBorrarPendientes.Appearance = appearance1;
            this.cmdBorrarPendientes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.cmdBorrarPendientes.Enabled = false;
            this.cmdBorrarPendientes.ImageList = this.ilImages;
            this.cmdBorrarPendientes.Location = new System.Drawing.Point(313, 3);
            this.cmdBorrarPendientes.Name = "cmdBorrarPendientes";
            this.cmdBorrarPendientes.Size = new System.Drawing.Size(118, 36);
            this.cmdBorrarPendientes.TabIndex = 123;
            this.cmdBorrarPendientes.Text = "Borrar de Pendientes";
            this.cmdBorrarPendientes.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdBorrarPendientes.Visible = false;
            this.cmdBorrarPendientes.Click += new System.EventHandler(this.cmdBorrarPendientes_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.White;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            this.ilImages.Images.SetKeyName(3, "");
            this.ilImages.Images.SetKeyName(4, "");
            this.ilImages.Images.SetKeyName(5, "");
            this.ilImages.Images.SetKeyName(6, "");
            this.ilImages.Images.SetKeyName(7, "");
            this.ilImages.Images.SetKeyName(8, "");
            this.ilImages.Images.SetKeyName(9, "");
            this.ilImages.Images.SetKeyName(10, "");
            this.ilImages.Images.SetKeyName(11, "");
            this.ilImages.Images.SetKeyName(12, "");
            // 
            // cmdConfirmar
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance2.Image = 12;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdConfirmar.Appearance = appearance2;
            this.cmdConfirmar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.cmdConfirmar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirmar.ImageList = this.ilImages;
            this.cmdConfirmar.Location = new System.Drawing.Point(108, 4);
            this.cmdConfirmar.Name = "cmdConfirmar";
            this.cmdConfirmar.Size = new System.Drawing.Size(104, 36);
            this.cmdConfirmar.TabIndex = 116;
            this.cmdConfirmar.Text = "Confirmar (F4)";
            this.cmdConfirmar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdConfirmar.Click += new System.EventHandler(this.cmdConfirmar_Click);
            // 
            // cmdBorrar
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdBorrar.Appearance = appearance3;
            this.cmdBorrar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.cmdBorrar.ImageList = this.ilImages;
            this.cmdBorrar.Location = new System.Drawing.Point(511, 4);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(67, 36);
            this.cmdBorrar.TabIndex = 115;
            this.cmdBorrar.Text = "Borrar";
            this.cmdBorrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdImprimir
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdImprimir.Appearance = appearance4;
            this.cmdImprimir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.Enabled = false;
            this.cmdImprimir.ImageList = this.ilImages;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(12, 4);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 36);
            this.cmdImprimir.TabIndex = 114;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cmdCerrar
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdCerrar.Appearance = appearance5;
            this.cmdCerrar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(740, 4);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 36);
            this.cmdCerrar.TabIndex = 113;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdSalvar
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdSalvar.Appearance = appearance6;
            this.cmdSalvar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.cmdSalvar.ImageList = this.ilImages;
            this.cmdSalvar.Location = new System.Drawing.Point(665, 4);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(71, 36);
            this.cmdSalvar.TabIndex = 111;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdNuevo
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance7.Image = resources.GetObject("appearance7.Image");
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdNuevo.Appearance = appearance7;
            this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(583, 4);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(78, 36);
            this.cmdNuevo.TabIndex = 112;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // ultraButton3
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance8.Image = resources.GetObject("appearance8.Image");
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraButton3.Appearance = appearance8;
            this.ultraButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.ultraButton3.Location = new System.Drawing.Point(437, 4);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(68, 36);
            this.ultraButton3.TabIndex = 122;
            this.ultraButton3.Text = "Mover";
            this.ultraButton3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // dsCompraProForma1
            // 
            this.dsCompraProForma1.DataSetName = "dsCompraProForma";
            this.dsCompraProForma1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCompraProForma1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnGenerarOC
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance9.Image = global::Galnelin.Bodega.Properties.Resources.lightning2;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGenerarOC.Appearance = appearance9;
            this.btnGenerarOC.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbar;
            this.btnGenerarOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerarOC.ImageList = this.ilImages;
            this.btnGenerarOC.Location = new System.Drawing.Point(218, 3);
            this.btnGenerarOC.Name = "btnGenerarOC";
            this.btnGenerarOC.Size = new System.Drawing.Size(89, 36);
            this.btnGenerarOC.TabIndex = 125;
            this.btnGenerarOC.Text = "Generar O/C";
            this.btnGenerarOC.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnGenerarOC.Visible = false;
            this.btnGenerarOC.Click += new System.EventHandler(this.btnGenerarOC_Click);
            // 
            // cPedido_Detalle1
            //
            this.cPedido_Detalle1.CodigoProveedor = null;
            this.cPedido_Detalle1.Connection = null;
            this.cPedido_Detalle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPedido_Detalle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cPedido_Detalle1.Location = new System.Drawing.Point(0, 131);
            this.cPedido_Detalle1.Name = "cPedido_Detalle1";
            this.cPedido_Detalle1.NumeroPedido = null;
            this.cPedido_Detalle1.Size = new System.Drawing.Size(975, 425);
            this.cPedido_Detalle1.TabIndex = 3;
            this.cPedido_Detalle1.Load += new System.EventHandler(this.cPedido_Detalle1_Load);
            // 
            // cPedido_Header1
            // 
            this.cPedido_Header1.Connection = null;
            this.cPedido_Header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cPedido_Header1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cPedido_Header1.Location = new System.Drawing.Point(0, 0);
            this.cPedido_Header1.Name = "cPedido_Header1";
            this.cPedido_Header1.Size = new System.Drawing.Size(975, 131);
            this.cPedido_Header1.TabIndex = 0;
            this.cPedido_Header1.User = null;
            this.cPedido_Header1.EdicionFinalizada += new Galnelin.Bodega.V2.Pedidos.Componentes.cPedido_Header.EdicionFinalizadaHandler(this.cPedido_Header1_EdicionFinalizada);
            this.cPedido_Header1.PedidoLoaded += new Galnelin.Bodega.V2.Pedidos.Componentes.cPedido_Header.PedidoLoadedHandler(this.cPedido_Header1_PedidoLoaded);
            this.cPedido_Header1.OnPedidoCambioEstado += new System.EventHandler(this.cPedido_Header1_OnPedidoCambioEstado);
            this.cPedido_Header1.Load += new System.EventHandler(this.cPedido_Header1_Load);
            // 
            // frmMantenimientoPedido
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(975, 600);
            this.Controls.Add(this.cPedido_Detalle1);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.cPedido_Header1);
            this.Name = "frmMantenimientoPedido";
            this.Text = "Mantenimiento de Pedidos";
            this.Load += new System.EventHandler(this.frmMantenimientoPedido_Load);
            this.pBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCompraProForma1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Reloads the lines first, then reads row 0 of the pedidos table for the keys; an empty
        /// table makes Rows[0] throw.
        /// </summary>
        private void cPedido_Header1_PedidoLoaded()
        {
            this.cPedido_Detalle1.LoadDetalle();
            Compra.DataSets.dsCompraProForma.pedidosRow pedirow =
                (Compra.DataSets.dsCompraProForma.pedidosRow)this.dsCompraProForma1.pedidos.Rows[0];
            this.esPedidoLocal(pedirow.numeropedido, pedirow.codigoproveedor);
        }

        /// <summary>
        /// Runs the database function with the order number and supplier code as VarChar parameters
        /// and shows btnGenerarOC only when the scalar result converts to true. Any exception hides
        /// the button, and that includes a DBNull result, which Convert.ToBoolean cannot convert; a
        /// null reference converts to false.
        /// </summary>
        private void esPedidoLocal(string numeroPedido, string codigoProvedor)
        {
            PgSqlCommand comando = new PgSqlCommand("SELECT * FROM funciones.ft_es_pedido_nacional (" +
                                                   "    :p_numeropedido,\r\n" +
                                                   "    :p_codigoproveedor\r\n" +
                                                   "           );", this.pscConnection);
            comando.Parameters.Add("p_numeropedido", PgSqlType.VarChar).Value = numeroPedido;
            comando.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = codigoProvedor;

            try
            {
                if (Convert.ToBoolean(comando.ExecuteScalar()))
                {
                    this.btnGenerarOC.Visible = true;
                }
                else
                {
                    this.btnGenerarOC.Visible = false;
                }
            }
            catch (Exception)
            {
                this.btnGenerarOC.Visible = false;
            }
        }

        /// <summary>
        /// When header editing ends, focus moves to the detail control so entry continues on the
        /// lines.
        /// </summary>
        private void cPedido_Header1_EdicionFinalizada()
        {
            this.cPedido_Detalle1.Focus();
        }

        /// <summary>
        /// There is no try here, so if Save throws, the saved alert is not shown.
        /// </summary>
        private void cmdSalvar_Click(object sender, EventArgs e)
        {
            this.cPedido_Detalle1.Save();
            Galnelin.Core.AlertasSistema.Saved();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also used after a confirmation or a delete succeeds, so the screen is empty and focus
        /// returns to the header.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            this.cPedido_Header1.Clear();
            this.cPedido_Detalle1.Clear();
            this.cPedido_Header1.Focus();
        }

        /// <summary>
        /// Loads the core order record by supplier and number from the header, and stops with an
        /// error if it cannot. The state in row 0 of the dataset chooses the next step: "e" moves
        /// to "p" and "p" moves to "c", each only after the user answers Yes. Any other state does
        /// nothing. Each update runs between BeginTransaction and Commit on the shared connection,
        /// and an exception rolls back and shows its message.
        /// </summary>
        private void cmdConfirmar_Click(object sender, EventArgs e)
        {
            Galnelin.Core.Pedido pPedido = new Galnelin.Core.Pedido(this.pscConnection);
            if (!pPedido.RecuperarRegistro(
                this.cPedido_Header1.CodigoProveedor,
                this.cPedido_Header1.NumeroPedido))
            {
                Galnelin.Core.AlertasSistema.Error("No se pudo almacenar el pedido, intente la operación mas tarde.");
                return;
            }
            // Called before the state is inspected, whatever the branch below.
            pPedido.ModificarRegistro();

            Bodega.V2.Compra.DataSets.dsCompraProForma.pedidosRow pedidoRow =
                ((Bodega.V2.Compra.DataSets.dsCompraProForma.pedidosRow)this.dsCompraProForma1.pedidos.Rows[0]);

            switch (pedidoRow.estado)
            {
                case "e":
                    if (Galnelin.Core.AlertasSistema.Question("Este procedimiento marcara el pedido como en espera de confirmacion, Desea Continuar?") ==
     System.Windows.Forms.DialogResult.Yes)
                    {
                        PgSqlTransaction trans = this.pscConnection.BeginTransaction();
                        try
                        {
                            pPedido.ActualizarEstado("p", this.UserLogin.CodigoEmpleado);
                            trans.Commit();
                            Galnelin.Core.AlertasSistema.Saved();

                            this.cmdNuevo_Click(this, EventArgs.Empty);
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            Galnelin.Core.AlertasSistema.Error("No se actualizo correctamente el estado del pedido. " + ex.Message);
                        }
                    }
                    break;
                case "p":
                    if (Galnelin.Core.AlertasSistema.Question("Este procedimiento marcara el pedido como confirmado por el proveedor \n" +
                                        "y el producto pasara a transito, Desea Continuar?") ==
     System.Windows.Forms.DialogResult.Yes)
                    {
                        PgSqlTransaction trans = this.pscConnection.BeginTransaction();
                        try
                        {
                            pPedido.ActualizarEstado("c", this.UserLogin.CodigoEmpleado);
                            trans.Commit();
                            Galnelin.Core.AlertasSistema.Saved();

                            this.cmdNuevo_Click(this, EventArgs.Empty);
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            Galnelin.Core.AlertasSistema.Error("No se actualizo correctamente el estado del pedido. " + ex.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens a transaction and passes it to SalvarBaseDatos. On true, both the order object and
        /// the transaction commit and the screen is cleared. On false, both roll back and the
        /// order's Message is shown.
        /// </summary>
        private void SaveConfirmacion(Galnelin.Core.Pedido pPedido)
        {
            //Confirmacion de pedido en Mantenimiento de Pedidos
            PgSqlTransaction pTransaction = this.pscConnection.BeginTransaction();
            if (pPedido.SalvarBaseDatos(pTransaction))
            {
                pPedido.Commit();
                pTransaction.Commit();
                Galnelin.Core.AlertasSistema.Exclamation("El pedido se guardo con exito.");
                this.cmdNuevo_Click(this, EventArgs.Empty);
            }
            else
            {
                pPedido.Rollback();
                pTransaction.Rollback();
                Galnelin.Core.AlertasSistema.Error("Error en la operacion: " + pPedido.Message);
            }
        }

        /// <summary>
        /// Two gates must pass before anything is deleted: a Yes to the question and an OK from the
        /// password-validation dialog for the logged-in user. The DELETE matches both number and
        /// supplier; the supplier is bound as Char and the number as VarChar. Only PgSqlException
        /// is caught; on success the screen is cleared.
        /// </summary>
        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            if (Galnelin.Core.AlertasSistema.Question("Esta seguro que desea borrar el pedido?\n Este proceso borrara el pedido completo.") ==
                System.Windows.Forms.DialogResult.Yes)
            {
                Galnelin.Core.Users_Login.frmValidacionContraseniaUsuario frmval = new Galnelin.Core.Users_Login.frmValidacionContraseniaUsuario(this.pscConnection, this.UserLogin);
                if (frmval.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    PgSqlCommand cmd = new PgSqlCommand("DELETE FROM pedidos WHERE numeropedido = :numeropedido " +
                    "AND codigoproveedor = :codigoproveedor;", this.pscConnection);
                    cmd.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = this.cPedido_Header1.NumeroPedido;
                    cmd.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = this.cPedido_Header1.CodigoProveedor;
                    try
                    {
                        cmd.ExecuteNonQuery();
                        this.cmdNuevo_Click(sender, e);
                    }
                    catch (PgSqlException ex)
                    {
                        Galnelin.Core.AlertasSistema.Error("Error al intentar borrar el pedido.\n" + ex.Message);
                        return;
                    }

                }
            }
        }

        /// <summary>
        /// Shows the move dialog modally and acts only when its flag is set. The header's current
        /// number and supplier are the source, and the pedido and proveedor chosen in the dialog
        /// are the destination. The detail is then reloaded to show what remains on the current
        /// order.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            frmmoverpedido frmmovpedido = new frmmoverpedido();
            frmmovpedido.ShowDialog();
            if (frmmovpedido.flag)
            {
                this.pedi = frmmovpedido.pedido;
                this.prov = frmmovpedido.proveedor;
                this.cPedido_Detalle1.mover(cPedido_Header1.txtNumeroPedido.Text, cPedido_Header1.txtCodigoProveedor.Text, pedi, prov);
                this.cPedido_Detalle1.LoadDetalle();
            } 
        }

        private void cPedido_Detalle1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The button starts disabled and hidden in the designer settings. It checks the supplier
        /// first and then the order number, both trimmed, and on an empty one it focuses that box.
        /// After a Yes, it runs the database function with the trimmed values inside a transaction,
        /// committing on success and rolling back on any exception.
        /// </summary>
        private void cmdBorrarPendientes_Click(object sender, EventArgs e)
        {
            if (cPedido_Header1.txtCodigoProveedor.Text.Trim() != "")
            {
                if (cPedido_Header1.txtNumeroPedido.Text.Trim() != "")
                {
                    if (MessageBox.Show("Esta funcion puede tardar uno o varios minutos!\n" +
                                        "Desea continuar?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        PgSqlTransaction transaction = pscConnection.BeginTransaction();
                        try
                        {
                            PgSqlCommand cmd = new PgSqlCommand("select * from funciones.sp_actualizar_pendientes_en_pedido " +
                                                               "(:numeropedido, :proveedor)", pscConnection);

                            cmd.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = cPedido_Header1.txtNumeroPedido.Text.Trim();
                            cmd.Parameters.Add("proveedor", PgSqlType.VarChar).Value = cPedido_Header1.txtCodigoProveedor.Text.Trim();
                            cmd.ExecuteNonQuery();

                            transaction.Commit();
                            MessageBox.Show("Funcion ejecutada con exito!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            MessageBox.Show("Error al ejecutar la funcion de eliminacion de pedidos pendientes!\n" +
                                            ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Ingrese el numero de pedido!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cPedido_Header1.txtNumeroPedido.Focus();
                    return;
                }
            }
            else
            {
                MessageBox.Show("Ingrese el codigo de Proveedor para Poder Continuar conesta operacion!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cPedido_Header1.txtCodigoProveedor.Focus();
            }
        }

        private void cmdCambiarPedidoConfirmado_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fallback so the header has a logged-in user even if none was assigned to it before Load.
        /// </summary>
        private void frmMantenimientoPedido_Load(object sender, EventArgs e)
        {
            if (this.cPedido_Header1.UsuarioLogueado == null)
            {
                this.cPedido_Header1.UsuarioLogueado = this.UserLogin;
            }
        }

        private void cPedido_Header1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The header's state change can affect the lines, so the detail is read again from the
        /// database.
        /// </summary>
        private void cPedido_Header1_OnPedidoCambioEstado(object sender, EventArgs e)
        {
            this.cPedido_Detalle1.LoadDetalle();
        }

        /// <summary>
        /// Opens the label-printing form without a modal wait, passing the shared connection and a
        /// fixed code argument.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Forms.frmImprimirEtiquetaEmpaqueTransferencia fRE = new Forms.frmImprimirEtiquetaEmpaqueTransferencia(this.pscConnection, "00");
            fRE.Show();
        }

        /// <summary>
        /// Builds the pro-forma purchase-order form from the shared connection, the branch, the
        /// employee's database user and the login. It calls preparaOC_DesdeMantenimiento before
        /// copying the header's supplier and order number into that form's fields, then focuses the
        /// payment-condition box and shows the form without a modal wait.
        /// </summary>
        private void btnGenerarOC_Click(object sender, EventArgs e)
        {
            OrdenCompra.frmOrdenCompraProForma frmCOP = new Galnelin.Bodega.V2.OrdenCompra.frmOrdenCompraProForma(this.pscConnection, this.sSucursal, this.UserLogin.EmpleadoObj.UserDB, this.UserLogin);
            frmCOP.preparaOC_DesdeMantenimiento();
            frmCOP.txtCodigoProveedor.Value = this.cPedido_Header1.txtCodigoProveedor.Value;
            frmCOP.cmbNumeroPedido.Value = this.cPedido_Header1.txtNumeroPedido.Value;
            frmCOP.cmbCondicionPago.Focus();
            frmCOP.Show();
        }
    }
}
