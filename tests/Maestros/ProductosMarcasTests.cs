// Maestros > Productos > Producto > Marcas (dialog of the product screen): a new brand with its quality class added in the grid and saved.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class ProductosMarcasTests
	{
		[Fact]
		public void SavesANewBrand()
		{
			string s = Guid.NewGuid().ToString("N").Substring(0, 6), marca = "Marca " + s, calidad = "Q" + s;
			using (var cn = Db.Open())
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				Db.Scalar(cn, "insert into producto_clasificacion_calidad (clasificacion_calidad, color, descripcion) values (:p0, 'Green', 'Original')", calidad);
				using (var form = new frmMantenimientoProductosMarcas(cn))
				{
					form.Show();
					var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
					grid.DisplayLayout.Bands[0].AddNew();
					// The name typed key by key, its space too, though the screen's KeyDown marks every key handled.
					grid.ActiveCell = grid.ActiveRow.Cells["marca"];
					var view = Teclado.View(grid);
					grid.PerformAction(UltraGridAction.EnterEditMode);
					Application.DoEvents();
					foreach (char c in marca)
					{
						Message key = Message.Create(view.EditingControl.Handle, 0x100, (IntPtr)(int)(c == ' ' ? Keys.Space : (Keys)char.ToUpper(c)), IntPtr.Zero);
						if (!view.EditingControl.PreProcessMessage(ref key)) Teclado.Write(view.EditingControl, c.ToString());
					}
					grid.ActiveRow.Cells["clasificacion_calidad"].Value = calidad;
					Ui.Exit(form, "grdDetalle");
					Ui.Click(form, "cmdGuardarCambios");
					Assert.Equal(new[] { "¿Desea guardar los cambios realizados a las marcas?", "Los cambios se han guardado." }, dialogs.Said);
					Assert.Equal(calidad, Db.Scalar(cn, "select clasificacion_calidad from producto_marcas where upper(marca) = upper(:p0)", marca));
				}
			}
		}
	}
}
