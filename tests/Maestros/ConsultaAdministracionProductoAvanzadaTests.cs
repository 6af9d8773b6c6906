// Maestros > Productos > Administración avanzada de productos: the products of a code range listed with their branch stock and disabled state, then those of a brand,
// then those of two adjustments; the requested-products list opened from a file and turned into requisitions that are mailed.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galnelin.Bodega.AdminProductos;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class ConsultaAdministracionProductoAvanzadaTests
	{
		[Fact]
		public void ListsTheProductsOfACodeRangeThenOfABrand()
		{
			string s = Guid.NewGuid().ToString("N").Substring(0, 8), marca = "M" + s;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, inhabilitado, marca) values (:p0, 'Cero', false, :p4), (:p1, 'Uno', false, :p4), (:p2, 'Dos', true, :p4), (:p3, 'Tres', false, :p4)", "RA" + s + "0", "RA" + s + "1", "RA" + s + "2", "RA" + s + "3", marca);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad) values (:p0, '01', 6)", "RA" + s + "1");
				main.Show();
				Ui.Menu(main, "mMaestrosG_AdministracionAvanzada");
				var form = main.MdiChildren.OfType<frmConsultaAdministracionProductoAvanzada>().Single();
				var tabs = Ui.Get<UltraTabControl>(form, "uTabArriba");
				tabs.SelectedTab = tabs.Tabs["Rango de Productos"];
				Ui.Get<UltraCombo>(form, "cmbSucursal").Value = "01";
				Ui.Type(form, "txtCodigoproductoDesde", "RA" + s + "1");
				Ui.Type(form, "txtCodigoProductoHasta", "RA" + s + "2");
				Ui.Click(form, "cmdRealizarBusqueda");
				Assert.Empty(dialogs.Said);
				var filas = Ui.Get<UltraGrid>(form, "grdDetalle").Rows.ToDictionary(r => (string)r.Cells["codigoproducto"].Value);
				Assert.Equal(new[] { "RA" + s + "1", "RA" + s + "2" }, filas.Keys.OrderBy(k => k));
				Assert.Equal(6, Convert.ToInt32(filas["RA" + s + "1"].Cells["cantidad"].Value));
				Assert.Equal(DBNull.Value, filas["RA" + s + "1"].Cells["estado_inhabilitacion"].Value);
				Assert.Equal("INHABILITADO", filas["RA" + s + "2"].Cells["estado_inhabilitacion"].Value);

				// a brand search after it finds the brand's products outside the range too, by a part of the brand
				Ui.Get<Infragistics.Win.Misc.UltraExpandableGroupBox>(form, "ExpandableBoxMain").Expanded = true;
				tabs.SelectedTab = tabs.Tabs["Marca del Producto"];
				Ui.Type(form, "txtMarcaProducto", s.Substring(1, 5).ToUpper());
				Control campo = Ui.Get<Control>(form, "txtMarcaProducto").Controls[0];
				Teclado.Press(campo, Keys.Return);
				Ui.Click(form, "cmdRealizarBusqueda");
				Assert.Empty(dialogs.Said);
				Assert.Equal(new[] { "RA" + s + "0", "RA" + s + "1", "RA" + s + "2", "RA" + s + "3" },
					Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Select(r => (string)r.Cells["codigoproducto"].Value).OrderBy(k => k));

				// The search folded the options (Return in Marca had taken the focus to the search button); opened again by their
				// header, one click into Marca takes the keys.
				Teclado.Click(Ui.Get<Control>(form, "ExpandableBoxMain"), new System.Drawing.Point(50, 5));
				Teclado.Click(campo, new System.Drawing.Point(5, 5));
				Application.DoEvents();
				Ui.Write("X");
				Assert.Contains("X", Ui.Get<Control>(form, "txtMarcaProducto").Text);
				// a supplier's purchases with no branch picked: those of every branch
				Db.Scalar(cn, "insert into compras (numerocompra, sucursal, codigoproveedor, fecha) values (:p0, '01', :p0, current_date), (:p0, '80', :p0, current_date);" +
					"insert into comprasdetalle (numerocompra, sucursal, codigoproducto, cantidad) values (:p0, '01', :p1, 2), (:p0, '80', :p2, 3)", "PA" + s, "RA" + s + "0", "RA" + s + "3");
				Ui.Get<Infragistics.Win.Misc.UltraExpandableGroupBox>(form, "ExpandableBoxMain").Expanded = true;
				tabs.SelectedTab = tabs.Tabs["Proveedor"];
				Ui.Get<UltraCombo>(form, "cmbSucursal").Value = DBNull.Value;
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "txtCodigoProveedor").Value = "PA" + s;
				Ui.Click(form, "cmdRealizarBusqueda");
				Assert.Empty(dialogs.Said);
				Assert.Equal(new[] { "RA" + s + "0", "RA" + s + "3" },
					Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Select(r => (string)r.Cells["codigoproducto"].Value).OrderBy(k => k));
				// two adjustments listed in the Ajustes tab (the grid bound to the screen's UltraDataSource by its band), a repeat refused;
				// the search lists the adjustments' products
				Db.Scalar(cn, "insert into ajustes (numeroajuste, sucursal, fecha) values (:p0, '01', current_date), (:p1, '01', current_date)", "AJ" + s + "1", "AJ" + s + "2");
				Db.Scalar(cn, "insert into ajustesdetalle (numeroajuste, sucursal, codigoproducto, cantidad) values (:p0, '01', :p1, 1), (:p2, '01', :p3, 1)",
					"AJ" + s + "1", "RA" + s + "1", "AJ" + s + "2", "RA" + s + "3");
				Ui.Get<Infragistics.Win.Misc.UltraExpandableGroupBox>(form, "ExpandableBoxMain").Expanded = true;
				tabs.SelectedTab = tabs.Tabs["Ajustes"];
				foreach (string ajuste in new[] { "AJ" + s + "1", "AJ" + s + "2", "AJ" + s + "1" })
				{
					Ui.Type(form, "txtNumeroAjuste", ajuste);
					Ui.Get<UltraCombo>(form, "cmbSucursalAjuste").Value = "01";
					Ui.Click(form, "cmdPasarDerecha");
				}
				Assert.Equal(new[] { "¡Este ajuste ya existe!" }, dialogs.Said);
				Assert.Equal(2, Ui.Get<UltraGrid>(form, "grdListadoAjustes").Rows.Count);
				Ui.Click(form, "cmdRealizarBusqueda");
				Assert.Equal(new[] { "RA" + s + "1", "RA" + s + "3" },
					Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Select(r => (string)r.Cells["codigoproducto"].Value).OrderBy(k => k));
			}
		}

		// The requested-products panel: a list opened by Abrir (01 to 80, two products), origin 00 expanded: its destinations stand indented
		// under it, so they are not taken for the origins that follow.
		[Fact]
		public void OpensAListWithItsDestinationsUnderTheirOrigin()
		{
			string archivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".galnelin");
			System.IO.File.WriteAllText(archivo, "#01\n\t$80\n\t\tPS1\t3\n\t\tPS2\t5\n");
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_AdministracionAvanzada");
				var form = main.MdiChildren.OfType<frmConsultaAdministracionProductoAvanzada>().Single();
				var lista = Ui.Get<Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados>(form, "cListadoProductosSolicitados1");
				var grid = Ui.Get<UltraGrid>(lista, "grdDetalle");
				Abrir(lista, archivo);
				Assert.Equal(2, lista.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Count);
				// the rows as the grid shows them, those it indents marked by "> "
				var view = Teclado.View(grid);
				var sangria = new System.Collections.Generic.Dictionary<int, int>();
				view.CellFormatting += (o, e) => { if (e.ColumnIndex == 0) sangria[e.RowIndex] = e.CellStyle.Padding.Left; };
				Teclado.Click(grid, 0, null);
				var mostradas = Enumerable.Range(0, view.RowCount).Select(r => { object valor = view[0, r].FormattedValue; return (sangria[r] > 0 ? "> " : "") + valor; });
				var origenes = lista.dsConsultaProductoCAAP1.tablaOrigen.Rows.Cast<System.Data.DataRow>().Select(o => (string)o["sucursalorigen"]).ToList();
				var destinos = lista.dsConsultaProductoCAAP1.tablaDestino.Rows.Cast<System.Data.DataRow>().Where(d => (string)d["sucursalorigen"] == "00").Select(d => "> " + d["sucursaldestino"]);
				Assert.Equal(new[] { "00", "> Suc. Destino" }.Concat(destinos).Concat(origenes.Skip(1)), mostradas);
				Assert.Empty(dialogs.Said);
			}
			System.IO.File.Delete(archivo);
		}

		// A list of one product asked by a new branch from another, turned into requisitions with the requester and authoriser picked: one
		// whose product does not exist is rolled back and reported, with no word of sending; one of a real product is mailed from the asking
		// branch to the supplying one.
		[Fact]
		public void GeneratedRequisitionsAreMailedAndARolledBackOneIsNotSaidSent()
		{
			string archivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".galnelin"), otro = archivo + "2";
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var autorizar = new Timer { Interval = 50 })
			{
				string origen = Filas.Sucursal(cn), destino = Filas.Sucursal(cn), producto = Filas.Producto(cn, origen, 5, 10);
				Db.Scalar(cn, "update localidades set email = lower(sucursal) || '@empresa.example' where sucursal in (:p0, :p1)", origen, destino);
				Db.Scalar(cn, "insert into pisos_sucursal (sucursal, piso, codigoproducto) values (:p0, '1', :p1)", destino, producto);
				autorizar.Tick += delegate
				{
					foreach (var f in Application.OpenForms.OfType<frmAutorizarRequisicion>().Where(f => f.Visible && f.DialogResult == DialogResult.None).ToList())
					{
						f.cmbSolicitante.Value = "admin";
						Ui.Type(f, "txtClaveSolicitante", "admin");
						Ui.Validate(f, "txtClaveSolicitante");
						f.cmdAutorizado.Value = "admin";
						Ui.Type(f, "txtClaveAutorizado", "admin");
						Ui.Key(f, "txtClaveAutorizado", Keys.Enter);
						Ui.Click(f, "cmdAceptar");
					}
				};
				autorizar.Start();
				main.Show();
				Ui.Menu(main, "mMaestrosG_AdministracionAvanzada");
				var lista = Ui.Get<Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados>(main.MdiChildren.OfType<frmConsultaAdministracionProductoAvanzada>().Single(), "cListadoProductosSolicitados1");
				using (var dialogs = new Dialogs())
				{
					System.IO.File.WriteAllText(archivo, "#" + origen + "\n\t$" + destino + "\n\t\tNO" + producto + "\t2\n");
					Abrir(lista, archivo);
					Ui.Click(lista, "cmdGenerarRequisicion");
					Assert.Single(dialogs.Said);
					Assert.StartsWith("Un Error ocurrio al guardar las requisiciones.", dialogs.Said[0]);
					Assert.Equal(0L, Convert.ToInt64(Db.Scalar(cn, "select count(*) from requisiciones where sucursalsolicitante = :p0", destino)));
				}
				using (var dialogs = new Dialogs())
				{
					System.IO.File.WriteAllText(otro, "#" + origen + "\n\t$" + destino + "\n\t\t" + producto + "\t2\n");
					Abrir(lista, otro);
					Ui.Click(lista, "cmdGenerarRequisicion");
					Assert.Equal("Se han enviado satisfactoriamente las requisiciones.\nTotal Requisiciones Enviadas 1", dialogs.Said.Last());
				}
				string correo = System.IO.Directory.GetFiles("/tmp/bodega_correos", "*.eml").Select(System.IO.File.ReadAllText)
					.SingleOrDefault(m => m.Contains("con origen de  " + origen + " con destino a " + destino));
				Assert.NotNull(correo);
				Assert.Contains("To: <" + origen.ToLower() + "@empresa.example>", correo);
			}
			System.IO.File.Delete(archivo);
			System.IO.File.Delete(otro);
		}

		// The list's Abrir with the file picked in its dialog.
		private static void Abrir(Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados lista, string archivo)
		{
			var dialogo = Ui.Get<OpenFileDialog>(lista, "openFileDialog1");
			dialogo.InitialDirectory = System.IO.Path.GetTempPath(); // the folder the user goes to (the dialog would open on the last one it used, which may be gone)
			using (var abrir = new Timer { Interval = 50 })
			{
				abrir.Tick += delegate
				{
					var ventana = (Form)typeof(FileDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo);
					if (ventana == null || !ventana.Visible)
						return;
					abrir.Stop();
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).Text = archivo;
					((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).PerformClick();
				};
				abrir.Start();
				Ui.Click(lista, "cmdAbrir");
			}
		}

		// An empty code range is refused before any search.
		[Fact]
		public void AnEmptyRangeIsRefused()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_AdministracionAvanzada");
				var form = main.MdiChildren.OfType<frmConsultaAdministracionProductoAvanzada>().Single();
				var tabs = Ui.Get<UltraTabControl>(form, "uTabArriba");
				tabs.SelectedTab = tabs.Tabs["Rango de Productos"];
				Ui.Get<UltraCombo>(form, "cmbSucursal").Value = "01";
				Ui.Click(form, "cmdRealizarBusqueda");
				Assert.Equal(new[] { "Debe de ingresar un codigo de producto desde y un hasta" }, dialogs.Said);
				Assert.Equal(0, Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Count);
			}
		}
	}
}
