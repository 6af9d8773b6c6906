// Transferencias > Transferencia pro forma por resurtido: what a branch sold since a date proposed for restocking; one product sent on a pro-forma transfer, the other recorded as owed.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Transferencias
{
	public class IngresoTransferenciasResurtidoTests
	{
		[Fact]
		public void SendsOneProductAndOwesTheOther()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.No))
			{
				string destino = Filas.Sucursal(cn), factura = "FA" + Filas.Clave(), numero = "TR" + Filas.Clave();
				string[] productos = { Filas.Producto(cn, "01", 10, 4), Filas.Producto(cn, "01", 10, 4) };
				Array.Sort(productos, StringComparer.Ordinal);
				Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nula) values (:p0, :p1, current_date, false)", factura, destino);
				for (int i = 0; i < 2; i++)
				{
					Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad) values (:p0, :p1, 0)", productos[i], destino);
					Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, cantidad) values (:p0, :p1, :p2, :p3)", factura, destino, productos[i], 6 - 3 * i);
				}
				var form = new frmIngresoTransferenciasResurtido(cn, "01") { MdiParent = main };
				main.Show();
				form.Show();

				Ui.Type(form, "txtNumeroTransferencia", numero);
				Ui.Key(form, "txtNumeroTransferencia", Keys.Return);
				Ui.Get<UltraDateTimeEditor>(form, "txtFechaSalidas").Value = DateTime.Today.AddDays(-1);
				Ui.Type(form, "txtDestino", destino);
				Ui.Key(form, "txtDestino", Keys.Return);
				var filas = Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Where(r => productos.Contains(r.Cells["codigoproducto"].Value.ToString().Trim())).ToList();
				Assert.Equal(new[] { 6, 3 }, filas.Select(r => Convert.ToInt32(r.Cells["inventario"].Value)));
				filas[0].Cells["transferencia"].Value = 6;
				filas[1].Cells["faltante"].Value = 3;
				Ui.Click(form, "cmdGuardar");

				Assert.Equal("La transferencia se ha guardado con exito, Desea imprimir el reporte?", Assert.Single(dialogs.Said));
				Assert.Equal("01|" + destino, Db.Scalar(cn, "select origen || '|' || destino from transferencias_p where numerotransferencia = :p0", numero));
				Assert.Equal(productos[0] + "|6", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || cantidad, ',') from transferenciasdetalle_p where numerotransferencia = :p0", numero));
				Assert.Equal(productos[1] + "|3|01", Db.Scalar(cn, "select string_agg(codigoproducto || '|' || cantidad || '|' || sucursal, ',') from faltantesenviar where destino = :p0", destino));
			}
		}
	}
}
