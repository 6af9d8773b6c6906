using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Misc;
using System.Windows.Forms;
using System.Globalization;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
	public class frmIngresoListaPrecios : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelefono;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		private Infragistics.Win.Misc.UltraButton cmdSalvar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFax;
		private System.ComponentModel.IContainer components;
		private Galnelin.Core.Proveedor pProveedor;
		private Galnelin.Core.ListaPreciosProveedorCollection lppDetalle;
		private Infragistics.Win.Misc.UltraButton cmdImportar;
		private OpenFileDialog ofdDialog;
		private ImageList imageList;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ugExcel;
		private Infragistics.Win.Misc.UltraButton cmdExportar;
		private SaveFileDialog sfDialog;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
		private Infragistics.Win.Misc.UltraButton cmdCerrar1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtFecha;
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		private Galnelin.Core.ConnectionPool cpPool;
		private bool usandoPool;

		public frmIngresoListaPrecios(string strConn , string sSucursal)
		{
			InitializeComponent();

			cpPool = Core.ConnectionPool.InstanceOf(strConn);
			pscConnection = cpPool.Open();
			usandoPool = true;

			pProveedor = new Galnelin.Core.Proveedor(pscConnection);
			lppDetalle = new Galnelin.Core.ListaPreciosProveedorCollection(pscConnection);

			txtFecha.Value = Galnelin.Core.Tools.Now(pscConnection);

			grdDetalle.DisplayLayout.ValueLists.Add("productos");

			grdDetalle.DataSource = lppDetalle.GetTable();
		}


		public frmIngresoListaPrecios(PgSqlConnection pConnection , string sSucursal)
		{
			InitializeComponent();

			pscConnection = pConnection;
			usandoPool = false;

			pProveedor = new Galnelin.Core.Proveedor(pscConnection);
			lppDetalle = new Galnelin.Core.ListaPreciosProveedorCollection(pscConnection);

			txtFecha.Value = Galnelin.Core.Tools.Now(pscConnection);

			grdDetalle.DisplayLayout.ValueLists.Add("productos");

			grdDetalle.DataSource = lppDetalle.GetTable();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( usandoPool ) {
				cpPool.Close(pscConnection);
				pscConnection = null;
			}

			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIngresoListaPrecios));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.txtTelefono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdExportar = new Infragistics.Win.Misc.UltraButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdImportar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar1 = new Infragistics.Win.Misc.UltraButton();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ofdDialog = new System.Windows.Forms.OpenFileDialog();
            this.ugExcel = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.sfDialog = new System.Windows.Forms.SaveFileDialog();
            this.txtFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCerrar
            // 
            appearance1.Image = 0;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.Location = new System.Drawing.Point(100, 100);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 26;
            this.cmdCerrar.Text = "Cerrar (F12)";
            // 
            // txtTelefono
            // 
            this.txtTelefono.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTelefono.Enabled = false;
            this.txtTelefono.Location = new System.Drawing.Point(84, 72);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(124, 21);
            this.txtTelefono.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtFecha);
            this.groupBox1.Controls.Add(this.cmdExportar);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.cmdImportar);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Controls.Add(this.cmdSalvar);
            this.groupBox1.Controls.Add(this.cmdNuevo);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.cmdCerrar1);
            this.groupBox1.Controls.Add(this.grdDetalle);
            this.groupBox1.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(628, 696);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ingreso Lista Precios";
            // 
            // cmdExportar
            // 
            appearance11.Image = 8;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdExportar.Appearance = appearance11;
            this.cmdExportar.ImageList = this.imageList;
            this.cmdExportar.Location = new System.Drawing.Point(140, 648);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(92, 40);
            this.cmdExportar.TabIndex = 48;
            this.cmdExportar.Text = "Exportar (F3)";
            this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.White;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(20, 132);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel1.TabIndex = 40;
            this.ultraLabel1.Text = "Fecha:";
            // 
            // cmdImportar
            // 
            appearance13.Image = 7;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImportar.Appearance = appearance13;
            this.cmdImportar.ImageList = this.imageList;
            this.cmdImportar.Location = new System.Drawing.Point(236, 648);
            this.cmdImportar.Name = "cmdImportar";
            this.cmdImportar.Size = new System.Drawing.Size(92, 40);
            this.cmdImportar.TabIndex = 39;
            this.cmdImportar.Text = "Importar (F4)";
            this.cmdImportar.Click += new System.EventHandler(this.cmdImportar_Click);
            // 
            // cmdImprimir
            // 
            appearance14.Image = 2;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance14;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.ImageList = this.imageList;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(44, 648);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 47;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Visible = false;
            // 
            // cmdSalvar
            // 
            appearance15.Image = 3;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSalvar.Appearance = appearance15;
            this.cmdSalvar.ImageList = this.imageList;
            this.cmdSalvar.Location = new System.Drawing.Point(428, 648);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
            this.cmdSalvar.TabIndex = 43;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdNuevo
            // 
            appearance16.Image = 1;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance16;
            this.cmdNuevo.ImageList = this.imageList;
            this.cmdNuevo.Location = new System.Drawing.Point(332, 648);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(92, 40);
            this.cmdNuevo.TabIndex = 44;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNombre);
            this.groupBox2.Controls.Add(this.txtFax);
            this.groupBox2.Controls.Add(this.ultraLabel5);
            this.groupBox2.Controls.Add(this.ultraTextEditor1);
            this.groupBox2.Controls.Add(this.ultraLabel4);
            this.groupBox2.Controls.Add(this.txtDireccion);
            this.groupBox2.Controls.Add(this.ultraLabel3);
            this.groupBox2.Controls.Add(this.txtCodigoProveedor);
            this.groupBox2.Controls.Add(this.ultraLabel2);
            this.groupBox2.Location = new System.Drawing.Point(8, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(392, 96);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos Proveedor";
            // 
            // txtNombre
            // 
            this.txtNombre.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtNombre.Enabled = false;
            this.txtNombre.Location = new System.Drawing.Point(152, 20);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(232, 22);
            this.txtNombre.TabIndex = 11;
            // 
            // txtFax
            // 
            this.txtFax.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFax.Enabled = false;
            this.txtFax.Location = new System.Drawing.Point(260, 68);
            this.txtFax.Name = "txtFax";
            this.txtFax.ReadOnly = true;
            this.txtFax.Size = new System.Drawing.Size(124, 22);
            this.txtFax.TabIndex = 10;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(216, 72);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(40, 16);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Fax:";
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.ultraTextEditor1.Enabled = false;
            this.ultraTextEditor1.Location = new System.Drawing.Point(84, 68);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.ReadOnly = true;
            this.ultraTextEditor1.Size = new System.Drawing.Size(124, 22);
            this.ultraTextEditor1.TabIndex = 8;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 72);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Telefono:";
            // 
            // txtDireccion
            // 
            this.txtDireccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtDireccion.Enabled = false;
            this.txtDireccion.Location = new System.Drawing.Point(84, 44);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.ReadOnly = true;
            this.txtDireccion.Size = new System.Drawing.Size(300, 22);
            this.txtDireccion.TabIndex = 6;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 48);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Dirección:";
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(84, 20);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(64, 22);
            this.txtCodigoProveedor.TabIndex = 3;
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);
            this.txtCodigoProveedor.Leave += new System.EventHandler(this.txtCodigoProveedor_Leave);
            this.txtCodigoProveedor.ValueChanged += new System.EventHandler(this.txtCodigoProveedor_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Codigo:";
            // 
            // cmdCerrar1
            // 
            appearance17.Image = 0;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar1.Appearance = appearance17;
            this.cmdCerrar1.ImageList = this.imageList;
            this.cmdCerrar1.Location = new System.Drawing.Point(520, 648);
            this.cmdCerrar1.Name = "cmdCerrar1";
            this.cmdCerrar1.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar1.TabIndex = 46;
            this.cmdCerrar1.Text = "Cerrar (F12)";
            this.cmdCerrar1.Click += new System.EventHandler(this.cmdCerrar1_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grdDetalle.DisplayLayout.AddNewBox.Hidden = false;
            this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Agregar";
            this.grdDetalle.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Compact;
            this.grdDetalle.Location = new System.Drawing.Point(8, 156);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(612, 488);
            this.grdDetalle.TabIndex = 42;
            this.grdDetalle.Text = "Productos";
            this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
            this.grdDetalle.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowCancelUpdate);
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeEnterEditMode);
            this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
            // 
            // ofdDialog
            // 
            this.ofdDialog.Filter = "Excel Files|*.xls";
            // 
            // ugExcel
            // 
            this.ugExcel.FileLimitBehaviour = Infragistics.Win.UltraWinGrid.ExcelExport.FileLimitBehaviour.ThrowException;
            // 
            // sfDialog
            // 
            this.sfDialog.Filter = "Excel Files|*.xls";
            // 
            // txtFecha
            // 
            this.txtFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtFecha.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txtFecha.Enabled = false;
            this.txtFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.txtFecha.FormatString = "dd/MM/yyyy";
            this.txtFecha.Location = new System.Drawing.Point(92, 128);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new System.Drawing.Size(124, 22);
            this.txtFecha.TabIndex = 49;
            // 
            // frmIngresoListaPrecios
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(636, 703);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "frmIngresoListaPrecios";
            this.Text = "Ingreso Lista de Precios de Proveedores";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIngresoListaPrecios_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).EndInit();
            this.ResumeLayout(false);

        }

		private void txtCodigoProveedor_ValueChanged(object sender, System.EventArgs e)
		{
		}

        private void txtCodigoProveedor_Leave(object sender, System.EventArgs e)
        {
            if (txtCodigoProveedor.Text != "")
            {
                if (pProveedor.RecuperarRegistro(txtCodigoProveedor.Text))
                {
                    txtNombre.Text = pProveedor.NombreEmpresa;
                    txtDireccion.Text = pProveedor.Direccion;
                    ultraTextEditor1.Text = pProveedor.Telefono;
                    txtFax.Text = pProveedor.Fax;
                }
                else
                    AlertasSistema.Error("No se pudo recuperar el proveedor.");
            }
        }

        private void grdDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["codigoproveedor"].Hidden = true;
            e.Layout.Bands[0].Columns["fecha"].Hidden = true;

            e.Layout.Bands[0].Columns["oem"].Header.Caption = "Oem";
            e.Layout.Bands[0].Columns["oem"].Header.VisiblePosition = 0;

            e.Layout.Bands[0].Columns["codigoproducto"].Header.Caption = "Código Producto";
            e.Layout.Bands[0].Columns["codigoproducto"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            e.Layout.Bands[0].Columns["codigoproducto"].ValueList = this.grdDetalle.DisplayLayout.ValueLists["productos"];

            e.Layout.Bands[0].Columns["descripcion"].Header.Caption = "Descripcion";
            e.Layout.Bands[0].Columns["descripcion"].Header.VisiblePosition = 2;

            e.Layout.Bands[0].Columns["precio"].Header.Caption = "Precio";
            e.Layout.Bands[0].Columns["precio"].Header.VisiblePosition = 3;

            e.Layout.AutoFitColumns = true;
        }

        private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            lppDetalle.NewDetalle(txtCodigoProveedor.Text, (DateTime)txtFecha.Value);

            grdDetalle.ActiveCell = e.Row.Cells["oem"];
            grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
        }

        private void grdDetalle_BeforeRowCancelUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            lppDetalle.DeleteRow(grdDetalle.Rows.Count - 1);
        }

        private void grdDetalle_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridCell ugc = grdDetalle.ActiveCell;

            if (ugc.Column.Key == "codigoproducto" && ugc.Row.Cells["oem"].Text != "")
            {
                LlenarCombo(ugc.Row.Cells["oem"].Text.Trim());
            }
        }

        private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            lppDetalle.DeleteRow(e.Rows[0].Index);
        }

        void LlenarCombo(string pOem)
        {
            PgSqlCommand cmdCommand = new PgSqlCommand("SELECT codigoproducto FROM producto WHERE oem = :oem;", pscConnection);
            cmdCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = pOem;
            grdDetalle.DisplayLayout.ValueLists["productos"].ValueListItems.Clear();

            try
            {
                if(pscConnection.State != ConnectionState.Open)
                    pscConnection.Open();

                PgSqlDataReader pdrDatos = cmdCommand.ExecuteReader();
                if (pdrDatos.Read())
                    grdDetalle.DisplayLayout.ValueLists["productos"].ValueListItems.Add(pdrDatos.GetString(0));
                else
                {
                    pdrDatos.Close();
                    cmdCommand = new PgSqlCommand("SELECT codigoproducto FROM oemsecundario WHERE oem = :oem ORDER BY  codigoproducto;", pscConnection);
                    cmdCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = pOem;

                    pdrDatos = cmdCommand.ExecuteReader();
                    while (pdrDatos.Read())
                        grdDetalle.DisplayLayout.ValueLists["productos"].ValueListItems.Add(pdrDatos.GetString(0));
                }
                pdrDatos.Close();
            }
            catch (PgSqlException ex) { AlertasSistema.Error("En este momento no es posible cargar los productos del OEM: " + ex.Message); }
        }

        private void grdDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            Core.ListaPreciosProveedor lppRow = (Core.ListaPreciosProveedor)lppDetalle[e.Cell.Row.Index];

            switch (e.Cell.Column.Key)
            {
                case "oem":
                    lppRow.Oem = e.Cell.Text;
                    break;
                case "codigoproducto":
                    lppRow.CodigoProducto = e.Cell.Text;
                    break;
                case "precio":
                    lppRow.Precio = Convert.IsDBNull(e.Cell.Value) ? 0m : Convert.ToDecimal(e.Cell.Value);
                    break;
            }
        }

        private void cmdSalvar_Click(object sender, EventArgs e)
        {
            PgSqlTransaction psTransact = pscConnection.BeginTransaction();

            if (lppDetalle.SalvarBaseDatos())
            {
                psTransact.Commit();
                lppDetalle.Commit();
                AlertasSistema.Exclamation("Se ha salvado la lista de precios con exito.");
            }
            else
            {
                psTransact.Rollback();
                lppDetalle.Rollback();
                AlertasSistema.Error("No se pudieron salvar los cambios.\n");
            }
        }

        private void cmdImportar_Click(object sender, EventArgs e)
        {
            if (ofdDialog.ShowDialog() != DialogResult.OK)
                return;

            string sFileName = ofdDialog.FileName;

            try
            {
                System.Data.OleDb.OleDbConnection Conexion = new System.Data.OleDb.OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sFileName + ";Extended Properties=\"Excel 8.0;HDR=YES;\"");
                System.Data.OleDb.OleDbDataAdapter Comando = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM [Sheet1$]", Conexion);

                System.Data.DataSet ds = new DataSet();
                Comando.Fill(ds);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Core.ListaPreciosProveedor lppRow = lppDetalle.NewDetalle(txtCodigoProveedor.Text, (DateTime)txtFecha.Value);
                    lppRow.Oem = Convert.ToString(dr["oem"]);

                    PgSqlCommand cmdCommand = new PgSqlCommand("SELECT codigoproducto FROM producto WHERE oem = :oem;", pscConnection);
                    cmdCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = Convert.ToString(dr["oem"]);
                    PgSqlDataReader pdrDatos = cmdCommand.ExecuteReader();

                    if (pdrDatos.Read())
                        lppRow.CodigoProducto = pdrDatos.GetString(0);
                    pdrDatos.Close();

                    if (!Convert.IsDBNull(dr["precio"]))
                        lppRow.Precio = Convert.ToDecimal(dr["precio"]);
                    lppRow.Descripcion = Convert.ToString(dr["descripcion"]);
                }

                grdDetalle.DataSource = lppDetalle.GetTable();
            }
            catch (PgSqlException ex)
            {
                AlertasSistema.Error("En este momento no es posible importar los datos: " + ex.Message);
            }
            catch (System.Data.OleDb.OleDbException oex)
            {
                AlertasSistema.Error("En este momento no es posible importar los datos: " + oex.Message);
            }
        }

        private void cmdExportar_Click(object sender, EventArgs e)
        {
            sfDialog.FileName = "ListaPrecios_" + txtCodigoProveedor.Text + ".xls";
            if (sfDialog.ShowDialog() == DialogResult.OK)
            {
                string sNombre = sfDialog.FileName;

                ugExcel.Export(grdDetalle, sNombre);
                AlertasSistema.Exclamation("El archivo ha sido exportado.");
            }
        }

        private void txtCodigoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmdImportar.Focus();
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
        }

		private void frmIngresoListaPrecios_KeyDown(object sender, KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.F3:
					cmdExportar_Click(sender,EventArgs.Empty);
					break;
				case Keys.F4:
					cmdImportar_Click(sender,EventArgs.Empty);
					break;
				case Keys.F8:
					cmdNuevo_Click(sender,EventArgs.Empty);
					break;
				case Keys.F9:
					cmdSalvar_Click(sender,EventArgs.Empty);
					break;
				case Keys.F12:
					cmdCerrar1_Click(sender,EventArgs.Empty);
					break;
			}
		}

		private void cmdCerrar1_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
