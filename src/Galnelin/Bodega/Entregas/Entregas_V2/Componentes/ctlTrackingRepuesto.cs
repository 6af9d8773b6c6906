// Parts tracking of a workshop ticket (ficha): each work-order product with quantity asked, delivered and pending, and, for the delivery counter, the history of deliveries and returns.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlTrackingRepuesto : UserControl
    {
        // ENTREGA: delivery counter, shows the movement history too; TALLER: the workshop sees only the parts.
        public enum TipoUsuario
        {
            ENTREGA,
            TALLER
        }

        public ctlTrackingRepuesto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the connection only if it is not already open, and leaves it open afterwards. The
        /// parts grid is always filled, while the history grid is queried only for ENTREGA. The
        /// title is set after both queries.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, int pIdFicha, TipoUsuario pTipoUsuario)
        {
            if (pConexion.State != ConnectionState.Open) pConexion.Open();

            // Quantities are summed per trimmed product code across all work orders of the ficha.
            // Pending is asked minus delivered, so 5 asked and 3 delivered gives 2. Orders whose
            // sucursal is null match any branch. Rows are sorted by pending (column 5) descending
            // and then by code, so parts still owed come first. The left join keeps codes that are
            // missing from producto, with an empty description.
            PgSqlCommand cmd = new PgSqlCommand(@"select btrim(d.codigoproducto) as codigo, coalesce(p.descripcion, '') as descripcion,
                       sum(coalesce(d.cantidad, 0))::integer as solicitado, sum(coalesce(d.cantidadentregada, 0))::integer as entregado,
                       sum(coalesce(d.cantidad, 0) - coalesce(d.cantidadentregada, 0))::integer as pendiente
                from taller.ordentrabajo o
                join taller.ordentrabajodetalle d on d.ordentrabajoid = o.ordentrabajoid
                left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
                where o.id_ficha = :p_id_ficha and (o.sucursal = :p_sucursal or o.sucursal is null)
                group by btrim(d.codigoproducto), p.descripcion
                order by 5 desc, 1", pConexion);
            cmd.Parameters.Add("p_id_ficha", PgSqlType.Int).Value = pIdFicha;
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
            gridRepuestos.DataSource = Llenar(cmd);

            // For TALLER the history grid is hidden but not queried, so its DataSource keeps
            // whatever was bound before.
            gridHistorial.Visible = pTipoUsuario == TipoUsuario.ENTREGA;
            if (pTipoUsuario == TipoUsuario.ENTREGA)
            {
                PgSqlCommand hist = new PgSqlCommand("select codigoproducto, descripcion, cantidad, tipo, fecha_hora, nombre_mecanico, nombre_empleado from entregas.ft_proc_devuelve_historial_entrega_repuestos(:p_id_ficha, 0)", pConexion);
                hist.Parameters.Add("p_id_ficha", PgSqlType.Int).Value = pIdFicha;
                gridHistorial.DataSource = Llenar(hist);
            }
            lblTitulo.Text = "TRACKING DE REPUESTOS - FICHA " + pIdFicha;
        }

        /// <summary>
        /// On a database error, shows a message box and still returns the table as filled so far.
        /// The grid then shows no rows, or partial rows, instead of the exception reaching
        /// ConstruirControl.
        /// </summary>
        private DataTable Llenar(PgSqlCommand cmd)
        {
            DataTable dt = new DataTable();
            try
            {
                new PgSqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar el tracking de repuestos: " + ex.Message, "Tracking", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return dt;
        }
    }
}
