// Maestros > Códigos de producto > Categorías: a new category of a family saved with its margins and cash discount; one made by Código opened;
// one without classes deleted.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Each test makes its family under a fresh code from a new Guid, so its categories do not meet
	/// rows left by other runs.
	/// </summary>
	public class CategoriaTests
	{
		// The box under "No. Familia" (txtcodigocategoria) takes the family, the one under "No. Categoría" (txtCodigoFamilia) the category.
		[Fact]
		public void SavesANewCategoryWithItsDiscount()
		{
			// The family code is "F" plus five hex characters, six characters in all.
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				main.Show();
				Ui.Menu(main, "mMaestrosG_Categorias");
				var form = main.MdiChildren.OfType<frmMantenimientoCategoria>().Single();
				Ui.Type(form, "txtcodigocategoria", familia);
				Ui.Type(form, "txtCodigoFamilia", "C1");
				// Return in the category box runs the lookup. The family is unknown, so the screen
				// asks about adding it, and the test answers Yes.
				Ui.Key(form, "txtCodigoFamilia", Keys.Return);
				Assert.Contains("La Familia no se ha encontrado, desea agregar esta como una familia nueva.", dialogs.Said);
				Ui.Type(form, "txtDescripcion", "Pastillas");
				// The assertions below tie txtDetalle to the category's utilidad and txtdd to its
				// dd.
				Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value = 35;
				Ui.Get<UltraNumericEditor>(form, "txtdd").Value = 5;
				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbfechainicio").Value = DateTime.Today;
				Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbfechafinal").Value = DateTime.Today.AddDays(30);
				Ui.Click(form, "cmdSalvar");
				// Said holds exactly the earlier prompt, so the save itself raised no box.
				Assert.Equal(new[] { "La Familia no se ha encontrado, desea agregar esta como una familia nueva." }, dialogs.Said);
				Assert.Equal("Pastillas", Db.Scalar(cn, "select descripcion from categoria where codigofamilia = :p0 and codigocategoria = 'C1'", familia));
				Assert.Equal(35m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad from categoria where codigofamilia = :p0 and codigocategoria = 'C1'", familia)));
				Assert.Equal(5m, Convert.ToDecimal(Db.Scalar(cn, "select dd from categoria where codigofamilia = :p0 and codigocategoria = 'C1'", familia)));

				// Typing the same keys and Return again loads the saved row back, so description
				// and dd are read from the database.
				Ui.Type(form, "txtcodigocategoria", familia);
				Ui.Type(form, "txtCodigoFamilia", "C1");
				Ui.Key(form, "txtCodigoFamilia", Keys.Return);
				Assert.Equal("Pastillas", Ui.Get<Control>(form, "txtDescripcion").Text);
				Assert.Equal(5m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtdd").Value));
			}
		}

		// A category made by Código (alta rápida) opens here with no discounts and today's dates.
		[Fact]
		public void OpensACategoryMadeByCodigo()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// The family exists beforehand, so the Código screen saves only the category under
				// it.
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion) values (:p0, 'Frenos')", familia);
				main.Show();
				Ui.Menu(main, "mMaestros_Codigo");
				var codigo = main.MdiChildren.OfType<frmMantenimientoCodigo>().Single();
				Ui.Type(codigo, "txtCodigoFamilia", familia);
				Ui.Type(codigo, "txtCodigoCategoria", "C1");
				// Leaving the category box lets Código handle the code as a new category before
				// the description is typed.
				Ui.Exit(codigo, "txtCodigoCategoria");
				Ui.Type(codigo, "txtDescripcion", "Discos");
				Ui.Click(codigo, "cmdSalvar");
				// Only the save message appears, so no prompt about the family was shown.
				Assert.Equal(new[] { "Se ha guardado la categoria con exito." }, dialogs.Said);

				// The categories screen is a different MDI child type, so Single still finds
				// exactly one.
				Ui.Menu(main, "mMaestrosG_Categorias");
				var form = main.MdiChildren.OfType<frmMantenimientoCategoria>().Single();
				Ui.Type(form, "txtcodigocategoria", familia);
				Ui.Type(form, "txtCodigoFamilia", "C1");
				Ui.Key(form, "txtCodigoFamilia", Keys.Return);
				Assert.Equal("Discos", Ui.Get<Control>(form, "txtDescripcion").Text);
				// A category saved by Código has dd 0 and a final discount date of today.
				Assert.Equal(0m, Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "txtdd").Value));
				Assert.Equal(DateTime.Today, Convert.ToDateTime(Ui.Get<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(form, "cmbfechafinal").Value));
			}
		}

		[Fact]
		public void DeletesOnlyACategoryWithoutClasses()
		{
			// Both categories are seeded with the same description and zero discounts, so only the
			// class rule tells them apart.
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoCategoria(cn, "01"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into categoria (codigofamilia, codigocategoria, descripcion, utilidad, dd, ddc, df, dfc, dm, dmc, f_inicio_descuento, f_final_descuento) select :p0, c, 'Filtros', 30, 0, 0, 0, 0, 0, 0, current_date, current_date from unnest(array['C1', 'C2']) c", familia);
				// Only C1 gets a class, so only C1 should be kept.
				Db.Scalar(cn, "insert into clase (codigofamilia, codigocategoria, codigoclase, descripcion) values (:p0, 'C1', 'K1', 'Aceite')", familia);
				form.Show();
				foreach (string categoria in new[] { "C1", "C2" })
				{
					// cmdNuevo clears the screen before each load, so each loop pass starts from
					// empty boxes.
					Ui.Click(form, "cmdNuevo");
					Ui.Type(form, "txtcodigocategoria", familia);
					Ui.Type(form, "txtCodigoFamilia", categoria);
					Ui.Key(form, "txtCodigoFamilia", Keys.Return);
					Assert.Equal("Filtros", Ui.Get<Control>(form, "txtDescripcion").Text);
					Ui.Click(form, "cmdBorrar");
				}
				// The refusal for C1 is the only box, so deleting C2 went through without any
				// message.
				Assert.Equal(new[] { "La categoría C1 tiene clases o productos; no se puede borrar" }, dialogs.Said);
				// One category is left for the family, and the check on C2 shows it is the one
				// that was deleted.
				Assert.Equal(1, Convert.ToInt32(Db.Scalar(cn, "select count(*) from categoria where codigofamilia = :p0", familia)));
				Assert.Equal(0, Convert.ToInt32(Db.Scalar(cn, "select count(*) from categoria where codigofamilia = :p0 and codigocategoria = 'C2'", familia)));
			}
		}
	}
}
