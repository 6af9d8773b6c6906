// Inventario > Modificar salidas: the quantity of an issued line changed, stock corrected by the difference.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Inventario
{
	/// <summary>
	/// The line is seeded straight into salidas and salidasdetalle, and the screen is opened
	/// without the menu.
	/// </summary>
	public class ModificacionSalidasTests
	{
		[Fact]
		public void ChangesTheIssuedQuantity()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// The expected numbers trace from stock 6 and cost 8: raising the issued line from
				// 4 to 6 takes 2 more, so 6 − 2 = 4, and the total becomes 6 × 8 = 48.
				string producto = Filas.Producto(cn, "01", 6, 8);
				string numero = "S" + Filas.Clave();
				// Random.Next excludes its upper bound, so the number has nine digits, from
				// 100000000 to 999999998; it is passed to the insert as a string.
				int transaccion = new Random().Next(100000000, 999999999);
				Db.Scalar(cn, "insert into salidas (numerosalida, sucursal, fecha, observaciones) values (:p0, '01', current_date, 'Prueba')", numero);
				Db.Scalar(cn, "insert into salidasdetalle (numerotransaccion, numerosalida, sucursal, codigoproducto, cantidad, costo, total) values (:p0, :p1, '01', :p2, 4, 8, 32)",
					transaccion.ToString(), numero, producto);
				// With MdiParent set before Show, the screen opens inside the main window with the
				// connection and branch '01' given directly.
				var form = new frmModificacionSalidas(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtNumeroTransaccion", transaccion.ToString());
				Ui.Key(form, "txtNumeroTransaccion", Keys.Return);
				Assert.Equal(numero, Ui.Get<Control>(form, "txtNumeroSalida").Text);
				Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 6;
				Ui.Click(form, "cmdModificar");

				Assert.Equal("La salida se modifico con exito.", Assert.Single(dialogs.Said));
				Assert.Equal(producto + "|6|48", Db.Scalar(cn, "select codigoproducto || '|' || cantidad || '|' || round(total) from salidasdetalle where numerosalida = :p0", numero));
				Assert.Equal(4, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
			}
		}

		/// <summary>
		/// Two products are involved: the line's first product is swapped for another, and the
		/// stock of both is checked afterwards.
		/// </summary>
		[Fact]
		public void AFailedChangeOfProductKeepsTheLineToChange()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 6, 8);
				// The second product starts with stock 10, so taking 3 of it leaves 7.
				string otro = Filas.Producto(cn, "01", 10, 5);
				string numero = "S" + Filas.Clave();
				int transaccion = new Random().Next(100000000, 999999999);
				Db.Scalar(cn, "insert into salidas (numerosalida, sucursal, fecha, observaciones) values (:p0, '01', current_date, 'Prueba')", numero);
				Db.Scalar(cn, "insert into salidasdetalle (numerotransaccion, numerosalida, sucursal, codigoproducto, cantidad, costo, total) values (:p0, :p1, '01', :p2, 4, 8, 32)",
					transaccion.ToString(), numero, producto);
				var form = new frmModificacionSalidas(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtNumeroTransaccion", transaccion.ToString());
				Ui.Key(form, "txtNumeroTransaccion", Keys.Return);
				// Return on the new code makes the loaded line carry the other product before any
				// save.
				Ui.Type(form, "txtCodigoProducto", otro);
				Ui.Key(form, "txtCodigoProducto", Keys.Return);
				// The first save, with 0, is refused; the second, with 3, must still update the
				// same transaction rather than a new or lost line.
				Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 0;
				Ui.Click(form, "cmdModificar");
				Assert.Contains("debe ser mayor que cero", Assert.Single(dialogs.Said));
				Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 3;
				Ui.Click(form, "cmdModificar");

				// string_agg over the whole issue returns one entry only: the line now holds the
				// other product with 3, and no line of the first product remains.
				Assert.Equal(otro + "|3", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || cantidad, ',') from salidasdetalle where numerosalida = :p0", numero));
				// The first product gets its 4 units back (6 + 4 = 10), and the second loses 3 (10
				// − 3 = 7).
				Assert.Equal(10, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				Assert.Equal(7, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", otro)));
			}
		}
	}
}
