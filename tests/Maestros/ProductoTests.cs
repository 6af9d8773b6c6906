// Maestros > Productos > Producto: a product found by its code, its description changed and saved.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class ProductoTests
	{
		[Fact]
		public void SavesAChangedProduct()
		{
			string f = "Y" + Filas.Clave().Substring(0, 3), c = "C1", k = "K1", s = "S1", id = "0001";
			string codigo = f + "-" + c + k + s + "-" + id;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion) values (:p0, 'Frenos')", f);
				Db.Scalar(cn, "insert into categoria (codigofamilia, codigocategoria, descripcion) values (:p0, :p1, 'Pastillas')", f, c);
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, :p1, :p2, 'Delanteras')", f, c, k);
				Db.Scalar(cn, "insert into subclase (codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion) values (:p0, :p1, :p2, :p3, 'Ceramicas')", f, c, k, s);
				Db.Scalar(cn, "insert into producto (codigoproducto, codigofamilia, codigocategoria, codigoclase, codigosubclase, descripcion, oem, marca, costo, precio) values (:p0, :p1, :p2, :p3, :p4, 'Pastilla', 'OEM1', '', 10, 20)", codigo, f, c, k, s);
				Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, costo) values (:p0, '01', 4, 10)", codigo);
				main.Show();
				Ui.Menu(main, "mMaestros_Producto");
				var form = main.MdiChildren.OfType<frmMantenimientoProductos>().Single();
				Ui.Type(form, "txtFamilia", f);
				Ui.Type(form, "txtCategoria", c);
				Ui.Type(form, "txtClase", k);
				Ui.Type(form, "txtSubClase", s);
				Ui.Type(form, "txtIdProducto", id);
				Ui.Click(form, "cmdBuscar");
				Ui.Type(form, "txtDescripcion", "Pastilla ceramica");
				Ui.Click(form, "cmdSalvar");

				Assert.Equal(new[] { "El producto se ha Guardado/Modificado con exito." }, dialogs.Said);
				Assert.Equal("Pastilla ceramica", Db.Scalar(cn, "select descripcion from producto where codigoproducto = :p0", codigo));
			}
		}
	}
}
