// Transferencias > Sub-transferencia pro forma: the lines of a product-code range moved from a pro-forma transfer into a new one, which opens as an outgoing transfer.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Transferencias
{
	public class CrearSubTransferenciaTests
	{
		[Fact]
		public void MovesTheRangeIntoTheNewProForma()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string destino = Filas.Sucursal(cn);
				string[] productos = { Filas.Producto(cn, "01", 10, 4), Filas.Producto(cn, "01", 10, 4) };
				Array.Sort(productos, StringComparer.Ordinal);
				string vieja = "TP" + Filas.Clave(), nueva = "TP" + Filas.Clave();
				Db.Scalar(cn, "insert into transferencias_p (numerotransferencia, origen, destino, fecha) values (:p0, '01', :p1, current_date)", vieja, destino);
				foreach (string producto in productos)
					Db.Scalar(cn, "insert into transferenciasdetalle_p (numerotransferencia, codigoproducto, cantidad, costo) values (:p0, :p1, 3, 4)", vieja, producto);
				var form = new frmCrearSubTransferencia(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txt_tran_vieja", vieja);
				Ui.Type(form, "txtdesde", productos[0]);
				Ui.Type(form, "txthasta", productos[0]);
				Ui.Type(form, "txt_tran_nueva", nueva);
				Ui.Click(form, "cmd_salvar");

				Assert.Empty(dialogs.Said);
				Assert.Equal(productos[0] + "|" + nueva + "," + productos[1] + "|" + vieja, Db.Scalar(cn, "select string_agg(codigoproducto || '|' || numerotransferencia, ',' order by codigoproducto) " +
					"from transferenciasdetalle_p where codigoproducto in (:p0, :p1)", productos[0], productos[1]));
				Assert.Equal(destino, Db.Scalar(cn, "select destino from transferencias_p where numerotransferencia = :p0", nueva));
				var salida = main.MdiChildren.OfType<frmIngresoTransferencias>().Single();
				Assert.Equal(productos[0], Ui.Get<UltraGrid>(salida, "grdDetalle").Rows.Single().Cells["codigoproducto"].Value.ToString().Trim());
				// the transfer window opened from the button is still the active window; its closing is let through before the next screen
				main.Dispose();
				Application.DoEvents();
			}
		}
	}
}
