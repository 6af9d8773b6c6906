// Maestros > Productos > Fotografías de productos: a product's photo found and deleted, its file removed from the branch photo folder.
using System;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class FotosProductosTests
	{
		[Fact]
		public void DeletesAPhotoOfAProduct()
		{
			string codigo = "FT" + Guid.NewGuid().ToString("N").Substring(0, 8), archivo = codigo + "_1.jpg";
			using (var cn = Db.Open())
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.OK, DialogResult.No))
			{
				string carpeta = (string)Db.Scalar(cn, "select directoriofoto from planilla.configuracionciudades where sucursal = '01'");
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
					grid.Rows[0].Selected = true;
					Ui.Click(form, "cmdEliminarFoto");
					Assert.Equal("Imagen(es) eliminada(s) con exito!", dialogs.Said[1]);
					Assert.Equal(0, Convert.ToInt32(Db.Scalar(cn, "select count(*) from productos_fotos where codigoproducto = :p0", codigo)));
					Assert.False(File.Exists(carpeta + archivo));
				}
			}
		}
	}
}
