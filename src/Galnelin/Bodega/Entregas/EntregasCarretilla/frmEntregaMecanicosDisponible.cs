// Workshop "play" of the legacy delivery window (frmEntregas): cones whose mechanics wait for parts (entregas.ft_proc_fusible_play_tecnicos_entrega) and the pending products of the chosen cone (taller.sp_devuelve_entrega_productos_mecanicos).
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.EntregasCarretilla
{
    public partial class frmEntregaMecanicosDisponible : Form
    {
        /// <summary>
        /// The caller supplies this connection. Cargar opens it when needed and never closes it.
        /// </summary>
        private readonly PgSqlConnection v_conexion;
        private readonly string v_sucursal;
        /// <summary>
        /// This table lives as long as the form, so the cone filter set on its DefaultView survives
        /// each refresh. The cone table, by contrast, is rebuilt on every load.
        /// </summary>
        private readonly DataTable dtProductos = new DataTable();

        public frmEntregaMecanicosDisponible(PgSqlConnection pConexion, string pSucursal)
        {
            InitializeComponent();
            v_conexion = pConexion;
            v_sucursal = pSucursal;
            Cargar();
        }

        private void Cargar()
        {
            if (v_conexion.State != ConnectionState.Open) v_conexion.Open();
            PgSqlCommand cmdConos = new PgSqlCommand("select cono, nombre_mecanico, cantidad_productos, tecnicos_esta_almorzando as almorzando, tecnicos_esta_prueba as en_prueba from entregas.ft_proc_fusible_play_tecnicos_entrega(:p_sucursal)", v_conexion);
            cmdConos.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = v_sucursal;
            PgSqlCommand cmdProductos = new PgSqlCommand("select cono, ordentrabajoid, codigoproducto, pendiente from taller.sp_devuelve_entrega_productos_mecanicos(:p_sucursal)", v_conexion);
            cmdProductos.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = v_sucursal;
            DataTable dtConos = new DataTable();
            // The rows are cleared before the refill so that a refresh does not duplicate them.
            // The columns from the first fill stay in place.
            dtProductos.Clear();
            // If either fill throws, a message is shown and the grids still bind to whatever was
            // loaded. A failed cone query leaves the title count at 0.
            try
            {
                new PgSqlDataAdapter(cmdConos).Fill(dtConos);
                new PgSqlDataAdapter(cmdProductos).Fill(dtProductos);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar los mecánicos en espera: " + ex.Message, "Entregas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The grid is bound to DefaultView so that the RowFilter set on selection also applies
            // to what the grid shows.
            gridProductos.DataSource = dtProductos.DefaultView;
            gridConos.DataSource = dtConos;
            lblTitulo.Text = "MECANICOS ESPERANDO REPUESTOS: " + dtConos.Rows.Count;
        }

        private void gridConos_SelectionChanged(object sender, EventArgs e)
        {
            // The product list shows only the chosen cone.
            if (gridConos.CurrentRow == null || gridConos.CurrentRow.Index < 0) return;
            // Cells[0] is cono, the first column of the cone query. Single quotes are doubled so
            // the value makes a valid filter literal: O'1 becomes 'O''1'.
            string cono = Convert.ToString(gridConos.CurrentRow.Cells[0].Value).Replace("'", "''");
            dtProductos.DefaultView.RowFilter = "cono = '" + cono + "'";
        }

        private void cmdRefrescar_Click(object sender, EventArgs e)
        {
            Cargar();
        }
    }
}
