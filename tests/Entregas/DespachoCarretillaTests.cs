// Taller > Despacho de carretilla: parts pending for a work order scanned onto a trolley for a mechanic and saved, its list printed as open;
// a mechanic whose last trolley is not released yet cannot take another one.
using System;
using System.Linq;
using System.Windows.Forms;
using Galnelin.WorkShop.EntregasCarretilla;
using Xunit;

namespace Galnelin.Bodega.Tests.Entregas
{
	public class DespachoCarretillaTests
	{
		[Fact]
		public void DispatchesScannedPartsOnATrolley()
		{
			// One key names both the part and the mechanic; the mechanic's code doubles as surname
			// so the printed list can be found by it.
			string clave = Filas.Clave(), producto = "CT" + clave, mecanico = "M" + clave;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Pastilla de freno')", producto);
				Db.Scalar(cn, "insert into planilla.empleados (codigoempleado, primernombre, primerapellido, sucursal) values (:p0, 'Mecanico', :p0, '01')", mecanico);
				// A work order on branch 01 with its own cone; returning gives its id for the
				// detail line.
				int orden = Convert.ToInt32(Db.Scalar(cn, "insert into taller.ordentrabajo (sucursal, cono) values ('01', :p0) returning ordentrabajoid", "C" + clave));
				// 3 units wanted, none delivered: the two part scans below leave one still
				// pending.
				Db.Scalar(cn, "insert into taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, cantidad, cantidadentregada, sucursal) values (:p0, :p1, 3, 0, '01')", orden, producto);
				main.Show();
				Ui.Menu(main, "mEntregas_DespachoCarretilla");
				var form = main.MdiChildren.OfType<frmDespachoCarretilla>().Single();
				// Taken a second early so Impresos(inicio) finds the list printed by this save.
				DateTime inicio = DateTime.Now.AddSeconds(-1);

				using (var dialogs = new Dialogs())
				{
					// The mechanic is scanned first, then the part once per unit, each read typed
					// and validated like a scanner entry.
					foreach (string lectura in new[] { mecanico, producto, producto })
					{
						Ui.Type(form, "txtCommando", lectura);
						Ui.Validated(form, "txtCommando");
					}
					Ui.Click(form, "cmdGuardar");
					Assert.Contains("Carretilla Autorizada con exito!", dialogs.Said);
				}
				// The single print whose texts mention "Mecanico " plus the code, the employee's
				// name and surname as inserted.
				var lista = Reportes.Visor.Impresos(inicio).Single(textos => textos.Contains("Mecanico " + mecanico));
				// The value follows the Estado: label in the printed texts.
				Assert.Equal("Abierta", lista[lista.IndexOf("Estado:") + 1]);
				// Two scans put 2 of the 3 units on the trolley, with the mechanic responsible and
				// admin as authoriser.
				Assert.Equal(2, Convert.ToInt32(Db.Scalar(cn, "select d.cantidad_en_carretilla from taller.entregas_carretilla_detalle d join taller.entregas_carretilla k on k.carretillaid = d.carretillaid where d.ordentrabajoid = :p0 and k.codigoempleado_responsable = :p1 and k.codigoempleado_autorizo = 'admin'", orden, mecanico)));
			}
		}

		[Fact]
		public void AMechanicWithAnUnreleasedTrolleyCannotTakeAnother()
		{
			string mecanico = "M" + Filas.Clave();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				Db.Scalar(cn, "insert into planilla.empleados (codigoempleado, primernombre, primerapellido, sucursal) values (:p0, 'Mecanico', :p0, '01')", mecanico);
				// A trolley opened for the mechanic and never released; its id is what the refusal
				// message names.
				int anterior = Convert.ToInt32(Db.Scalar(cn, "select taller.sp_crear_nueva_carretilla('01', :p0, 'admin')", mecanico));
				main.Show();
				var form = new frmDespachoCarretilla(cn, "01", Sesion.Admin(cn)) { MdiParent = main };
				form.Show();

				using (var dialogs = new Dialogs())
				{
					Ui.Type(form, "txtCommando", mecanico);
					Ui.Validated(form, "txtCommando");
					// Exactly one message, ending with that pending trolley's id.
					Assert.EndsWith("Carretila Pendiente = " + anterior, Assert.Single(dialogs.Said));

					// Once that trolley is released through the database function, the same scan
					// adds no message and fills the responsible mechanic label.
					Db.Scalar(cn, "select taller.ft_autorizar_liberar_carrettilla_cerrar(:p0, 'admin')", anterior);
					Ui.Type(form, "txtCommando", mecanico);
					Ui.Validated(form, "txtCommando");
					Assert.Single(dialogs.Said);
					Assert.Equal("Mecanico " + mecanico, Ui.Get<Control>(form, "lblresponsable").Text);
				}
			}
		}
	}
}
