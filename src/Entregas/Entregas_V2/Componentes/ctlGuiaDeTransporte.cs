/*
 * Runs the transport-guide workflow for home deliveries: construirControl fills the first page
 * with one selectable card per address group that still has boxes without a guide, and picking a
 * card loads that address's header and boxes and switches to the second page. Each scanned box
 * barcode passed to LeerCaja marks one matching row as read, and once every row is read the
 * receiver panel opens and the host is told to accept a courier code. A guide is then created
 * either from a validated courier code (LeerCodigoRutero) or from a typed identification and name
 * (btnCrearGuia_Click); both go through crearGuiaTransporte, which stores the guide in PostgreSQL
 * and prints its report. The box table, the read counter and the customer and address ids are
 * shared state that each new selection or construirControl call resets.
 */
using Galnelin.Bodega.Entregas.Entregas_V2.DataSet;
using Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes;
using Galnelin.Bodega.Properties;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Devart.Data.PostgreSql;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Windows.Forms;
using static Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlLecturas_Notificaciones;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlGuiaDeTransporte : UserControl
    {        
        /// <summary>
        /// Holds the boxes of the currently selected address; its dtlecturas rows are bound to
        /// gridCajas, flagged as read by LeerCaja and serialized as JSON when the guide is created.
        /// </summary>
        dsLecturasCajas lecturasCajas = new dsLecturasCajas();
        /// <summary>
        /// Number of rows marked read since the last address selection or construirControl call;
        /// compared against the row count to decide when every box has been scanned, and sent as
        /// the guide's box total.
        /// </summary>
        int cantidad_cajas_leidas = 0;

        /// <summary>
        /// Customer and address ids of the selected group, set by
        /// ObtenerGrupoCajasSinGuiaTransportePorIdDireccion and passed to the guide insert; they
        /// keep their previous values if that query returns no rows.
        /// </summary>
        int v_id_customer = 0;
        int v_id_direccion= 0;


        /// <summary>
        /// Signature used to send a message and its severity to the host for display.
        /// </summary>
        public delegate void EnvioNotificacion(string p_descripcion_notifiaciones, TipoNotificacion p_TipoNotificacion);
        public event EnvioNotificacion OnMostrarNotificacion;

        /// <summary>
        /// Raised with a boxed bool as sender: true once all boxes are read so the host can accept
        /// a courier code, false after a guide is created.
        /// </summary>
        public event EventHandler onActivarCodigoRutero;


        public ctlGuiaDeTransporte()
        {
            InitializeComponent();
        }

        #region PROPERTY

        /// <summary>
        /// Connection shared by every query here; each query method opens it if it is not already
        /// open and leaves it open.
        /// </summary>
        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }

        #endregion

        #region METODOS PUBLICOS 


        /// <summary>
        /// Properties must be assigned before ObtenerCajasSinGuiaTransporte runs, since that query
        /// uses Pro_Conexion and the branch for its own first step.
        /// </summary>
        public void construirControl(PgSqlConnection pConexion,
                                     string pSucursal, 
                                     string pCodigoEmpleado)
        {
            this.Pro_Conexion = pConexion;
            this.Pro_CodigoEmpleado = pCodigoEmpleado;
            this.Pro_Sucursal = pSucursal;

            ObtenerCajasSinGuiaTransporte();

            // Returns to the address list and hides the receiver and courier panels so a previous
            // guide's result is not left on screen.
            navGuiaTransporte.SelectedPage = pageGuia1;

            panelRutero.Visible = false;
            panelIdentificacionRecibe.Visible = false;
            lblMensajeRutero.Visible = false;

            txtIdentificacion.Text = null;
            txtNombreRecibeGuia.Text = null;

            // Clears the previous address's boxes and counter, so a scan arriving before a new
            // selection is rejected by the page check in LeerCaja.
            lecturasCajas.dtlecturas.Clear();

            cantidad_cajas_leidas = 0;

        }


        /// <summary>
        /// Scans are only accepted on the second page, which is reached only by selecting an
        /// address, so there is always a box list to match against.
        /// </summary>
        public void LeerCaja(string pCodigoBarraProducto)
        {
            
            if(navGuiaTransporte.SelectedPage!= pageGuia2)
            {
                OnMostrarNotificacion?.Invoke("DEBE SELECCIONAR UNA DIRECCION PARA LEER LA CAJA. ", TipoNotificacion.ERROR);
                return;
            }


            // The box number is everything after the first six characters of the barcode, so
            // "ABCDEF000045" becomes 45. A shorter code or non-digits are reported as not found.
            int pCodigoCaja;
            // A barcode of exactly six characters yields an empty suffix, which TryParse rejects,
            // so it is reported the same as an unknown box.
            if (pCodigoBarraProducto.Length < 6 || !int.TryParse(pCodigoBarraProducto.Substring(6), out pCodigoCaja))
            {
                OnMostrarNotificacion?.Invoke("ESTA CAJA YA HA SIDO LEIDA O NO SE ENCUENTRA EN LA LISTA. ", TipoNotificacion.ERROR);
                return;
            }

            bool cajaEncontrada = false;

            // Every unread row whose caja equals the number is marked, so if the table held two
            // unread rows with the same box number one scan would mark both and add 2 to the
            // counter.
            foreach (dsLecturasCajas.dtlecturasRow item in lecturasCajas.dtlecturas)
            {
                if (item.caja == pCodigoCaja && !item.leida)
                {
                    // The image column feeds the picture editor in the grid, so setting it shows
                    // the read check next to the box.
                    item.imagen = Resources.icon_check_leido;
                    item.leida = true;
                    cantidad_cajas_leidas++;

                    cajaEncontrada = true;
                }
            }

            // A second scan of an already read box finds no unread match and lands here, leaving
            // the counter unchanged.
            if (!cajaEncontrada)
            {
                OnMostrarNotificacion?.Invoke("ESTA CAJA YA HA SIDO LEIDA O NO SE ENCUENTRA EN LA LISTA. ", TipoNotificacion.ERROR);
            }

            // Only a scan that matched a box can open the receiver panel, once every box is read.
            if (cajaEncontrada && cantidad_cajas_leidas == lecturasCajas.dtlecturas.Count)
            {
                panelIdentificacionRecibe.Visible = true;
                lblMensajeRutero.Visible = true;
                // Example: with 3 rows, the third distinct matching scan brings the counter to 3,
                // equal to Count, so the panel opens and the host is signalled.
                onActivarCodigoRutero.Invoke(true, new EventArgs());
            }



        }


        /// <summary>
        /// Checks the scanned code against the courier registry and, when it exists, creates the
        /// guide with that code as the receiver and no identification or name.
        /// </summary>
        public void LeerCodigoRutero(string pCodigoRutero)
        {
            if (this.Pro_Conexion.State != System.Data.ConnectionState.Open)
            {

                this.Pro_Conexion.Open();

            }

            bool pExisteCodigoRutero = false;           

            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM administracion_ruteros.ft_proc_validar_existe_codigo_rutero(:p_CodigoRutero);", this.Pro_Conexion);
            cmd.Parameters.Add("p_CodigoRutero", PgSqlType.VarChar).Value = pCodigoRutero;
            try
            {
                // The database function returns a single boolean; a null result would make this
                // cast throw and be reported through the catch below.
                pExisteCodigoRutero = (bool)cmd.ExecuteScalar();
                cmd.Dispose();

                if (pExisteCodigoRutero)
                {
                    crearGuiaTransporte(pCodigoRutero, null, null);

                }
                else
                {
                    OnMostrarNotificacion?.Invoke("NO EXISTE ESTE CODIGO DE RUTERO. ", TipoNotificacion.ERROR);
                }


            }
            catch (Exception e)
            {
                cmd.Dispose();
                OnMostrarNotificacion?.Invoke("Algo salió mal, no se validó el código del rutero. " + e.Message, TipoNotificacion.ERROR);
            }
        }

        /// <summary>
        /// Exactly one way of identifying the receiver is filled by the callers: a courier code
        /// from LeerCodigoRutero, or identification and name from the button handler.
        /// </summary>
        private void crearGuiaTransporte(string p_codigoEmpleadoRecibio, string p_identidadRecibio, string p_nombreRecibio)
        {

            if (this.Pro_Conexion.State != System.Data.ConnectionState.Open)
            {

                this.Pro_Conexion.Open();

            }

            // Newtonsoft serializes the DataTable as an array of row objects, so every row, read
            // or not, and all its columns, including the image field, go into the JSON.
            string json_cajas = JsonConvert.SerializeObject(lecturasCajas.dtlecturas, Formatting.Indented);


            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM seguimiento_requisiciones.ft_insert_guia_maestra_entregas_domicilio(:p_sucursal, \r\n" +
                                                                                                                ":p_codigoEmpleado, \r\n" +
                                                                                                                ":p_codigo_empleado_recibio,\r\n" +
                                                                                                                ":p_identidad_recibio,\r\n" +
                                                                                                                ":p_nombre_recibio,\r\n" +
                                                                                                                ":p_cajas_json,\r\n" +
                                                                                                                ":p_total_cajas,\r\n" +
                                                                                                                ":p_id_customer,\r\n" +
                                                                                                                ":p_id_direccion);", this.Pro_Conexion);
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = this.Pro_Sucursal;
            cmd.Parameters.Add("p_codigoEmpleado", PgSqlType.VarChar).Value = this.Pro_CodigoEmpleado;
            cmd.Parameters.Add("p_codigo_empleado_recibio", PgSqlType.VarChar).Value = p_codigoEmpleadoRecibio;
            cmd.Parameters.Add("p_identidad_recibio", PgSqlType.VarChar).Value = p_identidadRecibio;
            cmd.Parameters.Add("p_nombre_recibio", PgSqlType.VarChar).Value = p_nombreRecibio;
            cmd.Parameters.Add("p_cajas_json", PgSqlType.Json).Value = json_cajas;
            // The total sent is the counter, not the row count; the receiver panel only opens once
            // the two are equal.
            cmd.Parameters.Add("p_total_cajas", PgSqlType.Int).Value = cantidad_cajas_leidas;
            cmd.Parameters.Add("p_id_customer", PgSqlType.Int).Value = v_id_customer;
            cmd.Parameters.Add("p_id_direccion", PgSqlType.Int).Value = v_id_direccion;
            try
            {
                int pIdGuiaTransporte = 0;
                string pFechaString = "";
                string pNombreEmpleadoGuia = "";

                //la funcion retorna datos por eso utilizo un DataReader
                var reader = cmd.ExecuteReader();
                // If the function returns several rows, the values of the last one are kept; if it
                // returns none, the id stays 0 and no result is shown.
                while (reader.Read())
                {
                    pIdGuiaTransporte = reader.GetInt32("id_guia_transporte");
                    // Formatted in 12-hour time with seconds, so a registration at 14:05 shows its
                    // time as 02:05:00 PM on lblFechaRecibio.
                    pFechaString= reader.GetDateTime("fecha_registro").ToString("dd/MM/yyyy hh:mm:ss tt");
                    pNombreEmpleadoGuia= reader.GetString("nombre_recibio_guia");
                }
                reader.Close();
                cmd.Dispose();

                // The UI only switches to the delivered view and prints when the insert reported a
                // positive guide id.
                if(pIdGuiaTransporte > 0)
                {
                    panelIdentificacionRecibe.Visible = false;
                    lblNombreRecibio.Text = pNombreEmpleadoGuia;
                    lblFechaRecibio.Text = pFechaString;
                    panelRutero.Visible = true;
                    lblMensajeRutero.Visible = false;
                    onActivarCodigoRutero.Invoke(false, new EventArgs());
                    OnMostrarNotificacion?.Invoke("SE CREO LA GUIA DE TRANSPORTE # " + pIdGuiaTransporte.ToString(), TipoNotificacion.INFORMACION);

                    rptGuiaTransporte rpt = new rptGuiaTransporte(this.Pro_Conexion, pIdGuiaTransporte);
                    // The printer name comes from the impresora_guia_transporte entry in the
                    // application settings.
                    rpt.PrinterName = ConfigurationSettings.AppSettings["impresora_guia_transporte"];
                    // ReportPrintTool sends the report straight to that printer without a preview
                    // dialog.
                    using (ReportPrintTool report = new ReportPrintTool(rpt))
                    {
                        report.Print();
                    }


                    rpt.Dispose();

                }

            }
            catch (Exception e)
            {
                cmd.Dispose();
                OnMostrarNotificacion?.Invoke("Algo salió mal, no se creo la guía de transporte. " + e.Message, TipoNotificacion.ERROR);
            }
        }


        #endregion

        #region METODOS 

        /// <summary>
        /// Builds one card per address group returned by the database; each card raises
        /// OnSeleccionarDireccion, which leads to the address's boxes being loaded.
        /// </summary>
        private void ObtenerCajasSinGuiaTransporte()
        {
            if (this.Pro_Conexion.State != System.Data.ConnectionState.Open)
            {

                this.Pro_Conexion.Open();

            }


            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM pocketpc.ft_proc_obtener_grupo_cajas_sin_guia_transporte();", this.Pro_Conexion);

            try
            {

                var reader = cmd.ExecuteReader();

                // Old cards are removed only after the query has run, so a failed query leaves the
                // previous list in place.
                flowLayoutPanel1.Controls.Clear();

                while (reader.Read())
                {
                    string pNombreCliente = reader.GetString("nombre_cliente");
                    string pProveedorEntrega = reader.GetString("proveedor_transporte");
                    string pDireccionEnvioDomicilio = reader.GetString("direccion_cliente");
                    int pCantidadCajas = reader.GetInt32("cantidad_cajas");
                    int p_id_direccion = reader.GetInt32("id_direccion");

                    ctlClienteDireccionEnvioDomicilio clienteDireccionEnvioDomicilio = new ctlClienteDireccionEnvioDomicilio();

                    clienteDireccionEnvioDomicilio.OnSeleccionarDireccion += clienteDireccionEnvioDomicilio_OnSeleccionarDireccion;

                    clienteDireccionEnvioDomicilio.construirControl(pNombreCliente,
                                                                    pDireccionEnvioDomicilio,
                                                                    pProveedorEntrega, 
                                                                    pCantidadCajas,
                                                                    p_id_direccion,
                                                                    true);

                    flowLayoutPanel1.Controls.Add(clienteDireccionEnvioDomicilio);
                }

                reader.Close();
                cmd.Dispose();

            }
            catch (Exception e)
            {
                cmd.Dispose();
                OnMostrarNotificacion?.Invoke("Algo salió mal. No se obtuvieron cajas sin guia de transporte" + e.Message, TipoNotificacion.ERROR);
            }
        }

        /// <summary>
        /// Fills the single header control on the second page and records the customer and address
        /// ids used by crearGuiaTransporte; each row read overwrites them, so the last row wins.
        /// </summary>
        private void ObtenerGrupoCajasSinGuiaTransportePorIdDireccion(int p_id_direccion)
        {
            if (this.Pro_Conexion.State != System.Data.ConnectionState.Open)
            {

                this.Pro_Conexion.Open();

            }


            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM pocketpc.ft_proc_obtener_grupo_cajas_sin_guia_transporte_por_id_direccio(:p_id_direccion);", this.Pro_Conexion);
            cmd.Parameters.Add("p_id_direccion", PgSqlType.Int).Value = p_id_direccion;
            try
            {

                var reader = cmd.ExecuteReader();

                // Also empties the address list on the first page; construirControl rebuilds it.
                flowLayoutPanel1.Controls.Clear();

                while (reader.Read())
                {
                    string pNombreCliente = reader.GetString("nombre_cliente");
                    string pProveedorEntrega = reader.GetString("proveedor_transporte");
                    string pDireccionEnvioDomicilio = reader.GetString("direccion_cliente");
                    int pCantidadCajas = reader.GetInt32("cantidad_cajas");
                    v_id_direccion = reader.GetInt32("id_direccion");
                    v_id_customer = reader.GetInt32("id_customer");

                    ctlClienteDireccionEnvioDomicilio1.construirControl(pNombreCliente,
                                                                        pDireccionEnvioDomicilio,
                                                                        pProveedorEntrega,
                                                                        pCantidadCajas,
                                                                        v_id_direccion,
                                                                        false);


                }

                reader.Close();
                cmd.Dispose();

            }
            catch (Exception e)
            {
                cmd.Dispose();
                OnMostrarNotificacion?.Invoke("Algo salió mal. No se obtuvieron las cajas. " + e.Message, TipoNotificacion.ERROR);
            }
        }

        /// <summary>
        /// Replaces the box table with the boxes of the given address and binds it to the grid;
        /// rows start unread and are flagged by LeerCaja.
        /// </summary>
        private void ObtenerCajasSinGuiaTransportePorIdDireccion(int p_id_direccion)
        {
            if (this.Pro_Conexion.State != System.Data.ConnectionState.Open)
            {

                this.Pro_Conexion.Open();

            }

            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM pocketpc.ft_proc_obtener_cajas_sin_guia_transporte_por_id_direccion(:p_id_direccion);", this.Pro_Conexion);
            cmd.Parameters.Add("p_id_direccion", PgSqlType.Int).Value = p_id_direccion;
            try
            {
                lecturasCajas.dtlecturas.Clear();

                PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                da.Fill(lecturasCajas.dtlecturas);
                gridCajas.DataSource = lecturasCajas.dtlecturas;

                cmd.Dispose();



            }
            catch (Exception e)
            {
                cmd.Dispose();
                OnMostrarNotificacion?.Invoke("Algo salió mal,  No se obtuvieron cajas. " + e.Message, TipoNotificacion.ERROR);
            }
        }


        #endregion

        #region EVENTOS 

        /// <summary>
        /// The handler expects sender to be the address id boxed as an int; any other sender type
        /// makes the casts throw.
        /// </summary>
        private void clienteDireccionEnvioDomicilio_OnSeleccionarDireccion(object sender, EventArgs e)
        {
            ObtenerGrupoCajasSinGuiaTransportePorIdDireccion((int)sender);
            ObtenerCajasSinGuiaTransportePorIdDireccion((int)sender);


            navGuiaTransporte.SelectedPage = pageGuia2;
            // Reset after the new box list is loaded, so LeerCaja compares against the new
            // address's row count.
            cantidad_cajas_leidas = 0;

        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void btnCrearGuia_Click(object sender, EventArgs e)
        {

            string pMensaje = "";

            // The checks use the untrimmed text, so text of only spaces passes them and is sent
            // trimmed to an empty string.
            if (txtIdentificacion.Text == "" && txtNombreRecibeGuia.Text == "")
            {
                pMensaje = "INGRESE LA DENTIFICACION Y EL NOMBRE DE QUIEN RECIBE LA GUIA";
            }

            if (txtIdentificacion.Text == "" && txtNombreRecibeGuia.Text != "")
            {
                pMensaje = "INGRESE UNA IDENTIFICACION";
            }

            if (txtIdentificacion.Text != "" && txtNombreRecibeGuia.Text == "")
            {
                pMensaje = "INGRESE UNA NOMBRE";
            }

            // Any message set above blocks guide creation; with both fields filled none is set and
            // the guide is created.
            if (pMensaje != "")
            {
                OnMostrarNotificacion?.Invoke(pMensaje, TipoNotificacion.ERROR);
                return;
            }

            crearGuiaTransporte(null, txtIdentificacion.Text.Trim(), txtNombreRecibeGuia.Text.Trim());

        }

        #endregion




    }
}
