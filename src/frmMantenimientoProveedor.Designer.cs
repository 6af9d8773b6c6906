// Designer part of frmMantenimientoProveedor (no designer code came with src): creates, lays out and wires the controls declared in frmMantenimientoProveedor.cs.
namespace Galnelin.Bodega
{
    partial class frmMantenimientoProveedor
    {
        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cai_proveedores", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechainicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechafin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar");
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalvar = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxCodigo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxPais = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCiudad = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid_ciudad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdLimpiarCiudad = new DevExpress.XtraEditors.PictureEdit();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoPostal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTelefono = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFax = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRtn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbActivo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTipoProveedor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxClasificacionDET = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.switchTieneCorreo = new DevExpress.XtraEditors.ToggleSwitch();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.tggCreditoProveedor = new DevExpress.XtraEditors.ToggleSwitch();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDiasPlazo = new DevExpress.XtraEditors.SpinEdit();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.opcionRetenerISR = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFechaVencimientoRetencion = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.pnlcontenedor = new System.Windows.Forms.Panel();
            this.gridContactos = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcodigocontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigoproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrecontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colapellidocontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipocontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colextension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcelular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltiene_email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigo_ciudad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.toogleTieneEmail = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.cmbPuesto = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmbCargos = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbPuestos = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cmbCiudades = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.picAgregar = new System.Windows.Forms.PictureBox();
            this.lblAgregar = new DevExpress.XtraEditors.LabelControl();
            this.grdContactos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbCargo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnAgregarCAI = new Infragistics.Win.Misc.UltraButton();
            this.ugridCaiProveedores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsProveedores1 = new Galnelin.Bodega.DataSets.dsProveedores();
            this.dsProveedores2 = new Galnelin.Bodega.DataSets.dsProveedores();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.ciudadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProveedores1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProveedores2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciudadBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlcontenedor.SuspendLayout();
            this.panel4.SuspendLayout();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsProveedores1 / dsProveedores2
            // 
            this.dsProveedores1.DataSetName = "dsProveedores";
            this.dsProveedores2.DataSetName = "dsProveedores";
            // 
            // bindingSource1 (contact types) / bindingSource2 (contact cities) / ciudadBindingSource (supplier cities)
            // 
            this.bindingSource1.DataMember = "dtCargos";
            this.bindingSource1.DataSource = this.dsProveedores1;
            this.bindingSource2.DataMember = "dtCiudades";
            this.bindingSource2.DataSource = this.dsProveedores1;
            this.ciudadBindingSource.DataMember = "ciudad";
            this.ciudadBindingSource.DataSource = this.dsProveedores1;
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Controls.Add(this.ultraPictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 48);
            this.panel1.TabIndex = 0;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Location = new System.Drawing.Point(8, 4);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(40, 40);
            this.ultraPictureBox1.TabIndex = 0;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.ultraLabel11.Appearance.FontData.SizeInPoints = 14F;
            this.ultraLabel11.Appearance.ForeColor = System.Drawing.Color.White;
            this.ultraLabel11.Location = new System.Drawing.Point(56, 12);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(400, 26);
            this.ultraLabel11.TabIndex = 1;
            this.ultraLabel11.Text = "Mantenimiento de Proveedores";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 602);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(784, 60);
            this.panel3.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdNuevo);
            this.groupBox1.Controls.Add(this.cmdSalvar);
            this.groupBox1.Controls.Add(this.cmdBorrar);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Location = new System.Drawing.Point(12, 18);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(110, 32);
            this.cmdNuevo.TabIndex = 0;
            this.cmdNuevo.Text = "&Nuevo (F5)";
            this.toolTip1.SetToolTip(this.cmdNuevo, "Limpia la pantalla para un proveedor nuevo");
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Location = new System.Drawing.Point(128, 18);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(110, 32);
            this.cmdSalvar.TabIndex = 1;
            this.cmdSalvar.Text = "&Guardar (F9)";
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);
            // 
            // cmdBorrar
            // 
            this.cmdBorrar.Location = new System.Drawing.Point(244, 18);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(110, 32);
            this.cmdBorrar.TabIndex = 2;
            this.cmdBorrar.Text = "&Borrar (F10)";
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.Location = new System.Drawing.Point(662, 18);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(110, 32);
            this.cmdCerrar.TabIndex = 3;
            this.cmdCerrar.Text = "&Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraTabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 554);
            this.panel2.TabIndex = 1;
            // 
            // ultraTabPageControl1 (general data and contacts)
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.cbxCodigo);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.txtNombre);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Controls.Add(this.txtDireccion);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.cbxPais);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel18);
            this.ultraTabPageControl1.Controls.Add(this.cmbCiudad);
            this.ultraTabPageControl1.Controls.Add(this.cmdLimpiarCiudad);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.txtCodigoPostal);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Controls.Add(this.txtTelefono);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl1.Controls.Add(this.txtFax);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl1.Controls.Add(this.txtRtn);
            this.ultraTabPageControl1.Controls.Add(this.ultraMaskedEdit1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl1.Controls.Add(this.cmbActivo);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl1.Controls.Add(this.cmbTipoProveedor);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl1.Controls.Add(this.cbxClasificacionDET);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl1.Controls.Add(this.switchTieneCorreo);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl1.Controls.Add(this.tggCreditoProveedor);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl1.Controls.Add(this.txtDiasPlazo);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.pnlcontenedor);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(780, 528);
            // 
            // ultraLabel1 / cbxCodigo
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Código:";
            this.cbxCodigo.DisplayMember = "codigoproveedor";
            this.cbxCodigo.ValueMember = "codigoproveedor";
            this.cbxCodigo.Location = new System.Drawing.Point(128, 12);
            this.cbxCodigo.Name = "cbxCodigo";
            this.cbxCodigo.Size = new System.Drawing.Size(160, 22);
            this.cbxCodigo.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cbxCodigo, "F2: buscar proveedor");
            this.cbxCodigo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxCodigo_InitializeLayout);
            this.cbxCodigo.ValueChanged += new System.EventHandler(this.cbxCodigo_ValueChanged);
            this.cbxCodigo.TextChanged += new System.EventHandler(this.cbxCodigo_TextChanged);
            this.cbxCodigo.Enter += new System.EventHandler(this.cbxCodigo_Enter);
            this.cbxCodigo.Leave += new System.EventHandler(this.cbxCodigo_Leave);
            this.cbxCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxCodigo_KeyDown);
            this.cbxCodigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbxCodigo_KeyUp);
            this.cbxCodigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxCodigo_KeyPress);
            this.cbxCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.cbxCodigo_Validating);
            // 
            // ultraLabel2 / txtNombre
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Nombre:";
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.Location = new System.Drawing.Point(128, 40);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(380, 22);
            this.txtNombre.TabIndex = 3;
            this.txtNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            this.txtNombre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyUp);
            // 
            // ultraLabel3 / txtDireccion
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 70);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Dirección:";
            this.txtDireccion.Location = new System.Drawing.Point(128, 68);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(380, 22);
            this.txtDireccion.TabIndex = 5;
            this.txtDireccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDireccion_KeyDown);
            // 
            // ultraLabel4 / cbxPais
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 98);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "País:";
            this.cbxPais.DisplayMember = "pais";
            this.cbxPais.ValueMember = "pais";
            this.cbxPais.Location = new System.Drawing.Point(128, 96);
            this.cbxPais.Name = "cbxPais";
            this.cbxPais.Size = new System.Drawing.Size(160, 22);
            this.cbxPais.TabIndex = 7;
            this.cbxPais.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxPais_InitializeLayout);
            this.cbxPais.ValueChanged += new System.EventHandler(this.cbxPais_ValueChanged);
            this.cbxPais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPais_KeyDown);
            // 
            // ultraLabel18 / cmbCiudad / cmdLimpiarCiudad
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(300, 98);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(50, 20);
            this.ultraLabel18.TabIndex = 8;
            this.ultraLabel18.Text = "Ciudad:";
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid_ciudad,
            this.coldescripcion});
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.colid_ciudad.Caption = "Código";
            this.colid_ciudad.FieldName = "idciudad";
            this.colid_ciudad.Name = "colid_ciudad";
            this.colid_ciudad.Visible = true;
            this.colid_ciudad.VisibleIndex = 0;
            this.colid_ciudad.Width = 60;
            this.coldescripcion.Caption = "Ciudad";
            this.coldescripcion.FieldName = "nombre";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 1;
            this.coldescripcion.Width = 200;
            this.cmbCiudad.EditValue = 0;
            this.cmbCiudad.Location = new System.Drawing.Point(356, 96);
            this.cmbCiudad.Name = "cmbCiudad";
            this.cmbCiudad.Properties.DataSource = this.ciudadBindingSource;
            this.cmbCiudad.Properties.DisplayMember = "nombre";
            this.cmbCiudad.Properties.ValueMember = "idciudad";
            this.cmbCiudad.Properties.NullText = "";
            this.cmbCiudad.Properties.PopupView = this.gridLookUpEdit1View;
            this.cmbCiudad.Size = new System.Drawing.Size(124, 22);
            this.cmbCiudad.TabIndex = 9;
            this.cmbCiudad.EditValueChanged += new System.EventHandler(this.cmbCiudad_EditValueChanged);
            this.cmdLimpiarCiudad.Location = new System.Drawing.Point(484, 96);
            this.cmdLimpiarCiudad.Name = "cmdLimpiarCiudad";
            this.cmdLimpiarCiudad.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.cmdLimpiarCiudad.Size = new System.Drawing.Size(24, 22);
            this.cmdLimpiarCiudad.TabIndex = 10;
            this.cmdLimpiarCiudad.Properties.NullText = "X";
            this.toolTip1.SetToolTip(this.cmdLimpiarCiudad, "Quitar la ciudad");
            this.cmdLimpiarCiudad.Click += new System.EventHandler(this.cmdLimpiarCiudad_Click);
            // 
            // ultraLabel5 / txtCodigoPostal
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(12, 126);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel5.TabIndex = 11;
            this.ultraLabel5.Text = "Código postal:";
            this.txtCodigoPostal.Location = new System.Drawing.Point(128, 124);
            this.txtCodigoPostal.Name = "txtCodigoPostal";
            this.txtCodigoPostal.Size = new System.Drawing.Size(160, 22);
            this.txtCodigoPostal.TabIndex = 12;
            this.txtCodigoPostal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoPostal_KeyDown);
            // 
            // ultraLabel6 / txtTelefono
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(12, 154);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel6.TabIndex = 13;
            this.ultraLabel6.Text = "Teléfono:";
            this.txtTelefono.Location = new System.Drawing.Point(128, 152);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(160, 22);
            this.txtTelefono.TabIndex = 14;
            this.txtTelefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefono_KeyDown);
            // 
            // ultraLabel8 / txtFax
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(300, 154);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(50, 20);
            this.ultraLabel8.TabIndex = 15;
            this.ultraLabel8.Text = "Fax:";
            this.txtFax.Location = new System.Drawing.Point(356, 152);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(152, 22);
            this.txtFax.TabIndex = 16;
            this.txtFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFax_KeyDown);
            this.txtFax.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventHandler(this.txtFax_MaskChanged);
            // 
            // ultraLabel9 / txtRtn
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(12, 182);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel9.TabIndex = 17;
            this.ultraLabel9.Text = "RTN:";
            this.txtRtn.InputMask = "99999999999999";
            this.txtRtn.Location = new System.Drawing.Point(128, 180);
            this.txtRtn.Name = "txtRtn";
            this.txtRtn.Size = new System.Drawing.Size(160, 22);
            this.txtRtn.TabIndex = 18;
            this.txtRtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRtn_KeyDown);
            this.txtRtn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRtn_KeyPress);
            this.txtRtn.Validating += new System.ComponentModel.CancelEventHandler(this.txtRtn_Validating);
            // 
            // ultraMaskedEdit1 (not used by the code)
            // 
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(300, 180);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(100, 22);
            this.ultraMaskedEdit1.TabIndex = 19;
            this.ultraMaskedEdit1.TabStop = false;
            this.ultraMaskedEdit1.Visible = false;
            // 
            // ultraLabel12 / cmbActivo
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(530, 14);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel12.TabIndex = 20;
            this.ultraLabel12.Text = "Estado:";
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "ACTIVO";
            valueListItem1.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            valueListItem1.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "INACTIVO";
            valueListItem2.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            valueListItem2.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.cmbActivo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbActivo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cmbActivo.Location = new System.Drawing.Point(636, 12);
            this.cmbActivo.Name = "cmbActivo";
            this.cmbActivo.Size = new System.Drawing.Size(132, 22);
            this.cmbActivo.TabIndex = 21;
            this.cmbActivo.ValueChanged += new System.EventHandler(this.cmbActivo_ValueChanged);
            this.cmbActivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbActivo_KeyDown);
            // 
            // ultraLabel13 / cmbTipoProveedor
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(530, 42);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel13.TabIndex = 22;
            this.ultraLabel13.Text = "Tipo proveedor:";
            valueListItem3.DataValue = "LOCAL";
            valueListItem3.DisplayText = "LOCAL";
            valueListItem4.DataValue = "EXTRANJERO";
            valueListItem4.DisplayText = "EXTRANJERO";
            this.cmbTipoProveedor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTipoProveedor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.cmbTipoProveedor.Location = new System.Drawing.Point(636, 40);
            this.cmbTipoProveedor.Name = "cmbTipoProveedor";
            this.cmbTipoProveedor.Size = new System.Drawing.Size(132, 22);
            this.cmbTipoProveedor.TabIndex = 23;
            this.cmbTipoProveedor.ValueChanged += new System.EventHandler(this.cmbTipoProveedor_ValueChanged);
            this.cmbTipoProveedor.TabStopChanged += new System.EventHandler(this.cmbTipoProveedor_TabStopChanged);
            this.cmbTipoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoProveedor_KeyDown);
            // 
            // ultraLabel14 / cbxClasificacionDET
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(530, 70);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel14.TabIndex = 24;
            this.ultraLabel14.Text = "Clasificación DET:";
            this.cbxClasificacionDET.DataMember = "clasificacion";
            this.cbxClasificacionDET.DataSource = this.dsProveedores1;
            this.cbxClasificacionDET.DisplayMember = "descripcion";
            this.cbxClasificacionDET.ValueMember = "clasificacion_proveedor";
            this.cbxClasificacionDET.Location = new System.Drawing.Point(636, 68);
            this.cbxClasificacionDET.Name = "cbxClasificacionDET";
            this.cbxClasificacionDET.Size = new System.Drawing.Size(132, 22);
            this.cbxClasificacionDET.TabIndex = 25;
            this.cbxClasificacionDET.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxClasificacionDET_KeyDown);
            // 
            // ultraLabel15 / switchTieneCorreo
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(530, 98);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel15.TabIndex = 26;
            this.ultraLabel15.Text = "Tiene correo:";
            this.switchTieneCorreo.EditValue = false;
            this.switchTieneCorreo.Location = new System.Drawing.Point(636, 96);
            this.switchTieneCorreo.Name = "switchTieneCorreo";
            this.switchTieneCorreo.Size = new System.Drawing.Size(132, 22);
            this.switchTieneCorreo.TabIndex = 27;
            // 
            // ultraLabel16 / tggCreditoProveedor
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(530, 126);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel16.TabIndex = 28;
            this.ultraLabel16.Text = "Nos da crédito:";
            this.tggCreditoProveedor.Location = new System.Drawing.Point(636, 124);
            this.tggCreditoProveedor.Name = "tggCreditoProveedor";
            this.tggCreditoProveedor.Size = new System.Drawing.Size(132, 22);
            this.tggCreditoProveedor.TabIndex = 29;
            this.tggCreditoProveedor.Toggled += new System.EventHandler(this.tggCreditoProveedor_Toggled);
            // 
            // ultraLabel17 / txtDiasPlazo
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(530, 154);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel17.TabIndex = 30;
            this.ultraLabel17.Text = "Días plazo:";
            this.txtDiasPlazo.EditValue = 0;
            this.txtDiasPlazo.Location = new System.Drawing.Point(636, 152);
            this.txtDiasPlazo.Name = "txtDiasPlazo";
            this.txtDiasPlazo.Size = new System.Drawing.Size(132, 22);
            this.txtDiasPlazo.TabIndex = 31;
            this.txtDiasPlazo.EditValueChanged += new System.EventHandler(this.txtDiasPlazo_ValueChanged);
            this.txtDiasPlazo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiasPlazo_KeyPress);
            // 
            // ultraGroupBox1 (ISR withholding)
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.opcionRetenerISR);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.cmbFechaVencimientoRetencion);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 210);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(756, 50);
            this.ultraGroupBox1.TabIndex = 32;
            this.ultraGroupBox1.Text = "Retención ISR";
            this.ultraLabel7.Location = new System.Drawing.Point(10, 22);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel7.TabIndex = 0;
            this.ultraLabel7.Text = "Retener ISR:";
            valueListItem5.DataValue = true;
            valueListItem5.DisplayText = "Sí";
            valueListItem6.DataValue = false;
            valueListItem6.DisplayText = "No";
            this.opcionRetenerISR.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.opcionRetenerISR.CheckedIndex = 1;
            this.opcionRetenerISR.Location = new System.Drawing.Point(116, 20);
            this.opcionRetenerISR.Name = "opcionRetenerISR";
            this.opcionRetenerISR.Size = new System.Drawing.Size(120, 22);
            this.opcionRetenerISR.TabIndex = 1;
            this.ultraLabel10.Location = new System.Drawing.Point(300, 22);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(150, 20);
            this.ultraLabel10.TabIndex = 2;
            this.ultraLabel10.Text = "Vencimiento de la retención:";
            this.cmbFechaVencimientoRetencion.Location = new System.Drawing.Point(456, 20);
            this.cmbFechaVencimientoRetencion.Name = "cmbFechaVencimientoRetencion";
            this.cmbFechaVencimientoRetencion.Size = new System.Drawing.Size(140, 22);
            this.cmbFechaVencimientoRetencion.TabIndex = 3;
            this.cmbFechaVencimientoRetencion.Value = System.DateTime.Today;
            // 
            // pnlcontenedor (contacts)
            // 
            this.pnlcontenedor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlcontenedor.Controls.Add(this.gridContactos);
            this.pnlcontenedor.Controls.Add(this.panel4);
            this.pnlcontenedor.Controls.Add(this.grdContactos);
            this.pnlcontenedor.Controls.Add(this.cmbCargo);
            this.pnlcontenedor.Location = new System.Drawing.Point(12, 268);
            this.pnlcontenedor.Name = "pnlcontenedor";
            this.pnlcontenedor.Size = new System.Drawing.Size(756, 254);
            this.pnlcontenedor.TabIndex = 33;
            // 
            // panel4 / lblAgregar / picAgregar
            // 
            this.panel4.Controls.Add(this.lblAgregar);
            this.panel4.Controls.Add(this.picAgregar);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(756, 28);
            this.panel4.TabIndex = 0;
            this.lblAgregar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAgregar.Location = new System.Drawing.Point(4, 6);
            this.lblAgregar.Name = "lblAgregar";
            this.lblAgregar.Size = new System.Drawing.Size(120, 16);
            this.lblAgregar.TabIndex = 0;
            this.lblAgregar.Text = "Contactos";
            this.picAgregar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.picAgregar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAgregar.Location = new System.Drawing.Point(130, 3);
            this.picAgregar.Name = "picAgregar";
            this.picAgregar.Size = new System.Drawing.Size(22, 22);
            this.picAgregar.TabIndex = 1;
            this.picAgregar.TabStop = false;
            this.toolTip1.SetToolTip(this.picAgregar, "Agregar contacto");
            this.picAgregar.Click += new System.EventHandler(this.picAgregar_Click);
            // 
            // cmdEliminar / toogleTieneEmail / cmbPuesto / cmbCargos / cmbPuestos / cmbCiudades
            // 
            this.cmdEliminar.AutoHeight = false;
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            this.toogleTieneEmail.Name = "toogleTieneEmail";
            this.cmbPuesto.AutoHeight = false;
            this.cmbPuesto.Name = "cmbPuesto";
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.cmbCargos.AutoHeight = false;
            this.cmbCargos.DataSource = this.bindingSource1;
            this.cmbCargos.DisplayMember = "descripcion";
            this.cmbCargos.ValueMember = "tipocontacto";
            this.cmbCargos.Name = "cmbCargos";
            this.cmbCargos.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.cmbPuestos.AutoHeight = false;
            this.cmbPuestos.DataSource = this.bindingSource1;
            this.cmbPuestos.DisplayMember = "descripcion";
            this.cmbPuestos.ValueMember = "tipocontacto";
            this.cmbPuestos.Name = "cmbPuestos";
            this.cmbPuestos.NullText = "";
            this.cmbPuestos.EditValueChanged += new System.EventHandler(this.cmbPuestos_EditValueChanged);
            this.cmbCiudades.AutoHeight = false;
            this.cmbCiudades.DataSource = this.bindingSource2;
            this.cmbCiudades.DisplayMember = "descripcion";
            this.cmbCiudades.ValueMember = "codigo_ciudad";
            this.cmbCiudades.Name = "cmbCiudades";
            this.cmbCiudades.NullText = "";
            // 
            // gridContactos / gridView1
            // 
            this.gridContactos.DataMember = "contactos_proveedores";
            this.gridContactos.DataSource = this.dsProveedores1;
            this.gridContactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContactos.Location = new System.Drawing.Point(0, 28);
            this.gridContactos.MainView = this.gridView1;
            this.gridContactos.Name = "gridContactos";
            this.gridContactos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmdEliminar,
            this.toogleTieneEmail,
            this.cmbPuesto,
            this.cmbCargos,
            this.cmbPuestos,
            this.cmbCiudades});
            this.gridContactos.Size = new System.Drawing.Size(756, 226);
            this.gridContactos.TabIndex = 1;
            this.gridContactos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcodigocontacto,
            this.colcodigoproveedor,
            this.colnombrecontacto,
            this.colapellidocontacto,
            this.coltipocontacto,
            this.colcargo,
            this.coltelefono,
            this.colextension,
            this.colcelular,
            this.colemail,
            this.coltiene_email,
            this.colcodigo_ciudad,
            this.colEliminar});
            this.gridView1.GridControl = this.gridContactos;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.colcodigocontacto.Caption = "Id";
            this.colcodigocontacto.FieldName = "contacto_id";
            this.colcodigocontacto.Name = "colcodigocontacto";
            this.colcodigocontacto.OptionsColumn.AllowEdit = false;
            this.colcodigoproveedor.Caption = "Proveedor";
            this.colcodigoproveedor.FieldName = "codigoproveedor";
            this.colcodigoproveedor.Name = "colcodigoproveedor";
            this.colnombrecontacto.Caption = "Nombre";
            this.colnombrecontacto.FieldName = "nombrecontacto";
            this.colnombrecontacto.Name = "colnombrecontacto";
            this.colnombrecontacto.Visible = true;
            this.colnombrecontacto.VisibleIndex = 0;
            this.colapellidocontacto.Caption = "Apellido";
            this.colapellidocontacto.FieldName = "apellidocontacto";
            this.colapellidocontacto.Name = "colapellidocontacto";
            this.colapellidocontacto.Visible = true;
            this.colapellidocontacto.VisibleIndex = 1;
            this.coltipocontacto.Caption = "Puesto";
            this.coltipocontacto.ColumnEdit = this.cmbPuestos;
            this.coltipocontacto.FieldName = "tipocontacto";
            this.coltipocontacto.Name = "coltipocontacto";
            this.coltipocontacto.Visible = true;
            this.coltipocontacto.VisibleIndex = 2;
            this.colcargo.Caption = "Cargo";
            this.colcargo.ColumnEdit = this.cmbPuesto;
            this.colcargo.FieldName = "cargo";
            this.colcargo.Name = "colcargo";
            this.colcargo.Visible = true;
            this.colcargo.VisibleIndex = 3;
            this.coltelefono.Caption = "Teléfono";
            this.coltelefono.FieldName = "telefono";
            this.coltelefono.Name = "coltelefono";
            this.coltelefono.Visible = true;
            this.coltelefono.VisibleIndex = 3;
            this.colextension.Caption = "Ext.";
            this.colextension.FieldName = "extension";
            this.colextension.Name = "colextension";
            this.colextension.Visible = true;
            this.colextension.VisibleIndex = 4;
            this.colextension.Width = 50;
            this.colcelular.Caption = "Celular";
            this.colcelular.FieldName = "celular";
            this.colcelular.Name = "colcelular";
            this.colcelular.Visible = true;
            this.colcelular.VisibleIndex = 5;
            this.colemail.Caption = "Correo";
            this.colemail.FieldName = "email";
            this.colemail.Name = "colemail";
            this.colemail.Visible = true;
            this.colemail.VisibleIndex = 6;
            this.coltiene_email.Caption = "Recibe correo";
            this.coltiene_email.ColumnEdit = this.toogleTieneEmail;
            this.coltiene_email.FieldName = "tiene_email";
            this.coltiene_email.Name = "coltiene_email";
            this.coltiene_email.Visible = true;
            this.coltiene_email.VisibleIndex = 7;
            this.colcodigo_ciudad.Caption = "Ciudad";
            this.colcodigo_ciudad.ColumnEdit = this.cmbCiudades;
            this.colcodigo_ciudad.FieldName = "codigo_ciudad";
            this.colcodigo_ciudad.Name = "colcodigo_ciudad";
            this.colcodigo_ciudad.Visible = true;
            this.colcodigo_ciudad.VisibleIndex = 8;
            this.colEliminar.Caption = "Eliminar";
            this.colEliminar.ColumnEdit = this.cmdEliminar;
            this.colEliminar.Name = "colEliminar";
            this.colEliminar.Visible = true;
            this.colEliminar.VisibleIndex = 9;
            this.colEliminar.Width = 60;
            // 
            // grdContactos (older contacts grid, replaced by gridContactos; kept hidden for its value list)
            // 
            this.grdContactos.Location = new System.Drawing.Point(0, 28);
            this.grdContactos.Name = "grdContactos";
            this.grdContactos.Size = new System.Drawing.Size(300, 100);
            this.grdContactos.TabIndex = 2;
            this.grdContactos.Visible = false;
            this.grdContactos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdContactos_InitializeLayout);
            this.grdContactos.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdContactos_AfterCellUpdate);
            this.grdContactos.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdContactos_AfterRowInsert);
            this.grdContactos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdContactos_BeforeRowsDeleted);
            this.grdContactos.BeforeRowCancelUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdContactos_BeforeRowCancelUpdate);
            this.grdContactos.AfterRowActivate += new System.EventHandler(this.grdContactos_AfterRowActivate);
            this.grdContactos.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdContactos_BeforeRowInsert);
            this.grdContactos.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdContactos_BeforeRowUpdate);
            this.grdContactos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdContactos_KeyDown);
            // 
            // cmbCargo (contact types, filled by LlenarDropDown; hidden like grdContactos)
            // 
            this.cmbCargo.Location = new System.Drawing.Point(310, 28);
            this.cmbCargo.Name = "cmbCargo";
            this.cmbCargo.Size = new System.Drawing.Size(150, 22);
            this.cmbCargo.TabIndex = 3;
            this.cmbCargo.Visible = false;
            // 
            // ultraTabPageControl2 (CAI)
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugridCaiProveedores);
            this.ultraTabPageControl2.Controls.Add(this.btnAgregarCAI);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(780, 528);
            this.btnAgregarCAI.Location = new System.Drawing.Point(12, 10);
            this.btnAgregarCAI.Name = "btnAgregarCAI";
            this.btnAgregarCAI.Size = new System.Drawing.Size(130, 28);
            this.btnAgregarCAI.TabIndex = 0;
            this.btnAgregarCAI.Text = "Agregar CAI";
            this.btnAgregarCAI.Click += new System.EventHandler(this.btnAgregarCAI_Click);
            ultraGridColumn1.Header.Caption = "Proveedor";
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "CAI";
            ultraGridColumn2.Width = 330;
            ultraGridColumn3.Header.Caption = "Fecha inicio";
            ultraGridColumn4.Header.Caption = "Fecha fin";
            ultraGridColumn5.Header.Caption = "Editar";
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn5.Width = 60;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ugridCaiProveedores.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugridCaiProveedores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugridCaiProveedores.DataMember = "cai_proveedores";
            this.ugridCaiProveedores.DataSource = this.dsProveedores2;
            this.ugridCaiProveedores.Location = new System.Drawing.Point(12, 44);
            this.ugridCaiProveedores.Name = "ugridCaiProveedores";
            this.ugridCaiProveedores.Size = new System.Drawing.Size(756, 476);
            this.ugridCaiProveedores.TabIndex = 1;
            this.ugridCaiProveedores.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugridCaiProveedores_ClickCellButton);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(784, 554);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.Key = "general";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Datos generales";
            ultraTab2.Key = "cai";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "CAI";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(780, 528);
            // 
            // frmMantenimientoProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 662);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 700);
            this.Name = "frmMantenimientoProveedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento de Proveedores";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMantenimientoProveedor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProveedores1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProveedores2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciudadBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.pnlcontenedor.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
