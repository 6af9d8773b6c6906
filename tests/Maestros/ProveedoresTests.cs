// Maestros > Generales > Proveedores: the RTN typed into its box after a click in it; the RTN's check and Ciudad's drop-down;
// a click after the new supplier's question; a new supplier given another's RTN, Yes or No; an unknown code; País picked
// with Return in its open list, then the postal code; Ciudad picked with a click, then F4, Down and Return in its list, and F9.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class ProveedoresTests
	{
		[Fact]
		public void TheRtnBoxTakesTheTypedRtn()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				// A click in the middle of the empty box, then the keys.
				Control rtn = Ui.Get<Control>(form, "txtRtn"), caja = rtn.Controls[0];
				caja.Focus();
				var flags = BindingFlags.Instance | BindingFlags.NonPublic;
				var clic = new MouseEventArgs(MouseButtons.Left, 1, caja.Width / 2, caja.Height / 2, 0);
				typeof(Control).GetMethod("OnMouseDown", flags).Invoke(caja, new object[] { clic });
				typeof(Control).GetMethod("OnMouseUp", flags).Invoke(caja, new object[] { clic });
				foreach (char c in "08011999123456")
					caja.GetType().GetMethod("OnKeyPress", flags).Invoke(caja, new object[] { new KeyPressEventArgs(c) });
				Assert.Equal("08011999123456", rtn.Text);
				Assert.Empty(dialogs.Said);
			}
		}

		// A short RTN, then a click on Ciudad: the RTN's check keeps the focus, so the list does not drop and the RTN takes the rest
		// of the digits; then the list dropped and closed with Escape, and F12 closes the screen.
		[Fact]
		public void AfterCiudadsDropDownF12Closes()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				Control rtn = Ui.Get<Control>(form, "txtRtn"), ciudad = Ui.Get<Control>(form, "cmbCiudad").Controls[0];
				// Mono's message loop hands the keys to an open drop-down.
				PropertyInfo lista = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic);
				Teclado.Click(rtn.Controls[0], new System.Drawing.Point(5, 5));
				Ui.Write("0801");
				Teclado.Click(ciudad, new System.Drawing.Point(5, 5));
				Assert.Null(lista.GetValue(null));
				string resto = new Random().Next(1000000, 9999999) + "123";
				Ui.Write(resto);
				Assert.Equal("0801" + resto, rtn.Text);
				Teclado.Click(ciudad, new System.Drawing.Point(5, 5));
				Teclado.Press((Control)lista.GetValue(null), Keys.Escape);
				Ui.Press(Keys.F12);
				Application.DoEvents();
				Assert.True(form.IsDisposed);
				Assert.Empty(dialogs.Said);
			}
		}

		// A press in Nombre while the empty code has the focus: its check asks "¿Desea crear un nuevo proveedor?" (the box takes
		// the release), Yes; the typing goes to Nombre, and after a click in Dirección to Dirección.
		[Fact]
		public void AClickAfterTheNewSupplierQuestionMovesTheTyping()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				Control nombre = Ui.Get<Control>(form, "txtNombre"), direccion = Ui.Get<Control>(form, "txtDireccion");
				Teclado.Click(Ui.Get<Control>(form, "cbxCodigo").Controls[0], new System.Drawing.Point(5, 5));
				Teclado.MouseDown(nombre.Controls[0], new System.Drawing.Point(5, 5));
				Assert.Equal(new[] { "¿Desea crear un nuevo proveedor?" }, dialogs.Said);
				Application.DoEvents();
				Ui.Write("NOMBRE DOS");
				Teclado.ClickDelivered(direccion.Controls[0], new System.Drawing.Point(5, 5));
				Ui.Write("DIRECCION DOS");
				Assert.Equal("NOMBRE DOS", nombre.Text);
				Assert.Equal("DIRECCION DOS", direccion.Text);
			}
		}

		// A new supplier given the RTN another supplier has, then Tab: the question names that supplier, and Yes loads it.
		[Fact]
		public void AnotherSuppliersRtnIsFound()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes))
			{
				string codigo = "PR" + Filas.Clave(), rtnOtro = "0801" + new Random().Next(100000000, 999999999) + "1";
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, nombreempresa, moneda, pais, rtn) values (:p0, 'Otro', 'Otro', 1, 'HN', :p1)", codigo, rtnOtro);
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				Ui.Press(Keys.F5);
				Application.DoEvents();
				Control rtn = Ui.Get<Control>(form, "txtRtn").Controls[0];
				Teclado.Click(rtn, new System.Drawing.Point(5, 5));
				Ui.Write(rtnOtro);
				Teclado.Press(rtn, Keys.Tab);
				Application.DoEvents();
				Assert.Contains(dialogs.Said, s => s.StartsWith("El RTN que usted ingreso pertenece al proveedor " + codigo + ", Otro."));
				Assert.Equal(codigo, Ui.Get<Control>(form, "cbxCodigo").Text);
				Assert.Equal("Otro", Ui.Get<Control>(form, "txtNombre").Text);
			}
		}

		// No to that question empties the RTN and keeps the focus there: the digits typed then fill it.
		[Fact]
		public void AfterNoToAnotherSuppliersRtnTheRtnTakesTheTyping()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.No))
			{
				string rtnOtro = "0801" + new Random().Next(100000000, 999999999) + "1";
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, nombreempresa, moneda, pais, rtn) values (:p0, 'Otro', 'Otro', 1, 'HN', :p1)", "PR" + Filas.Clave(), rtnOtro);
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				Ui.Press(Keys.F5);
				Application.DoEvents();
				Control rtn = Ui.Get<Control>(form, "txtRtn");
				Teclado.Click(rtn.Controls[0], new System.Drawing.Point(5, 5));
				Ui.Write(rtnOtro);
				Teclado.Press(rtn.Controls[0], Keys.Tab);
				Application.DoEvents();
				Assert.Contains(dialogs.Said, s => s.StartsWith("El RTN que usted ingreso pertenece al proveedor "));
				Ui.Write("08011999123456");
				Assert.Equal("08011999123456", rtn.Text);
			}
		}

		// An unknown code and Tab: the screen's own message.
		[Fact]
		public void AnUnknownCodeGivesTheScreensMessage()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				Control codigo = Ui.Get<Control>(form, "cbxCodigo").Controls[0];
				Teclado.Click(codigo, new System.Drawing.Point(5, 5));
				Ui.Write("ZZ9");
				Teclado.Press(codigo, Keys.Tab);
				Assert.Equal(new[] { "El proveedor 'ZZ9, no existe..." }, dialogs.Said);
			}
		}

		// A supplier without a country: País dropped with F4, Down, Down and Return pick a country and move on to Código postal,
		// which takes the postal code typed next; Guardar stores the chosen country.
		[Fact]
		public void ReturnInPaisListMovesOnToTheCodigoPostal()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string codigo = "PR" + Filas.Clave();
				for (int i = 0; i < 3; i++)
					Db.Scalar(cn, "insert into productopaisorigen (origenid, descripcion, nombrecorto) select coalesce(max(origenid), 0) + 1, :p0, 'AA' from productopaisorigen", "AA" + Filas.Clave());
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, nombreempresa, direccion, telefono, moneda, clasificacion_proveedor, activo, fechavencimientoretencion) values (:p0, 'Uno', 'Uno', 'Calle 1', '2222-3333', 1, 'EXTRANJERO', true, current_date)", codigo);
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				Control caja = Ui.Get<Control>(form, "cbxCodigo").Controls[0], pais = Ui.Get<Control>(form, "cbxPais");
				Teclado.Click(caja, new System.Drawing.Point(5, 5));
				Ui.Write(codigo);
				Teclado.Press(caja, Keys.Tab);
				Teclado.Click(pais.Controls[0], new System.Drawing.Point(5, 5));
				foreach (Keys key in new[] { Keys.F4, Keys.Down, Keys.Down, Keys.Return })
				{
					Ui.Press(key);
					Application.DoEvents();
				}
				string elegido = pais.Text;
				Ui.Write("11101");
				Assert.Equal("11101", Ui.Get<Control>(form, "txtCodigoPostal").Text);
				Assert.Equal(elegido, pais.Text);
				Ui.Click(form, "cmdSalvar");
				Assert.StartsWith("AA", elegido);
				Assert.Equal(elegido, Db.Scalar(cn, "select pais from proveedores where codigoproveedor = :p0", codigo));
			}
		}

		// A supplier from Honduras: a city clicked in Ciudad's open list, then the keys go to the screen: F4 drops the list again,
		// Down and Return pick the next city, and F9 saves once, with that city.
		[Fact]
		public void ReturnInCiudadListAfterAClickedCityIsSaved()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string codigo = "PR" + Filas.Clave();
				Db.Scalar(cn, "insert into productopaisorigen (origenid, descripcion, nombrecorto) select coalesce(max(origenid), 0) + 1, 'HONDURAS', 'HN' from productopaisorigen having count(*) filter (where descripcion = 'HONDURAS') = 0");
				for (int i = 0; i < 2; i++)
					Db.Scalar(cn, "insert into ciudades (nombre) values (:p0)", "CIUDAD " + Filas.Clave());
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, nombreempresa, direccion, telefono, moneda, pais, rtn, clasificacion_proveedor, activo, fechavencimientoretencion) values (:p0, 'Uno', 'Uno', 'Calle 1', '2222-3333', 1, 'HONDURAS', '08011999123456', 'LOCAL', true, current_date)", codigo);
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				Control caja = Ui.Get<Control>(form, "cbxCodigo").Controls[0], ciudad = Ui.Get<Control>(form, "cmbCiudad");
				Teclado.Click(caja, new System.Drawing.Point(5, 5));
				Ui.Write(codigo);
				Teclado.Press(caja, Keys.Tab);
				Teclado.Click(ciudad.Controls[0], new System.Drawing.Point(5, 5));
				var lista = (ToolStripDropDown)typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
				DataGridView filas = ((ToolStripControlHost)lista.Items[0]).Control.Controls.OfType<DataGridView>().Single();
				System.Drawing.Rectangle celda = filas.GetCellDisplayRectangle(1, 0, false);
				Teclado.Click(filas, new System.Drawing.Point(celda.X + 5, celda.Y + 5));
				Assert.Equal(filas.Rows[0].Cells[1].FormattedValue, ciudad.Text);
				foreach (Keys key in new[] { Keys.F4, Keys.Down, Keys.Return })
					Teclado.PressCaptured(key);
				string elegida = (string)filas.Rows[1].Cells[1].FormattedValue;
				Assert.Equal(elegida, ciudad.Text);
				Teclado.PressCaptured(Keys.F9);
				Application.DoEvents();
				Assert.Single(dialogs.Said, s => s.StartsWith("Se ha registrado la informacion del Proveedor"));
				Assert.Equal(elegida, Db.Scalar(cn, "select c.nombre from proveedores p join ciudades c on c.codigociudad = p.idciudad where p.codigoproveedor = :p0", codigo));
			}
		}
	}
}
