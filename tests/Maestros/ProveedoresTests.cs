// Maestros > Generales > Proveedores: the RTN typed into its box after a click in it; the RTN's check and Ciudad's drop-down;
// Alt+Down in Ciudad; a click after the new supplier's question; a new supplier given another's RTN, Yes or No; an unknown code; País picked
// with Return in its open list, then the postal code; Ciudad picked with a click, then F4, Down and Return in its list, and F9;
// a new supplier with two contacts and a DET classification, refused once, stored, reloaded, a contact removed and F9; no code, the CAI tab;
// a blank name, then a contact with no Puesto: each failed save keeps the screen.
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
				PropertyInfo captura = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic);
				Teclado.Click(rtn.Controls[0], new System.Drawing.Point(5, 5));
				Ui.Write("0801");
				Teclado.Click(ciudad, new System.Drawing.Point(5, 5));
				Assert.Null(captura.GetValue(null));
				string resto = new Random().Next(1000000, 9999999) + "123";
				Ui.Write(resto);
				Assert.Equal("0801" + resto, rtn.Text);
				Teclado.Click(ciudad, new System.Drawing.Point(5, 5));
				Teclado.Press((Control)captura.GetValue(null), Keys.Escape);
				// Alt+Down through the message loop (which pre-processes it) opens the list again; Escape: the focus is back in Ciudad.
				Ui.Press(Keys.Alt | Keys.Down);
				var loop = new ApplicationContext();
				form.BeginInvoke(new Action(loop.ExitThread));
				Application.Run(loop);
				Assert.NotNull(captura.GetValue(null));
				Teclado.Press((Control)captura.GetValue(null), Keys.Escape);
				Assert.True(Ui.Get<Control>(form, "cmbCiudad").ContainsFocus);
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

		// No code yet: the CAI tab opens with an empty list, and Agregar CAI does nothing.
		[Fact]
		public void WithNoCodeTheCaiTabAndAgregarCaiDoNothing()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				var tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "ultraTabControl1");
				tabs.SelectedTab = tabs.Tabs[1];
				Ui.Click(form, "btnAgregarCAI");
				Application.DoEvents();
				Assert.Empty(dialogs.Said);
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

		// A new supplier with two contacts through the Contactos grid ("+", Nombre and Apellido typed, Puesto by Alt+Down, Down and
		// Return, Ciudad by its arrow and a click, Cargo typed) and a DET classification from its list: Guardar with the second cargo
		// missing is refused and leaves nothing; with it typed, Guardar stores the supplier once with both contacts; reloaded, the
		// grid shows the names and the classification is shown.
		[Fact]
		public void ASupplierWithTwoContactsIsStored()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string nombre = "PROV " + Filas.Clave();
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, nombreempresa, moneda, clasificacion_proveedor) values (:p0, 'Otro', 'Otro', 1, 'LOCAL')", "PR" + Filas.Clave());
				for (int i = 0; i < 2; i++)
					Db.Scalar(cn, "insert into ciudades (nombre) values (:p0)", "CIUDAD " + Filas.Clave());
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				Control codigo = Ui.Get<Control>(form, "cbxCodigo").Controls[0], det = Ui.Get<Control>(form, "cbxClasificacionDET");
				Teclado.Click(codigo, new System.Drawing.Point(5, 5));
				Teclado.Press(codigo, Keys.Tab);
				Ui.Type(form, "txtNombre", nombre);
				Ui.Type(form, "txtDireccion", "Calle 1");
				Ui.Type(form, "txtTelefono", "2222-3333");
				Ui.Type(form, "cbxPais", "JAPON");
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "cmbActivo").Value = true;
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "cmbTipoProveedor").Value = "EXTRANJERO";
				var clases = Ui.Get<Galnelin.Bodega.DataSets.dsProveedores>(form, "dsProveedores1").clasificacion.Rows.Cast<System.Data.DataRow>();
				Assert.NotEmpty(clases);
				Assert.All(clases, c => Assert.True(int.TryParse((string)c["clasificacion_proveedor"], out _)));
				Teclado.Click(det.Controls[0], new System.Drawing.Point(5, 5));
				foreach (Keys key in new[] { Keys.F4, Keys.Down, Keys.Return })
				{
					Ui.Press(key);
					Application.DoEvents();
				}
				string clase = Convert.ToString(((Infragistics.Win.UltraWinGrid.UltraCombo)det).Value);

				DataGridView filas = Ui.Get<Control>(form, "gridContactos").Controls.OfType<DataGridView>().Single();
				PropertyInfo captura = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic);
				Func<int, string, System.Drawing.Rectangle> celda = (fila, columna) => filas.GetCellDisplayRectangle(filas.Columns[columna].Index, fila, false);
				Action<int, string, string> escribir = (fila, columna, texto) =>
				{
					System.Drawing.Rectangle r = celda(fila, columna);
					Teclado.Click(filas, new System.Drawing.Point(r.X + 5, r.Y + 5));
					Ui.Write(texto);
				};
				for (int fila = 0; fila < 2; fila++)
				{
					Teclado.Click(Ui.Get<Control>(form, "picAgregar"), new System.Drawing.Point(5, 5));
					escribir(fila, "colnombrecontacto", "NOMBRE" + fila);
					escribir(fila, "colapellidocontacto", "APELLIDO" + fila);
					if (fila == 0) escribir(fila, "colcargo", "JEFE");
					System.Drawing.Rectangle r = celda(fila, "coltipocontacto");
					Teclado.Click(filas, new System.Drawing.Point(r.X + 5, r.Y + 5));
					Ui.Press(Keys.Alt | Keys.Down);
					Application.DoEvents();
					Teclado.PressCaptured(Keys.Down);
					Teclado.PressCaptured(Keys.Return);
					r = celda(fila, "colcodigo_ciudad");
					Teclado.Click(filas, new System.Drawing.Point(r.Right - 8, r.Y + 5));
					ListBox lista = (ListBox)((ToolStripControlHost)((ToolStripDropDown)captura.GetValue(null)).Items[0]).Control;
					System.Drawing.Rectangle item = lista.GetItemRectangle(fila);
					Teclado.Click(lista, new System.Drawing.Point(item.X + 5, item.Y + 3));
				}
				Assert.Equal(2, filas.Rows.Count);
				Assert.Equal("Gerente", filas.Rows[1].Cells["coltipocontacto"].FormattedValue);
				Control guardar = Ui.Get<Control>(form, "cmdSalvar");
				Teclado.Click(guardar, new System.Drawing.Point(5, 5));
				Assert.Contains(dialogs.Said, s => s.StartsWith("Uno de los contactos no tiene un cargo asignado."));
				Assert.Equal(0L, Db.Scalar(cn, "select count(*) from proveedores where nombre = :p0", nombre));

				escribir(1, "colcargo", "VENTAS");
				Teclado.Click(guardar, new System.Drawing.Point(5, 5));
				Application.DoEvents();
				Assert.Contains(dialogs.Said, s => s.StartsWith("Se ha registrado la informacion del Proveedor"));
				Assert.Equal(1L, Db.Scalar(cn, "select count(*) from proveedores where nombre = :p0", nombre));
				string proveedor = (string)Db.Scalar(cn, "select codigoproveedor from proveedores where nombre = :p0", nombre);
				Assert.Equal(clase, Convert.ToString(Db.Scalar(cn, "select tipoproveedor from proveedores where nombre = :p0", nombre)));
				Assert.Equal("NOMBRE0|JEFE|Gerente|1;NOMBRE1|VENTAS|Gerente|1", Db.Scalar(cn, "select string_agg(c.nombrecontacto || '|' || c.cargo || '|' || t.descripcion || '|' || " +
					"(select count(*) from ciudades d where d.codigociudad = c.ciudad), ';' order by c.nombrecontacto) from contactosproveedores c join tipocontacto t using (tipocontacto) where c.codigoproveedor = :p0", proveedor));

				Teclado.Click(codigo, new System.Drawing.Point(5, 5));
				Ui.Write(proveedor);
				Teclado.Press(codigo, Keys.Tab);
				Assert.Equal(2, filas.Rows.Count);
				Assert.Equal("Gerente", filas.Rows[0].Cells["coltipocontacto"].FormattedValue);
				Assert.Equal(Db.Scalar(cn, "select d.nombre from contactosproveedores c join ciudades d on d.codigociudad = c.ciudad where c.codigoproveedor = :p0 and c.nombrecontacto = 'NOMBRE0'", proveedor),
					filas.Rows[0].Cells["colcodigo_ciudad"].FormattedValue);
				Assert.Equal(clase, Convert.ToString(((Infragistics.Win.UltraWinGrid.UltraCombo)det).Value));

				// Eliminar on the last contact, the first one's Puesto changed by F4, Down and Return, then F9: saved as Guardar saves.
				System.Drawing.Rectangle eliminar = celda(1, "colEliminar");
				Teclado.Click(filas, new System.Drawing.Point(eliminar.X + 5, eliminar.Y + 5));
				System.Drawing.Rectangle puesto = celda(0, "coltipocontacto");
				Teclado.Click(filas, new System.Drawing.Point(puesto.X + 5, puesto.Y + 5));
				Ui.Press(Keys.F4);
				Application.DoEvents();
				Teclado.PressCaptured(Keys.Down);
				Teclado.PressCaptured(Keys.Return);
				Teclado.PressDelivered(Keys.F9);
				Application.DoEvents();
				Assert.Equal(2, dialogs.Said.Count(s => s.StartsWith("Se ha registrado la informacion del Proveedor")));
				Assert.Equal("NOMBRE0|Vendedor", Db.Scalar(cn, "select string_agg(c.nombrecontacto || '|' || t.descripcion, ';') from contactosproveedores c join tipocontacto t using (tipocontacto) where c.codigoproveedor = :p0", proveedor));
			}
		}

		// A loaded supplier whose name is only a blank, then given a contact with no Puesto: each Guardar fails, says so and no more,
		// and keeps what the screen holds; with the name and the Puesto given, Guardar stores the supplier with the contact.
		[Fact]
		public void AFailedSaveKeepsTheScreen()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string codigo = "PR" + Filas.Clave();
				int ciudad = Convert.ToInt32(Db.Scalar(cn, "insert into ciudades (nombre) values (:p0) returning codigociudad", "CIUDAD " + Filas.Clave()));
				Db.Scalar(cn, "insert into proveedores (codigoproveedor, nombre, nombreempresa, direccion, telefono, moneda, pais, clasificacion_proveedor, activo, fechavencimientoretencion) values (:p0, 'Uno', 'Uno', 'Calle 1', '2222-3333', 1, 'JAPON', 'EXTRANJERO', true, current_date)", codigo);
				main.Show();
				Ui.Menu(main, "mMaestrosG_Proveedores");
				var form = main.MdiChildren.OfType<frmMantenimientoProveedor>().Single();
				Control caja = Ui.Get<Control>(form, "cbxCodigo").Controls[0];
				Teclado.Click(caja, new System.Drawing.Point(5, 5));
				Ui.Write(codigo);
				Teclado.Press(caja, Keys.Tab);
				Ui.Type(form, "txtDireccion", "Calle 2");
				Ui.Type(form, "txtNombre", " ");
				Ui.Click(form, "cmdSalvar");
				Application.DoEvents();
				Assert.Equal(new[] { "El proveedor no se ha podido guardar.\nEl proveedor debe tener un nombre." }, dialogs.Said);
				Ui.Type(form, "txtNombre", "Uno");
				var contactos = Ui.Get<Galnelin.Bodega.DataSets.dsProveedores>(form, "dsProveedores1").contactos_proveedores;
				var contacto = contactos.Newcontactos_proveedoresRow();
				contacto.nombrecontacto = "NOMBRE";
				contacto.apellidocontacto = "APELLIDO";
				contacto.cargo = "JEFE";
				contacto.codigo_ciudad = ciudad;
				contactos.Rows.Add(contacto);
				Ui.Click(form, "cmdSalvar");
				Application.DoEvents();
				Assert.Equal(2, dialogs.Said.Count);
				Assert.StartsWith("El proveedor no se ha podido guardar.", dialogs.Said[1]);
				Assert.Equal("Calle 2", Ui.Get<Control>(form, "txtDireccion").Text);
				Assert.Equal("Calle 1", Db.Scalar(cn, "select direccion from proveedores where codigoproveedor = :p0", codigo));

				contacto.tipocontacto = 1;
				Ui.Click(form, "cmdSalvar");
				Application.DoEvents();
				Assert.StartsWith("Se ha registrado la informacion del Proveedor", dialogs.Said.Last());
				Assert.Equal("Calle 2|NOMBRE", Db.Scalar(cn, "select p.direccion || '|' || c.nombrecontacto from proveedores p join contactosproveedores c using (codigoproveedor) where p.codigoproveedor = :p0", codigo));
			}
		}
	}
}
