/*
 * Edits the exchange rates in public.monedastasacambio, where each row is keyed by an original
 * currency, a target currency and a familia. Rows are loaded into a typed dataset bound to
 * grdDetalle, and the key cells of loaded rows are locked so that only the rate can change.
 * Committing a grid row writes straight to the database. An index marker chooses the path: -1 for
 * a new row is an insert, 1 for a loaded row is an update. Deletes ask for confirmation, remove
 * each row by its key, and then every save or delete reloads the whole table.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Shared;
using Infragistics.Win;
    
namespace Galnelin.Bodega
{
	public partial class frmMantenimientoFamiliaCambioMoneda : System.Windows.Forms.Form
	{
		/// <summary>
		/// The connection supplied by the caller. Every adapter and command in the form runs on it,
		/// and the form itself never opens or closes it.
		/// </summary>
		private PgSqlConnection psConnection;
        
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private DataSets.dsDetalleFactorCambio dsDetalleFactorCambio1;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbMonedas;
		private Infragistics.Win.Misc.UltraButton cmdSalir;
		private Infragistics.Win.Misc.UltraButton cmdAnterior;
		private Infragistics.Win.Misc.UltraButton cmdSiguiente;
		private Infragistics.Win.Misc.UltraButton cmdAgregarNuevo;
        
		#region Public Members
		/// <summary>
		/// InitializeComponent must run first because it creates cmbMonedas. The connection must be
		/// stored before CargarComboMonedas, which reads psConnection.
		/// </summary>
		public frmMantenimientoFamiliaCambioMoneda(PgSqlConnection pConnection)
		{
			InitializeComponent();
			psConnection = pConnection;
			this.CargarComboMonedas();
		}
		#endregion

		#region Private Members
		/// <summary>
		/// Fills the hidden cmbMonedas, which is the editor control for both currency columns. The
		/// cells therefore hold codigomoneda while the grid shows descripcion.
		/// </summary>
		private void CargarComboMonedas()
		{
			PgSqlDataAdapter da = new PgSqlDataAdapter( "select codigomoneda, descripcion " +
				"from public.monedas " +
				"order by codigomoneda",psConnection);
            
			DataTable dt = new DataTable("dt1");
			da.Fill(dt);
			this.cmbMonedas.DataSource = dt;
			this.cmbMonedas.ValueMember = "codigomoneda";
			this.cmbMonedas.DisplayMember = "descripcion";
		}

		#endregion

		private Infragistics.Win.Misc.UltraButton cmdRefrescar;
		/// <summary>
		/// Loading the form reuses the refresh handler, so the initial load and every later reload
		/// go through the same query.
		/// </summary>
		private void frmMantenimientoFamiliaCambioMoneda_Load(object sender, System.EventArgs e)
		{
			this.cmdRefrescar_Click_1(sender,e);
		}

		private void cmdSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Reloads every rate row. The query returns the constant 1 as index, which marks each
		/// loaded row as existing for grdDetalle_AfterRowUpdate.
		/// </summary>
		private void cmdRefrescar_Click_1(object sender, System.EventArgs e)
		{
			PgSqlDataAdapter da = new PgSqlDataAdapter(
				" select codigomonedaoriginal,"+
				"        codigomonedacambio,"+
				"        tasacambio,"+
				"        familia,"+
				"        1 as index"+
				" from public.monedastasacambio"+
				" order by codigomonedaoriginal,codigomonedacambio,familia", psConnection);
			// Clearing first makes Fill replace the rows instead of adding to the ones already
			// shown.
			this.dsDetalleFactorCambio1.Clear();
			da.Fill(this.dsDetalleFactorCambio1.DetallefactorCambio);

			// The key cells are disabled because ModificarRegistro finds the row by these cells.
			// If they were edited, the UPDATE would target a different key.
			foreach(UltraGridRow row in this.grdDetalle.Rows)
			{
				row.Cells["codigomonedaoriginal"].Activation = Activation.Disabled;
				row.Cells["codigomonedacambio"].Activation = Activation.Disabled;
				row.Cells["familia"].Activation = Activation.Disabled;
			}
		}

		/// <summary>
		/// Entering the grid starts editing the rate cell of the first row. An empty grid falls back to the add
		/// row.
		/// </summary>
		private void grdDetalle_Enter(object sender, System.EventArgs e)
		{
			if(this.grdDetalle.ActiveRow == null)
			{
				if(this.grdDetalle.Rows.Count > 0)
				{
					this.grdDetalle.ActiveRow = this.grdDetalle.Rows[0];
					this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["tasacambio"];
					this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
				}
				else
				{
					this.grdDetalle.ActiveRow = this.grdDetalle.Rows.TemplateAddRow;
					this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["codigomonedaoriginal"];
					this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
				}
			}
			else
			{
				// The add row starts at the origin currency because its key cells are still
				// editable. Existing rows start at the rate, their only editable cell.
				this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells[this.grdDetalle.ActiveRow.IsAddRow ? "codigomonedaoriginal" : "tasacambio"];
				this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
			}
		}

		/// <summary>
		/// Checks the fields in order: original currency, target currency, rate, familia. The first
		/// one that is null or DBNull shows a warning and cancels the commit, so
		/// grdDetalle_AfterRowUpdate never writes that row. A rate of 0 passes, and new rows get 0
		/// from grdDetalle_AfterRowInsert.
		/// </summary>
		private void grdDetalle_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			if(e.Row.Cells["codigomonedaoriginal"].Value != null  && e.Row.Cells["codigomonedaoriginal"].Value != System.DBNull.Value)
			{
					if(e.Row.Cells["codigomonedacambio"].Value == null  || e.Row.Cells["codigomonedacambio"].Value == System.DBNull.Value)
					{
						AlertasSistema.Warning("Debe la moneda de cambio!");
						e.Cancel = true;
						return;
					}
				if(e.Row.Cells["tasacambio"].Value == null  || e.Row.Cells["tasacambio"].Value == System.DBNull.Value)
				{
					AlertasSistema.Warning("Debe ingresar la tasa de cambio!");
					e.Cancel = true;
					return;
				}
					if(e.Row.Cells["familia"].Value == null  || e.Row.Cells["familia"].Value == System.DBNull.Value)
					{
						AlertasSistema.Warning("Debe ingresar la familia!");
						e.Cancel = true;
						return;
					}
			}
			else
			{
				e.Cancel = true;
				AlertasSistema.Warning("Debe ingresar la Moneda Original!");
				return;
			}
		}

		private void grdDetalle_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
		}

		/// <summary>
		/// Setting index to -1 tells grdDetalle_AfterRowUpdate to insert this row rather than
		/// update it. After the reload that follows a save, the row comes back with index 1.
		/// </summary>
		private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			e.Row.Cells["tasacambio"].Value = 0;
			e.Row.Cells["index"].Value = -1;
		}

		/// <summary>
		/// Turns off the grid's error event for cell input it cannot accept.
		/// </summary>
		private void grdDetalle_CellDataError(object sender, Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
		{
				e.RaiseErrorEvent = false;
		}

		private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Pressing Return jumps to the last cell of the current row and keeps editing there.
			if(e.KeyCode == Keys.Return)
			{
				this.grdDetalle.PerformAction(UltraGridAction.LastCellInRow);
				this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
			}
		}

		/// <summary>
		/// New rows (index -1) are inserted and all others are updated. A successful save triggers
		/// a full reload. If saving fails, only the message is shown and the grid keeps the values
		/// that were not saved.
		/// </summary>
		private void grdDetalle_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			if((int)e.Row.Cells["index"].Value == -1)
			{
				try
				{
					this.InsertarRegistro(e.Row);
					AlertasSistema.Saved();
					this.cmdRefrescar_Click_1(sender,e);
				}
				catch(Exception ex)
				{
					AlertasSistema.Exclamation(ex.Message);
				}
			}
			else
			{
				try
				{
					this.ModificarRegistro(e.Row);
					AlertasSistema.Saved();
					this.cmdRefrescar_Click_1(sender,e);
				}
				catch(Exception ex)
				{
					AlertasSistema.Exclamation(ex.Message);
				}
			}
		}

		/// <summary>
		/// Changes only tasacambio. The two currency codes and familia together pick the rows to
		/// update. Parameters are bound by name, so their order need not match the SQL.
		/// </summary>
		private void ModificarRegistro(Infragistics.Win.UltraWinGrid.UltraGridRow drow)
		{
			PgSqlCommand pcCommand = new PgSqlCommand(
				"update public.monedastasacambio "+
				"set tasacambio = :tasacambio "+
				"where codigomonedaoriginal = :codigomonedaoriginal and"+
				"      codigomonedacambio = :codigomonedacambio and"+
				"      familia = :familia ",psConnection);
			pcCommand.Parameters.Add("codigomonedaoriginal",PgSqlType.Int).Value = drow.Cells["codigomonedaoriginal"].Value;
			pcCommand.Parameters.Add("codigomonedacambio",PgSqlType.Int).Value = drow.Cells["codigomonedacambio"].Value;
			pcCommand.Parameters.Add("tasacambio",PgSqlType.Numeric).Value = drow.Cells["tasacambio"].Value;
			pcCommand.Parameters.Add("familia",PgSqlType.VarChar).Value = drow.Cells["familia"].Value;
			pcCommand.ExecuteNonQuery();
			
		}

		/// <summary>
		/// Any database error raised here reaches grdDetalle_AfterRowUpdate, which shows its
		/// message.
		/// </summary>
		private void InsertarRegistro(Infragistics.Win.UltraWinGrid.UltraGridRow drow)
		{
			PgSqlCommand pcCommand = new PgSqlCommand(
				"insert into public.monedastasacambio( codigomonedaoriginal, codigomonedacambio, familia, tasacambio) " +
				"                                        values ( :codigomonedaoriginal,:codigomonedacambio, :familia, :tasacambio  )",psConnection);
			pcCommand.Parameters.Add("codigomonedaoriginal",PgSqlType.Int).Value = drow.Cells["codigomonedaoriginal"].Value;
			pcCommand.Parameters.Add("codigomonedacambio",PgSqlType.Int).Value = drow.Cells["codigomonedacambio"].Value;
			pcCommand.Parameters.Add("tasacambio",PgSqlType.Numeric).Value = drow.Cells["tasacambio"].Value;
			pcCommand.Parameters.Add("familia",PgSqlType.VarChar).Value = drow.Cells["familia"].Value;
			pcCommand.ExecuteNonQuery();
			
		}

		/// <summary>
		/// Uses the same three-column match as ModificarRegistro and removes every row that matches
		/// it.
		/// </summary>
		private void BorrarRegistro(Infragistics.Win.UltraWinGrid.UltraGridRow drow)
		{
			PgSqlCommand pcCommand = new PgSqlCommand(
				"delete from public.monedastasacambio "+
				"where codigomonedaoriginal = :codigomonedaoriginal and"+
				"      codigomonedacambio = :codigomonedacambio and"+
				"      familia = :familia ",psConnection);
			pcCommand.Parameters.Add("codigomonedaoriginal",PgSqlType.Int).Value = drow.Cells["codigomonedaoriginal"].Value;
			pcCommand.Parameters.Add("codigomonedacambio",PgSqlType.Int).Value = drow.Cells["codigomonedacambio"].Value;
			pcCommand.Parameters.Add("familia",PgSqlType.VarChar).Value = drow.Cells["familia"].Value;
			pcCommand.ExecuteNonQuery();
			
		}

		/// <summary>
		/// Replaces the grid's own prompt with a single question for all the rows. Each row is then
		/// deleted in the database one at a time before the reload. Answering anything other than
		/// Yes cancels the delete, and the rows stay.
		/// </summary>
		private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			e.DisplayPromptMsg = false;
			if(AlertasSistema.Question("Desea eliminar los registros seleccionado?") == DialogResult.Yes)
			{
				foreach(UltraGridRow row in e.Rows)
				{
					this.BorrarRegistro(row);
				}
				AlertasSistema.Saved();
				this.cmdRefrescar_Click_1(sender,e);
			}
			else
			{
				e.Cancel = true;
			}
		}

		private void cmdAnterior_Click(object sender, System.EventArgs e)
		{
			this.grdDetalle.PerformAction(UltraGridAction.PrevRow);
		}

		private void cmdSiguiente_Click(object sender, System.EventArgs e)
		{
			this.grdDetalle.PerformAction(UltraGridAction.NextRow);
		}

		private Infragistics.Win.Misc.UltraButton cmdEliminar;
		private void cmdEliminar_Click(object sender, System.EventArgs e)
		{
			// Copies the selected rows into an array, for example three selected rows fill indexes
			// 0 to 2, and calls the delete handler directly. The grid does not delete the rows
			// itself, so they disappear only through the reload. An empty selection still shows
			// the question.
			UltraGridRow[] gridrows = new UltraGridRow[this.grdDetalle.Selected.Rows.Count];
			int cont = 0;
			foreach(UltraGridRow row in this.grdDetalle.Selected.Rows)
			{
				gridrows[cont++] = row;
			}
			Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs ev = new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs(gridrows,false);

			this.grdDetalle_BeforeRowsDeleted(sender,ev);
		}

		private Infragistics.Win.Misc.UltraButton cmdModificarRegistro;
		/// <summary>
		/// Uses the same cell choice as grdDetalle_Enter. With no active row, it does nothing.
		/// </summary>
		private void cmdModificarRegistro_Click(object sender, System.EventArgs e)
		{
			if(this.grdDetalle.ActiveRow != null)
			{
				if(this.grdDetalle.ActiveRow.IsAddRow)
				{
					this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["codigomonedaoriginal"];
				}
				else
				{
					this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["tasacambio"];
				}
				this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
			}
		}

		private void cmdAgregarNuevo_Click(object sender, System.EventArgs e)
		{
			// The grid keeps its add row at the bottom, and editing starts at the first key cell.
			this.grdDetalle.ActiveRow = this.grdDetalle.Rows.TemplateAddRow;
			this.grdDetalle.ActiveCell = this.grdDetalle.ActiveRow.Cells["codigomonedaoriginal"];
			this.grdDetalle.PerformAction(UltraGridAction.EnterEditMode);

		}

		/// <summary>
		/// Focusing the grid on each activation fires grdDetalle_Enter, which starts editing right
		/// away.
		/// </summary>
		private void frmMantenimientoFamiliaCambioMoneda_Activated(object sender, System.EventArgs e)
		{
			this.grdDetalle.Focus();
		}
	}
}
