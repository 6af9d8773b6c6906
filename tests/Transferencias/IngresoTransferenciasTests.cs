// Transferencias > Transferencia - salida: an unknown code refused naming the branch; a transfer of one product to another branch saved with its fiscal number from the seed's book (db/seed.sql), with no book of its own; the receiving side is entered at once (without one).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Transferencias
{
	public class IngresoTransferenciasTests
	{
		// Transferencia - Salida from the menu, with the transfer's number and destination typed (Return after each)
		private static frmIngresoTransferencias Abrir(frmPrincipal main, string numero, string destino)
		{
			Ui.Menu(main, "mTransferencias_Salida");
			var form = main.MdiChildren.OfType<frmIngresoTransferencias>().Single();
			Ui.Type(form, "txtNumeroTransferencia", numero);
			Ui.Key(form, "txtNumeroTransferencia", Keys.Return);
			Ui.Type(form, "txtDestino", destino);
			Ui.Key(form, "txtDestino", Keys.Return);
			return form;
		}

		[Fact]
		public void SendsTheLineAndEntersItAtTheDestination()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.No, DialogResult.No))
			{
				string destino = Filas.Sucursal(cn);
				string producto = Filas.Producto(cn, "01", 20, 10);
				string numero = "T" + Filas.Clave();
				main.Show();
				var form = Abrir(main, numero, destino);
				UltraGridRow row = Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Single();
				row.Cells["codigoproducto"].Value = "NO" + numero;
				Assert.Equal(new[] { "El producto con codigo: NO" + numero + " no fue encontrado en la Sucursal: 01." }, dialogs.Said);
				dialogs.Said.Clear();
				row.Cells["codigoproducto"].Value = producto;
				row.Cells["cantidad"].Value = 5;
				Assert.Equal(50m, Convert.ToDecimal(row.Cells["subtotal"].Value));
				Ui.Click(form, "cmdGuardar");

				Assert.Equal(new[] { "La transferencia se ha guardado con exito, Desea imprimir el reporte?", "La transferencia se ha guardado con exito, Desea imprimir el reporte?" }, dialogs.Said);
				Assert.Equal("01|2|01|" + destino + "|5|true," + destino + "|1|01|" + destino + "|5|false", Db.Scalar(cn,
					"select string_agg(sucursal || '|' || tipo || '|' || origen || '|' || destino || '|' || cantidadtotal || '|' || (coalesce(cai, '') <> ''), ',' order by tipo desc) from transferencias where numerotransferencia = :p0", numero));
				Assert.Equal("01:15," + destino + ":5", Db.Scalar(cn, "select string_agg(sucursal || ':' || cantidad, ',' order by sucursal) from inventario where codigoproducto = :p0", producto));
				Assert.Single(main.MdiChildren.OfType<frmIngresoTransferenciasAutomatico>());
			}
		}

		// A save refused for a line of quantity 0, the quantity corrected and saved, then a second transfer from 01: each keeps a
		// fiscal number of its own, and the book counts both.
		[Fact]
		public void ARefusedSaveLeavesItsFiscalNumberToTheCorrectedOneOnly()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.No, DialogResult.No, DialogResult.No, DialogResult.No))
			{
				string destino = Filas.Sucursal(cn);
				string producto = Filas.Producto(cn, "01", 20, 10);
				string uno = "T" + Filas.Clave(), dos = "T" + Filas.Clave();
				int libro = Convert.ToInt32(Db.Scalar(cn, "select correlativo_actual from talonarios_fiscales where sucursal = '01' and talonario = 1"));
				main.Show();
				foreach (string numero in new[] { uno, dos })
				{
					var form = Abrir(main, numero, destino);
					UltraGridRow row = Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Single();
					row.Cells["codigoproducto"].Value = producto;
					if (numero == uno)
					{
						row.Cells["cantidad"].Value = 0;
						Ui.Click(form, "cmdGuardar");
						Assert.Contains("La cantidad del producto " + producto + " debe ser mayor que cero.", dialogs.Said.Single());
					}
					row.Cells["cantidad"].Value = 5;
					Ui.Click(form, "cmdGuardar");
				}

				Assert.Equal((libro + 1).ToString("00000000") + "," + (libro + 2).ToString("00000000") + "|" + (libro + 2), Db.Scalar(cn,
					"select string_agg(numero_documento, ',' order by numerotransferencia = :p1) || '|' || (select correlativo_actual from talonarios_fiscales " +
					"where sucursal = '01' and talonario = 1) from transferencias where sucursal = '01' and tipo = 2 and numerotransferencia in (:p0, :p1)", uno, dos));
			}
		}

		// Transferencia - salida opened and F9 at once, before a number (Guardar is off): nothing is saved and the branch's book
		// gives no fiscal number.
		[Fact]
		public void F9BeforeANumberDrawsNoFiscalNumber()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				object libro = Db.Scalar(cn, "select correlativo_actual from talonarios_fiscales where sucursal = '01' and talonario = 1");
				main.Show();
				Ui.Menu(main, "mTransferencias_Salida");
				var form = main.MdiChildren.OfType<frmIngresoTransferencias>().Single();
				Teclado.Press(Ui.Get<Control>(form, "txtNumeroTransferencia").Controls[0], Keys.F9);

				Assert.Empty(dialogs.Said);
				Assert.Equal(libro, Db.Scalar(cn, "select correlativo_actual from talonarios_fiscales where sucursal = '01' and talonario = 1"));
			}
		}

		// Transferencia pro forma: two lines typed as the user does (code, Return, quantity, Return, ...): after each line's Return
		// the new line's code cell is in edit, and F9 there reaches the screen's own keys (KeyPreview): the pro forma is saved with both lines.
		[Fact]
		public void SavesTwoLinesTypedWithReturn()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string destino = Filas.Sucursal(cn);
				string uno = Filas.Producto(cn, "01", 10, 4), dos = Filas.Producto(cn, "01", 10, 4);
				string numero = "TP" + Filas.Clave();
				main.Show();
				Ui.Menu(main, "mTransferencias_ProForma");
				var form = main.MdiChildren.OfType<frmIngresoPreTransferencia>().Single();
				Ui.Type(form, "txtNumeroTransferencia", numero);
				Ui.Exit(form, "txtNumeroTransferencia");
				Ui.Type(form, "txtDestino", destino);
				Ui.Key(form, "txtDestino", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Type(grid, uno, Keys.Return);
				Teclado.Type(grid, "2", Keys.Return);
				Teclado.Type(grid, dos, Keys.Return);
				Teclado.Type(grid, "3", Keys.Return);
				DataGridView view = Teclado.View(grid);
				Assert.True(view.IsCurrentCellInEditMode);
				Teclado.Press(view.EditingControl, Keys.F9);

				Assert.Equal(new[] { "La transferencia se ha guardado con exito, Desea imprimir el reporte?" }, dialogs.Said);
				Assert.Equal(uno + "|2," + dos + "|3", Db.Scalar(cn,
					"select string_agg(trim(codigoproducto) || '|' || cantidad, ',' order by cantidad) from transferenciasdetalle_p where numerotransferencia = :p0", numero));
			}
		}

		// Transferencia pro forma: "5" typed into the new line's code and Escape: the keys still reach the screen, F9 saves the line.
		[Fact]
		public void F9AfterEscapeInTheNewLineSaves()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string destino = Filas.Sucursal(cn);
				string producto = Filas.Producto(cn, "01", 10, 4);
				string numero = "TP" + Filas.Clave();
				main.Show();
				Ui.Menu(main, "mTransferencias_ProForma");
				var form = main.MdiChildren.OfType<frmIngresoPreTransferencia>().Single();
				Ui.Type(form, "txtNumeroTransferencia", numero);
				Ui.Exit(form, "txtNumeroTransferencia");
				Ui.Type(form, "txtDestino", destino);
				Ui.Key(form, "txtDestino", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Type(grid, producto, Keys.Return);
				Teclado.Type(grid, "2", Keys.Return);
				Teclado.Type(grid, "5", Keys.Escape);
				Teclado.PressDelivered(Keys.F9);

				Assert.Equal(new[] { "La transferencia se ha guardado con exito, Desea imprimir el reporte?" }, dialogs.Said);
				Assert.Equal(producto + "|2", Db.Scalar(cn, "select string_agg(trim(codigoproducto) || '|' || cantidad, ',') from transferenciasdetalle_p where numerotransferencia = :p0", numero));
			}
		}

		// Transferencia pro forma: a loaded line's Cantidad 2 changed to 7, a click on its Descripción, Escape twice and F9: every line
		// is saved with the value the grid shows.
		[Fact]
		public void EscapeOnAChangedLoadedLineKeepsItAndF9SavesIt()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string destino = Filas.Sucursal(cn);
				string uno = Filas.Producto(cn, "01", 10, 4), dos = Filas.Producto(cn, "01", 10, 4);
				string numero = "TP" + Filas.Clave();
				Db.Scalar(cn, "insert into transferencias_p (numerotransferencia, origen, destino, fecha) values (:p0, '01', :p1, current_date)", numero, destino);
				Db.Scalar(cn, "insert into transferenciasdetalle_p (numerotransferencia, codigoproducto, cantidad, costo) values (:p0, :p1, 2, 4), (:p0, :p2, 3, 4)", numero, uno, dos);
				main.Show();
				Ui.Menu(main, "mTransferencias_ProForma");
				var form = main.MdiChildren.OfType<frmIngresoPreTransferencia>().Single();
				Ui.Type(form, "txtNumeroTransferencia", numero);
				Ui.Exit(form, "txtNumeroTransferencia");
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				int fila = grid.Rows.Single(r => r.Cells["codigoproducto"].Text.Trim() == uno).Index;
				Teclado.Click(grid, fila, "cantidad");
				DataGridView view = Teclado.View(grid);
				view.BeginEdit(true);
				Teclado.Write(view.EditingControl, "7");
				Teclado.Click(grid, fila, "descripcion");
				Teclado.PressDelivered(Keys.Escape);
				Teclado.PressDelivered(Keys.Escape);
				Assert.Equal("7", grid.Rows[fila].Cells["cantidad"].Text);
				Teclado.PressDelivered(Keys.F9);

				Assert.Equal(new[] { "La transferencia se ha guardado con exito, Desea imprimir el reporte?" }, dialogs.Said);
				Assert.Equal(uno + "|7," + dos + "|3", Db.Scalar(cn, "select string_agg(trim(codigoproducto) || '|' || cantidad, ',' order by cantidad desc) from transferenciasdetalle_p where numerotransferencia = :p0", numero));
			}
		}

		// Transferencia pro forma: two of a loaded transfer's three lines selected and deleted (Yes), F9: only the third line stays.
		[Fact]
		public void DeletingTwoSelectedLinesSavesTheRest()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.No))
			{
				string destino = Filas.Sucursal(cn);
				string uno = Filas.Producto(cn, "01", 10, 4), dos = Filas.Producto(cn, "01", 10, 4), tres = Filas.Producto(cn, "01", 10, 4);
				string numero = "TP" + Filas.Clave();
				Db.Scalar(cn, "insert into transferencias_p (numerotransferencia, origen, destino, fecha) values (:p0, '01', :p1, current_date)", numero, destino);
				Db.Scalar(cn, "insert into transferenciasdetalle_p (numerotransferencia, codigoproducto, cantidad, costo) values (:p0, :p1, 2, 4), (:p0, :p2, 3, 4), (:p0, :p3, 4, 4)", numero, uno, dos, tres);
				main.Show();
				Ui.Menu(main, "mTransferencias_ProForma");
				var form = main.MdiChildren.OfType<frmIngresoPreTransferencia>().Single();
				Ui.Type(form, "txtNumeroTransferencia", numero);
				Ui.Exit(form, "txtNumeroTransferencia");
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Assert.Equal(3, grid.Rows.Count);
				string queda = grid.Rows[2].Cells["codigoproducto"].Text.Trim() + "|" + grid.Rows[2].Cells["cantidad"].Text;
				grid.Rows[0].Selected = grid.Rows[1].Selected = true;
				grid.DeleteSelectedRows(true);
				Teclado.PressDelivered(Keys.F9);

				Assert.Equal("La transferencia se ha guardado con exito, Desea imprimir el reporte?", dialogs.Said.Last());
				Assert.Equal(queda, Db.Scalar(cn, "select string_agg(trim(codigoproducto) || '|' || cantidad, ',') from transferenciasdetalle_p where numerotransferencia = :p0", numero));
			}
		}

		// Transferencia pro forma: Guardar, Yes (print) and the report viewer closed with its Cerrar: the screen, reset for a new
		// transfer, gets the keys back in No. Transferencia without its "Debe ingresar..." box.
		[Fact]
		public void ClosingThePrintedProFormaShowsNoNumberBox()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs(DialogResult.Yes))
			{
				string destino = Filas.Sucursal(cn);
				string producto = Filas.Producto(cn, "01", 10, 4);
				main.Show();
				Ui.Menu(main, "mTransferencias_ProForma");
				var form = main.MdiChildren.OfType<frmIngresoPreTransferencia>().Single();
				Ui.Type(form, "txtNumeroTransferencia", "TP" + Filas.Clave());
				Ui.Exit(form, "txtNumeroTransferencia");
				Ui.Type(form, "txtDestino", destino);
				Ui.Key(form, "txtDestino", Keys.Return);
				var grid = Ui.Get<UltraGrid>(form, "grdDetalle");
				Teclado.Type(grid, producto, Keys.Return);
				Teclado.Type(grid, "2", Keys.Return);
				Teclado.Click(Ui.Get<Control>(form, "cmdGuardar"), new System.Drawing.Point(10, 10));
				Form visor = main.MdiChildren.Single(f => f.GetType().Name == "frmReporteador");
				Teclado.Click(Ui.Get<Control>(visor, "cmdCerrar"), new System.Drawing.Point(10, 10));
				for (int i = 0; i < 10; i++)
					Application.DoEvents();

				Assert.Equal(new[] { "La transferencia se ha guardado con exito, Desea imprimir el reporte?" }, dialogs.Said);
				Ui.Write("X");
				Assert.Equal("X", Ui.Get<Control>(form, "txtNumeroTransferencia").Text);
			}
		}

		// Transferencia pro forma por resurtido: destination 00 confirmed, changed to 80 and confirmed, then confirmed again: the grid
		// holds 80's restocking list once, with none of 00's lines.
		[Fact]
		public void ResurtidoListsOnlyTheLastDestinationOnce()
		{
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				string viejo = Filas.Producto(cn, "00", 0, 4), nuevo = Filas.Producto(cn, "80", 0, 4);
				foreach (var venta in new[] { new[] { "00", viejo }, new[] { "80", nuevo } })
				{
					string factura = "F" + Filas.Clave();
					Db.Scalar(cn, "insert into facturas (numerofactura, sucursal, fechaemision, nombrecliente, total, nula, liberadaencaja, entregadocompletamente, entrego_tarjeta_lealtad, puntos_acreditados) values (:p0, :p1, current_date, 'Cliente', 24, false, true, true, false, false)", factura, venta[0]);
					Db.Scalar(cn, "insert into facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, cantidad, cantidadentregada) values (:p0, :p1, :p2, 'Venta', 3, 3)", factura, venta[0], venta[1]);
				}
				main.Show();
				Ui.Menu(main, "mTransferencias_Resurtido");
				var form = main.MdiChildren.OfType<frmIngresoTransferenciasResurtido>().Single();
				Ui.Type(form, "txtNumeroTransferencia", "TR" + Filas.Clave());
				Ui.Key(form, "txtNumeroTransferencia", Keys.Return);
				foreach (string destino in new[] { "00", "80", "80" })
				{
					Ui.Type(form, "txtDestino", destino);
					Ui.Key(form, "txtDestino", Keys.Return);
				}

				var codigos = Ui.Get<UltraGrid>(form, "grdDetalle").Rows.Select(r => r.Cells["codigoproducto"].Value.ToString().Trim()).ToList();
				Assert.Equal(1, codigos.Count(c => c == nuevo));
				Assert.DoesNotContain(viejo, codigos);
				Assert.Empty(dialogs.Said);
			}
		}

		// Transferencia pro forma > Transferir (F5): the saved pro forma opens as an outgoing transfer with its number locked; saved, its
		// receiving side is entered on a connection of its own.
		[Fact]
		public void TransfersASavedProForma()
		{
			var errores = new List<Exception>();
			ThreadExceptionEventHandler anotar = (s, e) => errores.Add(e.Exception);
			Application.ThreadException += anotar;
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			try
			{
				string destino = Filas.Sucursal(cn);
				string producto = Filas.Producto(cn, "01", 10, 4);
				string numero = "TP" + Filas.Clave();
				Db.Scalar(cn, "insert into transferencias_p (numerotransferencia, origen, destino, fecha) values (:p0, '01', :p1, current_date)", numero, destino);
				Db.Scalar(cn, "insert into transferenciasdetalle_p (numerotransferencia, codigoproducto, cantidad, costo) values (:p0, :p1, 3, 4)", numero, producto);
				main.Show();
				Ui.Menu(main, "mTransferencias_ProForma");
				var proForma = main.MdiChildren.OfType<frmIngresoPreTransferencia>().Single();
				Ui.Type(proForma, "txtNumeroTransferencia", numero);
				Ui.Exit(proForma, "txtNumeroTransferencia");
				Ui.Click(proForma, "cmdTransferencia");

				Assert.Empty(errores);
				Assert.Empty(dialogs.Said);
				var salida = main.MdiChildren.OfType<frmIngresoTransferencias>().Single();
				Assert.False(Ui.Get<Control>(salida, "txtNumeroTransferencia").Enabled);
				Assert.Equal(numero, Ui.Get<Control>(salida, "txtNumeroTransferencia").Text);
				Assert.Equal(producto, Ui.Get<UltraGrid>(salida, "grdDetalle").Rows.Single().Cells["codigoproducto"].Value.ToString().Trim());

				// saved: the receiving side opens on a connection of its own, which the pool does not hand out again once this screen closes
				Ui.Click(salida, "cmdGuardar");
				Assert.True(salida.IsDisposed);
				var entrada = main.MdiChildren.OfType<frmIngresoTransferenciasAutomatico>().Single();
				var pool = Galnelin.Core.ConnectionPool.InstanceOf(cn.ConnectionString);
				var libre = pool.Open();
				Assert.NotSame(Ui.Get<Devart.Data.PostgreSql.PgSqlConnection>(entrada, "pscConnection"), libre);
				pool.Close(libre);
				Assert.Empty(errores);
			}
			finally
			{
				Application.ThreadException -= anotar;
			}
		}
	}
}
