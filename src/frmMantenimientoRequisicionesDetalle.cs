/*
 * Shows one requisition's header and its pending detail lines, and lets the user record
 * statistical observation codes with quantities against the selected line, writing each insert,
 * update and delete straight to PostgreSQL. The constructor loads the code list, then the header
 * and detail, then colours the detail rows. Activating a detail row reloads the observation grid
 * and stamps its add row with that line's id. Edits are checked cell by cell, then row by row, and
 * saved before the grid commits. After each save, the detail row is recoloured by how the
 * observation total compares with the ordered quantity. Every command shares one connection that
 * this form never opens or closes.
 */
using Galnelin.Global;
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;

namespace Galnelin.Bodega
{
    public partial class frmMantenimientoRequisicionesDetalle : Form
    {
        /// <summary>
        /// Shared by every query and command in this form; the caller owns its lifetime and state.
        /// </summary>
        PgSqlConnection psConnection;
        int iNumeroRequisicion;

        public frmMantenimientoRequisicionesDetalle(PgSqlConnection pConnection, int pNumeroRequisicion)
        {
            InitializeComponent();
            psConnection = pConnection;
            iNumeroRequisicion = pNumeroRequisicion;
            // Codes load first so the observation column's dropdown has its list. PintarFilas
            // needs the detail rows that CargarRequisicion fills.
            this.CargarCodigosEstadisticos();
            this.CargarRequisicion(pNumeroRequisicion);
            PintarFilas();
        }

        /// <summary>
        /// For each detail row, asks the database for the sum of its recorded observation
        /// quantities and compares it with the ordered cantidad. With cantidad 10, a sum of 7 gives
        /// the no-cuadra colour, and 10 gives the cuadra colour. A sum above 10 leaves the row's
        /// appearance as it was. This runs one query per row.
        /// </summary>
        private void PintarFilas()
        {
            foreach (UltraGridRow row in grdRequisicionDetalle.Rows)
            {
                int iNum = 0;
                iNum = obtenersuma(Convert.ToInt32 (row.Cells["requisiciondetalleid"].Value));
                if (iNum < Convert.ToInt32(row.Cells["cantidad"].Value) )
                {
                    row.Appearance.BackColor = ColorNoCuadra.Color;
                }
                else if (iNum == Convert.ToInt32(row.Cells["cantidad"].Value))
                {
                    row.Appearance.BackColor = ColorCuadra.Color;
                }
            }
        }

        private int obtenersuma(int iRequisicionDetalleID)
        {
            // The stored function returns the total for one detail id. If it returns no row,
            // ExecuteScalar gives null and Convert.ToInt32 turns that into 0.
            PgSqlCommand psCommand = new PgSqlCommand("select * from public.sp_suma_requisiciondetalleestadisticas (:req_det_id)", psConnection);

            psCommand.Parameters.Add("req_det_id", PgSqlType.Int).Value = iRequisicionDetalleID;

            return Convert.ToInt32 (psCommand.ExecuteScalar());
        }

        private void CargarRequisicion(int requisicion)
        {
            // Clears every table in the dataset, observations included, so a reload starts empty.
            dsRequisicion1.Clear();

            string select = "select "
                    + "numerorequisicion,         "
                    + "numpedido,                 "
                    + "es_resurtido,              "
                    + "fechasolicitada2,          "
                    + "sucursalsolicitante "
                    + "from public.requisiciones "
                    + "where numerorequisicion = :numerorequisicion ";

            PgSqlCommand psCommand = new PgSqlCommand(select, psConnection);
            psCommand.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = requisicion;

            PgSqlDataReader prd = psCommand.ExecuteReader();
            try
            {
            // Only the first matching row is read. Columns are read by ordinal, so the select list
            // order must match indexes 0 to 4.
            if (prd.Read())
            {
                this.txtNumeroRequisicion.Value = prd.GetInt32(0);
                this.txtNumeroPedido.Value = prd.GetString(1);
                this.opEsResurtido.Value = prd.GetBoolean(2);
                this.cmbFechaSolicitada.Value = prd.GetDateTime(3);
                this.txtSucursalSolicitante.Value = prd.GetString(4);

            }
            }
            finally
            {
            // Closing in finally releases the reader even if a typed Get call throws, so later
            // commands can use the connection.
            prd.Close();
            }

            // Runs after the reader is closed and reuses the same connection.
            CargarDetalleRequisicion(requisicion);
        }

