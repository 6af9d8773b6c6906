// Maestros > Productos > Buscar fotos de productos: products whose photo file is in the photo folder are marked as having a photo.
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Galnelin.Bodega.V2.Busqueda;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class BuscarFotoProductoTests
	{
		[Fact]
		public void MarksProductsWhosePhotoFileExists()
		{
			string s = Guid.NewGuid().ToString("N").Substring(0, 8), con = "BF" + s, sin = "BN" + s;
			using (var cn = Db.Open())
			using (var form = new frmBuscarFotoProducto(cn, "01"))
			using (var dialogs = new Dialogs())
			{
				// The screen looks in the photo folder of branch 04 (a first-run row) whatever the session's branch.
				string carpeta = (string)Db.Scalar(cn, "select directoriofoto from planilla.configuracionciudades where sucursal = '04'");
				Directory.CreateDirectory(carpeta);
				File.WriteAllBytes(carpeta + con + ".jpg", new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Con foto'), (:p1, 'Sin foto')", con, sin);
				form.Show();
				Ui.Click(form, "ultraButton1");
				Assert.Empty(dialogs.Said);
				Assert.Equal(true, Db.Scalar(cn, "select foto from producto where codigoproducto = :p0", con));
				Assert.Equal(false, Db.Scalar(cn, "select foto from producto where codigoproducto = :p0", sin));
			}
		}

		// Its only button is placed without a Size and takes the button's default size.
		[Fact]
		public void SearchButtonHasTheButtonSize()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_BuscarFotos");
				var boton = Ui.Get<Control>(main.MdiChildren.OfType<frmBuscarFotoProducto>().Single(), "ultraButton1");
				Assert.True(boton.Width >= 75 && boton.Height >= 23, boton.Size.ToString());
			}
		}
	}
}
