// Jobs that reach outside the database: a spreadsheet read through OLE DB (its stand-in) and a purchase
// order mailed to the supplier and a requisition mailed from this branch (arrive at the SMTP receiver that .ci/run starts on port 25).
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Bodega.V2.ExcelTable;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Galnelin.Bodega.Tests.Servicios
{
	/// <summary>
	/// The spreadsheet tests need no database. The mail tests pick their own message out of the
	/// .eml files by a random subject, so files left by earlier runs do not disturb them.
	/// </summary>
	public class ServiciosExternosTests
	{
		[Fact]
		public void PurchaseInvoiceSheetIsReadWithItsKnownColumns()
		{
			// A GUID in the file name keeps each run from reading a workbook written by another
			// run.
			string path = Path.Combine(Path.GetTempPath(), "factura" + Guid.NewGuid().ToString("N") + ".xls");
			// HSSFWorkbook writes the binary .xls format, which matches the extension of the path.
			var book = new HSSFWorkbook();
			var sheet = book.CreateSheet("Sheet1");
			var header = sheet.CreateRow(0);
			var line = sheet.CreateRow(1);
			// Row 0 holds the headers and row 1 one invoice line: part OEM-1, named Filtro, 3
			// units at 12.5.
			string[] names = { "Numero de parte", "Nombre", "Unidades", "Costo" };
			for (int c = 0; c < names.Length; c++)
				header.CreateCell(c).SetCellValue(names[c]);
			line.CreateCell(0).SetCellValue("OEM-1");
			line.CreateCell(1).SetCellValue("Filtro");
			line.CreateCell(2).SetCellValue(3);
			line.CreateCell(3).SetCellValue(12.5);
			using (var file = File.Create(path)) book.Write(file);

			var table = new FacturaCompra_Table();
			// Open must succeed before Load reads the sheet. Valid must then accept it, and Next
			// must move onto the first data line.
			Assert.True(table.Open(path));
			table.Load();
			Assert.True(table.Valid());
			Assert.True(table.Next());
			// Get reads through the table's own column fields; these values show that Numero de
			// parte, Unidades and Costo land on _oem, _cantidad and _precio.
			Assert.Equal("OEM-1", table.Get(table._oem).ToString());
			Assert.Equal(3, Convert.ToInt32(table.Get(table._cantidad)));
			// The cost is compared as a decimal, so 12.5 read from a numeric cell matches exactly.
			Assert.Equal(12.5m, Convert.ToDecimal(table.Get(table._precio)));
			table.Close();
		}

		// Two headers of the part-number list ("Codigo" and "Numero de parte"): the sheet loads, the first one read as the part number.
		[Fact]
		public void PurchaseInvoiceSheetWithTwoPartNumberHeadersLoads()
		{
			string path = Path.Combine(Path.GetTempPath(), "factura" + Guid.NewGuid().ToString("N") + ".xls");
			var book = new HSSFWorkbook();
			var sheet = book.CreateSheet("Sheet1");
			var header = sheet.CreateRow(0);
			var line = sheet.CreateRow(1);
			// OEM-1 sits under the first header and OEM-2 under the second, so the part number
			// read back shows which header is used.
			string[] names = { "Codigo", "Numero de parte", "Cantidad" };
			for (int c = 0; c < names.Length; c++)
				header.CreateCell(c).SetCellValue(names[c]);
			line.CreateCell(0).SetCellValue("OEM-1");
			line.CreateCell(1).SetCellValue("OEM-2");
			line.CreateCell(2).SetCellValue(3);
			using (var file = File.Create(path)) book.Write(file);

			var table = new FacturaCompra_Table();
			Assert.True(table.Open(path));
			table.Load();
			Assert.True(table.Valid());
			Assert.True(table.Next());
			Assert.Equal("OEM-1", table.Get(table._oem).ToString());
			table.Close();
		}

		[Fact]
		public void PurchaseOrderMailArrivesWithItsAttachment()
		{
			// The supplier code is random, and the subject built from it is what picks this run's
			// message out of the mail folder.
			string proveedor = "M" + Guid.NewGuid().ToString("N").Substring(0, 6), asunto = "Pedido " + proveedor;
			using (var cn = Db.Open())
			using (var form = new frmRptPedido(cn))
			using (var dialogs = new Dialogs())
			{
				// The order and its one line (product X1, 2 at 10) are inserted directly under
				// order number '77' for this supplier.
				Db.Scalar(cn, "insert into pedidos (codigoproveedor, numeropedido, fecha) values (:p0, '77', current_date)", proveedor);
				Db.Scalar(cn, "insert into pedidosdetalle (codigoproveedor, numeropedido, codigoproducto, cantidad, precio) values (:p0, '77', 'X1', 2, 10)", proveedor);
				form.Show();
				Ui.Type(form, "txtCodigoProveedor", proveedor);
				Ui.Type(form, "txtPedido", "77");
				Ui.Type(form, "txtDe", "compras@empresa.example");
				Ui.Type(form, "cbxEmailDestino", "proveedor@correo.example");
				Ui.Type(form, "txtAsunto", asunto);
				// CheckedIndex 2 selects the third option of osOption before sending.
				Ui.Get<Infragistics.Win.UltraWinEditors.UltraOptionSet>(form, "osOption").CheckedIndex = 2;
				Ui.Click(form, "cmdMail");
				// Contains rather than Single is used, since the send may raise other boxes
				// besides this confirmation.
				Assert.Contains("El correo con el pedido ha sido enviado a: proveedor@correo.example", dialogs.Said);
			}
			// The folder is read after the using block has disposed the form and the dialog timer;
			// Single fails if no file, or more than one, carries the subject.
			string mail = Directory.GetFiles("/tmp/bodega_correos", "*.eml").Select(File.ReadAllText).Single(m => m.Contains(asunto));
			// The attachment name is built from the supplier and the order number, as in Pedido_
			// followed by the supplier, then -77.pdf.
			Assert.Contains("Pedido_" + proveedor + "-77.pdf", mail);
		}

		// The requisition mail screen, given a requisition's report, sends it from this branch's address.
		[Fact]
		public void RequisitionMailArrivesFromThisBranch()
		{
			string asunto = "Requisicion " + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var cn = Db.Open())
			using (var form = new frmEmailHistorialVehiculo1(cn, new Galnelin.Reportes.rptRequisicion(cn, "01", 1), "1"))
			using (var dialogs = new Dialogs())
			{
				form.Show();
				Ui.Type(form, "txtTO", "bodega80@empresa.example");
				Ui.Type(form, "txtSUBJECT", asunto);
				Ui.Click(form, "cmdsend");
				// The one expected text shows that the send raised no other box before its
				// confirmation.
				Assert.Equal(new[] { "El mensaje se ha enviado al destinatario indicado." }, dialogs.Said);
			}
			string mail = Directory.GetFiles("/tmp/bodega_correos", "*.eml").Select(File.ReadAllText).Single(m => m.Contains(asunto));
			// The From header must carry the sender address of branch '01', the branch the report
			// was built for.
			Assert.Contains("From: <bodega01@empresa.example>", mail);
		}
	}
}
