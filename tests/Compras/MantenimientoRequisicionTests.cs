// Requisiciones > Mantenimiento de requisición: a requisition loaded by number, one line marked to delete and another's quantity changed, then saved;
// a requisition's pending lines transferred to another requisition that has the product; a product's monthly average per branch under Información.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class MantenimientoRequisicionTests
	{
		[Fact]
		public void TransfersThePendingLinesToAnotherRequisition()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string producto = Filas.Producto(cn, "01", 0, 5);
				int origen = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada) values ('01', '02', 1, current_date) returning numerorequisicion"));
				int destino = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada) values ('01', '02', 1, current_date) returning numerorequisicion"));
				Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, descripcion, cantidad, pendiente) values (:p0, :p1, 'x', 5, 4)", origen, producto);
				Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, descripcion, cantidad, pendiente) values (:p0, :p1, 'x', 6, 6)", destino, producto);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Mantenimiento");
				var form = main.MdiChildren.OfType<frmMantenimientoRequisicion>().Single();
				Ui.Type(form, "txtClave", origen.ToString());
				Ui.Key(form, "txtClave", Keys.Enter);
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(form, "chkTransferir").Checked = true;
				Ui.Type(form, "transferir", destino.ToString());
				Ui.Click(form, "cmdTransferir");
				Assert.Contains("Transferencia Realizada satisfactoriamente!!!", dialogs.Said);
				Assert.Equal(0, Convert.ToInt32(Db.Scalar(cn, "select pendiente from requisicionesdetalle where numerorequisicion = :p0", origen)));
				// the target, which had the product, holds one line with the summed quantity and pending
				Assert.Equal("11/10", Db.Scalar(cn, "select string_agg(cantidad || '/' || pendiente, ',') from requisicionesdetalle where numerorequisicion = :p0 and codigoproducto = :p1", destino, producto));
			}
		}

		// One line marked to delete, the quantity of another typed in the grid and its row left with an arrow key; the empty trailing
		// row stays empty and is not saved.
		[Fact]
		public void ShowsTheMonthlyAverageWithItsDecimalsAndSavesAQuantityTypedInTheGrid()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 0, 5), quitar = Filas.Producto(cn, "01", 0, 5), factura = "FA" + Filas.Clave();
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada) values ('01', '02', 1, current_date) returning numerorequisicion"));
				foreach (string linea in new[] { producto, quitar })
					Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, descripcion, cantidad, pendiente) values (:p0, :p1, 'x', 3, 3)", numero, linea);
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision) values (:p0, '01', current_date - 40)", factura);
				Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad) values (:p0, '01', :p1, 'x', 7)", factura, producto);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Mantenimiento");
				var form = main.MdiChildren.OfType<frmMantenimientoRequisicion>().Single();
				Ui.Type(form, "txtClave", numero.ToString());
				Ui.Key(form, "txtClave", Keys.Enter);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				// Información's Prom of a branch that sold 7 units in the 3 months of Cantidad de Meses keeps its decimals.
				grid.ActiveRow = grid.Rows.Single(r => r.Cells["CodigoProducto"].Text.Trim() == producto);
				Assert.Equal("2.33", Ui.Get<UltraGrid>(form, "ultraGrid1").Rows.Single(r => r.Cells["sucursal"].Text == "01").Cells["promedio"].Text);
				grid.Rows.Single(r => r.Cells["CodigoProducto"].Text.Trim() == quitar).Cells["Borrar"].Value = true;
				grid.ActiveCell = grid.Rows.Single(r => r.Cells["CodigoProducto"].Text.Trim() == producto).Cells["Cantidad"];
				Teclado.Type(grid, "6", Keys.Down);
				grid.PerformAction(UltraGridAction.EnterEditMode);
				Ui.Get<Control>(form, "cmdSalvar").Focus();
				Ui.Click(form, "cmdSalvar");
				Assert.Empty(dialogs.Said);
				Assert.Equal(producto + "|6", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || cantidad, ',') from requisicionesdetalle where numerorequisicion = :p0", numero));
			}
		}

		// Salvar on a delivered requisition: the lines it deletes before inserting them again are refused, and it keeps them.
		[Fact]
		public void SavingADeliveredRequisitionKeepsItsLines()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 0, 5);
				int numero = Convert.ToInt32(Db.Scalar(cn, "insert into requisiciones (sucursalsolicitante, sucursalsolicitada, estado, fechasolicitada) values ('01', '02', 3, current_date) returning numerorequisicion"));
				Db.Scalar(cn, "insert into requisicionesdetalle (numerorequisicion, codigoproducto, descripcion, cantidad, pendiente) values (:p0, :p1, 'x', 3, 0)", numero, producto);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Mantenimiento");
				var form = main.MdiChildren.OfType<frmMantenimientoRequisicion>().Single();
				Ui.Type(form, "txtClave", numero.ToString());
				Ui.Key(form, "txtClave", Keys.Enter);
				Ui.Get<Control>(form, "cmdSalvar").Focus();
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(producto + "|3", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || cantidad, ',') from requisicionesdetalle where numerorequisicion = :p0", numero));
			}
		}

	}
}
