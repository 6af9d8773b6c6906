/*
 * Shows a read-only summary of requests per branch for one date. The constructor stores the
 * connection and date, then CargarDatos runs a grouped query and fills DataTable1 of the dataset
 * that the designer grid is bound to.
 */
using System;
using System.Windows.Forms;
using Galnelin.Bodega.Properties;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.ResumenSolicitudes
{
    public partial class frmConsultaGridSolicitudes : Form
    {
        PgSqlConnection psConnection;

        DateTime fecha;

        public frmConsultaGridSolicitudes(PgSqlConnection pConnection, DateTime pfecha   )
        {
            InitializeComponent();

            psConnection = pConnection;

            fecha = pfecha;

            CargarDatos();

            // When a parent form is set, this copies its location and switches to manual placement
            // so that location is used.
            if( this.ParentForm != null  )
            {
                Location = this.ParentForm.Location;

                StartPosition = FormStartPosition.Manual;
            }

        }

        private void CargarDatos()
        {

            // porcentaje is 100 times undelivered product over request rows, cast to decimal to
            // avoid integer division. For example, 3 over 40 gives 7.50. The inner join drops
            // branches missing from localidades.
            var psCommand = new PgSqlCommand(@"select 
	                               l1.sucursal,
	                               loc.descripcion,
	                               sum(producto_no_entregado) as producto_no_entregado,
	                               sum(producto_no_devuelto) as producto_no_devuelto,
                                   count(*) as solicitudes,
                                   round( 100 * (sum(producto_no_entregado)::decimal / count(*)::decimal ) ,2) as porcentaje
                            from pocketpc.sp_rpt_solicitudes_handhelds ( :fecha, '') l1 join
	                             public.localidades loc on l1.sucursal = loc.sucursal
                            group by l1.sucursal, loc.descripcion
                            order by sucursal", psConnection);

            psCommand.Parameters.Add("fecha",PgSqlType.Date).Value = fecha;

            var dataAdapter = new PgSqlDataAdapter(psCommand);

            // Clearing first keeps a reload from appending to earlier rows.
            this.consultaSolicitudes1.Clear();

            dataAdapter.Fill(this.consultaSolicitudes1.DataTable1);

        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
