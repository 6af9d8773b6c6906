// Product search dialog (Galnelin.Bodega.frmBusquedaProducto): finds products by code, description or OEM and returns the chosen product code.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
    public partial class frmBusquedaProducto : Form
    {
        /// <summary>
        /// Shared caller connection. Buscar opens it if needed and it is never closed here.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Only Seleccionar assigns this field, and it closes the dialog right after, so a
        /// cancelled dialog still returns "".
        /// </summary>
        private string sCodigoSeleccionado = "";

        public frmBusquedaProducto(PgSqlConnection pConnection)
        {
            InitializeComponent();
            pscConnection = pConnection;
        }

        // Empty when the dialog is closed without choosing a product.
        public string CodigoSeleccionado
        {
            get { return sCodigoSeleccionado; }
        }

        private void Buscar()
        {
            // A blank box runs no query, and the grid keeps whatever the last search showed.
            if (txtBuscar.Text.Trim() == "")
                return;
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            // Disabled products are excluded. The text is matched case-insensitively as a
            // substring of the code, the description or the main OEM only, so secondary OEMs are
            // not searched. Results are ordered by code and capped at 500.
            PgSqlCommand comando = new PgSqlCommand(
                @"select p.codigoproducto, p.descripcion, p.oem, p.marca
                    from public.producto p
                   where not p.inhabilitado
                     and (p.codigoproducto ilike '%' || :texto || '%' or p.descripcion ilike '%' || :texto || '%' or p.oem ilike '%' || :texto || '%')
                   order by p.codigoproducto
                   limit 500", pscConnection);
            // The single parameter feeds all three ILIKE patterns.
            comando.Parameters.Add("texto", PgSqlType.VarChar).Value = txtBuscar.Text.Trim();
            DataTable tabla = new DataTable("producto");
            new PgSqlDataAdapter(comando).Fill(tabla);
            grdDetalle.DataSource = tabla;
            // Preselecting the first row lets Enter or Aceptar take it without clicking.
            if (grdDetalle.Rows.Count > 0)
                grdDetalle.ActiveRow = grdDetalle.Rows[0];
        }

        private void Seleccionar()
        {
            if (grdDetalle.ActiveRow == null)
                return;
            // Reads the trimmed codigoproducto cell of the active row. A row-less grid never gets
            // here because of the check above.
            sCodigoSeleccionado = grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter searches and then hands focus to the grid, where a second Enter selects.
                Buscar();
                grdDetalle.Focus();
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
            Seleccionar();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
