// Product search by OEM for a quotation line (Galnelin.Bodega.V2.Busquedas.frmBusquedaProductoPorOem): lists the products whose main or secondary OEM matches the line's OEM; OK returns the chosen code in txtCodigoProductoSeleccionado, Ignore means the line has no product.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.Busquedas
{
    public partial class frmBusquedaProductoPorOem : Form
    {
        /// <summary>
        /// Finds enabled products whose main OEM (producto) or secondary OEM (oemsecundario)
        /// contains the searched text, ignoring case, and returns one product code for a quoted
        /// line. Buscar runs on load with the OEM passed in, preselects the first result and copies
        /// its code into txtCodigoProductoSeleccionado. Moving through the grid keeps that box in
        /// sync. Aceptar checks the code, whether chosen or typed, against producto before closing
        /// with OK, and it uses the shared connection that Buscar opened during Load.
        /// </summary>
        private PgSqlConnection psConnection;

        public frmBusquedaProductoPorOem(PgSqlConnection pConnection, string pOem, UltraGridRow pFilaCotizacion, UsersLogin pUserLogin)
        {
            InitializeComponent();
            psConnection = pConnection;
            txtOem.Text = (pOem ?? "").Trim();
            // The quoted row is optional: with null, the header label stays empty. Only the row's
            // oem, descripcion and marca cells are read.
            if (pFilaCotizacion != null)
                lblLinea.Text = "Línea cotizada:  " + pFilaCotizacion.Cells["oem"].Text.Trim() + "   " + pFilaCotizacion.Cells["descripcion"].Text.Trim() + "   " + pFilaCotizacion.Cells["marca"].Text.Trim();
        }

        private void frmBusquedaProductoPorOem_Load(object sender, EventArgs e)
        {
            Buscar();
        }

        // Exact OEM first (main or secondary), then OEMs that contain the text.
        private void Buscar()
        {
            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();
            // The union drops duplicate (code, OEM, origin) rows, but a product that matches on
            // both its main and a secondary OEM appears once per origin. Ordering by the boolean
            // puts false first, so exact matches lead: searching ab12 lists AB12 before XAB12-1.
            // An empty search matches every non-null OEM and is capped at 300 rows.
            PgSqlCommand comando = new PgSqlCommand(
                @"select x.codigoproducto, p.descripcion, p.marca, x.oem, x.origen
                    from (select p.codigoproducto, p.oem, 'PRINCIPAL'::varchar as origen from public.producto p where p.oem ilike '%' || :oem || '%'
                          union
                          select o.codigoproducto, o.oem, 'SECUNDARIO'::varchar from public.oemsecundario o where o.oem ilike '%' || :oem || '%') x
                    join public.producto p on p.codigoproducto = x.codigoproducto
                   where not p.inhabilitado
                   order by upper(btrim(x.oem)) <> upper(:oem), x.oem, x.codigoproducto
                   limit 300", psConnection);
            comando.Parameters.Add("oem", PgSqlType.VarChar).Value = txtOem.Text.Trim();
            DataTable tabla = new DataTable("productos");
            new PgSqlDataAdapter(comando).Fill(tabla);
            grdDetalle.DataSource = tabla;
            // Preselecting the first row fills the code box, so Enter or Aceptar works right after
            // a search without clicking a row.
            if (grdDetalle.Rows.Count > 0)
            {
                grdDetalle.ActiveRow = grdDetalle.Rows[0];
                TomarCodigoFilaActiva();
            }
        }

        private void TomarCodigoFilaActiva()
        {
            if (grdDetalle.ActiveRow != null)
                txtCodigoProductoSeleccionado.Text = grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim();
        }

        private void grdDetalle_AfterRowActivate(object sender, EventArgs e)
        {
            TomarCodigoFilaActiva();
        }

        private void Aceptar()
        {
            string sCodigo = txtCodigoProductoSeleccionado.Text.Trim();
            // The box upper-cases what is typed and may hold a hand-entered code, so the code is
            // checked here against producto, including the disabled flag.
            if (sCodigo == "")
            {
                AlertasSistema.Error("Seleccione o escriba un código de producto.");
                return;
            }
            PgSqlCommand existe = new PgSqlCommand("select count(*) from public.producto where codigoproducto = :codigoproducto and not inhabilitado", psConnection);
            existe.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigo;
            if (Convert.ToInt32(existe.ExecuteScalar()) == 0)
            {
                AlertasSistema.Error("El producto " + sCodigo + " no existe o está inhabilitado.");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtOem_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches and then moves focus to the grid, so a second Enter accepts the
            // active row.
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
                Aceptar();
                e.Handled = true;
            }
        }

        private void grdDetalle_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Aceptar();
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void cmdSinProducto_Click(object sender, EventArgs e)
        {
            // Ignore is distinct from Cancel, so the caller can tell "no product for this line"
            // from "abandoned".
            DialogResult = DialogResult.Ignore;
            Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
