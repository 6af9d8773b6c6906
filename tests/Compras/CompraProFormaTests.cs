// Compras > Compras > Compra pro forma: a supplier's invoice entered as a pro forma (a product with no country of origin, a supplier
// as Proveedores makes it), its costs and margins updated, generated into a purchase (Ingreso de compras) and saved there: the stock rises
// and the average cost is recalculated from the previous average; Imprimir Etiquetas with no line ticked gives the screen's message.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class CompraProFormaTests
	{
		[Fact]
		public void GeneratesAPurchaseAndRecalculatesTheAverageCost()
		{
			using (var cn = Db.Open())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 11, 99), otro = Filas.Producto(cn, "01", 12, 40), documento = "F" + Filas.Clave();
				Datos.LineaProForma(cn, documento, proveedor, producto, 12, 95.50m, false);
				Datos.LineaProForma(cn, documento, proveedor, otro, 24, 38.25m, false);
				using (var main = new frmPrincipal(cn, "admin", "01"))
				using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.Yes, DialogResult.OK, DialogResult.No))
				{
					main.Show();
					Ui.Menu(main, "mCompras_CompraProForma");
					var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProForma>().Single();
					Ui.Type(form, "txtNoDoc", documento);
					Ui.Type(form, "txtCodigoProveedor", proveedor);
					Assert.False(Validacion.Validating(form, "txtCodigoProveedor"));
					Ui.Type(form, "txtGastosImportacion", "0");
					Ui.Type(form, "txtValorCambiarioMonedaSucursal", "1");
					Ui.Get<UltraCombo>(form, "cbxMonedaSucursal").Value = 1;
					Ui.Click(form, "cmdSalvar");
					Assert.Equal(2, Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_Detalle1"), "grdDetalle").Rows.Count);
					Ui.Click(form, "cmdActualizarCostosMargenes");
					// Imprimir Etiquetas with no line ticked (the lines operated now): the screen's own message
					Ui.Click(Ui.Get<Control>(form, "cCompra_Detalle1"), "cmdEtiquetas");
					Assert.Equal("No hay etiquetas que imprimir!\nFavor confirme orden de impresion y la cantidad de etiquetas!", dialogs.Said.Last());

					Ui.Click(form, "cmdGenerar");
					var factura = main.MdiChildren.OfType<frmIngresoFactura>().Single();
					Ui.Click(factura, "cmdSalvar");
					factura.Close();
					Assert.Contains("La compra se ha salvado con exito.", dialogs.Said);
				}
				Assert.Equal(23, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				Assert.Equal(97.17m, Convert.ToDecimal(Db.Scalar(cn, "select round(costo, 2) from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
				Assert.Equal(38.83m, Convert.ToDecimal(Db.Scalar(cn, "select round(costo, 2) from inventario where codigoproducto = :p0 and sucursal = '01'", otro)));
			}
		}

		// A code typed in the new-line row and confirmed with Return fills the line (the boxes the screen then shows for its zero
		// quantity and cost are answered), the price and quantity typed, the line saved as it is left, and the pro forma saved (issue 24, items 2 and 7).
		[Fact]
		public void SavesALineTypedInTheNewLineRow()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 10, 5), documento = "F" + Filas.Clave();
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p0", producto);
				main.Show();
				Ui.Menu(main, "mCompras_CompraProForma");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProForma>().Single();
				Ui.Type(form, "txtNoDoc", documento);
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Assert.False(Validacion.Validating(form, "txtCodigoProveedor"));
				var grid = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cCompra_Detalle1"), "grdDetalle");

				Teclado.Click(grid, 0, "codigoproducto");
				Teclado.Type(grid, producto, Keys.Return);
				Assert.Equal(new[] { "La cantidad no puede ser vacio o cero.", "El Costo no puede ser vacio o cero." }, dialogs.Said);
				// Return let go: the screen goes to the cell its check refused
				Teclado.Release(Teclado.View(grid), Keys.Return);
				Assert.Equal("Producto " + producto, grid.Rows[0].Cells["descripcion"].Value);
				Teclado.Type(grid, "7", Keys.Return);
				Teclado.Click(grid, 1, "cantidad");
				Teclado.Type(grid, "10", Keys.Return);
				Teclado.Click(grid, 0, "codigoproducto");
				Ui.Click(form, "cmdSalvar");

				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal(producto + "|10|7", Db.Scalar(cn, "select codigoproducto || '|' || cantidad || '|' || round(preciocosto, 2)::float from comprasdetalle_p where numerodocumento = :p0", documento));
			}
		}

		// Código Proveedor empty, a click on No. Doc: the supplier's check refuses the move with its box, shown once, and the keys
		// then go on into Código Proveedor (issue 41, item 2).
		[Fact]
		public void TheSupplierBoxOfAClickOnNoDocIsShownOnce()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mCompras_CompraProForma");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmCompraProForma>().Single();
				Control proveedor = Ui.Get<Control>(form, "txtCodigoProveedor");
				Teclado.Click(proveedor.Controls[0], new System.Drawing.Point(5, 5));
				Teclado.Click(Ui.Get<Control>(form, "txtNoDoc").Controls[0], new System.Drawing.Point(5, 5));
				for (int i = 0; i < 10; i++)
					Application.DoEvents();
				Assert.Equal(new[] { "El codigo de proveedor no es valido, debe corregir este valor para continuar." }, dialogs.Said);
				Ui.Write("X");
				Assert.Equal("X", proveedor.Text);
			}
		}
	}
}
