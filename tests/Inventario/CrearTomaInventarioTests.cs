// Inventario > Crear toma de inventario: a stock count of a product-code range created with each product's current stock; an empty range is refused.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests.Inventario
{
	/// <summary>
	/// The form is opened directly as an MDI child of frmPrincipal for branch "01", and its
	/// messages are read from dialogs.Said.
	/// </summary>
	public class CrearTomaInventarioTests
	{
		[Fact]
		public void CreatesTheCountWithTheStockOfTheRange()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// The product is made in branch 01 with a stock of 12, the value later expected in
				// the count's detail.
				string producto = Filas.Producto(cn, "01", 12, 5);
				string numero = "TI" + Filas.Clave();
				var form = new frmCrearTomaInventario(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtNumeroAjuste", numero);
				// No product falls between these bounds, so the count is refused with one message
				// and no tomainventario row is written.
				Ui.Type(form, "txtCodigoInicio", "ZZZZ-SIN-1");
				Ui.Type(form, "txtCodigoFin", "ZZZZ-SIN-2");
				Ui.Click(form, "cmdCrear");
				Assert.Equal("No hay productos con inventario en el rango indicado.", Assert.Single(dialogs.Said));
				Assert.Null(Db.Scalar(cn, "select numerotomainventario from tomainventario where numerotomainventario = :p0", numero));

				// Using the same code as both bounds makes a range of exactly that product.
				Ui.Type(form, "txtCodigoInicio", producto);
				Ui.Type(form, "txtCodigoFin", producto);
				Ui.Click(form, "cmdCrear");

				Assert.Equal("Se ha creado la Toma de Inventario con codigo: " + numero + "\nA continuacion se procedera con la impresion del reporte!", dialogs.Said[1]);
				// The detail copies the stock of 12 into inventario and starts cantidad at 0.
				Assert.Equal(producto + "|12|0", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || inventario || '|' || cantidad, ',') from tomainventariodetalle where numerotomainventario = :p0 and sucursal = '01'", numero));
				// A successful count also opens one frmReporteador as a child of the main window.
				Assert.Equal(1, main.MdiChildren.Count(f => f.GetType().Name == "frmReporteador"));
			}
		}
	}
}
