// Requisition picker (Galnelin.Bodega.V2.Busqueda.frmRecuperarRequisicion): lists the requisitions asked of a branch; the number typed or chosen is left in txtNumeroRequisicion for the caller.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmRecuperarRequisicion : Form
    {
        /// <summary>
        /// Lists up to 300 requisitions asked of the given branch, highest number first, and
        /// returns one requisition number to the caller. Buscar fills grdDetalle on load and from
        /// cmdBuscar, using the typed number as a prefix filter. Enter or a double-click in the
        /// grid copies that row's number into txtNumeroRequisicion. Enter in the box or cmdAceptar
        /// then validates the number and closes with OK. The caller's connection is opened here if
        /// needed, and this form never closes it.
        /// </summary>
        private PgSqlConnection pscConnection;
        private string sSucursal;

        public frmRecuperarRequisicion(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            pscConnection = pConnection;
            // Trimmed because the query compares it with btrim(sucursalsolicitada); a null branch
            // becomes "" and matches only blank branches.
            sSucursal = (pSucursal ?? "").Trim();
        }

        private void frmRecuperarRequisicion_Load(object sender, EventArgs e)
        {
            Buscar();
            txtNumeroRequisicion.Focus();
        }

        // The latest requisitions the branch was asked for; a typed number narrows the list.
        private void Buscar()
        {
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            // The number is cast to text and matched as a prefix: typing 15 keeps 15, 150 and 1532
            // but not 215. An empty box matches every number, so the list shows the 300 highest.
            PgSqlCommand comando = new PgSqlCommand(
                @"select r.numerorequisicion, r.fechasolicitada, r.sucursalsolicitante, r.codigosolicitante, r.estado, r.observaciones
                    from public.requisiciones r
                   where btrim(r.sucursalsolicitada) = :sucursal
                     and r.numerorequisicion::varchar like :numero || '%'
                   order by r.numerorequisicion desc
                   limit 300", pscConnection);
            comando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            comando.Parameters.Add("numero", PgSqlType.VarChar).Value = txtNumeroRequisicion.Text.Trim();
            DataTable tabla = new DataTable("requisiciones");
            new PgSqlDataAdapter(comando).Fill(tabla);
            grdDetalle.DataSource = tabla;
        }

        /// <summary>
        /// Only checks that the text parses as an int and does not look the number up, so a typed
        /// number missing from the list still closes with OK.
        /// </summary>
        private void Aceptar()
        {
            int numero;
            if (!int.TryParse(txtNumeroRequisicion.Text.Trim(), out numero))
            {
                AlertasSistema.Error("Ingrese un número de requisición válido.");
                txtNumeroRequisicion.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Seleccionar()
        {
            if (grdDetalle.ActiveRow == null)
                return;
            // The row's number goes into the box first, so Aceptar validates and returns it the
            // same way as a typed entry.
            txtNumeroRequisicion.Text = grdDetalle.ActiveRow.Cells["numerorequisicion"].Value.ToString();
            Aceptar();
        }

        private void txtNumeroRequisicion_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the box accepts the number rather than searching; the search runs only on
            // load or from cmdBuscar.
            if (e.KeyCode == Keys.Return)
            {
                Aceptar();
                e.Handled = true;
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Seleccionar();
                e.Handled = true;
            }
        }

        private void grdDetalle_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Seleccionar();
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
