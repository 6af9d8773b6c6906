// Maestros > Códigos de producto > Subclases: a new sub-class saved with its margin, discount and customs tariff; a sub-class not found, declined.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class SubClaseTests
	{
		[Fact]
		public void SavesANewSubClassWithItsTariff()
		{
			string familia = "F" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoSubClase(cn))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				form.Show();
				Ui.Type(form, "txtCodigoFamilia", familia);
				Ui.Type(form, "txtCodigoCategoria", "C1");
				Ui.Type(form, "txtCodigoClase", "K1");
				Ui.Type(form, "txtSubClase", "S1");
				Ui.Key(form, "txtSubClase", Keys.Return);
				Ui.Type(form, "txtDescripcion", "Delanteras");
				Ui.Get<UltraNumericEditor>(form, "txtDetalle").Value = 25.5;
				Ui.Get<UltraNumericEditor>(form, "txtddc").Value = 3;
				Ui.Type(form, "txtCodigoArancelario", "8708.30");
				Ui.Get<UltraNumericEditor>(form, "txtPorcentajePartidaArancelaria").Value = 10;
				Ui.Click(form, "cmdSalvar");
				Assert.Equal(new[] { "La Clase no se ha encontrado, desea agregar esta como una clase nueva.", "Los cambios se han guardado." }, dialogs.Said);
				string where = " from subclase where codigofamilia = :p0 and codigocategoria = 'C1' and codigoclase = 'K1' and codigosubclase = 'S1'";
				Assert.Equal("Delanteras", Db.Scalar(cn, "select descripcion" + where, familia));
				Assert.Equal(25.5m, Convert.ToDecimal(Db.Scalar(cn, "select utilidad" + where, familia)));
				Assert.Equal(3m, Convert.ToDecimal(Db.Scalar(cn, "select ddc" + where, familia)));
				Assert.Equal("8708.30", Db.Scalar(cn, "select codigo_arancelario" + where, familia));
				Assert.Equal(10m, Convert.ToDecimal(Db.Scalar(cn, "select porcentaje_partida_arancelaria" + where, familia)));
			}
		}

		// A sub-class not found and No: only the family code is cleared; Salvar and Borrar stay off as Nuevo left them.
		[Fact]
		public void DecliningANewSubClassLeavesSaveAndDeleteOff()
		{
			using (var cn = Db.Open())
			using (var form = new frmMantenimientoSubClase(cn))
			using (var dialogs = new Dialogs(DialogResult.No))
			{
				form.Show();
				Ui.Click(form, "cmdNuevo");
				Ui.Type(form, "txtCodigoFamilia", "F" + Guid.NewGuid().ToString("N").Substring(0, 5));
				Ui.Type(form, "txtCodigoCategoria", "C1");
				Ui.Type(form, "txtCodigoClase", "K1");
				Ui.Type(form, "txtSubClase", "S1");
				Ui.Key(form, "txtSubClase", Keys.Return);
				Assert.Equal(new[] { "La Clase no se ha encontrado, desea agregar esta como una clase nueva." }, dialogs.Said);
				Assert.Equal("", Ui.Get<Control>(form, "txtCodigoFamilia").Text);
				Assert.False(Ui.Get<Control>(form, "cmdSalvar").Enabled);
				Assert.False(Ui.Get<Control>(form, "cmdBorrar").Enabled);
			}
		}
	}
}
