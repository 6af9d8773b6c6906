// Code search dialog (Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo): finds a code of the kind given by TipoBusqueda (suppliers: code, name, company) and returns it in Codigo.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmBusquedaCodigo : Form
    {
        /// <summary>
        /// Every search runs on this connection, and Buscar opens it when it is not open. The form
        /// never closes it, so it stays with the caller.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Chooses the query in Buscar. Only the supplier value has a query; any other value shows
        /// an error and leaves the grid unbound.
        /// </summary>
        private int iTipoBusqueda;
        /// <summary>
        /// Backing value of Codigo. It holds the trimmed starting text until Seleccionar replaces
        /// it with the active row's code.
        /// </summary>
        private string sCodigo;

        /// <summary>
        /// Starts with empty text, so the first search on Load builds the pattern '%' || '' || '%'
        /// and lists every active supplier, up to 500.
        /// </summary>
        public frmBusquedaCodigo(PgSqlConnection pConnection, Sucursal pSucursal, int pTipoBusqueda, string pUser)
            : this(pConnection, pSucursal, pTipoBusqueda, pUser, "", null)
        {
        }

        // pTexto starts the search; every caller passes null as the last argument. The supplier
        // search needs neither the branch nor the user the callers pass.
        public frmBusquedaCodigo(PgSqlConnection pConnection, Sucursal pSucursal, int pTipoBusqueda, string pUser, string pTexto, object pFiltro)
        {
            InitializeComponent();
            pscConnection = pConnection;
            iTipoBusqueda = pTipoBusqueda;
            // Until a row is chosen Codigo keeps the starting text, so callers that copy it back
            // after a cancel keep what they had.
            sCodigo = (pTexto ?? "").Trim();
            txtBuscar.Text = sCodigo;
            if (iTipoBusqueda == (int)TipoBusqueda.BUSQUEDA_PROVEEDORES)
                Text = "Búsqueda de Proveedores";
        }

        public string Codigo
        {
            get { return sCodigo; }
        }

        /// <summary>
        /// The first search runs here, with whatever starting text the constructor set. Focus then
        /// goes to the grid so Enter picks the active row.
        /// </summary>
        private void frmBusquedaCodigo_Load(object sender, EventArgs e)
        {
            Buscar();
            grdDetalle.Focus();
        }

        private void Buscar()
        {
            PgSqlCommand comando;
            switch (iTipoBusqueda)
            {
                case (int)TipoBusqueda.BUSQUEDA_PROVEEDORES:
                    // Code, name and company are each matched case-insensitively anywhere in the
                    // value, so the text "ace" finds both "ACE-01" and "Maceta". Inactive
                    // suppliers are left out, rows come sorted by name, and at most 500 are
                    // returned.
                    comando = new PgSqlCommand(
                        @"select p.codigoproveedor as codigo, p.nombre, p.nombreempresa, p.pais
                            from public.proveedores p
                           where p.activo
                             and (p.codigoproveedor ilike '%' || :texto || '%' or p.nombre ilike '%' || :texto || '%' or p.nombreempresa ilike '%' || :texto || '%')
                           order by p.nombre
                           limit 500", pscConnection);
                    break;
                default:
                    // Returns before the connection is touched or the grid is bound.
                    AlertasSistema.Error("Tipo de búsqueda no disponible: " + iTipoBusqueda);
                    return;
            }
            // One parameter feeds all three patterns. Because of the trim, a search of only spaces
            // behaves like an empty one and lists everything.
            comando.Parameters.Add("texto", PgSqlType.VarChar).Value = txtBuscar.Text.Trim();
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            DataTable tabla = new DataTable("busqueda");
            new PgSqlDataAdapter(comando).Fill(tabla);
            grdDetalle.DataSource = tabla;
            // Activating the first row lets Enter in the grid or Aceptar choose it without a
            // click. With no rows Seleccionar does nothing and the dialog stays open.
            if (grdDetalle.Rows.Count > 0)
                grdDetalle.ActiveRow = grdDetalle.Rows[0];
        }

        private void Seleccionar()
        {
            if (grdDetalle.ActiveRow == null)
                return;
            // Reads the column aliased "codigo" in the query, so any new search kind must alias
            // its key the same way.
            sCodigo = grdDetalle.ActiveRow.Cells["codigo"].Value.ToString().Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reruns the search and moves focus to the grid. Marking the key handled stops
            // it from being processed further.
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
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
