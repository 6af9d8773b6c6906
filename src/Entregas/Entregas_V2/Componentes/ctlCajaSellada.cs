/*
 * Shows one sealed box of an invoice, with a context menu to reprint its reports or reopen it.
 * construirControl must run first to set the connection, invoice, box id and filter. Reopening
 * first asks the database whether the invoice already has an open box; only a definite "no" goes
 * on to AbrirCaja. A successful reopen raises OnAbrirCaja with true as the sender, and
 * OnMostrarNotificacionCajaAbierta carries its message text as the sender.
 */
using Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlCajaSellada : UserControl
    {
        public ctlCajaSellada()
        {
            InitializeComponent();
        }

        public event EventHandler OnAbrirCaja;
        public event EventHandler OnMostrarNotificacionCajaAbierta;

        public Devart.Data.PostgreSql.PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }
        public string Pro_Numero_Factura { get; set; }
        public int Pro_Numero_Caja { get; set; }
        public int Pro_Caja_id { get; set; }
        public ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS Pro_Filtro { get; set; }

        /// <summary>
        /// Same contract as the open-box control: the box label shows pCajaId, and the quantity
        /// label adds " U", so 5 shows as "5 U".
        /// </summary>
        public void construirControl(Devart.Data.PostgreSql.PgSqlConnection pConexion, string pSucursal, string pCodigoEmpleado, string pNumeroFactura, int pNumeroCaja, int pCajaId, int pCantidad_productos, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS pFiltro)
        {
            Pro_Conexion = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_CodigoEmpleado = pCodigoEmpleado;
            Pro_Numero_Factura = pNumeroFactura;
            Pro_Numero_Caja = pNumeroCaja;
            Pro_Caja_id = pCajaId;
            lblNoCaja.Text = Pro_Caja_id.ToString();
            lblCantidad_productos.Text = pCantidad_productos.ToString() + " U";
            Pro_Filtro = pFiltro;
        }

        /// <summary>
        /// Reprints the reports printed at sealing without changing anything in the database; the
        /// connection is handed to the reports without being opened here.
        /// </summary>
        private void iMPRIMIRETIQUETAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DOMICILIO prints a label and a packing list to two printers, AUTOSERVICIO one
            // report, and any other filter value prints nothing.
            if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO)
            {
                rptEtiquetaCajaForanea rpt1 = new rptEtiquetaCajaForanea(Pro_Conexion, Pro_Caja_id);
                rpt1.PrinterName = ConfigurationSettings.AppSettings["impresora_4x4_etiqueta_caja"];
                using (ReportPrintTool impresion = new ReportPrintTool(rpt1))
                {
                    impresion.Print();
                }
                rpt1.Dispose();

                rptListaEmpaqueCaja rpt = new rptListaEmpaqueCaja(Pro_Conexion, Pro_Caja_id);
                rpt.PrinterName = ConfigurationSettings.AppSettings["impresora_termica_caja"];
                using (ReportPrintTool impresion = new ReportPrintTool(rpt))
                {
                    impresion.Print();
                }
                rpt.Dispose();
            }
            else if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO)
            {
                rptEntregaAutoservicio rpt = new rptEntregaAutoservicio(Pro_Conexion, Pro_Caja_id);
                rpt.PrinterName = ConfigurationSettings.AppSettings["impresora_termica_caja"];
                using (ReportPrintTool impresion = new ReportPrintTool(rpt))
                {
                    impresion.Print();
                }
                rpt.Dispose();
            }
        }

        /// <summary>
        /// Handles three outcomes: true shows a message, false reopens, and null does nothing more
        /// because HayCajaAbierta has already shown its failure message.
        /// </summary>
        private void contMenuAbrirCaja_Click(object sender, EventArgs e)
        {
            bool? v_hayCajaAbierta = HayCajaAbierta();
            if (v_hayCajaAbierta == true)
            {
                OnMostrarNotificacionCajaAbierta.Invoke("Ya existe una caja abierta.", new EventArgs());
            }
            else if (v_hayCajaAbierta == false)
            {
                AbrirCaja();
            }            
        }

        /// <summary>
        /// Raises OnAbrirCaja only when the function returns true; a false result shows no message.
        /// </summary>
        void AbrirCaja()
        {
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();

            Devart.Data.PostgreSql.PgSqlCommand PgSqlComand = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM pocketpc.ft_proc_abrir_caja_entregas(:p_numeroFactura, :p_idCaja);", Pro_Conexion);
            PgSqlComand.Parameters.Add("p_numeroFactura", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = Pro_Numero_Factura;
            PgSqlComand.Parameters.Add("p_idCaja", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = Pro_Caja_id;
            try
            {
                if ((bool)PgSqlComand.ExecuteScalar())
                {
                    OnAbrirCaja?.Invoke(true, new EventArgs());
                }
                PgSqlComand.Dispose();

            }
            catch (Exception)
            {
                PgSqlComand.Dispose();
                OnMostrarNotificacionCajaAbierta.Invoke("Algo salio mal, no se abrió la caja. ", new EventArgs());
            }
        }

        /// <summary>
        /// Checks the whole invoice, not this box, so any open box of the same invoice blocks the
        /// reopen.
        /// </summary>
        bool? HayCajaAbierta()
        {
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();

            // The initial false is replaced by the query result on success and by null on failure,
            // so it is never returned as is.
            bool? result = false;
            Devart.Data.PostgreSql.PgSqlCommand PgSqlComand = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM pocketpc.ft_validar_hay_cajas_abiertas(:p_numeroFactura);", Pro_Conexion);
            PgSqlComand.Parameters.Add("p_numeroFactura", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = Pro_Numero_Factura;
            try
            {                
                result = (bool)PgSqlComand.ExecuteScalar();                
                PgSqlComand.Dispose();

            }
            catch (Exception)
            {
                PgSqlComand.Dispose();
                OnMostrarNotificacionCajaAbierta.Invoke("Algo salio mal, no se validó si hay caja abierta. ", new EventArgs());
                result = null;
            }
            // A failed query gives null after showing its message, so no box is reopened.
            return result;
        }
    }
}
