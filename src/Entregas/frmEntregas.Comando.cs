/*
 * Handles the text in txtComando when the field validates and routes it by content. The paths are
 * workshop carts (CART$$), shortcut commands (CX codes), prefixed documents and assistant commands
 * containing $$, employee codes, and finally product codes, fiscal barcodes and transfer numbers.
 * Every lookup shares psConnection, which is opened first if needed, and most paths move uTab to
 * the tab for the document type. After such a switch the method often calls itself with the same
 * sender and event args so the scan runs again from the new tab. The local flag CambioDeTab keeps
 * the outer call from loading the same document a second time. Fiscal barcodes and invoices tied
 * to work orders are rewritten into prefixed text in txtComando and fed back through this method.
 */
using System;
using System.Windows.Forms;

namespace Galnelin.Bodega.Entregas
{
    public partial class frmEntregas : Form
    {
        /// <summary>
        /// The method can re-enter itself with the same sender and CancelEventArgs, so one scan may
        /// pass through it several times. Each pass has its own local flags. e.Cancel is set true
        /// only when a document cannot be loaded for the current tab, which keeps focus in the
        /// field. Every other path leaves it false or untouched.
        /// </summary>
        private void txtComando_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty field, whether null or DBNull, skips all processing, so validating a blank
            // command box does nothing.
            if (txtComando.Value != DBNull.Value && txtComando.Value != null)
            {
                // Every lookup below uses psConnection, including the Factura objects that receive
                // it by ref, so it must be open before any branch runs.
                if (this.psConnection.State != System.Data.ConnectionState.Open)
                {
                    this.psConnection.Open();
                }
                //Detectar codigo del carrito
                if (this.txtComando.Value.ToString().Contains("CART$$"))
                {
                    //Revisar sino estamos en ordenes de trabajo, cambiar a esa tab
                    if (this.uTab.SelectedTab.Key != "ORDENES DE TRABAJO")
                    {
                        // Only SelectedTabChanging is switched off around the assignment, so that
                        // handler does not run while the tab is changed from code. It is switched
                        // back on straight after, so manual tab changes still raise it.
                        this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, false);
                        this.uTab.SelectedTab = this.uTab.Tabs["ORDENES DE TRABAJO"];
                        this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, true);

                        // If the switch took effect, the same scan is processed again. On that
                        // pass the key already equals ORDENES DE TRABAJO, so the switch is skipped
                        // and the cart is handled below. If the tab did not change, nothing is
                        // re-run, and the return after this block still ends the outer call.
                        if (this.uTab.SelectedTab.Key == "ORDENES DE TRABAJO")
                        {
                                txtComando_Validating(sender, e);
                        }
                        //Retornar ya que esto se ejecutara en el evento SelectedTabChanged de la pestaña de ordenes de trabajo
                        return;
                    }
                    // Remove(0, 6) strips the length of CART$$, so the scan is expected to begin
                    // with that prefix. For example, CART$$0042 leaves 0042. A value shorter than
                    // six characters would make Remove throw.
                    string CodigoCarreta = this.txtComando.Value.ToString().Remove(0, 6);
                    // The remaining text is reduced to the integer id that RecuperarRegistro
                    // expects on the next lines.
                    int idCarretilla = LimpiarCadenaCarritoCodigoBarra(CodigoCarreta);

