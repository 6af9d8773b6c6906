// Maestros > Productos > Consulta de productos: a product searched by its code is listed with its price and stock; a code typed
// after a click on a row and one click on Código is searched; a property search lists the product that has the property; a product
// catalogued for a vehicle found by Por Aplicación; Otras opciones de venta and [F2] Total show the searched price;
// [F5] Precio sin oferta refuses only a price below the product's.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class ConsultaProductoTests
	{
		// A product searched by its code is listed. A click on a row puts its cell in edit mode; the first click on Código then
		// takes the focus there, so the code typed replaces the old one and F4 lists the new code's row.
		[Fact]
		public void SearchesACodeTypedAfterAClickOnARowAndOneClickOnCodigo()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string primero = Filas.Producto(cn, "01", 9, 5), segundo = Filas.Producto(cn, "01", 4, 7);
				main.Show();
				Ui.Menu(main, "mMaestrosG_ConsultaProducto");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto>().Single();
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsultaProducto1"), "grdDetalle");
				Ui.Type(form, "txtCodigo", primero);
				Ui.Click(form, "cmdBuscar");
				Assert.Equal(primero, grid.Rows.Single().Cells["codigoproducto"].Text.Trim());

				Teclado.Click(grid, 0, "descripcion");
				TextBox codigo = (TextBox)Ui.Get<Control>(form, "txtCodigo").Controls[0];
				Teclado.Click(codigo, new System.Drawing.Point(5, 5));
				codigo.SelectAll();
				Ui.Write(segundo);
				Teclado.PressDelivered(Keys.F4);

				Assert.Equal(segundo, grid.Rows.Single().Cells["codigoproducto"].Text.Trim());
				Assert.Empty(dialogs.Said);
			}
		}

		// The menu gives the screen a connection of its own; closing the screen closes that connection, not the main window's.
		[Fact]
		public void ClosingTheScreenClosesItsOwnConnection()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_ConsultaProducto");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto>().Single();
				var propia = Ui.Get<Galnelin.Bodega.V2.Busqueda.Componentes.cConsultaProducto>(form, "cConsultaProducto1").pscConnection;
				Assert.Equal(System.Data.ConnectionState.Open, propia.State);
				form.Close();
				Application.DoEvents();
				Assert.Equal(System.Data.ConnectionState.Closed, propia.State);
				Assert.Equal(System.Data.ConnectionState.Open, cn.State);
			}
		}

		// Tab Propiedades de Producto: a property added to the search (Diametro 80 mm) and F4 list the product that has it.
		[Fact]
		public void PropertySearchListsTheProductWithTheProperty()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string codigo = Filas.Producto(cn, "01", 9, 5);
				int categoria = Convert.ToInt32(Db.Scalar(cn, "insert into propiedades_producto_categorias (descripcion) values ('Dimensiones') returning categoriaid"));
				int diametro = Convert.ToInt32(Db.Scalar(cn, "insert into propiedades_producto_categorias_detalle (categoriaid, descripcion) values (:p0, 'Diametro') returning propiedadid", categoria));
				Db.Scalar(cn, "insert into propiedades_unidades_medida (unidadid, categoriaid, descripcion) values (:p0, :p1, 'mm')", (categoria * 10 + 9).ToString(), categoria);
				Db.Scalar(cn, "insert into propiedades_producto (codigoproducto, propiedadid, unidadid, valor) values (:p0, :p1, :p2, '80')", codigo, diametro, (categoria * 10 + 9).ToString());
				main.Show();
				Ui.Menu(main, "mMaestrosG_ConsultaProducto");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto>().Single();
				var tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "uTabPrincipal");
				tabs.SelectedTab = tabs.Tabs["PropiedadesProducto"];
				Ui.Get<UltraCombo>(form, "cmbCategoriaPropiedad").Value = categoria;
				Ui.Get<UltraCombo>(form, "cmbPropiedad").Value = diametro;
				Ui.Get<Control>(form, "txtValorPropiedad").Text = "80";
				Ui.Get<UltraCombo>(form, "cmbUnidadMedida").Value = (categoria * 10 + 9).ToString();
				Ui.Click(form, "cmdAgregarPropiedad");
				Ui.Click(form, "ultraButton4");
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsultaProducto1"), "grdDetalle");
				Assert.Equal(codigo, grid.Rows.Single().Cells["codigoproducto"].Text.Trim());
				Assert.Empty(dialogs.Said);
			}
		}

		// Otras opciones de venta and [F2] Total show a product's price as the search lists it, though its family has a dollar rate.
		[Fact]
		public void ShowsTheSearchedPriceInOtherSaleOptionsAndTotal()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var timer = new Timer { Interval = 50 })
			{
				string producto = Filas.Producto(cn, "01", 3, 5), opcion = Filas.Producto(cn, "01", 2, 7), familia = "F" + Filas.Clave();
				Db.Scalar(cn, "update producto set codigofamilia = :p0, marca = :p0 where codigoproducto in (:p1, :p2);" +
					"insert into producto_marcas (marca, clasificacion_calidad) values (:p0, 'A');" +
					"insert into monedastasacambio (codigomonedacambio, codigomonedaoriginal, familia, tasacambio) values (1, 2, :p0, 27.10);" +
					"insert into t_producto_producto (codigoproducto_b, codigoproducto_r, tipo) values (:p1, :p2, 'E')", familia, producto, opcion);
				main.Show();
				Ui.Menu(main, "mMaestrosG_ConsultaProducto");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto>().Single();
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsultaProducto1"), "grdDetalle");
				Func<string, decimal> buscar = codigo =>
				{
					Ui.Type(form, "txtCodigo", codigo);
					Ui.Click(form, "cmdBuscar");
					grid.ActiveRow = grid.Rows.Single();
					return (decimal)grid.ActiveRow.Cells["precio"].Value;
				};
				decimal precioOpcion = buscar(opcion), precio = buscar(producto), enOpciones = -1, enTotal = -1;
				timer.Tick += delegate
				{
					var opciones = Application.OpenForms.OfType<Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta.frmProductoOtrasOpcionesVenta>().FirstOrDefault(f => f.Visible);
					var total = Application.OpenForms.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto_Totales>().FirstOrDefault(f => f.Visible);
					if (opciones != null)
					{
						enOpciones = (decimal)Ui.Get<System.Data.DataSet>(Ui.Get<Control>(opciones, "cPremium"), "dsOtrosOpcionesVenta1").Tables["DetalleProductos"].Rows[0]["precio"];
						opciones.DialogResult = DialogResult.Cancel;
					}
					if (total != null)
					{
						enTotal = total.cConsultaPrecioRapidaIncluyeCombos1.PrecioUnitario;
						total.DialogResult = DialogResult.Cancel;
					}
				};
				timer.Start();
				Ui.Click(form, "cmdOtrasOpcionesVenta");
				Teclado.Press(Teclado.View(grid), Keys.F2);
				Assert.Empty(dialogs.Said);
				Assert.Equal(precioOpcion, enOpciones);
				Assert.Equal(precio, enTotal);
			}
		}

		// Por Aplicación: a vehicle, a group and a subgroup chosen in the catalogue dialog list the product catalogued for the vehicle's
		// engine (the dialog's especificación is the engine's id).
		[Fact]
		public void ListsTheProductsCataloguedForTheChosenVehicle()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var timer = new Timer { Interval = 50 })
			{
				string producto = Filas.Producto(cn, "01", 3, 5), clave = Filas.Clave();
				Db.Scalar(cn, "with m as (insert into taller.marca (marca, version) values (:p0, 'PICKUP') returning marcaid), " +
					"o as (insert into taller.modelo (anio, estilo, marcaid, modelo) select 2015, '2.5 DIESEL', marcaid, 'HILUX 4X4' from m returning modeloid), " +
					"mm as (insert into taller.modelomotor (modeloid, motor) select modeloid, 'INDEPENDIENTE' from o returning modelomotorid), " +
					"e as (insert into taller.especificacion (especificacionid, modeloid, modelomotorid) select -mm.modelomotorid, o.modeloid, mm.modelomotorid from o, mm returning especificacionid, modelomotorid), " +
					"g as (insert into taller.catalogo_grupos (grupoid, descripcion) select coalesce(max(grupoid), 0) + 1, 'FRENOS' from taller.catalogo_grupos returning grupoid), " +
					"s as (insert into taller.catalogo_subgrupos (subgrupoid, grupoid, descripcion) select (select coalesce(max(subgrupoid), 0) + 1 from taller.catalogo_subgrupos), grupoid, 'PASTILLAS' from g returning subgrupoid, grupoid) " +
					"insert into taller.catalogo (codigoproducto, especificacionid, modelomotorid, subgrupoid) select :p1, e.especificacionid, e.modelomotorid, s.subgrupoid from e, s", "TOYOTA " + clave, producto);
				main.Show();
				Ui.Menu(main, "mMaestrosG_ConsultaProducto");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto>().Single();
				var tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "uTabPrincipal");
				tabs.SelectedTab = tabs.Tabs["Aplicacion"];
				timer.Tick += delegate
				{
					var dialogo = Application.OpenForms.OfType<Galnelin.Bodega.V2.Catalogo.Formas.frmBusquedaPorCatalogo>().FirstOrDefault(f => f.Visible);
					if (dialogo == null) return;
					timer.Stop();
					// each list is filled as its box is entered; the vehicle's own entries are the only ones below its brand
					foreach (string combo in new[] { "cbxMarca", "cbxVersion", "cbxAnio", "cbxModelo", "cbxEspecificacion", "cbxGrupo", "cbxSubGrupo" })
					{
						var caja = Ui.Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>(dialogo, combo);
						dialogo.GetType().GetMethod(combo + "_Enter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dialogo, new object[] { caja, EventArgs.Empty });
						var items = caja.Items;
						caja.Value = (combo == "cbxMarca" ? items.Single(i => i.DisplayText == "TOYOTA " + clave) : combo == "cbxGrupo" ? items.Last(i => i.DisplayText == "FRENOS") : items.Single()).DataValue;
					}
					Ui.Click(dialogo, "cmdAceptar");
				};
				timer.Start();
				Ui.Click(form, "cmdBuscarVehiculo");
				Assert.Empty(dialogs.Said);
				Assert.Equal(producto, Ui.Get<System.Data.DataSet>(form, "dsConsultaProducto1").Tables["producto"].Rows.Cast<System.Data.DataRow>().Single()["codigoproducto"].ToString().Trim());
			}
		}

		// [F5] Precio sin oferta: a price typed above the product's price is taken without a word, a price below it is refused with
		// "No puede bajar el precio" (the check compared the price with the window's bottom edge).
		[Fact]
		public void PriceWithoutOfferRefusesOnlyALowerPrice()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var timer = new Timer { Interval = 50 })
			{
				string producto = Filas.Producto(cn, "01", 3, 5);
				main.Show();
				Ui.Menu(main, "mMaestrosG_ConsultaProducto");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto>().Single();
				var consulta = Ui.Get<Control>(form, "cConsultaProducto1");
				var grid = Ui.Get<UltraGrid>(consulta, "grdDetalle");
				Ui.Type(form, "txtCodigo", producto);
				Ui.Click(form, "cmdBuscar");
				grid.ActiveRow = grid.Rows.Single();
				decimal precio = -1;
				int dichoAlSubir = -1, dichoAlBajar = -1;
				timer.Tick += delegate
				{
					var ventana = Application.OpenForms.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaPrecioSinDescuentos>().FirstOrDefault(f => f.Visible);
					if (ventana == null) return;
					timer.Stop();
					// the window reads the price when it is activated, which Mono with no window manager does not raise
					typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(ventana, new object[] { EventArgs.Empty });
					var caja = Ui.Get<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(ventana, "txtPrecio");
					precio = Convert.ToDecimal(caja.Value);
					caja.Value = precio + 10;
					Ui.Validated(ventana, "txtPrecio");
					dichoAlSubir = dialogs.Said.Count;
					caja.Value = precio - 1;
					Ui.Validated(ventana, "txtPrecio");
					dichoAlBajar = dialogs.Said.Count;
					ventana.Close();
				};
				timer.Start();
				Ui.Click(consulta, "cmdPrecioSinOferta");
				Assert.True(precio > 1);
				Assert.Equal(0, dichoAlSubir);
				Assert.Equal(1, dichoAlBajar);
				Assert.Contains("No puede bajar el precio", dialogs.Said.Single());
			}
		}
	}
}
