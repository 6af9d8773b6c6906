/*
 * Builds a box packing list from one database call. The constructor runs the
 * pocketpc.rpt_lista_empaque_caja function for the given box id, which returns JSON text, and
 * deserializes it into a list of box records. Only the first record is read: its fields fill the
 * header and footer labels, and each of its products becomes a row of the productos table, which
 * the Detail band prints once per row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Devart.Data.PostgreSql;
using Newtonsoft.Json;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes
{
    public partial class rptListaEmpaqueCaja : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Kept from the constructor and used only to run the query in CargarDatosCajas.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Json.NET matches these public fields to the JSON keys by name.
        /// </summary>
        private class ListaEmpaqueCajaJSONType
        {
            public string codigobarra_caja;
            public string caja;
            public string empacado_por_nombre;
            public DateTime fecha_hora_empacado;
            public string sucursal;
            public string direccion_remitente_linea1;
            public string direccion_remitente_linea2;
            public int unidades;
            public int items;
            public string numero_factura;
            public string nombre_cliente;
            public string direccion_envio;
            public List<ProductoJSONType> productos;
        }

        private class ProductoJSONType
        {
            public string codigo_producto;
            public string descripcion;
            public int cantidad;
        }


        /// <summary>
        /// InitializeComponent must run first, because it creates the labels and the dataset that
        /// CargarDatosCajas fills.
        /// </summary>
        public rptListaEmpaqueCaja(PgSqlConnection pConnection, int cajaid)
        {
            InitializeComponent();
            psConnection = pConnection;
            CargarDatosCajas(cajaid);
        }

        private void CargarDatosCajas(int cajaid)
        {
            PgSqlCommand comando = new PgSqlCommand("select * from pocketpc.rpt_lista_empaque_caja ( :cajaid )", psConnection);
            comando.Parameters.Add("cajaid", PgSqlType.Int).Value = cajaid;
            var jsonValue = comando.ExecuteScalar();
            // If the scalar is null, ToString throws. An empty JSON array makes the [0] reads
            // below throw.
            var listaEmpaqueCaja = JsonConvert.DeserializeObject<List<ListaEmpaqueCajaJSONType>>(jsonValue.ToString());

            lblDireccionRemitenteLinea1.Text = listaEmpaqueCaja[0].direccion_remitente_linea1;
            lblDireccionRemitenteLinea2.Text = listaEmpaqueCaja[0].direccion_remitente_linea2;
            lblCaja.Text = listaEmpaqueCaja[0].caja;
            lblNumeroCaja.Text = listaEmpaqueCaja[0].numero_factura;
            lblNombreCliente.Text = listaEmpaqueCaja[0].nombre_cliente;
            lblDireccionCliente.Text = listaEmpaqueCaja[0].direccion_envio;
            lblEmpacadoPor.Text = listaEmpaqueCaja[0].empacado_por_nombre;
            lblFechaHoraEmpacado.Text = listaEmpaqueCaja[0].fecha_hora_empacado.ToString();
            lblUnidades.Text = listaEmpaqueCaja[0].unidades.ToString();
            lblItems.Text = listaEmpaqueCaja[0].items.ToString();

            // A null productos value makes this loop throw.
            foreach (ProductoJSONType productoJSON in listaEmpaqueCaja[0].productos)
            {
                // Values are placed by position, so their order must match the column order of the
                // productos table.
                dsReporteListaEmpaqueCaja1.productos.Rows.Add
                (
                    new object[]{
                        productoJSON.codigo_producto,
                        productoJSON.descripcion,
                        productoJSON.cantidad
                    }
                );
            }
        }
    }
}