        private void CargarDetalleRequisicion(int requisicion)
        {
            dsRequisicion1.requisiciondetalle.Clear();

            // Inner joins mean a line appears only if its product exists and an inventario row
            // exists for that product at the requisition's sucursalsolicitada. Only lines with
            // pendiente above 0 are loaded. The alias cantidadinventario matches the grid column
            // key.
            string select = "select "
                    + "requisiciondetalleid,        "
                    + "req.numerorequisicion,       "
                    + "req.codigoproducto,          "
                    + "pro.descripcion,             "
                    + "req.cantidad,                "
                    + "req.pendiente,               "
                    + "req.pendiente_trans,         "
                    + "inv.cantidad as cantidadinventario "
                    + "from public.requisicionesdetalle req join "
                    + "      public.producto pro on req.codigoproducto = pro.codigoproducto join "
                    + "      public.requisiciones re on req.numerorequisicion= re.numerorequisicion join "
                    + "      public.inventario inv on req.codigoproducto = inv.codigoproducto and inv.sucursal = re.sucursalsolicitada "
                    + "   where req.numerorequisicion = :numerorequisicion and req.pendiente > 0";

            PgSqlCommand psCommand = new PgSqlCommand(select, psConnection);
            psCommand.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = requisicion;

            PgSqlDataAdapter psData = new PgSqlDataAdapter(psCommand);

            psData.Fill(dsRequisicion1.requisiciondetalle);
        }

        /// <summary>
        /// One DataTable feeds both hidden combos. cmbCodigosEstadisticos is the editor of the
        /// observation column, and BeforeCellUpdate validates codes against its rows.
        /// </summary>
        private void CargarCodigosEstadisticos()
        {
            string select = "select "
            + "codigoobservacion,         "
            + "descripcion "
            + "from public.requisiciones_codigos_estadisiticos order by descripcion";

            PgSqlDataAdapter psData = new PgSqlDataAdapter(select, psConnection);

            DataTable ptable = new DataTable("dt1");

            psData.Fill(ptable);


            this.cmbCodigosEstadisticos.DataSource = ptable;
            this.cmbCodigosEstadisticos.ValueMember = "codigoobservacion";
            this.cmbCodigosEstadisticos.DisplayMember = "descripcion";

            this.cmbCodigoLongDescription.DataSource = ptable;
            this.cmbCodigoLongDescription.ValueMember = "codigoobservacion";
            this.cmbCodigoLongDescription.DisplayMember = "descripcion";
        }

        private void opEsResurtido_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Observations are cleared on every activation. A detail row with a null id leaves the
        /// observation grid empty.
        /// </summary>
        private void grdRequisicionDetalle_AfterRowActivate(object sender, EventArgs e)
        {
            if (grdRequisicionDetalle.ActiveRow != null)
            {
                dsRequisicion1.requisicion_detalle_estadistica.Clear();

                if (grdRequisicionDetalle.ActiveRow.Cells["requisiciondetalleid"].Value != DBNull.Value)
                {
                    CargarObservaciones();
                }
            }
        }

        /// <summary>
        /// Depends on an active detail row. After the fill, the template add row gets that row's
        /// requisiciondetalleid, so new observations belong to it and pass the non-null check in
        /// BeforeRowUpdate.
        /// </summary>
        private void CargarObservaciones()
        {
            string select = "select * from public.requisiciones_detalle_estadisiticas "
                + "where requisiciondetalleid = :req_det_id";

            PgSqlCommand psCommand = new PgSqlCommand(select, psConnection);
            psCommand.Parameters.Add("req_det_id", PgSqlType.Int).Value = this.grdRequisicionDetalle.ActiveRow.Cells["requisiciondetalleid"].Value;

            PgSqlDataAdapter psData = new PgSqlDataAdapter(psCommand);

            psData.Fill(dsRequisicion1.requisicion_detalle_estadistica);
            this.grdObservaciones.Rows.TemplateAddRow.Cells["requisiciondetalleid"].Value = this.grdRequisicionDetalle.ActiveRow.Cells["requisiciondetalleid"].Value;

        }


        private void grdRequisicionDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled. Ctrl+Enter jumps to the observations and Esc closes the
            // form.
            e.Handled = true;
            if (e.Control)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    this.grdObservaciones.Focus();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }


        /// <summary>
        /// Discards any pending edit in the active observation row, then puts the cursor on the add
        /// row's code cell.
        /// </summary>
        private void grdObservaciones_Enter(object sender, EventArgs e)
        {
            if (this.grdObservaciones.ActiveRow != null)
            {
                this.grdObservaciones.ActiveRow.CancelUpdate();
            }

            grdObservaciones.ActiveRow = grdObservaciones.Rows.TemplateAddRow;
            this.grdObservaciones.ActiveCell = this.grdObservaciones.ActiveRow.Cells["codigoobservacion"];
        }

        /// <summary>
        /// On Ctrl+Enter, edit mode ends and focus returns to the detail grid before CommitRow,
        /// which fires BeforeRowUpdate. A plain Enter starts a new row in edit mode.
        /// </summary>
        private void grdObservaciones_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;

