// Inventario > Toma de inventario: a filled count turned into a draft adjustment (Crear Ajuste), one shortage and one surplus line.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests.Inventario
{
	/// <summary>
	/// The count's rows are seeded directly, and the test only drives the load and Crear Ajuste.
	/// </summary>
	public class TomaInventarioTests
	{
		[Fact]
		public void CreatesTheDraftAdjustmentOfTheCount()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				// The expected totals fit cost 3 for the first product and cost 2 for the second.
				string faltante = Filas.Producto(cn, "01", 10, 3);
				string sobrante = Filas.Producto(cn, "01", 5, 2);
				string numero = "TI" + Filas.Clave();
				Db.Scalar(cn, "insert into tomainventario (numerotomainventario, sucursal, fecha) values (:p0, '01', current_date)", numero);
				// The first product is counted at 8 against 10, a shortage of 2 worth 2 × 3 = 6.
				// The second is counted at 7 against 5, a surplus of 2 worth 2 × 2 = 4. The header
				// therefore reads 2|2|6|4.
				Db.Scalar(cn, "insert into tomainventariodetalle (numerotomainventario, sucursal, codigoproducto, inventario, cantidad) values (:p0, '01', :p1, 10, 8), (:p0, '01', :p2, 5, 7)",
					numero, faltante, sobrante);
				main.Show();
				Ui.Menu(main, "mInventario_Toma");
				var form = main.MdiChildren.OfType<frmMantenimientoTomaInventario>().Single();
				Ui.Type(form, "txtNumeroAjuste", numero);
				// Ui.Validated raises the box's validation, which loads the count whose number was
				// typed.
				Ui.Validated(form, "txtNumeroAjuste");
				Ui.Click(form, "cmdCrear");

				Assert.Equal("Esto creara el ajuste pro forma para esta toma de inventario. Desea Continuar?", Assert.Single(dialogs.Said));
				Assert.Equal("2|2|6|4", Db.Scalar(cn, "select cantidadfaltante || '|' || cantidadsobrante || '|' || round(totalfaltante) || '|' || round(totalsobrante) from ajustes_p where numeroajuste = :p0 and sucursal = '01'", numero));
				// Ordering by tipoajuste puts the shortage line (0) before the surplus line (1),
				// so the joined string is stable.
				Assert.Equal(faltante + "|0|2," + sobrante + "|1|2", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || tipoajuste || '|' || cantidad, ',' order by tipoajuste) from ajustesdetalle_p where numeroajuste = :p0 and sucursal = '01'", numero));
			}
		}
	}
}
