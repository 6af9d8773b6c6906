// Aportaciones > Registro de aportaciones: the contribution files found in a folder (with its configuracion.txt) registered with their lines, the log showing both.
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
		public void RegistersTheFilesFoundInTheFolder()
		{
			string k = Filas.Clave(), carpeta = Path.Combine(Path.GetTempPath(), "aportaciones_" + k), aportante = "Vendedor " + k;
			string uno = Path.Combine(carpeta, "uno.csv"), dos = Path.Combine(carpeta, "dos.csv");
			Directory.CreateDirectory(carpeta);
			File.WriteAllLines(Path.Combine(carpeta, "configuracion.txt"), new[] { "sucursal: 01", "aportante: " + aportante });
			File.WriteAllLines(uno, new[] { "\"BOSCH\",\"OEM-" + k + "\",\"Filtro de aceite\"", "DENSO,BUJ-" + k + ",Bujia" });
			// a line with only two fields ends the parsing of its file, which then stays in its folder
			File.WriteAllLines(dos, new[] { "NGK,NGK-" + k + ",Bujia de iridio", "SOLO,DOS" });
			try
			{
				using (var cn = Db.Open())
				using (var main = new frmPrincipal(cn, "admin", "01"))
				using (var dialogs = new Dialogs())
				{
					main.Show();
					// maximised as a window manager would show it (Xvfb has none), so the log is on screen and painted
					main.Size = Screen.PrimaryScreen.Bounds.Size;
					Ui.Menu(main, "mAportaciones_Registro");
					var form = main.MdiChildren.OfType<frmRegistroDeAportaciones>().Single();
					// the log is written on the screen's own thread only (a worker writing it hangs Mono's X11 layer while the screen paints it)
					int pantalla = System.Threading.Thread.CurrentThread.ManagedThreadId, escritoDesdeOtroHilo = 0;
					Ui.Get<Control>(form, "txtLog").TextChanged += (s, e) => { if (System.Threading.Thread.CurrentThread.ManagedThreadId != pantalla) escritoDesdeOtroHilo++; };
					// and so are the count of files found and the listed files' grid
					Ui.Get<Control>(form, "lblArchivosEncontrados").TextChanged += (s, e) => { if (System.Threading.Thread.CurrentThread.ManagedThreadId != pantalla) escritoDesdeOtroHilo++; };
					var listado = Ui.Get<System.Data.DataSet>(form, "dsAportaciones1").Tables["procesamiento_archivos_log"];
					listado.RowChanged += (s, e) => { if (System.Threading.Thread.CurrentThread.ManagedThreadId != pantalla) escritoDesdeOtroHilo++; };
					listado.TableCleared += (s, e) => { if (System.Threading.Thread.CurrentThread.ManagedThreadId != pantalla) escritoDesdeOtroHilo++; };
					// the folder the user picks in the folder dialog of "Agregar"
					Ui.Get<UltraGrid>(form, "grdDirectorio").DisplayLayout.Bands[0].AddNew().Cells["directorio_raiz"].Value = carpeta;

					Ui.Trabajar(form, "cmdIniciar", "backgroundWorker1");
					Assert.Equal(2, Ui.Get<UltraGrid>(form, "grdArchivosProcesados").Rows.Count);
					Ui.Trabajar(form, "cmdProcesarArchivo", "backgroundWorker2");

					string[] log = Ui.Get<Control>(form, "txtLog").Text.Split('\n');
					foreach (string archivo in new[] { uno, dos })
					{
						Assert.Contains(log, l => l.EndsWith(" - Agregando nuevo archivo a listado de procesamiento: " + archivo));
						Assert.Equal(archivo == uno, log.Any(l => l.Contains(" - Moviendo archivo a carpeta a carpeta respaldo ") && l.EndsWith(archivo)));
					}
					Assert.True(File.Exists(dos));
					Assert.Contains(log, l => l.EndsWith(" - Trabajo de busqueda de archivos realizo."));
					Assert.Equal(0, escritoDesdeOtroHilo);
					Assert.Equal("uno.csv|BOSCH|OEM-" + k + "|Filtro de aceite|admin,uno.csv|DENSO|BUJ-" + k + "|Bujia|admin,dos.csv|NGK|NGK-" + k + "|Bujia de iridio|admin", Db.Scalar(cn,
						"select string_agg(right(ap.nombre_archivo, 7) || '|' || marca || '|' || numero_parte || '|' || descripcion || '|' || codigo_empleado, ',' order by aportacion_detalle_id) " +
						"from aportaciones.aportaciones ap join aportaciones.aportaciones_detalle det on ap.archivoid = det.archivoid where aportante = :p0 and sucursal = '01'", aportante));
					Assert.Equal(3, Ui.Get<UltraGrid>(form, "grdDetalleAportaciones").Rows.Count);
					Assert.Empty(dialogs.Said);
				}
			}
			finally
			{
				Directory.Delete(carpeta, true);
			}
		}
	}
}
