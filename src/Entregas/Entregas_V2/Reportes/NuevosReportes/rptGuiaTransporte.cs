/*
 * Builds a transport-guide label. The constructor lays out the report, then calls a PostgreSQL
 * function for the guide and reads its JSON text into label objects. It fills the paquetes table,
 * which prints one detail row per box, and replaces the designer's placeholder texts in the
 * margins with values from the first label object.
 */
using Devart.Data.PostgreSql;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes
{
    using Newtonsoft.Json;

    public partial class rptGuiaTransporte : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Newtonsoft maps JSON keys onto these public fields by name, so the field names must
        /// match the keys the database function returns.
        /// </summary>
        private class EtiquetaGuiaTransporteJSONType
        {

            public string codigobarra_guia;
            public int id_guia;
            public string responsable;
            public string sucursal_origen;
            public string direccion_remitente_linea1;
            public string direccion_remitente_linea2;
            public List<cajas_json_type> paquetes;
            public string nombre_cliente;
            public string direccion_destino;
            public string nombre_transportista;
        }

        public class cajas_json_type
        {
            public int caja_id;
        }

        int GuiaTransporte;
        PgSqlConnection psConnection;
        public rptGuiaTransporte(PgSqlConnection pConnection, int pGuiaTransporte)
        {
            InitializeComponent();
            psConnection = pConnection;
            GuiaTransporte = pGuiaTransporte;

            // The query runs before the constructor returns, so the connection passed in must
            // already be usable.
            CargarDatos(GuiaTransporte);
        }

        private void CargarDatos(int guiaTransporte)
        {
            PgSqlCommand Comando = new PgSqlCommand("select * from pocketpc.rpt_guia_transporte ( :guiaid )", psConnection);
            Comando.Parameters.Add("guiaid", Devart.Data.PostgreSql.PgSqlType.Int).Value = guiaTransporte;
            // ExecuteScalar returns the first column of the first row, which is expected to be a
            // JSON array of labels.
            List<EtiquetaGuiaTransporteJSONType> JSONEtiquetas = JsonConvert.DeserializeObject<List<EtiquetaGuiaTransporteJSONType>>(Comando.ExecuteScalar().ToString());

            // Clearing first keeps repeated loads from stacking duplicate box rows.
            this.dsReporteGuiaTransporte1.paquetes.Clear();

            foreach (cajas_json_type paquete in JSONEtiquetas[0].paquetes)
            {
                // Each row feeds the Detail band, whose lblCajaid binds to [caja_id].
                this.dsReporteGuiaTransporte1.paquetes.Rows.Add(new object[] { paquete.caja_id });
            }

            this.bcGuiaTransporte.Text = JSONEtiquetas[0].codigobarra_guia;
            this.lblResponsable.Text = JSONEtiquetas[0].responsable;
            this.lblDireccionCliente.Text = JSONEtiquetas[0].direccion_destino;
            this.lblNombreCliente.Text = JSONEtiquetas[0].nombre_cliente;
            this.lblTransporteEmpresa.Text = JSONEtiquetas[0].nombre_transportista;
            // The count comes from the filled table, so three boxes print "3 PAQUETES".
            this.lblCantidadCajas.Text = this.dsReporteGuiaTransporte1.paquetes.Count.ToString() + " PAQUETES";

        }


    }
}
