// Maestros > Productos > Combos de productos: a combo of a base product with two units of another saved.
using System;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class EquivalentesTests
	{
		[Fact]
		public void SavesAComboOfProducts()
		{
			string s = Guid.NewGuid().ToString("N").Substring(0, 8), kit = "KT" + s, pieza = "PZ" + s;
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoEquivalentes(cn, "C"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, oem) values (:p0, 'Kit de frenos', 'K-1')", kit);
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, oem) values (:p0, 'Pastilla', 'P-1')", pieza);
				form.Show();
				Ui.Click(form, "cmdNuevo");
				Ui.Type(form, "txtCodigo", kit);
				Assert.False(Ui.Validate(form, "txtCodigo"));
				Ui.Leave(form, "txtCodigo");
				Ui.Exit(form, "txtCodigo");
				Ui.Key(form, "txtCodigo", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				grid.ActiveRow.Cells["codigoproducto_r"].Value = pieza;
				grid.ActiveRow.Cells["cantidad"].Value = 2;
				grid.ActiveRow.Cells["descuento"].Value = 0m;
				Assert.Equal("Pastilla", grid.ActiveRow.Cells["descripcion_r"].Value);
				Ui.Exit(form, "grdDetalle");
				Ui.Click(form, "cmdGuardar");
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal(2, Convert.ToInt32(Db.Scalar(cn, "select cantidad from t_producto_producto where codigoproducto_b = :p0 and codigoproducto_r = :p1 and tipo = 'C'", kit, pieza)));
			}
		}
	}
}
