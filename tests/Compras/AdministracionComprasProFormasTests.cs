// Compras > Compras > Administración de compras pro forma: the invoices typed in are loaded as the total quantity bought of each product;
// a product clicked shows its stock per branch under Informacion Inventarios.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	public class AdministracionComprasProFormasTests
	{
		[Fact]
		public void AddsUpTheQuantitiesOfTheInvoicesTypedInAndShowsTheStockOfTheClickedProduct()
		{
			using (var cn = Db.Open())
			using (var form = new frmAdministracionComprasProFormas(cn, "01", "admin"))
			using (var dialogs = new Dialogs())
			{
				// Branch 01's stock of this product is expected to read 5 in the inventory grid
				// further down.
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 5, 5), documento = "F" + Filas.Clave();
				Db.Scalar(cn, "insert into compras_p (numerodocumento, codigoproveedor, sucursal, fecha) values (:p0, :p1, '01', current_date)", documento, proveedor);
				// Two detail lines of the same product on one invoice, 3 and 4, must load as a
				// single row with cantidadtotal 3 + 4 = 7.
				foreach (int cantidad in new[] { 3, 4 })
					Db.Scalar(cn, "insert into comprasdetalle_p (numerotransaccion, numerodocumento, codigoproveedor, sucursal, codigoproducto, oem, cantidad, preciocosto) " +
						"values (nextval('public.core_numerotransaccion_seq')::varchar, :p0, :p1, '01', :p2, 'OEM', :p3, 7)", documento, proveedor, producto, cantidad);
				form.Show();
				var facturas = Ui.Get<UltraGrid>(form, "grdFacturas");
				// The invoice number and supplier are entered as a new grid row, the way the user
				// types them, before loading.
				var fila = facturas.DisplayLayout.Bands[0].AddNew();
				fila.Cells["numerofactura"].Value = documento;
				fila.Cells["proveedor"].Value = proveedor;
				Ui.Click(form, "cmdCargarDatos");
				Assert.Empty(dialogs.Said);
				var detalle = Ui.Get<UltraGrid>(form, "grDetalleCompras");
				Assert.Equal(producto, detalle.Rows[0].Cells["codigoproducto"].Text.Trim());
				Assert.Equal(7, Convert.ToInt32(detalle.Rows[0].Cells["cantidadtotal"].Value));
				detalle.ActiveRow = detalle.Rows[0];
				// This stock grid belongs to the inventory user control on the form. It is read
				// after the product row is made active.
				var inventarios = Ui.Get<UltraGrid>(Ui.Get<object>(form, "cInventariosConsulta1"), "grInventarios");
				Assert.Equal("5", inventarios.Rows.Single(r => r.Cells["sucursal"].Text == "01").Cells["inventario"].Text);
				Assert.Empty(dialogs.Said);
			}
		}

		// Of a product bought 7 times, 5 given to branch 01 and then changed to 6: the 6 is taken, as the branches add up to no more than 7.
		[Fact]
		public void ABranchQuantityChangedWithinTheTotalIsTaken()
		{
			using (var cn = Db.Open())
			using (var form = new frmAdministracionComprasProFormas(cn, "01", "admin"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 5, 5), documento = "F" + Filas.Clave();
				Db.Scalar(cn, "insert into compras_p (numerodocumento, codigoproveedor, sucursal, fecha) values (:p0, :p1, '01', current_date)", documento, proveedor);
				Db.Scalar(cn, "insert into comprasdetalle_p (numerotransaccion, numerodocumento, codigoproveedor, sucursal, codigoproducto, oem, cantidad, preciocosto) " +
					"values (nextval('public.core_numerotransaccion_seq')::varchar, :p0, :p1, '01', :p2, 'OEM', 7, 7)", documento, proveedor, producto);
				form.Show();
				var fila = Ui.Get<UltraGrid>(form, "grdFacturas").DisplayLayout.Bands[0].AddNew();
				fila.Cells["numerofactura"].Value = documento;
				fila.Cells["proveedor"].Value = proveedor;
				Ui.Click(form, "cmdCargarDatos");
				var detalle = Ui.Get<UltraGrid>(form, "grDetalleCompras");
				detalle.ActiveRow = detalle.Rows[0];
				// Branch 01 first gets 5, then 6. Since 6 does not exceed the 7 bought, the change
				// must be kept rather than refused or reset.
				detalle.Rows[0].Cells["01"].Value = 5;
				detalle.Rows[0].Cells["01"].Value = 6;
				Assert.Empty(dialogs.Said);
				Assert.Equal(6, Convert.ToInt32(detalle.Rows[0].Cells["01"].Value));
			}
		}
	}
}
