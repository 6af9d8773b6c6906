// Designer part of cConsultaProducto (no designer code came with src): creates, lays out and wires the controls declared in cConsultaProducto.cs.
namespace Galnelin.Bodega.V2.Busqueda.Componentes
{
    partial class cConsultaProducto
    {
        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("producto", -1);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("lista");
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout2 = new Infragistics.Win.UltraWinGrid.RowLayout("marca");
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout3 = new Infragistics.Win.UltraWinGrid.RowLayout("categoria");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("producto_t_producto_producto", 0);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout4 = new Infragistics.Win.UltraWinGrid.RowLayout("lista");
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout5 = new Infragistics.Win.UltraWinGrid.RowLayout("marca");
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout6 = new Infragistics.Win.UltraWinGrid.RowLayout("categoria");
            this.panel1 = new System.Windows.Forms.Panel();
            this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.OpcionesAgrupado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.opOpcionExpandir = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.osGroupOptions = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ColorNoFacturable = new Infragistics.Win.Misc.UltraLabel();
            this.ColorNoFacturable1 = new System.Windows.Forms.Label();
            this.ColorLetra = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ColorFondo = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ColorPrecioDetalle = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ColorPrecioFlota = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ColorPrecioMayorista = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.imgIconoAgregadoCarro = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cCarritoParaPedidosLocales1 = new Galnelin.Bodega.V2.Busqueda.Componentes.cCarritoParaPedidosLocales();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdTotal = new Infragistics.Win.Misc.UltraButton();
            this.cmdPrecioSinOferta = new Infragistics.Win.Misc.UltraButton();
            this.cmdImagen = new Infragistics.Win.Misc.UltraButton();
            this.cmdOemsec = new Infragistics.Win.Misc.UltraButton();
            this.cmdVerCarrito = new Infragistics.Win.Misc.UltraButton();
            this.cmdVentaPerdida = new System.Windows.Forms.Button();
            this.cmdLeyendaColores = new Infragistics.Win.Misc.UltraButton();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsConsultaProducto1 = new Galnelin.Bodega.V2.Busqueda.DataSets.dsConsultaProducto();
            this.Tips = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProducto1)).BeginInit();
            this.SuspendLayout();
            // 
            // dsConsultaProducto1
            // 
            this.dsConsultaProducto1.DataSetName = "dsConsultaProducto";
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Tips
            // 
            this.Tips.ContainingControl = this;
            // 
            // panel1 (filter, grouping and expand options; hidden colour holders read by the code)
            // 
            this.panel1.Controls.Add(this.osOption);
            this.panel1.Controls.Add(this.txtFiltro);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.OpcionesAgrupado);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.opOpcionExpandir);
            this.panel1.Controls.Add(this.osGroupOptions);
            this.panel1.Controls.Add(this.ColorNoFacturable);
            this.panel1.Controls.Add(this.ColorNoFacturable1);
            this.panel1.Controls.Add(this.ColorLetra);
            this.panel1.Controls.Add(this.ColorFondo);
            this.panel1.Controls.Add(this.ColorPrecioDetalle);
            this.panel1.Controls.Add(this.ColorPrecioFlota);
            this.panel1.Controls.Add(this.ColorPrecioMayorista);
            this.panel1.Controls.Add(this.imgIconoAgregadoCarro);
            this.panel1.Controls.Add(this.cCarritoParaPedidosLocales1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(923, 48);
            this.panel1.TabIndex = 0;
            // 
            // osOption (column the filter text applies to)
            // 
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Código";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "OEM";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "Descripción";
            valueListItem4.DataValue = 4;
            valueListItem4.DisplayText = "Estante";
            this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.osOption.CheckedIndex = 0;
            this.osOption.Location = new System.Drawing.Point(4, 2);
            this.osOption.Name = "osOption";
            this.osOption.Size = new System.Drawing.Size(300, 20);
            this.osOption.TabIndex = 0;
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(4, 24);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(300, 21);
            this.txtFiltro.TabIndex = 1;
            this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(316, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 18);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Agrupar:";
            this.ultraLabel1.Click += new System.EventHandler(this.ultraLabel1_Click);
            // 
            // OpcionesAgrupado (Tag: index of each band's RowLayouts)
            // 
            valueListItem5.DataValue = 1;
            valueListItem5.DisplayText = "Marca";
            valueListItem5.Tag = 1;
            valueListItem6.DataValue = 2;
            valueListItem6.DisplayText = "Categoría";
            valueListItem6.Tag = 2;
            valueListItem7.DataValue = 3;
            valueListItem7.DisplayText = "Lista";
            valueListItem7.Tag = 0;
            this.OpcionesAgrupado.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.OpcionesAgrupado.CheckedIndex = 2;
            this.OpcionesAgrupado.Location = new System.Drawing.Point(380, 2);
            this.OpcionesAgrupado.Name = "OpcionesAgrupado";
            this.OpcionesAgrupado.Size = new System.Drawing.Size(230, 20);
            this.OpcionesAgrupado.TabIndex = 3;
            this.OpcionesAgrupado.ValueChanged += new System.EventHandler(this.OpcionesAgrupado_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(316, 26);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(60, 18);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Grupos:";
            // 
            // opOpcionExpandir
            // 
            valueListItem8.DataValue = true;
            valueListItem8.DisplayText = "Expandidos";
            valueListItem9.DataValue = false;
            valueListItem9.DisplayText = "Contraídos";
            this.opOpcionExpandir.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9});
            this.opOpcionExpandir.CheckedIndex = 0;
            this.opOpcionExpandir.Location = new System.Drawing.Point(380, 24);
            this.opOpcionExpandir.Name = "opOpcionExpandir";
            this.opOpcionExpandir.Size = new System.Drawing.Size(230, 20);
            this.opOpcionExpandir.TabIndex = 5;
            this.opOpcionExpandir.ValueChanged += new System.EventHandler(this.opOpcionExpandir_ValueChanged);
            // 
            // osGroupOptions (TipoVista: 1 normal, 2 agrupado)
            // 
            valueListItem10.DataValue = 1;
            valueListItem10.DisplayText = "Normal";
            valueListItem11.DataValue = 2;
            valueListItem11.DisplayText = "Agrupado";
            this.osGroupOptions.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11});
            this.osGroupOptions.CheckedIndex = 0;
            this.osGroupOptions.Location = new System.Drawing.Point(620, 2);
            this.osGroupOptions.Name = "osGroupOptions";
            this.osGroupOptions.Size = new System.Drawing.Size(160, 20);
            this.osGroupOptions.TabIndex = 6;
            this.osGroupOptions.ValueChanged += new System.EventHandler(this.osGroupOptions_ValueChanged);
            // 
            // ColorNoFacturable (colours of non-billable rows and group rows, read by the code)
            // 
            this.ColorNoFacturable.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.ColorNoFacturable.Appearance.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.ColorNoFacturable.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.ColorNoFacturable.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.ColorNoFacturable.Location = new System.Drawing.Point(790, 4);
            this.ColorNoFacturable.Name = "ColorNoFacturable";
            this.ColorNoFacturable.Size = new System.Drawing.Size(20, 18);
            this.ColorNoFacturable.TabIndex = 7;
            this.ColorNoFacturable.Visible = false;
            // 
            // ColorNoFacturable1
            // 
            this.ColorNoFacturable1.BackColor = System.Drawing.Color.LightGray;
            this.ColorNoFacturable1.Location = new System.Drawing.Point(814, 4);
            this.ColorNoFacturable1.Name = "ColorNoFacturable1";
            this.ColorNoFacturable1.Size = new System.Drawing.Size(20, 18);
            this.ColorNoFacturable1.TabIndex = 8;
            this.ColorNoFacturable1.Visible = false;
            // 
            // ColorLetra / ColorFondo / ColorPrecioDetalle / ColorPrecioFlota / ColorPrecioMayorista (colour holders)
            // 
            this.ColorLetra.Color = System.Drawing.Color.Black;
            this.ColorLetra.Location = new System.Drawing.Point(790, 24);
            this.ColorLetra.Name = "ColorLetra";
            this.ColorLetra.Size = new System.Drawing.Size(20, 21);
            this.ColorLetra.TabIndex = 9;
            this.ColorLetra.Visible = false;
            this.ColorLetra.ColorChanged += new System.EventHandler(this.ColorLetra_ColorChanged);
            this.ColorFondo.Color = System.Drawing.Color.White;
            this.ColorFondo.Location = new System.Drawing.Point(814, 24);
            this.ColorFondo.Name = "ColorFondo";
            this.ColorFondo.Size = new System.Drawing.Size(20, 21);
            this.ColorFondo.TabIndex = 10;
            this.ColorFondo.Visible = false;
            this.ColorFondo.ColorChanged += new System.EventHandler(this.ColorFondo_ColorChanged);
            this.ColorPrecioDetalle.Color = System.Drawing.Color.LightGreen;
            this.ColorPrecioDetalle.Location = new System.Drawing.Point(838, 24);
            this.ColorPrecioDetalle.Name = "ColorPrecioDetalle";
            this.ColorPrecioDetalle.Size = new System.Drawing.Size(20, 21);
            this.ColorPrecioDetalle.TabIndex = 11;
            this.ColorPrecioDetalle.Visible = false;
            this.ColorPrecioFlota.Color = System.Drawing.Color.LightSkyBlue;
            this.ColorPrecioFlota.Location = new System.Drawing.Point(862, 24);
            this.ColorPrecioFlota.Name = "ColorPrecioFlota";
            this.ColorPrecioFlota.Size = new System.Drawing.Size(20, 21);
            this.ColorPrecioFlota.TabIndex = 12;
            this.ColorPrecioFlota.Visible = false;
            this.ColorPrecioMayorista.Color = System.Drawing.Color.Khaki;
            this.ColorPrecioMayorista.Location = new System.Drawing.Point(886, 24);
            this.ColorPrecioMayorista.Name = "ColorPrecioMayorista";
            this.ColorPrecioMayorista.Size = new System.Drawing.Size(20, 21);
            this.ColorPrecioMayorista.TabIndex = 13;
            this.ColorPrecioMayorista.Visible = false;
            // 
            // imgIconoAgregadoCarro (row-selector image of products in the cart)
            // 
            this.imgIconoAgregadoCarro.BorderShadowColor = System.Drawing.Color.Empty;
            this.imgIconoAgregadoCarro.Location = new System.Drawing.Point(838, 4);
            this.imgIconoAgregadoCarro.Name = "imgIconoAgregadoCarro";
            this.imgIconoAgregadoCarro.Size = new System.Drawing.Size(16, 16);
            this.imgIconoAgregadoCarro.TabIndex = 14;
            this.imgIconoAgregadoCarro.Visible = false;
            // 
            // cCarritoParaPedidosLocales1 (cart for local orders, used through its methods)
            // 
            this.cCarritoParaPedidosLocales1.Location = new System.Drawing.Point(862, 4);
            this.cCarritoParaPedidosLocales1.Name = "cCarritoParaPedidosLocales1";
            this.cCarritoParaPedidosLocales1.Size = new System.Drawing.Size(20, 18);
            this.cCarritoParaPedidosLocales1.TabIndex = 15;
            this.cCarritoParaPedidosLocales1.Visible = false;
            this.cCarritoParaPedidosLocales1.Load += new System.EventHandler(this.cCarritoParaPedidosLocales1_Load);
            // 
            // panel2 (actions)
            // 
            this.panel2.Controls.Add(this.cmdAceptar);
            this.panel2.Controls.Add(this.cmdTotal);
            this.panel2.Controls.Add(this.cmdPrecioSinOferta);
            this.panel2.Controls.Add(this.cmdImagen);
            this.panel2.Controls.Add(this.cmdOemsec);
            this.panel2.Controls.Add(this.cmdVerCarrito);
            this.panel2.Controls.Add(this.cmdVentaPerdida);
            this.panel2.Controls.Add(this.cmdLeyendaColores);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 306);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(923, 34);
            this.panel2.TabIndex = 2;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(4, 4);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(96, 26);
            this.cmdAceptar.TabIndex = 0;
            this.cmdAceptar.Text = "[Enter] Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdTotal
            // 
            this.cmdTotal.Location = new System.Drawing.Point(104, 4);
            this.cmdTotal.Name = "cmdTotal";
            this.cmdTotal.Size = new System.Drawing.Size(80, 26);
            this.cmdTotal.TabIndex = 1;
            this.cmdTotal.Text = "[F2] Total";
            this.cmdTotal.Click += new System.EventHandler(this.cmdTotal_Click);
            // 
            // cmdPrecioSinOferta
            // 
            this.cmdPrecioSinOferta.Location = new System.Drawing.Point(188, 4);
            this.cmdPrecioSinOferta.Name = "cmdPrecioSinOferta";
            this.cmdPrecioSinOferta.Size = new System.Drawing.Size(128, 26);
            this.cmdPrecioSinOferta.TabIndex = 2;
            this.cmdPrecioSinOferta.Text = "[F5] Precio sin oferta";
            this.cmdPrecioSinOferta.Click += new System.EventHandler(this.cmdPrecioSinOferta_Click);
            // 
            // cmdImagen
            // 
            this.cmdImagen.Location = new System.Drawing.Point(320, 4);
            this.cmdImagen.Name = "cmdImagen";
            this.cmdImagen.Size = new System.Drawing.Size(86, 26);
            this.cmdImagen.TabIndex = 3;
            this.cmdImagen.Text = "[F6] Imagen";
            this.cmdImagen.Click += new System.EventHandler(this.cmdImagen_Click);
            // 
            // cmdOemsec
            // 
            this.cmdOemsec.Location = new System.Drawing.Point(410, 4);
            this.cmdOemsec.Name = "cmdOemsec";
            this.cmdOemsec.Size = new System.Drawing.Size(104, 26);
            this.cmdOemsec.TabIndex = 4;
            this.cmdOemsec.Text = "[F7] OEM secund.";
            this.cmdOemsec.Click += new System.EventHandler(this.cmdOemsec_Click);
            // 
            // cmdVerCarrito
            // 
            this.cmdVerCarrito.Location = new System.Drawing.Point(518, 4);
            this.cmdVerCarrito.Name = "cmdVerCarrito";
            this.cmdVerCarrito.Size = new System.Drawing.Size(116, 26);
            this.cmdVerCarrito.TabIndex = 5;
            this.cmdVerCarrito.Text = "[ F9 ] - (0 items)";
            this.cmdVerCarrito.Click += new System.EventHandler(this.cmdVerCarrito_Click);
            // 
            // cmdVentaPerdida
            // 
            this.cmdVentaPerdida.Location = new System.Drawing.Point(638, 4);
            this.cmdVentaPerdida.Name = "cmdVentaPerdida";
            this.cmdVentaPerdida.Size = new System.Drawing.Size(96, 26);
            this.cmdVentaPerdida.TabIndex = 6;
            this.cmdVentaPerdida.Text = "Venta perdida";
            this.cmdVentaPerdida.Click += new System.EventHandler(this.cmdVentaPerdida_Click);
            // 
            // cmdLeyendaColores
            // 
            this.cmdLeyendaColores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdLeyendaColores.Location = new System.Drawing.Point(839, 4);
            this.cmdLeyendaColores.Name = "cmdLeyendaColores";
            this.cmdLeyendaColores.Size = new System.Drawing.Size(80, 26);
            this.cmdLeyendaColores.TabIndex = 7;
            this.cmdLeyendaColores.Text = "Leyenda";
            this.cmdLeyendaColores.Click += new System.EventHandler(this.cmdLeyendaColores_Click);
            this.cmdLeyendaColores.MouseEnter += new System.EventHandler(this.cmdLeyendaColores_MouseEnter);
            this.cmdLeyendaColores.MouseLeave += new System.EventHandler(this.cmdLeyendaColores_MouseLeave);
            this.cmdLeyendaColores.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.cmdLeyendaColores_MouseEnterElement);
            this.cmdLeyendaColores.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.cmdLeyendaColores_MouseLeaveElement);
            this.cmdLeyendaColores.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.cmdLeyendaColores_MouseLeaveElement_1);
            // 
            // grdDetalle (bound to dsConsultaProducto1: producto and its related t_producto_producto; columns come from the data)
            // 
            rowLayout2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            rowLayout3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand1.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout1,
            rowLayout2,
            rowLayout3});
            rowLayout5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            rowLayout6.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand2.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout4,
            rowLayout5,
            rowLayout6});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetalle.DataMember = "producto";
            this.grdDetalle.DataSource = this.dsConsultaProducto1;
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 48);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(923, 258);
            this.grdDetalle.TabIndex = 1;
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.grdDetalle_InitializeGroupByRow);
            this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
            this.grdDetalle.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_BeforeRowActivate);
            this.grdDetalle.BeforeRowExpanded += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowExpanded);
            this.grdDetalle.AfterRowExpanded += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowExpanded);
            this.grdDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalle_BeforeCellUpdate);
            this.grdDetalle.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_CellChange);
            this.grdDetalle.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grdDetalle_ClickCell);
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            this.grdDetalle.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.grdDetalle_MouseEnterElement);
            this.grdDetalle.Click += new System.EventHandler(this.grdDetalle_Click);
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
            this.grdDetalle.Layout += new System.Windows.Forms.LayoutEventHandler(this.grdDetalle_Layout);
            // 
            // cConsultaProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "cConsultaProducto";
            this.Size = new System.Drawing.Size(923, 340);
            this.Load += new System.EventHandler(this.cConsultaProducto_Load);
            this.Enter += new System.EventHandler(this.cConsultaProducto_Enter);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaProducto1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
