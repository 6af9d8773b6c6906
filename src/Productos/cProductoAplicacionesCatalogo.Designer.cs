namespace Galnelin.Bodega.Productos
{
    partial class cProductoAplicacionesCatalogo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("especificaciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelomotorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modelo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("anios", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marcas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("version", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("version");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcaid");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Aplicaciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelomotorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcionproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("catalogoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_item_catalogo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("salvar", 0);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.cmbClasificacionItemp = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBusquedaRapidaVehiculo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSuspencion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdAgregarVehiculo = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.opcionFiltro = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmbEspecificacion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsProductoVehiculoAplicaciones1 = new Galnelin.Bodega.dsProductoVehiculoAplicaciones();
            this.cmbModelo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbAnio = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbMarca = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbVersion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClasificacionItemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusquedaRapidaVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opcionFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEspecificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductoVehiculoAplicaciones1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbClasificacionItemp
            // 
            this.cmbClasificacionItemp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Basado en Experiencia";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Basado en Recomendacion Fabricante";
            this.cmbClasificacionItemp.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cmbClasificacionItemp.Location = new System.Drawing.Point(278, 160);
            this.cmbClasificacionItemp.Name = "cmbClasificacionItemp";
            this.cmbClasificacionItemp.Size = new System.Drawing.Size(144, 21);
            this.cmbClasificacionItemp.TabIndex = 19;
            this.cmbClasificacionItemp.Visible = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(246, 15);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Filtro Busqueda Rápida:";
            // 
            // txtBusquedaRapidaVehiculo
            // 
            this.txtBusquedaRapidaVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBusquedaRapidaVehiculo.Location = new System.Drawing.Point(8, 21);
            this.txtBusquedaRapidaVehiculo.Name = "txtBusquedaRapidaVehiculo";
            this.txtBusquedaRapidaVehiculo.NullText = "( Ingrese texto aqui para comenzar busqueda rapida )";
            appearance1.ForeColor = System.Drawing.Color.Red;
            this.txtBusquedaRapidaVehiculo.NullTextAppearance = appearance1;
            this.txtBusquedaRapidaVehiculo.Size = new System.Drawing.Size(674, 21);
            this.txtBusquedaRapidaVehiculo.TabIndex = 1;
            this.txtBusquedaRapidaVehiculo.ValueChanged += new System.EventHandler(this.txtBusquedaRapidaVehiculo_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(322, 29);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 21);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Marca:";
            this.ultraLabel2.Visible = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(322, 52);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 21);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Versión:";
            this.ultraLabel3.Visible = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(322, 75);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 21);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "Año:";
            this.ultraLabel4.Visible = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(322, 113);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 21);
            this.ultraLabel5.TabIndex = 6;
            this.ultraLabel5.Text = "Modelo:";
            this.ultraLabel5.Visible = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(322, 137);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(100, 21);
            this.ultraLabel6.TabIndex = 7;
            this.ultraLabel6.Text = "Especificación:";
            this.ultraLabel6.Visible = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(322, 158);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 21);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Suspención:";
            this.ultraLabel7.Visible = false;
            // 
            // cmbSuspencion
            // 
            this.cmbSuspencion.CheckedListSettings.CheckStateMember = "";
            this.cmbSuspencion.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.cmbSuspencion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbSuspencion.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbSuspencion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSuspencion.Location = new System.Drawing.Point(403, 157);
            this.cmbSuspencion.Name = "cmbSuspencion";
            this.cmbSuspencion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSuspencion.Size = new System.Drawing.Size(30, 22);
            this.cmbSuspencion.TabIndex = 14;
            this.cmbSuspencion.Visible = false;
            this.cmbSuspencion.Enter += new System.EventHandler(this.cmbSuspencion_Enter);
            // 
            // cmdAgregarVehiculo
            // 
            this.cmdAgregarVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance3.Image = global::Galnelin.Bodega.Properties.Resources.car_add;
            this.cmdAgregarVehiculo.Appearance = appearance3;
            this.cmdAgregarVehiculo.Location = new System.Drawing.Point(12, 172);
            this.cmdAgregarVehiculo.Name = "cmdAgregarVehiculo";
            this.cmdAgregarVehiculo.Size = new System.Drawing.Size(161, 62);
            this.cmdAgregarVehiculo.TabIndex = 15;
            this.cmdAgregarVehiculo.Text = "Asociar Vehiculo con este Producto";
            this.cmdAgregarVehiculo.Click += new System.EventHandler(this.cmdAgregarVehiculo_Click);
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance4.Image = global::Galnelin.Bodega.Properties.Resources.arrow_refresh_small;
            this.cmdLimpiar.Appearance = appearance4;
            this.cmdLimpiar.Location = new System.Drawing.Point(12, 98);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(161, 68);
            this.cmdLimpiar.TabIndex = 16;
            this.cmdLimpiar.Text = "Cargar Vehiculos de Producto Seleccionado";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.cmbSuspencion);
            this.ultraGroupBox1.Controls.Add(this.cmbEspecificacion);
            this.ultraGroupBox1.Controls.Add(this.cmbModelo);
            this.ultraGroupBox1.Controls.Add(this.cmbAnio);
            this.ultraGroupBox1.Controls.Add(this.cmbMarca);
            this.ultraGroupBox1.Controls.Add(this.cmbVersion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.cmdLimpiar);
            this.ultraGroupBox1.Controls.Add(this.cmdAgregarVehiculo);
            this.ultraGroupBox1.Location = new System.Drawing.Point(699, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(184, 240);
            this.ultraGroupBox1.TabIndex = 17;
            this.ultraGroupBox1.Text = "Agregar vehiculo a catálogo de este producto";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox2.Controls.Add(this.opcionFiltro);
            this.ultraGroupBox2.Controls.Add(this.txtBusquedaRapidaVehiculo);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 2);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(690, 48);
            this.ultraGroupBox2.TabIndex = 18;
            // 
            // opcionFiltro
            // 
            this.opcionFiltro.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opcionFiltro.CheckedIndex = 0;
            valueListItem3.DataValue = 0;
            valueListItem3.DisplayText = "Descripción de Vehiculo";
            valueListItem4.DataValue = 1;
            valueListItem4.DisplayText = "Descripción Adicional de Producto";
            this.opcionFiltro.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.opcionFiltro.Location = new System.Drawing.Point(137, 5);
            this.opcionFiltro.Name = "opcionFiltro";
            this.opcionFiltro.Size = new System.Drawing.Size(503, 15);
            this.opcionFiltro.TabIndex = 2;
            this.opcionFiltro.Text = "Descripción de Vehiculo";
            // 
            // cmbEspecificacion
            // 
            this.cmbEspecificacion.CheckedListSettings.CheckStateMember = "";
            this.cmbEspecificacion.DataMember = "especificaciones";
            this.cmbEspecificacion.DataSource = this.dsProductoVehiculoAplicaciones1;
            ultraGridColumn60.Header.VisiblePosition = 0;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 1;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.Caption = "Descripción";
            ultraGridColumn62.Header.VisiblePosition = 2;
            ultraGridColumn62.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(730, 0);
            ultraGridColumn63.Header.VisiblePosition = 3;
            ultraGridColumn63.Hidden = true;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63});
            ultraGridBand10.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbEspecificacion.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.cmbEspecificacion.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.cmbEspecificacion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEspecificacion.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEspecificacion.DisplayMember = "descripcion";
            this.cmbEspecificacion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbEspecificacion.Location = new System.Drawing.Point(403, 132);
            this.cmbEspecificacion.Name = "cmbEspecificacion";
            this.cmbEspecificacion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbEspecificacion.Size = new System.Drawing.Size(30, 22);
            this.cmbEspecificacion.TabIndex = 13;
            this.cmbEspecificacion.ValueMember = "especificacionid";
            this.cmbEspecificacion.Visible = false;
            this.cmbEspecificacion.Enter += new System.EventHandler(this.cmbEspecificacion_Enter);
            this.cmbEspecificacion.ValueChanged += new System.EventHandler(this.cmbEspecificacion_ValueChanged);
            // 
            // dsProductoVehiculoAplicaciones1
            // 
            this.dsProductoVehiculoAplicaciones1.DataSetName = "dsProductoVehiculoAplicaciones";
            this.dsProductoVehiculoAplicaciones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbModelo
            // 
            this.cmbModelo.CheckedListSettings.CheckStateMember = "";
            this.cmbModelo.DataMember = "modelo";
            this.cmbModelo.DataSource = this.dsProductoVehiculoAplicaciones1;
            ultraGridColumn64.Header.VisiblePosition = 0;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.Caption = "Modelo";
            ultraGridColumn65.Header.VisiblePosition = 1;
            ultraGridColumn65.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(399, 0);
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn64,
            ultraGridColumn65});
            ultraGridBand11.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbModelo.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.cmbModelo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.cmbModelo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbModelo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbModelo.DisplayMember = "modelo";
            this.cmbModelo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbModelo.Location = new System.Drawing.Point(403, 108);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbModelo.Size = new System.Drawing.Size(30, 22);
            this.cmbModelo.TabIndex = 12;
            this.cmbModelo.ValueMember = "modeloid";
            this.cmbModelo.Visible = false;
            this.cmbModelo.Enter += new System.EventHandler(this.cmbModelo_Enter);
            this.cmbModelo.ValueChanged += new System.EventHandler(this.cmbModelo_ValueChanged);
            // 
            // cmbAnio
            // 
            this.cmbAnio.CheckedListSettings.CheckStateMember = "";
            this.cmbAnio.DataMember = "anios";
            this.cmbAnio.DataSource = this.dsProductoVehiculoAplicaciones1;
            ultraGridColumn66.Header.Caption = "Año";
            ultraGridColumn66.Header.VisiblePosition = 0;
            ultraGridColumn66.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(239, 0);
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn66});
            ultraGridBand12.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbAnio.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.cmbAnio.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.cmbAnio.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbAnio.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbAnio.DisplayMember = "anio";
            this.cmbAnio.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbAnio.Location = new System.Drawing.Point(403, 72);
            this.cmbAnio.Name = "cmbAnio";
            this.cmbAnio.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbAnio.Size = new System.Drawing.Size(30, 22);
            this.cmbAnio.TabIndex = 11;
            this.cmbAnio.ValueMember = "anio";
            this.cmbAnio.Visible = false;
            this.cmbAnio.Enter += new System.EventHandler(this.cmbAnio_Enter);
            this.cmbAnio.ValueChanged += new System.EventHandler(this.cmbAnio_ValueChanged);
            // 
            // cmbMarca
            // 
            this.cmbMarca.CheckedListSettings.CheckStateMember = "";
            this.cmbMarca.DataMember = "marcas";
            this.cmbMarca.DataSource = this.dsProductoVehiculoAplicaciones1;
            ultraGridColumn67.Header.Caption = "Marca";
            ultraGridColumn67.Header.VisiblePosition = 0;
            ultraGridColumn67.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn67.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn67.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(390, 0);
            ultraGridColumn67.RowLayoutColumnInfo.SpanX = 8;
            ultraGridColumn67.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn67});
            ultraGridBand13.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbMarca.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.cmbMarca.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.cmbMarca.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbMarca.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbMarca.DisplayMember = "marca";
            this.cmbMarca.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbMarca.Location = new System.Drawing.Point(403, 24);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbMarca.Size = new System.Drawing.Size(30, 22);
            this.cmbMarca.TabIndex = 9;
            this.cmbMarca.ValueMember = "marca";
            this.cmbMarca.Visible = false;
            this.cmbMarca.ValueChanged += new System.EventHandler(this.cmbMarca_ValueChanged);
            // 
            // cmbVersion
            // 
            this.cmbVersion.CheckedListSettings.CheckStateMember = "";
            this.cmbVersion.DataMember = "version";
            this.cmbVersion.DataSource = this.dsProductoVehiculoAplicaciones1;
            ultraGridColumn68.Header.Caption = "Versión";
            ultraGridColumn68.Header.VisiblePosition = 0;
            ultraGridColumn68.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(351, 0);
            ultraGridColumn69.Header.VisiblePosition = 1;
            ultraGridColumn69.Hidden = true;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn68,
            ultraGridColumn69});
            ultraGridBand14.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbVersion.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.cmbVersion.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.cmbVersion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbVersion.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbVersion.DisplayMember = "version";
            this.cmbVersion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbVersion.Location = new System.Drawing.Point(403, 48);
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbVersion.Size = new System.Drawing.Size(30, 22);
            this.cmbVersion.TabIndex = 10;
            this.cmbVersion.ValueMember = "marcaid";
            this.cmbVersion.Visible = false;
            this.cmbVersion.Enter += new System.EventHandler(this.cmbVersion_Enter);
            this.cmbVersion.ValueChanged += new System.EventHandler(this.cmbVersion_ValueChanged);
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = "Aplicaciones";
            this.grdDetalle.DataSource = this.dsProductoVehiculoAplicaciones1;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdDetalle.DisplayLayout.Appearance = appearance5;
            ultraGridColumn70.Header.VisiblePosition = 0;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 1;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn72.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn72.Header.Caption = "Descripción de Vehiculo ";
            ultraGridColumn72.Header.VisiblePosition = 2;
            ultraGridColumn72.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn72.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn72.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(317, 0);
            ultraGridColumn72.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn72.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn72.Width = 360;
            ultraGridColumn73.Header.Caption = "Marca";
            ultraGridColumn73.Header.VisiblePosition = 3;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn73.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn73.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn73.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn73.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn73.Width = 300;
            ultraGridColumn74.Header.VisiblePosition = 4;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 5;
            ultraGridColumn75.Hidden = true;
            appearance6.Image = global::Galnelin.Bodega.Properties.Resources.delete;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn76.CellButtonAppearance = appearance6;
            ultraGridColumn76.Header.Caption = "Borrar";
            ultraGridColumn76.Header.VisiblePosition = 6;
            ultraGridColumn76.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn76.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn76.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(34, 0);
            ultraGridColumn76.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn76.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn76.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn76.Width = 33;
            ultraGridColumn77.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn77.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn77.Header.Caption = "Descripción Adicional de Producto en este Vehiculo";
            ultraGridColumn77.Header.VisiblePosition = 7;
            ultraGridColumn77.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn77.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn77.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(288, 0);
            ultraGridColumn77.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn77.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn78.Header.VisiblePosition = 8;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.EditorComponent = this.cmbClasificacionItemp;
            ultraGridColumn79.Header.Caption = "Clasificación Item en Catalogo";
            ultraGridColumn79.Header.VisiblePosition = 9;
            appearance7.Image = global::Galnelin.Bodega.Properties.Resources.disk;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn80.CellButtonAppearance = appearance7;
            ultraGridColumn80.Header.Caption = "Salvar";
            ultraGridColumn80.Header.VisiblePosition = 10;
            ultraGridColumn80.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn80.Width = 50;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80});
            ultraGridBand15.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.grdDetalle.DisplayLayout.GroupByBox.Hidden = true;
            this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Arrastre una columna, aqui para agrupar";
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdDetalle.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdDetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetalle.Location = new System.Drawing.Point(3, 54);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(690, 186);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.Text = "Vehiculos";
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            // 
            // cProductoAplicacionesCatalogo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbClasificacionItemp);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.grdDetalle);
            this.Name = "cProductoAplicacionesCatalogo";
            this.Size = new System.Drawing.Size(886, 243);
            ((System.ComponentModel.ISupportInitialize)(this.cmbClasificacionItemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusquedaRapidaVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opcionFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEspecificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductoVehiculoAplicaciones1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSuspencion;
        private Infragistics.Win.Misc.UltraButton cmdAgregarVehiculo;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opcionFiltro;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbEspecificacion;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbModelo;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbAnio;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbMarca;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbVersion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBusquedaRapidaVehiculo;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private dsProductoVehiculoAplicaciones dsProductoVehiculoAplicaciones1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbClasificacionItemp;
    }
}
