// Compras > Consulta > Consulta de producto compacta: a product looked up by its OEM shows its tab and its stock per branch;
// the product ordered from a supplier without OEM history is saved on the order with the product's OEM and the country picked.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	/// <summary>
	/// Exercises the compact product query screen, opened directly or from the main window's menu:
	/// a product's oem is set to a fresh key and looked up with Return. One test checks the
	/// selected tab and branch 01's row in the stock grid. The others fill the order panel with
	/// supplier, open order and quantity, answer the order's custom confirmation dialog through a
	/// timer, and read the stored order line back. The verifier test adds the session's employee to
	/// the verifiers table and removes it in finally.
	/// </summary>
	public class ConsultaCompraCompactaTests
	{
		[Fact]
		public void ShowsTheStockOfAProductFoundByOem()
		{
			using (var cn = Db.Open())
			using (var form = new Galnelin.Bodega.V2.Compra.Pantallas.frmConsultaCompraCompacta(cn, "01", Sesion.Admin(cn)))
			using (var dialogs = new Dialogs())
			{
				string producto = Filas.Producto(cn, "01", 11, 5), oem = "OEM" + Filas.Clave();
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p1", oem, producto);
				form.Show();
				Ui.Type(form, "txtOem", oem);
				Ui.Key(form, "txtOem", Keys.Return);
				// No dialog at all means the lookup by oem found the product without any message.
				Assert.Empty(dialogs.Said);
				Assert.Equal(producto, Ui.Get<UltraTabStripControl>(form, "utTab").SelectedTab.Text.Trim());
				var inventario = Ui.Get<UltraGrid>(Ui.Get<Control>(form, "cConsulta_Inventario1"), "grdData");
				// Single also fails if branch 01 appears in more than one row; the branch code is
				// trimmed before comparing.
				Assert.Equal(11, Convert.ToInt32(inventario.Rows.Single(r => r.Cells["sucursal"].Value.ToString().Trim() == "01").Cells["cantidadinventario"].Value));
			}
		}

		[Fact]
		public void OrdersTheProductWithItsOem()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var si = new Timer { Interval = 50 })
			{
				string producto = Filas.Producto(cn, "01", 11, 5), oem = "OEM" + Filas.Clave();
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p1", oem, producto);
				string pais = "PAIS" + Filas.Clave();
				// The new country takes the highest origenid plus one, or 1 on an empty table (max
				// 41 gives 42), and returning hands that id back for the check at the end.
				object paisId = Db.Scalar(cn, "insert into productopaisorigen (origenid, descripcion, nombrecorto) select coalesce(max(origenid), 0) + 1, :p0, 'PA' from productopaisorigen returning origenid", pais);
				main.Show();
				Ui.Menu(main, "mCompras_ConsultaCompraCompacta");
				var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmConsultaCompraCompacta>().Single();
				Ui.Type(form, "txtOem", oem);
				Ui.Key(form, "txtOem", Keys.Return);
				var panel = Ui.Get<Control>(form, "cConsulta_Pedido1");
				Ui.Type(panel, "txtCodigoProveedor", proveedor);
				Assert.False(Ui.Validate(panel, "txtCodigoProveedor"));
				Ui.Get<UltraCombo>(panel, "cbxPedidos").Value = pedido;
				Ui.Get<UltraNumericEditor>(panel, "txtCantidad").Value = 2;
				Ui.Get<UltraCombo>(panel, "cmbPaisOrigen").Value = pais;
				// The confirmation dialog of the order (Si).
				si.Tick += delegate
				{
					foreach (Form f in Application.OpenForms.OfType<Galnelin.Bodega.V2.Compra.Componentes.frmDialogBoxCustom>().ToList())
						Ui.Click(f, "cmdSi");
				};
				// The timer starts before the click because the click waits on the modal dialog;
				// each tick clicks Si on every open custom dialog, and it runs until the using
				// disposes it.
				si.Start();
				Ui.Click(panel, "cmdPedido");
				Assert.Equal(oem, Db.Scalar(cn, "select oem from pedidosdetalle where numeropedido = :p0 and codigoproducto = :p1", pedido, producto));
				// the picked country is stored as its id
				Assert.Equal(paisId, Db.Scalar(cn, "select paisorigenid from pedidosdetalle where numeropedido = :p0 and codigoproducto = :p1", pedido, producto));
			}
		}

		// An order verifier orders with Verificado not ticked in the confirmation: the line is stored not verified.
		[Fact]
		public void AnOrderNotMarkedVerifiedIsStoredNotVerified()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			using (var si = new Timer { Interval = 50 })
			{
				string producto = Filas.Producto(cn, "01", 11, 5), oem = "OEM" + Filas.Clave();
				string proveedor = Datos.Proveedor(cn), pedido = Datos.Pedido(cn, proveedor, "e");
				// The admin session's employee, the same code whose verifier row is added and then
				// deleted.
				string empleado = Sesion.Admin(cn).CodigoEmpleado;
				Db.Scalar(cn, "update producto set oem = :p0 where codigoproducto = :p1", oem, producto);
				// On conflict do nothing lets the insert pass when the employee already has a row;
				// the finally deletes it whether or not the test passes.
				Db.Scalar(cn, "insert into funciones.usuarios_verificadores_pedidos (codigoempleado) values (:p0) on conflict do nothing", empleado);
				try
				{
					main.Show();
					Ui.Menu(main, "mCompras_ConsultaCompraCompacta");
					var form = main.MdiChildren.OfType<Galnelin.Bodega.V2.Compra.Pantallas.frmConsultaCompraCompacta>().Single();
					Ui.Type(form, "txtOem", oem);
					Ui.Key(form, "txtOem", Keys.Return);
					var panel = Ui.Get<Control>(form, "cConsulta_Pedido1");
					Ui.Type(panel, "txtCodigoProveedor", proveedor);
					Assert.False(Ui.Validate(panel, "txtCodigoProveedor"));
					Ui.Get<UltraCombo>(panel, "cbxPedidos").Value = pedido;
					Ui.Get<UltraNumericEditor>(panel, "txtCantidad").Value = 2;
					// The dialog is answered with Si alone, so Verificado keeps whatever state the
					// dialog opens with.
					si.Tick += delegate
					{
						foreach (Form f in Application.OpenForms.OfType<Galnelin.Bodega.V2.Compra.Componentes.frmDialogBoxCustom>().ToList())
							Ui.Click(f, "cmdSi");
					};
					si.Start();
					Ui.Click(panel, "cmdPedido");
					// Db.Scalar returns the value boxed, so Assert.Equal compares it with false as
					// objects.
					Assert.Equal(false, Db.Scalar(cn, "select verificado from pedidosdetalle where numeropedido = :p0 and codigoproducto = :p1", pedido, producto));
				}
				finally
				{
					// Runs even when an assertion throws, so the verifier row added above does not
					// outlive the test.
					Db.Scalar(cn, "delete from funciones.usuarios_verificadores_pedidos where codigoempleado = :p0", empleado);
				}
			}
		}
	}
}
