/*
 * Shows one open box of an invoice and lets the user seal or delete it. construirControl must run
 * first: it stores the connection, invoice, box id and filter that every database call and report
 * reads. Clicking the image runs SellarCaja, which checks for packed products, seals the box
 * through a database function and then prints reports chosen by the filter. The context menu
 * deletes the box through another database function. Results go out through events: a success
 * passes true as the sender, while OnMostrarNotificacionCajaAbierta passes the message text as the
 * sender.
 */
using Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Configuration;
using System.Windows.Forms;
using static Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlCajaAbierta : UserControl
    {
        public ctlCajaAbierta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by every query and report in this control; SellarCaja and contEliminarCaja_Click
        /// open it when needed, and nothing here closes it.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }
        public string Pro_Numero_Factura { get; set; }
        public int Pro_Numero_Caja { get; set; }
        public int Pro_Id_Caja { get; set; }        
        public FILTROS_ENTREGA_REPUESTOS Pro_Filtro { get; set; }

        public event EventHandler OnSellarTarjeta;
        public event EventHandler OnMostrarNotificacionCajaAbierta;
        public event EventHandler onActualizarListaCajas;

        /// <summary>
        /// Fills the properties and both labels; the box label shows pIdCaja, not pNumeroCaja. For
        /// example, pIdCaja 143 and pCantidad_productos 5 show "143" and "5 U".
        /// </summary>
        public void construirControl(Devart.Data.PostgreSql.PgSqlConnection pConexion, string pSucursal, string pCodigoEmpleado, string pNumeroFactura, int pNumeroCaja, int pIdCaja, int pCantidad_productos, FILTROS_ENTREGA_REPUESTOS pFiltro)
        {
            Pro_Conexion = pConexion;
            Pro_CodigoEmpleado = pCodigoEmpleado;
            Pro_Sucursal = pSucursal;
            Pro_Numero_Factura = pNumeroFactura;
            Pro_Numero_Caja = pNumeroCaja;
            Pro_Id_Caja = pIdCaja;
            lblNoCaja.Text = pIdCaja.ToString();
            lblCantidad_productos.Text = pCantidad_productos.ToString() + " U";
            Pro_Filtro = pFiltro;
        }

        /// <summary>
        /// Stops early without sealing when the box has no packed products or the check fails; on a
        /// true result it raises OnSellarTarjeta and then prints.
        /// </summary>
        void SellarCaja()
        {
            // Opened here because ValidarHayProductosEmpacados runs its query without opening the
            // connection itself.
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();

            // The validation has already raised its own message when it returns false, so this
            // only stops.
            if (!ValidarHayProductosEmpacados())
                return;

            Devart.Data.PostgreSql.PgSqlCommand PgSqlComand = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM pocketpc.ft_proc_sellar_caja_entregas(:p_numeroFactura, :p_idCaja);", Pro_Conexion);
            PgSqlComand.Parameters.Add("p_numeroFactura", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = Pro_Numero_Factura;
            PgSqlComand.Parameters.Add("p_idCaja", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = Pro_Id_Caja;
            try
            {
                // A false result from the function skips the event and all printing and shows no
                // message.
                if ((bool)PgSqlComand.ExecuteScalar())
                {
                    OnSellarTarjeta?.Invoke(true, new EventArgs());

                    // DOMICILIO prints two reports to two printers, AUTOSERVICIO prints one, and
                    // any other filter value prints nothing even though the box was sealed.
                    if (Pro_Filtro == FILTROS_ENTREGA_REPUESTOS.DOMICILIO)
                    {
                        rptEtiquetaCajaForanea rpt1 = new rptEtiquetaCajaForanea(Pro_Conexion, Pro_Id_Caja);                        
                        // The printer name comes from the application settings under this key.
                        rpt1.PrinterName = ConfigurationSettings.AppSettings["impresora_4x4_etiqueta_caja"];
                        using (ReportPrintTool impresion = new ReportPrintTool(rpt1))
                        {
                            impresion.Print();
                        }
                        rpt1.Dispose();

                        rptListaEmpaqueCaja rpt = new rptListaEmpaqueCaja(Pro_Conexion, Pro_Id_Caja);
                        rpt.PrinterName = ConfigurationSettings.AppSettings["impresora_termica_caja"];
                        using (ReportPrintTool impresion = new ReportPrintTool(rpt))
                        {
                            impresion.Print();
                        }                           
                        rpt.Dispose();
                    }
                    else if (Pro_Filtro == FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO)
                    {
                        rptEntregaAutoservicio rpt = new rptEntregaAutoservicio(Pro_Conexion, Pro_Id_Caja);
                        rpt.PrinterName = ConfigurationSettings.AppSettings["impresora_termica_caja"];                        
                        using (ReportPrintTool impresion = new ReportPrintTool(rpt))
                        {
                            impresion.Print();
                        }
                        rpt.Dispose(); 
                    }                    
                }
                PgSqlComand.Dispose();

            }
            catch (Exception ex)
            {
                PgSqlComand.Dispose();
                // The exception text is appended to the message, which travels as the event
                // sender.
                OnMostrarNotificacionCajaAbierta.Invoke("Algo salio mal, no se sello la caja. " + ex.Message, new EventArgs());
            }
        }

        /// <summary>
        /// Returns false both when the box is empty and when the query throws; each case raises its
        /// own message, so the caller only has to stop.
        /// </summary>
        bool ValidarHayProductosEmpacados()
        {
            bool hayProductosEmpacados = false;
            Devart.Data.PostgreSql.PgSqlCommand PgSqlComand = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM pocketpc.ft_proc_validar_caja_tiene_productos_empacados_entregas(:p_idCaja);", Pro_Conexion);
            PgSqlComand.Parameters.Add("p_idCaja", Devart.Data.PostgreSql.PgSqlType.Int).Value = Pro_Id_Caja;
            try
            {
                hayProductosEmpacados = (bool)PgSqlComand.ExecuteScalar();
                if (!hayProductosEmpacados)
                {
                    OnMostrarNotificacionCajaAbierta.Invoke("No hay productos empacados en la caja. ", new EventArgs());
                }
              
                PgSqlComand.Dispose();
                return hayProductosEmpacados;
            }
            catch (Exception)
            {
                PgSqlComand.Dispose();
                // The message speaks of sealing because SellarCaja is the only caller shown.
                OnMostrarNotificacionCajaAbierta.Invoke("Algo salio mal, no se sello la caja. ", new EventArgs());
                return hayProductosEmpacados;
            }
        }

        /// <summary>
        /// Relays the sender and arguments unchanged to OnSellarTarjeta.
        /// </summary>
        private void obj_caja_SellarCaja(object sender, EventArgs e)
        {
            OnSellarTarjeta?.Invoke(sender, e);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            SellarCaja();
        }

        /// <summary>
        /// A false result means the box still holds packed products and is kept; a true result
        /// raises onActualizarListaCajas with true as the sender.
        /// </summary>
        private void contEliminarCaja_Click(object sender, EventArgs e)
        {
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();

            Devart.Data.PostgreSql.PgSqlCommand PgSqlComand = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM pocketpc.ft_proc_eliminar_caja_entregas(:p_idCaja);", Pro_Conexion);
            PgSqlComand.Parameters.Add("p_idCaja", Devart.Data.PostgreSql.PgSqlType.Int).Value = Pro_Id_Caja;
            try
            {
                if (!(bool)PgSqlComand.ExecuteScalar())
                {
                    OnMostrarNotificacionCajaAbierta.Invoke("No puede eliminar ésta caja, tiene productos empacados. ", new EventArgs());
                }
                else
                {
                    onActualizarListaCajas.Invoke(true, new EventArgs());
                }
                PgSqlComand.Dispose();

            }
            catch (Exception)
            {
                PgSqlComand.Dispose();
                OnMostrarNotificacionCajaAbierta.Invoke("Algo salio mal, no se elimino la caja. ", new EventArgs());
            }
        }
    }
}
