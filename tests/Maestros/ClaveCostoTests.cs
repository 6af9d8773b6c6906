// Maestros > Generales > Clave de costo: a letter-to-digit pair added in the grid and saved.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class ClaveCostoTests
	{
		[Fact]
		public void SavesAKeyLetterAddedInTheGrid()
		{
			// "L" plus six hex digits from a GUID, for example "L4f2a9b", makes a seven-character
			// letter unique to this run.
			string letra = "L" + Guid.NewGuid().ToString("N").Substring(0, 6);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				main.Show();
				Ui.Menu(main, "mmMaestros_ClaveCostos");
				var form = main.MdiChildren.OfType<frmClaveCosto>().Single();
				var grid = Ui.Get<UltraGrid>(form, "grdClave");
				// AddNew adds a row to the first band and makes it the active row, which the next
				// two lines fill.
				grid.DisplayLayout.Bands[0].AddNew();
				grid.ActiveRow.Cells["letra"].Value = letra;
				grid.ActiveRow.Cells["numero"].Value = 7;
				// Leaving the grid ends the edit of the new row before Guardar is clicked.
				Ui.Exit(form, "grdClave");
				Ui.Click(form, "cmdGuardar");
				Assert.Contains("Los cambios se han realizado con exito.", dialogs.Said);
				// The stored number is read back using the letter as the key.
				Assert.Equal(7, Convert.ToInt32(Db.Scalar(cn, "select numero from clavecosto where letra = :p0", letra)));
			}
		}
	}
}