            if (e.Control)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    grdObservaciones.PerformAction(UltraGridAction.ExitEditMode);
                    grdRequisicionDetalle.Focus();
                    grdObservaciones.PerformAction(UltraGridAction.CommitRow);
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                grdObservaciones.PerformAction(UltraGridAction.AddNewRow);

                grdObservaciones.PerformAction(UltraGridAction.EnterEditMode);
            }
        }


        private void grdObservaciones_AfterCellActivate(object sender, EventArgs e)
        {
            // Each activated cell goes straight into edit mode.
            grdObservaciones.PerformAction(UltraGridAction.EnterEditMode);
        }






        /// <summary>
        /// The row is rejected silently when its detail id, code or quantity is missing, or its
        /// quantity reads as the text 0.
        /// </summary>
        private void grdObservaciones_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            /*Ninguna parte del codigo puede estar vacio*/
            if (e.Row.Cells["requisiciondetalleid"].Value == DBNull.Value ||
                e.Row.Cells["codigoobservacion"].Value == DBNull.Value ||
                e.Row.Cells["cantidad"].Value == DBNull.Value ||
                e.Row.Cells["cantidad"].Value.ToString() == "0")
            {
                e.Cancel = true;
                return;
            }

            // The total comes from the grid's rows. With ordered 10, a grid total of 10 passes; a
            // total of 11 warns and cancels. Passing rows are written to the database before the
            // grid commits them.
            if (SumaCantidadObservacion(e.Row.Cells["cantidad"].Value) <= Convert.ToInt32(this.grdRequisicionDetalle.ActiveRow.Cells["cantidad"].Value))
            {

                // An add row is inserted; any other row is updated by its transaccionid.
                if (e.Row.IsAddRow == true)
                {
                    InsertarNuevaFila(e.Row);
                }
                else
                {

                    ModificarFila(e.Row);

                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("La suma de todas la cantidades exceden la cantidad que se requirio!", "GALNELIN",
            MessageBoxButtons.OK,
             MessageBoxIcon.Warning);
                e.Cancel = true;
            }


        }

        /// <summary>
        /// Adds the cantidad of every row currently in grdObservaciones. The total depends on the
        /// grid rows alone.
        /// </summary>
        private int SumaCantidadObservacion(object value)
        {
            int suma = 0;
            foreach (UltraGridRow row in grdObservaciones.Rows)
            {
                suma += Convert.ToInt32(row.Cells["cantidad"].Value);
            }

            return suma;
        }

        /// <summary>
        /// The update is keyed by transaccionid, which comes from the loaded data or from
        /// InsertarNuevaFila. ExecuteScalar's result is discarded.
        /// </summary>
        private void ModificarFila(UltraGridRow row)
        {
            string select = "update requisiciones_detalle_estadisiticas " +
                            " set codigoobservacion = :codigoobservacion,    " +
                            "     cantidad = :cantidad" +
                            " where transaccionid = :transaccionid ";

            PgSqlCommand psCommand = new PgSqlCommand(select, psConnection);

            psCommand.Parameters.Add("transaccionid", PgSqlType.Int).Value = row.Cells["transaccionid"].Value;
            psCommand.Parameters.Add("codigoobservacion", PgSqlType.VarChar).Value = row.Cells["codigoobservacion"].Value;
            psCommand.Parameters.Add("cantidad", PgSqlType.Int).Value = row.Cells["cantidad"].Value;

            psCommand.ExecuteScalar();
        }

        private void InsertarNuevaFila(UltraGridRow row)
        {
            // The insert and a select run as one batch. The new id is found by the detail id and
            // code pair, which BeforeCellUpdate keeps unique within the grid.
            string select = "insert into requisiciones_detalle_estadisiticas(requisiciondetalleid,codigoobservacion,cantidad) " +
                    " values(:reqid, :codigoobservacion, :cantidad); " +
                    "select transaccionid from requisiciones_detalle_estadisiticas " +
                    " where requisiciondetalleid = :reqid and codigoobservacion = :codigoobservacion";

            PgSqlCommand psCommand = new PgSqlCommand(select, psConnection);

            psCommand.Parameters.Add("reqid", PgSqlType.Int).Value = row.Cells["requisiciondetalleid"].Value;
            psCommand.Parameters.Add("codigoobservacion", PgSqlType.VarChar).Value = row.Cells["codigoobservacion"].Value;
            psCommand.Parameters.Add("cantidad", PgSqlType.Int).Value = row.Cells["cantidad"].Value;

            Object transaccionId = psCommand.ExecuteScalar();

            // Insert events are switched off while the id is written back to the add row, then
            // switched on again.
            this.grdObservaciones.EventManager.SetEnabled(GridEventIds.AfterRowInsert, false);
            this.grdObservaciones.EventManager.SetEnabled(GridEventIds.BeforeRowInsert, false);


            row.Cells["transaccionid"].Value = transaccionId;

            this.grdObservaciones.EventManager.SetEnabled(GridEventIds.AfterRowInsert, true);
            this.grdObservaciones.EventManager.SetEnabled(GridEventIds.BeforeRowInsert, true);


        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Checks each edited cell before the value is accepted. A code must be non-null, must be
        /// one of the combo's codes, and must not already be shown by another row.
        /// </summary>
        private void grdObservaciones_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {

            switch (e.Cell.Column.Key)
            {
                case "codigoobservacion":
                    if (e.NewValue == DBNull.Value)
                    {
                        e.Cancel = true;
                        return;
                    }

                    bool bExiste = false;
                    foreach (UltraGridRow col in cmbCodigosEstadisticos.Rows)
                    {
                        if (Object.Equals(col.Cells["codigoobservacion"].Value, e.NewValue))
                        {
                            bExiste = true;
                        }
                    }

                    if (!bExiste)
                    {
                        System.Windows.Forms.MessageBox.Show("Seleccione una observacion de la lista desplegable!", "GALNELIN",
                   MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                        e.Cancel = true;
                        return;
                    }

                    int iResultado = 0;

                    // Rows are compared by displayed text. A count above 1 is treated as a
                    // duplicate code.
                    foreach (UltraGridRow row in grdObservaciones.Rows)
                    {
                        if(row.Cells["codigoobservacion"].Text == e.Cell.Text)
                        {
                            iResultado++;
                        }
                    }

                    if(iResultado > 1)
                    {
                        System.Windows.Forms.MessageBox.Show("Esta opcion ya fue elegida!", "GALNELIN",
                   MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
                    }

                    break;
                case "cantidad":
                    if (e.NewValue == DBNull.Value)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Zero is rejected here, as it is in BeforeRowUpdate.
                    if ((int)e.NewValue == 0)
                    {
                        e.Cancel = true;
                        return;
                    }
                    break;

            }
        }

        /// <summary>
        /// Recomputes the total from the grid, not the database, and colours the active detail row.
        /// With ordered 10, a total of 8 gives the no-cuadra colour and 10 the cuadra colour.
        /// Unlike PintarFilas, a total of 12 turns the row yellow.
        /// </summary>
        private void grdObservaciones_AfterRowUpdate(object sender, RowEventArgs e)
        {
            int iNum = 0;
            foreach (UltraGridRow row in grdObservaciones.Rows)
            {
                iNum +=Convert.ToInt32 (row.Cells["cantidad"].Value);
            }
            if (iNum < Convert.ToInt32(grdRequisicionDetalle.ActiveRow.Cells["cantidad"].Value))
            {
                grdRequisicionDetalle.ActiveRow.Appearance.BackColor = ColorNoCuadra.Color;
            }
            else if (iNum == Convert.ToInt32(grdRequisicionDetalle.ActiveRow.Cells["cantidad"].Value))
            {
                grdRequisicionDetalle.ActiveRow.Appearance.BackColor = ColorCuadra.Color;
            }
            else
            {
                grdRequisicionDetalle.ActiveRow.Appearance.BackColor = Color.Yellow;
            }
        }

        private void grdObservaciones_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the grid's own prompt with a Yes/No box that defaults to No. On Yes, each
        /// selected row is deleted from the database by transaccionid before the grid removes it.
        /// All detail rows are then recoloured from database sums.
        /// </summary>
        private void grdObservaciones_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            if(MessageBox.Show("Desea eliminar las filas seleccionadas?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                foreach (UltraGridRow row in e.Rows)
                {
                    BorrarFila(row.Cells["transaccionid"].Value);
                }

                PintarFilas();
            }
            else
            {
                // On No, deletion is cancelled and nothing is removed anywhere.
                e.Cancel = true;
            }
        }

        private void BorrarFila(object value)
        {
            string select = "DELETE FROM  requisiciones_detalle_estadisiticas where transaccionid = :id ";

            PgSqlCommand psCommand = new PgSqlCommand(select, psConnection);
            psCommand.Parameters.Add("id", PgSqlType.Int).Value = value;

            psCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Shared by the four read-only header editors. Enter moves to the detail grid and Esc
        /// closes the form.
        /// </summary>
        private void txtNumeroRequisicion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.grdRequisicionDetalle.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void grdObservaciones_AfterRowActivate(object sender, EventArgs e)
        {
            // Each time an observation row activates, the grid moves on by tab and enters edit
            // mode.
            this.grdObservaciones.PerformAction(UltraGridAction.NextRowByTab);
            this.grdObservaciones.PerformAction(UltraGridAction.EnterEditMode);
        }

        private void cmdSalir_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc on the exit button closes the form, like a click does.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
