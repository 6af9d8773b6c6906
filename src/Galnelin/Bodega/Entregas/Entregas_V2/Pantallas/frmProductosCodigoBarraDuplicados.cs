// Chooser for a barcode shared by several products (entregas.ft_proc_lectura_codigo_producto): the user picks one and Pro_codigoProducto returns it with OK.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Pantallas
{
    public partial class frmProductosCodigoBarraDuplicados : Form
    {
        /// <summary>
        /// This holds the trimmed first-column value of the chosen row. ConstruirControl resets it
        /// to "", and it stays "" when the dialog is closed with CERRAR.
        /// </summary>
        public string Pro_codigoProducto { get; private set; }

        public frmProductosCodigoBarraDuplicados()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This must run before the dialog is shown, because the grid starts empty.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, string pCodigoBarra)
        {
            Pro_codigoProducto = "";
            lblTitulo.Text = "EL CODIGO " + pCodigoBarra + " PERTENECE A VARIOS PRODUCTOS";
            if (pConexion.State != ConnectionState.Open) pConexion.Open();
            // Each row is a product returned for the barcode, with its per-scan unit count and its
            // stock in the given branch. The stock is the sum of that branch's inventario rows, or
            // 0 when there are none. Rows are ordered by product code.
            PgSqlCommand cmd = new PgSqlCommand(@"select x.codigoproducto as codigo, x.descripcion, x.cantidad as unidades,
                       coalesce((select sum(i.cantidad) from public.inventario i where i.codigoproducto = x.codigoproducto and i.sucursal = :p_sucursal), 0) as existencia
                from entregas.ft_proc_lectura_codigo_producto(:p_codigo_barra) x order by 1", pConexion);
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
            cmd.Parameters.Add("p_codigo_barra", PgSqlType.VarChar).Value = pCodigoBarra;
            DataTable dt = new DataTable();
            // If the query fails, the grid is bound to the empty table and the title shows the
            // error instead.
            try
            {
                new PgSqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception ex)
            {
                lblTitulo.Text = "Error: " + ex.Message;
            }
            gridDatos.DataSource = dt;
        }

        private void Seleccionar(int pFila)
        {
            // This rejects header double-clicks, where RowIndex is -1, and any out-of-range index.
            if (pFila < 0 || pFila >= gridDatos.Rows.Count) return;
            // Cells[0] is the codigo column because it comes first in the select.
            Pro_codigoProducto = Convert.ToString(gridDatos.Rows[pFila].Cells[0].Value).Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gridDatos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Seleccionar(e.RowIndex);
        }

        private void gridDatos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && gridDatos.CurrentRow != null)
            {
                // Marking the key handled keeps the grid from also processing Enter before the
                // current row is taken.
                e.Handled = true;
                Seleccionar(gridDatos.CurrentRow.Index);
            }
        }
    }
}
