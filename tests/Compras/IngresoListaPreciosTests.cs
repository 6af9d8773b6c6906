// Compras > Consulta > Lista de precios de proveedores: a supplier's price for a product typed into the list and saved.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Compras
{
	/// <summary>
	/// Each test opens frmIngresoListaPrecios directly with branch 01 and a new supplier from
	/// Datos.Proveedor. The stored list each test reads back therefore holds only that test's rows.
	/// </summary>
	public class IngresoListaPreciosTests
	{
		[Fact]
		public void SavesASupplierPrice()
		{
			using (var cn = Db.Open())
			using (var form = new frmIngresoListaPrecios(cn, "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.Yes))
			{
				string proveedor = Datos.Proveedor(cn), producto = Filas.Producto(cn, "01", 0, 5);
				form.Show();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				// Leaving the code box loads the supplier. The name checked is the one
				// Datos.Proveedor stores: "Proveedor " followed by the code.
				Ui.Exit(form, "txtCodigoProveedor");
				Assert.Equal("Proveedor " + proveedor, Ui.Get<Control>(form, "txtNombre").Text);
				// Rows are added through band 0 and filled cell by cell rather than typed through
				// the keyboard.
				var fila = Ui.Get<UltraGrid>(form, "grdDetalle").DisplayLayout.Bands[0].AddNew();
				fila.Cells["oem"].Value = "OEM-" + producto;
				fila.Cells["codigoproducto"].Value = producto;
				fila.Cells["precio"].Value = 41.5m;
				Ui.Click(form, "cmdSalvar");
				Assert.Contains("Se ha salvado la lista de precios con exito.", dialogs.Said);
				Assert.Equal(41.5m, Convert.ToDecimal(Db.Scalar(cn, "select precio from listapreciosproveedor where codigoproveedor = :p0 and codigoproducto = :p1", proveedor, producto)));

				// a second F9 after a saved row deleted, a saved price changed and a row added stores the grid as it stands
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				string clave = Filas.Clave();
				// These become rows 1 (B) and 2 (C), because the row saved above stays at index 0.
				foreach (string oem in new[] { "B-" + clave, "C-" + clave })
					grid.DisplayLayout.Bands[0].AddNew().Cells["oem"].Value = oem;
				grid.Rows[1].Cells["precio"].Value = 10m;
				grid.Rows[2].Cells["precio"].Value = 118.25m;
				Ui.Click(form, "cmdSalvar");
				// Clicking row 1 (B) and pressing Delete removes it, so C moves up to index 1 and
				// gets 120. D, added next, becomes row 2 and gets 5.
				Teclado.Click(grid, 1, null);
				Teclado.Press(Teclado.View(grid), Keys.Delete);
				grid.Rows[1].Cells["precio"].Value = 120m;
				grid.DisplayLayout.Bands[0].AddNew().Cells["oem"].Value = "D-" + clave;
				grid.Rows[2].Cells["precio"].Value = 5m;
				Ui.Click(form, "cmdSalvar");
				// The like pattern keeps only OEMs ending in "-" plus this clave. 'FM990.00'
				// prints 120 as 120.00 and 5 as 5.00 with no padding. B missing from the result
				// shows the deleted row left the table.
				Assert.Equal("C-" + clave + " 120.00,D-" + clave + " 5.00", Db.Scalar(cn, "select string_agg(oem || ' ' || to_char(precio, 'FM990.00'), ',' order by oem) from listapreciosproveedor where codigoproveedor = :p0 and oem like :p1", proveedor, "%-" + clave));

				// a saved row whose OEM is changed replaces its stored row
				grid.Rows[1].Cells["oem"].Value = "E-" + clave;
				Ui.Click(form, "cmdSalvar");
				Assert.Equal("D-" + clave + " 5.00,E-" + clave + " 120.00", Db.Scalar(cn, "select string_agg(oem || ' ' || to_char(precio, 'FM990.00'), ',' order by oem) from listapreciosproveedor where codigoproveedor = :p0 and oem like :p1", proveedor, "%-" + clave));
			}
		}

		// a saved row's OEM changed in a save refused for another row's negative price, then saved again: the row replaces its stored one
		[Fact]
		public void AChangedOemAfterARefusedSaveReplacesItsStoredRow()
		{
			using (var cn = Db.Open())
			using (var form = new frmIngresoListaPrecios(cn, "01"))
			using (var dialogs = new Dialogs())
			{
				string proveedor = Datos.Proveedor(cn);
				form.Show();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Exit(form, "txtCodigoProveedor");
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				foreach (string oem in new[] { "OEM-200", "OEM-300" })
					grid.DisplayLayout.Bands[0].AddNew().Cells["oem"].Value = oem;
				grid.Rows[0].Cells["precio"].Value = 99m;
				grid.Rows[1].Cells["precio"].Value = 20m;
				Ui.Click(form, "cmdSalvar");
				// The rename and the negative price go into one save, which is refused with the
				// message checked below. The rename must still count at the next save, where
				// OEM-200 no longer appears.
				grid.Rows[0].Cells["oem"].Value = "OEM-200-B";
				grid.Rows[1].Cells["precio"].Value = -1m;
				Ui.Click(form, "cmdSalvar");
				Assert.Contains("No se pudieron salvar los cambios.\n", dialogs.Said);
				grid.Rows[1].Cells["precio"].Value = 35m;
				Ui.Click(form, "cmdSalvar");
				// The supplier is new, so the whole stored list is compared without an OEM filter.
				Assert.Equal("OEM-200-B 99.00,OEM-300 35.00", Db.Scalar(cn, "select string_agg(oem || ' ' || to_char(precio, 'FM990.00'), ',' order by oem) from listapreciosproveedor where codigoproveedor = :p0", proveedor));
			}
		}

		// a workbook of two lines, the second without a price, imported; a second Importar cancelled imports nothing
		[Fact]
		public void ImportsAWorkbookAndACancelledImportAddsNothing()
		{
			using (var cn = Db.Open())
			using (var form = new frmIngresoListaPrecios(cn, "01"))
			using (var dialogs = new Dialogs())
			using (var archivo = new Timer { Interval = 50 })
			{
				string proveedor = Datos.Proveedor(cn), clave = Filas.Clave();
				// The .xls name matches HSSFWorkbook, which writes the binary Excel format.
				string libro = Path.Combine(Path.GetTempPath(), "lista" + clave + ".xls");
				var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
				var sheet = book.CreateSheet("Sheet1");
				var fila = sheet.CreateRow(0);
				fila.CreateCell(0).SetCellValue("oem"); fila.CreateCell(1).SetCellValue("descripcion"); fila.CreateCell(2).SetCellValue("precio");
				fila = sheet.CreateRow(1);
				fila.CreateCell(0).SetCellValue("A" + clave); fila.CreateCell(1).SetCellValue("Pieza"); fila.CreateCell(2).SetCellValue(12.5);
				fila = sheet.CreateRow(2);
				// The second line has no precio cell at all.
				fila.CreateCell(0).SetCellValue("B" + clave); fila.CreateCell(1).SetCellValue("Pieza");
				using (var file = File.Create(libro)) book.Write(file);
				form.Show();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Exit(form, "txtCodigoProveedor");
				var dialogo = Ui.Get<OpenFileDialog>(form, "ofdDialog");
				dialogo.InitialDirectory = Path.GetDirectoryName(libro);
				string boton = "openSaveButton";
				// Ui.Click on cmdImportar does not return while the file dialog is modal. This
				// Windows Forms timer ticks on the same thread inside that modal loop. It finds
				// the dialog's window through private fields of FileDialog, puts the path in the
				// name box and presses the button named by boton.
				archivo.Tick += delegate
				{
					var ventana = (Form)typeof(FileDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo);
					if (ventana == null || !ventana.Visible)
						return;
					// Stopping on the first tick that finds the window visible gives each Importar
					// exactly one press.
					archivo.Stop();
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).Text = libro;
					((Button)typeof(FileDialog).GetField(boton, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).PerformClick();
				};
				archivo.Start();
				Ui.Click(form, "cmdImportar");
				Assert.Empty(dialogs.Said);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				// Both data lines below the header reach the grid, including the one without a
				// price.
				Assert.Equal(2, grid.Rows.Count);
				// The handler reads boton when it ticks, so after this change the next dialog is
				// cancelled instead of opened.
				boton = "cancelButton";
				archivo.Start();
				Ui.Click(form, "cmdImportar");
				Assert.Empty(dialogs.Said);
				// The cancelled import leaves the same two rows.
				Assert.Equal(2, grid.Rows.Count);
			}
		}
	}
}
