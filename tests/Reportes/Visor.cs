// Helpers of the report tests: a main window that hosts a report screen, and the texts of the report its viewer shows.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using Galnelin.Reportes;
using GrapeCity.ActiveReports;

namespace Galnelin.Bodega.Tests.Reportes
{
	internal static class Visor
	{
		// A key no other test uses.
		public static string Nuevo(string prefijo)
		{
			return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		public static Form Principal()
		{
			Form main = new Form { IsMdiContainer = true };
			main.Show();
			return main;
		}

		// The signed-in employee of the session: the seed user admin.
		public static UsersLogin Admin(PgSqlConnection cn)
		{
			UsersLogin admin = new UsersLogin(ref cn);
			admin.BuscarPass("admin");
			return admin;
		}

		// Whether a printout reached the printer's stand-in folder (app setting CarpetaImpresiones) since then.
		public static bool Impreso(DateTime desde)
		{
			return Directory.GetFiles(ConfigurationManager.AppSettings["CarpetaImpresiones"], "*.pdf").Any(f => File.GetLastWriteTime(f) >= desde);
		}

		// The texts of each printout that reached the printer's stand-in folder since then, oldest first (the strings
		// its PDF's pages show).
		public static List<List<string>> Impresos(DateTime desde)
		{
			Encoding latin1 = Encoding.GetEncoding(28591);
			var impresos = new List<List<string>>();
			foreach (string archivo in Directory.GetFiles(ConfigurationManager.AppSettings["CarpetaImpresiones"], "*.pdf")
				.Where(f => File.GetLastWriteTime(f) >= desde).OrderBy(f => File.GetLastWriteTime(f)))
			{
				byte[] pdf = File.ReadAllBytes(archivo);
				var textos = new List<string>();
				foreach (Match m in Regex.Matches(latin1.GetString(pdf), @"/Length (\d+)/Filter/FlateDecode>>\s*stream\r?\n"))
				{
					string contenido;
					try
					{
						using (var flujo = new DeflateStream(new MemoryStream(pdf, m.Index + m.Length + 2, int.Parse(m.Groups[1].Value) - 2), CompressionMode.Decompress))
						using (var lector = new StreamReader(flujo, latin1))
							contenido = lector.ReadToEnd();
					}
					catch (InvalidDataException) { continue; }
					textos.AddRange(Regex.Matches(contenido, @"\((.*?)\) Tj").Cast<Match>().Select(t => t.Groups[1].Value));
				}
				impresos.Add(textos);
			}
			return impresos;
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
			return Textos(main.MdiChildren.OfType<frmReporteador>().Single());
		}

		public static string Textos(frmReporteador viewer)
		{
			SectionReport report = Ui.Get<SectionReport>(viewer, "rptReporte");
			return string.Join("\n", report.Document.Pages.SelectMany(p => p.Texts));
		}
	}

	// Reads and closes the report viewer a screen shows as a modal dialog, while it lives.
	internal sealed class VisorModal : IDisposable
	{
		public string Textos;
		private readonly Timer timer = new Timer { Interval = 50 };

		public VisorModal()
		{
			timer.Tick += delegate
			{
				foreach (frmReporteador viewer in Application.OpenForms.OfType<frmReporteador>().Where(f => f.Modal).ToList())
				{
					Textos = Visor.Textos(viewer);
					viewer.Close();
				}
			};
			timer.Start();
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}
}
