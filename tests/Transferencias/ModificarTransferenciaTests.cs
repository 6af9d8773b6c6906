// Transferencias > Modificar transferencia (salida y entrada): a line's quantity changed, or the line deleted, in both sides of a transfer; the stock of both branches corrected.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Transferencias
{
	/// <summary>
	/// Insertar writes both sides of a transfer straight to the database; Abrir adds it, then loads
	/// it into Modificar transferencia by its two line numbers.
	/// </summary>
	public class ModificarTransferenciaTests
	{
		[Fact]
		public void ChangesTheQuantityOfBothLines()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto, numero;
				var form = Abrir(cn, main, out producto, out numero);
				// 3 replaces the 5 of both lines.
				Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 3;
				Ui.Click(form, "cmdModificar");

				Assert.Equal("Los cambios se han guardado.", Assert.Single(dialogs.Said));
				// Both the outgoing and the incoming line now hold 3.
				Assert.Equal("3|3", Db.Scalar(cn, "select string_agg(cantidad::varchar, '|') from transferenciasdetalle where numerotransferencia = :p0", numero));
				// 01 had 15 left after sending 5, so 20 in all; sending 3 instead leaves 20 - 3 =
				// 17.
				Assert.Equal(17, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				// The destination had received 5 and now keeps 3.
				Assert.Equal(3, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal <> '01'", producto)));
				// Both headers' totals follow the lines.
				Assert.Equal("3|3", Db.Scalar(cn, "select string_agg(cantidadtotal::varchar, '|') from transferencias where numerotransferencia = :p0", numero));
			}
		}

		[Fact]
		public void DeletesBothLinesAndReturnsTheStock()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto, numero;
				var form = Abrir(cn, main, out producto, out numero);
				Ui.Click(form, "cmdBorrar");

				Assert.Equal("Los cambios se han guardado.", Assert.Single(dialogs.Said));
				// count(*) comes back as a bigint, hence the long 0.
				Assert.Equal(0L, Db.Scalar(cn, "select count(*) from transferenciasdetalle where numerotransferencia = :p0", numero));
				// The 5 go back to 01 (15 + 5 = 20) and leave the destination (5 - 5 = 0).
				Assert.Equal(20, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				Assert.Equal(0, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal <> '01'", producto)));
				// The headers remain, with totals of 0.
				Assert.Equal("0|0", Db.Scalar(cn, "select string_agg(cantidadtotal::varchar, '|') from transferencias where numerotransferencia = :p0", numero));
			}
		}

		// Modificación de transferencias: a line whose transfer the destination has entered is refused; F7 (Borrar disabled) then deletes nothing.
		[Fact]
		public void ModificacionDeletesNothingOnF7AfterRefusing()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.Yes))
			{
				string producto, numero;
				// Insertar also writes the incoming line, so this transfer counts as entered at
				// the destination.
				int salida = Insertar(cn, out producto, out numero);
				main.Show();
				Ui.Menu(main, "mTransferencias_Modificacion");
				var form = main.MdiChildren.OfType<frmModificacionTransferencias>().Single();
				Ui.Type(form, "txtNumeroTransaccion", salida.ToString());
				Ui.Key(form, "txtNumeroTransaccion", Keys.Return);
				Teclado.Press(Ui.Get<Control>(form, "txtNumeroTransaccion").Controls[0], Keys.F7);

				Assert.StartsWith("No es posible modificar", Assert.Single(dialogs.Said));
				// Both lines survive the F7.
				Assert.Equal(2L, Db.Scalar(cn, "select count(*) from transferenciasdetalle where numerotransferencia = :p0", numero));
			}
		}

		// A second line (2 units of another product) in the transfer: after the first pair is checked, the incoming number typed over with
		// the second line's no longer lets Modificar rewrite that line.
		[Fact]
		public void AnIncomingNumberTypedAfterTheCheckIsNotModified()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto, numero;
				var form = Abrir(cn, main, out producto, out numero);
				string otro = Filas.Producto(cn, "01", 10, 10);
				// A second incoming line under the destination (the sucursal of the tipo 1
				// header): 2 units of another product, numbered 'X' followed by the transfer
				// number.
				Db.Scalar(cn, "insert into transferenciasdetalle (numerotransaccion, numerotransferencia, sucursal, tipotransferencia, codigoproducto, cantidad, costo, total) " +
					"select 'X' || :p0, :p0, sucursal, 1, :p1, 2, 10, 20 from transferencias where numerotransferencia = :p0 and tipo = 1", numero, otro);
				Ui.Type(form, "txtNumeroTransaccionE", "X" + numero);
				// A key other than Return, so the new number sits in the box without the lookup
				// that Return runs in Abrir.
				Ui.Key(form, "txtNumeroTransaccionE", Keys.X);
				Ui.Click(form, "cmdModificar");

				Assert.Empty(dialogs.Said);
				// The second line still holds its own product after Modificar.
				Assert.Equal(otro, Db.Scalar(cn, "select codigoproducto from transferenciasdetalle where numerotransaccion = 'X' || :p0", numero));
			}
		}

		// A transfer of 5 units from 01 (15 left there) to a new branch (5 entered there); the number of its outgoing line.
		private static int Insertar(Devart.Data.PostgreSql.PgSqlConnection cn, out string producto, out string numero)
		{
			string destino = Filas.Sucursal(cn);
			// 15 units are left in 01 after the 5 sent.
			producto = Filas.Producto(cn, "01", 15, 10);
			// The destination's stock row holds the 5 units already entered.
			Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, costo) values (:p0, :p1, 5, 10)", producto, destino);
			numero = "T" + Filas.Clave();
			// A nine-digit number whose successor, 1000000000 at most, still fits in an int; the
			// incoming line always takes salida + 1.
			int salida = new Random().Next(100000000, 999999999), entrada = salida + 1;
			// Two headers with the same number: tipo 2 stored under 01 and tipo 1 stored under the
			// destination.
			Db.Scalar(cn, "insert into transferencias (numerotransferencia, sucursal, origen, destino, fecha, tipo, cantidadtotal, total) " +
				"values (:p0, '01', '01', :p1, current_date, 2, 5, 50), (:p0, :p1, '01', :p1, current_date, 1, 5, 50)", numero, destino);
			// The outgoing line (salida) under 01 with tipo 2 and the incoming line (entrada)
			// under the destination with tipo 1, both 5 units at 10.
			Db.Scalar(cn, "insert into transferenciasdetalle (numerotransaccion, numerotransferencia, sucursal, tipotransferencia, codigoproducto, cantidad, costo, total) " +
				"values (:p0, :p2, '01', 2, :p3, 5, 10, 50), (:p1, :p2, :p4, 1, :p3, 5, 10, 50)", salida.ToString(), entrada.ToString(), numero, producto, destino);
			return salida;
		}

		// The transfer above, its outgoing and incoming lines typed into the screen.
		private static Form Abrir(Devart.Data.PostgreSql.PgSqlConnection cn, Form main, out string producto, out string numero)
		{
			// entrada is worked out again here the same way Insertar does.
			int salida = Insertar(cn, out producto, out numero), entrada = salida + 1;
			main.Show();
			Ui.Menu(main, "mTransferencias_Modificar");
			var form = main.MdiChildren.OfType<frmModificarTransferencia>().Single();
			Ui.Type(form, "txtNumeroTransaccionS", salida.ToString());
			Ui.Key(form, "txtNumeroTransaccionS", Keys.Return);
			// The outgoing line alone must bring in the transfer number before the incoming line
			// is typed.
			Assert.Equal(numero, Ui.Get<Control>(form, "txtNumeroTransferencia").Text);
			Ui.Type(form, "txtNumeroTransaccionE", entrada.ToString());
			Ui.Key(form, "txtNumeroTransaccionE", Keys.Return);
			return form;
		}
	}
}
