/*
 * Builds a product filter from predefined query fragments: CargarListasDesplegables fills the
 * combo from the database, the add button puts the chosen fragment into the DetalleFiltros table
 * shown in grdDetalle, and QueryGenerado turns the grid rows into a SQL text that selects distinct
 * product codes. psConnection must be assigned before either database method runs. QueryGenerado
 * makes one database call per grid row.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using System.Data;
using Core.Clases.CajaDialogo;
namespace Galnelin.Bodega.Controles
{
    public partial class cControlQueryFilterBuilderListaPrecio : UserControl
    {
        /// <summary>
        /// Shared by the list load and by QueryGenerado; it is set from outside the control.
        /// </summary>
        public PgSqlConnection psConnection;
        public bool Tiene_Filtros_Seleccionados
        {
            get
            {
                // Counts grid rows, so it turns true after the first add and false again after
                // clearing or deleting every row.
                return grdDetalle.Rows.Count > 0 ? true : false;
            }
        }
        public cControlQueryFilterBuilderListaPrecio()
        {
            InitializeComponent();
        }
        public void CargarListasDesplegables()
        {
            // Without a connection the combo stays unfilled and an error is shown instead of
            // throwing.
            if (psConnection == null)
            {
                CajaDialogo.Error("No ha iniciado la conexión con la Base de Datos");
                return;
            }
            PgSqlDataAdapter pgsql_da_ProductCategory = new PgSqlDataAdapter(
                @"SELECT 
                        query
                    FROM 
                      funciones.querybuilder_consultas_predefinidas 
                    order by query;", psConnection);
            DataTable dt1 = new DataTable("dt1");
            pgsql_da_ProductCategory.Fill(dt1);
            // The combo's single "query" column shows the fragment text, and its Value is read
            // later as that same text.
            cmbListadoConsultaPredefinidas.DataSource = dt1;
        }
        private void cmdAgregar_Click(object sender, System.EventArgs e)
        {
        }
        private void cmdLimpiarFiltros_Click(object sender, System.EventArgs e)
        {
            // Clearing the whole dataset removes every filter row from the grid at once.
            dsDataFiltros1.Clear();
        }
        private void cmdAgregar2_Click(object sender, System.EventArgs e)
        {
            if (cmbListadoConsultaPredefinidas.Text == "")
            {
                CajaDialogo.Error("Debe seleccionar la consulta pre-definida");
                cmbListadoConsultaPredefinidas.Focus();
                return;
            }
            // Rejects a fragment already in the grid by comparing each row's cadena with the
            // selected value, then resets the selection.
            foreach (dsDataFiltros.DetalleFiltrosRow det in dsDataFiltros1.DetalleFiltros.Rows)
            {
                if (det.cadena.ToString() == cmbListadoConsultaPredefinidas.Value.ToString())
                {
                    CajaDialogo.Error("La '" + cmbListadoConsultaPredefinidas.Value + "' ya existe en el filtro.");
                    cmbListadoConsultaPredefinidas.Value = DBNull.Value;
                    cmbListadoConsultaPredefinidas.Focus();
                    return;
                }
            }

            // Only cadena carries the chosen fragment; the other text fields are stored empty.
            dsDataFiltros1.DetalleFiltros.AddDetalleFiltrosRow("", "", "", "", cmbListadoConsultaPredefinidas.Value, true);
            cmbListadoConsultaPredefinidas.Focus();
        }
        private void grdDetalle_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Delete(false) removes the row without a confirmation prompt.
            if (e.Cell.Column.Key == "eliminar")
                e.Cell.Row.Delete(false);
        }
        private void cmbListadoConsultaPredefinidas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter only moves focus to the add button; it does not add the filter itself.
                cmdAgregar2.Focus();
            }
        }
        private void cmdGenerarQuery_Click(object sender, EventArgs e)
        {
            QueryGenerado();
        }
        /// <summary>
        /// Each row's cadena goes through funciones.sp_constructor_de_where; non-empty results are
        /// joined with "or" inside one pair of parentheses. With results A and B the condition is
        /// "( A or B ) "; with none it is "true ", which matches every enabled, non-special
        /// product.
        /// </summary>
        internal string QueryGenerado()
        {
            string Query = "";
            PgSqlCommand psCommand = new PgSqlCommand(Query, psConnection);

            string txt_where_subquery_generado = "";
            string sQueryPredefinido = "";

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdDetalle.Rows)
            {
                Query = "select * from funciones.sp_constructor_de_where ( :query ) ";
                psCommand.CommandText = Query;
                psCommand.Parameters.Clear();
                psCommand.Parameters.Add("query", PgSqlType.VarChar).Value = row.Cells["cadena"].Value;
                // An empty result adds nothing to the condition.
                txt_where_subquery_generado = psCommand.ExecuteScalar().ToString();
                if (txt_where_subquery_generado != "")
                {
                    if (sQueryPredefinido == "")
                        sQueryPredefinido = sQueryPredefinido + "( " + txt_where_subquery_generado;
                    else
                        sQueryPredefinido = sQueryPredefinido + " or " + txt_where_subquery_generado;
                }
            }
            if (sQueryPredefinido != "")
                sQueryPredefinido += " ) ";
            else
                sQueryPredefinido = "true ";

            // The row-based condition is ANDed after the fixed exclusion of disabled and special
            // products, and the checkbox conditions below are ANDed after it.
            sQueryPredefinido = @"select distinct codigoproducto 
                           from public.producto pro
                           where not inhabilitado and not especial and " + sQueryPredefinido;

            if (chkProductoMayoreable.Checked)
            {
                sQueryPredefinido += @" and es_mayoreable";
            }
            if (chkProductoConInventario.Checked)
            {
                sQueryPredefinido += @" and funciones.producto_tiene_inventario( pro.codigoproducto ) ";
            }

            return sQueryPredefinido;
        }
    }
}