                    Carretilla_Taller Carretilla = new Carretilla_Taller(this.psConnection);
                    Carretilla.RecuperarRegistro(idCarretilla);
                    // Recuperado is read after RecuperarRegistro, so a missing id goes to the
                    // error in the final else, which also clears the field.
                    if (Carretilla.Recuperado)
                    {
                        //Revisar si esta carretilla pertenece a esta sucursal
                        if (Carretilla.Sucursal == this.sSucursal)
                        {
                            //Verificar el estado de la carretilla
                            switch (Carretilla.Estado)
                            {
                                // Only a cart in EN_PROCESO_ENTREGA_TALLER is accepted. Every
                                // other state goes to the default case, which shows the state and
                                // clears the field.
                                case Carretilla_Taller.Estado_Carretilla.EN_PROCESO_ENTREGA_TALLER:
                                    // The label shows two lines, for example "Carretilla 12" and
                                    // then the responsible employee's first name and first
                                    // surname.
                                    this.lblCarretillaActual.Text = "Carretilla " + Carretilla.CarretillaID.ToString() + "\n" + Carretilla.Empleado_Responsable.Primernombre + " " + Carretilla.Empleado_Responsable.Primerapellido;
                                    // The cart object is stored in the label's Tag, where
                                    // bkgroundworkerCarretilla can pick it up. A worker still
                                    // running for the previous cart goes on with this one.
                                    this.lblCarretillaActual.Tag = Carretilla;

                                    //Ejecutar background para cargar las ordenes de la carretilla
                                    if (!this.bkgroundworkerCarretilla.IsBusy)
                                        this.bkgroundworkerCarretilla.RunWorkerAsync();

                                    // Clearing and refocusing the field lets the next scan go
                                    // straight into txtComando without a click. The same pair
                                    // repeats at the end of every cart outcome.
                                    this.txtComando.Text = "";
                                    this.txtComando.Focus();
                                    break;
                                default:
                                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("Proceso actual de carreta = " + Carretilla.Estado + "Esta carretilla no esta en proceso de entrega a taller. ");
                                    this.txtComando.Text = "";
                                    this.txtComando.Focus();
                                    break;
                            }
                        }
                        else
                        {
                            // A cart registered to another branch than sSucursal is refused, and
                            // the message includes the cart's branch.
                            global::Core.Clases.CajaDialogo.CajaDialogo.Error("No puede liberar carretilla que pertencen a otra sucursal. Sucursal a la que pertenece = " + Carretilla.Sucursal);
                            this.txtComando.Text = "";
                            this.txtComando.Focus();

                        }
                    }
                    else
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("No se pudo recuperar la carretilla o no existe");
                        this.txtComando.Text = "";
                        this.txtComando.Focus();
                    }

                }//fin revisar codigo de carreta
                else if (this.txtComando.Value.ToString().Contains("CX"))
                {
                    //Aqui se simula la lectura de codigo de barra de las teclas de funcion rapida del frmEntregas
                    //CX7777 = entregar
                    //CX8888 = Devolver
                    //CX9999 = Guardar
                    //Ojo no cambiar el codigo de la factura
                    switch (this.txtComando.Value.ToString())
                    {
                        // This branch catches any value containing CX that did not match CART$$,
                        // ahead of the $$ test. Only the exact codes CX7777, CX8888 and CX9999
                        // trigger an action, and any other CX value is just cleared.
                        case "CX7777":
                            this.cmdEntregar_Click(sender, e);
                            break;
                        case "CX8888":
                            this.cmdDevolver_Click(sender, e);
                            break;
                        case "CX9999":
                            // CX9999 picks the save action by the position of the active tab, not
                            // by its key. Index 5 and any index without a case do nothing.
                            switch (this.uTab.ActiveTab.Index)
                            {
                                case 0://Tab facturas
                                    this.cmdLiberarDocumento_Click(sender, e);
                                    break;
                                case 1://Tab ots
                                    this.cmdEntregarVehiculo_Click(sender, e);
                                    break;
                                case 2://Tab Cambios Devuelvtas
                                    this.cmdLiberarCambiosDev_Click(sender, e);
                                    break;
                                case 3://Tab Recibir codigos
                                    this.cmdGuardarReciboMercaderia_Click(sender, e);
                                    break;
                                case 4://Tab canjes
                                    this.cmdCanje_Click(sender, e);
                                    break;
                                case 6://Tab Refacturas
                                    this.cmdLiberarRefactura_Click(sender, e);
                                    break;

                            }
                            break;
                    }

                    // The shortcut path clears the field and returns without touching e.Cancel, so
                    // focus can leave normally.
                    this.txtComando.Text = "";
                    return;
                }

                else if (this.txtComando.Value.ToString().Contains("$$"))
                {
                    #region Es documento a entregar
                    //Detectar si es un codigo de barra de documento o el codigo del asistente
                    string DocumentoAEntregar,
                           fa = "FA$$";

                    // CambioDeTab marks that this pass switched tabs and let the recursive pass
                    // load the document, so the load block at the end must be skipped here.
                    // LecturaExitosa marks that a document prefix was recognised. EsAsistente
                    // marks a command code rather than a document.
                    bool CambioDeTab = false,
                         LecturaExitosa = false,
                         EsAsistente = false;
                    //Detectar el documento
                    DocumentoAEntregar = "";
                    // Like the other prefixes, FA$$ is detected with Contains, but Remove(0, 4)
                    // cuts the first four characters. The prefix is therefore expected at the
                    // start, for example FA$$12345 gives 12345.
                    if (this.txtComando.Value.ToString().Contains(fa))
                    {
                        DocumentoAEntregar = this.txtComando.Value.ToString().Remove(0, 4);

                        Galnelin.Core.Factura Factura = new Core.Factura(ref this.psConnection);

                        if (Factura.RecuperarRegistro(DocumentoAEntregar))
                        {
                            // Correlativo is the number of a replacement invoice for this one. An
                            // empty result is treated as no replacement in the tests below.
                            string Correlativo = Factura.Refactura_Obtener_NuevoNumeroFactura(Factura.NumeroFactura);
                            // An invoice that is fully delivered, pre-voided and has no
                            // replacement belongs on the FACTURAS NULAS tab. The tab type is set
                            // before the switch so the recursive pass sees it.
                            if (Factura.EntregadoCompletamente && Factura.FacturaPreAnulada && string.IsNullOrEmpty(Correlativo))
                            {//Si la factura ya fue entregada completamente y esta anulada, cambiar a la pestaña de facturas nulas
                                if (this.uTab.SelectedTab.Key != "FACTURAS NULAS")
                                {
                                    this.TipoDocumentoActual = TiposDocumento.FacturaNula;
                                    CambioDeTab = true;
                                    // Unlike the other switches, this one and the one at 509 turn
                                    // off every tab event, not only SelectedTabChanging. Tabs[5]
                                    // is chosen by position, and the key check below confirms it
                                    // is the voided-invoices tab before re-running.
                                    this.uTab.EventManager.AllEventsEnabled = false;
                                    this.uTab.SelectedTab = this.uTab.Tabs[5];
                                    this.uTab.EventManager.AllEventsEnabled = true;
                                    if (this.uTab.SelectedTab.Key == "FACTURAS NULAS")
                                    {
                                        // The recursive pass finds the tab already correct and
                                        // reaches the common load block with CambioDeTab false.
                                        // This outer pass keeps CambioDeTab true and skips that
                                        // block.
                                        txtComando_Validating(sender, e);
                                    }
                                }
                                // The read counts as recognised even when the tab was already
                                // FACTURAS NULAS. In that case CambioDeTab stays false and this
                                // pass loads the document itself at the end.
                                LecturaExitosa = true;
                                e.Cancel = false;

                            }
                            else
                            {
                                // A re-issued invoice always sets TipoDocumentoActual to
                                // Refactura, even when the REFACTURAS tab is already active and no
                                // switch happens.
                                if (Factura.Es_Refactura)
                                {
                                    this.TipoDocumentoActual = TiposDocumento.Refactura;
                                    if (this.uTab.SelectedTab.Key != "REFACTURAS")
                                    {
                                        CambioDeTab = true;
                                        this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, false);
                                        // Tabs[6] is taken by position, and the key check below
                                        // confirms it is REFACTURAS before re-running the scan.
                                        this.uTab.SelectedTab = this.uTab.Tabs[6];
                                        this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, true);

                                        if (this.uTab.SelectedTab.Key == "REFACTURAS")
                                        {
                                            txtComando_Validating(sender, e);
                                        }//si esto pasa se ejecuta esto de nuevo en el evento selectedchanged del tab
                                    }
                                }
                                else if (Factura.FacturaPreAnulada)
                                {
                                    //Recuperar la factura nueva
                                    Galnelin.Core.Factura TemporalFactura = new Core.Factura(ref this.psConnection);
                                    // A pre-voided invoice is redirected to its replacement only
                                    // if the replacement can be loaded. Otherwise nothing changes
                                    // here, DocumentoAEntregar stays the scanned number, and the
                                    // current tab handles it.
                                    if (TemporalFactura.RecuperarRegistro(Correlativo))
                                    {

                                        // From here the replacement number, not the scanned one,
                                        // is the document that gets loaded.
                                        DocumentoAEntregar = Correlativo;
                                        this.TipoDocumentoActual = TiposDocumento.Refactura;
                                        if (this.uTab.SelectedTab.Key != "REFACTURAS")
                                        {
                                            CambioDeTab = true;
                                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, false);
                                            this.uTab.SelectedTab = this.uTab.Tabs[6];
                                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, true);

                                            if (this.uTab.SelectedTab.Key == "REFACTURAS")
                                            {
                                                txtComando_Validating(sender, e);
                                            }//si esto pasa se ejecuta esto de nuevo en el evento selectedchanged del tab
                                        }
                                    }
                                }
                                else
                                {
                                    // An ordinary invoice goes to the FACTURAS tab at position 0.
                                    // If that tab is already active, the type is not changed here.
                                    if (this.uTab.SelectedTab.Key != "FACTURAS")
                                    {
                                        this.TipoDocumentoActual = TiposDocumento.Factura;
                                        CambioDeTab = true;
                                        this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, false);
                                        this.uTab.SelectedTab = this.uTab.Tabs[0];
                                        this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, true);

                                        if (this.uTab.SelectedTab.Key == "FACTURAS")
                                        {
                                            txtComando_Validating(sender, e);
                                        }//si esto pasa se ejecuta esto de nuevo en el evento selectedchanged del tab
                                    }
                                }
                                // Any invoice that RecuperarRegistro found counts as a successful
                                // read, whichever sub-case applied.
                                LecturaExitosa = true;
                                e.Cancel = false;
                            }
                        }
                        else
                        {
                            // An invoice that is not found leaves LecturaExitosa false. The
                            // transfer lookup below then tries the full scanned text, prefix
                            // included.
                            LecturaExitosa = false;
                        }
                    }
                    else if (this.txtComando.Value.ToString().Contains("OT$$"))
                    {
                        // For OT$$ the number is taken before any tab switch. The recursive pass
                        // extracts it again on its own and loads it, while this pass skips loading
                        // because CambioDeTab is true.
                        DocumentoAEntregar = this.txtComando.Value.ToString().Remove(0, 4);
                        if (this.uTab.SelectedTab.Key != "ORDENES DE TRABAJO")
                        {
                            this.TipoDocumentoActual = TiposDocumento.OrdenTrabajo;
                            CambioDeTab = true;
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, false);
                            this.uTab.SelectedTab = this.uTab.Tabs[1];
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, true);

                            if (this.uTab.SelectedTab.Key == "ORDENES DE TRABAJO")
                            {
                                txtComando_Validating(sender, e);
                            }
                        }
                        LecturaExitosa = true;
                        e.Cancel = false;
                    }
                    else if (this.txtComando.Value.ToString().Contains("CD$$"))
                    {
                        // The switch to CAMBIOS DEVOLUCIONES runs first, and the number is taken
                        // afterwards. This pass still skips the final load when a switch happened.
                        if (this.uTab.SelectedTab.Key != "CAMBIOS DEVOLUCIONES")
                        {
                            this.TipoDocumentoActual = TiposDocumento.CambioDevolucion;
                            CambioDeTab = true;
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, false);
                            this.uTab.SelectedTab = this.uTab.Tabs[2];
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, true);

                            if (this.uTab.SelectedTab.Key == "CAMBIOS DEVOLUCIONES")
                            {
                                txtComando_Validating(sender, e);
                            }//Si esto pasa se ejecuta esto de nuevo en el evento selectedchanged del tab
                        }
                        //Recuperar el codigo del cambio devolucion

                        if (this.txtComando.Value != null && this.txtComando.Value != DBNull.Value)
                        {
                            // Only the recursive or already-on-tab pass actually loads with this
                            // number. For example, CD$$880 loads change/return 880.
                            DocumentoAEntregar = this.txtComando.Value.ToString().Remove(0, 4);
                        }
                        LecturaExitosa = true;
                        e.Cancel = false;
                    }//fin de if de CD$$
                    else if (this.txtComando.Value.ToString().Contains("CP$$"))
                    {
                        //Cambiar a la pestaña de canjes
                        if (this.uTab.SelectedTab.Key != "CANJE PREMIOS")
                        {
                            this.TipoDocumentoActual = TiposDocumento.CanjePremios;
                            CambioDeTab = true;
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, false);
                            this.uTab.SelectedTab = this.uTab.Tabs[4];
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, true);
                            // CanjeID stays empty unless the switch reached the CANJE PREMIOS tab.
                            string CanjeID = "";
                            if (this.uTab.SelectedTab.Key == "CANJE PREMIOS")
                            {
                                CanjeID = this.txtComando.Value.ToString().Remove(0, 4);

                                Galnelin.Core.Lealtad.CanjePremios.Canje CanjePremios = new Core.Lealtad.CanjePremios.Canje(this.psConnection);
                                // Convert.ToInt32 requires the text after CP$$ to be a whole
                                // number. Anything else throws before any record is read.
                                if (CanjePremios.RecuperarRegistro(Convert.ToInt32(CanjeID)))
                                {
                                    // A voided redemption only shows a message and returns. The
                                    // field is not cleared and e.Cancel is left unchanged.
                                    if (CanjePremios.Nulo)
                                    {
                                        this.lblMensaje.Text = "¡Esta Promoción de Mercadeo ya Fué Anulada";
                                        return;
                                    }
                                }
                                //Actualizar la informacion de arriba
                                RecuperarDatosDocumento(CanjeID, TiposDocumento.CanjePremios);
                                // Resetting CambioDeTab after loading here lets the common block
                                // at the end run too. That block calls RecuperarDatosDocumento for
                                // the same id under the CANJE PREMIOS case.
                                CambioDeTab = false;
                            }//Fin if estamos en la pestaña de Canjes

                            // The field still holds the scan at this point, so normally the else
                            // runs and marks the read successful with the number from the text.
                            if (this.txtComando.Value == DBNull.Value || this.txtComando.Value == null)
                            {
                                DocumentoAEntregar = CanjeID;
                            }
                            else
                            {
                                DocumentoAEntregar = this.txtComando.Value.ToString().Remove(0, 4);
                                LecturaExitosa = true;
                                e.Cancel = false;
                            }

                        }//fin revisar si estamos en la pestaña de canjes
                        else
                        {
                            //Actualizar el registro del canje
                            if (this.uTab.SelectedTab.Key == "CANJE PREMIOS")
                            {
                                // When the canje tab is already active, the redemption is loaded
                                // directly. LecturaExitosa stays false, so the transfer lookup
                                // below then runs with the full CP$$ text.
                                string CanjeID = this.txtComando.Value.ToString().Remove(0, 4);

                                this.TipoDocumentoActual = TiposDocumento.CanjePremios;
                                Galnelin.Core.Lealtad.CanjePremios.Canje CanjePremios = new Core.Lealtad.CanjePremios.Canje(this.psConnection);
                                if (CanjePremios.RecuperarRegistro(Convert.ToInt32(CanjeID)))
                                {
                                    if (CanjePremios.Nulo)
                                    {
                                        this.lblMensaje.Text = "¡Esta Promoción de Mercadeo ya Fué Anulada";
                                        return;
                                    }
                                }
                                //Actualizar la informacion de arriba
                                RecuperarDatosDocumento(CanjeID, TiposDocumento.CanjePremios);
                                // CambioDeTab is already false on this path, so the common load
                                // block is reached only if the transfer lookup below succeeds.
                                CambioDeTab = false;
                            }
                        }
                    }//fin de if de CP$$
                    else if (this.txtComando.Value.ToString().Contains("AC$$"))
                    {
                        // The text after AC$$ is a command word such as NUEVA-ENTREGA.
                        // LecturaExitosa stays false, so the transfer lookup runs first. If that
                        // finds nothing, the EsAsistente branch near the end runs the command.
                        DocumentoAEntregar = this.txtComando.Value.ToString().Remove(0, 4);
                        EsAsistente = true;
                        e.Cancel = false;
                    }//fin de if de AC$$
                    else
                    {
                        //Si no es ningun codigo de barra detallado (FA$$,OT$$,etc), puede ser una transferencia
                        string NumeroTransferencia = this.txtComando.Value.ToString();

                        // A $$ value with no known prefix is tried as a transfer number for this
                        // branch, using the whole scanned text.
                        Galnelin.Core.Transferencias Transferencia = new Core.Transferencias(this.psConnection, 1, this.sSucursal);
                        bool Recuperado = Transferencia.RecuperarRegistro(NumeroTransferencia, this.sSucursal);
                        if (!Recuperado)
                        {
                            CambioDeTab = false;
                            LecturaExitosa = false;
                            e.Cancel = false;
                            this.txtComando.Text = "";
                        }
                        else
                        {
                            if (this.uTab.SelectedTab.Key != "RECIBIR TRANSFERENCIA")
                            {
                                this.TipoDocumentoActual = TiposDocumento.TransferenciaProducto;
                                CambioDeTab = true;
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, false);
                                // Here all three tab-change events are switched off, not only
                                // SelectedTabChanging. No tab handler runs, so the transfer is
                                // loaded right here instead of by a recursive pass.
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.BeforeSelectedTabChange, false);
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.AfterSelectedTabChange, false);
                                this.uTab.SelectedTab = this.uTab.Tabs["RECIBIR TRANSFERENCIA"];
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, true);
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.BeforeSelectedTabChange, true);
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.AfterSelectedTabChange, true);
                                RecuperarDatosDocumento(NumeroTransferencia, TiposDocumento.TransferenciaProducto);
                                this.txtNumeroDocumento.Text = NumeroTransferencia;

                                // CambioDeTab is true after this switch, so the common load block
                                // is skipped, because the transfer was just loaded on the line
                                // above.
                                EsAsistente = true;
                                LecturaExitosa = true;
                                this.txtComando.Text = "";

                            }
                            else
                            {
                                RecuperarDatosDocumento(NumeroTransferencia, TiposDocumento.TransferenciaProducto);
                                this.txtNumeroDocumento.Text = NumeroTransferencia;

                                // CambioDeTab is set even though no switch happened. This marks
                                // the document as already loaded so the common block does not load
                                // it again.
                                CambioDeTab = true;
                                EsAsistente = true;
                                LecturaExitosa = true;
                                this.txtComando.Text = "";
                            }
                        }
                    }

                    // This fallback runs whenever no branch above set LecturaExitosa. That covers
                    // an unknown invoice, an AC$$ command, a CP$$ read on the canje tab, and an
                    // unmatched $$ value that was not a transfer.
                    if (!LecturaExitosa)
                    {//Si no se pudo detectar el tipo de documento podria ser una transferencia
                        string Documento = "";
                        // Only null is guarded here. Reaching this block already requires the
                        // non-empty check at the top of the method.
                        if (this.txtComando.Value != null)
                        {
                            Documento = this.txtComando.Value.ToString();
                        }

                        Galnelin.Core.Transferencias Transferencia = new Core.Transferencias(this.psConnection, 1, this.sSucursal);
                        // If nothing matches, the field is cleared and e.Cancel stays false. With
                        // LecturaExitosa still false, an AC$$ command then falls to the
                        // EsAsistente branch.
                        if (!Transferencia.RecuperarRegistro(Documento, this.sSucursal))
                        {
                            CambioDeTab = false;
                            LecturaExitosa = false;
                            e.Cancel = false;
                            this.txtComando.Text = "";
                        }
                        else
                        {
                            if (this.uTab.SelectedTab.Key != "RECIBIR TRANSFERENCIA")
                            {
                                CambioDeTab = true;
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, false);
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.BeforeSelectedTabChange, false);
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.AfterSelectedTabChange, false);
                                this.uTab.SelectedTab = this.uTab.Tabs["RECIBIR TRANSFERENCIA"];
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, true);
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.BeforeSelectedTabChange, true);
                                this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.AfterSelectedTabChange, true);
                                RecuperarDatosDocumento(Documento, TiposDocumento.TransferenciaProducto);
                                this.txtNumeroDocumento.Text = Documento;

                                EsAsistente = true;
                                LecturaExitosa = true;
                                this.txtComando.Text = "";

                            }
                            else
                            {
                                RecuperarDatosDocumento(Documento, TiposDocumento.TransferenciaProducto);
                                this.txtNumeroDocumento.Text = Documento;

                                CambioDeTab = true;
                                EsAsistente = true;
                                LecturaExitosa = true;
                                this.txtComando.Text = "";
                            }
                        }
                    }

                    // The common load block runs only for recognised documents whose pass did not
                    // hand loading to a recursive call. It picks the loader by the key of the tab
                    // now selected.
                    if (LecturaExitosa)
                    {
                        if (!CambioDeTab)
                        {//poner el documento detectado en la el campo de txtNumeroDocumento.
                            this.txtNumeroDocumento.Value = DocumentoAEntregar;
                            // The document number is locked after a scan so it matches what was
                            // loaded. The tab's own logic is left to change it.
                            this.txtNumeroDocumento.ReadOnly = true;

                            switch (this.uTab.SelectedTab.Key)
                            {
                                case "FACTURAS":
                                    Galnelin.Core.Factura FacturaOrdenTrabajo = new Core.Factura(ref this.psConnection);
                                    // This lookup passes sSucursal, unlike the one at 147, so only
                                    // an invoice from this branch gets its work-order link
                                    // checked.
                                    FacturaOrdenTrabajo.RecuperarRegistro(DocumentoAEntregar, this.sSucursal);

                                    // An invoice tied to a work order is handled as that order.
                                    // For example, OrdenTrabajoId 57 becomes OT$$57 and re-enters,
                                    // and the return stops this pass from also loading the
                                    // invoice.
                                    if (FacturaOrdenTrabajo.OrdenTrabajoId > 0)
                                    {
                                        this.txtComando.Value = "OT$$" + FacturaOrdenTrabajo.OrdenTrabajoId;
                                        txtComando_Validating(sender, e);
                                        return;
                                    }

                                    // RecuperarDatosDocumento returns false when loading fails.
                                    // The message and e.Cancel = true then keep focus in the
                                    // field, and each case below follows the same pattern.
                                    if (!this.RecuperarDatosDocumento(DocumentoAEntregar, TiposDocumento.Factura))
                                    {
                                        this.lblMensaje.Text = "¡No se pudo Recuperar la Factura!";
                                        e.Cancel = true;
                                    }
                                    break;
                                case "ORDENES DE TRABAJO":
                                    if (!this.RecuperarDatosDocumento(DocumentoAEntregar, TiposDocumento.OrdenTrabajo))
                                    {
                                        this.lblMensaje.Text = "¡No se pudo Recuperar la Orden de Trabajo!";
                                        e.Cancel = true;
                                    }
                                    break;
                                case "CAMBIOS DEVOLUCIONES":
                                    if (!this.RecuperarDatosDocumento(DocumentoAEntregar, TiposDocumento.CambioDevolucion))
                                    {
                                        this.lblMensaje.Text = "¡No se pudo Recuperar el Cambio Devolución!";
                                        e.Cancel = true;
                                    }
                                    break;
                                case "RECIBIR TRANSFERENCIA":
                                    if (!this.RecuperarDatosDocumento(DocumentoAEntregar, TiposDocumento.TransferenciaProducto))
                                    {
                                        this.lblMensaje.Text = "¡No se pudo Recuperar la Transferencia!";
                                        e.Cancel = true;
                                    }
                                    break;
                                case "CANJE PREMIOS":
                                    if (!this.RecuperarDatosDocumento(DocumentoAEntregar, TiposDocumento.CanjePremios))
                                    {
                                        this.lblMensaje.Text = "¡No se pudo Recuperar la Promoción de Mercadeo!";
                                        e.Cancel = true;
                                    }
                                    break;
                                case "FACTURAS NULAS":
                                    Galnelin.Core.Factura Factura = new Core.Factura(ref this.psConnection);
                                    if (Factura.RecuperarRegistro(DocumentoAEntregar))
                                    {
                                        string Correlativo = Factura.Refactura_Obtener_NuevoNumeroFactura(Factura.NumeroFactura);
                                        // A pre-voided invoice that has a replacement is moved to
                                        // REFACTURAS and the replacement is loaded. The switch and
                                        // load happen only when the REFACTURAS tab is not already
                                        // active.
                                        if (Factura.FacturaPreAnulada && !string.IsNullOrEmpty(Correlativo.Trim()))
                                        {
                                            this.TipoDocumentoActual = TiposDocumento.Refactura;
                                            if (this.uTab.SelectedTab.Key != "REFACTURAS")
                                            {
                                                CambioDeTab = true;
                                                // All tab events are off during this switch, so no
                                                // handler re-runs the scan. The replacement is
                                                // loaded directly on the next lines.
                                                this.uTab.EventManager.AllEventsEnabled = false;
                                                this.uTab.SelectedTab = this.uTab.Tabs[6];
                                                this.uTab.EventManager.AllEventsEnabled = true;
                                                if (!this.RecuperarDatosDocumento(Correlativo, TiposDocumento.Refactura))
                                                {
                                                    this.lblMensaje.Text = "¡No se pudo Recuperar la ReFactura!";
                                                    e.Cancel = true;
                                                }
                                            }
                                        }
                                        else
                                        {//Si esta anulada pero no es refactura, verificar si ya fue entregada y cargarla
                                            // Without a replacement, the invoice loads as a voided
                                            // invoice only if it was fully delivered. Otherwise no
                                            // document is loaded, yet the field is still cleared
                                            // below.
                                            if (Factura.EntregadoCompletamente)
                                            {//si se entrego completamente, buscar si habia factura nula
                                                if (!this.RecuperarDatosDocumento(DocumentoAEntregar, TiposDocumento.FacturaNula))
                                                {
                                                    this.lblMensaje.Text = "¡No se pudo Recuperar la Factura Nula!";
                                                    e.Cancel = true;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case "REFACTURAS":
                                    if (!this.RecuperarDatosDocumento(DocumentoAEntregar, TiposDocumento.Refactura))
                                    {
                                        this.lblMensaje.Text = "¡No se pudo Recuperar la ReFactura!";
                                        e.Cancel = true;
                                    }
                                    break;

                            }

                            // Clearing with DBNull resets the field after every load attempt,
                            // successful or not, before returning.
                            this.txtComando.Value = DBNull.Value;
                            return;
                        }//FIN primer if

                    }//fin de hacer la busqueda del documento y cargarlo
                    else if (EsAsistente)
                    {//Evitar que la lectura se ejecute de nuevo ya que esta seria el $$ del codigo de barra y al cambiar de tabs de nuevo se ejecutara txtComando_Validating
                        // The command words are matched exactly. Any other word after AC$$ does
                        // nothing except clear the field.
                        switch (DocumentoAEntregar)
                        {
                            case "NUEVA-ENTREGA":
                                cmdNuevaEntrega_Click(sender, e);
                                break;
                            case "ENTREGAR-PRODUCTO":
                                cmdEntregar_Click(sender, e);
                                break;
                            case "DEVOLVER-PRODUCTO":
                                cmdDevolver_Click(sender, e);
                                break;
                            case "ASIGNAR-MECANICO":
                                // ASIGNAR-MECANICO shows a warning off the work-order tab and does
                                // nothing else here when that tab is active.
                                if (this.uTab.SelectedTab.Key != "ORDENES DE TRABAJO")
                                {
                                    this.lblMensaje.Text = "Se ha Abortado la Accion! Nota: Solo puede asignar Mecanico en Ordenes de Trabajo!";
                                }
                                break;
                            case "LIBERAR-DOCUMENTO":
                                // REFACTURAS has its own release handler. Every other tab uses
                                // cmdLiberarDocumento, and only while that button is enabled.
                                string PestañaActual = this.uTab.SelectedTab.Key;
                                if (PestañaActual == "REFACTURAS")
                                {
                                    this.cmdLiberarRefactura_Click(sender, e);
                                }
                                else
                                {
                                    if (this.cmdLiberarDocumento.Enabled)
                                    {
                                        this.cmdLiberarDocumento_Click(sender, e);
                                    }
                                    else
                                    {
                                        this.lblMensaje.Text = "No se puede liberar el documento, ya que no cuadran las lecturas con la factura!";
                                    }
                                }
                                break;
                        }
                        // The field is reset here so the command word is not read again as a
                        // document.
                        this.txtComando.Value = DBNull.Value;
                        return;
                    }
                    #endregion
                }//Fin if detector de $$ 
                else
                {
                    //Es Transferencia u Ordenes internas y por bodega o Empleados o Articulos para entregar
                    #region Detector de codigos de usuarios o modo administrativo
                    Planillass.Clases.Empleado oEmpleado = new Planillass.Clases.Empleado(this.psConnection);

                    //verificar si el codigo es de empleado
                    if (oEmpleado.Es_CodigoEmpleado(this.txtComando.Value.ToString().Trim()))
                    {
                        // A scan that Es_CodigoEmpleado accepts is looked up as a login. A
                        // non-empty CodigoEmpleado afterwards means a login exists for that
                        // employee.
                        Galnelin.Core.Users_Login.UsersLogin Usuario = new Core.Users_Login.UsersLogin(ref this.psConnection);
                        //Buscar el password del mecanico escaneado
                        Usuario.BuscarPass(this.txtComando.Value.ToString());

                        //Si no es vacio el codigo de empleado - El codigo de empleado esta registrado
                        if (!string.IsNullOrEmpty(Usuario.CodigoEmpleado))
                        {
                            //Si este mecanico tiene autorizacion o acceso al modo administrativo
                            //Modo Administrativo = Nivel 9 (solo modo vendedor y modo administrativo pueden entrar en este modo)
                            if (this.UserActual.TieneAutorizacionEnEsteNivel(Usuario.CodigoEmpleado, 9, sSucursal))
                            {
                                // The level-9 check is asked of the current UserActual for the
                                // scanned code. On success the scanned login replaces UserActual,
                                // so later actions, such as the checkpoint insert further down,
                                // record this employee.
                                this.UserActual = Usuario;
                                oEmpleado = new Planillass.Clases.Empleado(this.psConnection);
                                //Cargar datos del empleado actual
                                oEmpleado.CargarDatosEmpleado(this.UserActual.CodigoEmpleado);
                                if (oEmpleado != null)
                                {
                                    // Only the display name changes here. The actual switch of
                                    // user already happened on the assignment above.
                                    this.lblUsuarioActualNombre.Text = oEmpleado.Primernombre + " " + oEmpleado.Primerapellido;
                                }
                            }
                            else
                            {
                                // Without level 9 the scan does not change the user. It only
                                // selects the employee in cmbListaMecanicos, and only if the
                                // record loads, is not disabled, and Es_Mecanico returns true.
                                oEmpleado = new Planillass.Clases.Empleado(this.psConnection);
                                //Cargar datos del empleado actual

                                //Verificar si se carga correctamente los datos de la persona
                                oEmpleado.CargarDatosEmpleado(this.txtComando.Value.ToString().Trim());
                                if (oEmpleado.Recuperado && !oEmpleado.Inhabilitado)
                                {
                                    //Nivel 8 para tecnico - Bodega
                                    if (oEmpleado.Es_Mecanico())
                                    {
                                        // The combo value is the mechanic code returned by
                                        // RecuperarCodigoMecanico, not the raw employee code.
                                        cmbListaMecanicos.Value = oEmpleado.RecuperarCodigoMecanico(oEmpleado.Codigoempleado.Trim());
                                        //Ya no es necesario validar si es mecanico o no, ya que los tecnicos, vendedores de repuestos, ayudantes pueden recibir carretas, entregar repuestos, etc.

                                    }
                                }
                                else
                                {
                                    // The warning is shown when the record failed to load or the
                                    // employee is disabled. On a failed load the name parts may be
                                    // empty.
                                    global::Core.Clases.CajaDialogo.CajaDialogo.Warning("No pudo recuperarse la información de empleado ó " + oEmpleado.Primernombre + " " + oEmpleado.Primerapellido + " ha sido inhabilitado en el sistema. Consultar con Recursos Humanos.");
                                }
                            }

                            // Both outcomes of a registered login clear the field and refocus it.
                            this.txtComando.Text = "";
                            this.txtComando.Focus();

                        }
                        else
                        {
                            //El empleado anterior solo se registro, no usa bodega
                            //Revisar si existe en la tabla de mecanicos
                            oEmpleado = new Planillass.Clases.Empleado(this.psConnection);
                            //Cargar datos del empleado actual
                            oEmpleado.CargarDatosEmpleado(this.txtComando.Value.ToString().Trim());

                            //Verificar si se carga correctamente los datos de la persona
                            if (oEmpleado.Recuperado && !oEmpleado.Inhabilitado)
                            {
                                // In this path, an employee with no login, the same code is loaded
                                // again into a fresh object and checked the same way before the
                                // mechanic is selected.
                                oEmpleado = new Planillass.Clases.Empleado(this.psConnection);
                                //Cargar datos del empleado actual
                                oEmpleado.CargarDatosEmpleado(this.txtComando.Value.ToString().Trim());

                                //Verificar si se carga correctamente los datos de la persona
                                if (oEmpleado.Recuperado && !oEmpleado.Inhabilitado)
                                {
                                    //Nivel 8 para tecnico - Bodega
                                    if (oEmpleado.Es_Mecanico())
                                    {
                                        cmbListaMecanicos.Value = oEmpleado.RecuperarCodigoMecanico(oEmpleado.Codigoempleado.Trim());
                                        //Ya no es necesario validar si es mecanico o no, ya que los tecnicos, vendedores de repuestos, ayudantes pueden reicibir carretas, entregar repuestos, etc.

                                    }//Si no es mecanico no importa, es un siempre es un empleado.
                                }
                                else
                                {
                                    global::Core.Clases.CajaDialogo.CajaDialogo.Warning("No pudo recuperarse la información de empleado ó " + oEmpleado.Primernombre + " " + oEmpleado.Primerapellido + " ha sido inhabilitado en el sistema. Consultar con Recursos Humanos.");
                                }//Fin registro del empleado y validación que sea mecanico
                            }
                            else
                            {
                                global::Core.Clases.CajaDialogo.CajaDialogo.Warning("No pudo recuperarse la información de empleado ó " + oEmpleado.Primernombre + " " + oEmpleado.Primerapellido + " ha sido inhabilitado en el sistema. Consultar con Recursos Humanos.");

                            }
                            this.txtComando.Text = "";
                            this.txtComando.Focus();
                        }//FIN else de existe en tabna de users_login
                        // Every employee-code scan ends here, so it is never tried as a product,
                        // fiscal code or transfer.
                        return;
                    }//fin de if codigo de empleado
                    #endregion

                    // rProductoEncontrado starts true and is set false only when the scan was
                    // rerouted to a fiscal document or a new delivery. While it stays true, the
                    // transfer and product block at the end runs.
                    bool rProductoEncontrado = true;

                    Galnelin.Core.Producto Producto = new Core.Producto(this.psConnection);
                    // Product lookup uses Text rather than Value. Its result only decides whether
                    // the fiscal-barcode check runs.
                    bool Recuperado = Producto.RecuperarRegistro(this.txtComando.Text);

                    if (!Recuperado && !String.IsNullOrEmpty(this.txtComando.Text))
                    {//Solo si no es un producto y no esta vacío, revisar si el codigo de barra es de los cambios fiscales y buscar la factura del mismo
                        Galnelin.Core.CambiosFiscales.LectorCodigoBarraDocumentosFiscales CodigoFiscal = new Galnelin.Core.CambiosFiscales.LectorCodigoBarraDocumentosFiscales(this.psConnection);
                        // Fiscal barcodes are tried only when the text is not a product and
                        // EsCodigoDeBarraDeProducto also rejects it.
                        if (!CodigoFiscal.EsCodigoDeBarraDeProducto(this.txtComando.Text))
                        {
                            if (CodigoFiscal.RecuperarRegistro(this.txtComando.Text))
                            {
                                switch (CodigoFiscal.TipoDocumento)
                                {//Si es factura, buscar en decplo
                                    case Galnelin.Core.CambiosFiscales.LectorCodigoBarraDocumentosFiscales.TipoDocumentos.Factura:
                                        Galnelin.Core.Factura Factura = new Core.Factura(ref this.psConnection);
                                        // An invoice from the fiscal code is rerouted as OT$$ plus
                                        // its work order id when it has one, and otherwise as FA$$
                                        // plus NumeroFactura. Both then re-enter this method.
                                        if (Factura.RecuperarRegistro(CodigoFiscal.NumeroDocumento, sSucursal))
                                        {
                                            if (Factura.OrdenTrabajoId > 0)
                                            {
                                                this.txtComando.Value = "OT$$" + Factura.OrdenTrabajoId;
                                                txtComando_Validating(sender, e);
                                                rProductoEncontrado = false;
                                            }
                                            else
                                            {
                                                this.txtComando.Value = "FA$$" + Factura.NumeroFactura;
                                                txtComando_Validating(sender, e);
                                                rProductoEncontrado = false;
                                            }
                                        }
                                        else
                                        {
                                            // A fiscal invoice not found in this branch starts a
                                            // new delivery instead of falling through to the
                                            // transfer lookup.
                                            rProductoEncontrado = false;
                                            this.cmdNuevaEntrega_Click(sender, e);
                                        }
                                        break;
                                    case Galnelin.Core.CambiosFiscales.LectorCodigoBarraDocumentosFiscales.TipoDocumentos.NotaCredito:
                                        Galnelin.Core.NotaCredito NotaCredito = new Core.NotaCredito(this.psConnection);
                                        if (NotaCredito.RecuperarRegistro(CodigoFiscal.NumeroDocumento))
                                        {
                                            // Only a credit note with DEI_ConceptoID 1 and an
                                            // associated change/return number is rerouted as CD$$.
                                            // With concept 1 and no number, the product and
                                            // transfer block below still runs.
                                            if (NotaCredito.DEI_ConceptoID == 1)
                                            {//Es cambio o devolucion
                                                if (!string.IsNullOrEmpty(NotaCredito.NumeroCD_Asociado))
                                                {
                                                    this.txtComando.Value = "CD$$" + NotaCredito.NumeroCD_Asociado;
                                                    txtComando_Validating(sender, e);
                                                    rProductoEncontrado = false;
                                                }
                                            }
                                            else
                                            {
                                                // Any other concept clears the field, starts a new
                                                // delivery and returns, so no articles are counted
                                                // for it.
                                                this.txtComando.Text = "";
                                                //Es Descuento, es para no generar stocks, solo se supondra no se entregaron los articulos de la N/C
                                                rProductoEncontrado = false;//no hay entrega
                                                this.cmdNuevaEntrega_Click(sender, e);
                                                return;
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    if (rProductoEncontrado)
                    {
                        #region Transferencias y Producto a S.Stock
                        //Puede ser que sea la compra de un producto o que sea el código de la transferencia....
                        string Codigo = this.txtComando.Value.ToString();
                        // The raw scan is tried as a transfer number for this branch before it is
                        // treated as a product code.
                        Galnelin.Core.Transferencias Transferencia = new Core.Transferencias(this.psConnection, 1, this.sSucursal);
                        bool Recuperado3 = Transferencia.RecuperarRegistro(Codigo, this.sSucursal);
                        // When the scan is not a transfer and a document is already loaded, the
                        // scan is counted as a product against that document by
                        // RecuperarProductoyContar.
                        if (!Recuperado3)
                        {
                            //Si hay algo ingresado registrar
                            if (this.txtNumeroDocumento.Value != DBNull.Value && this.txtNumeroDocumento.Value != null)
                            {
                                //Registrar el producto ingresado
                                this.RecuperarProductoyContar(this.txtComando.Text);
                                this.txtComando.Value = DBNull.Value;

                                return;
                            }
                            // With no document loaded, only the RECIBIR TRANSFERENCIA tab tries
                            // the text again, trimmed. This can match a number that failed above
                            // only because of surrounding spaces.
                            if (this.uTab.SelectedTab.Key == "RECIBIR TRANSFERENCIA")
                            {
                                Galnelin.Core.Transferencias Transferencias1 = new Core.Transferencias(this.psConnection, 1, this.sSucursal);
                                Transferencias1.RecuperarRegistro(this.txtComando.Text.Trim(), this.sSucursal);
                                // A found transfer is loaded into the tab. A failed load sets
                                // e.Cancel so focus stays in the field.
                                if (Transferencias1.Recuperado)
                                {
                                    if (!this.RecuperarDatosDocumento(Transferencias1.NumeroTransferencia, TiposDocumento.TransferenciaProducto))
                                    {
                                        this.lblMensaje.Text = "No se pudo Recuperar la Transferencia!";
                                        e.Cancel = true;
                                    }
                                }
                                else
                                {
                                    //Si no es para esta sucursal preguntar si la desea recibir...
                                    if (global::Core.Clases.CajaDialogo.CajaDialogo.Question("La transferencia " + this.txtComando.Text.Trim() + "  no es para esta sucursal..¿Desea registrar la posesión de la documentación y articulos transferidos?") == DialogResult.Yes)
                                    {
                                        // The checkpoint insert runs inside a transaction on
                                        // psConnection. The commit follows the command, and any
                                        // exception rolls it back and shows the message.
                                        Devart.Data.PostgreSql.PgSqlTransaction Transaccion = this.psConnection.BeginTransaction();
                                        try
                                        {
                                            // The stored procedure receives the trimmed transfer
                                            // number, this branch and the current user's employee
                                            // code as named parameters. It runs only after the
                                            // user answers Yes to the question above.
                                            string strSql = "select * from administracion_ruteros.sp_registrar_checkpoint_transferencia_producto ( :numero_transferencia, :sucursal, :codigoempleado )";
                                            Devart.Data.PostgreSql.PgSqlCommand CmdInsert = new Devart.Data.PostgreSql.PgSqlCommand(strSql, this.psConnection);
                                            CmdInsert.Parameters.Add("numero_transferencia", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.txtComando.Text.Trim();
                                            CmdInsert.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.sSucursal;
                                            CmdInsert.Parameters.Add("codigoempleado", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.UserActual.CodigoEmpleado;
                                            CmdInsert.ExecuteNonQuery();
                                            Transaccion.Commit();
                                            global::Core.Clases.CajaDialogo.CajaDialogo.Information("Salvado con exito.");
                                        }
                                        catch (Exception ex)
                                        {
                                            Transaccion.Rollback();
                                            global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al registrar checkpoint de transferencia en Entregas." + ex.Message);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Off the transfer tab, a non-transfer scan with no loaded
                                // document only asks for a document number.
                                lblMensaje.Text = "Favor ingrese un Numero de Documento";
                            }

                            // Every non-transfer outcome in this block ends by resetting and
                            // refocusing the field, so the next scan starts clean.
                            this.txtComando.Value = DBNull.Value;
                            this.txtComando.Focus();
                            return;
                        }

                        if (this.uTab.SelectedTab.Key != "RECIBIR TRANSFERENCIA")
                        {
                            // A transfer scanned from another tab switches to RECIBIR
                            // TRANSFERENCIA with all three tab events off, then loads it directly.
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, false);
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.BeforeSelectedTabChange, false);
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.AfterSelectedTabChange, false);
                            this.uTab.SelectedTab = this.uTab.Tabs["RECIBIR TRANSFERENCIA"];
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanging, true);
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.BeforeSelectedTabChange, true);
                            this.uTab.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.AfterSelectedTabChange, true);
                            //Recuperar Transferencia
                            RecuperarDatosDocumento(Codigo, TiposDocumento.TransferenciaProducto);
                            // The document number is set after loading, and the field is cleared
                            // so the next scan can be counted against this transfer.
                            this.txtNumeroDocumento.Text = Codigo;

                            this.txtComando.Text = "";

                        }
                        else
                        {

                            //Recuperar Transferencia
                            RecuperarDatosDocumento(Codigo, TiposDocumento.TransferenciaProducto);
                            this.txtNumeroDocumento.Text = Codigo;
                            this.txtComando.Text = "";
                        }
                        #endregion
                    }//finprogramacion if revision de transferencia

                }

            }
        }

    }
}
