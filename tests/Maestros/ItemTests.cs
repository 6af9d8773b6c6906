// Maestros > Productos > Item: a product's margins and time-boxed discount loaded and saved, the change logged for the employee.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	/// <summary>
	/// Tests for the item screen, built directly for employee "admin". A product is inserted with
	/// known margins and zero discounts, then loaded by typing its code and pressing Return.
	/// </summary>
	public class ItemTests
	{
		[Fact]
		public void SavesTheMarginsAndDiscountOfAProduct()
		{
			string codigo = "IT" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoItem(cn, "admin"))
			using (var dialogs = new Dialogs())
			{
				// Starting margins of 30, 20, 25 and 15 let the test tell edited fields from
				// untouched ones.
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, utilidad, utilidadmayorista, utilidadflota, impuesto, dd, ddc, df, dfc, dm, dmc) values (:p0, 'Radiador', 30, 20, 25, 15, 0, 0, 0, 0, 0, 0)", codigo);
				form.Show();
				Ui.Type(form, "txtCodigoProducto", codigo);
				Ui.Key(form, "txtCodigoProducto", Keys.Return);
				// The description shows that Return loaded the product.
				Assert.Equal("Radiador", Ui.Get<Control>(form, "txtDescripcion").Text);
				Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value = 35;
				Ui.Get<UltraCalendarCombo>(form, "cmbfechainicio").Value = new DateTime(2026, 6, 1);
				Ui.Get<UltraCalendarCombo>(form, "cmbfechafinal").Value = new DateTime(2026, 6, 30);
				// A retail discount of 5 is set, with a period whose start comes before its end.
				Ui.Get<UltraNumericEditor>(form, "txtdd").Value = 5;
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(new[] { "Los cambios se han guardado." }, dialogs.Said);
				Assert.Equal(35m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad from producto where codigoproducto = :p0", codigo)));
				// The untouched mayorista margin stays 20.
				Assert.Equal(20m, Convert.ToDecimal(Db.Scalar(cn, "select utilidadmayorista from producto where codigoproducto = :p0", codigo)));
				Assert.Equal(5m, Convert.ToDecimal(Db.Scalar(cn, "select dd from producto where codigoproducto = :p0", codigo)));
				Assert.Equal(new DateTime(2026, 6, 30), Convert.ToDateTime(Db.Scalar(cn, "select f_final_descuento from producto where codigoproducto = :p0", codigo)));
				// The save writes a bitacora row carrying the employee passed to the constructor.
				Assert.Equal("admin", Db.Scalar(cn, "select codigoempleado from producto_bitacora where codigoproducto = :p0", codigo));
			}
		}

		// A discount period that ends before it starts is refused, and the margin saved with it is not stored alone.
		[Fact]
		public void ARefusedDiscountLeavesTheMarginsUnsaved()
		{
			string codigo = "IT" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoItem(cn, "admin"))
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, utilidad, utilidadmayorista, utilidadflota, impuesto, dd, ddc, df, dfc, dm, dmc) values (:p0, 'Radiador', 30, 20, 25, 15, 0, 0, 0, 0, 0, 0)", codigo);
				form.Show();
				Ui.Type(form, "txtCodigoProducto", codigo);
				Ui.Key(form, "txtCodigoProducto", Keys.Return);
				Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value = 35;
				Ui.Get<UltraCalendarCombo>(form, "cmbfechainicio").Value = new DateTime(2026, 6, 30);
				// The start date is set after the end date, reversing the period.
				Ui.Get<UltraCalendarCombo>(form, "cmbfechafinal").Value = new DateTime(2026, 6, 1);
				Ui.Click(form, "cmdSalvar");
				// The refusal text may appear in any of the messages, so they are joined before
				// searching.
				Assert.Contains("anterior a la inicial", string.Join("\n", dialogs.Said));
				// The margin stays 30 although 35 was entered, so nothing from the refused save is
				// stored.
				Assert.Equal(30m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad from producto where codigoproducto = :p0", codigo)));
				// No bitacora row is written either.
				Assert.Equal(0L, Db.Scalar(cn, "select count(*) from producto_bitacora where codigoproducto = :p0", codigo));
			}
		}
	}
}
