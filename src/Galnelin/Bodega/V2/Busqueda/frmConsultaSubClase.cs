// Subclass picker (Galnelin.Bodega.V2.Busqueda.frmConsultaSubClase): lists the subclasses (parts) of a family, category and class, filters them by the typed text and returns the chosen code and description.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmConsultaSubClase : Form
    {
        /// <summary>
        /// Connection supplied by the caller. Load opens it if needed, and this form never closes
        /// it.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Trimmed in the constructor, with null turned into "", so they match the btrim'd columns
        /// in the Load query.
        /// </summary>
        private string sFamilia, sCategoria, sClase;
        /// <summary>
        /// Filled once in Load. Buscar only changes its DefaultView.RowFilter, so searching never
        /// queries the database again.
        /// </summary>
        private DataTable dtSubclases = new DataTable("subclase");

        /// <summary>
        /// Both stay "" unless Seleccionar runs, so callers should read them only after
        /// DialogResult.OK.
        /// </summary>
        public string codigoSubclase { get; private set; } = "";
        public string descripcionSubclase { get; private set; } = "";

        public frmConsultaSubClase(PgSqlConnection pConnection, string pCodigoFamilia, string pCodigoCategoria, string pCodigoClase)
        {
            InitializeComponent();
            pscConnection = pConnection;
            sFamilia = (pCodigoFamilia ?? "").Trim();
            sCategoria = (pCodigoCategoria ?? "").Trim();
            sClase = (pCodigoClase ?? "").Trim();
        }

        private void frmConsultaSubClase_Load(object sender, EventArgs e)
        {
            // Opens the shared connection only when it is not already open, leaving an open one as
            // it is.
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            PgSqlCommand comando = new PgSqlCommand(
                @"select s.codigosubclase, s.descripcion
                    from public.subclase s
                   where btrim(s.codigofamilia) = :familia and btrim(s.codigocategoria) = :categoria and btrim(s.codigoclase) = :clase
                   order by s.descripcion", pscConnection);
            comando.Parameters.Add("familia", PgSqlType.VarChar).Value = sFamilia;
            comando.Parameters.Add("categoria", PgSqlType.VarChar).Value = sCategoria;
            comando.Parameters.Add("clase", PgSqlType.VarChar).Value = sClase;
            // Fill adds the rows to dtSubclases. The grid is bound to the table's DefaultView, so
            // the RowFilter set in Buscar hides rows without reloading.
            new PgSqlDataAdapter(comando).Fill(dtSubclases);
            grdDetalle.DataSource = dtSubclases.DefaultView;
            // Starts in the search box so the user can type and press Return straight away.
            txtBuscar.Focus();
        }

        // Keeps the rows whose code or description contains the typed text.
        private void Buscar()
        {
            // Escapes the text for a DataView LIKE filter: quotes are doubled, and [, * and % are
            // wrapped in brackets so they match literally. "[" must be replaced first, or the
            // brackets added for * and % would be escaped again. Example: "50%" becomes "50[%]".
            string texto = txtBuscar.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // Empty text clears the filter and shows every row. Otherwise a row is kept when the
            // text appears anywhere in the code or the description, e.g. LIKE '%50[%]%'.
            dtSubclases.DefaultView.RowFilter = texto == "" ? "" : "codigosubclase LIKE '%" + texto + "%' OR descripcion LIKE '%" + texto + "%'";
            // Activates the first visible row so Return in the grid or Aceptar picks it.
            if (grdDetalle.Rows.Count > 0)
                grdDetalle.ActiveRow = grdDetalle.Rows[0];
        }

        private void Seleccionar()
        {
            // With no active row nothing happens and the form stays open.
            if (grdDetalle.ActiveRow == null)
                return;
            // Cell keys are the column names from the Load query.
            codigoSubclase = grdDetalle.ActiveRow.Cells["codigosubclase"].Value.ToString().Trim();
            descripcionSubclase = grdDetalle.ActiveRow.Cells["descripcion"].Value.ToString().Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // First Return filters and moves focus to the grid, so a second Return selects the
            // active row. Handled stops the key from being processed further.
            if (e.KeyCode == Keys.Return)
            {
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
            // Leaves codigoSubclase and descripcionSubclase as "".
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
