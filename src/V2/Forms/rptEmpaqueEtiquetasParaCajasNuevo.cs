/*
 * Prints a box label for either a packing request or a transfer between branches, using the detail
 * section laid out in InitializeComponent. The constructors choose the mode: the request-id one
 * sets Normal, and the other two set Transferencias and store the transfer number, destination
 * branch and box number. When printing starts, ReportStart runs. In Normal mode it fills a
 * DataTable from a PostgreSQL function and binds it, so each control shows its DataField column.
 * In Transferencias mode it looks up the transfer and the destination branch and writes the
 * control text directly. The string-id constructor also fills the controls itself and sets
 * CajaFijadaEnConstructor, so ReportStart leaves the box text and barcode alone.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Forms {
    /// <summary>
    /// Summary description for rptEmpaqueEtiquetasParaCajasNuevo.
    /// </summary>
    public partial class rptEmpaqueEtiquetasParaCajasNuevo : GrapeCity.ActiveReports.SectionReport {
        private PgSqlConnection psConnection;
        private int iSolicitudID;
        private string SucursalDestinoTransferencia;
        private TipoImpresion TipoImpresionActual;
        private string NumeroTransferenciaActual;
        private string NumCaja;
        private int CajaId;
        /// <summary>
        /// True only after the string-id constructor; ReportStart reads it to decide whether to
        /// overwrite barcode1 and txtNumeroCaja.
        /// </summary>
        private bool CajaFijadaEnConstructor;
        /// <summary>
        /// Normal mode keeps only the request id here; the connection is used in ReportStart, not
        /// in the constructor.
        /// </summary>
        public rptEmpaqueEtiquetasParaCajasNuevo(PgSqlConnection pConnection, int pSolicitudID) {
            InitializeComponent();
            psConnection = pConnection;

            iSolicitudID = pSolicitudID;
            TipoImpresionActual = TipoImpresion.Normal;
        } 

        /// <summary>
        /// Transferencias mode with a numeric box id, and no query runs until ReportStart. For
        /// example, pNumCaja "3" and pCajaid 120 end up as label text "3" and barcode "120".
        /// </summary>
        public rptEmpaqueEtiquetasParaCajasNuevo(PgSqlConnection pConnection, string pNumeroTransferencia, string pSucursalDestino, string pNumCaja, int pCajaid) {
            InitializeComponent();
            psConnection = pConnection;
            TipoImpresionActual = TipoImpresion.Transferencias;
            SucursalDestinoTransferencia = pSucursalDestino;
            NumeroTransferenciaActual = pNumeroTransferencia;
            NumCaja = pNumCaja;
            CajaId = pCajaid;
        }
        public rptEmpaqueEtiquetasParaCajasNuevo(PgSqlConnection pConnection, string pNumeroTransferencia, string pNumCaja, string pcaja_id, string pSucursalDestino) {
            InitializeComponent();
            psConnection = pConnection;
            TipoImpresionActual = TipoImpresion.Transferencias;
            NumeroTransferenciaActual = pNumeroTransferencia;
            NumCaja = pNumCaja;
            // Convert.ToInt32 throws FormatException for text that is not a whole number and
            // returns 0 for null, so pcaja_id must hold digits such as "120".
            CajaId = System.Convert.ToInt32(pcaja_id);
            // Text set here is kept: ReportStart assigns it from CajaId and NumCaja only for the
            // constructor with the integer id.
            txtNumeroCaja.Text = "CAJA-" + NumCaja;
            barcode1.Text = pcaja_id;
            CajaFijadaEnConstructor = true;
            SucursalDestinoTransferencia = pSucursalDestino;

            // TipoImpresionActual is Transferencias at this point, so the transfer lookup below
            // runs during construction, before ReportStart repeats it.
            switch (TipoImpresionActual) {
                case TipoImpresion.Normal:
                    PgSqlCommand comm = new PgSqlCommand("select * from  pocketpc.rpt_etiquetas_caja_de_pedido (  :solicitudid)", psConnection);
                    comm.Parameters.Add("solicitudid", PgSqlType.Int).Value = iSolicitudID;
                    PgSqlDataAdapter tableAdapter1 = new PgSqlDataAdapter(comm);
                    System.Data.DataTable dt1 = new System.Data.DataTable("dt1");
                    tableAdapter1.Fill(dt1);
                    DataSource = dt1;
                    break;
                case TipoImpresion.Transferencias:
                    // This call passes 2 as the second argument, while ReportStart passes 1. When
                    // RecuperarRegistro returns false, no control changes and the designer sample
                    // text stays.
                    Core.Transferencias nTrans = new Core.Transferencias(psConnection, 2, SucursalDestinoTransferencia);
                    if (nTrans.RecuperarRegistro(NumeroTransferenciaActual, SucursalDestinoTransferencia)) {
                        lblPedido.Text = "Trans. #:";
                        txtPedido.Text = NumeroTransferenciaActual;
                        lblFactura.Visible = txtFactura.Visible = false;
                        // The floor is written only here. ReportStart never touches txtPiso, so in
                        // the other modes it keeps its empty designer text.
                        txtPiso.Text = nTrans.Piso.ToString();
                        Core.Sucursal nSucDestino = new Core.Sucursal(psConnection);
                        if (nSucDestino.RecuperarRegistro(SucursalDestinoTransferencia)) {
                            txtNombreCliente.Text = nSucDestino.NumSucursal + " " + nSucDestino.Descripcion;
                            txtDireccionCliente.Text = nSucDestino.Direccion;
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Wired to ReportStart in InitializeComponent, so it runs when printing begins, after
        /// whichever constructor was used.
        /// </summary>
        private void rptEmpaqueEtiquetasParaCajas_ReportStart(object sender, System.EventArgs e) {
            switch (TipoImpresionActual) {
                case TipoImpresion.Normal:
                    // The function's columns must match the designer DataField names (cajaid,
                    // numero_caja, nombrecliente, pedidoid, numerofactura, direccionpedido and the
                    // empresa fields), because the controls bind by those names.
                    PgSqlCommand comm = new PgSqlCommand("select * from  pocketpc.rpt_etiquetas_caja_de_pedido (  :solicitudid)", psConnection);
                    comm.Parameters.Add("solicitudid", PgSqlType.Int).Value = iSolicitudID;
                    PgSqlDataAdapter tableAdapter1 = new PgSqlDataAdapter(comm);
                    System.Data.DataTable dt1 = new System.Data.DataTable("dt1");
                    tableAdapter1.Fill(dt1);
                    DataSource = dt1;
                    break;

                case TipoImpresion.Transferencias:
                    // This repeats the transfer and branch lookups on every run. In string-id mode
                    // it re-applies text the constructor already set.
                    Core.Transferencias nTrans = new Core.Transferencias(psConnection, 1, SucursalDestinoTransferencia);
                    if (nTrans.RecuperarRegistro(NumeroTransferenciaActual, SucursalDestinoTransferencia)) {
                        lblPedido.Text = "Trans. #:";
                        txtPedido.Text = NumeroTransferenciaActual;
                        lblFactura.Visible = txtFactura.Visible = false;
                        Core.Sucursal nSucDestino = new Core.Sucursal(psConnection);
                        if (nSucDestino.RecuperarRegistro(SucursalDestinoTransferencia)) {
                            txtNombreCliente.Text = nSucDestino.NumSucursal + " " + nSucDestino.Descripcion;
                            txtDireccionCliente.Text = nSucDestino.Direccion;
                            // With the integer id constructor the barcode takes the box id and
                            // the box text is shown without the "CAJA-" prefix; the constructor
                            // with the string id keeps what it set.
                            if (!CajaFijadaEnConstructor) {
                                barcode1.Text = CajaId.ToString();
                                txtNumeroCaja.Text = NumCaja;
                            }
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Chooses which data path the constructors and ReportStart follow.
        /// </summary>
        private enum TipoImpresion {
            Normal = 0,
            Transferencias = 1
        }

    }
}
