/*
 * A mail form that sends a purchase-order report exported as PDF, Excel or TIFF. It can also send
 * a merchandise-reconciliation report for the same order to a warehouse address. A constructor
 * runs the report and fills the sender, To and CC fields from the database or from address lists
 * passed in. The recipient combos and their + buttons append picked addresses to the text boxes.
 * The send button exports both reports into the user's Personal folder. It then sends two messages
 * from the mail account configured for the sender address: the order report to To/CC, and the
 * reconciliation report to the warehouse address with the same CC.
 */
#region

using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Core.Clases.CajaDialogo;
using Galnelin.Core;
using Galnelin.Core.Utilidades;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Image.Tiff.Section;
using GrapeCity.ActiveReports;
using Galnelin.Core.Users_Login;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Galnelin.Bodega.V2.OrdenCompra
{
    public class frmEnviarPorCorreo : Form
    {
        #region Declaraciones

        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraTextEditor txtAsunto;
        private UltraLabel ultraLabel4;
        private Panel panel1;
        private Panel panel3;
        private Panel panel2;
        private UltraTextEditor txtMensaje;
        private ToolTip toolTip1;
        /// <summary>
        /// Open connection used by every query, report and mail-configuration lookup in this form;
        /// the form never opens or closes it.
        /// </summary>
        private PgSqlConnection psConnection;
        private UltraTextEditor txtPara;
        private UltraTextEditor txtCC;
        private UltraButton cmdEnviarEmail;
        private UltraButton cmdLimpiar;
        private UltraButton cmdCancelar;
        /// <summary>
        /// Read-only; shows the name of the report document passed to the constructor.
        /// </summary>
        private UltraTextEditor txtReporteAdjunto;
        private UltraLabel ultraLabel5;
        /// <summary>
        /// Read-only sender address; cmdEnviarEmail_Click looks up the mail account configuration
        /// by this exact text, trimmed.
        /// </summary>
        private UltraTextEditor txtDe;
        private UltraLabel ultraLabel6;
        /// <summary>
        /// Item values are 0 = Excel, 1 = PDF, 2 = TIFF, matching the switch in
        /// cmdEnviarEmail_Click; the designer preselects index 0, which is the PDF item.
        /// </summary>
        private UltraOptionSet OpcionesExportar;

        //=====[ Para Generacion de reportes con ACTIVE REPORTS ]========
        private SectionReport arRpt; //Variable Donde se recuperara el reporte que se enviara por correo         
        /// <summary>
        /// The three exporters write the report documents to files in the chosen format; each is
        /// used for both attachments.
        /// </summary>
        private TiffExport tiffExport1;
        private PdfExport pdfExport1;
        private XlsExport xlsExport1;
        /// <summary>
        /// Unsigned report kept aside while the signed one is active, so unchecking the signature
        /// box can restore it; stays null until the box is first checked with a signature on file.
        /// </summary>
        private SectionReport arRptSinFirma;

        //**************Declaraciones************

        private string sUser;
        /// <summary>
        /// Supplier contact combo; hidden unless the supplier constructor is used, which also loads
        /// its rows.
        /// </summary>
        private UltraCombo cmbCorreosProveedor;
        private string sCodigoProveedor;
        /// <summary>
        /// Hidden unless the supplier constructor is used.
        /// </summary>
        private UltraCheckEditor chkFirmarDocumento;
        /// <summary>
        /// Branch whose localidades row cmdLimpiar_Click reloads; only the supplier constructor
        /// sets it.
        /// </summary>
        private string sSucursal;

        /// <summary>
        /// Logged-in user; its employee signature and alias feed the signed order report.
        /// </summary>
        private UsersLogin UserActual;
        /// <summary>
        /// Order number used in the subject, file names and both reports; stays 0 with the short
        /// constructor.
        /// </summary>
        private int iNumeroOrdenCompra;
        /// <summary>
        /// Read into txtPara by the supplier constructor, but ListaDeCorreosPara writes txtPara
        /// again right after.
        /// </summary>
        public string Pro_CorreoProveedor { set; get; }
        #endregion

        #region Constructor y Eventos

        /// <summary>
        /// Short form: no supplier, no order number and no warehouse address, so the user must type
        /// the Bodega field before sending. The sender comes from the users table by login.
        /// </summary>
        public frmEnviarPorCorreo(PgSqlConnection pConnection, string pUser,
                                  SectionReport pRpt,UsersLogin pUserActual)
        {
            InitializeComponent();
            psConnection = pConnection;
            UserActual = pUserActual;
            sUser = pUser;
            arRpt = pRpt;
            // The report is run here so its Document exists for the name shown below and for the
            // export on send.
            arRpt.Run();
            txtReporteAdjunto.Text = pRpt.Document.Name;
            SacarOrigenDelCorreo();
        }

        /// <summary>
        /// Supplier form: shows the supplier combo and signature box, loads the supplier contacts,
        /// and takes the sender and warehouse address from the delivery branch. It also fills To
        /// and CC from the lists and builds the subject from the supplier's company name. Both
        /// lists must be non-null, because the foreach loops below would throw on null.
        /// </summary>
        public frmEnviarPorCorreo(PgSqlConnection pConnection, string pSucursal, string pUser,
            SectionReport pRpt, string CodigoProveedor, int NumeroOrdenCompra, string pSucursalBodegaEntrega
            , UsersLogin pUserLoginNew,ArrayList pListaCorreosPara,ArrayList pListaCorreosCC)
        {
            InitializeComponent();
            psConnection = pConnection;
            UserActual = pUserLoginNew;
            sUser = pUser;
            sCodigoProveedor = CodigoProveedor;
            iNumeroOrdenCompra = NumeroOrdenCompra;
            sSucursal = pSucursal;
            arRpt = pRpt;
            arRpt.Run();
            txtReporteAdjunto.Text = pRpt.Document.Name;

            // These two controls start hidden in the designer; only this constructor shows them.
            cmbCorreosProveedor.Visible = true;
            chkFirmarDocumento.Visible = true;
            CargarComboCorreos();
            ListaCorreosPara = pListaCorreosPara;
            ListaCorreosCC = pListaCorreosCC;
            // Must run before ListaDeCorreosCC, because it clears txtCC at its end; the reverse
            // order would wipe the CC list.
            SacarOrigenDelCorreo(pSucursalBodegaEntrega);
            //Recupero el correo del proveedor
            txtPara.Text = Pro_CorreoProveedor;

            // RecuperarRegistro must run before NombreEmpresa is read for the subject.
            Proveedor mProveedor = new Proveedor(psConnection);
            mProveedor.RecuperarRegistro(CodigoProveedor);
            // Overwrites the Pro_CorreoProveedor value just put in txtPara, even with an empty
            // string when the list is empty.
            ListaDeCorreosPara();
            ListaDeCorreosCC();
            // Subject example: order 1520 for a supplier named "ACME " gives "Orden de Compra
            // No.1520 de GALNELIN para ACME".
            txtAsunto.Value = "Orden de Compra No." + iNumeroOrdenCompra + " de GALNELIN para " + mProveedor.NombreEmpresa.Trim(); ;
            
        }

        private void ListaDeCorreosPara()
        {
            string ListaCorreosPara2 = "";
            foreach (string correos in ListaCorreosPara)
            {
                if (ListaCorreosPara.Count > 1)
                {
                    ListaCorreosPara2 = ListaCorreosPara2 + correos + ", ";
                    continue;
                }
                else
                {
                    ListaCorreosPara2 = correos;
                }
            }
            if (ListaCorreosPara.Count > 1)
            {
                int LongitudLista = ListaCorreosPara2.Length;
                int LongitudSinComas = LongitudLista - 2;
                string ValorRetornado = ListaCorreosPara2.Substring(0, LongitudSinComas);
                txtPara.Text = ValorRetornado;
            }
            else
            {
                txtPara.Text = ListaCorreosPara2;
            }
        }

        /// <summary>
        /// Same joining rule as ListaDeCorreosPara, applied to the CC list and written to txtCC.
        /// </summary>
        private void ListaDeCorreosCC()
        {
            string ListaCorreosCC2 = "";
            foreach (string correosCC in ListaCorreosCC)
            {
                if (ListaCorreosCC.Count > 1)
                {
                    ListaCorreosCC2 = ListaCorreosCC2 + correosCC + ", ";
                    continue;
                }
                else
                {
                    ListaCorreosCC2 = correosCC;
                }
            }
            if (ListaCorreosCC.Count > 1)
            {
                int LongitudLista = ListaCorreosCC2.Length;
                int LongitudSinComas = LongitudLista - 2;
                string ValorRetornado = ListaCorreosCC2.Substring(0, LongitudSinComas);
                txtCC.Text = ValorRetornado;
            }
            else
            {
                txtCC.Text = ListaCorreosCC2;
            }
        }

        /// <summary>
        /// Loads emailcompras into the sender field and email into the warehouse field from the
        /// localidades row for the given branch. If there is no row, both fields keep their current
        /// values. It then rebuilds the CC combo from the database function and clears txtCC, so
        /// callers that want a preset CC list must fill it afterwards.
        /// </summary>
        private void SacarOrigenDelCorreo(string pSucursal)
        {
            //Recupero el correo del Usuario que hace las veces de enviar el mail y de la bodega.
            var cmdCorreos = new PgSqlCommand("select emailcompras,email from public.localidades where sucursal = :sucursal"
                , psConnection);
            cmdCorreos.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            PgSqlDataReader dr = cmdCorreos.ExecuteReader();
            try
            {
                // Only the first matching row is used.
                if (dr.Read())
                {
                    txtDe.Value = dr.GetString(0);
                    txtBodegaConciliadora.Value = dr.GetString(1);

                }
            }
            finally
            {
                // The reader is closed before the next command, since the second query runs on the
                // same connection.
                dr.Close();
            }

            //cargar el combo de correos para CC
            PgSqlCommand cmdCargarCorreosCC = new PgSqlCommand("select * from funciones.ft_carga_correo_cc_enviar_orden_compra_proforma_via_mail();", psConnection);            
            // Built by hand with the two columns the combo's designer band binds, nombrecontacto
            // and email; the function's first two result columns are read by position into them.
            DataTable dt = new DataTable("dtUsuarios");
            dt.Columns.Add("nombrecontacto", typeof(string));
            dt.Columns.Add("email", typeof(string));
            PgSqlDataReader drcc = cmdCargarCorreosCC.ExecuteReader();
            while (drcc.Read())
            {
                object[] fila = new object[2];
                fila[0] = drcc.GetString(0);
                fila[1] = drcc.GetString(1);
                dt.Rows.Add(fila);
            }
            drcc.Close();
            cmbCorreosCC.DataSource = dt;
            if (cmbCorreosCC.Rows.Count > 0)
            {
                // Preselects the first contact so the + button has a value without opening the
                // list.
                cmbCorreosCC.ActiveRow = cmbCorreosCC.Rows[0];
            }
            txtCC.Value = DBNull.Value;
            //*************************************************
        }

        /// <summary>
        /// Fills the supplier combo from the database function, passing sCodigoProveedor. The
        /// result must include an email column, because cmdAgregarSelected_Click reads the selected
        /// row's email cell.
        /// </summary>
        private void CargarComboCorreos()
        {
            PgSqlCommand pgsqlCmdCorreos = new PgSqlCommand("select * from funciones.ft_carga_correos_proveedores_mas_asistente_administrativo (:codigoproveedor);", psConnection);
            pgsqlCmdCorreos.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;

            DataTable dt = new DataTable("dt1");
            PgSqlDataAdapter a = new PgSqlDataAdapter(pgsqlCmdCorreos);
            a.Fill(dt);
            cmbCorreosProveedor.DataSource = dt;
            if (cmbCorreosProveedor.Rows.Count>0)
            {
                cmbCorreosProveedor.ActiveRow = cmbCorreosProveedor.Rows[0];
            }   
        }

        /// <summary>
        /// Sender lookup for the short constructor: the login's correoelectronico goes into txtDe.
        /// If no row matches, ExecuteScalar returns null and the field ends up empty. On a query
        /// error the field shows a warning text, which the send step then fails to find as a mail
        /// account.
        /// </summary>
        private void SacarOrigenDelCorreo()
        {
            //Recupero el correo del Usuario que hace las veces de enviar el mail.
            var cmdCorreos = new PgSqlCommand("select correoelectronico from public.users where login = :login "
                , psConnection);
            cmdCorreos.Parameters.Add("login", PgSqlType.VarChar).Value = sUser;
            try
            {
                this.txtDe.Value = cmdCorreos.ExecuteScalar();                
            }
            catch (Exception)
            {
                this.txtDe.Value = "Este usuario no puede enviar correos electronicos!";
            }
        }

        private void frmEnvioCorreos_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter moves through the fields in order: De, Para, CC, Bodega, Asunto, Mensaje.
        /// </summary>
        private void txtPara_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCC.SelectAll();
                txtCC.Focus();
            }
        }

        private void txtCC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtBodegaConciliadora.SelectAll();
                txtBodegaConciliadora.Focus();
            }
        }

        private void txtAsunto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMensaje.SelectAll();
                txtMensaje.Focus();
            }
        }

        /// <summary>
        /// The message box accepts Return as a new line, so only Ctrl+Enter moves on to the send
        /// button.
        /// </summary>
        private void txtMensaje_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                cmdEnviarEmail.Focus();
            }
        }

        private void frmEnvioCorreos_StyleChanged(object sender, EventArgs e)
        {
        }

        private void frmEnvioCorreos_SystemColorsChanged(object sender, EventArgs e)
        {
        }

        private void txtDe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPara.SelectAll();
                txtPara.Focus();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the message, To, CC and supplier combo, then reloads sender, warehouse address
        /// and CC list from the localidades row for sSucursal. The subject, format and signature
        /// choice are kept.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            txtMensaje.Value = DBNull.Value;
            txtCC.Value = DBNull.Value;
            txtPara.Value = DBNull.Value;
            cmbCorreosProveedor.Value = DBNull.Value;
            SacarOrigenDelCorreo(sSucursal);
            txtPara.Focus();
        }

        /// <summary>
        /// Checks the format, To and warehouse address in that order, focusing the first that is
        /// missing. It asks for confirmation, with No as the default button, exports both reports,
        /// then sends two mails. If the first send throws, the second is never sent. If the second
        /// throws, the first has already gone out. Any exception is shown with message, source and
        /// stack trace, and the form stays open.
        /// </summary>
        private void cmdEnviarEmail_Click(object sender, EventArgs e)
        {
            if (this.OpcionesExportar.Value == null)
            {
                MessageBox.Show("Debe seleccionar el formato del archivo adjunto"
                    ,"GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                this.OpcionesExportar.Focus();                
                return;
            }
            if (txtPara.Text.Trim() == "")
            {
                MessageBox.Show("¡No ha ingresado el destinatario!", "GALNELIN",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPara.Focus();
                return;
            }
            if (txtBodegaConciliadora.Text.Trim() == "")
            {
                MessageBox.Show("¡No ingresado la dirección electronica de la bodega que conciliara el producto!"
                    , "GALNELIN",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBodegaConciliadora.Focus();
                return;
            }
            // Empty message is turned into an empty string so the Text read for the mail body is
            // defined.
            if (txtMensaje.Value == null || txtMensaje.Value == DBNull.Value)
                txtMensaje.Value = ""; //Si viene vacio lo deben inicializar

            if (MessageBox.Show("¿Desea Enviar el Correo?", "GALNELIN",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Files are written to the user's Personal folder. Names are built from the order
                // number and the current day, month, year, hour, minute and second parts, so every
                // send in a different second gets a new file name.
                try
                {
                    //Recupero los archivos.
                    string sPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);


                    //**************************************************************
                    //Insertar la Fecha y Hora en nombre del archivo que se envia
                    string folderName = sPath + "\\GALNELIN - Orden de Compra No." + iNumeroOrdenCompra + "_____Fecha_" + DateTime.Now.Date.Day + "_" + DateTime.Now.Date.Month + "_" + DateTime.Now.Date.Year + "_____Hora_" + DateTime.Now.Hour + "_" + DateTime.Now.Minute + "_" + DateTime.Now.Minute + "_" + DateTime.Now.Second;
                    string sArchivo = folderName;

                    folderName = sPath + "\\Recibo de Mercaderia - Orden de Compra No." + iNumeroOrdenCompra + "_____Fecha_" + DateTime.Now.Date.Day + "_" + DateTime.Now.Date.Month + "_" + DateTime.Now.Date.Year + "_____Hora_" + DateTime.Now.Hour + "_" + DateTime.Now.Minute + "_" + DateTime.Now.Minute + "_" + DateTime.Now.Second;                    
                    string sArchivoOrdenCompraEnviada = folderName;

                    // The reconciliation report is built from the connection and the order number,
                    // and run before the format is checked; the default branch below leaves it
                    // unused.
                    rptConciliacionBodegaOrdenCompra objConciliadorOrdenCompra = new rptConciliacionBodegaOrdenCompra(psConnection, iNumeroOrdenCompra);
                    objConciliadorOrdenCompra.Run();

                    // Stored values are shorts, so they are converted; the order report goes to
                    // sArchivo, the reconciliation report to sArchivoOrdenCompraEnviada.
                    switch (Convert.ToInt32(this.OpcionesExportar.Value))
                    {
                        case 0: //Excel
                            sArchivo += ".xls";
                            sArchivoOrdenCompraEnviada += ".xls";
                            // A same-named file from a send within the same second is deleted so
                            // the export writes a fresh file.
                            if (File.Exists(sArchivo))
                            {
                                File.Delete(sArchivo);
                            }
                            if (File.Exists(sArchivoOrdenCompraEnviada))
                            {
                                File.Delete(sArchivoOrdenCompraEnviada);
                            }
                            xlsExport1.Export(this.arRpt.Document, sArchivo);
                            xlsExport1.Export(objConciliadorOrdenCompra.Document, sArchivoOrdenCompraEnviada);
                            break;
                        case 1://PDF
                            sArchivo += ".pdf";
                            sArchivoOrdenCompraEnviada += ".pdf";
                            if (File.Exists(sArchivo))
                            {
                                File.Delete(sArchivo);
                            }
                            if (File.Exists(sArchivoOrdenCompraEnviada))
                            {
                                File.Delete(sArchivoOrdenCompraEnviada);
                            }
                            pdfExport1.Export(this.arRpt.Document, sArchivo);
                            pdfExport1.Export(objConciliadorOrdenCompra.Document, sArchivoOrdenCompraEnviada);
                            break;
                        case 2://IMAGEN
                            sArchivo += ".tiff";
                            sArchivoOrdenCompraEnviada += ".tiff";
                            if (File.Exists(sArchivo))
                            {
                                File.Delete(sArchivo);
                            }
                            if (File.Exists(sArchivoOrdenCompraEnviada))
                            {
                                File.Delete(sArchivoOrdenCompraEnviada);
                            }
                            tiffExport1.Export(this.arRpt.Document, sArchivo);
                            tiffExport1.Export(objConciliadorOrdenCompra.Document, sArchivoOrdenCompraEnviada);
                            break;
                        // Reached only for an unexpected value; no files are written and nothing
                        // is sent.
                        default:
                            MessageBox.Show("Debe seleccionar el formato del archivo adjunto", "GALNELIN",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                    }


                    //*******************Enviar primer Correo a Proveedor Normal******************************

                    var muser = new MailUserConfiguration(ref psConnection);

                    // Looks up the mail account by the sender text; the exported files are already
                    // on disk if this lookup fails.
                    muser.Recuperar(this.txtDe.Text.Trim());
                    if (!muser.Recuperado) //Si no se recuperó aborta la operacion
                    {
                        CajaDialogo.Error("No se pudo recuperar la informacion de la configuracion de la cuenta de " +
                                          this.txtDe.Text.Trim());
                        return;
                    }

                    // The first message goes to To and CC with the order report attached, and its
                    // own sent notice is turned off so only the final message box appears.
                    var mail = new CorreoElectronico(muser.Email, //Correo envia
                                                     this.txtPara.Text.Trim(), //Para
                                                     this.txtCC.Text.Trim(), //CC es Opcional
                                                     this.txtAsunto.Text.Trim(), //Asunto
                                                     this.txtMensaje.Text.Trim(), //Mensaje
                                                     muser)
                                   { MostrarAvisoMensajeEnviado = false };
                    // Attaches whichever report arRpt holds at send time, so the signed version is
                    // sent when the signature box is checked.
                    mail.Adjuntararchivo(sArchivo);

                    this.Cursor = Cursors.WaitCursor;
                    mail.EnviarMensaje();
                    this.Cursor = Cursors.Arrow;

                    //*******************Enviar Segundo Correo a Bodega Conciliadora******************************

                    var mail2 = new CorreoElectronico(muser.Email, //Correo envia
                                                     this.txtBodegaConciliadora.Text.Trim(), //Para
                                                     this.txtCC.Text.Trim(), //CC es Opcional
                                                     this.txtAsunto.Text.Trim(), //Asunto
                                                     this.txtMensaje.Text.Trim(), //Mensaje
                                                     muser);
                    mail2.Adjuntararchivo(sArchivoOrdenCompraEnviada);

                    this.Cursor = Cursors.WaitCursor;
                    mail2.EnviarMensaje();
                    this.Cursor = Cursors.Arrow;

                    MessageBox.Show("El mensaje se ha enviado al destinatario indicado.",
                                    "GALNELIN MAILMAN!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                    Close();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(
                        "Error: No se pudo enviar el archivo a la dirección de correo indicada.\n\n" + ex.Message + ex.Source +
                        ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs on every activation, so returning to the form always selects and focuses the To
        /// field.
        /// </summary>
        private void frmEnvioCorreos_Activated(object sender, EventArgs e)
        {
            this.txtPara.SelectAll();
            this.txtPara.Focus();
        }
        #endregion
        //****************************************************************************
        private void chkFirmarDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Checking the box replaces arRpt with a signed rptOrdenCompra and runs it, so exports
        /// use the signed report until the box is unchecked, which restores the unsigned one.
        /// </summary>
        private void chkFirmarDocumento_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking restores the unsigned report only if one was saved. When the handler
            // unchecks the box itself for a user without a signature, it runs again with nothing
            // saved, so arRpt is unchanged.
            if (!((UltraCheckEditor)sender).Checked && arRptSinFirma != null)
                arRpt = arRptSinFirma;
            if (((UltraCheckEditor)sender).Checked)
            {
                if (UserActual.EmpleadoObj.FirmaDigital != null)
                {
                    // The unsigned report is saved only on the first check, so checking again
                    // later does not save a signed report in its place.
                    if (arRptSinFirma == null)
                        arRptSinFirma = arRpt;
                    arRpt = new rptOrdenCompra(psConnection, iNumeroOrdenCompra, true
                                                               , UserActual.EmpleadoObj.Alias.Trim(),UserActual);
                    // Run here so the export on send finds a built Document.
                    arRpt.Run();
                }
                else
                {
                    MessageBox.Show("¡No tiene ninguna Firma Digital Registrada!"
                        , "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ((UltraCheckEditor)sender).Checked = false;
                }                
            }            
        }

        private void cmdAgregarSelected_Click(object sender, EventArgs e)
        {
            if (cmbCorreosProveedor.Value != DBNull.Value && cmbCorreosProveedor.Value != null && cmbCorreosProveedor.Value.ToString() != "")
            {
                if (cmbCorreosProveedor.SelectedRow.Cells["email"].Value != null && cmbCorreosProveedor.SelectedRow.Cells["email"].Value != DBNull.Value
                    && cmbCorreosProveedor.SelectedRow.Cells["email"].Value != "")
                {
                    if(String.IsNullOrEmpty(txtPara.Text))
                        this.txtPara.Text = cmbCorreosProveedor.SelectedRow.Cells["email"].Value.ToString();
                    else
                    {
                        if (txtPara.Text.Length > 1)
                        {
                            txtPara.Text = txtPara.Text.Trim();
                            if (txtPara.Text.Length == 0)
                                this.txtPara.Text = cmbCorreosProveedor.SelectedRow.Cells["email"].Value.ToString();
                            else if (txtPara.Text.Substring(txtPara.Text.Length - 1, 1) == ",")
                                this.txtPara.Text = this.txtPara.Text + " " + this.cmbCorreosProveedor.SelectedRow.Cells["email"].Value.ToString();
                            else
                                this.txtPara.Text = this.txtPara.Text + ", " + this.cmbCorreosProveedor.SelectedRow.Cells["email"].Value.ToString();
                        }
                        else
                            this.txtPara.Text = cmbCorreosProveedor.SelectedRow.Cells["email"].Value.ToString();
                    }
                    // Clearing the combo fires cmbCorreosProveedor_ValueChanged, which resets both
                    // tooltips to their default prompts.
                    cmbCorreosProveedor.Value = DBNull.Value;
                }
            }            
        }

        /// <summary>
        /// Tooltips show the active row's email while a value is selected and fall back to generic
        /// prompts when the value is null, DBNull or empty.
        /// </summary>
        private void cmbCorreosProveedor_ValueChanged(object sender, EventArgs e)
        {
            if (cmbCorreosProveedor.Value != DBNull.Value && cmbCorreosProveedor.Value != null && cmbCorreosProveedor.Value.ToString() != "")
            {
                toolTip1.SetToolTip(cmbCorreosProveedor, "Correo Electronico Seleccionado: \"" + cmbCorreosProveedor.ActiveRow.Cells["email"].Value + "\"");
                toolTip1.SetToolTip(cmdAgregarSelected, "Click aqui para Agregar El Correo Electronico \"" + cmbCorreosProveedor.ActiveRow.Cells["email"].Value + "\" a la Lista de Envio ");
            }
            else
            {
                toolTip1.SetToolTip(cmbCorreosProveedor, "Seleccione un Correo Electronico");
                toolTip1.SetToolTip(cmdAgregarSelected, "Seleccione un Correo del Listado y Haga Click aqui para Agregar El Correo Electronico a la Lista de Envio.");
            }
        }

        private void txtBodegaConciliadora_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAsunto.SelectAll();
                txtAsunto.Focus();
            }
        }

        /// <summary>
        /// Same appending rule as cmdAgregarSelected_Click, applied to the CC combo and txtCC.
        /// </summary>
        private void cmdAgregarCC_Click(object sender, EventArgs e)
        {
            if (cmbCorreosCC.Value != DBNull.Value && cmbCorreosCC.Value != null && cmbCorreosCC.Value.ToString() != "")
            {
                if (cmbCorreosCC.SelectedRow.Cells["email"].Value != null && cmbCorreosCC.SelectedRow.Cells["email"].Value != DBNull.Value
                    && cmbCorreosCC.SelectedRow.Cells["email"].Value != "")
                {
                    if (String.IsNullOrEmpty(txtCC.Text))
                        this.txtCC.Text = cmbCorreosCC.SelectedRow.Cells["email"].Value.ToString();
                    else
                    {
                        if (txtCC.Text.Length > 1)
                        {
                            txtCC.Text = txtCC.Text.Trim();
                            if (txtCC.Text.Length == 0)
                                this.txtCC.Text = cmbCorreosCC.SelectedRow.Cells["email"].Value.ToString();
                            else if (txtCC.Text.Substring(txtCC.Text.Length - 1, 1) == ",")
                                this.txtCC.Text = this.txtCC.Text + " " + this.cmbCorreosCC.SelectedRow.Cells["email"].Value.ToString();
                            else
                                this.txtCC.Text = this.txtCC.Text + ", " + this.cmbCorreosCC.SelectedRow.Cells["email"].Value.ToString();
                        }
                        else
                            this.txtCC.Text = cmbCorreosCC.SelectedRow.Cells["email"].Value.ToString();                        
                    }
                    // Resets the combo so the same contact is not appended twice by a second
                    // click.
                    cmbCorreosCC.Value = DBNull.Value;
                }
            }  
        }

        #region Codigo generado por el diseñador

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UltraButton cmdAgregarSelected;
        private UltraTextEditor txtBodegaConciliadora;
        private UltraLabel ultraLabel7;
        private UltraCombo cmbCorreosCC;
        private UltraButton cmdAgregarCC;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel9;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components held in the designer container are disposed here; the connection and
            // reports passed in are not.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnviarPorCorreo));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecontacto", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("email", 1);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecontacto", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("email", 1);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAsunto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtReporteAdjunto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdEnviarEmail = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbCorreosCC = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdAgregarCC = new Infragistics.Win.Misc.UltraButton();
            this.txtBodegaConciliadora = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCorreosProveedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.OpcionesExportar = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDe = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPara = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdAgregarSelected = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkFirmarDocumento = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtMensaje = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tiffExport1 = new GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport();
            this.pdfExport1 = new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport();
            this.xlsExport1 = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsunto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReporteAdjunto)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCorreosCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBodegaConciliadora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCorreosProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpcionesExportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPara)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirmarDocumento)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMensaje)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextHAlignAsString = "Left";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 34);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(31, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Para:";
            // 
            // ultraLabel2
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Left";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 57);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(24, 14);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "CC:";
            // 
            // ultraLabel3
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Left";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 103);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(43, 14);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Asunto:";
            // 
            // txtAsunto
            // 
            this.txtAsunto.Location = new System.Drawing.Point(56, 100);
            this.txtAsunto.Name = "txtAsunto";
            this.txtAsunto.Size = new System.Drawing.Size(550, 21);
            this.txtAsunto.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtAsunto, "Asunto del Mensaje");
            this.txtAsunto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAsunto_KeyDown);
            // 
            // ultraLabel4
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Left";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 126);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(89, 14);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Reporte Adjunto:";
            // 
            // txtReporteAdjunto
            // 
            this.txtReporteAdjunto.Location = new System.Drawing.Point(96, 123);
            this.txtReporteAdjunto.Name = "txtReporteAdjunto";
            this.txtReporteAdjunto.ReadOnly = true;
            this.txtReporteAdjunto.Size = new System.Drawing.Size(510, 21);
            this.txtReporteAdjunto.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtReporteAdjunto, "Reporte que esta adjunto al mensaje");
            // 
            // cmdEnviarEmail
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.cmdEnviarEmail.Appearance = appearance5;
            this.cmdEnviarEmail.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdEnviarEmail.Location = new System.Drawing.Point(318, 4);
            this.cmdEnviarEmail.Name = "cmdEnviarEmail";
            this.cmdEnviarEmail.Size = new System.Drawing.Size(96, 32);
            this.cmdEnviarEmail.TabIndex = 1;
            this.cmdEnviarEmail.Text = "Enviar Ahora";
            this.toolTip1.SetToolTip(this.cmdEnviarEmail, "Click aqui para enviar el mensaje");
            this.cmdEnviarEmail.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdEnviarEmail.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdEnviarEmail.Click += new System.EventHandler(this.cmdEnviarEmail_Click);
            // 
            // cmdLimpiar
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.cmdLimpiar.Appearance = appearance6;
            this.cmdLimpiar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdLimpiar.Location = new System.Drawing.Point(417, 4);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(96, 32);
            this.cmdLimpiar.TabIndex = 2;
            this.cmdLimpiar.Text = "Limpiar";
            this.toolTip1.SetToolTip(this.cmdLimpiar, "Click aqui para limpiar los datos unicamente");
            this.cmdLimpiar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdLimpiar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdCancelar
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.cmdCancelar.Appearance = appearance7;
            this.cmdCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdCancelar.Location = new System.Drawing.Point(516, 4);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(96, 32);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            this.toolTip1.SetToolTip(this.cmdCancelar, "Click aqui para salir del formulario");
            this.cmdCancelar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbCorreosCC);
            this.panel1.Controls.Add(this.cmdAgregarCC);
            this.panel1.Controls.Add(this.txtBodegaConciliadora);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.cmbCorreosProveedor);
            this.panel1.Controls.Add(this.OpcionesExportar);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.txtDe);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.txtCC);
            this.panel1.Controls.Add(this.txtPara);
            this.panel1.Controls.Add(this.txtReporteAdjunto);
            this.panel1.Controls.Add(this.txtAsunto);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.cmdAgregarSelected);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(616, 174);
            this.panel1.TabIndex = 0;
            // 
            // cmbCorreosCC
            // 
            this.cmbCorreosCC.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn1.Header.Caption = "Contacto";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 250;
            ultraGridColumn2.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            ultraGridColumn2.Header.Caption = "E-mail";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 200;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cmbCorreosCC.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbCorreosCC.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCorreosCC.Location = new System.Drawing.Point(493, 54);
            this.cmbCorreosCC.Name = "cmbCorreosCC";
            this.cmbCorreosCC.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCorreosCC.Size = new System.Drawing.Size(78, 22);
            this.cmbCorreosCC.TabIndex = 53;
            this.toolTip1.SetToolTip(this.cmbCorreosCC, "Seleccione un Correo");
            // 
            // cmdAgregarCC
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdAgregarCC.Appearance = appearance8;
            this.cmdAgregarCC.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdAgregarCC.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAgregarCC.ImageSize = new System.Drawing.Size(12, 12);
            this.cmdAgregarCC.Location = new System.Drawing.Point(577, 54);
            this.cmdAgregarCC.Name = "cmdAgregarCC";
            this.cmdAgregarCC.Size = new System.Drawing.Size(29, 21);
            this.cmdAgregarCC.TabIndex = 54;
            this.cmdAgregarCC.Text = "+";
            this.toolTip1.SetToolTip(this.cmdAgregarCC, "Click aqui para agregar el correo seleccionado en el listado.");
            this.cmdAgregarCC.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAgregarCC.Click += new System.EventHandler(this.cmdAgregarCC_Click);
            // 
            // txtBodegaConciliadora
            // 
            this.txtBodegaConciliadora.Location = new System.Drawing.Point(56, 77);
            this.txtBodegaConciliadora.Name = "txtBodegaConciliadora";
            this.txtBodegaConciliadora.Size = new System.Drawing.Size(550, 21);
            this.txtBodegaConciliadora.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtBodegaConciliadora, "Direccion a la que se le enviará el Reporte de Conciliacion de Mercaderia.");
            this.txtBodegaConciliadora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBodegaConciliadora_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Left";
            this.ultraLabel7.Appearance = appearance9;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(64, 18);
            this.ultraLabel7.TabIndex = 52;
            this.ultraLabel7.Text = "Bodega:";
            // 
            // cmbCorreosProveedor
            // 
            this.cmbCorreosProveedor.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn3.Header.Caption = "Contacto";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 250;
            ultraGridColumn4.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            ultraGridColumn4.Header.Caption = "E-mail";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 200;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.cmbCorreosProveedor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbCorreosProveedor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCorreosProveedor.Location = new System.Drawing.Point(493, 31);
            this.cmbCorreosProveedor.Name = "cmbCorreosProveedor";
            this.cmbCorreosProveedor.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCorreosProveedor.Size = new System.Drawing.Size(78, 22);
            this.cmbCorreosProveedor.TabIndex = 50;
            this.toolTip1.SetToolTip(this.cmbCorreosProveedor, "Seleccione un Correo");
            this.cmbCorreosProveedor.Visible = false;
            this.cmbCorreosProveedor.ValueChanged += new System.EventHandler(this.cmbCorreosProveedor_ValueChanged);
            // 
            // OpcionesExportar
            // 
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.OpcionesExportar.Appearance = appearance10;
            this.OpcionesExportar.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.OpcionesExportar.CheckedIndex = 0;
            appearance11.ForeColor = System.Drawing.Color.RoyalBlue;
            appearance11.TextVAlignAsString = "Middle";
            this.OpcionesExportar.ItemAppearance = appearance11;
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            valueListItem1.Appearance = appearance12;
            valueListItem1.DataValue = ((short)(1));
            valueListItem1.DisplayText = "Acrobat Reader[ .PDF ]";
            appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
            valueListItem3.Appearance = appearance13;
            valueListItem3.DataValue = ((short)(0));
            valueListItem3.DisplayText = "Excel[ .XLS ]";
            appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
            valueListItem2.Appearance = appearance14;
            valueListItem2.DataValue = ((short)(2));
            valueListItem2.DisplayText = "Imagen[ .TIFF ]";
            this.OpcionesExportar.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem3,
            valueListItem2});
            this.OpcionesExportar.ItemSpacingVertical = 4;
            this.OpcionesExportar.Location = new System.Drawing.Point(232, 149);
            this.OpcionesExportar.Name = "OpcionesExportar";
            this.OpcionesExportar.Size = new System.Drawing.Size(375, 19);
            this.OpcionesExportar.TabIndex = 7;
            this.OpcionesExportar.Text = "Acrobat Reader[ .PDF ]";
            this.toolTip1.SetToolTip(this.OpcionesExportar, "Elija el formato en el que el reporte adjunto sera enviado a los destinatarios");
            // 
            // ultraLabel6
            // 
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance15.TextHAlignAsString = "Left";
            this.ultraLabel6.Appearance = appearance15;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 151);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(230, 14);
            this.ultraLabel6.TabIndex = 17;
            this.ultraLabel6.Text = "El adjunto se enviara en el siguiente formato:";
            // 
            // txtDe
            // 
            this.txtDe.Location = new System.Drawing.Point(56, 8);
            this.txtDe.Name = "txtDe";
            this.txtDe.ReadOnly = true;
            this.txtDe.Size = new System.Drawing.Size(550, 21);
            this.txtDe.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtDe, "Direccion de Correo Origen del Mensaje");
            this.txtDe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDe_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance16.TextHAlignAsString = "Left";
            this.ultraLabel5.Appearance = appearance16;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 11);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(22, 14);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "De:";
            // 
            // txtCC
            // 
            this.txtCC.Location = new System.Drawing.Point(56, 54);
            this.txtCC.Name = "txtCC";
            this.txtCC.Size = new System.Drawing.Size(415, 21);
            this.txtCC.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtCC, "Direccion de Correo a los que se le hara una copia del mensaje");
            this.txtCC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCC_KeyDown);
            // 
            // txtPara
            // 
            this.txtPara.Location = new System.Drawing.Point(56, 31);
            this.txtPara.Name = "txtPara";
            this.txtPara.Size = new System.Drawing.Size(415, 21);
            this.txtPara.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtPara, "Direccion de Correo Destino del Mensaje");
            this.txtPara.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPara_KeyDown);
            // 
            // cmdAgregarSelected
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.Black;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdAgregarSelected.Appearance = appearance17;
            this.cmdAgregarSelected.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdAgregarSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAgregarSelected.ImageSize = new System.Drawing.Size(12, 12);
            this.cmdAgregarSelected.Location = new System.Drawing.Point(577, 31);
            this.cmdAgregarSelected.Name = "cmdAgregarSelected";
            this.cmdAgregarSelected.Size = new System.Drawing.Size(29, 21);
            this.cmdAgregarSelected.TabIndex = 51;
            this.cmdAgregarSelected.Text = "+";
            this.toolTip1.SetToolTip(this.cmdAgregarSelected, "Click aqui para agregar el correo seleccionado en el listado.");
            this.cmdAgregarSelected.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAgregarSelected.Click += new System.EventHandler(this.cmdAgregarSelected_Click);
            // 
            // ultraLabel8
            // 
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance18.TextHAlignAsString = "Left";
            this.ultraLabel8.Appearance = appearance18;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(470, 31);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(31, 14);
            this.ultraLabel8.TabIndex = 55;
            this.ultraLabel8.Text = "<-";
            // 
            // ultraLabel9
            // 
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance19.TextHAlignAsString = "Left";
            this.ultraLabel9.Appearance = appearance19;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(470, 54);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(31, 14);
            this.ultraLabel9.TabIndex = 56;
            this.ultraLabel9.Text = "<-";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdEnviarEmail);
            this.panel3.Controls.Add(this.cmdLimpiar);
            this.panel3.Controls.Add(this.cmdCancelar);
            this.panel3.Controls.Add(this.chkFirmarDocumento);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 286);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(616, 41);
            this.panel3.TabIndex = 1;
            // 
            // chkFirmarDocumento
            // 
            this.chkFirmarDocumento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance20.FontData.BoldAsString = "True";
            appearance20.FontData.Name = "Arial";
            appearance20.FontData.SizeInPoints = 14F;
            appearance20.ForeColor = System.Drawing.Color.Red;
            this.chkFirmarDocumento.Appearance = appearance20;
            this.chkFirmarDocumento.Location = new System.Drawing.Point(8, 10);
            this.chkFirmarDocumento.Name = "chkFirmarDocumento";
            this.chkFirmarDocumento.Size = new System.Drawing.Size(304, 20);
            this.chkFirmarDocumento.TabIndex = 0;
            this.chkFirmarDocumento.Text = "FIRMAR DIGITALMENTE O/C";
            this.chkFirmarDocumento.Visible = false;
            this.chkFirmarDocumento.Validating += new System.ComponentModel.CancelEventHandler(this.chkFirmarDocumento_Validating);
            this.chkFirmarDocumento.CheckedChanged += new System.EventHandler(this.chkFirmarDocumento_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtMensaje);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 174);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(616, 112);
            this.panel2.TabIndex = 15;
            // 
            // txtMensaje
            // 
            this.txtMensaje.AcceptsReturn = true;
            this.txtMensaje.AcceptsTab = true;
            appearance21.BackColor = System.Drawing.Color.White;
            this.txtMensaje.Appearance = appearance21;
            this.txtMensaje.BackColor = System.Drawing.Color.White;
            this.txtMensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMensaje.Location = new System.Drawing.Point(0, 0);
            this.txtMensaje.Multiline = true;
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.NullText = "(Escribir aqui para adjuntar mensaje para el proveedor)";
            appearance22.ForeColor = System.Drawing.Color.Gray;
            this.txtMensaje.NullTextAppearance = appearance22;
            this.txtMensaje.Size = new System.Drawing.Size(616, 112);
            this.txtMensaje.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtMensaje, "Cuerpo del Mensaje");
            this.txtMensaje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMensaje_KeyDown);
            // 
            // tiffExport1
            // 
            this.tiffExport1.Dither = false;
            // 
            // xlsExport1
            // 
            this.xlsExport1.Tweak = 0;
            // 
            // frmEnviarPorCorreo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(616, 327);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "frmEnviarPorCorreo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Envio de Reporte por Correo";
            this.StyleChanged += new System.EventHandler(this.frmEnvioCorreos_StyleChanged);
            this.Load += new System.EventHandler(this.frmEnvioCorreos_Load);
            this.Activated += new System.EventHandler(this.frmEnvioCorreos_Activated);
            this.SystemColorsChanged += new System.EventHandler(this.frmEnvioCorreos_SystemColorsChanged);
            ((System.ComponentModel.ISupportInitialize)(this.txtAsunto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReporteAdjunto)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCorreosCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBodegaConciliadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCorreosProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpcionesExportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPara)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFirmarDocumento)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMensaje)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Initialized at construction so the short constructor has empty lists. The supplier
        /// constructor replaces both with the lists it receives.
        /// </summary>
        private ArrayList ListaCorreosPara = new ArrayList();
        private ArrayList ListaCorreosCC = new ArrayList();
        #endregion

        
    }
}
