// Taller > Entrega de vehículo (ventana anterior): the work order handed over closes it; a part delivered but not invoiced blocks the hand-over.
using System;
using System.Windows.Forms;
using Galnelin.Bodega.DataSets;
using Galnelin.Bodega.Entregas;
using Galnelin.WorkShop.DataSets;
using Xunit;

namespace Galnelin.Bodega.Tests.Entregas
{
	public class EntregaVehiculoTests
	{
		[Fact]
		public void HandingOverTheVehicleClosesTheWorkOrder()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// A bare order on branch 01; the screen gets it only through the dataset built in
				// Abrir.
				int orden = Orden(cn);
				main.Show();
				var form = Abrir(cn, main, orden, null);
				Ui.Click(form, "cmdEntregar");
				// Without such a part Entregar shows no message and the order is closed in the
				// database.
				Assert.Empty(dialogs.Said);
				Assert.True(Convert.ToBoolean(Db.Scalar(cn, "select cerrada from taller.ordentrabajo where ordentrabajoid = :p0", orden)));
			}
		}

		[Fact]
		public void APartDeliveredButNotInvoicedBlocksTheHandOver()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				int orden = Orden(cn);
				main.Show();
				var form = Abrir(cn, main, orden, "FR" + Filas.Clave());
				// The block shows as the screen opens, before any click: one message naming the
				// part, Entregar disabled, the order still open.
				Assert.Contains("fue entregado y no ha sido facturado.", Assert.Single(dialogs.Said));
				Assert.False(Ui.Get<Control>(form, "cmdEntregar").Enabled);
				Assert.False(Convert.ToBoolean(Db.Scalar(cn, "select cerrada from taller.ordentrabajo where ordentrabajoid = :p0", orden)));
			}
		}

		/// <summary>
		/// A new order row on branch 01 with a fresh cone; returns its id.
		/// </summary>
		private static int Orden(Devart.Data.PostgreSql.PgSqlConnection cn)
		{
			return Convert.ToInt32(Db.Scalar(cn, "insert into taller.ordentrabajo (sucursal, cono) values ('01', :p0) returning ordentrabajoid", "C" + Filas.Clave()));
		}

		// The screen as its caller opens it: the order (with a part delivered and not invoiced, when given), the customer's vehicle and its specification.
		private static Form Abrir(Devart.Data.PostgreSql.PgSqlConnection cn, Form main, int orden, string parteSinFacturar)
		{
			var ordenTrabajo = new dsOrdenTrabajo();
			// Rows.Add(orden) fills only the table's first column; the other columns keep their
			// defaults.
			ordenTrabajo.ordentrabajo.Rows.Add(orden);
			if (parteSinFacturar != null)
			{
				var parte = ordenTrabajo.ordentrabajodetalle.NewRow();
				parte["ordentrabajoid"] = orden; parte["codigoproducto"] = parteSinFacturar; parte["descripcion"] = "Radiador";
				// Delivered 1 of 1 with es_facturado false: the case that blocks the hand-over.
				parte["cantidad"] = 1; parte["cantidadentregada"] = 1; parte["es_facturado"] = false;
				ordenTrabajo.ordentrabajodetalle.Rows.Add(parte);
			}
			var cliente = new dsCliente();
			// Empty vehicle and specification rows, so the screen finds a first row in each; only
			// full_desc is set.
			cliente.vehiculo.Rows.Add(cliente.vehiculo.NewRow());
			var especificacion = new dsVehiculoEspecificacion();
			especificacion.especificacion.Rows.Add(especificacion.especificacion.NewRow());
			especificacion.especificacion.Rows[0]["full_desc"] = "Toyota Hilux 2015";
			// global:: is needed: inside Galnelin.Bodega.Tests, a bare Bodega would resolve to
			// Galnelin.Bodega rather than the top-level Bodega namespace.
			var form = new global::Bodega.Entregas.frmEntregaVehiculo(cn, ordenTrabajo, cliente, especificacion, "admin", new dsEstado()) { MdiParent = main };
			form.Show();
			return form;
		}
	}
}
