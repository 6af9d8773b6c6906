// Maestros generados > Productos > Producto (it reads the main warehouse, branch 00): a new product saved by the screen (no brand, so no
// part is linked) opens again, here and in Maestros > Productos > Item; one whose OEM and brand are another product's part is refused whole;
// two secondary OEMs stored from the grid (one brand picked with Alt+Down, Down and Return) and one removed; Escape on Marca in edit keeps
// the OEM, and then one click on Marca's arrow drops its list; Nuevo says nothing; the Imagen tab shows a product's first photo when the
// product loads; a new Equivalencias line is stored and shown again; properties and the mayoreable date stored and shown; a code changed by
// Cambiar Código (with its catalogue rows and its linked catalogue part) and the product then deleted with every row that names it.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class ProductosTests
	{
		// The refused product, typed after Nuevo left a product with a property, is stored by the next F9 with another OEM and without
		// that property.
		[Fact]
		public void ANewProductOpensAgainHereAndInItem()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5), id = "1234";
			string codigo = familia + "-C1K1S1-" + id;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.OK, DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion, impuesto, porcentajedetalle) values (:p0, 'Frenos', 15, 30)", familia);
				Db.Scalar(cn, "insert into categoria (codigofamilia, codigocategoria, descripcion) values (:p0, 'C1', 'Discos')", familia);
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, 'C1', 'K1', 'Delanteros')", familia);
				Db.Scalar(cn, "insert into subclase (codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion) values (:p0, 'C1', 'K1', 'S1', 'Ventilados')", familia);
				Db.Scalar(cn, "insert into producto_marcas (marca) values (:p0)", familia);
				Db.Scalar(cn, "insert into punto_reorden.partes (numero_parte, marca, codigoproducto) values (:p0, :p1, 'OTRO')", "PARTE" + id, familia);
				main.Show();
				Ui.Menu(main, "mMaestros_Producto");
				var form = main.MdiChildren.OfType<frmMantenimientoProductos>().Single();
				Cargar(form, familia, id);
				Ui.Type(form, "txtDescripcion", "Disco ventilado");
				Ui.Type(form, "txtOem", "OEM" + id);
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(new[] { "El producto no se ha encontrado, desea agregar este como un producto nuevo.", "El producto se ha Guardado/Modificado con exito." }, dialogs.Said);
				Assert.Equal("Disco ventilado", Db.Scalar(cn, "select descripcion from producto where codigoproducto = :p0", codigo));
				Db.Scalar(cn, "with u as (insert into propiedades_unidades_medida (unidadid, descripcion) values (:p1, 'mm') returning unidadid) " +
					"insert into propiedades_producto (codigoproducto, propiedadid, unidadid, valor) select :p0, 1, unidadid, '7' from u", codigo, familia);

				Cargar(form, familia, id);
				Assert.Equal("0", Ui.Get<Control>(form, "txtcantprod").Text);

				Ui.Click(form, "cmdNuevo");
				Cargar(form, familia, "1235");
				Ui.Type(form, "txtDescripcion", "Disco ranurado");
				Ui.Type(form, "txtOem", "PARTE" + id);
				Ui.Get<Infragistics.Win.UltraWinGrid.UltraCombo>(form, "cmbMarcas").Value = familia;
				Ui.Click(form, "cmdSalvar");
				Assert.StartsWith("No se ha podido guardar el producto.", dialogs.Said.Last());
				Assert.Equal(0L, Db.Scalar(cn, "select count(*) from producto where codigoproducto = :p0", familia + "-C1K1S1-1235"));
				Assert.Equal(0L, Db.Scalar(cn, "select count(*) from inventario where codigoproducto = :p0", familia + "-C1K1S1-1235"));
				Ui.Type(form, "txtOem", "OEM1235");
				Ui.Click(form, "cmdSalvar");
				Assert.Equal("1 0", Db.Scalar(cn, "select count(*) || ' ' || (select count(*) from propiedades_producto where codigoproducto = :p0) from producto where codigoproducto = :p0", familia + "-C1K1S1-1235"));

				Ui.Menu(main, "mMaestrosG_Item");
				var item = main.MdiChildren.OfType<frmMantenimientoItem>().Single();
				Ui.Type(item, "txtCodigoProducto", codigo);
				Ui.Key(item, "txtCodigoProducto", Keys.Return);
				Assert.Equal("Disco ventilado", Ui.Get<Control>(item, "txtDescripcion").Text);
			}
		}

		// Two secondary OEMs typed into the OEM Secundarios grid, each stored when Tab leaves its line; one removed again with Delete.
		// The first one's brand is picked from Marca's list opened by Alt+Down.
		[Fact]
		public void StoresAndRemovesSecondaryOems()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5), marca = "M" + familia;
			string codigo = familia + "-C1K1S1-1234";
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion, impuesto, porcentajedetalle) values (:p0, 'Filtros', 15, 30)", familia);
				Db.Scalar(cn, "insert into producto_marcas (marca) values (:p0)", marca);
				Db.Scalar(cn, "insert into producto (codigoproducto, codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion, oem) values (:p0, :p1, 'C1', 'K1', 'S1', 'Filtro de aceite', 'PH3614')", codigo, familia);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, costo) values (:p0, '00', 3, 10)", codigo);
				main.Show();
				Ui.Menu(main, "mMaestros_Producto");
				var form = main.MdiChildren.OfType<frmMantenimientoProductos>().Single();
				Cargar(form, familia, "1234");
				var tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "ultraTabControl1");
				tabs.SelectedTab = tabs.Tabs["OEM Secundarios"];
				var grid = Ui.Get<UltraGrid>(form, "grdOemSecundarios");
				Teclado.Click(grid, 0, "oem");
				Teclado.Type(grid, "PF2232X", Keys.Tab);
				// Marca entered by Tab, then keys through a running message loop (ended by a timer, also when a message box took
				// an earlier end): Alt+Down opens its list on the same row, Down and Return pick the first brand and Tab stores the line.
				Action<Keys> press = key =>
				{
					Ui.Press(key);
					var loop = new ApplicationContext();
					using (var stop = new Timer { Interval = 100 })
					{
						stop.Tick += delegate { loop.ExitThread(); };
						stop.Start();
						Application.Run(loop);
					}
				};
				press(Keys.Alt | Keys.Down);
				Assert.True(((ComboBox)Teclado.View(grid).EditingControl).DroppedDown);
				Assert.Equal(0, grid.ActiveRow.Index);
				press(Keys.Down);
				press(Keys.Return);
				string primera = Teclado.View(grid).EditingControl.Text;
				press(Keys.Tab);
				Teclado.Click(grid, 1, "oem");
				Teclado.Type(grid, "51348", Keys.Tab);
				Teclado.Type(grid, marca, Keys.Tab);
				Assert.Empty(dialogs.Said);
				Assert.Equal("51348 " + marca + ",PF2232X " + primera, Db.Scalar(cn, "select string_agg(oem || ' ' || marca, ',' order by oem) from oemsecundario where codigoproducto = :p0", codigo));

				Teclado.Click(grid, grid.Rows.Single(r => r.Cells["oem"].Text == "PF2232X").Index, null);
				Teclado.Press(Teclado.View(grid), Keys.Delete);
				Assert.Empty(dialogs.Said);
				Assert.Equal("51348", Db.Scalar(cn, "select string_agg(oem, ',') from oemsecundario where codigoproducto = :p0", codigo));
			}
		}

		// A new Equivalencias line (another product's code and Tab, a quantity, a type, a discount, then a click on the next line) is stored
		// and shown again when the product is opened anew. Tipo before Descuento: Tab from Cantidad goes to Tipo, which the
		// screen doesn't let go of while empty.
		[Fact]
		public void StoresANewEquivalenciasLine()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			string codigo = familia + "-C1K1S1-1234", otro = familia + "-C1K1S1-1235";
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion, impuesto, porcentajedetalle) values (:p0, 'Filtros', 15, 30)", familia);
				Db.Scalar(cn, "insert into producto (codigoproducto, codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion, oem) values (:p0, :p2, 'C1', 'K1', 'S1', 'Filtro de aceite', 'PH3614'), (:p1, :p2, 'C1', 'K1', 'S1', 'Filtro de aire', 'CA100')", codigo, otro, familia);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, costo) values (:p0, '00', 3, 10)", codigo);
				main.Show();
				Ui.Menu(main, "mMaestros_Producto");
				var form = main.MdiChildren.OfType<frmMantenimientoProductos>().Single();
				Cargar(form, familia, "1234");
				var tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "ultraTabControl1");
				tabs.SelectedTab = tabs.Tabs["equiv"];
				var grid = Ui.Get<UltraGrid>(form, "grdEquivalencias");
				Teclado.Click(grid, 0, "codigoproducto_r");
				Teclado.Type(grid, otro, Keys.Tab);
				Assert.Equal("Filtro de aire", grid.Rows[0].Cells["descripcion_r"].Text);
				Teclado.Click(grid, 0, "cantidad");
				Teclado.Type(grid, "2", Keys.Tab);
				Teclado.Click(grid, 0, "tipo");
				Teclado.Type(grid, "Combo", Keys.Tab);
				Teclado.Click(grid, 0, "descuento");
				Teclado.Type(grid, "5", Keys.Tab);
				Teclado.Click(grid, 1, "codigoproducto_r");
				Assert.Empty(dialogs.Said);
				Assert.Equal(otro + ",2,5,C", Db.Scalar(cn, "select string_agg(codigoproducto_r || ',' || cantidad || ',' || descuento || ',' || tipo, ';') from t_producto_producto where codigoproducto_b = :p0", codigo));

				Ui.Click(form, "cmdNuevo");
				Cargar(form, familia, "1234");
				Assert.Equal(new[] { otro + " Filtro de aire 2 Combo" }, grid.Rows.Select(r => r.Cells["codigoproducto_r"].Text + " " + r.Cells["descripcion_r"].Text + " " + r.Cells["cantidad"].Text + " " + r.Cells["tipo"].Text));
			}
		}

		// An OEM typed and committed with Tab, then Escape with Marca in edit: only Marca's edit is undone, the OEM stays;
		// one click on Marca's arrow then puts it in edit and drops its list, and the brand typed is stored.
		[Fact]
		public void EscapeOnMarcaKeepsTheOem()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5), marca = "M" + familia;
			string codigo = familia + "-C1K1S1-1234";
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion, impuesto, porcentajedetalle) values (:p0, 'Filtros', 15, 30)", familia);
				Db.Scalar(cn, "insert into producto_marcas (marca) values (:p0)", marca);
				Db.Scalar(cn, "insert into producto (codigoproducto, codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion, oem) values (:p0, :p1, 'C1', 'K1', 'S1', 'Filtro de aceite', 'PH3614')", codigo, familia);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, costo) values (:p0, '00', 3, 10)", codigo);
				main.Show();
				Ui.Menu(main, "mMaestros_Producto");
				var form = main.MdiChildren.OfType<frmMantenimientoProductos>().Single();
				Cargar(form, familia, "1234");
				var tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "ultraTabControl1");
				tabs.SelectedTab = tabs.Tabs["OEM Secundarios"];
				var grid = Ui.Get<UltraGrid>(form, "grdOemSecundarios");
				Teclado.Click(grid, 0, "oem");
				Teclado.Type(grid, "PF2232X", Keys.Tab);
				grid.PerformAction(UltraGridAction.EnterEditMode);
				DataGridView view = Teclado.View(grid);
				Teclado.Press(view.EditingControl, Keys.Escape);
				Assert.Equal("PF2232X", grid.Rows[0].Cells["oem"].Text);
				Assert.False(view.IsCurrentCellInEditMode);
				System.Drawing.Rectangle r = view.GetCellDisplayRectangle(view.Columns["marca"].Index, 0, false);
				Teclado.Click(view, new System.Drawing.Point(r.Right - 6, r.Y + r.Height / 2));
				Assert.True(((ComboBox)view.EditingControl).DroppedDown);
				((ComboBox)view.EditingControl).DroppedDown = false;
				Teclado.Type(grid, marca, Keys.Tab);
				Assert.Empty(dialogs.Said);
				Assert.Equal("PF2232X", Db.Scalar(cn, "select string_agg(oem, ',') from oemsecundario where codigoproducto = :p0", codigo));
			}
		}

		// A product with two photos loaded: the Imagen tab shows the first one without Siguiente.
		[Fact]
		public void ImagenShowsTheFirstPhotoWhenTheProductLoads()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			string codigo = familia + "-C1K1S1-1234";
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var primera = new System.Drawing.Bitmap(37, 23))
			using (var segunda = new System.Drawing.Bitmap(41, 29))
			{
				string carpeta = (string)Db.Scalar(cn, "select directoriofoto from planilla.configuracionciudades where sucursal = '01'");
				System.IO.Directory.CreateDirectory(carpeta);
				primera.Save(carpeta + codigo + "_1.png", System.Drawing.Imaging.ImageFormat.Png);
				segunda.Save(carpeta + codigo + "_2.png", System.Drawing.Imaging.ImageFormat.Png);
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion, impuesto, porcentajedetalle) values (:p0, 'Filtros', 15, 30)", familia);
				Db.Scalar(cn, "insert into producto (codigoproducto, codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion, oem) values (:p0, :p1, 'C1', 'K1', 'S1', 'Filtro de aceite', 'PH3614')", codigo, familia);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, costo) values (:p0, '00', 3, 10)", codigo);
				Db.Scalar(cn, "insert into productos_fotos_nuevas (codigoproducto, filename, tiene_marca_agua) values (:p0, :p1, true), (:p0, :p2, true)", codigo, codigo + "_1.png", codigo + "_2.png");
				try
				{
					main.Show();
					Ui.Menu(main, "mMaestros_Producto");
					var form = main.MdiChildren.OfType<frmMantenimientoProductos>().Single();
					Cargar(form, familia, "1234");
					var fotos = Ui.Get<Galnelin.Bodega.V2.FotografiasProducto.cFotografiasProducto>(form, "cFotografiasProducto1");
					var imagen = Ui.Get<Infragistics.Win.UltraWinEditors.UltraPictureBox>(fotos, "imImagen").Image as System.Drawing.Image;
					Assert.Equal(new System.Drawing.Size(37, 23), imagen == null ? System.Drawing.Size.Empty : imagen.Size);
				}
				finally
				{
					System.IO.File.Delete(carpeta + codigo + "_1.png");
					System.IO.File.Delete(carpeta + codigo + "_2.png");
				}
			}
		}

		// A product with a stored property opens whole; a property added (a second Altura refused) is stored by Salvar with the stored
		// one and shown again; Es Mayoreable ticked stores the day, and the label shows it.
		[Fact]
		public void PropertiesAndTheMayoreableDateAreStoredAndShownAgain()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			string codigo = familia + "-C1K1S1-1234";
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion, impuesto, porcentajedetalle) values (:p0, 'Suspension', 15, 30)", familia);
				Db.Scalar(cn, "insert into categoria (codigofamilia, codigocategoria, descripcion) values (:p0, 'C1', 'Amortiguadores')", familia);
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, 'C1', 'K1', 'Delanteros')", familia);
				Db.Scalar(cn, "insert into subclase (codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion) values (:p0, 'C1', 'K1', 'S1', 'Gas')", familia);
				Db.Scalar(cn, "insert into producto (codigoproducto, codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion, oem, unidad_venta) values (:p0, :p1, 'C1', 'K1', 'S1', 'Amortiguador', 'KYB339', 1)", codigo, familia);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, costo) values (:p0, '00', 3, 10)", codigo);
				int categoria = Convert.ToInt32(Db.Scalar(cn, "insert into propiedades_producto_categorias (descripcion) values ('Dimensiones') returning categoriaid"));
				int diametro = Convert.ToInt32(Db.Scalar(cn, "insert into propiedades_producto_categorias_detalle (categoriaid, descripcion) values (:p0, 'Diametro') returning propiedadid", categoria));
				int altura = Convert.ToInt32(Db.Scalar(cn, "insert into propiedades_producto_categorias_detalle (categoriaid, descripcion) values (:p0, 'Altura') returning propiedadid", categoria));
				Db.Scalar(cn, "insert into propiedades_unidades_medida (unidadid, categoriaid, descripcion) values (:p0 || '1', :p1, 'mm'), (:p0 || '2', :p1, 'cm')", categoria.ToString(), categoria);
				Db.Scalar(cn, "insert into propiedades_producto (codigoproducto, propiedadid, unidadid, valor) values (:p0, :p1, :p2, '7')", codigo, altura, categoria + "2");
				main.Show();
				Ui.Menu(main, "mMaestros_Producto");
				var form = main.MdiChildren.OfType<frmMantenimientoProductos>().Single();
				Cargar(form, familia, "1234");
				Assert.Empty(dialogs.Said);
				var tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "ultraTabControl1");
				tabs.SelectedTab = tabs.Tabs[4];
				Action<int, string, string> agregar = (propiedad, valor, unidad) =>
				{
					Ui.Get<UltraCombo>(form, "cmbCategoriaPropiedad").Value = categoria;
					Ui.Get<UltraCombo>(form, "cmbPropiedad").Value = propiedad;
					Ui.Get<Control>(form, "txtValorPropiedad").Text = valor;
					Ui.Get<UltraCombo>(form, "cmbUnidadMedida").Value = unidad;
					Ui.Click(form, "cmdAgregarPropiedad");
				};
				agregar(altura, "9", categoria + "2");
				Assert.Equal(new[] { "Esta propiedad ya existe para este producto." }, dialogs.Said);
				agregar(diametro, "12", categoria + "1");
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraOptionSet>(form, "opEsmayoreable").CheckedIndex = 1;
				Ui.Click(form, "cmdSalvar");
				Assert.Equal("El producto se ha Guardado/Modificado con exito.", dialogs.Said.Last());
				Assert.Equal("Altura 7 cm,Diametro 12 mm", Db.Scalar(cn, "select string_agg(d.descripcion || ' ' || pp.valor || ' ' || u.descripcion, ',' order by d.descripcion) from propiedades_producto pp " +
					"join propiedades_producto_categorias_detalle d on d.propiedadid = pp.propiedadid join propiedades_unidades_medida u on u.unidadid = pp.unidadid where pp.codigoproducto = :p0", codigo));
				Assert.Equal(true, Db.Scalar(cn, "select fecha_producto_mayoreable = current_date from producto where codigoproducto = :p0", codigo));

				Ui.Click(form, "cmdNuevo");
				Cargar(form, familia, "1234");
				Assert.Equal(new[] { "12 mm", "7 cm" }, Ui.Get<UltraGrid>(form, "grdDetallePropiedades").Rows.Select(r => r.Cells["textoanidado"].Text).OrderBy(t => t));
				Assert.Equal("Mayoreable desde el " + DateTime.Today.ToShortDateString(), Ui.Get<Control>(form, "lblMayoreableDesde").Text);
			}
		}

		// Cambiar Código (F3): the new code typed and F9; the product is found under it with its stock and the catalogue part a brand chosen in
		// OEM Secundarios and F9 linked, and not under the old one. Borrar then leaves no rows that name
		// it: stock, secondary OEMs, bar codes, catalogue rows, its part.
		[Fact]
		public void CambiarCodigoMovesTheProductAndBorrarLeavesNoRows()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5), marca = "M" + familia;
			string codigo = familia + "-C1K1S1-1234", nuevo = familia + "-C1K1S1-1299";
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion, impuesto, porcentajedetalle) values (:p0, 'Suspension', 15, 30)", familia);
				Db.Scalar(cn, "insert into categoria (codigofamilia, codigocategoria, descripcion) values (:p0, 'C1', 'Amortiguadores')", familia);
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, 'C1', 'K1', 'Delanteros')", familia);
				Db.Scalar(cn, "insert into subclase (codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion) values (:p0, 'C1', 'K1', 'S1', 'Gas')", familia);
				Db.Scalar(cn, "insert into producto (codigoproducto, codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion, oem, unidad_venta) values (:p0, :p1, 'C1', 'K1', 'S1', 'Amortiguador', 'KYB339', 1)", codigo, familia);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, costo) values (:p0, '00', 3, 10)", codigo);
				Db.Scalar(cn, "insert into oemsecundario (codigoproducto, oem, marca) values (:p0, 'MON1', 'MONROE')", codigo);
				Db.Scalar(cn, "insert into productos_codigobarra (codigoproducto, codigobarra) values (:p0, :p0)", codigo);
				Db.Scalar(cn, "insert into taller.catalogo (codigoproducto) values (:p0)", codigo);
				Db.Scalar(cn, "insert into producto_marcas (marca) values (:p0)", marca);
				main.Show();
				Ui.Menu(main, "mMaestros_Producto");
				var form = main.MdiChildren.OfType<frmMantenimientoProductos>().Single();
				Cargar(form, familia, "1234");
				Ui.Get<UltraCombo>(form, "cmbMarcas").Value = marca;
				Ui.Click(form, "cmdSalvar");
				Ui.Click(form, "cmdCodigo");
				Ui.Type(form, "txtFamiliaN", familia);
				Ui.Exit(form, "txtFamiliaN");
				foreach (var parte in new[] { new[] { "txtCategoriaN", "C1" }, new[] { "txtClaseN", "K1" }, new[] { "txtSubClaseN", "S1" }, new[] { "txtIdProductoN", "1299" } })
				{
					Ui.Type(form, parte[0], parte[1]);
					Ui.Exit(form, parte[0]);
				}
				Ui.Click(form, "cmdSalvar");
				Assert.Contains("El producto se ha Guardado/Modificado con exito.", dialogs.Said);
				Assert.Equal("Amortiguador 3", Db.Scalar(cn, "select p.descripcion || ' ' || i.cantidad from producto p join inventario i on i.codigoproducto = p.codigoproducto where p.codigoproducto = :p0", nuevo));
				Assert.Equal(0L, Db.Scalar(cn, "select count(*) from producto where codigoproducto = :p0", codigo));
				Assert.Equal(1L, Db.Scalar(cn, "select count(*) from taller.catalogo where codigoproducto = :p0", nuevo));
				Assert.Equal(nuevo, Db.Scalar(cn, "select string_agg(codigoproducto, ',') from punto_reorden.partes where numero_parte = 'KYB339' and marca = :p0", marca));

				Cargar(form, familia, "1299");
				Ui.Click(form, "cmdBorrar");
				Assert.Equal("Producto Borrado.", dialogs.Said.Last());
				Assert.Equal(0L, Db.Scalar(cn, "select (select count(*) from producto where codigoproducto = :p0) + (select count(*) from inventario where codigoproducto = :p0) + " +
					"(select count(*) from oemsecundario where codigoproducto = :p0) + (select count(*) from productos_codigobarra where codigoproducto = :p0) + " +
					"(select count(*) from taller.catalogo where codigoproducto = :p0) + (select count(*) from punto_reorden.partes where codigoproducto = :p0)", nuevo));
			}
		}

		// Aplicaciones: one of two links of the same engine with other suspensions deleted from the grid; the other stays stored.
		[Fact]
		public void DeletingAnApplicationKeepsTheOtherSuspension()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5), codigo = familia + "-C1K1S1-1234";
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion, impuesto, porcentajedetalle) values (:p0, 'Suspension', 15, 30)", familia);
				Db.Scalar(cn, "insert into categoria (codigofamilia, codigocategoria, descripcion) values (:p0, 'C1', 'Amortiguadores')", familia);
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, 'C1', 'K1', 'Delanteros')", familia);
				Db.Scalar(cn, "insert into subclase (codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion) values (:p0, 'C1', 'K1', 'S1', 'Gas')", familia);
				Db.Scalar(cn, "insert into producto (codigoproducto, codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion, oem, unidad_venta) values (:p0, :p1, 'C1', 'K1', 'S1', 'Amortiguador', 'KYB340', 1)", codigo, familia);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, costo) values (:p0, '00', 3, 10)", codigo);
				int motor = Convert.ToInt32(Db.Scalar(cn, "with ma as (insert into taller.marca (marca, version) values (:p0, 'Base') returning marcaid), " +
					"mo as (insert into taller.modelo (anio, marcaid, modelo) select 2010, marcaid, 'Hilux' from ma returning modeloid) " +
					"insert into taller.modelomotor (modeloid, motor) select modeloid, '2.5' from mo returning modelomotorid", familia));
				Db.Scalar(cn, "insert into taller.catalogo (codigoproducto, especificacionid, modelomotorid, tipo_suspencion_id) values (:p0, 1, :p1, 1), (:p0, 1, :p1, 2)", codigo, motor);
				main.Show();
				Ui.Menu(main, "mMaestros_Producto");
				var form = main.MdiChildren.OfType<frmMantenimientoProductos>().Single();
				Cargar(form, familia, "1234");
				var tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "ultraTabControl1");
				tabs.SelectedTab = tabs.Tabs[5];
				var grid = Ui.Get<UltraGrid>(Ui.Get<object>(form, "cProductoAplicacionesCatalogo1"), "grdDetalle");
				Assert.Equal(2, grid.Rows.Count);
				Assert.Empty(dialogs.Said);

				grid.Rows.Single(r => Convert.ToInt32(r.Cells["tipo_suspencion_id"].Value) == 1).Delete(false);
				Assert.Equal(new[] { "¿Desea eliminar el(los) vehiculo(s) seleccionado(s) del catalogo para este producto?", "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal("2", Db.Scalar(cn, "select string_agg(tipo_suspencion_id::text, ',') from taller.catalogo where codigoproducto = :p0", codigo));
			}
		}

		// Nuevo resets "genera pedidos locales" for a product not yet saved, with nothing to say.
		[Fact]
		public void NuevoSaysNothing()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestros_Producto");
				var form = main.MdiChildren.OfType<frmMantenimientoProductos>().Single();
				Ui.Click(form, "cmdNuevo");
				Assert.Empty(dialogs.Said);
			}
		}

		// A product of a national supplier that takes part in the local orders opens with that option on, and opening it keeps it stored.
		[Fact]
		public void OpeningAProductKeepsItsLocalOrders()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			string codigo = familia + "-C1K1S1-1234";
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion, impuesto, porcentajedetalle) values (:p0, 'Filtros', 15, 30)", familia);
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, tipoproveedor) values (:p0, 'Nacional', 1)", familia);
				Db.Scalar(cn, "insert into producto (codigoproducto, codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion, oem, codigoproveedor, genera_pedidos_locales) values (:p0, :p1, 'C1', 'K1', 'S1', 'Filtro de aceite', 'PH3614', :p1, true)", codigo, familia);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, costo) values (:p0, '00', 3, 10)", codigo);
				main.Show();
				Ui.Menu(main, "mMaestros_Producto");
				var form = main.MdiChildren.OfType<frmMantenimientoProductos>().Single();
				Cargar(form, familia, "1234");
				Assert.Equal(true, Ui.Get<Infragistics.Win.UltraWinEditors.UltraOptionSet>(form, "opc_GeneraPedidosLocales").Value);
				Assert.Equal(true, Db.Scalar(cn, "select genera_pedidos_locales from producto where codigoproducto = :p0", codigo));
				Assert.Empty(dialogs.Said);
			}
		}

		// The product's family, category, class, sub-class and id typed, then Return loads it (or starts a new one).
		private static void Cargar(Form form, string familia, string id)
		{
			Ui.Type(form, "txtFamilia", familia);
			Ui.Type(form, "txtCategoria", "C1");
			Ui.Type(form, "txtClase", "K1");
			Ui.Type(form, "txtSubClase", "S1");
			Ui.Type(form, "txtIdProducto", id);
			Ui.Key(form, "txtIdProducto", Keys.Return);
		}
	}
}
