// Requisiciones > Ingreso de requisiciones: the screen opens without a box and Return in "Tipo Requisición" starts the first line,
// into which the first code typed goes: the code fills the line and its cell is left. Return in Descripción goes on to Cantidad,
// whose 0 the screen refuses with its box when Tab leaves the cell. Another product's OEM typed in the add row's code and
// Return: the product code behind it takes the OEM's place and fills the next line.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Requisiciones
{
	public class IngresoRequisicionesTests
	{
		[Fact]
		public void ReturnInTheRequisitionTypeStartsTheFirstLineAndAnOemInTheAddRowMakesTheNext()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 0, 5), otro = Filas.Producto(cn, "01", 0, 5), oem = "OEM" + Filas.Clave();
				// line 1 is committed when left (BeforeRowUpdate divides by its sale unit)
				Db.Scalar(cn, "update producto set unidad_venta = 1, oem = (case when codigoproducto = :p1 then :p2 end) where codigoproducto in (:p0, :p1)", producto, otro, oem);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Ingreso");
				var form = main.MdiChildren.OfType<frmIngresoRequisiciones>().Single();
				Ui.Key(form, "cmbSeleccionarRazon", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal("codigoproducto", grid.ActiveCell.Column.Key);
				Teclado.Type(grid, producto, Keys.Return);
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal("Producto " + producto, grid.Rows[0].Cells["descripcion"].Text);
				// the code's cell was left for the next one
				Assert.Equal("descripcion", grid.ActiveCell.Column.Key);
				// Return goes on to Cantidad, where the screen refuses 0 as the cell is left and takes a quantity
				Teclado.Press(Teclado.View(grid), Keys.Return);
				Teclado.Type(grid, "0", Keys.Tab);
				Assert.Equal(new[] { "La cantidad no puede ser cero..." }, dialogs.Said);
				Teclado.Type(grid, "1", Keys.Return);
				Assert.Equal("1", grid.Rows[0].Cells["cantidad"].Text);
				Teclado.Click(grid, 1, "codigoproducto");
				Teclado.Type(grid, oem, Keys.Return);
				Assert.Equal(2, grid.Rows.Count);
				Assert.Equal(otro, grid.Rows[1].Cells["codigoproducto"].Text);
				Assert.Equal("Producto " + otro, grid.Rows[1].Cells["descripcion"].Text);
				Assert.Single(dialogs.Said);
			}
		}

		// Tab in a new line's Cantidad, which is 0: the screen refuses the move with its box, once. After OK the
		// cell is still Cantidad: a digit typed as the keyboard sends it (its key, then its character) goes into Cantidad, and UV
		// keeps its value.
		[Fact]
		public void ADigitTypedAfterTheRefusedTabGoesIntoCantidad()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 0, 5);
				Db.Scalar(cn, "update producto set unidad_venta = 1 where codigoproducto = :p0", producto);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Ingreso");
				var form = main.MdiChildren.OfType<frmIngresoRequisiciones>().Single();
				Ui.Key(form, "cmbSeleccionarRazon", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Type(grid, producto, Keys.Return);
				DataGridView view = Teclado.View(grid);
				Teclado.Press(view, Keys.Return);
				Assert.Equal("0", grid.Rows[0].Cells["cantidad"].Text);
				Teclado.Press(view, Keys.Tab);
				Assert.Equal(new[] { "La cantidad no puede ser cero..." }, dialogs.Said);
				Teclado.PressDelivered(Keys.D2);
				Teclado.Write(view.EditingControl, "2");
				Teclado.PressDelivered(Keys.Return);
				Assert.Equal("2", grid.Rows[0].Cells["cantidad"].Text);
				Assert.Equal("1", grid.Rows[0].Cells["unidad_venta"].Text);
				Assert.Single(dialogs.Said);
			}
		}

		// 3 in Cantidad of a product sold in 2s and Return: the screen refuses it with its box, once.
		[Fact]
		public void AQuantityNotInTheSaleUnitIsRefusedOnce()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 0, 5);
				Db.Scalar(cn, "update producto set unidad_venta = 2 where codigoproducto = :p0", producto);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Ingreso");
				var form = main.MdiChildren.OfType<frmIngresoRequisiciones>().Single();
				Ui.Key(form, "cmbSeleccionarRazon", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Type(grid, producto, Keys.Return);
				Teclado.Press(Teclado.View(grid), Keys.Return);
				Teclado.Type(grid, "3", Keys.Return);
				Assert.StartsWith("Solo puede pedir producto en multiplos de la unidad de venta.", Assert.Single(dialogs.Said));
			}
		}

		// A saved line's Cantidad 6, 4 typed and Escape (the screen's own CancelUpdate): the 6 comes back and the keys still act in
		// the grid: Down goes to the add row, where a digit typed goes into Cantidad.
		[Fact]
		public void AfterEscapeInCantidadTheKeysActInTheGrid()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 0, 5);
				Db.Scalar(cn, "update producto set unidad_venta = 1 where codigoproducto = :p0", producto);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Ingreso");
				var form = main.MdiChildren.OfType<frmIngresoRequisiciones>().Single();
				Ui.Key(form, "cmbSeleccionarRazon", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Type(grid, producto, Keys.Return);
				DataGridView view = Teclado.View(grid);
				Teclado.Press(view, Keys.Return);
				Teclado.Type(grid, "6", Keys.Return);
				Teclado.PressDelivered(Keys.Down);
				Teclado.PressDelivered(Keys.Up);
				Teclado.PressDelivered(Keys.D4);
				Teclado.Write(view.EditingControl, "4");
				Teclado.PressDelivered(Keys.Escape);
				Assert.Equal("6", grid.Rows[0].Cells["cantidad"].Text);
				Teclado.PressDelivered(Keys.Down);
				Assert.True(grid.ActiveRow.IsAddRow);
				Teclado.PressDelivered(Keys.D9);
				Teclado.Write(view.EditingControl, "9");
				Assert.Equal("9", view.EditingControl.Text);
				Assert.Empty(dialogs.Said);
			}
		}

		// A line typed, Down and Home to the add row's Código, F2, the code searched (F4) and taken with Return: the add row becomes one
		// line with the product's code, OEM and description, no box shows and the add row is empty; so again from the add row's Código
		// being typed in, with the quantity the search holds (given in its F2 box in an earlier opening).
		[Fact]
		public void AProductTakenByF2InTheAddRowMakesOneLineWithItsDescription()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var timer = new Timer { Interval = 50 })
			using (var caja = new Timer { Interval = 50 })
			{
				string producto = Filas.Producto(cn, "01", 0, 5), otro = Filas.Producto(cn, "01", 0, 5), tercero = Filas.Producto(cn, "01", 0, 5), oem = "OEM" + Filas.Clave();
				Db.Scalar(cn, "update producto set unidad_venta = 1, oem = (case when codigoproducto = :p1 then :p2 end) where codigoproducto in (:p0, :p1, :p3)", producto, otro, oem, tercero);
				string buscado = otro;
				bool total = false;
				main.Show();
				Ui.Menu(main, "mRequisiciones_Ingreso");
				var form = main.MdiChildren.OfType<frmIngresoRequisiciones>().Single();
				Ui.Key(form, "cmbSeleccionarRazon", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Type(grid, producto, Keys.Return);
				Teclado.Press(Teclado.View(grid), Keys.Return);
				Teclado.Type(grid, "1", Keys.Return);
				// In the search's modal loop: the code, F4 and Return, or F2 and 3 in its box, which the search keeps.
				caja.Tick += delegate
				{
					var totales = Application.OpenForms.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto_Totales>().SingleOrDefault(f => f.Visible);
					if (totales == null) return;
					caja.Stop();
					Ui.Get<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(totales, "txtCantidad").Value = 3;
					Ui.Click(totales, "cmdAceptar");
				};
				timer.Tick += delegate
				{
					var consulta = Application.OpenForms.OfType<Galnelin.Bodega.V2.Busqueda.frmConsultaProducto>().SingleOrDefault(f => f.Modal);
					if (consulta == null) return;
					timer.Stop();
					Ui.Type(consulta, "txtCodigo", buscado);
					Teclado.PressDelivered(Keys.F4);
					if (total) { total = false; caja.Start(); Teclado.PressDelivered(Keys.F2); }
					else Teclado.PressDelivered(Keys.Return);
				};
				timer.Start();
				Teclado.PressDelivered(Keys.Down);
				Teclado.PressDelivered(Keys.Home);
				Assert.True(grid.ActiveRow.IsAddRow);
				Assert.Equal("codigoproducto", grid.ActiveCell.Column.Key);
				Teclado.PressDelivered(Keys.F2);

				Assert.Empty(dialogs.Said);
				Assert.Equal(2, grid.Rows.Count);
				Assert.Equal(new object[] { otro, oem, "Producto " + otro }, new[] { "codigoproducto", "oem", "descripcion" }.Select(c => grid.Rows[1].Cells[c].Value));
				UltraGridRow agregar = grid.Rows.TemplateAddRow;
				Assert.All(new[] { "codigoproducto", "oem", "descripcion" }, c => Assert.True(agregar.Cells[c].Value == null || agregar.Cells[c].Value is DBNull, c + ": " + agregar.Cells[c].Value));

				// the add row's Código clicked and in edit: what the search gives, its quantity too, goes to the line it makes, not to the add
				// row after it
				buscado = tercero;
				total = true;
				timer.Start();
				Teclado.Click(grid, 2, "codigoproducto");
				Teclado.View(grid).BeginEdit(true);
				Teclado.PressDelivered(Keys.F2);
				Assert.Equal(2, grid.Rows.Count);
				timer.Start();
				Assert.True(grid.ActiveRow.IsAddRow && grid.ActiveCell.IsInEditMode);
				Teclado.PressDelivered(Keys.F2);

				Assert.Equal(3, grid.Rows.Count);
				Assert.Equal(new object[] { tercero, "Producto " + tercero, 3 }, new[] { "codigoproducto", "descripcion", "cantidad" }.Select(c => grid.Rows[2].Cells[c].Value));
				agregar = grid.Rows.TemplateAddRow;
				Assert.All(new[] { "codigoproducto", "descripcion" }, c => Assert.True(agregar.Cells[c].Value == null || agregar.Cells[c].Value is DBNull, c + ": " + agregar.Cells[c].Value));
			}
		}

		// Solicitante changed to another employee after both keys were given: Salvar refuses it, and nothing is stored under the
		// employee whose key was never given.
		[Fact]
		public void SalvarRefusesASolicitanteChangedAfterTheKeys()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 0, 5), empleado = "E" + Filas.Clave(), otro = "E" + Filas.Clave();
				Db.Scalar(cn, "update producto set unidad_venta = 1 where codigoproducto = :p0", producto);
				foreach (string codigo in new[] { empleado, otro })
					Db.Scalar(cn, "insert into planilla.empleados (codigoempleado, codigopublico, clave, sucursal, nivelautorizacion) values (:p0, :p0, 'clave', '01', 2)", codigo);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Ingreso");
				var form = main.MdiChildren.OfType<frmIngresoRequisiciones>().Single();
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Ui.Get<UltraCombo>(form, "cmbSucursalOrigen").Value = "00";
				Ui.Get<UltraCombo>(form, "cmbSeleccionarRazon").Value = 2;
				Ui.Key(form, "cmbSeleccionarRazon", Keys.Return);
				Teclado.Type(grid, producto, Keys.Return);
				Teclado.Press(Teclado.View(grid), Keys.Return);
				Teclado.Type(grid, "1", Keys.Return);
				Ui.Key(form, "grdDetalle", Keys.Control | Keys.Return);
				Ui.Write(empleado);
				Teclado.PressDelivered(Keys.Return);
				Ui.Write("clave");
				Teclado.PressDelivered(Keys.Return);
				Ui.Write("admin");
				Teclado.PressDelivered(Keys.Return);
				Ui.Write("admin");
				Teclado.PressDelivered(Keys.Return);
				Ui.Get<UltraCombo>(form, "cbxSolicitante").Text = otro;
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(0L, Db.Scalar(cn, "select count(*) from requisiciones where codigosolicitante = :p0", otro));
				Assert.DoesNotContain("Los cambios se han guardado.", dialogs.Said);
			}
		}

		// Two requisitions in one opening, each Ctrl+Return from its line to Solicitante, an employee's code typed and Return: the
		// code typed replaces the "Elija Un Empleado" that Nuevo put there after the first was saved.
		[Fact]
		public void TheSecondRequisitionTakesTheEmployeeTypedAfterCtrlReturn()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 0, 5), empleado = "E" + Filas.Clave();
				Db.Scalar(cn, "update producto set unidad_venta = 1 where codigoproducto = :p0", producto);
				Db.Scalar(cn, "insert into planilla.empleados (codigoempleado, codigopublico, clave, sucursal, nivelautorizacion) values (:p0, :p0, 'clave', '01', 2)", empleado);
				main.Show();
				Ui.Menu(main, "mRequisiciones_Ingreso");
				var form = main.MdiChildren.OfType<frmIngresoRequisiciones>().Single();
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				for (int i = 0; i < 2; i++)
				{
					Ui.Get<UltraCombo>(form, "cmbSucursalOrigen").Value = "00";
					Ui.Get<UltraCombo>(form, "cmbSeleccionarRazon").Value = 2;
					Ui.Key(form, "cmbSeleccionarRazon", Keys.Return);
					Teclado.Type(grid, producto, Keys.Return);
					Teclado.Press(Teclado.View(grid), Keys.Return);
					Teclado.Type(grid, "1", Keys.Return);
					Ui.Key(form, "grdDetalle", Keys.Control | Keys.Return);
					Ui.Write(empleado);
					Teclado.PressDelivered(Keys.Return);
					Assert.Equal(empleado, Ui.Get<UltraCombo>(form, "cbxSolicitante").Text);
					Assert.True(Ui.Get<TextBox>(form, "txtClaveSolicitante").Focused);
					Ui.Write("clave");
					Teclado.PressDelivered(Keys.Return);
					Ui.Write("admin");
					Teclado.PressDelivered(Keys.Return);
					Ui.Write("admin");
					Teclado.PressDelivered(Keys.Return);
					Ui.Click(form, "cmdSalvar");
				}
				Assert.Equal(new[] { "Los cambios se han guardado.", "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal(2L, Db.Scalar(cn, "select count(*) from requisiciones where codigosolicitante = :p0", empleado));
			}
		}
	}
}
