/*
 * Keeps the productosorigenes table (a country of origin id and a tariff percentage per row)
 * editable through a grid, using a PostgreSQL connection supplied by the caller. The constructor
 * fills the country combo first and then the grid rows. Every committed grid row is written to the
 * database at once: AfterRowInsert marks new rows with -1, and AfterRowUpdate uses that mark to
 * choose between INSERT and UPDATE. Deletes go through BeforeRowsDeleted, whether they start in
 * the grid or from the delete button, and each successful write reloads the whole grid from the
 * table.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Galnelin.Bodega.DataSets;


namespace Galnelin.Bodega
{
    public partial class frmMantenimientoOrigenesProducto : Form
    {
        /// <summary>
        /// Shared by every query and command in the form; the form neither opens nor closes it.
        /// </summary>
        Devart.Data.PostgreSql.PgSqlConnection	psConnection;

        public frmMantenimientoOrigenesProducto(Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            InitializeComponent();
            this.psConnection = pConnection;
            // The combo must load before the rows because CargarComboOrigenes clears the dataset,
            // and that would empty the grid if the rows were already loaded.
            CargarComboOrigenes();
            CargarOrigenesProducto();
        }

        private void CargarOrigenesProducto()
        {
            Devart.Data.PostgreSql.PgSqlDataAdapter	psDataAdapter;

            // Rows are ordered by the numeric origenid, not by the country name the grid shows.
            psDataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(
                " select origenproductoid, " +
                "        origenid, " +
                "        impuesto_arancelario " +
                "   from public.productosorigenes order by origenid,impuesto_arancelario ", psConnection);

            // Clear empties every table in the dataset, so Fill replaces the rows instead of
            // appending to them; any unsaved grid edits are lost on a refresh.
            dsOrigenesProducto1.Clear();
            psDataAdapter.Fill(dsOrigenesProducto1.origenesproducto);

        }

        private void CargarComboOrigenes()
        {
            System.Data.DataTable datatable;

            // descripcion is aliased to pais to match the combo's configured display column.
            Devart.Data.PostgreSql.PgSqlDataAdapter psDataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(
                " select origenid,descripcion as pais from public.productopaisorigen order by pais", psConnection);

            dsOrigenesProducto1.Clear();
            // A standalone table, outside the dataset, so later dataset clears leave the combo's
            // list intact.
            datatable = new System.Data.DataTable("dt");
            psDataAdapter.Fill(datatable);

            // The hidden combo is the origenid column's editor, so grid cells store the id and
            // show the country name taken from this table.
            cmbPais.DataSource = datatable;
            cmbPais.ValueMember = "origenid";
            cmbPais.DisplayMember = "pais";


        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdActualizar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Whenever the grid gains focus, the country cell of a row becomes active without entering
        /// edit mode: the current row if there is one, otherwise the first row, otherwise the
        /// add-row template when the grid is empty.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow == null)
            {
                if (grdDetalle.Rows.Count > 0)
                {
                    grdDetalle.ActiveRow = grdDetalle.Rows[0];
                    grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["origenid"];
                    grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                }
                else
                {
                    grdDetalle.ActiveRow = grdDetalle.Rows.TemplateAddRow;
                    grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["origenid"];
                    grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                }
            }
            else
            {
                grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["origenid"];
                grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            }

        }

        /// <summary>
        /// Runs before a row commits; cancelling keeps the row in edit. The country must be set and
        /// the tariff must be non-null, and a tariff of 0 passes.
        /// </summary>
        private void grdDetalle_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row.Cells["origenid"].Value != null && e.Row.Cells["origenid"].Value != DBNull.Value )
            {
                        if (e.Row.Cells["impuesto_arancelario"].Value == null  || e.Row.Cells["impuesto_arancelario"].Value == DBNull.Value)
                        {
                            AlertasSistema.Warning("Debe ingresar el impuesto arancelario!");
                            e.Cancel = true;
                        }
            }
            else
            {
                e.Cancel = true; AlertasSistema.Warning("Debe de Ingresar un Pais de Origen!");
            }
        }

        private void grdDetalle_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {

        }

        private void grdDetalle_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {

        }

        /// <summary>
        /// -1 marks a row that has never been saved, and AfterRowUpdate relies on it to choose
        /// INSERT. The tariff starts at 0, so a new row needs only a country to pass validation.
        /// </summary>
        private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            e.Row.Cells["origenproductoid"].Value = -1;
            e.Row.Cells["impuesto_arancelario"].Value = 0;
        }

        /// <summary>
        /// Suppresses the grid's own error dialog for cell input it cannot convert.
        /// </summary>
        private void grdDetalle_CellDataError(object sender, Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
        {
            e.RaiseErrorEvent = false;
        }

        /// <summary>
        /// Makes Enter advance to the next cell the way Tab does.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab);
        }

        private void cmdRefrescar_Click(object sender, EventArgs e)
        {
            CargarOrigenesProducto();
        }

        /// <summary>
        /// The casts expect the dataset columns to hold int and decimal values. Example: a new row
        /// with country 5 and tariff 12.5 has id -1, so it calls InsertarRegistro(5, 12.5m). The
        /// INSERT does not supply origenproductoid, so the row keeps -1 until the reload reads back
        /// the stored key. On an exception the message is shown and the grid is not reloaded, so
        /// the edited values stay visible.
        /// </summary>
        private void grdDetalle_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            if ((int)e.Row.Cells["origenproductoid"].Value == -1)
            {
                try
                {
                    InsertarRegistro( (int)e.Row.Cells["origenid"].Value,(decimal) e.Row.Cells["impuesto_arancelario"].Value);
                    AlertasSistema.Saved();
                    cmdRefrescar_Click(sender, e);
                }
                catch (Exception ex)
                {
                    AlertasSistema.Exclamation(ex.Message);
                }

            }
            else
            {
                try
                {
                    ModificarRegistro((int)e.Row.Cells["origenproductoid"].Value, (int)e.Row.Cells["origenid"].Value, (decimal)e.Row.Cells["impuesto_arancelario"].Value);
                    AlertasSistema.Saved();
                    cmdRefrescar_Click(sender, e);
                }
                catch (Exception ex)
                {
                    AlertasSistema.Exclamation(ex.Message);
                }

            }

        }

        /// <summary>
        /// Parameters are bound by name to the colon-prefixed placeholders, and the row is found by
        /// its key.
        /// </summary>
        private void ModificarRegistro(int pOrigenProductoID, int pPaisOrigenID, decimal pImpuesto)
        {
            Devart.Data.PostgreSql.PgSqlCommand psComando;
            psComando = new Devart.Data.PostgreSql.PgSqlCommand(
                " update public.productosorigenes set origenid = :origenid ,impuesto_arancelario = :impuesto where origenproductoid = :origenproductoid", psConnection);
            psComando.Parameters.Add("origenid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = pPaisOrigenID;
            psComando.Parameters.Add("impuesto", Devart.Data.PostgreSql.PgSqlType.Numeric).Value = pImpuesto;
            psComando.Parameters.Add("origenproductoid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = pOrigenProductoID;
            psComando.ExecuteNonQuery();
        }



        /// <summary>
        /// Leaves origenproductoid to the database.
        /// </summary>
        private void InsertarRegistro(int pPaisOrigenID, decimal pImpuesto)
        {
            Devart.Data.PostgreSql.PgSqlCommand psComando;
            psComando = new Devart.Data.PostgreSql.PgSqlCommand(
                "insert into public.productosorigenes(origenid,impuesto_arancelario)values(:origenid,:impuesto);", psConnection);
            psComando.Parameters.Add("origenid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = pPaisOrigenID;
            psComando.Parameters.Add("impuesto", Devart.Data.PostgreSql.PgSqlType.Numeric).Value = pImpuesto;
            psComando.ExecuteNonQuery();
        }



        private void BorrarRegistro(int pOrigenProductoID)
        {
            Devart.Data.PostgreSql.PgSqlCommand psComando;
            psComando = new Devart.Data.PostgreSql.PgSqlCommand(
                " delete from public.productosorigenes where origenproductoid = :origenproductoid", psConnection);
            psComando.Parameters.Add("origenproductoid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = pOrigenProductoID;
            psComando.ExecuteNonQuery();
        }

        /// <summary>
        /// The grid's own prompt is replaced by a Yes/No question. Each chosen row gets its own
        /// DELETE before the grid removes anything. A row that was never saved still carries -1, so
        /// its DELETE matches no record.
        /// </summary>
        private void grdDetalle_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;

            if (AlertasSistema.Question("Desea eliminar los registros seleccionado?") == DialogResult.Yes)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in e.Rows)
                {
                    BorrarRegistro((int)row.Cells["origenproductoid"].Value);
                }
                AlertasSistema.Saved();
                cmdRefrescar_Click(sender, e);
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Moves the active cell one row up.
        /// </summary>
        private void cmdAnterior_Click(object sender, EventArgs e)
        {
            grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AboveCell);
        }

        /// <summary>
        /// Moves the active cell one row down.
        /// </summary>
        private void cmdSiguiente_Click(object sender, EventArgs e)
        {
            grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell);
        }

        /// <summary>
        /// Copies the selected rows into an array and calls the delete handler directly, so the
        /// same prompt, database deletes and reload apply. With nothing selected the array is empty
        /// and the question is still asked, but no DELETE runs.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridRow[] rowsSelected = new Infragistics.Win.UltraWinGrid.UltraGridRow[grdDetalle.Selected.Rows.Count];
            int x = 0;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdDetalle.Selected.Rows)
            {
                rowsSelected[x++] = row;
            }

            Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs deleteArgs = new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs(rowsSelected, false); grdDetalle_BeforeRowsDeleted(sender, deleteArgs);
        }

        /// <summary>
        /// Whether the active row is the add-row or a saved row, the country cell is focused and
        /// put into edit mode; with no active row, nothing happens.
        /// </summary>
        private void cmdModificarRegistro_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {
                if (grdDetalle.ActiveRow.IsAddRow)
                {
                    grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["origenid"];
                }
                else
                {
                    grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["origenid"];
                }
                grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }

        }

        /// <summary>
        /// Starts a new record in the add-row template, ready for a country to be chosen.
        /// </summary>
        private void cmdAgregarNuevo_Click(object sender, EventArgs e)
        {
            grdDetalle.ActiveRow = grdDetalle.Rows.TemplateAddRow;
            grdDetalle.ActiveCell = grdDetalle.ActiveRow.Cells["origenid"];
            grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
        }


    }
}
