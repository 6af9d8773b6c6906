namespace Galnelin.Bodega
{
    public partial class frmMantenimientoProductos : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponentPart3 - Parte del método InitializeComponent
        /// Esta parte inicializa los controles de Mayoreo, Descripción, Botón Marcas,
        /// Clasificación, Oem, Arancel, Clave, Moneda, Costo, InventarioiGroupBox,
        /// Proveedor / Algoritmo de Pedido, OEM Secundarios, TabControl y el panel de botones inferiores
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoProductos));
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("oemsecundariosListado", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oemsecundarioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("oem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();

            // btnActivarProducto
            this.btnActivarProducto.Visible = false;
            this.btnActivarProducto.Click += new System.EventHandler(this.btnActivarProducto_Click);

            // chkespecial
            this.chkespecial.Location = new System.Drawing.Point(79, 240);
            this.chkespecial.Name = "chkespecial";
            this.chkespecial.Size = new System.Drawing.Size(383, 20);
            this.chkespecial.TabIndex = 1;
            this.chkespecial.Text = "Producto Especial ( Descripción y Precio Modificable en Facturación )";

            // lblMayoreableDesde
            appearance39.ForeColor = System.Drawing.Color.Green;
            this.lblMayoreableDesde.Appearance = appearance39;
            this.lblMayoreableDesde.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMayoreableDesde.Location = new System.Drawing.Point(290, 217);
            this.lblMayoreableDesde.Name = "lblMayoreableDesde";
            this.lblMayoreableDesde.Size = new System.Drawing.Size(184, 13);
            this.lblMayoreableDesde.TabIndex = 56;
            this.lblMayoreableDesde.Text = "Mayoreable desde 01/01/2000";
            this.lblMayoreableDesde.Visible = false;

            // opEsmayoreable
            this.opEsmayoreable.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opEsmayoreable.CheckedIndex = 0;
            appearance40.FontData.StrikeoutAsString = "False";
            this.opEsmayoreable.ItemAppearance = appearance40;
            valueListItem5.DataValue = false;
            valueListItem5.DisplayText = "No es Mayoreable";
            valueListItem6.DataValue = true;
            valueListItem6.DisplayText = "Es Mayoreable";
            this.opEsmayoreable.Items.AddRange(new Infragistics.Win.ValueListItem[] {
                valueListItem5,
                valueListItem6});
            this.opEsmayoreable.Location = new System.Drawing.Point(271, 183);
            this.opEsmayoreable.Name = "opEsmayoreable";
            this.opEsmayoreable.Size = new System.Drawing.Size(127, 32);
            this.opEsmayoreable.TabIndex = 55;
            this.opEsmayoreable.Text = "No es Mayoreable";
            this.Tips.SetToolTip(this.opEsmayoreable, "Determina si este producto esta disponible para su comercialización al Mayoreo.");
            this.opEsmayoreable.ValueChanged += new System.EventHandler(this.opEsmayoreable_ValueChanged);

            // txtDescripcion
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Location = new System.Drawing.Point(79, 48);
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(422, 67);
            this.txtDescripcion.TabIndex = 1;
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);

            // cmdMantenimientoMarcas
            appearance41.Image = global::Galnelin.Bodega.Properties.Resources.application_form_edit;
            this.cmdMantenimientoMarcas.Appearance = appearance41;
            this.cmdMantenimientoMarcas.Location = new System.Drawing.Point(240, 145);
            this.cmdMantenimientoMarcas.Name = "cmdMantenimientoMarcas";
            this.cmdMantenimientoMarcas.Size = new System.Drawing.Size(26, 26);
            this.cmdMantenimientoMarcas.TabIndex = 4;
            this.Tips.SetToolTip(this.cmdMantenimientoMarcas, "Clic para Agregar, Modificar ó Eliminar las marcas de los productos y su clasific" +
        "ación.");
            this.cmdMantenimientoMarcas.Click += new System.EventHandler(this.cmdMantenimientoMarcas_Click);

            // txtClasificacionMarca
            appearance42.BackColorDisabled = System.Drawing.Color.White;
            appearance42.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtClasificacionMarca.Appearance = appearance42;
            this.txtClasificacionMarca.Enabled = false;
            this.txtClasificacionMarca.Location = new System.Drawing.Point(396, 145);
            this.txtClasificacionMarca.Name = "txtClasificacionMarca";
            this.txtClasificacionMarca.Size = new System.Drawing.Size(105, 21);
            this.txtClasificacionMarca.TabIndex = 9;

            // ultraLabel22
            this.ultraLabel22.Location = new System.Drawing.Point(271, 149);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(121, 16);
            this.ultraLabel22.TabIndex = 54;
            this.ultraLabel22.Text = "Clasificación de Marca:";

            // ultraLabel8
            this.ultraLabel8.Location = new System.Drawing.Point(11, 28);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel8.TabIndex = 17;
            this.ultraLabel8.Text = "OEM:";

            // cbxMarca
            this.cbxMarca.CheckedListSettings.CheckStateMember = "";
            this.cbxMarca.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxMarca.Location = new System.Drawing.Point(79, 145);
            this.cbxMarca.Name = "cbxMarca";
            this.cbxMarca.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxMarca.Size = new System.Drawing.Size(153, 22);
            this.cbxMarca.TabIndex = 3;
            this.cbxMarca.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbxMarca_InitializeLayout);
            this.cbxMarca.ValueChanged += new System.EventHandler(this.cbxMarca_ValueChanged);
            this.cbxMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxMarca_KeyDown);

            // txtArancel
            this.txtArancel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtArancel.FormatString = "#,##0.0'%";
            this.txtArancel.Location = new System.Drawing.Point(396, 122);
            this.txtArancel.Name = "txtArancel";
            this.txtArancel.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtArancel.ReadOnly = true;
            this.txtArancel.Size = new System.Drawing.Size(105, 21);
            this.txtArancel.TabIndex = 8;

            // txtOem
            this.txtOem.Location = new System.Drawing.Point(79, 24);
            this.txtOem.Name = "txtOem";
            this.txtOem.Size = new System.Drawing.Size(100, 21);
            this.txtOem.TabIndex = 0;
            this.txtOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOem_KeyDown);

            // ultraLabel12
            this.ultraLabel12.Location = new System.Drawing.Point(271, 125);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(66, 16);
            this.ultraLabel12.TabIndex = 51;
            this.ultraLabel12.Text = "% Arancel:";

            // ultraLabel7
            this.ultraLabel7.Location = new System.Drawing.Point(11, 52);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel7.TabIndex = 13;
            this.ultraLabel7.Text = "Descripción:";

            // ultraLabel11
            this.ultraLabel11.Location = new System.Drawing.Point(11, 125);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel11.TabIndex = 50;
            this.ultraLabel11.Text = "Pais Origen:";

            // ultraLabel9
            this.ultraLabel9.Location = new System.Drawing.Point(11, 149);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel9.TabIndex = 19;
            this.ultraLabel9.Text = "Marca:";

            // txtClave
            appearance43.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtClave.Appearance = appearance43;
            this.txtClave.Enabled = false;
            this.txtClave.Location = new System.Drawing.Point(79, 217);
            this.txtClave.Name = "txtClave";
            this.txtClave.ReadOnly = true;
            this.txtClave.Size = new System.Drawing.Size(153, 21);
            this.txtClave.TabIndex = 7;

            // ultraLabel10
            this.ultraLabel10.Location = new System.Drawing.Point(11, 197);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel10.TabIndex = 38;
            this.ultraLabel10.Text = "Costo:";

            // ultraLabel3
            this.ultraLabel3.Location = new System.Drawing.Point(11, 221);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel3.TabIndex = 46;
            this.ultraLabel3.Text = "Clave:";

            // ultraLabel13
            this.ultraLabel13.Location = new System.Drawing.Point(11, 173);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel13.TabIndex = 44;
            this.ultraLabel13.Text = "Moneda:";

            // txtMoneda
            appearance44.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtMoneda.Appearance = appearance44;
            this.txtMoneda.Enabled = false;
            this.txtMoneda.Location = new System.Drawing.Point(79, 169);
            this.txtMoneda.Name = "txtMoneda";
            this.txtMoneda.ReadOnly = true;
            this.txtMoneda.Size = new System.Drawing.Size(153, 21);
            this.txtMoneda.TabIndex = 5;

            // txtCosto
            appearance45.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtCosto.Appearance = appearance45;
            this.txtCosto.Enabled = false;
            this.txtCosto.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.txtCosto.Location = new System.Drawing.Point(79, 193);
            this.txtCosto.Name = "txtCosto";
            this.txtCosto.Size = new System.Drawing.Size(153, 21);
            this.txtCosto.TabIndex = 6;
            this.txtCosto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCosto_KeyDown);

            //
            // ** InventarioiGroupBox - grupo de controles de inventario
            //
            this.ultraGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            appearance46.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox4.Appearance = appearance46;
            this.ultraGroupBox4.Controls.Add(this.txtcantprod);
            this.ultraGroupBox4.Controls.Add(this.txtTransito);
            this.ultraGroupBox4.Controls.Add(this.txtInventario);
            this.ultraGroupBox4.Controls.Add(this.txtMinimo);
            this.ultraGroupBox4.Controls.Add(this.txtMaximo);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox4.Location = new System.Drawing.Point(512, 6);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(253, 122);
            this.ultraGroupBox4.TabIndex = 92;
            this.ultraGroupBox4.Text = "Inventarios";

            // txtcantprod
            appearance47.TextHAlignAsString = "Right";
            this.txtcantprod.Appearance = appearance47;
            this.txtcantprod.Location = new System.Drawing.Point(119, 91);
            this.txtcantprod.Name = "txtcantprod";
            this.txtcantprod.Size = new System.Drawing.Size(117, 21);
            this.txtcantprod.TabIndex = 3;
            this.txtcantprod.Text = "0";
            this.txtcantprod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcantprod_KeyDown_1);

            // txtTransito
            appearance48.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTransito.Appearance = appearance48;
            this.txtTransito.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtTransito.Enabled = false;
            this.txtTransito.Location = new System.Drawing.Point(119, 91);
            this.txtTransito.Name = "txtTransito";
            this.txtTransito.ReadOnly = true;
            this.txtTransito.Size = new System.Drawing.Size(117, 21);
            this.txtTransito.TabIndex = 40;
            this.txtTransito.Visible = false;

            // txtInventario
            appearance49.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtInventario.Appearance = appearance49;
            this.txtInventario.Enabled = false;
            this.txtInventario.Location = new System.Drawing.Point(119, 67);
            this.txtInventario.Name = "txtInventario";
            this.txtInventario.ReadOnly = true;
            this.txtInventario.Size = new System.Drawing.Size(117, 21);
            this.txtInventario.TabIndex = 2;

            // txtMinimo
            this.txtMinimo.Location = new System.Drawing.Point(119, 21);
            this.txtMinimo.Name = "txtMinimo";
            this.txtMinimo.Size = new System.Drawing.Size(117, 21);
            this.txtMinimo.TabIndex = 0;
            this.txtMinimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMinimo_KeyDown);

            // txtMaximo
            this.txtMaximo.Location = new System.Drawing.Point(119, 44);
            this.txtMaximo.Name = "txtMaximo";
            this.txtMaximo.Size = new System.Drawing.Size(117, 21);
            this.txtMaximo.TabIndex = 1;
            this.txtMaximo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMaximo_KeyDown);

            // ultraLabel15
            this.ultraLabel15.Location = new System.Drawing.Point(16, 30);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel15.TabIndex = 35;
            this.ultraLabel15.Text = "Minimo:";

            // ultraLabel6
            this.ultraLabel6.Location = new System.Drawing.Point(16, 97);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 14);
            this.ultraLabel6.TabIndex = 42;
            this.ultraLabel6.Text = "Cantidad Producto:";

            // ultraLabel14
            this.ultraLabel14.Location = new System.Drawing.Point(16, 74);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(112, 28);
            this.ultraLabel14.TabIndex = 33;
            this.ultraLabel14.Text = "Cantidad Inventario:";

            // ultraLabel17
            this.ultraLabel17.Location = new System.Drawing.Point(16, 97);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(112, 18);
            this.ultraLabel17.TabIndex = 39;
            this.ultraLabel17.Text = "Cantidad Transito:";
            this.ultraLabel17.Visible = false;

            // ultraLabel16
            this.ultraLabel16.Location = new System.Drawing.Point(16, 52);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel16.TabIndex = 37;
            this.ultraLabel16.Text = "Maximo:";

            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            //
            // ** Facturación GroupBox
            //
            appearance50.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance50;
            this.ultraGroupBox2.Controls.Add(this.txtUnidadesVenta);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox2.Location = new System.Drawing.Point(513, 219);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(253, 48);
            this.ultraGroupBox2.TabIndex = 90;
            this.ultraGroupBox2.Text = "Facturación";

            // txtUnidadesVenta
            this.txtUnidadesVenta.Location = new System.Drawing.Point(118, 19);
            this.txtUnidadesVenta.Name = "txtUnidadesVenta";
            this.txtUnidadesVenta.Size = new System.Drawing.Size(118, 21);
            this.txtUnidadesVenta.TabIndex = 0;
            this.txtUnidadesVenta.Value = 1;
            this.txtUnidadesVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnidadesVenta_KeyDown);

            // ultraLabel18
            this.ultraLabel18.Location = new System.Drawing.Point(15, 26);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(112, 14);
            this.ultraLabel18.TabIndex = 40;
            this.ultraLabel18.Text = "Unidades de Venta:";

            this.ultraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            //
            // ** Permitir GroupBox
            //
            appearance51.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox3.Appearance = appearance51;
            this.ultraGroupBox3.Controls.Add(this.chkfoto);
            this.ultraGroupBox3.Controls.Add(this.chkDescuento);
            this.ultraGroupBox3.Controls.Add(this.chkMayorista);
            this.ultraGroupBox3.Controls.Add(this.chkFlota);
            this.ultraGroupBox3.Location = new System.Drawing.Point(513, 130);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(253, 86);
            this.ultraGroupBox3.TabIndex = 91;
            this.ultraGroupBox3.Text = "Permitir";

            // chkfoto
            this.chkfoto.Location = new System.Drawing.Point(130, 20);
            this.chkfoto.Name = "chkfoto";
            this.chkfoto.Size = new System.Drawing.Size(115, 20);
            this.chkfoto.TabIndex = 0;
            this.chkfoto.Text = "Foto";

            // chkDescuento
            this.chkDescuento.Location = new System.Drawing.Point(18, 21);
            this.chkDescuento.Name = "chkDescuento";
            this.chkDescuento.Size = new System.Drawing.Size(129, 20);
            this.chkDescuento.TabIndex = 1;
            this.chkDescuento.Text = "Descuentos";

            // chkMayorista
            this.chkMayorista.Location = new System.Drawing.Point(18, 59);
            this.chkMayorista.Name = "chkMayorista";
            this.chkMayorista.Size = new System.Drawing.Size(171, 20);
            this.chkMayorista.TabIndex = 3;
            this.chkMayorista.Text = "Precio Mayorista";

            // chkFlota
            this.chkFlota.Location = new System.Drawing.Point(18, 40);
            this.chkFlota.Name = "chkFlota";
            this.chkFlota.Size = new System.Drawing.Size(147, 20);
            this.chkFlota.TabIndex = 2;
            this.chkFlota.Text = "Precio Flota";

            // ultraTabPageControl8
            this.ultraTabPageControl8.Controls.Add(this.ultraPictureBox1);
            this.ultraTabPageControl8.Controls.Add(this.ultraGroupBox8);
            this.ultraTabPageControl8.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(769, 273);

            // ultraPictureBox1
            appearance52.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.Appearance = appearance52;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            this.ultraPictureBox1.Location = new System.Drawing.Point(18, 30);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(134, 227);
            this.ultraPictureBox1.TabIndex = 6;

            // ultraGroupBox8 - Formula de Algoritmo
            appearance53.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox8.Appearance = appearance53;
            this.ultraGroupBox8.Controls.Add(this.ultraLabel28);
            this.ultraGroupBox8.Controls.Add(this.cmbPeriodoMuestra);
            this.ultraGroupBox8.Controls.Add(this.txtMultiplicadorPeriodoMuestra);
            this.ultraGroupBox8.Controls.Add(this.txtCantidadPeriodoMuestra);
            this.ultraGroupBox8.Controls.Add(this.ultraLabel27);
            this.ultraGroupBox8.Controls.Add(this.ultraLabel26);
            this.ultraGroupBox8.Location = new System.Drawing.Point(158, 164);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(601, 93);
            this.ultraGroupBox8.TabIndex = 5;
            this.ultraGroupBox8.Text = "Formula de Algoritmo de Pedido para este Producto";

            // ultraLabel28
            this.ultraLabel28.Location = new System.Drawing.Point(288, 35);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(124, 17);
            this.ultraLabel28.TabIndex = 6;
            this.ultraLabel28.Text = "Meses";

            // cmbPeriodoMuestra
            this.cmbPeriodoMuestra.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem7.DataValue = "days";
            valueListItem7.DisplayText = "Dia(s)";
            valueListItem8.DataValue = "weeks";
            valueListItem8.DisplayText = "Semana(s)";
            valueListItem9.DataValue = "months";
            valueListItem9.DisplayText = "Mes(es)";
            valueListItem10.DataValue = "years";
            valueListItem10.DisplayText = "Año(s)";
            this.cmbPeriodoMuestra.Items.AddRange(new Infragistics.Win.ValueListItem[] {
                valueListItem7,
                valueListItem8,
                valueListItem9,
                valueListItem10});
            this.cmbPeriodoMuestra.Location = new System.Drawing.Point(448, 31);
            this.cmbPeriodoMuestra.Name = "cmbPeriodoMuestra";
            this.cmbPeriodoMuestra.Size = new System.Drawing.Size(135, 21);
            this.cmbPeriodoMuestra.TabIndex = 5;
            this.cmbPeriodoMuestra.Visible = false;
            this.cmbPeriodoMuestra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPeriodoMuestra_KeyDown);

            // txtMultiplicadorPeriodoMuestra
            this.txtMultiplicadorPeriodoMuestra.Location = new System.Drawing.Point(169, 54);
            this.txtMultiplicadorPeriodoMuestra.Name = "txtMultiplicadorPeriodoMuestra";
            this.txtMultiplicadorPeriodoMuestra.Size = new System.Drawing.Size(113, 21);
            this.txtMultiplicadorPeriodoMuestra.SpinIncrement = 1;
            this.txtMultiplicadorPeriodoMuestra.TabIndex = 4;
            this.txtMultiplicadorPeriodoMuestra.Value = 2;

            // txtCantidadPeriodoMuestra
            this.txtCantidadPeriodoMuestra.Location = new System.Drawing.Point(169, 31);
            this.txtCantidadPeriodoMuestra.MaxValue = 1000;
            this.txtCantidadPeriodoMuestra.MinValue = 0;
            this.txtCantidadPeriodoMuestra.Name = "txtCantidadPeriodoMuestra";
            this.txtCantidadPeriodoMuestra.Size = new System.Drawing.Size(113, 21);
            this.txtCantidadPeriodoMuestra.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txtCantidadPeriodoMuestra.SpinIncrement = 1;
            this.txtCantidadPeriodoMuestra.TabIndex = 3;
            this.txtCantidadPeriodoMuestra.Value = 3;
            this.txtCantidadPeriodoMuestra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidadPeriodoMuestra_KeyDown);

            // ultraLabel27
            this.ultraLabel27.Location = new System.Drawing.Point(22, 59);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(211, 20);
            this.ultraLabel27.TabIndex = 2;
            this.ultraLabel27.Text = "Multiplicador del Periodo:";

            // ultraLabel26
            this.ultraLabel26.Location = new System.Drawing.Point(22, 35);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(124, 17);
            this.ultraLabel26.TabIndex = 1;
            this.ultraLabel26.Text = "Periodo de Muestra:";

            // ultraGroupBox7 - Proveedor Predeterminado
            appearance54.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox7.Appearance = appearance54;
            this.ultraGroupBox7.Controls.Add(this.opc_GeneraPedidosLocales);
            this.ultraGroupBox7.Controls.Add(this.lbPedidosLocales);
            this.ultraGroupBox7.Controls.Add(this.ultraButton1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox7.Controls.Add(this.txtNombreProveedor);
            this.ultraGroupBox7.Controls.Add(this.txtCodigoProveedor);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel23);
            this.ultraGroupBox7.Location = new System.Drawing.Point(160, 30);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(601, 110);
            this.ultraGroupBox7.TabIndex = 0;
            this.ultraGroupBox7.Text = "Proveedor Predeterminado de este Producto";

            // opc_GeneraPedidosLocales
            valueListItem11.DataValue = true;
            valueListItem11.DisplayText = "SI";
            valueListItem12.DataValue = false;
            valueListItem12.DisplayText = "NO";
            this.opc_GeneraPedidosLocales.Items.AddRange(new Infragistics.Win.ValueListItem[] {
                valueListItem11,
                valueListItem12});
            this.opc_GeneraPedidosLocales.Location = new System.Drawing.Point(140, 79);
            this.opc_GeneraPedidosLocales.Name = "opc_GeneraPedidosLocales";
            this.opc_GeneraPedidosLocales.Size = new System.Drawing.Size(83, 21);
            this.opc_GeneraPedidosLocales.TabIndex = 19;
            this.opc_GeneraPedidosLocales.Visible = false;
            this.opc_GeneraPedidosLocales.ValueChanged += new System.EventHandler(this.opc_GeneraPedidosLocales_ValueChanged);

            // lbPedidosLocales
            this.lbPedidosLocales.Location = new System.Drawing.Point(7, 81);
            this.lbPedidosLocales.Name = "lbPedidosLocales";
            this.lbPedidosLocales.Size = new System.Drawing.Size(130, 19);
            this.lbPedidosLocales.TabIndex = 18;
            this.lbPedidosLocales.Text = "Genera pedidos locales:";
            this.lbPedidosLocales.Visible = false;

            // ultraButton1 - Botón Limpiar Proveedor
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.BackColor2 = System.Drawing.SystemColors.Control;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.Image = global::Galnelin.Bodega.Properties.Resources.page_white;
            this.ultraButton1.Appearance = appearance55;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013Button;
            this.ultraButton1.Location = new System.Drawing.Point(475, 35);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(120, 40);
            this.ultraButton1.TabIndex = 17;
            this.ultraButton1.Text = "Sin Proveedor Predeterminado";
            this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);

            // ultraLabel25
            this.ultraLabel25.Location = new System.Drawing.Point(246, 35);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(124, 17);
            this.ultraLabel25.TabIndex = 4;
            this.ultraLabel25.Text = "F2 para Buscar";

            // txtNombreProveedor
            this.txtNombreProveedor.Location = new System.Drawing.Point(140, 54);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(329, 21);
            this.txtNombreProveedor.TabIndex = 3;
            this.txtNombreProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreProveedor_KeyDown);

            // txtCodigoProveedor
            this.txtCodigoProveedor.Location = new System.Drawing.Point(140, 31);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(100, 21);
            this.txtCodigoProveedor.TabIndex = 2;
            this.txtCodigoProveedor.ValueChanged += new System.EventHandler(this.txtCodigoProveedor_ValueChanged);
            this.txtCodigoProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProveedor_KeyDown);

            // ultraLabel24
            this.ultraLabel24.Location = new System.Drawing.Point(7, 57);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(124, 19);
            this.ultraLabel24.TabIndex = 1;
            this.ultraLabel24.Text = "Nombre de Proveedor:";

            // ultraLabel23
            this.ultraLabel23.Location = new System.Drawing.Point(7, 35);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(124, 17);
            this.ultraLabel23.TabIndex = 0;
            this.ultraLabel23.Text = "Código de Proveedor:";

            // ultraTabPageControl9 - OEM Secundarios
            this.ultraTabPageControl9.Controls.Add(this.cmbOemSecundarioPredeterminado);
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel30);
            this.ultraTabPageControl9.Controls.Add(this.txtDescripcionAlternativa);
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel29);
            this.ultraTabPageControl9.Controls.Add(this.ultraPictureBox2);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(769, 273);

            // cmbOemSecundarioPredeterminado
            this.cmbOemSecundarioPredeterminado.CheckedListSettings.CheckStateMember = "";
            this.cmbOemSecundarioPredeterminado.DataMember = "oemsecundariosListado";
            this.cmbOemSecundarioPredeterminado.DataSource = this.dsProducto1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Marca";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(283, 0);
            ultraGridColumn3.Header.Caption = "OEM Secundario";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(222, 0);
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
                ultraGridColumn1,
                ultraGridColumn2,
                ultraGridColumn3,
                ultraGridColumn4});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbOemSecundarioPredeterminado.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbOemSecundarioPredeterminado.DisplayMember = "descripcion";
            this.cmbOemSecundarioPredeterminado.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbOemSecundarioPredeterminado.Location = new System.Drawing.Point(357, 193);
            this.cmbOemSecundarioPredeterminado.Name = "cmbOemSecundarioPredeterminado";
            this.cmbOemSecundarioPredeterminado.NullText = "( NO DEFINIDO )";
            this.cmbOemSecundarioPredeterminado.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbOemSecundarioPredeterminado.Size = new System.Drawing.Size(378, 22);
            this.cmbOemSecundarioPredeterminado.TabIndex = 12;
            this.cmbOemSecundarioPredeterminado.ValueMember = "oemsecundarioid";

            // ultraLabel30
            appearance56.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel30.Appearance = appearance56;
            this.ultraLabel30.Location = new System.Drawing.Point(173, 197);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(188, 20);
            this.ultraLabel30.TabIndex = 10;
            this.ultraLabel30.Text = "OEM Secundario Predeterminado:";

            // txtDescripcionAlternativa
            this.txtDescripcionAlternativa.Location = new System.Drawing.Point(357, 55);
            this.txtDescripcionAlternativa.Multiline = true;
            this.txtDescripcionAlternativa.Name = "txtDescripcionAlternativa";
            this.txtDescripcionAlternativa.Size = new System.Drawing.Size(378, 117);
            this.txtDescripcionAlternativa.TabIndex = 9;

            // ultraLabel29
            appearance57.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel29.Appearance = appearance57;
            this.ultraLabel29.Location = new System.Drawing.Point(173, 59);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(124, 19);
            this.ultraLabel29.TabIndex = 8;
            this.ultraLabel29.Text = "Descripción Alternativa:";

            // ultraPictureBox2
            appearance58.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox2.Appearance = appearance58;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPictureBox2.Image = resources.GetObject("ultraPictureBox2.Image");
            this.ultraPictureBox2.Location = new System.Drawing.Point(18, 30);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(134, 199);
            this.ultraPictureBox2.TabIndex = 7;

            //
            // ** TabControl (Imagen, Ubicaciones, Equivalencias, OEM Secundarios, Propiedades, Catálogo)
            //
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;

            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Location = new System.Drawing.Point(13, 362);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(779, 228);
            this.ultraTabControl1.TabIndex = 2;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;

            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Imagen";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Ubicaciones";
            ultraTab3.Key = "equiv";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Equivalencias / Combos / Servicios / Relacionados";
            ultraTab4.Key = "OEM Secundarios";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "OEM Secundarios";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Propiedades del Producto";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Catalogo de Aplicación";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                ultraTab1,
                ultraTab2,
                ultraTab3,
                ultraTab4,
                ultraTab5,
                ultraTab6});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);

            // ultraTabSharedControlsPage1
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(775, 202);

            //
            // ** Panel inferior de botones (pBottom)
            //
            this.pBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.pBottom.Controls.Add(this.cmdCodigo);
            this.pBottom.Controls.Add(this.cmdSalvar);
            this.pBottom.Controls.Add(this.cmdCerrar);
            this.pBottom.Controls.Add(this.cmdBorrar);
            this.pBottom.Controls.Add(this.cmdNuevo);
            this.pBottom.Location = new System.Drawing.Point(11, 591);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(779, 44);
            this.pBottom.TabIndex = 3;
            this.pBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.pBottom_Paint);

            // cmdCodigo - Cambiar Código (F3)
            this.cmdCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            appearance59.BackColor = System.Drawing.Color.White;
            appearance59.BackColor2 = System.Drawing.SystemColors.Control;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance59.Image = global::Galnelin.Bodega.Properties.Resources.arrow_refresh_small;
            this.cmdCodigo.Appearance = appearance59;
            this.cmdCodigo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013Button;
            this.cmdCodigo.Location = new System.Drawing.Point(133, 2);
            this.cmdCodigo.Name = "cmdCodigo";
            this.cmdCodigo.Size = new System.Drawing.Size(128, 40);
            this.cmdCodigo.TabIndex = 78;
            this.cmdCodigo.Text = "Cambiar Código (F3)";
            this.cmdCodigo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCodigo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCodigo.Click += new System.EventHandler(this.cmdCodigo_Click);

            // cmdSalvar - Salvar (F9)
            this.cmdSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            appearance60.BackColor = System.Drawing.Color.White;
            appearance60.BackColor2 = System.Drawing.SystemColors.Control;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance60.Image = global::Galnelin.Bodega.Properties.Resources.disk1;
            this.cmdSalvar.Appearance = appearance60;
            this.cmdSalvar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013Button;
            this.cmdSalvar.Location = new System.Drawing.Point(361, 2);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 40);
            this.cmdSalvar.TabIndex = 14;
            this.cmdSalvar.Text = "Salvar (F9)";
            this.cmdSalvar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSalvar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalvar.Click += new System.EventHandler(this.cmdSalvar_Click);

            // cmdCerrar - Cerrar (F12)
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            appearance61.BackColor = System.Drawing.Color.White;
            appearance61.BackColor2 = System.Drawing.SystemColors.Control;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance61.Image = global::Galnelin.Bodega.Properties.Resources.door_out;
            this.cmdCerrar.Appearance = appearance61;
            this.cmdCerrar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013Button;
            this.cmdCerrar.Location = new System.Drawing.Point(553, 2);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 17;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);

            // cmdBorrar - Borrar
            this.cmdBorrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
        }
    }
}
