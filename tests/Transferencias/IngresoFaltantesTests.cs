// Transferencias > Faltantes de enviar: a quantity the warehouse still owes a branch registered; a store branch is told to do it in the warehouse.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Transferencias
{
	/// <summary>
	/// Each test opens its own connection, main window and dialog recorder; dialogs.Said keeps the
	/// messages in the order they were shown, and the results are read back from faltantesenviar.
	/// </summary>
	public class IngresoFaltantesTests
	{
		[Fact]
		public void RegistersTheShortageInTheWarehouse()
		{
			// The using blocks are disposed in reverse order, so the dialog recorder goes first
			// and the connection last.
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// Two fresh branches: the first becomes the store ('T') and the second the
				// warehouse ('B').
				string tienda = Filas.Sucursal(cn), bodega = Filas.Sucursal(cn);
				// The case marks the :p0 branch 'T' and the :p1 branch 'B', and the where clause
				// keeps any other row of localidades untouched.
				Db.Scalar(cn, "update localidades set tipo = case sucursal when :p0 then 'T' else 'B' end where sucursal in (:p0, :p1)", tienda, bodega);
				// Only constructing the form for the store branch must show the refusal; it is
				// disposed without being shown, and Assert.Single requires that exactly one
				// message appeared.
				new frmIngresoFaltantes(cn, tienda).Dispose();
				Assert.Equal("Los faltantes de enviar deben ser ingresados en Bodega.", Assert.Single(dialogs.Said));

				string producto = Filas.Producto(cn, bodega, 40, 10);
				var form = new frmIngresoFaltantes(cn, bodega) { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Exit(form, "txtCodigoProducto");
				Assert.Equal(40, Convert.ToInt32(Ui.Get<UltraNumericEditor>(form, "txtInventario").Value));
				Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 6;
				Ui.Type(form, "txtDestino", "01");
				Ui.Click(form, "cmdGuardar");

				Assert.Equal("Se ha registrado el Faltante de Enviar.", dialogs.Said[1]);
				// One row for this product and branch, with destination 01, quantity 6 and enviado
				// false.
				Assert.Equal("01|6|false", Db.Scalar(cn, "select destino || '|' || cantidad || '|' || enviado from faltantesenviar where codigoproducto = :p0 and sucursal = :p1", producto, bodega));
			}
		}

		// Through the menu in a warehouse branch: Return in Destino goes to Guardar, and Return there saves.
		[Fact]
		public void ReturnOnGuardarSaves()
		{
			using (var cn = Db.Open())
			{
				string bodega = Filas.Sucursal(cn);
				Db.Scalar(cn, "update localidades set tipo = 'B' where sucursal = :p0", bodega);
				string producto = Filas.Producto(cn, bodega, 40, 10);
				// The main window is opened as the warehouse branch itself, so the menu opens the
				// screen for that branch.
				using (var main = new frmPrincipal(cn, "admin", bodega))
				using (var dialogs = new Dialogs())
				{
					main.Show();
					Ui.Menu(main, "mTransferencias_Faltantes");
					var form = main.MdiChildren.OfType<frmIngresoFaltantes>().Single();
					Ui.Type(form, "txtCodigoProducto", producto);
					Ui.Exit(form, "txtCodigoProducto");
					Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 4;
					Ui.Type(form, "txtDestino", "01");
					// The key is sent to the editor's first child control rather than to the
					// editor.
					Teclado.Press(Ui.Get<Control>(form, "txtDestino").Controls[0], Keys.Return);
					Control guardar = Ui.Get<Control>(form, "cmdGuardar");
					// If Return in Destino left focus elsewhere, the next Return would not reach
					// Guardar and nothing would be saved.
					Assert.True(guardar.Focused);
					Teclado.Press(guardar, Keys.Return);
					// An array of one message, so any extra prompt before the save fails the test.
					Assert.Equal(new[] { "Se ha registrado el Faltante de Enviar." }, dialogs.Said);
					Assert.Equal("01|4", Db.Scalar(cn, "select destino || '|' || cantidad from faltantesenviar where codigoproducto = :p0 and sucursal = :p1", producto, bodega));
				}
			}
		}

		// Through the menu in a warehouse branch: quantity and destination typed first, then the code, and F9 at once from the code
		// box: the code is looked up and the shortage saved with it.
		[Fact]
		public void F9FromTheCodeBoxSaves()
		{
			using (var cn = Db.Open())
			{
				string bodega = Filas.Sucursal(cn);
				Db.Scalar(cn, "update localidades set tipo = 'B' where sucursal = :p0", bodega);
				string producto = Filas.Producto(cn, bodega, 40, 10);
				using (var main = new frmPrincipal(cn, "admin", bodega))
				using (var dialogs = new Dialogs())
				{
					main.Show();
					Ui.Menu(main, "mTransferencias_Faltantes");
					var form = main.MdiChildren.OfType<frmIngresoFaltantes>().Single();
					Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 3;
					Ui.Type(form, "txtDestino", "01");
					Control codigo = Ui.Get<Control>(form, "txtCodigoProducto");
					codigo.Focus();
					Ui.Type(form, "txtCodigoProducto", producto);
					// Unlike the other tests there is no Ui.Exit on the code box, so leaving the
					// box has not looked the product up before F9.
					Teclado.Press(codigo.Controls[0], Keys.F9);

					Assert.Equal(new[] { "Se ha registrado el Faltante de Enviar." }, dialogs.Said);
					Assert.Equal("01|3", Db.Scalar(cn, "select destino || '|' || cantidad from faltantesenviar where codigoproducto = :p0 and sucursal = :p1", producto, bodega));
				}
			}
		}
	}
}
