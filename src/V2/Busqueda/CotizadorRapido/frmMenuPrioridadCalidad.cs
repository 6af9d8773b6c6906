/*
 * Lets the user build an ordered list of quality classifications in a grid bound to the
 * seleccion_calidad table of dsCotizadorRapido1. The quality column is edited through the hidden
 * cmbCalidades combo, which the constructor fills from public.producto_clasificacion_calidad using
 * the connection it is given. Cell buttons swap a row's quality with its neighbour, wrapping
 * around at either end. F5 and Escape, pressed on the grid or on either button, act like the
 * execute and cancel buttons. The grid and dataset are public fields, so the rows can be reached
 * from outside the form.
 */
using Galnelin.Bodega.V2.Busqueda.CotizadorRapido;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Busqueda.CotizadorRapido
{
    public partial class frmMenuPrioridadCalidad : Form
    {
        public frmMenuPrioridadCalidad(PgSqlConnection pConnection)
        {
            InitializeComponent();
            // The connection must be stored before CargarCalidadClasificacion runs, because its
            // query uses psConnection.
            psConnection = pConnection;
            CargarCalidadClasificacion();
            // Seeds the list with a single row whose calidadorden is 0 and calidad is "A", with
            // the values given in the table's column order.
            dsCotizadorRapido1.seleccion_calidad.Rows.Add( 0, "A");
        }

        private void CargarCalidadClasificacion()
        {
            // Reads every quality classification sorted by its code; Fill opens and closes the
            // connection itself if it is closed.
            PgSqlCommand command = new PgSqlCommand(
            @"select clasificacion_calidad,
	                               descripcion
                            from public.producto_clasificacion_calidad
                            order by clasificacion_calidad", psConnection);
            PgSqlDataAdapter adapter = new PgSqlDataAdapter(command);
            DataTable dataTable = new DataTable("dt1");
            adapter.Fill(dataTable);
            // The combo shows descripcion but stores clasificacion_calidad, so grid cells edited
            // through it hold the code rather than the text.
            cmbCalidades.DataSource = dataTable;
            cmbCalidades.DisplayMember = "descripcion";
            cmbCalidades.ValueMember = "clasificacion_calidad";
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdEjecutarCotizadorRapido_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form and reports OK, while the cancel
            // button's Close leaves a modal result of Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void grdDetalle_ClickCellButton(object sender, CellEventArgs e)
        {
            // The fixed add-row at the top has no data yet, so button clicks on it are ignored.
            if (!e.Cell.Row.IsAddRow)
            {
                string botonLighting = e.Cell.Column.Key;
                switch (botonLighting)
                {
                    case "moverarriba":
                        //    La Clasificacion de Calidad se va subiendo de Mejor calidad ( 1 ) a Peor Calidad
                        // =  ((1 encima de 2), (1 encima de 3), (2 encima de 3) )
                        if (e.Cell.Row.Index == 0)
                        {
                            string calidadEncima = e.Cell.Row.Cells["calidad"].Value.ToString();
                            string calidadDebajo = grdDetalle.Rows[grdDetalle.Rows.Count - 1].Cells["calidad"].Value.ToString();
                            e.Cell.Row.Cells["calidad"].Value = DBNull.Value;
                            grdDetalle.Rows[grdDetalle.Rows.Count - 1].Cells["calidad"].Value = "888888";
                            e.Cell.Row.Cells["calidad"].Value = calidadDebajo;
                            grdDetalle.Rows[grdDetalle.Rows.Count - 1].Cells["calidad"].Value = calidadEncima;

                        }
                        else
                        {
                            // Both cells get temporary values before the final ones, and the last
                            // two assignments leave the two qualities exchanged, so A, B, C with
                            // up pressed on C becomes A, C, B.
                            string calidadEncima = e.Cell.Row.Cells["calidad"].Value.ToString();
                            string calidadDebajo = grdDetalle.Rows[e.Cell.Row.Index - 1].Cells["calidad"].Value.ToString();
                            e.Cell.Row.Cells["calidad"].Value = "888888";
                            grdDetalle.Rows[e.Cell.Row.Index - 1].Cells["calidad"].Value = "999999";
                            e.Cell.Row.Cells["calidad"].Value = calidadDebajo;
                            grdDetalle.Rows[e.Cell.Row.Index - 1].Cells["calidad"].Value = calidadEncima;
                        }
                        break;
                    case "moverabajo":
                        // The last row moving down wraps around and trades places with the first
                        // row, so A, B, C with down pressed on C becomes C, B, A; any other row
                        // swaps with the one below it.
                        if (e.Cell.Row.Index == grdDetalle.Rows.Count - 1)
                        {
                            string calidadEncima = e.Cell.Row.Cells["calidad"].Value.ToString();
                            string calidadDebajo = grdDetalle.Rows[0].Cells["calidad"].Value.ToString();
                            e.Cell.Row.Cells["calidad"].Value = "888888";
                            grdDetalle.Rows[0].Cells["calidad"].Value = "999999";
                            e.Cell.Row.Cells["calidad"].Value = calidadDebajo;
                            grdDetalle.Rows[0].Cells["calidad"].Value = calidadEncima;

                        }
                        else
                        {
                            string calidadEncima = e.Cell.Row.Cells["calidad"].Value.ToString();
                            string calidadDebajo = grdDetalle.Rows[e.Cell.Row.Index + 1].Cells["calidad"].Value.ToString();
                            e.Cell.Row.Cells["calidad"].Value = "888888";
                            grdDetalle.Rows[e.Cell.Row.Index + 1].Cells["calidad"].Value = "999999";
                            e.Cell.Row.Cells["calidad"].Value = calidadDebajo;
                            grdDetalle.Rows[e.Cell.Row.Index + 1].Cells["calidad"].Value = calidadEncima;
                        }

                        break;
                }
            }
        }

        private void grdDetalle_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Rows are deleted without the grid's confirmation prompt.
            e.DisplayPromptMsg = false;
        }

        /// <summary>
        /// This handler is wired to the grid and to both buttons, so the shortcuts work whichever
        /// of them has focus.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    ultraButton1_Click(sender, e);
                  break;
                case Keys.F5:
                    cmdEjecutarCotizadorRapido_Click(sender, e);
                  break;
            }
        }

        private void grdDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void frmMenuPrioridadCalidad_Activated(object sender, EventArgs e)
        {
            // Focus returns to the grid each time the form is activated, so key presses reach
            // grdDetalle_KeyDown straight away.
            grdDetalle.Focus();
        }
    }
}
