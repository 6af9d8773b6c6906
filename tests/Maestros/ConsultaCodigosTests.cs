// Maestros > Códigos de producto > Consulta de códigos: a product shown under its family, category, class and sub-class.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Galnelin.Bodega.Tests.Maestros
{
	public class ConsultaCodigosTests
	{
		[Fact]
		public void ShowsAProductUnderItsCodes()
		{
			// Codes unique to this test at every level, the family sorting before other tests' families.
			string s = Guid.NewGuid().ToString("N").Substring(0, 6), familia = "00" + s, producto = "P" + s;
			using (var cn = Db.Open())
			using (var dialogs = new Dialogs())
			{
				Db.Scalar(cn, "insert into familia (codigofamilia, descripcion) values (:p0, 'Motor')", familia);
				Db.Scalar(cn, "insert into categoria (codigofamilia, codigocategoria, descripcion) values (:p0, :p1, 'Filtros')", familia, "C" + s);
				Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, codigofamilia, codigocategoria, codigoclase, codigosubclase) values (:p0, 'Filtro de aceite', :p1, :p2, :p3, :p4)",
					producto, familia, "C" + s, "K" + s, "S" + s);
				using (var form = new frmConsultaCodigos(cn))
				{
					form.Show();
					var familias = Ui.Get<UltraTree>(form, "tProductos").Nodes;
					Assert.Equal(familia + " - Motor", familias[familia].Text);
					var categoria = familias[familia].Nodes["C" + s];
					Assert.Equal("C" + s + " - Filtros", categoria.Text);
					Assert.Equal("Filtro de aceite", categoria.Nodes["K" + s].Nodes["S" + s].Nodes[producto].Text);
				}
			}
		}
	}
}
