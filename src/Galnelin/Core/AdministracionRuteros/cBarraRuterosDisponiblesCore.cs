// Side bar of couriers (administracion_ruteros.ruteros) that are active, with the transport guides each one took today at the branch; shown docked in frmIngresoRequisiciones.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.AdministracionRuteros
{
    public partial class cBarraRuterosDisponiblesCore : UserControl
    {
        /// <summary>
        /// Must be set by the host before CargarDatos. While it is null, loading does nothing.
        /// </summary>
        public PgSqlConnection PPsConnection { get; set; }
        /// <summary>
        /// Branch used only to count guides, not to filter the couriers.
        /// </summary>
        public string PSucursal { get; set; }

        public cBarraRuterosDisponiblesCore()
        {
            InitializeComponent();
        }

        public void CargarDatos()
        {
            // No connection means a silent return, leaving the grid and title unchanged.
            if (PPsConnection == null) return;
            if (PPsConnection.State != ConnectionState.Open) PPsConnection.Open();
            // Lists each active courier with the master delivery guides registered today (server
            // date) in this branch whose receiving employee code equals the courier code, both
            // btrim-med. Ordering by the count, then the name, puts the couriers with the fewest
            // guides first.
            PgSqlCommand cmd = new PgSqlCommand(@"select r.nombre as rutero,
                       (select count(*) from seguimiento_requisiciones.guias_maestras_entregas_domicilio g
                        where btrim(g.codigo_empleado_recibio) = btrim(r.codigorutero) and g.sucursal = :p_sucursal
                          and g.fecha_registro::date = current_date)::integer as guias_hoy
                from administracion_ruteros.ruteros r where r.activo order by 2, 1", PPsConnection);
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = PSucursal;
            DataTable dt = new DataTable();
            try
            {
                new PgSqlDataAdapter(cmd).Fill(dt);
                lblTitulo.Text = "RUTEROS DISPONIBLES (" + dt.Rows.Count + ")";
            }
            catch (Exception ex)
            {
                // Errors are shown in the title instead of being thrown. The grid is still bound
                // to dt below, so old rows are replaced.
                lblTitulo.Text = "Error: " + ex.Message;
            }
            gridRuteros.DataSource = dt;
        }

        private void cmdRefrescar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }
    }
}
