// Maestros > Productos > Etiquetas de producto: a product's shelf labels previewed, then sent to the printer.
using System;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Reportes
{
	public class ProductosReportTests
	{
		[Fact]
		public void EtiquetasPrintOneLabelPerUnitWithThePrice()
		{
			string producto = Visor.Nuevo("ET");
			DateTime inicio = DateTime.Now.AddSeconds(-1);
			using (var cn = Db.Open())
			using (var main = Visor.Principal())
			{
				// The OEM and price 85 are set on the product so they can be found on each label.
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, oem, precio) values (:p0, :p1, 'OEM-55', 85)", producto, "Faro " + producto);

				var form = Visor.Abrir(main, new frmRptEtiquetas(cn, Visor.Admin(cn)));
				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Type(form, "txtSucursal", "01");
				// Three units ask for three labels.
				Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 3;
				// VisorModal reads and closes the modal viewer the print opens, so the click
				// returns and its texts can be checked.
				using (var visor = new VisorModal())
				{
					Ui.Click(form, "cmdImprimir");
					Assert.Equal(3, Regex.Matches(visor.Textos, "Faro " + producto).Count);
					// The price is escaped because its N2 form holds regex characters such as the
					// decimal point.
					Assert.Equal(3, Regex.Matches(visor.Textos, "L. " + Regex.Escape(85m.ToString("N2"))).Count);
					Assert.Contains("OEM-55", visor.Textos);
				}
				// Once the preview is closed, the labels are also expected in the printer folder.
				Assert.True(Visor.Impreso(inicio));
			}
		}
	}
}
