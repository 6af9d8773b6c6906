// Inventario > Ajustes > Ajustes: a line typed into the grid (its product code confirmed with Return) and the adjustment saved.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Inventario
{
	public class IngresoAjustesTests
	{
		[Fact]
		public void SavesALineWhoseCodeWasTypedAndConfirmedWithReturn()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.No))
			{
				string producto = Filas.Producto(cn, "01", 13, 8);
				string numero = "A" + Filas.Clave();
				main.Show();
				Ui.Menu(main, "mInventario_Ajustes");
				var form = main.MdiChildren.OfType<frmIngresoAjustes>().Single();
				Ui.Type(form, "txtNumeroAjuste", numero);
				Ui.Key(form, "txtNumeroAjuste", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");

				Teclado.Type(grid, producto, Keys.Return);
				Assert.Equal("descripcion", grid.ActiveCell.Column.Key);
				Assert.Equal("Producto " + producto, grid.Rows[0].Cells["descripcion"].Value);
				grid.Rows[0].Cells["cantidad"].Value = 2;
				grid.Rows[0].Cells["tipoajuste"].Value = true;
				Ui.Click(form, "cmdGuardar");

				Assert.Equal(new[] { "¿Desea generar el ajuste?", "El Ajuste se ha guardado con exito, Desea imprimir el reporte?" }, dialogs.Said);
				Assert.Equal(15, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", producto)));
			}
		}

		// Inventario > Ajustes > Ajustes, F2 in a line's code opens the product look-up: the code searched with F4 and Return take the
		// first product found into the line.
		[Fact]
		public void F4AndReturnInTheProductLookUpTakeTheFirstProductFound()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var timer = new Timer { Interval = 50 })
			{
				string producto = Filas.Producto(cn, "01", 13, 8);
				bool buscado = false;
				main.Show();
				Ui.Menu(main, "mInventario_Ajustes");
				var form = main.MdiChildren.OfType<frmIngresoAjustes>().Single();
				Ui.Type(form, "txtNumeroAjuste", "A" + Filas.Clave());
				Ui.Key(form, "txtNumeroAjuste", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				// In the look-up's modal loop: the code, F4 and Return; a look-up still open on a later tick is closed here.
				timer.Tick += delegate
				{
					var consulta = Application.OpenForms.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto>().SingleOrDefault(f => f.Modal);
					if (consulta == null) return;
					timer.Stop();
					if (buscado) consulta.Close();
					else
					{
						buscado = true;
						Ui.Type(consulta, "txtCodigo", producto);
						Teclado.PressDelivered(Keys.F4);
						Teclado.PressDelivered(Keys.Return);
					}
					timer.Start();
				};
				timer.Start();
				Teclado.View(grid);
				Teclado.PressDelivered(Keys.F2);

				Assert.Equal(producto, grid.Rows[0].Cells["codigoproducto"].Value);
				Assert.Equal("Producto " + producto, grid.Rows[0].Cells["descripcion"].Value);
			}
		}

		// Inventario > Ajustes > Ajustes, two lines typed: F4 in the first line's Tipo Ajuste opens its list, Down and Return pick the
		// list's next item there (the list closes, the line stays), and the adjustment is saved with it.
		[Fact]
		public void DownAndReturnInTheOpenListOfTipoAjustePickTheNextItem()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.No))
			{
				string uno = Filas.Producto(cn, "01", 13, 8), dos = Filas.Producto(cn, "01", 20, 5);
				main.Show();
				Ui.Menu(main, "mInventario_Ajustes");
				var form = main.MdiChildren.OfType<frmIngresoAjustes>().Single();
				Ui.Type(form, "txtNumeroAjuste", "A" + Filas.Clave());
				Ui.Key(form, "txtNumeroAjuste", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				foreach (string producto in new[] { uno, dos })
				{
					Teclado.Type(grid, producto, Keys.Return);
					Teclado.PressDelivered(Keys.Return);
					Teclado.Type(grid, "2", Keys.Return);
					for (int i = 0; i < 4 && producto == uno; i++) Teclado.PressDelivered(Keys.Return);
				}
				Assert.Equal(2, grid.Rows.Count);

				Teclado.Click(grid, 0, "tipoajuste");
				Teclado.PressDelivered(Keys.F4);
				var lista = (ComboBox)Teclado.View(grid).EditingControl;
				Assert.True(lista.DroppedDown);
				Teclado.PressDelivered(Keys.Down);
				Teclado.PressDelivered(Keys.Return);
				Assert.False(lista.DroppedDown);
				Assert.Equal(grid.Rows[0].Cells["tipoajuste"], grid.ActiveCell);
				Assert.Equal("Sobrante", lista.Text);
				Teclado.PressDelivered(Keys.Return);
				Teclado.PressDelivered(Keys.F9);

				Assert.Equal(new[] { "¿Desea generar el ajuste?", "El Ajuste se ha guardado con exito, Desea imprimir el reporte?" }, dialogs.Said);
				Assert.Equal(15, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", uno)));
				Assert.Equal(18, Convert.ToInt32(Db.Scalar(cn, "select cantidad from inventario where codigoproducto = :p0 and sucursal = '01'", dos)));
			}
		}

		// Inventario > Ajustes > Ajustes, three lines typed, the first two selected and deleted at once: only the third line is saved.
		[Fact]
		public void TwoLinesDeletedAtOnceAreNotSaved()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.Yes, DialogResult.Yes, DialogResult.No))
			{
				string uno = Filas.Producto(cn, "01", 13, 8), dos = Filas.Producto(cn, "01", 20, 5), tres = Filas.Producto(cn, "01", 30, 4);
				main.Show();
				Ui.Menu(main, "mInventario_Ajustes");
				var form = main.MdiChildren.OfType<frmIngresoAjustes>().Single();
				Ui.Type(form, "txtNumeroAjuste", "A" + Filas.Clave());
				Ui.Key(form, "txtNumeroAjuste", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				foreach (string producto in new[] { uno, dos, tres })
				{
					Teclado.Type(grid, producto, Keys.Return);
					Teclado.PressDelivered(Keys.Return);
					Teclado.Type(grid, "2", Keys.Return);
					for (int i = 0; i < 4 && producto != tres; i++) Teclado.PressDelivered(Keys.Return);
				}
				Assert.Equal(3, grid.Rows.Count);

				Teclado.Click(grid, 0, null);
				grid.Rows[1].Selected = true;
				Teclado.Press(Teclado.View(grid), Keys.Delete);
				Assert.Equal(tres, grid.Rows.Single().Cells["codigoproducto"].Value);
				Teclado.PressDelivered(Keys.F9);

				Assert.Equal("13|20|28", Db.Scalar(cn, "select string_agg(cantidad::text, '|' order by cantidad) from inventario where codigoproducto in (:p0, :p1, :p2) and sucursal = '01'", uno, dos, tres));
			}
		}

		// Inventario > Ajustes > Ajustes Pro Forma: a code typed in the only line and confirmed with Return (no row below) is stored, the line filled and saved.
		// Loaded again with a second line, the first line's type changed and the second deleted with Borrar, saved and loaded again: the lines
		// and the header's totals are those shown.
		[Fact]
		public void ProFormaSavesALineWhoseCodeWasTypedAndConfirmedWithReturn()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.No))
			{
				string producto = Filas.Producto(cn, "01", 13, 8), otro = Filas.Producto(cn, "01", 20, 5);
				string numero = "AP" + Filas.Clave();
				main.Show();
				Ui.Menu(main, "mInventario_AjustesP");
				var form = main.MdiChildren.OfType<frmIngresoAjustesP>().Single();
				Ui.Type(form, "txtNumeroAjuste", numero);
				Ui.Key(form, "txtNumeroAjuste", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");

				Teclado.Type(grid, producto, Keys.Return);
				Assert.Equal("Producto " + producto, grid.Rows[0].Cells["descripcion"].Value);
				grid.Rows[0].Cells["cantidad"].Value = 2;
				grid.Rows[0].Cells["tipoajuste"].Value = true;
				Ui.Click(form, "cmdGuardar");

				Assert.Equal("El Ajuste se ha guardado con exito, Desea imprimir el reporte?", Assert.Single(dialogs.Said));
				Assert.Equal(producto + "|2", Db.Scalar(cn, "select codigoproducto || '|' || cantidad from ajustesdetalle_p where numeroajuste = :p0 and sucursal = '01'", numero));

				// a second line stored as Toma de Inventario's Crear Ajuste stores its lines (a shortage)
				Db.Scalar(cn, "insert into ajustesdetalle_p (numeroajuste, sucursal, codigoproducto, cantidad, costo, tipoajuste, total, observacion) values (:p0, '01', :p1, 3, 5, 0, 15, '')", numero, otro);
				Ui.Type(form, "txtNumeroAjuste", numero);
				Ui.Key(form, "txtNumeroAjuste", Keys.Return);
				grid.Rows[0].Cells["tipoajuste"].Value = false;
				Teclado.Click(grid, 1, "borrar");
				Teclado.Click(grid, 0, "subtotal");
				Assert.Equal(true, grid.Rows[1].Cells["borrar"].Value);
				Teclado.PressDelivered(Keys.F9);
				Assert.Equal(2, dialogs.Said.Count);
				Ui.Type(form, "txtNumeroAjuste", numero);
				Ui.Key(form, "txtNumeroAjuste", Keys.Return);

				Assert.Equal("1|" + producto + "|False", grid.Rows.Count + "|" + grid.Rows[0].Cells["codigoproducto"].Value + "|" + grid.Rows[0].Cells["tipoajuste"].Value);
				Assert.Equal(producto + "|0", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || tipoajuste, ',') from ajustesdetalle_p where numeroajuste = :p0 and sucursal = '01'", numero));
				Assert.Equal("2|0|16|0", Db.Scalar(cn, "select concat_ws('|', cantidadfaltante, cantidadsobrante, totalfaltante, totalsobrante) from ajustes_p where numeroajuste = :p0 and sucursal = '01'", numero));
				Assert.Equal(2, Convert.ToInt32(Ui.Get<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(form, "txtTotalArticulosFaltante").Value));
			}
		}

		// Inventario > Ajustes > Ajustes Pro Forma: a line's quantity of 5 emptied again is refused (Guardar goes off); F9 then saves
		// nothing (not the 5 the grid no longer shows).
		[Fact]
		public void ProFormaF9DoesNotSaveWhileGuardarIsOff()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.No))
			{
				string producto = Filas.Producto(cn, "01", 13, 8);
				string numero = "AP" + Filas.Clave();
				main.Show();
				Ui.Menu(main, "mInventario_AjustesP");
				var form = main.MdiChildren.OfType<frmIngresoAjustesP>().Single();
				Ui.Type(form, "txtNumeroAjuste", numero);
				Ui.Key(form, "txtNumeroAjuste", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Type(grid, producto, Keys.Return);
				grid.Rows[0].Cells["tipoajuste"].Value = true;
				Teclado.Click(grid, 0, "cantidad");
				Teclado.Type(grid, "5", Keys.Return);
				Teclado.PressDelivered(Keys.Tab);
				Teclado.Click(grid, 0, "cantidad");
				Teclado.Type(grid, "\b", Keys.Return);
				Teclado.PressDelivered(Keys.Tab);
				Assert.False(Ui.Get<Control>(form, "cmdGuardar").Enabled);
				Teclado.PressDelivered(Keys.F9);

				Assert.Empty(dialogs.Said);
				Assert.Equal(0, Convert.ToInt32(Db.Scalar(cn, "select count(*) from ajustesdetalle_p where numeroajuste = :p0 and sucursal = '01'", numero)));
			}
		}

		// Inventario > Ajustes > Ajustes Pro Forma: a loaded adjustment of two lines sorted by Cantidad (header clicked), the quantity of
		// the line shown first changed and saved: that line keeps the new quantity, the other its own.
		[Fact]
		public void ProFormaSortedSavesTheQuantityOnTheLineShown()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.No))
			{
				string uno = Filas.Producto(cn, "01", 13, 8), dos = Filas.Producto(cn, "01", 20, 5);
				string numero = "AP" + Filas.Clave();
				Db.Scalar(cn, "insert into ajustes_p (numeroajuste, sucursal, fecha, observaciones) values (:p0, '01', current_date, '')", numero);
				Db.Scalar(cn, "insert into ajustesdetalle_p (numeroajuste, sucursal, codigoproducto, cantidad, costo, tipoajuste, total, observacion) values (:p0, '01', :p1, 3, 8, 1, 24, '')", numero, uno);
				Db.Scalar(cn, "insert into ajustesdetalle_p (numeroajuste, sucursal, codigoproducto, cantidad, costo, tipoajuste, total, observacion) values (:p0, '01', :p1, 2, 5, 1, 10, '')", numero, dos);
				main.Show();
				Ui.Menu(main, "mInventario_AjustesP");
				var form = main.MdiChildren.OfType<frmIngresoAjustesP>().Single();
				Ui.Type(form, "txtNumeroAjuste", numero);
				Ui.Key(form, "txtNumeroAjuste", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Assert.Equal(uno, grid.Rows[0].Cells["codigoproducto"].Value.ToString().Trim());
				Teclado.Click(grid, -1, "cantidad");
				Assert.Equal(dos, grid.Rows[0].Cells["codigoproducto"].Value.ToString().Trim());
				grid.Rows[0].Cells["cantidad"].Value = 7;
				Ui.Click(form, "cmdGuardar");

				Assert.Equal(uno + "|3," + dos + "|7", Db.Scalar(cn, "select string_agg(trim(codigoproducto) || '|' || cantidad, ',' order by cantidad) from ajustesdetalle_p where numeroajuste = :p0 and sucursal = '01'", numero));
			}
		}
	}
}
