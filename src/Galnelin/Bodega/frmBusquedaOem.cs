// OEM search dialog (Galnelin.Bodega.frmBusquedaOem): lists the products whose OEM or secondary OEM contains the typed text and returns the chosen OEM.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
    public partial class frmBusquedaOem : Form
    {
        /// <summary>
        /// Connection handed in by the caller and shared with it. Buscar opens it if it is not
        /// already open, and this form never closes it.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Value returned by Oem. It starts as the caller's text and is replaced only by
        /// Seleccionar, with the trimmed oem cell of the active row.
        /// </summary>
        private string sOem;

        /// <summary>
        /// Chains with an empty start text, so the Load handler runs no search and the grid stays
        /// empty until the user searches.
        /// </summary>
        public frmBusquedaOem(PgSqlConnection pConnection)
            : this(pConnection, "")
        {
        }

        public frmBusquedaOem(PgSqlConnection pConnection, string pOem)
        {
            // Must run before the text box is filled, because txtOem is created inside
            // InitializeComponent.
            InitializeComponent();
            pscConnection = pConnection;
            // Until a row is chosen Oem keeps the text the caller started with, so callers that
            // copy it back after a cancel keep their value.
            sOem = pOem ?? "";
            // The box gets the trimmed text while sOem keeps it as given. For example, " A12 "
            // shows "A12" but Oem returns " A12 " until a row is chosen.
            txtOem.Text = sOem.Trim();
        }

        public string Oem
        {
            get { return sOem; }
        }

        private void frmBusquedaOem_Load(object sender, EventArgs e)
        {
            // Buscar itself has no blank check. Here an empty start text skips the search, but via
            // Enter or the button an empty box matches every OEM, up to 500 rows.
            if (txtOem.Text.Trim() != "")
                Buscar();
        }

        private void Buscar()
        {
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            // ILIKE makes the match case-insensitive and substring-based, and any % or _ typed by
            // the user also acts as a wildcard. UNION drops repeated (oem, code, origin) rows,
            // origen marks which table matched, and the join adds description and brand.
            PgSqlCommand comando = new PgSqlCommand(
                @"select x.oem, x.codigoproducto, p.descripcion, p.marca, x.origen
                    from (select p.oem, p.codigoproducto, 'PRINCIPAL'::varchar as origen from public.producto p where p.oem ilike '%' || :oem || '%'
                          union
                          select o.oem, o.codigoproducto, 'SECUNDARIO'::varchar from public.oemsecundario o where o.oem ilike '%' || :oem || '%') x
                    join public.producto p on p.codigoproducto = x.codigoproducto
                   order by x.oem, x.codigoproducto
                   limit 500", pscConnection);
            // One named parameter serves both halves of the union.
            comando.Parameters.Add("oem", PgSqlType.VarChar).Value = txtOem.Text.Trim();
            DataTable tabla = new DataTable("oem");
            new PgSqlDataAdapter(comando).Fill(tabla);
            // Each search binds a new table, replacing the previous results.
            grdDetalle.DataSource = tabla;
            // Activating the first row lets Enter in the grid or Aceptar pick it at once. With no
            // rows, nothing is activated here.
            if (grdDetalle.Rows.Count > 0)
                grdDetalle.ActiveRow = grdDetalle.Rows[0];
        }

        private void Seleccionar()
        {
            // Without an active row the dialog stays open and Oem keeps its previous value.
            if (grdDetalle.ActiveRow == null)
                return;
            sOem = grdDetalle.ActiveRow.Cells["oem"].Value.ToString().Trim();
            // Setting the result before Close makes ShowDialog return OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtOem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Search, then move focus to the grid so a second Enter selects the active row.
                // Handled stops further processing of the key.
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
            // Cancel leaves sOem as the start text, as the constructor comment describes.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
