// Maestros > Por sucursal > Items por sucursal: a product's branch inventory margins loaded and modified.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Tests for the branch item screen opened from the menu. Each inserts products and their
	/// inventario rows for branch "01" with a known utilidad and dm.
	/// </summary>
	public class ItemsSucursalTests
	{
		[Fact]
		public void ModifiesTheBranchMarginsOfAProduct()
		{
			string codigo = "IS" + Guid.NewGuid().ToString("N").Substring(0, 8);
			// Yes to every box: opening the screen from the menu can first report the still empty code as missing.
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Bujia')", codigo);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, utilidad, dm) values (:p0, '01', 30, 4)", codigo);
				main.Show();
				Ui.Menu(main, "mMaestros_Inventario");
				var form = main.MdiChildren.OfType<frmMantenimientoItemsSucursal>().Single();
				Ui.Type(form, "txtcodigoproducto", codigo);
				// Leaving the code box loads the product's branch values into the form.
				Ui.Exit(form, "txtcodigoproducto");
				// The stored dm of 4 appears in txtdescuentomayoristacontado.
				Assert.Equal(4m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtdescuentomayoristacontado").Value));
				Ui.Get<UltraNumericEditor>(form, "txtutilidaddetalle").Value = 33;
				Ui.Click(form, "cmdmodificar");
				// The confirmation is checked as the last message, because earlier boxes may come
				// before it.
				Assert.Equal("Item Bujia Modificado Satisfactoriamente!!!", dialogs.Said.Last());
				Assert.Equal(33m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad from inventario where sucursal = '01' and codigoproducto = :p0", codigo)));
				// Only utilidad was changed; dm keeps its 4.
				Assert.Equal(4m, Convert.ToDecimal(Db.Scalar(cn, "select dm from inventario where sucursal = '01' and codigoproducto = :p0", codigo)));
			}
		}

		// Another code typed over the loaded one and F5 in the code box: the save stores that product's own values, not the earlier one's.
		[Fact]
		public void F5AfterTypingAnotherCodeKeepsItsOwnValues()
		{
			// otro is codigo with "B" appended, giving a second, distinct product.
			string codigo = "IS" + Guid.NewGuid().ToString("N").Substring(0, 8), otro = codigo + "B";
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes, DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Bujia'), (:p1, 'Filtro')", codigo, otro);
				// Each product gets different values, 30/4 and 40/7, so storing one product's
				// values under the other would show in the checks.
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, utilidad, dm) values (:p0, '01', 30, 4), (:p1, '01', 40, 7)", codigo, otro);
				main.Show();
				Ui.Menu(main, "mMaestros_Inventario");
				var form = main.MdiChildren.OfType<frmMantenimientoItemsSucursal>().Single();
				Ui.Type(form, "txtcodigoproducto", codigo);
				Ui.Exit(form, "txtcodigoproducto");
				Ui.Type(form, "txtcodigoproducto", otro);
				// The second code is typed over the first without leaving the box, and then F5 is
				// pressed in the box.
				Ui.Key(form, "txtcodigoproducto", Keys.F5);
				Assert.Equal("Item Filtro Modificado Satisfactoriamente!!!", dialogs.Said.Last());
				// The ::int casts make the text comparison independent of the decimal scale; otro
				// keeps its own 40 and 7.
				Assert.Equal("40 7", Db.Scalar(cn, "select utilidad::int || ' ' || dm::int from inventario where sucursal = '01' and codigoproducto = :p0", otro));
				// The first product's row is left as inserted.
				Assert.Equal("30 4", Db.Scalar(cn, "select utilidad::int || ' ' || dm::int from inventario where sucursal = '01' and codigoproducto = :p0", codigo));
			}
		}
	}
}
