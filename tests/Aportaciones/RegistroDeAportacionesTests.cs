// Aportaciones > Registro de aportaciones: a contributions file found in a folder (with its configuracion.txt) registered with its lines.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Bodega.ModuloAportaciones;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Aportaciones
{
	public class RegistroDeAportacionesTests
	{
		[Fact]
		public void RegistersTheFileFoundInTheFolder()
		{
			string k = Filas.Clave(), carpeta = Path.Combine(Path.GetTempPath(), "aportaciones_" + k), aportante = "Vendedor " + k;
			Directory.CreateDirectory(carpeta);
			File.WriteAllLines(Path.Combine(carpeta, "configuracion.txt"), new[] { "sucursal: 01", "aportante: " + aportante });
			File.WriteAllLines(Path.Combine(carpeta, "lista.csv"), new[] { "\"BOSCH\",\"OEM-" + k + "\",\"Filtro de aceite\"", "DENSO,BUJ-" + k + ",Bujia" });
			try
			{
				using (var cn = Db.Open())
				using (var main = new frmPrincipal(cn, "admin", "01"))
				using (var dialogs = new Dialogs())
				{
					var form = new frmRegistroDeAportaciones(cn, "01", Sesion.Admin(cn)) { MdiParent = main };
					main.Show();
					form.Show();
					// the folder the user picks in the folder dialog of "Agregar"
					Ui.Get<UltraGrid>(form, "grdDirectorio").DisplayLayout.Bands[0].AddNew().Cells["directorio_raiz"].Value = carpeta;

					Trabajar(form, "cmdIniciar", "backgroundWorker1");
					Assert.Single(Ui.Get<UltraGrid>(form, "grdArchivosProcesados").Rows);
					Trabajar(form, "cmdProcesarArchivo", "backgroundWorker2");

					int archivo = Convert.ToInt32(Db.Scalar(cn, "select archivoid from aportaciones.aportaciones where aportante = :p0 and sucursal = '01'", aportante));
					Assert.Equal("BOSCH|OEM-" + k + "|Filtro de aceite|admin,DENSO|BUJ-" + k + "|Bujia|admin", Db.Scalar(cn, "select string_agg(marca || '|' || numero_parte || '|' || descripcion || '|' || codigo_empleado, ',' order by aportacion_detalle_id) " +
						"from aportaciones.aportaciones_detalle where archivoid = :p0", archivo));
					Assert.Equal(2, Ui.Get<UltraGrid>(form, "grdDetalleAportaciones").Rows.Count);
					Assert.Empty(dialogs.Said);
				}
			}
			finally
			{
				Directory.Delete(carpeta, true);
			}
		}

		// The search and the processing run on a background worker that fills the screen's grids from its thread; the screen is
		// left alone (not repainted) until the worker's job ends, then its completion runs. A slow run (as the first after a machine
		// is installed may be) gets up to two minutes, the screen's queued messages handled every 20 s.
		private static void Trabajar(Form form, string boton, string trabajador)
		{
			var worker = Ui.Get<System.ComponentModel.BackgroundWorker>(form, trabajador);
			using (var hecho = new System.Threading.ManualResetEventSlim())
			{
				System.ComponentModel.DoWorkEventHandler fin = (s, e) => hecho.Set();
				worker.DoWork += fin;
				Ui.Click(form, boton);
				for (int i = 0; i < 6 && !hecho.Wait(20000); i++)
					Application.DoEvents();
				Assert.True(hecho.IsSet);
				worker.DoWork -= fin;
			}
			while (worker.IsBusy)
				Application.DoEvents();
		}
	}
}
