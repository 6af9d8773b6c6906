/*
 * Lets the user pick one purchase order, proforma or real, dated within a chosen range, and
 * returns its id to the caller. The constructor binds the grid once to the shared table dt. A
 * search refills dt from PostgreSQL, and the filter box then narrows the loaded rows in the grid
 * without querying again. Accepting a row with Enter, a double click or Aceptar sets DialogResult
 * to OK, after which the caller reads OrdenCompraSeleccionada. Each control's KeyDown sends F4, F5
 * and F12 to the same search, clear and close actions, and Enter moves focus along the form's path
 * toward the grid.
 */
namespace Galnelin.Bodega.V2.OrdenCompra
{
    using Devart.Data.PostgreSql;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;

    public partial class frmBuscarOrdenCompra : Form
    {
        /// <summary>
        /// The single table stays bound to the grid for the form's life, so searches and Limpiar
        /// only empty and refill it and never rebind.
        /// </summary>
        private DataTable dt = new DataTable("dt1");
        private PgSqlConnection psConnection;
        /// <summary>
        /// Holds the connection string read at construction, which is put back on the connection
        /// before it is reopened.
        /// </summary>
        private string Conexion;

        public frmBuscarOrdenCompra(PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
            Conexion = psConnection.ConnectionString;
            grdDetalle.DataSource = dt;
        }
        /// <summary>
        /// Reads ordencompraid from the active row, so it is meant for after DialogResult OK; every
        /// path that sets OK first checks that ActiveRow is not null.
        /// </summary>
        public int OrdenCompraSeleccionada
        {
            get { return Convert.ToInt32(grdDetalle.ActiveRow.Cells["ordencompraid"].Value); }
        }
        private void cmbDesde_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    cmdBuscar_Click(sender, e);
                    break;
                case Keys.F5:
                    cmdLimpiar_Click(sender, e);
                    break;
                case Keys.F12:
                    this.Close();
                    break;
                case Keys.Enter:
                    cmbHasta.Focus();
                    break;
            }
        }

        /// <summary>
        /// Closes and disposes the connection the caller passed in, so the caller cannot reuse it
        /// afterwards; the F12 key paths only close the form and leave the connection alone.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            psConnection.Close();
            psConnection.Dispose();
            psConnection = null;
            Close();
        }

        /// <summary>
        /// Focus goes back to the start date so that the Enter sequence Desde → Hasta → Buscar can
        /// begin again.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            dt.Clear();
            txtFiltro.Value = DBNull.Value;
            cmbDesde.Focus();
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection is reopened when it is not open or its string is empty. When it
                // is closed, the saved Conexion string is applied first, so an emptied
                // ConnectionString does not stop the reopen.
                if (string.IsNullOrEmpty(psConnection.ConnectionString) || psConnection.State != ConnectionState.Open)
                {
                    if (psConnection.State != ConnectionState.Open)
                        psConnection.ConnectionString = Conexion;
                    psConnection.Open();
                }
                // A UNION of proforma orders from ordencompra_p, tagged 'PROFORMA', and real
                // orders from ordencompra, tagged 'REAL', each joined to its supplier. Condition
                // code 1 becomes CONTADO, 2 becomes CREDITO, and any other code becomes NULL. The
                // output column names match the grid's columns. The id alone does not show which
                // table a row came from; only tipo does.
                var cmd = new PgSqlCommand(@"select ordencompraid,
       pro.nombre,
       ocp.numeropedido,
       ocp.fecha,
       case ocp.condicionpago
                when 1 then 'CONTADO'
                when 2 then 'CREDITO'
       end as condicionpago,
       'PROFORMA' as tipo
from public.ordencompra_p ocp join 
    public.proveedores pro on ocp.codigoproveedor = pro.codigoproveedor
where ocp.fecha >= :desde and 
     ocp.fecha <= :hasta
union
select ordencompraid,
       pro.nombre,
       ocp.numeropedido,
       ocp.fecha,
       case ocp.condicionpago
                when 1 then 'CONTADO'
                when 2 then 'CREDITO'
       end as condicionpago,
       'REAL' as tipo
from public.ordencompra ocp join 
    public.proveedores pro on ocp.codigoproveedor = pro.codigoproveedor
where ocp.fecha >= :desde and 
     ocp.fecha <= :hasta
order by ordencompraid
", psConnection);
                // Both bounds are inclusive: Desde on the 1st and Hasta on the 31st return orders
                // dated on either end day.
                cmd.Parameters.Add("desde", PgSqlType.Date).Value = cmbDesde.Value;
                cmd.Parameters.Add("hasta", PgSqlType.Date).Value = cmbHasta.Value;
                var da = new PgSqlDataAdapter(cmd);
                // Without the Clear, Fill would add the new rows to those of the previous search.
                dt.Clear();
                da.Fill(dt);
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                // Any failure, in opening the connection or in the query, is reported here with
                // the full exception text, and the form stays open.
                MessageBox.Show("Ocurrió un error con la conexion \n" + ex);
            }
            
        }

        private void cmbHasta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    cmdBuscar_Click(sender, e);
                    break;
                case Keys.F5:
                    cmdLimpiar_Click(sender, e);
                    break;
                case Keys.F12:
                    this.Close();
                    break;
                // Enter moves from the end date to the search button, which in turn sends Enter to
                // the grid.
                case Keys.Enter:
                    cmdBuscar.Focus();
                    break;
            }
        }

        private void cmdBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    cmdBuscar_Click(sender, e);
                    break;
                case Keys.F5:
                    cmdLimpiar_Click(sender, e);
                    break;
                case Keys.F12:
                    this.Close();
                    break;
                case Keys.Enter:
                    grdDetalle.Focus();
                    break;
            }
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    cmdBuscar_Click(sender, e);
                    break;
                case Keys.F5:
                    cmdLimpiar_Click(sender, e);
                    break;
                case Keys.F12:
                    this.Close();
                    break;
                case Keys.Enter:
                    grdDetalle.Focus();
                    break;
            }
        }

        private void opFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    cmdBuscar_Click(sender, e);
                    break;
                case Keys.F5:
                    cmdLimpiar_Click(sender, e);
                    break;
                case Keys.F12:
                    this.Close();
                    break;
                case Keys.Enter:
                    grdDetalle.Focus();
                    break;
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    cmdBuscar_Click(sender, e);
                    break;
                case Keys.F5:
                    cmdLimpiar_Click(sender, e);
                    break;
                case Keys.F12:
                    this.Close();
                    break;
                case Keys.Enter:
                    // Enter accepts only when a row is active. Setting DialogResult on a modal
                    // form closes it.
                    if (grdDetalle.ActiveRow != null)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("Debe seleccionar una Fila!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    }
                    break;
            }
        }

        /// <summary>
        /// There is no Enter case here, so the button's own Enter handling is left as is.
        /// </summary>
        private void cmdSalir_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    cmdBuscar_Click(sender, e);
                    break;
                case Keys.F5:
                    cmdLimpiar_Click(sender, e);
                    break;
                case Keys.F12:
                    this.Close();
                    break;
            }

        }

        private void cmdLimpiar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    cmdBuscar_Click(sender, e);
                    break;
                case Keys.F5:
                    cmdLimpiar_Click(sender, e);
                    break;
                case Keys.F12:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// The filter is rebuilt on every change. Clearing first keeps at most one condition on one
        /// column, so switching the option and typing again does not stack filters.
        /// </summary>
        private void txtFiltro_ValueChanged(object sender, EventArgs e)
        {
            grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            if (txtFiltro.Text != "")
            {
                // opFiltro data values 1 to 5 map to nombre, numeropedido, fecha, condicionpago
                // and tipo. Any other value adds no filter.
                switch (Convert.ToInt32(opFiltro.Value))
                {
                    case 1:
                        // The trimmed text is wrapped in wildcards, so typing " ABC " gives
                        // "*ABC*" and matches any supplier name containing ABC.
                        grdDetalle.DisplayLayout.Bands[0].ColumnFilters["nombre"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text.Trim() + "*");
                        break;
                    case 2:
                        grdDetalle.DisplayLayout.Bands[0].ColumnFilters["numeropedido"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text.Trim() + "*");
                        break;
                    case 3:
                        grdDetalle.DisplayLayout.Bands[0].ColumnFilters["fecha"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text.Trim() + "*");
                        break;
                    case 4:
                        grdDetalle.DisplayLayout.Bands[0].ColumnFilters["condicionpago"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text.Trim() + "*");
                        break;
                    case 5:
                        grdDetalle.DisplayLayout.Bands[0].ColumnFilters["tipo"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltro.Text.Trim() + "*");
                        break;
                }
            }
            else
            {
                grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            }
        }

        /// <summary>
        /// A double click uses the same acceptance rule as Enter in the grid.
        /// </summary>
        private void grdDetalle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Debe seleccionar una Fila!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Debe seleccionar una Fila!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // After the warning, focus returns to the grid so the user can pick a row with the
                // keyboard.
                grdDetalle.Focus();
            }
        }
    }
}
