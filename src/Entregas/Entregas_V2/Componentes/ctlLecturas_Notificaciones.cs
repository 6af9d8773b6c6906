/*
 * A WinForms user control that takes barcode scans for the deliveries screen and turns each scan
 * into a request to its host. It raises events for product codes, documents with a delivery type,
 * boxes, courier codes, quick logins and mode changes. ConstruirControl must run first: it stores
 * the PostgreSQL connection, branch and user that every query here relies on, then starts the
 * polling timers. txtCodigoBarra_Validating is the central dispatcher, and it often calls itself
 * again after rewriting the text box or switching Pro_TipoEntrega. Timers and background workers
 * refresh the technician counter, blink it, sound alarms and print queued vouchers, and
 * CargarNotificacion shows every message in the inline notification panel.
 */
using Galnelin.Bodega.Entregas.Entregas_V2.Pantallas;
using Galnelin.Bodega.Properties;
using Galnelin.Core;
using Galnelin.Core.Entregas;
using Galnelin.Core.Lealtad.CanjePremios;
using Galnelin.Core.Users_Login;
using Core;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Core.Comunes;
using Core.Diccionario.Tablas.Public;
using Devart.Data.PostgreSql;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Excel.Section.Original;
using GrapeCity.ActiveReports.Export.Word.Section;
using GrapeCity.ActiveReports.Extensibility;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Planillass.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlLecturas_Notificaciones : UserControl
    {
        /// <summary>
        /// Re-raised with a null sender whenever the embedded reminder control reports that
        /// reminders should be shown.
        /// </summary>
        public event EventHandler OnMostrarRecordatorio;

        /// <summary>
        /// Forwards the reminder control's own event to this control's subscribers, so the host
        /// only needs to listen here.
        /// </summary>
        private void Ctl_RecordatorioFusible1_OnMostrarRecordatorios(object sender, EventArgs e)
        {
            OnMostrarRecordatorio?.Invoke(null, new EventArgs());
        }

        /// <summary>
        /// Signature for sending a document number together with the delivery type under which the
        /// host should validate it.
        /// </summary>
        public delegate void EnvioDocumento(string pNumeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS pTipoEntrega);

        /// <summary>
        /// Raised once a scan resolves to a document. The dispatcher calls it both with and without
        /// a null check, so the host should subscribe before the first scan arrives.
        /// </summary>
        public event EnvioDocumento OnEnvioDocumentoParaValidar;

        /// <summary>
        /// Signature for sending a product code together with whether the current mode adds (true)
        /// or subtracts (false) quantities.
        /// </summary>
        public delegate void EnvioProducto(string pCodigoBarraProducto, bool pModoSuma);

        /// <summary>
        /// Raised for product scans. The dispatcher invokes it without a null check when the
        /// product lookup succeeds, so a subscriber must be attached.
        /// </summary>
        public event EnvioProducto OnEnvioCodigoBarraProducto;

        /// <summary>
        /// Raised after a scanned badge logs a new user in; the sender is the new UsersLogin
        /// object, not this control.
        /// </summary>
        public event EventHandler OnLoginRapidoEntregas;

        /// <summary>
        /// Raised whenever the dispatcher changes Pro_TipoEntrega; the sender is the new delivery
        /// type value. A handler may set Pro_TipoEntrega again, and the dispatcher re-checks the
        /// type right after raising this event.
        /// </summary>
        public event EventHandler OnCambioTipoEntrega;

        /// <summary>
        /// Raised with a null sender when the technician icon or its counter label is clicked.
        /// </summary>
        public event EventHandler OnMostrarPlayTecnicos;

        /// <summary>
        /// Raised when the command barcode CX9999 is scanned.
        /// </summary>
        public event EventHandler OnLiberarDocumento;

        /// <summary>
        /// Raised when the search picture at the left of the scan box is clicked.
        /// </summary>
        public event EventHandler OnMostrarPopupReimpresionVoucher;

        /// <summary>
        /// Raised by the transport-guide picture with the string "GUIA" as sender, after the
        /// box-reading mode has been set.
        /// </summary>
        public event EventHandler OnCrearGuiaTransporte;

        /// <summary>
        /// Raised by the master-box picture with a null sender, after the box-reading mode has been
        /// set.
        /// </summary>
        public event EventHandler OnCrearCajaMaestra;

        /// <summary>
        /// Raised with the scanned text as sender for CAJA$$ scans whenever Pro_TipoLectura is
        /// anything other than CAJAGIAMAESTRA. The dispatcher invokes it without a null check.
        /// </summary>
        public event EventHandler OnLeerCaja;
        /// <summary>
        /// Raised with the scanned text as sender for CAJA$$ scans while Pro_TipoLectura is
        /// CAJAGIAMAESTRA; invoked without a null check.
        /// </summary>
        public event EventHandler OnLeerCajaGuiaMaestra;
        /// <summary>
        /// Raised with the scanned text as sender while courier-code reading is on. It takes every
        /// scan that is not a product, before any prefix is examined, and is invoked without a null
        /// check.
        /// </summary>
        public event EventHandler onLeerCodigoRutero;

        #region Variables

        /// <summary>
        /// Same connection as Pro_pgsConnection, held in a field because Factura and UsersLogin
        /// take it by ref and C# cannot pass a property by ref.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection v_conexion;

        /// <summary>
        /// Backing field for Pro_ModoSuma: true adds scanned quantities, false subtracts them.
        /// </summary>
        private bool v_modo_suma;
        /// <summary>
        /// Backing field for Pro_PlayTecncios; true while the technician count is above zero.
        /// </summary>
        private bool v_PlayTecncios;
        /// <summary>
        /// Last technician count read from the database by cargarCountPlayTecnicos.
        /// </summary>
        private int v_cantPlays;
        /// <summary>
        /// Chooses the clip CargarSonido plays on the bgwSonido thread. It starts at NINGUNA, the
        /// enum default, and in this code only CargarNotificacion sets it, to ERROR.
        /// </summary>
        private TipoSonido v_TipoSonidoProducir;

        /// <summary>
        /// Sound choices for CargarSonido; in this code only ERROR maps to a clip.
        /// </summary>
        public enum TipoSonido
        {
            NINGUNA,
            ERROR,
            PLAY_TECNICO
        }

        #endregion Variables

        /// <summary>
        /// Builds the designer layout, then nests the counter over the technician icon and
        /// subscribes to the reminder control.
        /// </summary>
        public ctlLecturas_Notificaciones()
        {
            InitializeComponent();
            // Re-parenting makes the counter panel a child of the technician picture. Transparent
            // back colors in WinForms show the parent, so the red circle and number draw over the
            // icon instead of over panel19.
            this.panelTecnicos.Parent = this.cmdMostrarPlaysTecnicos;
            this.picCountTecnico.Parent = this.panelTecnicos;
            // The label becomes a child of the red-circle picture so its transparent background
            // shows the circle behind the digits.
            this.lblCountTecnico.Parent = this.picCountTecnico;
            ctl_RecordatorioFusible1.OnMostrarRecordatorios += Ctl_RecordatorioFusible1_OnMostrarRecordatorios;
        }

        #region Propiedades

        /// <summary>
        /// Read once when the control is constructed; it stays null if the app settings have no
        /// impresora_termica_caja key. Every voucher and return print job here is sent to this
        /// printer name.
        /// </summary>
        private string impresora_termica = System.Configuration.ConfigurationSettings.AppSettings["impresora_termica_caja"];

        /// <summary>
        /// Branch code passed to every stored function this control calls.
        /// </summary>
        public string Pro_Sucursal { get; set; }

        /// <summary>
        /// Connection used for all queries. Several paths open it when it is not open; none of them
        /// closes it.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection Pro_pgsConnection { get; set; }

        /// <summary>
        /// Current delivery type. The dispatcher reads it to decide whether to switch modes, and
        /// its final switch uses it to pick the type sent with a document.
        /// </summary>
        public ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS Pro_TipoEntrega { get; set; }
        /// <summary>
        /// Decides which box event a CAJA$$ scan raises; set by the master-box and transport-guide
        /// pictures.
        /// </summary>
        public FILTROS_LECTURA_CAJAS Pro_TipoLectura { get; set; }

        /// <summary>
        /// Setting the mode also updates the scanner picture. Turning addition on clears any
        /// pending text and refocuses the scan box, while turning it off only swaps to the subtract
        /// image and pink background.
        /// </summary>
        public bool Pro_ModoSuma
        {
            get
            {
                return v_modo_suma;
            }
            set
            {
                v_modo_suma = value;
                if (v_modo_suma)
                {
                    txtCodigoBarra.Text = "";
                    AplicarFocusTxtCodigoBarra();
                    picEscaner.Image = Galnelin.Bodega.Properties.Resources.escaner_suma;
                    picEscaner.BackColor = Color.Honeydew;
                }
                else
                {
                    picEscaner.Image = Galnelin.Bodega.Properties.Resources.escaner_resta;
                    picEscaner.BackColor = Color.MistyRose;
                }
            }
        }

        /// <summary>
        /// Only cargarCountPlayTecnicos sets this, from the technician count. True starts the
        /// 30-second tmFusible blink and shows the counter; false stops the blink, hides the
        /// counter and shows the inactive icon.
        /// </summary>
        public bool Pro_PlayTecncios
        {
            get
            {
                return v_PlayTecncios;
            }
            private set
            {
                v_PlayTecncios = value;
                if (!value)
                {
                    tmFusible.Stop();
                    panelTecnicos.Visible = false;
                    cmdMostrarPlaysTecnicos.Image = Galnelin.Bodega.Properties.Resources.tecnico_off;
                }
                else
                {
                    tmFusible.Start();
                    panelTecnicos.Visible = true;
                    cmdMostrarPlaysTecnicos.Image = Galnelin.Bodega.Properties.Resources.tecnico;
                }
            }
        }

        /// <summary>
        /// Number of the document the host is working on. The dispatcher treats a non-empty value
        /// as permission to send unmatched scans as product barcodes.
        /// </summary>
        public string Pro_NumeroDocumento { get; set; }

        /// <summary>
        /// Logged-in user. Its authorization check gates quick login, and a successful quick login
        /// replaces it with the scanned employee.
        /// </summary>
        public UsersLogin Pro_Usuario { get; set; }

        /// <summary>
        /// Product code resolved by LeerCodigoBarra; it holds an empty string when the lookup found
        /// nothing or the user cancelled the duplicate picker.
        /// </summary>
        public string Pro_CodigoProductoEncontrado { get; set; }

        #endregion Propiedades

        #region Metodos

        /// <summary>
        /// Must run before any scan or timer tick, because every query uses the connection and
        /// branch stored here. Pro_ModoSuma is set before the user, and p_usuario must not be null,
        /// since its CodigoEmpleado is read straight away.
        /// </summary>
        public void ConstruirControl(Devart.Data.PostgreSql.PgSqlConnection p_pgsConnection, string p_sucursal, UsersLogin p_usuario, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS p_Filtro = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TODO, bool p_sonarAlarma = false)
        {
            Pro_pgsConnection = p_pgsConnection;
            v_conexion = p_pgsConnection;
            Pro_Sucursal = p_sucursal;
            Pro_TipoEntrega = p_Filtro;
            // Starting in addition mode also clears the scan box and sets the green scanner image.
            Pro_ModoSuma = true;
            Pro_Usuario = p_usuario;
            // The reminder control must be built before the count load below, because
            // cargarCountPlayTecnicos reads that control's alarm label to start or stop the alarm
            // timer.
            ctl_RecordatorioFusible1.ConstruirControl(Pro_pgsConnection, Pro_Sucursal, Pro_Usuario.CodigoEmpleado);
            AplicarFocusTxtCodigoBarra();
            // Loads the counter once right away; tmConsulta then repeats it every 60 seconds, its
            // designer interval.
            cargarCountPlayTecnicos();
            tmConsulta.Start();
            // Only a workstation whose IPv4 address the database accepts polls the voucher print
            // queue, every 300000 ms (five minutes).
            if (ValidarIP_ImpresionVouchers())
            {
                tmrColaImpresionVouchers.Start();
            }

            // The single & evaluates both operands, so the alarm label is converted to an integer
            // even when p_sonarAlarma is false. Text that is not numeric throws here. A count of 3
            // with p_sonarAlarma true plays the alarm once at startup.
            if (System.Convert.ToInt32(ctl_RecordatorioFusible1.lblCountAlarma.Text) > 00 & p_sonarAlarma)
            {
                // The IsBusy check stops a second RunWorkerAsync call, which would throw while the
                // worker is still playing.
                if (!this.bgwAlarma.IsBusy)
                {
                    this.bgwAlarma.RunWorkerAsync();
                }
            }
        }


        /// <summary>
        /// Set by ActivarCodigoRutero and reset by the transport-guide click. While it holds
        /// CODIGORUTERO, non-product scans go to onLeerCodigoRutero.
        /// </summary>
        public FILTROS_LECTURA_CAJAS Pro_lecturaRutero { get; set; }   
        
      /// <summary>
      /// Switches courier-code reading on or off. Only CODIGORUTERO and NINGUNA are ever stored
      /// through this method.
      /// </summary>
      public void ActivarCodigoRutero(bool valor)      
        {
            if (valor)
            {
                this.Pro_lecturaRutero = FILTROS_LECTURA_CAJAS.CODIGORUTERO;
            }
            else
            {
                this.Pro_lecturaRutero = FILTROS_LECTURA_CAJAS.NINGUNA;
            }
           
        }

        /// <summary>
        /// Type of the notification shown last. It keeps that value until the next
        /// CargarNotificacion call, and the dispatcher reads it to replay the error sound.
        /// </summary>
        public TipoNotificacion Pro_tipoNotificacion { get; private set; }

        /// <summary>
        /// Notification levels. NINGUNA hides the panel, and each other level picks an icon and
        /// text color.
        /// </summary>
        public enum TipoNotificacion
        {
            NINGUNA,
            INFORMACION,
            PRECAUCION,
            ERROR
        }

        /// <summary>
        /// Shows a message in the inline panel and styles it by level. Passing NINGUNA with null
        /// text hides the panel, and this is how scans, the dismiss button and the timer clear a
        /// message.
        /// </summary>
        public void CargarNotificacion(TipoNotificacion p_tipoNotificacion, string p_descripcion_notificacion)
        {
            // The panel is shown before the switch, so for NINGUNA it is made visible and then
            // hidden again in the same call.
            panelNotificacion.Visible = true;
            Pro_tipoNotificacion = p_tipoNotificacion;
            lblMensajeNotificacion.Text = p_descripcion_notificacion;
            switch (Pro_tipoNotificacion)
            {
                case TipoNotificacion.NINGUNA:
                    panelNotificacion.Visible = false;
                    break;

                case TipoNotificacion.INFORMACION:
                    cmdImagenNotificacion.Image = Galnelin.Bodega.Properties.Resources.notificacion_informacion;
                    lblMensajeNotificacion.ForeColor = System.Drawing.Color.SteelBlue;
                    // An information message also restarts tmConsulta, which resets its 60-second
                    // wait before the next technician count refresh.
                    tmConsulta.Start();
                    break;

                case TipoNotificacion.PRECAUCION:
                    cmdImagenNotificacion.Image = Galnelin.Bodega.Properties.Resources.notificacion_precaucion;
                    lblMensajeNotificacion.ForeColor = System.Drawing.Color.FromArgb(245, 176, 65);
                    break;

                case TipoNotificacion.ERROR:

                    cmdImagenNotificacion.Image = Galnelin.Bodega.Properties.Resources.notificacion_error;
                    lblMensajeNotificacion.ForeColor = System.Drawing.Color.IndianRed;
                    // Records the clip for the worker thread before starting it, because
                    // CargarSonido reads this field when it runs.
                    v_TipoSonidoProducir = TipoSonido.ERROR;
                    // An error that arrives while the previous sound is still playing is shown
                    // without a second sound.
                    if (!this.bgwSonido.IsBusy)
                    {
                        this.bgwSonido.RunWorkerAsync();
                    }

                    break;
            }
        }

        /// <summary>
        /// Runs on the bgwSonido thread. It plays the chosen clip twice, 800 ms apart, so the sleep
        /// does not freeze the UI. Only ERROR assigns a stream; the other types leave it null.
        /// </summary>
        private void CargarSonido()
        {
            System.IO.UnmanagedMemoryStream player = null;
            switch (v_TipoSonidoProducir)
            {
                case TipoSonido.ERROR:
                    player = Galnelin.Bodega.Properties.Resources.sondio_error;
                    break;

                case TipoSonido.NINGUNA:
                    break;

                case TipoSonido.PLAY_TECNICO:
                    break;
            }

            // SoundPlayer.Play is asynchronous, so the 800 ms sleep spaces the two starts. If the
            // clip lasts longer than that, the second Play restarts it.
            SoundPlayer p = new SoundPlayer(player);
            p.Play();
            Thread.Sleep(800);
            p.Play();
        }

        /// <summary>
        /// Refreshes the technician counter from entregas.count_play_tecnicos and derives the blink
        /// state and alarm timer from it. It runs at construction time and on every tmConsulta
        /// tick.
        /// </summary>
        private void cargarCountPlayTecnicos()
        {
            PgSqlCommand v_comando = new PgSqlCommand("select * from entregas.count_play_tecnicos (:p_sucursal )", Pro_pgsConnection);
            v_comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            // A five-second command timeout keeps a slow database from holding the UI thread for
            // long on each tick.
            v_comando.CommandTimeout = 5;
            try
            {
                int _cantidadTotal = Convert.ToInt32(v_comando.ExecuteScalar());
                lblCountTecnico.Text = _cantidadTotal.ToString();
                v_cantPlays = _cantidadTotal;
            }
            catch (Exception ex)
            {
                // On failure the label keeps its previous text, so the blink state below is based
                // on the last good count.
                CargarNotificacion(TipoNotificacion.PRECAUCION, "Error al intentar recuperar los count del fusible, Error: " + ex.Message);
            }

            // The empty-text check avoids converting "" to an integer. A count of 0 turns the
            // blink off; a count of 4 turns it on.
            if (lblCountTecnico.Text != "" && Convert.ToInt32(lblCountTecnico.Text) > 0)
            {
                Pro_PlayTecncios = true;
            }
            else
            {
                Pro_PlayTecncios = false;
            }

            // The alarm timer follows the reminder control's alarm count: above zero it sounds
            // every 150 seconds through tmAlarmaSonido; zero stops it. Empty text leaves the timer
            // as it was.
            if (!string.IsNullOrEmpty(ctl_RecordatorioFusible1.lblCountAlarma.Text))
            {
                if (Convert.ToInt32(ctl_RecordatorioFusible1.lblCountAlarma.Text) > 0)
                {
                    tmAlarmaSonido.Start();
                }
                else
                {
                    tmAlarmaSonido.Stop();
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread from the five-minute timer. It prints every pending voucher row
        /// for the branch and marks each row with ActualizarVoucher. Any exception closes the
        /// reader and ends this pass with no message.
        /// </summary>
        private void CargarColaImpresionVouchers()
        {
            // The timer can fire while the connection is closed, so it is opened here first.
            if (Pro_pgsConnection.State != System.Data.ConnectionState.Open)
            {
                Pro_pgsConnection.Open();
            }

            PgSqlCommand v_comando = new PgSqlCommand("SELECT * FROM public.ft_view_detalles_impresion_voucher(:p_sucursal);", Pro_pgsConnection);
            v_comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;

            PgSqlDataReader v_reader = null;
            try
            {
                v_reader = v_comando.ExecuteReader();
                while (v_reader.Read())
                {
                    // Rows of type FACTURA print an authorization voucher for id_registro. Every
                    // other type is treated as an exchange or return and looked up by its document
                    // number.
                    if (v_reader.GetString("tiposolicitud") == "FACTURA")
                    {
                        SectionReport v_report = new global::Core.Reportes.VoucherAutorizacionAnulacionDevolucion.rptVoucherAutorizacion(Pro_pgsConnection, Pro_Sucursal, v_reader.GetInt32("id_registro"), v_reader.GetString("tiposolicitud"));
                        // The report runs with an empty printer name and is only aimed at the
                        // thermal printer afterwards, just before the print call, which shows no
                        // dialog and no progress.
                        v_report.Document.Printer.PrinterName = "";
                        v_report.Run();
                        v_report.Document.Printer.PrinterName = impresora_termica;
                        v_report.Document.Printer.PrinterSettings.Copies = 1;
                        GrapeCity.ActiveReports.PrintExtension.Print(v_report.Document, false, false);

                        // The row is marked after printing is requested, so a row is only marked
                        // once its print call has returned without an exception.
                        ActualizarVoucher(v_reader.GetInt32("id_registro"));
                    }
                    else
                    {
                        CambioDevolucion cambioDev = new CambioDevolucion(Pro_pgsConnection);
                        cambioDev.RecuperarRegistro(v_reader.GetString("documento"), Pro_Sucursal);
                        if (cambioDev.Recuperado)
                        {
                            ImprimirCambioDevolucion(cambioDev);
                        }
                        // The row is marked even when the return record is not found and nothing
                        // prints, so it will not come back from the queue function.
                        ActualizarVoucher(v_reader.GetInt32("id_registro"));
                        cambioDev = null;
                    }
                    // A 1.5-second pause between rows blocks the UI. A queue of 10 vouchers
                    // freezes the screen for about 15 seconds on that tick.
                    Thread.Sleep(1500);
                }

                v_reader.Close();
                v_comando = null;
            }
            catch (Exception)
            {
                if (v_reader != null)
                {
                    v_reader.Close();
                }
                v_comando = null;
            }
        }

        /// <summary>
        /// Prints one exchange or return document on the thermal printer. A failure is shown as a
        /// caution message instead of being thrown back into the queue loop.
        /// </summary>
        private void ImprimirCambioDevolucion(CambioDevolucion cd)
        {
            Galnelin.Reportes.rptCambioDevolucionNCND3PLG v_documento = new Galnelin.Reportes.rptCambioDevolucionNCND3PLG(Pro_pgsConnection, cd.NumeroDocumento, Pro_Sucursal);
            // The document name is set to the return number, which is the name the printed job
            // carries.
            v_documento.Document.Name = cd.NumeroDocumento;
            try
            {
                v_documento.Document.Printer.PrinterName = "";
                v_documento.Run();
                v_documento.Document.Printer.PrinterName = impresora_termica;
                v_documento.Document.Printer.PrinterSettings.Copies = 1;
                GrapeCity.ActiveReports.PrintExtension.Print(v_documento.Document, false, false);
            }
            catch (Exception ee)
            {
                v_documento = null;
                CargarNotificacion(TipoNotificacion.PRECAUCION, "No se pudo enviar orden de impresión directa..." + ee.Message);
            }
        }

        /// <summary>
        /// Marks one print request as done through sp_actualizar_solicitud_impresion_vouchar. A
        /// failure shows a caution message and the queue loop goes on to the next row.
        /// </summary>
        private void ActualizarVoucher(int pVoucherID)
        {
            PgSqlCommand v_comando;
            v_comando = new PgSqlCommand("SELECT * FROM public.sp_actualizar_solicitud_impresion_vouchar ( :id )", Pro_pgsConnection);
            v_comando.Parameters.Add("id", PgSqlType.Integer).Value = pVoucherID;

            try
            {
                v_comando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CargarNotificacion(TipoNotificacion.PRECAUCION, "Algo salió mal mientras se intentaba recuperar el codigo de producto. " + ex.Message);
                return;
            }
        }

        /// <summary>
        /// Resolves a scanned barcode to a product code through
        /// entregas.ft_proc_obtener_codigo_producto, storing the result in
        /// Pro_CodigoProductoEncontrado. It returns true only when a non-empty code results.
        /// </summary>
        private bool LeerCodigoBarra(string pCodigoBarraProducto)
        {
            if (Pro_pgsConnection.State != System.Data.ConnectionState.Open)
            {
                Pro_pgsConnection.Open();
            }

            PgSqlCommand v_comando = new PgSqlCommand("SELECT * FROM entregas.ft_proc_obtener_codigo_producto(:p_codigo_barra);", Pro_pgsConnection);
            v_comando.Parameters.Add("p_codigo_barra", PgSqlType.VarChar).Value = pCodigoBarraProducto;
            try
            {
                // A database NULL becomes an empty string through DBNull.ToString and so counts as
                // "not a product". A null scalar throws instead and ends up in the catch.
                Pro_CodigoProductoEncontrado = v_comando.ExecuteScalar().ToString().Trim();
                v_comando.Dispose();

                // This sentinel means several products share the barcode. A dialog lets the user
                // pick one, and cancelling it leaves an empty code, so the scan falls through to
                // document handling.
                if ("CODIGODUPLICADO" == Pro_CodigoProductoEncontrado)
                {
                    frmProductosCodigoBarraDuplicados v_ven = new frmProductosCodigoBarraDuplicados();
                    v_ven.ConstruirControl(Pro_pgsConnection, Pro_Sucursal, pCodigoBarraProducto);
                    if (v_ven.ShowDialog() == DialogResult.OK)
                    {
                        Pro_CodigoProductoEncontrado = v_ven.Pro_codigoProducto;
                    }
                    else
                    {
                        Pro_CodigoProductoEncontrado = "";
                    }
                }

                if (Pro_CodigoProductoEncontrado != "")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Reporting the failure as ERROR also plays the error sound through bgwSonido.
                CargarNotificacion(TipoNotificacion.ERROR, "Algo salió mal mientras se intentaba recuperar el codigo de producto. " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Puts the cursor back in the scan box so the next scanner read lands there.
        /// </summary>
        public void AplicarFocusTxtCodigoBarra()
        {
            txtCodigoBarra.Focus();
        }

        /// <summary>
        /// Looks up a transfer number for the branch with ft_recuperar_transferencia. It returns ""
        /// when no row comes back or the query fails, and a failure is shown as an information
        /// message.
        /// </summary>
        private string ObtenerTransferencia(string pNumeroDocumento)
        {
            string v_result = "";
            PgSqlCommand v_comando = new PgSqlCommand(@"SELECT * FROM public.ft_recuperar_transferencia(:p_numerotransferencia,
                                                                           :p_sucursal);", Pro_pgsConnection);
            v_comando.Parameters.Add("p_numerotransferencia", PgSqlType.VarChar).Value = pNumeroDocumento;
            v_comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            try
            {
                PgSqlDataReader v_reader = v_comando.ExecuteReader();
                if (v_reader.Read())
                {
                    // The returned value is the numerotransferencia column of the first row; any
                    // further rows are ignored.
                    v_result = v_reader.GetString("numerotransferencia");
                }
                v_reader.Close();
                v_comando.Dispose();
                return v_result;
            }
            catch (Exception ex)
            {
                v_comando.Dispose();
                CargarNotificacion(TipoNotificacion.INFORMACION, "Algo salió mal mientras se intentaba recuperar la transferencia. " + ex.Message);
                return v_result;
            }
        }

        /// <summary>
        /// Asks entregas.ft_proc_validar_si_ip_autorizada whether this machine may print the
        /// voucher queue. The DNS calls sit outside the try, so a lookup failure is thrown to
        /// ConstruirControl; a query failure returns false.
        /// </summary>
        private Boolean ValidarIP_ImpresionVouchers()
        {
            string hostName = Dns.GetHostName();
            string ip = null;
            var host = Dns.GetHostEntry(hostName);

            foreach (var i in host.AddressList)
            {
                if (i.AddressFamily.ToString() == "InterNetwork")
                {
                    ip = i.ToString();
                }
            }

            Boolean v_permitidoImprimirVoucher = false;

            PgSqlCommand v_comando = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_validar_si_ip_autorizada (
                                                                                      :p_sucursal,
                                                                                      :p_ip_host
                                                                                    );", Pro_pgsConnection);
            v_comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            v_comando.Parameters.Add("p_ip_host", PgSqlType.VarChar).Value = ip;
            try
            {
                v_permitidoImprimirVoucher = Convert.ToBoolean(v_comando.ExecuteScalar());
                v_comando = null;
                return v_permitidoImprimirVoucher;
            }
            catch (Exception)
            {
                v_comando = null;
                return v_permitidoImprimirVoucher;
            }
        }

        #endregion Metodos

        #region Eventos

        /// <summary>
        /// Central scan dispatcher, run from the Enter key and from the box's Validating event. It
        /// tries a product lookup first, then courier mode, then text markers in a fixed order:
        /// CAJA$$, CONO_, CART$$, CX, any other $$, and finally employee badges, products and
        /// fiscal document barcodes. Matching is by Contains, not by prefix. Many branches rewrite
        /// the box text or switch Pro_TipoEntrega and then call this method again. e.Cancel is only
        /// ever set to false, so focus is never kept in the box.
        /// </summary>
        public void txtCodigoBarra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The previous notification is checked before it is cleared. If the last message was
            // an error, the next scan replays the error sound, because v_TipoSonidoProducir still
            // holds ERROR.
            if (this.Pro_tipoNotificacion == TipoNotificacion.ERROR)
            {
                if (!this.bgwSonido.IsBusy)
                {
                    this.bgwSonido.RunWorkerAsync();
                }
            }
            // Each scan starts with the message panel hidden, so any message shown later belongs
            // to this scan.
            CargarNotificacion(TipoNotificacion.NINGUNA, null);
            // The product lookup runs before any marker check, so a code that resolves to a
            // product is always sent as a product, even if it contains $$ or CX.
            if (LeerCodigoBarra(txtCodigoBarra.Text.Trim()))
            {
                OnEnvioCodigoBarraProducto.Invoke(Pro_CodigoProductoEncontrado, Pro_ModoSuma);

                return;
            }
            else
            {
                // An empty box, such as the Validating run that follows an Enter that already
                // reset the text, stops here with nothing raised.
                if (!string.IsNullOrEmpty(txtCodigoBarra.Text.ToString()))
                {
                    if (Pro_pgsConnection.State != ConnectionState.Open)
                    {
                        Pro_pgsConnection.Open();
                    }

                    // Courier mode takes precedence over every marker below; the raw text is
                    // handed to the host unchanged.
                    if (this.Pro_lecturaRutero == FILTROS_LECTURA_CAJAS.CODIGORUTERO)
                    {
                        onLeerCodigoRutero.Invoke(txtCodigoBarra.Text.ToString(), new EventArgs());
                    }
                    else
                    {                 
                     
                        // Box labels are recognized anywhere in the text. The reading mode set by
                        // the master-box or transport-guide picture picks which event gets them.
                        if (this.txtCodigoBarra.Text.ToString().Contains("CAJA$$"))
                        {
                            if (this.Pro_TipoLectura == ctlLecturas_Notificaciones.FILTROS_LECTURA_CAJAS.CAJAGIAMAESTRA)
                            {
                                OnLeerCajaGuiaMaestra.Invoke(txtCodigoBarra.Text.ToString(), new EventArgs());
                            }
                            else
                            {
                                OnLeerCaja.Invoke(txtCodigoBarra.Text.ToString(), new EventArgs());
                            }
                        }
                        else
                        {
                            // Cone labels are compared in upper case and force the workshop type.
                            // The full upper-cased text is sent as the document, without removing
                            // the marker.
                            if (this.txtCodigoBarra.Text.ToUpper().Contains("CONO_"))
                            {
                                this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER;
                                OnCambioTipoEntrega.Invoke(Pro_TipoEntrega, e);
                                OnEnvioDocumentoParaValidar.Invoke(txtCodigoBarra.Text.ToUpper().Trim(),ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER);
                            }
                            else if (this.txtCodigoBarra.Text.ToString().Contains("CART$$"))
                            {
                                this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER;
                                OnCambioTipoEntrega.Invoke(Pro_TipoEntrega, e);
                            }
                            else
                            {
                                // Any text containing CX is treated as a command and cleared, even
                                // if it also contains $$. Only CX7777 (addition), CX8888
                                // (subtraction) and CX9999 (release document) have an effect.
                                if (this.txtCodigoBarra.Text.ToString().Contains("CX"))
                                {
                                    switch (this.txtCodigoBarra.Text.ToString())
                                    {
                                        case "CX7777":
                                            Pro_ModoSuma = true;
                                            break;

                                        case "CX8888":
                                            Pro_ModoSuma = false;
                                            break;

                                        case "CX9999":
                                            OnLiberarDocumento?.Invoke(sender, e);
                                            break;
                                    }
                                    this.txtCodigoBarra.Text = "";
                                    return;
                                }
                                else
                                {
                                    // Document labels carry a four-character marker such as FA$$,
                                    // OT$$, CD$$, CP$$ or AC$$. Text with $$ but none of these
                                    // markers is treated as a transfer number.
                                    if (this.txtCodigoBarra.Text.ToString().Contains("$$"))
                                    {
                                        // v_EmpezarBusqueda means a document number is ready for
                                        // the final dispatch switch. v_buscarPorTransferencia
                                        // suppresses that switch, either because the type just
                                        // changed and a recursive call has handled the scan, or
                                        // because the document was already sent. v_validado marks
                                        // AC$$ action codes.
                                        Boolean v_EmpezarBusqueda = false, v_validado = false, v_buscarPorTransferencia = false;
                                        string v_numeroDocumento = "";

                                        Factura v_fact;
                                        string v_numero;
                                        Canje v_canje;
                                        string v_NumeroConfirmado;
                                        Canje v_canjeCenc;

                                        if (this.txtCodigoBarra.Text.ToString().Contains("FA$$"))
                                        {
                                            // The first four characters are removed, so
                                            // FA$$00012345 becomes 00012345. This assumes the
                                            // marker is at the start of the text.
                                            v_numeroDocumento = txtCodigoBarra.Text.ToString().Remove(0, 4);

                                            v_fact = new Factura(ref v_conexion);
                                            if (v_fact.RecuperarRegistro(v_numeroDocumento))
                                            {
                                                // Looks up the replacement number when this invoice
                                                // was re-invoiced; an empty result is what
                                                // identifies a voided invoice with no replacement
                                                // below.
                                                v_numero = v_fact.Refactura_Obtener_NuevoNumeroFactura(v_fact.NumeroFactura);
                                                // Invoices linked to a work order are handled in
                                                // workshop mode. When the type has to change, the
                                                // flag set here keeps this outer call from
                                                // dispatching; when the type is already workshop,
                                                // the final switch sends the number as TALLER.
                                                if (v_fact.OrdenTrabajoId != 0)
                                                {
                                                    if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER)
                                                    {
                                                        this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER;
                                                        OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);

                                                        v_buscarPorTransferencia = true;
                                                    }

                                                    v_EmpezarBusqueda = true;
                                                    e.Cancel = false;
                                                }
                                                else
                                                {
                                                    // An invoice from another branch with a linked
                                                    // requisition is sent straight away as
                                                    // FACTURAS_OTRAS_SUCURSALES, unless it is both
                                                    // pre-voided and a re-invoice.
                                                    if (v_fact.Pro_TieneRequisicionAsociada && v_fact.Sucursal != Pro_Sucursal)
                                                    {
                                                        if (!(v_fact.FacturaPreAnulada) || !(v_fact.Es_Refactura))
                                                        {
                                                            this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES;
                                                            OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);

                                                            v_buscarPorTransferencia = true;
                                                            v_EmpezarBusqueda = true;
                                                            e.Cancel = false;

                                                            OnEnvioDocumentoParaValidar.Invoke(v_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES);
                                                            return;
                                                        }
                                                    }

                                                    // Delivery, self-service, voided and plain invoices
                                                    // share one pattern. If the type differs, it is
                                                    // switched, the event is raised, and the method
                                                    // calls itself, provided no handler changed the type
                                                    // back. The recursive call finds the type already
                                                    // matching and sends the document, while the flag
                                                    // stops this outer call from sending it again.
                                                    if (v_fact.EsDomicilio)
                                                    {
                                                        if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO)
                                                        {
                                                            this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO;
                                                            OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                            v_buscarPorTransferencia = true;
                                                            // The recursive call still sees the same scanned
                                                            // text, because nothing has cleared the box yet.
                                                            if (this.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO)
                                                            {
                                                                txtCodigoBarra_Validating(sender, e);
                                                            }
                                                        }

                                                        v_EmpezarBusqueda = true;
                                                        e.Cancel = false;
                                                    }
                                                    else if (v_fact.EsAutoservicio)
                                                    {
                                                        if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO)
                                                        {
                                                            // Self-service has no case in the final dispatch
                                                            // switch, so a self-service invoice raises the type
                                                            // change but sends no document from this method.
                                                            this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO;
                                                            OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                            v_buscarPorTransferencia = true;
                                                            if (this.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO)
                                                            {
                                                                txtCodigoBarra_Validating(sender, e);
                                                            }
                                                        }

                                                        v_EmpezarBusqueda = true;
                                                        e.Cancel = false;
                                                    }
                                                    else if (v_fact.FacturaPreAnulada && string.IsNullOrEmpty(v_numero))
                                                    {
                                                        // A pre-voided invoice whose replacement lookup
                                                        // returned nothing is handled as a voided invoice,
                                                        // and the final switch loads it once more before
                                                        // sending it.
                                                        if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS)
                                                        {
                                                            this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS;
                                                            OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                            v_buscarPorTransferencia = true;
                                                            if (this.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS)
                                                            {
                                                                txtCodigoBarra_Validating(sender, e);
                                                            }
                                                        }

                                                        v_EmpezarBusqueda = true;
                                                        e.Cancel = false;
                                                    }
                                                    else
                                                    {
                                                        // Re-invoices follow the same switch-and-recurse
                                                        // pattern under REFACTURAS. When the type is already
                                                        // REFACTURAS, the final switch sends the scanned
                                                        // number.
                                                        if (v_fact.Es_Refactura)
                                                        {
                                                            if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
                                                            {
                                                                v_buscarPorTransferencia = true;
                                                                this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS;
                                                                OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                                if (this.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
                                                                {
                                                                    txtCodigoBarra_Validating(sender, e);
                                                                }
                                                            }
                                                        }
                                                        else if (v_fact.FacturaPreAnulada)
                                                        {
                                                            // A pre-voided invoice that does have a replacement
                                                            // is swapped for that replacement. If the original
                                                            // is A and it was re-invoiced as B, the type becomes
                                                            // REFACTURAS and, unless a handler changes the type,
                                                            // the final switch sends B.
                                                            Factura v_factSust = new Factura(ref this.v_conexion);

                                                            if (v_factSust.RecuperarRegistro(v_numero))
                                                            {
                                                                v_numeroDocumento = v_numero;

                                                                this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS;
                                                                OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                                if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
                                                                {
                                                                    v_buscarPorTransferencia = true;
                                                                    if (this.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
                                                                    {
                                                                        txtCodigoBarra_Validating(sender, e);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else if (!v_fact.VerificaPagoFactura())
                                                        {
                                                            // An unpaid invoice is sent immediately as
                                                            // PENDIENTE_PAGO. The flag then keeps the final
                                                            // switch, which has no case for that type, from
                                                            // acting on it.
                                                            this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO;
                                                            OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                            v_buscarPorTransferencia = true;
                                                            OnEnvioDocumentoParaValidar.Invoke(v_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO);
                                                        }
                                                        else if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS)
                                                        {
                                                            // A paid invoice in a different mode switches to
                                                            // FACTURAS and recurses. The recursive call's
                                                            // FACTURAS case may still rewrite the scan to OT$$
                                                            // if the branch-filtered record has a work order.
                                                            this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS;
                                                            OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                            v_buscarPorTransferencia = true;
                                                            if (this.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS)
                                                            {
                                                                txtCodigoBarra_Validating(sender, e);
                                                            }
                                                        }

                                                        v_EmpezarBusqueda = true;
                                                        e.Cancel = false;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // An unknown invoice number falls through to the
                                                // transfer lookup below, which receives the whole
                                                // text with its FA$$ marker.
                                                v_EmpezarBusqueda = false;
                                            }
                                        }
                                        else if (this.txtCodigoBarra.Text.ToString().Contains("OT$$"))
                                        {
                                            // Work-order labels always force the workshop type and
                                            // raise the type change. The flag means no document
                                            // number is sent from this call.
                                            this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER;
                                            OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                            v_buscarPorTransferencia = true;
                                            v_EmpezarBusqueda = true;
                                            e.Cancel = false;
                                        }
                                        else if (this.txtCodigoBarra.Text.ToString().Contains("CD$$"))
                                        {
                                            // Return labels follow the switch-and-recurse pattern
                                            // under DEVOLUCIONES.
                                            if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES)
                                            {
                                                this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES;
                                                OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                v_buscarPorTransferencia = true;
                                                if (this.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES)
                                                {
                                                    txtCodigoBarra_Validating(sender, e);
                                                }
                                            }
                                            // The recursive call clears the box after dispatching.
                                            // Removing four characters from that empty text would
                                            // throw, so the guard skips it, and the flag stops the
                                            // outer call from sending again.
                                            if (!string.IsNullOrEmpty(txtCodigoBarra.Text))
                                            {
                                                v_numeroDocumento = txtCodigoBarra.Text.ToString().Remove(0, 4);
                                            }
                                            v_EmpezarBusqueda = true;
                                            e.Cancel = false;
                                        }
                                        else if (this.txtCodigoBarra.Text.ToString().Contains("CP$$"))
                                        {
                                            // Prize-redemption labels carry a numeric redemption
                                            // id. A suffix that is not numeric makes
                                            // Convert.ToInt32 throw, and nothing in this method
                                            // catches it. An annulled redemption only shows an
                                            // information message.
                                            if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO)
                                            {
                                                this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO;
                                                OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                v_buscarPorTransferencia = true;
                                                v_NumeroConfirmado = "";

                                                if (this.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO)
                                                {
                                                    v_NumeroConfirmado = txtCodigoBarra.Text.ToString().Remove(0, 4);
                                                    v_canjeCenc = new Canje(Pro_pgsConnection);
                                                    if (v_canjeCenc.RecuperarRegistro(Convert.ToInt32(v_NumeroConfirmado)) && v_canjeCenc.Nulo)
                                                    {
                                                        CargarNotificacion(TipoNotificacion.INFORMACION, "¡Esta Promoción de Mercadeo ya Fué Anulada!");
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        OnEnvioDocumentoParaValidar.Invoke(v_NumeroConfirmado, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO);
                                                        v_buscarPorTransferencia = true;
                                                    }
                                                }
                                                // After the type switch the box still holds the
                                                // scan. The number is taken again and marked ready,
                                                // but the flag set above keeps the final switch from
                                                // sending it a second time.
                                                if (string.IsNullOrEmpty(txtCodigoBarra.Text.ToString()))
                                                {
                                                    v_numeroDocumento = v_NumeroConfirmado;
                                                }
                                                else
                                                {
                                                    v_numeroDocumento = txtCodigoBarra.Text.ToString().Remove(0, 4);
                                                    v_EmpezarBusqueda = true;
                                                    e.Cancel = false;
                                                }
                                            }
                                            else if (this.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO)
                                            {
                                                v_numero = this.txtCodigoBarra.Text.ToString().Remove(0, 4);
                                                this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO;
                                                OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                v_canje = new Canje(Pro_pgsConnection);
                                                if (v_canje.RecuperarRegistro(Convert.ToInt32(v_numero)) && v_canje.Nulo)
                                                {
                                                    CargarNotificacion(TipoNotificacion.INFORMACION, "¡Esta Promoción de Mercadeo ya Fué Anulada!");
                                                    return;
                                                }
                                                else
                                                {
                                                    OnEnvioDocumentoParaValidar.Invoke(v_numero, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO);
                                                    v_buscarPorTransferencia = false;
                                                }
                                            }
                                        }
                                        else if (this.txtCodigoBarra.Text.ToString().Contains("AC$$"))
                                        {
                                            // Action labels carry a command name after the marker;
                                            // AC$$DEVOLVER-PRODUCTO yields DEVOLVER-PRODUCTO. The
                                            // command runs in the v_validado block further down,
                                            // after the transfer lookup has tried the full text.
                                            v_numeroDocumento = txtCodigoBarra.Text.ToString().Remove(0, 4);
                                            v_validado = true;
                                            e.Cancel = false;
                                        }
                                        else
                                        {
                                            // Any other $$ text is taken as a transfer number as
                                            // scanned. It is sent as RECIBIR_TRANSFERENCIA even
                                            // when the lookup fails, and the box is cleared.
                                            string v_numeroLeido;
                                            v_numeroLeido = this.txtCodigoBarra.Text.ToString();
                                            // This Transferencias lookup uses the same constructor
                                            // arguments as the fallback lookup further down.
                                            Transferencias transEncontrada = new Transferencias(Pro_pgsConnection, 1, Pro_Sucursal);

                                            if (!transEncontrada.RecuperarRegistro(v_numeroLeido, Pro_Sucursal))
                                            {
                                                OnEnvioDocumentoParaValidar.Invoke(v_numeroLeido, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA);
                                                v_EmpezarBusqueda = false;
                                                v_buscarPorTransferencia = false;
                                                e.Cancel = false;
                                                this.txtCodigoBarra.Text = "";
                                            }
                                            else if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA)
                                            {
                                                this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA;
                                                OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                v_buscarPorTransferencia = true;
                                                OnEnvioDocumentoParaValidar.Invoke(v_numeroLeido, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA);
                                                v_validado = true;
                                                v_EmpezarBusqueda = true;
                                                e.Cancel = false;
                                                this.txtCodigoBarra.Text = "";
                                            }
                                            else
                                            {
                                                OnEnvioDocumentoParaValidar.Invoke(v_numeroLeido, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA);
                                                v_buscarPorTransferencia = false;
                                                v_validado = true;
                                                v_EmpezarBusqueda = true;
                                                e.Cancel = false;
                                                this.txtCodigoBarra.Text = "";
                                            }
                                        }

                                        // Fallback for scans not yet dispatched: an unknown
                                        // invoice, a redemption in redemption mode, an action
                                        // code, or an unfound transfer, whose box is already empty
                                        // at this point. If the text is a transfer it is sent as
                                        // RECIBIR_TRANSFERENCIA without changing Pro_TipoEntrega;
                                        // otherwise the box is cleared.
                                        if (!v_EmpezarBusqueda)
                                        {
                                            string v_Codigo;
                                            v_Codigo = "";

                                            if (this.txtCodigoBarra.Text.ToString() != null)
                                            {
                                                v_Codigo = this.txtCodigoBarra.Text.ToString();
                                            }

                                            Transferencias transEncontrada = new Transferencias(Pro_pgsConnection, 1, Pro_Sucursal);

                                            if (!transEncontrada.RecuperarRegistro(v_Codigo, Pro_Sucursal))
                                            {
                                                v_buscarPorTransferencia = false;
                                                v_EmpezarBusqueda = false;
                                                e.Cancel = false;
                                                this.txtCodigoBarra.Text = "";
                                            }
                                            else if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA)
                                            {
                                                v_buscarPorTransferencia = true;
                                                OnEnvioDocumentoParaValidar.Invoke(v_Codigo, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA);
                                                v_validado = true;
                                                v_EmpezarBusqueda = true;
                                                e.Cancel = false;
                                                this.txtCodigoBarra.Text = "";
                                            }
                                            else
                                            {
                                                OnEnvioDocumentoParaValidar.Invoke(v_Codigo, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA);
                                                v_buscarPorTransferencia = false;
                                                v_validado = true;
                                                v_EmpezarBusqueda = true;
                                                e.Cancel = false;
                                                this.txtCodigoBarra.Text = "";
                                            }
                                        }

                                        // Final dispatch: a ready number is sent with the current
                                        // Pro_TipoEntrega, and the box is cleared. Types with no
                                        // case here, such as AUTOSERVICIO or PENDIENTE_PAGO, send
                                        // nothing, but the box is still cleared.
                                        if (v_EmpezarBusqueda)
                                        {
                                            if (!v_buscarPorTransferencia)
                                            {
                                                switch (this.Pro_TipoEntrega)
                                                {
                                                    case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS:
                                                        // This reload filters by branch. A linked work order
                                                        // turns the scan into OT$$ followed by the order id,
                                                        // so the workshop branch above handles it.
                                                        Factura v_facturaOT = new Factura(ref v_conexion);
                                                        v_facturaOT.RecuperarRegistro(v_numeroDocumento, Pro_Sucursal);

                                                        if (v_facturaOT.OrdenTrabajoId > 0)
                                                        {
                                                            this.txtCodigoBarra.Text = "OT$$" + v_facturaOT.OrdenTrabajoId;
                                                            txtCodigoBarra_Validating(sender, e);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            OnEnvioDocumentoParaValidar?.Invoke(v_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS);
                                                        }
                                                        break;

                                                    case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO:
                                                        OnEnvioDocumentoParaValidar?.Invoke(v_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO);
                                                        break;

                                                    case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER:
                                                        OnEnvioDocumentoParaValidar?.Invoke(v_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER);
                                                        break;

                                                    case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO:
                                                        OnEnvioDocumentoParaValidar?.Invoke(v_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO);
                                                        break;

                                                    case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES:
                                                        OnEnvioDocumentoParaValidar?.Invoke(v_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES);
                                                        break;

                                                    case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA:
                                                        OnEnvioDocumentoParaValidar?.Invoke(v_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA);
                                                        break;

                                                    case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS:
                                                        OnEnvioDocumentoParaValidar?.Invoke(v_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS);
                                                        break;

                                                    case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS:
                                                        // Voided invoices are only sent if the number still
                                                        // loads; otherwise the box is simply cleared.
                                                        Factura v_fact1 = new Factura(ref v_conexion);
                                                        if (v_fact1.RecuperarRegistro(v_numeroDocumento))
                                                        {
                                                            OnEnvioDocumentoParaValidar.Invoke(v_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS);
                                                        }
                                                        else
                                                        {
                                                            this.txtCodigoBarra.Text = "";
                                                        }
                                                        break;

                                                    case ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES:
                                                        OnEnvioDocumentoParaValidar?.Invoke(v_numeroDocumento, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES);
                                                        break;
                                                }

                                                this.txtCodigoBarra.Text = "";
                                                return;
                                            }
                                        }
                                        else if (v_validado)
                                        {
                                            switch (v_numeroDocumento)
                                            {
                                                case "ENTREGAR-PRODUCTO":
                                                    Pro_ModoSuma = true;
                                                    break;
                                                case "DEVOLVER-PRODUCTO":
                                                    Pro_ModoSuma = false;
                                                    break;

                                                case "ASIGNAR-MECANICO":
                                                    if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.TALLER)
                                                    {
                                                        CargarNotificacion(TipoNotificacion.INFORMACION, "Se ha Abortado la Accion! Nota: Solo puede asignar Mecanico en Ordenes de Trabajo!");
                                                    }
                                                    break;
                                                case "LIBERAR-DOCUMENTO":
                                                    break;
                                            }

                                            txtCodigoBarra.Text = "";
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Text with no $$ marker is first checked as an employee
                                        // badge, for quick login.
                                        Empleado v_empleado = new Empleado(Pro_pgsConnection);
                                        if (v_empleado.Es_CodigoEmpleado(this.txtCodigoBarra.Text.ToString().Trim()))
                                        {
                                            UsersLogin v_usuario;
                                            v_usuario = new UsersLogin(ref v_conexion);
                                            // The scanned text is used as the credential to find
                                            // the user. An empty CodigoEmpleado afterwards means
                                            // no login matched.
                                            v_usuario.BuscarPass(this.txtCodigoBarra.Text.ToString());
                                            if (!string.IsNullOrEmpty(v_usuario.CodigoEmpleado))
                                            {
                                                // The current user's authorization is checked for
                                                // the scanned employee at level 9 in this branch.
                                                // Only on success is Pro_Usuario replaced and the
                                                // host notified.
                                                if (Pro_Usuario.TieneAutorizacionEnEsteNivel(v_usuario.CodigoEmpleado, 9, Pro_Sucursal))
                                                {
                                                    Pro_Usuario = v_usuario;
                                                    new Empleado(Pro_pgsConnection).CargarDatosEmpleado(Pro_Usuario.CodigoEmpleado);
                                                    OnLoginRapidoEntregas?.Invoke(Pro_Usuario, new EventArgs());
                                                }
                                                else
                                                {
                                                    CargarNotificacion(TipoNotificacion.PRECAUCION, "El EMPLEADO ESCANEADO NO TIENE EL PERMISO PARA USAR ESTE MODULO, " + v_usuario.EmpleadoObj.NombreCompleto);
                                                }
                                                txtCodigoBarra.Text = "";
                                            }
                                            else
                                            {
                                                // The badge did not log in, so the employee record
                                                // is loaded only to build a message. A warning
                                                // appears when the record is missing or disabled; an
                                                // enabled employee produces no message.
                                                Empleado vEmpleadoT = new Empleado(Pro_pgsConnection);
                                                vEmpleadoT.CargarDatosEmpleado(this.txtCodigoBarra.Text.ToString().Trim());
                                                if (vEmpleadoT.Recuperado && !vEmpleadoT.Inhabilitado)
                                                {
                                                    vEmpleadoT = new Empleado(Pro_pgsConnection);
                                                    vEmpleadoT.CargarDatosEmpleado(this.txtCodigoBarra.Text.ToString().Trim());
                                                    if (!vEmpleadoT.Recuperado || vEmpleadoT.Inhabilitado)
                                                    {
                                                        CargarNotificacion(TipoNotificacion.PRECAUCION, "No pudo recuperarse la información de empleado ó "
                                                                                          + vEmpleadoT.Primernombre + " " + vEmpleadoT.Primerapellido + " ha sido inhabilitado en el sistema. Consultar con Recursos Humanos.");
                                                    }
                                                }
                                                else
                                                {
                                                    CargarNotificacion(TipoNotificacion.PRECAUCION, "No pudo recuperarse la información de empleado ó "
                                                                                      + vEmpleadoT.Primernombre + " " + vEmpleadoT.Primerapellido + " ha sido inhabilitado en el sistema. Consultar con Recursos Humanos.");
                                                }

                                                txtCodigoBarra.Text = "";
                                            }

                                            AplicarFocusTxtCodigoBarra();
                                            return;
                                        }
                                        else
                                        {
                                            // Not a badge. If the text is not a product code
                                            // either, it may be a fiscal document barcode, which
                                            // is rewritten into an FA$$, OT$$ or CD$$ label and
                                            // run through this method again.
                                            Boolean v_uso_codigo_documento = true;
                                            Producto v_produc = new Producto(Pro_pgsConnection);
                                            if (!v_produc.RecuperarRegistro(this.txtCodigoBarra.Text) && !string.IsNullOrEmpty(this.txtCodigoBarra.Text))
                                            {
                                                Galnelin.Core.CambiosFiscales.LectorCodigoBarraDocumentosFiscales codigoBarraDoc = new Galnelin.Core.CambiosFiscales.LectorCodigoBarraDocumentosFiscales(Pro_pgsConnection);

                                                if (!codigoBarraDoc.EsCodigoDeBarraDeProducto(this.txtCodigoBarra.Text))
                                                {
                                                    if (codigoBarraDoc.RecuperarRegistro(this.txtCodigoBarra.Text))
                                                    {
                                                        switch (codigoBarraDoc.TipoDocumento)
                                                        {
                                                            case Galnelin.Core.CambiosFiscales.LectorCodigoBarraDocumentosFiscales.TipoDocumentos.FACTURA:
                                                                // A fiscal invoice becomes OT$$ followed by the
                                                                // order id when it has a work order, or FA$$
                                                                // followed by the invoice number otherwise. If it is
                                                                // not found in this branch, the text is left alone
                                                                // and processing stops.
                                                                Factura v_doc = new Factura(ref v_conexion);
                                                                if (v_doc.RecuperarRegistro(codigoBarraDoc.NumeroDocumento, Pro_Sucursal))
                                                                {
                                                                    if (v_doc.OrdenTrabajoId > 0)
                                                                    {
                                                                        this.txtCodigoBarra.Text = "OT$$" + v_doc.OrdenTrabajoId;
                                                                        this.txtCodigoBarra_Validating(sender, e);
                                                                        v_uso_codigo_documento = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        this.txtCodigoBarra.Text = "FA$$" + v_doc.NumeroFactura;
                                                                        this.txtCodigoBarra_Validating(sender, e);
                                                                        v_uso_codigo_documento = false;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    v_uso_codigo_documento = false;
                                                                }

                                                                break;

                                                            case Galnelin.Core.CambiosFiscales.LectorCodigoBarraDocumentosFiscales.TipoDocumentos.NOTA_CREDITO_CD:

                                                                Galnelin.Core.NotaCredito v_ncd = new Galnelin.Core.NotaCredito(Pro_pgsConnection);
                                                                if (v_ncd.RecuperarRegistro(codigoBarraDoc.NumeroDocumento))
                                                                {
                                                                    // Only credit notes with concept id 1 and a linked
                                                                    // return are rewritten to CD$$. Any other concept
                                                                    // clears the box and returns. Concept 1 with no
                                                                    // linked return carries on to the transfer check
                                                                    // below.
                                                                    if (v_ncd.DEI_ConceptoID == 1)
                                                                    {
                                                                        if (!string.IsNullOrEmpty(v_ncd.NumeroCD_Asociado))
                                                                        {
                                                                            this.txtCodigoBarra.Text = "CD$$" + v_ncd.NumeroCD_Asociado;
                                                                            txtCodigoBarra_Validating(sender, e);
                                                                            v_uso_codigo_documento = false;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        this.txtCodigoBarra.Text = "";
                                                                        v_uso_codigo_documento = false;
                                                                        return;
                                                                    }
                                                                }
                                                                break;
                                                        }
                                                    }
                                                }
                                            }

                                            // Remaining text is first checked as a transfer number
                                            // for this branch.
                                            if (v_uso_codigo_documento)
                                            {
                                                string v_textoEscaneado, v_preguntar;
                                                v_textoEscaneado = this.txtCodigoBarra.Text.ToString();
                                                v_preguntar = ObtenerTransferencia(v_textoEscaneado);

                                                if (string.IsNullOrEmpty(v_preguntar))
                                                {
                                                    // With no transfer match, the text is sent as a
                                                    // product barcode only while a document is open. It
                                                    // goes out raw, not resolved through
                                                    // LeerCodigoBarra, together with the current mode.
                                                    if (!string.IsNullOrEmpty(Pro_NumeroDocumento))
                                                    {
                                                        OnEnvioCodigoBarraProducto?.Invoke(this.txtCodigoBarra.Text, Pro_ModoSuma);
                                                        txtCodigoBarra.Text = "";
                                                        return;
                                                    }
                                                    else if (this.Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA)
                                                    {
                                                        // In transfer-receiving mode the lookup is repeated
                                                        // on the trimmed text, so a scan with surrounding
                                                        // spaces can still match a transfer.
                                                        v_preguntar = ObtenerTransferencia(this.txtCodigoBarra.Text.Trim());
                                                        if (!string.IsNullOrEmpty(v_preguntar))
                                                        {
                                                            OnEnvioDocumentoParaValidar?.Invoke(v_preguntar, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA);
                                                            v_preguntar = null;
                                                        }
                                                        else
                                                        {
                                                            // A transfer for another branch can still be
                                                            // checkpointed: after confirmation the current
                                                            // user's possession is recorded in a transaction,
                                                            // which is rolled back if the call fails.
                                                            if (CajaDialogo.Question("La transferencia " + this.txtCodigoBarra.Text.Trim() +
                                                                "  no es para esta sucursal..¿Desea registrar la posesión de la documentación y articulos transferidos?") == DialogResult.Yes)
                                                            {
                                                                PgSqlCommand v_comando = new PgSqlCommand(@"select * from administracion_ruteros.sp_registrar_checkpoint_transferencia_producto ( :numero_transferencia, :sucursal, :codigoempleado )", Pro_pgsConnection);
                                                                v_comando.Parameters.Add("numero_transferencia", PgSqlType.VarChar).Value = this.txtCodigoBarra.Text.Trim();
                                                                v_comando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                                                                v_comando.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = Pro_Usuario.CodigoEmpleado;

                                                                PgSqlTransaction v_ptran;
                                                                v_ptran = Pro_pgsConnection.BeginTransaction();
                                                                try
                                                                {
                                                                    v_comando.ExecuteNonQuery();
                                                                    v_ptran.Commit();
                                                                    v_comando.Dispose();
                                                                    v_ptran.Dispose();
                                                                    v_preguntar = null;
                                                                    CargarNotificacion(TipoNotificacion.INFORMACION, "Salvado con exito.");
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                    v_ptran.Rollback();
                                                                    v_comando.Dispose();
                                                                    v_ptran.Dispose();
                                                                    v_preguntar = null;
                                                                    CargarNotificacion(TipoNotificacion.PRECAUCION, "Error al registrar checkpoint de transferencia en Entregas." + ex.Message);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Outside transfer mode, and with no open document,
                                                        // the user is asked to scan a document first.
                                                        CargarNotificacion(TipoNotificacion.INFORMACION, "Por favor Ingrese un Documento. ");
                                                    }

                                                    this.txtCodigoBarra.Text = "";
                                                    AplicarFocusTxtCodigoBarra();
                                                }
                                                else
                                                {
                                                    // A matching transfer switches to
                                                    // RECIBIR_TRANSFERENCIA if needed and is sent using
                                                    // the scanned text, not the number returned by the
                                                    // lookup.
                                                    string v_cc = this.txtCodigoBarra.Text.ToString();

                                                    if (this.Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA)
                                                    {
                                                        this.Pro_TipoEntrega = ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA;
                                                        OnCambioTipoEntrega?.Invoke(Pro_TipoEntrega, e);
                                                        OnEnvioDocumentoParaValidar?.Invoke(txtCodigoBarra.Text, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA);
                                                        this.txtCodigoBarra.Text = "";
                                                    }
                                                    else
                                                    {
                                                        OnEnvioDocumentoParaValidar.Invoke(v_cc, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA);
                                                        this.txtCodigoBarra.Text = "";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter processes the scan at once with fresh event args, then clears the box. Leaving the
        /// box later fires Validating again, which finds the empty text and does nothing.
        /// </summary>
        private void txtCodigoBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtCodigoBarra_Validating(sender, new CancelEventArgs());
                txtCodigoBarra.ResetText();
            }
        }

        /// <summary>
        /// Toggles the counter's visibility on each 30-second tick, so the counter is shown and
        /// hidden in turn while technicians are pending.
        /// </summary>
        private void tmFusible_Tick(object sender, EventArgs e)
        {
            panelTecnicos.Visible = !panelTecnicos.Visible;
        }

        /// <summary>
        /// Runs every 60 seconds. It refreshes the technician count, which in turn restarts or
        /// stops the blink and alarm timers.
        /// </summary>
        private void tmConsulta_Tick(object sender, EventArgs e)
        {
            cargarCountPlayTecnicos();
        }

        /// <summary>
        /// Lets the host show the technician list, then returns focus to the scan box so the
        /// scanner keeps working.
        /// </summary>
        private void OnClickPlayTecnicos(object sender, EventArgs e)
        {
            OnMostrarPlayTecnicos?.Invoke(null, new EventArgs());
            txtCodigoBarra.Focus();
        }

        /// <summary>
        /// Puts box reading into transport-guide mode and turns courier mode off, so the next
        /// CAJA$$ scans go to OnLeerCajaGuiaMaestra.
        /// </summary>
        private void OnClickCrearGuiaTransporte(object sender, EventArgs e)
        {
            Pro_TipoLectura = FILTROS_LECTURA_CAJAS.CAJAGIAMAESTRA;
            Pro_lecturaRutero = FILTROS_LECTURA_CAJAS.NINGUNA;
            OnCrearGuiaTransporte?.Invoke("GUIA", new EventArgs());
        }

        /// <summary>
        /// Reading modes. CAJAMAESTRA and CAJAGIAMAESTRA route CAJA$$ scans, CODIGORUTERO routes
        /// all non-product scans to the courier event, and NINGUNA is the neutral value.
        /// </summary>
        public enum FILTROS_LECTURA_CAJAS
        {
            NINGUNA, CAJAMAESTRA, CAJAGIAMAESTRA, CODIGORUTERO
        }

        /// <summary>
        /// Puts box reading into master-box mode, so CAJA$$ scans raise OnLeerCaja. Courier mode is
        /// left unchanged.
        /// </summary>
        private void OnClickCrearCajaMaestra(object sender, EventArgs e)
        {
            Pro_TipoLectura = FILTROS_LECTURA_CAJAS.CAJAMAESTRA;
            OnCrearCajaMaestra?.Invoke(null, new EventArgs());
        }

        /// <summary>
        /// Clicking the scanner image flips between add and subtract, and the setter updates the
        /// image and color.
        /// </summary>
        private void picEscaner_Click(object sender, EventArgs e)
        {
            Pro_ModoSuma = !Pro_ModoSuma;
            txtCodigoBarra.Focus();
        }

        /// <summary>
        /// Clears the box after the framework's validation finishes, so text left over from focus
        /// loss is not processed twice.
        /// </summary>
        private void txtCodigoBarra_Validated(object sender, EventArgs e)
        {
            txtCodigoBarra.ResetText();
        }

        /// <summary>
        /// Dismisses the current message and returns focus to the scan box.
        /// </summary>
        public void cmdCheckNotificacion_Click(object sender, EventArgs e)
        {
            CargarNotificacion(TipoNotificacion.NINGUNA, null);
            txtCodigoBarra.Focus();
        }

        /// <summary>
        /// Hides the message on its first tick and stops itself, so it acts only once for each time
        /// it is started.
        /// </summary>
        private void tmMostrarMensaje_Tick(object sender, EventArgs e)
        {
            CargarNotificacion(TipoNotificacion.NINGUNA, null);
            tmMostrarMensaje.Stop();
        }

        /// <summary>
        /// Runs CargarSonido off the UI thread, so the 800 ms pause between plays does not freeze
        /// the screen.
        /// </summary>
        private void bgwSonido_DoWork(object sender, DoWorkEventArgs e)
        {
            CargarSonido();
        }

        /// <summary>
        /// The label reflects whether quantities are entered by hand (checked) or automatically
        /// (unchecked). Focus goes back to the scan box.
        /// </summary>
        private void chkDigitarCantidad_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDigitarCantidad.Checked)
            {
                lblDigitarCantidad.Text = "MANUAL (F4)";
            }
            else
            {
                lblDigitarCantidad.Text = "AUTOM. (F4)";
            }
            txtCodigoBarra.Focus();
        }

        /// <summary>
        /// Runs every five minutes on the UI thread, and only on machines cleared by
        /// ValidarIP_ImpresionVouchers.
        /// </summary>
        private void tmrColaImpresionVouchers_Tick(object sender, EventArgs e)
        {
            CargarColaImpresionVouchers();
        }

        private void picBusqueda_Click(object sender, EventArgs e)
        {
            OnMostrarPopupReimpresionVoucher?.Invoke(sender, e);
        }

        /// <summary>
        /// Fires every 150 seconds while the reminder alarm count is above zero. A tick that
        /// arrives while the previous alarm is still playing is skipped.
        /// </summary>
        private void tmAlarmaSonido_Tick(object sender, EventArgs e)
        {
            if (!this.bgwAlarma.IsBusy)
            {
                this.bgwAlarma.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Plays the alarm clip on the worker thread, so the pause between plays stays off the UI
        /// thread.
        /// </summary>
        private void bgwAlarma_DoWork(object sender, DoWorkEventArgs e)
        {
            ejecutarSonidoAlarma();
        }

        /// <summary>
        /// Plays the alarm resource twice, 800 ms apart, with the same timing as the error sound.
        /// </summary>
        private void ejecutarSonidoAlarma()
        {
            System.IO.UnmanagedMemoryStream player = Galnelin.Bodega.Properties.Resources.sonido_alarma;

            SoundPlayer p = new SoundPlayer(player);
            p.Play();
            Thread.Sleep(800);
            p.Play();
        }

        #endregion Eventos
    }
}
