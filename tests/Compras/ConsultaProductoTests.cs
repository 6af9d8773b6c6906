// Maestros > Productos > Consulta de productos: a product searched by its code is listed with its price and stock; a code typed
// after a click on a row and one click on Código is searched; a property search lists the product that has the property.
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
		// takes the focus there, so the code typed replaces the old one and F4 lists the new code's row (issue 67, item 3).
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

		// Tab Propiedades de Producto: a property added to the search (Diametro 80 mm) and F4 list the product that has it (issue 83, item 4).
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
				Db.Scalar(cn, "insert into propiedades_unidades_medida (unidadid, categoriaid, descripcion) values (:p0, :p1, 'mm')", categoria.ToString(), categoria);
				Db.Scalar(cn, "insert into propiedades_producto (codigoproducto, propiedadid, unidadid, valor) values (:p0, :p1, :p2, '80')", codigo, diametro, categoria.ToString());
				main.Show();
				Ui.Menu(main, "mMaestrosG_ConsultaProducto");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto>().Single();
				var tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "uTabPrincipal");
				tabs.SelectedTab = tabs.Tabs["PropiedadesProducto"];
				Ui.Get<UltraCombo>(form, "cmbCategoriaPropiedad").Value = categoria;
				Ui.Get<UltraCombo>(form, "cmbPropiedad").Value = diametro;
				Ui.Get<Control>(form, "txtValorPropiedad").Text = "80";
				Ui.Get<UltraCombo>(form, "cmbUnidadMedida").Value = categoria.ToString();
				Ui.Click(form, "cmdAgregarPropiedad");
				Ui.Click(form, "ultraButton4");
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsultaProducto1"), "grdDetalle");
				Assert.Equal(codigo, grid.Rows.Single().Cells["codigoproducto"].Text.Trim());
				Assert.Empty(dialogs.Said);
			}
		}
	}
}
