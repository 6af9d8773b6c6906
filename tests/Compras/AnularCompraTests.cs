// Compras > Compras > Anular compra: a purchase found by document and supplier is voided and its quantities leave the stock; it is then
// not found again. A purchase entered from an order gives the order back what it took: the order confirmed again, its line pending again;
// its pro forma (Compra Pro Forma) then makes it into a purchase again. A purchase with a transfer made from it is refused, naming the transfer.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	/// <summary>
	/// Every test here opens its own connection and screen, seeds rows through the Datos and Filas
	/// helpers, drives controls by name through Ui, and reads the boxes shown from Dialogs.Said.
	/// </summary>
	public class AnularCompraTests
	{
		[Fact]
		public void VoidsAPurchaseAndTakesItsStockBack()
		{
			using (var cn = Db.Open())
			using (var form = new Galnelin.Bodega.V2.Compra.Pantallas.frmAnularCompra(cn, "01", "admin", Sesion.Admin(cn)))
			{
				// The product starts with 10 in branch 01's stock. Voiding the purchase of 4
				// leaves the 6 that the last assert reads.
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5);
				string documento = Datos.Compra(cn, proveedor, producto, 4);
				form.Show();
				// The first pass voids the purchase. The second pass looks up the same document
				// and supplier again. Each pass gets its own Dialogs, so Said holds only that
				// pass's boxes.
				for (int vez = 0; vez < 2; vez++)
					using (var dialogs = new Dialogs(DialogResult.Yes))
					{
						Ui.Type(form, "txtnumdoc", documento);
						Ui.Type(form, "txtcodproveedor", proveedor);
						// Enter in the supplier box runs the lookup of the document and supplier
						// that cmdanular then acts on.
						Ui.Key(form, "txtcodproveedor", Keys.Enter);
						Ui.Click(form, "cmdanular");
						// The two asserts mirror each other: pass 0 must show the success box and
						// not the not-found box, and pass 1 the reverse.
						Assert.Equal(vez == 0, dialogs.Said.Contains("Compra anulada satisfactoriamente!!"));
						Assert.Equal(vez == 1, dialogs.Said.Contains("Compra no existe o no ha sido generada!!"));
					}
				// A null from Db.Scalar means no row with this document is left in compras.
				Assert.Null(Db.Scalar(cn, "select 1 from compras where numerodocumento = :p0", documento));
				Assert.Equal(6, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
			}
		}

		// Anular Compra clicked on the screen as it opens, nothing looked up: the purchase is not found (a NullReferenceException)
		[Fact]
		public void AnularWithNothingLookedUpSaysThePurchaseIsNotFound()
		{
			using (var cn = Db.Open())
			using (var form = new Galnelin.Bodega.V2.Compra.Pantallas.frmAnularCompra(cn, "01", "admin", Sesion.Admin(cn)))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				form.Show();
				Ui.Click(form, "cmdanular");
				Assert.Contains("Compra no existe o no ha sido generada!!", dialogs.Said);
			}
		}

		[Fact]
		public void RefusesAPurchaseWithATransfer()
		{
			using (var cn = Db.Open())
			using (var form = new Galnelin.Bodega.V2.Compra.Pantallas.frmAnularCompra(cn, "01", "admin", Sesion.Admin(cn)))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				// The transfer number is unique to this run, so the refusal box can be matched to
				// this transfer by its text.
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5), transferencia = "T" + Filas.Clave();
				string documento = Datos.Compra(cn, proveedor, producto, 4);
				// what Ingreso de compras' Transferir Compra calls: the purchase's lines sent to 80, taken out of 01
				Db.Scalar(cn, "select funciones.v2_crear_tranferencia_sp(:p0, '01', '80', numerocompra, now()::timestamp, 1, null, null, null, null, null) from compras where numerodocumento = :p1", transferencia, documento);
				form.Show();
				Ui.Type(form, "txtnumdoc", documento);
				Ui.Type(form, "txtcodproveedor", proveedor);
				Ui.Key(form, "txtcodproveedor", Keys.Enter);
				Ui.Click(form, "cmdanular");
				Assert.Contains(dialogs.Said, s => s.Contains("tiene la transferencia " + transferencia));
				// The purchase line still holds 4 and the stock still holds 6, so the refused
				// voiding changed nothing.
				Assert.Equal(4, Convert.ToInt32(Db.Scalar(cn, "select d.cantidad from compras c join comprasdetalle d using (numerocompra, sucursal) where c.numerodocumento = :p0", documento)));
				Assert.Equal(6, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
			}
		}

		[Fact]
		public void GivesTheOrderBackItsPendingLines()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.Yes, DialogResult.OK, DialogResult.No))
			{
				// The order is created with state "c" (confirmed). The voiding must restore this
				// state.
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "c"), producto = Filas.Producto(cn, "01", 10, 5);
				// The order line asks for 4, and 4 are pending before the purchase takes them.
				Db.Scalar(cn, "insert into pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, descripcion, cantidadpedido, cantidad, precio) values (:p0, :p1, :p2, 'OEM', 'Filtro', 4, 4, 5)", pedido, proveedor, producto);
				string documento = Datos.Compra(cn, proveedor, producto, 4);
				// The pro forma line of 4 at 5 under the same document is what Compra Pro Forma
				// later loads to make the purchase again.
				Datos.LineaProForma(cn, documento, proveedor, producto, 4, 5m, false);
				// what Ingreso de compras writes for a purchase of the order: its number, the order entered, the pending lines recalculated
				Db.Scalar(cn, "update compras set numeropedido = :p0 where numerodocumento = :p1", pedido, documento);
				Db.Scalar(cn, "update pedidos set estado = 'i', fechaingresado = current_date where numeropedido = :p0", pedido);
				Db.Scalar(cn, "select funciones.sp_actualizar_pendientes_en_pedido_segun_comprav2(numerocompra, '01') from compras where numerodocumento = :p0", documento);
				// This is the baseline the voiding must undo: nothing pending on the line, and the
				// line marked as entered.
				Assert.Equal("0|true", Db.Scalar(cn, "select cantidad || '|' || ingresado from pedidosdetalle where numeropedido = :p0", pedido));
				main.Show();
				Ui.Menu(main, "mCompras_AnularCompra");
				// The menu opens the screen as an MDI child of the main window, so it is found
				// there rather than constructed.
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmAnularCompra>().Single();
				Ui.Type(form, "txtnumdoc", documento);
				Ui.Type(form, "txtcodproveedor", proveedor);
				Ui.Key(form, "txtcodproveedor", Keys.Enter);
				Ui.Click(form, "cmdanular");
				Assert.Contains("Compra anulada satisfactoriamente!!", dialogs.Said);
				// After the voiding the order is confirmed again, its 4 are pending again, and the
				// line is no longer entered.
				Assert.Equal("c|4|false", Db.Scalar(cn, "select p.estado || '|' || d.cantidad || '|' || d.ingresado from pedidos p join pedidosdetalle d using (numeropedido, codigoproveedor) where p.numeropedido = :p0", pedido));
				Assert.Equal(6, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));

				Ui.Menu(main, "mCompras_CompraProForma");
				var proForma = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProForma>().Single();
				Ui.Type(proForma, "txtNoDoc", documento);
				Ui.Type(proForma, "txtCodigoProveedor", proveedor);
				Assert.False(Validacion.Validating(proForma, "txtCodigoProveedor"));
				// Picking the order ties the pro forma to it again, so the purchase it generates
				// takes the order's pending lines.
				Ui.Get<UltraCombo>(proForma, "cbxPedido").Value = pedido;
				// These are no import expenses and an exchange rate of 1 for branch currency 1,
				// the header values set before saving.
				Ui.Type(proForma, "txtGastosImportacion", "0");
				Ui.Type(proForma, "txtValorCambiarioMonedaSucursal", "1");
				Ui.Get<UltraCombo>(proForma, "cbxMonedaSucursal").Value = 1;
				Ui.Click(proForma, "cmdSalvar");
				Ui.Click(proForma, "cmdActualizarCostosMargenes");
				Ui.Click(proForma, "cmdGenerar");
				// Generar opens Ingreso de compras as an MDI child. Its own save is what writes
				// the purchase and moves the stock.
				var factura = main.MdiChildren.OfType<frmIngresoFactura>().Single();
				Ui.Click(factura, "cmdSalvar");
				factura.Close();
				Assert.Contains("La compra se ha salvado con exito.", dialogs.Said);
				// The 6 left after the voiding plus the 4 purchased again gives 10.
				Assert.Equal(10, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				// The order line is emptied again, as it was before the voiding.
				Assert.Equal("0|true", Db.Scalar(cn, "select cantidad || '|' || ingresado from pedidosdetalle where numeropedido = :p0", pedido));
			}
		}
	}
}
