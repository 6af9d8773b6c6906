/*
 * Looks up one requisition number in PostgreSQL and shows it in a three-level grid: the
 * requisition, its transfers, and the products on each transfer. A search runs three queries with
 * the same trimmed text and fills dsRequisicion1 tables 0, 1 and 2, which the grid shows as nested
 * bands. It then colours each transfer by type to match the legend. Enter in the text box or the
 * Buscar button starts a search. Nueva Busqueda, or F12 on the grid, clears the results.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega
{
    public partial class frmConsultaRequisiciones : System.Windows.Forms.Form
    {
        public frmConsultaRequisiciones(PgSqlConnection pConnection, String pSucursal)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
        }

        private void txtNumeroRequisicion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter searches only when the box has a value or some text; an empty box just
                // keeps focus.
                if (txtNumeroRequisicion.Value != System.DBNull.Value || txtNumeroRequisicion.Text != "")
                {
                    cmbBuscar_Click(sender, e);
                }
                else
                {
                    txtNumeroRequisicion.Focus();
                }
            }
        }

        private void cmbBuscar_Click(object sender, System.EventArgs e)
        {
            // Clearing first keeps rows from an earlier search from mixing with the new ones.
            dsRequisicion1.Clear();

            // Origen is the short name of sucursalsolicitada and destino that of
            // sucursalsolicitante, each read from localidades.
            PgSqlDataAdapter adap = new PgSqlDataAdapter("select numerorequisicion, " +
                "(select nombrecorto from localidades where sucursal = sucursalsolicitada) as \"origen\", " +
                "(select nombrecorto from localidades where sucursal = sucursalsolicitante) as \"destino\", " +
                "fechasolicitada from public.requisiciones re where re.numerorequisicion = :numerorequisicion", psConnection);
            adap.SelectCommand.Parameters.Add("numerorequisicion", PgSqlType.Text).Value = txtNumeroRequisicion.Text.Trim();

            // Tables are filled parent first, in the order of the grid bands requisicion,
            // requisiciontransferencia and transferenciatransferenciadetalle.
            adap.Fill(dsRequisicion1, dsRequisicion1.Tables[0].TableName);


            // The union joins proforma transfers, tagged 'P', with completed ones, tagged 'T'; the
            // tag later picks the row colour.
            PgSqlDataAdapter adap1 = new PgSqlDataAdapter("select tp.numerorequisicion,tp.numerotransferencia,tp.fecha,'P' as tipo from public.transferencias_p tp where tp.numerorequisicion = :numerorequisicion " +
                "union select tr.numerorequisicion, tr.numerotransferencia, tr.fecha, 'T' as tipo from public.transferencias tr where tr.numerorequisicion = :numerorequisicion", psConnection);
            adap1.SelectCommand.Parameters.Add("numerorequisicion", PgSqlType.Text).Value = txtNumeroRequisicion.Text.Trim();

            adap1.Fill(dsRequisicion1, dsRequisicion1.Tables[1].TableName);

            // Proforma detail lines are merged with completed-transfer lines of tipotransferencia
            // 2, sorted by transfer number.
            PgSqlDataAdapter adap2 = new PgSqlDataAdapter("select numerotransferencia, td.codigoproducto, p.descripcion,cantidad from public.transferenciasdetalle_p td, " +
                "public.producto p where p.codigoproducto = td.codigoproducto and td.numerotransferencia in (select tp.numerotransferencia from public.transferencias_p tp where tp.numerorequisicion = :numerorequisicion)" +
                " union select p.numerotransferencia, p.codigoproducto, pr.descripcion, cantidad from " +
                "public.transferenciasdetalle p, public.producto pr, public.transferencias t where tipotransferencia = 2 and p.codigoproducto = pr.codigoproducto " +
                "and t.numerotransferencia = p.numerotransferencia and t.numerorequisicion = :numerorequisicion order by numerotransferencia; ", psConnection);
            adap2.SelectCommand.Parameters.Add("numerorequisicion", PgSqlType.Text).Value = txtNumeroRequisicion.Text.Trim();
            adap2.Fill(dsRequisicion1, dsRequisicion1.Tables[2].TableName);
            
            try
            {

                // Each requisition row's first child band holds its transfers; Cells[1] is
                // numerotransferencia because column 0 is the hidden numerorequisicion.
                foreach (UltraGridRow band0Row in grDetalle.Rows)
                {

                    foreach (UltraGridRow row in band0Row.ChildBands[0].Rows)
                    {

                        if (row.Cells["tipo"].Value.ToString().Trim() == "T")
                        {
                            // This shade matches the legend box for Transferencias Realizadas; the
                            // paler shade below matches ProForma.
                            row.Cells[1].Appearance.BackColor = Color.FromArgb(255, 255, 128);
                        }

                        if (row.Cells["tipo"].Value.ToString().Trim() == "P")
                        {
                            row.Cells[1].Appearance.BackColor = Color.FromArgb(255, 255, 192);
                        }
                    }
                }

            }
            catch (Exception error)
            {
                // A failure while colouring only shows a message; the loaded data stays and focus
                // still moves to the grid.
                MessageBox.Show(error.Message + error.Source + error.StackTrace);
            }

            grDetalle.Focus();
        }

        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmdNuevaBusqueda_Click(object sender, System.EventArgs e)
        {
            dsRequisicion1.Clear();
            // DBNull empties the box, so a following Enter sees no value and does not search.
            this.txtNumeroRequisicion.Value = System.DBNull.Value;
            this.txtNumeroRequisicion.Focus();
        }

        private void grDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F12 matches the shortcut shown on the Nueva Busqueda button.
            if (e.KeyCode == Keys.F12)
            {
                this.cmdNuevaBusqueda_Click(sender, e);
            }

        }

        private void grDetalle_InitializeGroupByRow(object sender, Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventArgs e)
        {

        }

        private void grDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
    }
}
