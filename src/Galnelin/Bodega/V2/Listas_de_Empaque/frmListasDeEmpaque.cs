// Galnelin.Bodega.V2.Listas_de_Empaque.frmListasDeEmpaque: the packing list of a supplier order (public.listas_empaque): which
// box carries how many units of each product. A list not yet recorded starts from the order's lines (public.pedidosdetalle) in
// box 1; Guardar replaces the stored list; the footer compares packed and ordered units.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.Listas_de_Empaque
{
	public partial class frmListasDeEmpaque : Form
	{
		/// <summary>
		/// cmdGuardar_Click calls BeginTransaction on this connection, so it must already be open
		/// by then.
		/// </summary>
		private readonly PgSqlConnection pscConnection;
		/// <summary>
		/// The schema is built by hand in the constructor; both loading queries return exactly
		/// these five column names, so Fill maps onto them.
		/// </summary>
		private readonly DataTable dtLista = new DataTable("listas_empaque");
		/// <summary>
		/// These are captured in Cargar, and Guardar uses them rather than the current box text, so
		/// editing the boxes after loading does not change which list is saved.
		/// </summary>
		private string sCodigoProveedor = "", sNumeroPedido = "";
		/// <summary>
		/// Holds the total ordered units from the last successful Cargar, shown by Resumir.
		/// </summary>
		private int iCantidadPedida;

		public frmListasDeEmpaque(PgSqlConnection pConnection)
		{
			InitializeComponent();
			pscConnection = pConnection;
			// Defaults apply to rows added through the grid's bottom template: box "1" and
			// quantity 0.
			dtLista.Columns.Add("caja", typeof(string)).DefaultValue = "1";
			dtLista.Columns.Add("codigoproducto", typeof(string));
			dtLista.Columns.Add("oem", typeof(string));
			dtLista.Columns.Add("descripcion", typeof(string));
			dtLista.Columns.Add("cantidad", typeof(int)).DefaultValue = 0;
			grdLista.DataSource = dtLista;
		}

		private void Cargar()
		{
			sCodigoProveedor = txtCodigoProveedor.Text.Trim();
			sNumeroPedido = txtNumeroPedido.Text.Trim();
			dtLista.Clear();
			// Guardar stays disabled unless the order is found, so a failed lookup cannot be
			// followed by a save.
			cmdGuardar.Enabled = false;
			// One row comes back per matching pedidos header, each carrying the summed lines. With
			// no header, ExecuteScalar returns null. For each line cantidadpedido is used, else
			// cantidad; lines (5, null) and (null, 3) give 8, and an order with no lines gives 0.
			PgSqlCommand cmdPedido = new PgSqlCommand(
				@"SELECT (SELECT coalesce(sum(coalesce(d.cantidadpedido, d.cantidad)), 0) FROM public.pedidosdetalle d
				          WHERE btrim(d.codigoproveedor) = :codigoproveedor AND btrim(d.numeropedido) = :numeropedido)
				  FROM public.pedidos WHERE btrim(codigoproveedor) = :codigoproveedor AND btrim(numeropedido) = :numeropedido", pscConnection);
			cmdPedido.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
			cmdPedido.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sNumeroPedido;
			object oPedida = cmdPedido.ExecuteScalar();
			if (oPedida == null)
			{
				AlertasSistema.Error("No existe el pedido " + sNumeroPedido + " del proveedor " + sCodigoProveedor + ".");
				return;
			}
			iCantidadPedida = Convert.ToInt32(oPedida);
			// Unlike the other queries, this one compares the columns without btrim. Stored rows
			// are found only when their codes equal the trimmed input, which is what Guardar
			// writes.
			PgSqlDataAdapter da = new PgSqlDataAdapter(
				@"SELECT caja, codigoproducto, oem, descripcion, cantidad FROM public.listas_empaque
				  WHERE codigoproveedor = :codigoproveedor AND numeropedido = :numeropedido ORDER BY caja, listaempaqueid", pscConnection);
			da.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
			da.SelectCommand.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sNumeroPedido;
			da.Fill(dtLista);
			// With no stored list, the order's lines are placed in box '1' as a starting point;
			// nothing is written until Guardar.
			if (dtLista.Rows.Count == 0)
			{
				PgSqlDataAdapter daPedido = new PgSqlDataAdapter(
					@"SELECT '1' AS caja, btrim(codigoproducto) AS codigoproducto, btrim(oem) AS oem, descripcion,
					         coalesce(cantidadpedido, cantidad, 0) AS cantidad
					  FROM public.pedidosdetalle WHERE btrim(codigoproveedor) = :codigoproveedor AND btrim(numeropedido) = :numeropedido
					  ORDER BY detalleid", pscConnection);
				daPedido.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
				daPedido.SelectCommand.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sNumeroPedido;
				daPedido.Fill(dtLista);
			}
			cmdGuardar.Enabled = true;
			Resumir();
		}

		/// <summary>
		/// The footer shows the difference only when the totals differ: 10 packed against 12
		/// ordered adds "Diferencia: -2".
		/// </summary>
		private void Resumir()
		{
			// the grid's rows, the one being typed among them (not in the table until it is committed)
			int iEmpacada = 0;
			foreach (UltraGridRow fila in grdLista.Rows)
				if (fila.Cells["cantidad"].Value != DBNull.Value)
					iEmpacada += Convert.ToInt32(fila.Cells["cantidad"].Value);
			lblResumen.Text = "Unidades empacadas: " + iEmpacada + "     Unidades pedidas: " + iCantidadPedida +
				(iEmpacada == iCantidadPedida ? "" : "     Diferencia: " + (iEmpacada - iCantidadPedida));
		}

		private void cmdCargar_Click(object sender, EventArgs e)
		{
			Cargar();
		}

		private void txtNumeroPedido_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				Cargar();
		}

		private void grdLista_AfterCellUpdate(object sender, CellEventArgs e)
		{
			// Only edits to cantidad refresh the footer.
			if (e.Cell.Column.Key == "cantidad")
				Resumir();
		}

		private void cmdGuardar_Click(object sender, EventArgs e)
		{
			// Commits the cell or row still being edited into dtLista, so the save includes it.
			grdLista.UpdateData();
			// The delete and all inserts share one transaction; a PgSqlException rolls it back and
			// the previously stored list remains.
			PgSqlTransaction transaccion = pscConnection.BeginTransaction();
			try
			{
				PgSqlCommand cmdBorrar = new PgSqlCommand(
					"DELETE FROM public.listas_empaque WHERE codigoproveedor = :codigoproveedor AND numeropedido = :numeropedido", pscConnection);
				cmdBorrar.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
				cmdBorrar.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sNumeroPedido;
				cmdBorrar.ExecuteNonQuery();
				foreach (DataRow fila in dtLista.Rows)
				{
					// RowState is tested first because reading a field of a deleted row throws. A
					// row with a null or non-positive quantity is not saved, so setting a quantity
					// to 0 drops that line.
					if (fila.RowState == DataRowState.Deleted || fila["cantidad"] == DBNull.Value || Convert.ToInt32(fila["cantidad"]) <= 0)
						continue;
					// The LEFT JOIN from a single-row SELECT always yields exactly one inserted
					// row, even for an unknown product. nullif turns a blank OEM or description
					// into NULL, so the product's own value fills it in; for an unknown product it
					// stays NULL.
					PgSqlCommand cmd = new PgSqlCommand(
						@"INSERT INTO public.listas_empaque (codigoproveedor, numeropedido, caja, codigoproducto, oem, descripcion, cantidad)
						  SELECT :codigoproveedor, :numeropedido, :caja, :codigoproducto, coalesce(nullif(:oem, ''), p.oem), coalesce(nullif(:descripcion, ''), p.descripcion), :cantidad
						  FROM (SELECT 1) x LEFT JOIN public.producto p ON p.codigoproducto = btrim(:codigoproducto)", pscConnection);
					cmd.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
					cmd.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sNumeroPedido;
					// A blank box is saved as box "1".
					cmd.Parameters.Add("caja", PgSqlType.VarChar).Value = Convert.ToString(fila["caja"]).Trim() == "" ? "1" : Convert.ToString(fila["caja"]).Trim();
					cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = fila["codigoproducto"];
					cmd.Parameters.Add("oem", PgSqlType.VarChar).Value = fila["oem"];
					cmd.Parameters.Add("descripcion", PgSqlType.VarChar).Value = fila["descripcion"];
					cmd.Parameters.Add("cantidad", PgSqlType.Int).Value = fila["cantidad"];
					cmd.ExecuteNonQuery();
				}
				transaccion.Commit();
			}
			catch (PgSqlException ex)
			{
				transaccion.Rollback();
				AlertasSistema.Error("No se pudo guardar la lista de empaque.\n" + ex.Message);
				return;
			}
			AlertasSistema.Saved();
			// Reloading reads back the stored list and resets the rows' states, so the next
			// Guardar starts from what is in the database.
			Cargar();
		}

		private void grdLista_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ColumnsCollection columnas = e.Layout.Bands[0].Columns;
			columnas["caja"].Header.Caption = "Caja";
			columnas["codigoproducto"].Header.Caption = "Código";
			columnas["oem"].Header.Caption = "OEM";
			columnas["descripcion"].Header.Caption = "Descripción";
			columnas["cantidad"].Header.Caption = "Cantidad";
		}
	}
}
