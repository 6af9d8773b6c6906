// Maestros > Por sucursal > Items por sucursal: a product's branch inventory margins loaded and modified.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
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
				Ui.Exit(form, "txtcodigoproducto");
				Assert.Equal(4m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtdescuentomayoristacontado").Value));
				Ui.Get<UltraNumericEditor>(form, "txtutilidaddetalle").Value = 33;
				Ui.Click(form, "cmdmodificar");
				Assert.Equal("Item Bujia Modificado Satisfactoriamente!!!", dialogs.Said.Last());
				Assert.Equal(33m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad from inventario where sucursal = '01' and codigoproducto = :p0", codigo)));
				Assert.Equal(4m, Convert.ToDecimal(Db.Scalar(cn, "select dm from inventario where sucursal = '01' and codigoproducto = :p0", codigo)));
			}
		}
	}
}
