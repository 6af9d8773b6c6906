// Transferencias > Faltantes de enviar: a quantity the warehouse still owes a branch registered; a store branch is told to do it in the warehouse.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Galnelin.Bodega.Tests.Transferencias
{
	public class IngresoFaltantesTests
	{
		[Fact]
		public void RegistersTheShortageInTheWarehouse()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string tienda = Filas.Sucursal(cn), bodega = Filas.Sucursal(cn);
				Db.Scalar(cn, "update localidades set tipo = case sucursal when :p0 then 'T' else 'B' end where sucursal in (:p0, :p1)", tienda, bodega);
				new frmIngresoFaltantes(cn, tienda).Dispose();
				Assert.Equal("Los faltantes de enviar deben ser ingresados en Bodega.", Assert.Single(dialogs.Said));

				string producto = Filas.Producto(cn, bodega, 40, 10);
				var form = new frmIngresoFaltantes(cn, bodega) { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtCodigoProducto", producto);
				Ui.Exit(form, "txtCodigoProducto");
				Assert.Equal(40, Convert.ToInt32(Ui.Get<UltraNumericEditor>(form, "txtInventario").Value));
				Ui.Get<UltraNumericEditor>(form, "txtCantidad").Value = 6;
				Ui.Type(form, "txtDestino", "01");
				Ui.Click(form, "cmdGuardar");

				Assert.Equal("Se ha registrado el Faltante de Enviar.", dialogs.Said[1]);
				Assert.Equal("01|6|false", Db.Scalar(cn, "select destino || '|' || cantidad || '|' || enviado from faltantesenviar where codigoproducto = :p0 and sucursal = :p1", producto, bodega));
			}
		}
	}
}
