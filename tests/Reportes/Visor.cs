// Helpers of the report tests: a main window that hosts a report screen, and the texts of the report its viewer shows.
using System.Linq;
using System.Windows.Forms;
using Galnelin.Reportes;
using GrapeCity.ActiveReports;

namespace Galnelin.Bodega.Tests.Reportes
{
	internal static class Visor
	{
		public static Form Principal()
		{
			Form main = new Form { IsMdiContainer = true };
			main.Show();
			return main;
		}

		public static T Abrir<T>(Form main, T screen) where T : Form
		{
			screen.MdiParent = main;
			screen.Show();
			return screen;
		}

		// The texts of every page of the report the (single) open viewer shows, one per line.
		public static string Textos(Form main)
		{
			frmReporteador viewer = main.MdiChildren.OfType<frmReporteador>().Single();
			SectionReport report = Ui.Get<SectionReport>(viewer, "rptReporte");
			return string.Join("\n", report.Document.Pages.SelectMany(p => p.Texts));
		}
	}
}
