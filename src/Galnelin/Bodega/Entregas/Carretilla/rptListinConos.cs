// Report: the open work orders of a branch with their cone (taller.sp_devuelve_listado_conos), mechanic, customer and products still to deliver, for the thermal printer.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Reportes;

namespace Galnelin.Bodega.Entregas.Carretilla
{
    public partial class rptListinConos : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sSucursal;

        public rptListinConos(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
        }

        /// <summary>
        /// Runs when the report starts; it loads the data, binds it, and fills the header and
        /// footer text boxes from that same table.
        /// </summary>
        private void rptListinConos_ReportStart(object sender, EventArgs e)
        {
            PgSqlCommand comm = new PgSqlCommand(@"select l.conito as cono, l.ordentrabajoid, coalesce(m.nombre, '') as mecanico,
                   coalesce(trim(c.nombre1 || ' ' || coalesce(c.apellido1, '')), '') as cliente,
                   coalesce((select sum(greatest(coalesce(d.cantidad, 0) - coalesce(d.cantidadentregada, 0), 0)) from taller.ordentrabajodetalle d
                             where d.ordentrabajoid::varchar = l.ordentrabajoid), 0)::integer as pendientes
            from taller.sp_devuelve_listado_conos(:sucursal) l
            left join taller.ordentrabajo o on o.ordentrabajoid::varchar = l.ordentrabajoid
            left join taller.mecanico m on m.mecanicoid = o.mecanicoid
            left join taller.cliente c on c.clienteid = l.clienteid", psConnection);
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // One table feeds both the detail band and the footer counts, so the totals match the
            // printed rows.
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Sucursal " + sSucursal;
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_pendientes.Text = DatosReporte.Suma(dt, "pendientes");
        }
    }
}
