/*
 * Shows the cross-reference rows for an OEM part number and lets the user pick one from a grid.
 * The constructor stores the connection, user and branch, fills in the search text and match
 * option, then loads the rows at once. Each load calls the PostgreSQL function
 * `v2_sp_consulta_referencia_cruzada_nueva` and replaces the contents of the
 * `oemreferenciascruzadas` table, which the grid is bound to. Accepting sets `DialogResult.OK`
 * only when a row is active; the grid field is public. "No encontrado" opens a contribution form
 * on a second connection and then closes this dialog.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core.Utilidades;
using System.Drawing;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using Galnelin.Core.Sistemas_Funciones;
using Galnelin.Bodega.V2.Catalogo.Formas;
using Galnelin.Bodega.V2.Utilidades;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmCodigoOEMReferenciasCruzadascs : Form
    {
        /// <summary>
        /// The order matters: the text and the match option must be set before
        /// `CargarReferenciasCruzadas` runs, because the query reads both straight from the
        /// controls. `pOpcionBusqueda` is expected to be one of the option set's data values: 1
        /// starts with, 2 contains, 3 ends with, 4 exact.
        /// </summary>
        public frmCodigoOEMReferenciasCruzadascs(PgSqlConnection pConnection, string pOEM, int pOpcionBusqueda, UsersLogin userLogin, string sucursal)
        {
            InitializeComponent();

            psConnection = pConnection;
            ulUserLogin = userLogin;
            this.txtNumeroParte.Text = pOEM;
            sSucursal = sucursal;
            this.opBusquedaOEM.Value = pOpcionBusqueda;
            CargarReferenciasCruzadas();
        }

        /// <summary>
        /// The data adapter opens and closes `psConnection` itself only if it is not already open.
        /// </summary>
        void CargarReferenciasCruzadas()
        {
            PgSqlCommand cmSumarCompras = new PgSqlCommand("select * from public.v2_sp_consulta_referencia_cruzada_nueva(:oem, :opcion, :busqueda_profunda )", this.psConnection);

            cmSumarCompras.Parameters.Add("oem", PgSqlType.VarChar).Value = this.txtNumeroParte.Text.Trim();
            // The unboxing cast needs a selected item whose data value is an int; a null `Value`
            // makes it throw.
            cmSumarCompras.Parameters.Add("opcion", PgSqlType.Integer).Value = (int)this.opBusquedaOEM.Value;
            cmSumarCompras.Parameters.Add("busqueda_profunda", PgSqlType.Boolean).Value = this.chkBusquedaProfunda.Checked;
            PgSqlDataAdapter dataAdapter1 = new PgSqlDataAdapter(cmSumarCompras);

            // Without this `Clear`, `Fill` would add the new rows to the rows from the previous
            // search.
            this.dsProducto1.oemreferenciascruzadas.Clear();
            dataAdapter1.Fill(this.dsProducto1.oemreferenciascruzadas);
        }

        private void cmdCargarDatos_Click(object sender, EventArgs e)
        {
            // Input made only of spaces is rejected, because "   " trims to "".
            if (this.txtNumeroParte.Text.Trim() != "")
            {
                this.CargarReferenciasCruzadas();
                this.grdDetalleReferencias.Focus();
                return;
            }
            MessageBox.Show("¡Ingrese un Numero de Parte Valido!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.txtNumeroParte.Focus();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // `ActiveRow` is null when the grid is empty or no row has been activated. Setting
            // `DialogResult` closes the form when it is shown modally.
            if (this.grdDetalleReferencias.ActiveRow != null)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("¡Debe seleccionar una fila para continuar!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void grdDetalleReferencias_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid acts like Aceptar; any other key goes to the Escape check.
            if (e.KeyCode == Keys.Return)
            {
                this.cmdAceptar_Click(sender, e);
                return;
            }
            TeclaPresionada(e);
        }

        private void TeclaPresionada(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void grdDetalleReferencias_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.cmdAceptar_Click(sender, e);
        }

        private void opBusquedaOEM_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This runs every time the form regains activation, not only the first time.
        /// </summary>
        private void frmCodigoOEMReferenciasCruzadascs_Activated(object sender, EventArgs e)
        {
            this.grdDetalleReferencias.Focus();
        }

        private void txtNumeroParte_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // Enter only moves focus to the load button; the user still has to press it. The
                // option set uses this same handler.
                this.cmdCargarDatos.Focus();
                return;
            }
            this.TeclaPresionada(e);
        }

        private void grdDetalleReferencias_MouseHover(object sender, EventArgs e)
        {
        }

        private void grdDetalleReferencias_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            // The cursor position is in screen coordinates, so it is converted to grid client
            // coordinates before the hit-test.
            Infragistics.Win.UIElement elementNear = e.Element.ElementFromPoint(this.grdDetalleReferencias.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y)));
            try
            {
                //Obtenemos la fila
                UltraGridRow row = elementNear.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
                if (row != null)
                {
                    // Group-by rows are skipped, so only data rows are highlighted.
                    if (!row.IsGroupByRow)
                    {
                        Estilizador_de_Grids.ResaltaFila_OnMouseOver((UltraGrid)sender, e);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void grdDetalleReferencias_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        private void frmCodigoOEMReferenciasCruzadascs_Load(object sender, EventArgs e)
        {

        }

        private void cmdNoEncontrado_Click(object sender, EventArgs e)
        {
            frmDialogoAportacion formV2 = new frmDialogoAportacion();
            if (formV2.ShowDialog() == DialogResult.OK)
            {
                // The contribution form gets its own open connection, built from the same
                // connection string plus the password. That connection is closed after the form
                // returns.
                PgSqlConnection g_conn = new PgSqlConnection(psConnection.ConnectionString);
                g_conn.Password = psConnection.Password;
                g_conn.Open();

                // LaserCat passes mode 1 and Manual passes mode 2. Any other type skips the
                // contribution form but still closes this dialog.
                switch (formV2.TipoAportacionSeleccionada)
                {
                    case frmDialogoAportacion.TipoAportacion.LaserCat:
                        frmAportacionManual frm1_Laser = new frmAportacionManual(g_conn, this.sSucursal, this.txtNumeroParte.Text, this.ulUserLogin, 1); //Con el 1 le indico que se esta aportando para LASERCAT
                        frm1_Laser.ShowDialog();
                        frm1_Laser.Dispose();
                        break;
                    case frmDialogoAportacion.TipoAportacion.Manual:
                        frmAportacionManual frm1_manual = new frmAportacionManual(g_conn, this.sSucursal, this.txtNumeroParte.Text, this.ulUserLogin, 2); //Con el 2 le indico que se esta aportando para MANUAL
                        frm1_manual.ShowDialog();
                        frm1_manual.Dispose();
                        break;
                    default:
                        break;
                }
                g_conn.Close();
                // A modal form closed this way gets `DialogResult.Cancel`, so the caller does not
                // treat it as an accepted row.
                this.Close();
            } 
            formV2.Dispose();
        }

        private void frmCodigoOEMReferenciasCruzadascs_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// This is the shared key handler for the three bottom buttons, so Escape on any of them
        /// closes the form.
        /// </summary>
        private void TeclaPresionadaFUNC(object sender, KeyEventArgs e)
        {
            this.TeclaPresionada(e);
        }
    }
}
