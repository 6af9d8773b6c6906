// Maestros > Productos > Fotografías de productos: a product's photo found and deleted, its file removed from the branch photo folder; a product with one photo shows its picture when its list loads.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Tests for the product-photo screen. Both read branch "01"'s photo folder from the database,
	/// put a file there and register it for a new product.
	/// </summary>
	public class FotosProductosTests
	{
		[Fact]
		public void DeletesAPhotoOfAProduct()
		{
			string codigo = "FT" + Guid.NewGuid().ToString("N").Substring(0, 8), archivo = codigo + "_1.jpg";
			using (var cn = Db.Open())
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.OK, DialogResult.No))
			{
				// The folder is joined to the file name with plain concatenation, so the stored
				// value has to end with a path separator.
				string carpeta = (string)Db.Scalar(cn, "select directoriofoto from planilla.configuracionciudades where sucursal = '01'");
				// CreateDirectory does nothing when the folder already exists.
				Directory.CreateDirectory(carpeta);
				File.WriteAllBytes(carpeta + archivo, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Espejo')", codigo);
				Db.Scalar(cn, "insert into productos_fotos (codigoproducto, filename) values (:p0, :p1)", codigo, archivo);
				using (var form = new frmMantenimientoFotosProductos(cn, "01"))
				{
					form.Show();
					Ui.Type(form, "txtCodigoProducto", codigo);
					Ui.Click(form, "cmdBuscarFoto");
					var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
					Assert.Equal(archivo, grid.Rows[0].Cells["filename"].Value);
					// The row is selected before Eliminar is clicked.
					grid.Rows[0].Selected = true;
					Ui.Click(form, "cmdEliminarFoto");
					// The confirmation is the second message, after the box answered Yes.
					Assert.Equal("Imagen(es) eliminada(s) con exito!", dialogs.Said[1]);
					Assert.Equal(0, Convert.ToInt32(Db.Scalar(cn, "select count(*) from productos_fotos where codigoproducto = :p0", codigo)));
					// Deleting removes the file from disk as well as its row.
					Assert.False(File.Exists(carpeta + archivo));
				}
			}
		}

		[Fact]
		public void ShowsThePictureOfAProductWithOnePhotoWhenItsListLoads()
		{
			string codigo = "FT" + Guid.NewGuid().ToString("N").Substring(0, 8), archivo = codigo + "_1.png";
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var foto = new Bitmap(37, 23))
			{
				string carpeta = (string)Db.Scalar(cn, "select directoriofoto from planilla.configuracionciudades where sucursal = '01'");
				Directory.CreateDirectory(carpeta);
				foto.Save(carpeta + archivo, System.Drawing.Imaging.ImageFormat.Png);
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion) values (:p0, 'Espejo')", codigo);
				Db.Scalar(cn, "insert into productos_fotos (codigoproducto, filename) values (:p0, :p1)", codigo, archivo);
				// finally removes the file even when an assertion fails, since this test never
				// deletes the photo through the screen.
				try
				{
					main.Show();
					Ui.Menu(main, "mMaestrosG_FotosProductos");
					var form = main.MdiChildren.OfType<frmMantenimientoFotosProductos>().Single();
					Ui.Type(form, "txtCodigoProducto", codigo);
					Ui.Click(form, "cmdBuscarFoto");
					var imagen = Ui.Get<Infragistics.Win.UltraWinEditors.UltraPictureBox>(form, "imImagen").Image as Image;
					// A missing image compares as Size.Empty, so a failure shows as a size
					// mismatch rather than a null reference.
					Assert.Equal(new Size(37, 23), imagen == null ? Size.Empty : imagen.Size);
				}
				finally { File.Delete(carpeta + archivo); }
			}
		}
	}
}
