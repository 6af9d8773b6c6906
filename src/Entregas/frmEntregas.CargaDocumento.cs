/*
 * Loads a delivery document onto the form from a scanned or typed number. The number box's
 * validation picks the document type from a four-character prefix or from the selected tab, and
 * RecuperarDatosDocumento checks that type's state. CargarEncabezadoDocumento then reads the
 * header through psConnection and fills the dsEntregas1 detail tables.
 * VerificarTotalesDocumentoCuadran compares invoiced with delivered quantities row by row, colours
 * the rows and decides which release and hand-over buttons show. These methods share the form's
 * controls, dsEntregas1, psConnection and sSucursal, and several of them reset the screen through
 * cmdNuevaEntrega_Click.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinEditors;
using Core.Entidades;
using Galnelin.Bodega.Entidades;
using Infragistics.Win.Misc;
using System.Text;
using Galnelin.Core.Carretilla_Taller;

#endregion

using System.ComponentModel;
using System.Data.Common;
using System.Drawing.Printing;
using Galnelin.Bodega.Entregas;
using Galnelin.Core.Users_Login;
using Core.Clases.Configuracion;

namespace Galnelin.Bodega.Entregas
{
    public partial class frmEntregas : Form
    {
        /// <summary>
        /// Runs when the document-number box loses focus holding a value while still editable. It
        /// loads the document and cancels validation when loading fails, which keeps focus in the
        /// box.
        /// </summary>
        private void txtNumeroDocumento_Validating(object sender, CancelEventArgs e)
        {
            if (txtNumeroDocumento.Value != null && txtNumeroDocumento.Value != DBNull.Value)
            {
                if (!txtNumeroDocumento.ReadOnly)
                {
                    // The prefix checks below test with Contains but drop the first four
                    // characters, so a prefixed value is expected to start with its prefix. For
                    // example, "OT$$1520" selects the work-order tab and leaves "1520".
                    var sNumeroDocumento = txtNumeroDocumento.Value.ToString();

                    if (txtNumeroDocumento.Value.ToString().Contains("FA$$")) {
                        e.Cancel = false;
                        uTab.SelectedTab = uTab.Tabs["Facturas"];
                        sNumeroDocumento = txtNumeroDocumento.Value.ToString().Remove(0, 4);
                    }
                    else if (txtNumeroDocumento.Value.ToString().Contains("OT$$")) {
                        e.Cancel = false;
                        uTab.SelectedTab = uTab.Tabs["ORDENES DE TRABAJO"];
                        sNumeroDocumento = txtNumeroDocumento.Value.ToString().Remove(0, 4);
                    }
                    else if (txtNumeroDocumento.Value.ToString().Contains("CD$$")) {
                        e.Cancel = false;
                        uTab.SelectedTab = uTab.Tabs["CAMBIOS DEVOLUCIONES"];
                        sNumeroDocumento = txtNumeroDocumento.Value.ToString().Remove(0, 4);
                    }
                    else if (txtNumeroDocumento.Value.ToString().Contains("CP$$")) {
                        e.Cancel = false;
                        uTab.SelectedTab = uTab.Tabs["CANJE PREMIOS"];
                        sNumeroDocumento = txtNumeroDocumento.Value.ToString().Remove(0, 4);
                    }

                    // The box is locked before loading and stays locked after a successful load.
                    // It is reopened at the end only when loading failed, so the user can enter
                    // another number.
                    txtNumeroDocumento.ReadOnly = true;

                    // The case keys are compared exactly with the selected tab's key. A tab whose
                    // key matches none of them loads nothing and leaves validation uncancelled.
                    switch (uTab.SelectedTab.Key)
                    {
                        case "FACTURAS":
                            if (!RecuperarDatosDocumento(sNumeroDocumento, TiposDocumento.Factura))
                            {
                                lblMensaje.Text = "No se pudo Recuperar la Factura!";
                                e.Cancel = true;
                            }
                            break;
                        case "ORDENES DE TRABAJO":
                            if (!RecuperarDatosDocumento(sNumeroDocumento, TiposDocumento.OrdenTrabajo))
                            {
                                lblMensaje.Text = "No se pudo Recuperar la Orden de Trabajo!";
                                e.Cancel = true;
                            }
                            break;
                        case "CAMBIOS DEVOLUCIONES":
                            if (!RecuperarDatosDocumento(sNumeroDocumento, TiposDocumento.CambioDevolucion))
                            {
                                lblMensaje.Text = "No se pudo Recuperar el Cambio Devolucion!";
                                e.Cancel = true;
                            }
                            break;
                        case "CANJE PREMIOS":
                            if (!RecuperarDatosDocumento(sNumeroDocumento, TiposDocumento.CanjePremios))
                            {
                                lblMensaje.Text = "No se pudo Recuperar el Canje de Premio(s)!";
                                e.Cancel = true;
                            }
                            break;
                    }
                    if (e.Cancel) txtNumeroDocumento.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Reads the header row for the number, type and branch in sSucursal and fills the header
        /// boxes. It loads the detail unless the document is a re-invoice, then sets the buttons
        /// from the delivered flag and the quantity balance. Returns false when the query throws or
        /// finds no row, and true otherwise, including the early return for an already-delivered
        /// redemption.
        /// </summary>
        private bool CargarEncabezadoDocumento(string sNumeroDocumento, TiposDocumento pTipoDocumento)
        {
	        var cmd =
		        new PgSqlCommand(
			        @"select numerodocumento,
                                   nombrecliente,
                                   fechaemision,
                                   entregadocompletamente,
                                   codigoempleadoentregas,
                                   nombreempleado,
                                   vehiculo ,
                                   cono ,
                                   vendedor  
                          from v3_sp_devuelve_encabezados_documentos_entregas(:tipoconsulta,:numerodocumento, :sucursal)",
			        psConnection);
	        // The enum's numeric value is what the database function receives as its query type.
	        cmd.Parameters.Add("tipoconsulta", PgSqlType.Int).Value = (int)pTipoDocumento;
	        cmd.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = sNumeroDocumento;
	        cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
	        PgSqlDataReader dataReader;
	        try {
		        dataReader = cmd.ExecuteReader();
	        }
	        catch (Exception) {
		        return false;
	        }
	        if (dataReader.Read())
	        {
		        // Columns are read by position in select-list order, so reordering the select list
		        // changes what lands in each box.
		        txtNumeroDocumento.Value = dataReader.GetString(0);
		        txtNombreCliente.Value = dataReader.GetString(1);
		        cmbFechaEmision.Value = dataReader.GetDateTime(2);
		        txtVehiculo.Value = dataReader.GetString(6);
		        txtCono.Value = dataReader.GetString(7);
		        txtVendedor.Value = dataReader.GetString(8);

		        // Re-invoice detail is loaded separately by CagarDetalleProductosRefactura, which
		        // RecuperarDatosDocumento calls after this method.
		        if (pTipoDocumento != TiposDocumento.Refactura)
			        CargarDetalleDocumento(sNumeroDocumento,pTipoDocumento);

		        if (pTipoDocumento != TiposDocumento.FacturaNula)
		        {
			        // A null delivered flag is treated the same as true, so such a document is
			        // handled as fully delivered.
			        if (Convert.IsDBNull(dataReader.GetValue(3)) || (dataReader.GetBoolean(3)))
			        {

					        // Each row's delivered quantity is set to its invoiced quantity and
					        // the row is locked, so the grid shows a completed delivery that
					        // cannot be edited. For example, a row invoiced 4 shows delivered 4.
					        foreach (var oRow in grdDetalle.Rows)
					        {
						        // The grid's cell-changed and exit-edit events are switched off
						        // around the assignment, so their handlers do not run for this
						        // programmatic copy. They are switched back on after each row.
						        grdDetalle.EventManager.SetEnabled(GridEventIds.CellChangedFired, false);
						        grdDetalle.EventManager.SetEnabled(GridEventIds.AboutToExitEditMode, false);
						        oRow.Cells["cantidadentregada"].Value = oRow.Cells["cantidadfacturada"].Value;

						        oRow.Activation = Activation.NoEdit;

						        grdDetalle.EventManager.SetEnabled(GridEventIds.CellChangedFired, true);
						        grdDetalle.EventManager.SetEnabled(GridEventIds.AboutToExitEditMode, true);
					        }
						        cmdLiberarDocumento.Enabled = false;

						        if (pTipoDocumento == TiposDocumento.CanjePremios)
						        {
							        lblMensaje.Text = "Esta Promoción de Mercadeo ya fue Entregada!";
							        txtComando.Value = DBNull.Value;

							        var loSender = new object();
							        var le = new EventArgs();

							        // For a redemption that has already been delivered, the screen
							        // is reset and the method returns early. The reader is closed
							        // first.
							        dataReader.Close();
							        cmdNuevaEntrega_Click(loSender, le);

							        return true;
						        }
						        // Column 5 holds the name of the employee who completed the
						        // delivery.
						        lblMensaje.Text = "Esta Factura fue entregada completamente por: " + dataReader.GetString(5);
			        }
		        }
		        else
		        {
			        // Annulled invoices skip the delivered check and get the deliver button
			        // enabled.
			        if (!cmdEntregar.Enabled)
				        cmdEntregar.Enabled = true;
		        }

		        // Button state depends on two checks: whether every row balances, and what
		        // DocumentoEntregadoCompletamente returns. Balanced and not delivered enables
		        // deliver and return and picks the tab's release path. Balanced and delivered
		        // turns all of them off.
		        if (VerificarTotalesDocumentoCuadran())
		        {
			        if (!DocumentoEntregadoCompletamente())
			        {
				        cmdEntregar.Enabled = cmdDevolver.Enabled = true;
				        switch (uTab.SelectedTab.Key)
				        {
					        case "FACTURAS":
						        cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = false;
						        cmdLiberarDocumento.Visible = cmdLiberarDocumento.Enabled = true;
						        // On the invoice tab, a balanced document that is not yet
						        // delivered is released at once by calling the release button's
						        // handler, without the user pressing it.
						        cmdLiberarDocumento_Click(this, EventArgs.Empty);
						        break;
					        case "ORDENES DE TRABAJO":
						        cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = true;
						        cmdLiberarDocumento.Visible = cmdLiberarDocumento.Enabled = false;
						        break;
					        case "REFACTURAS":
						        cmdLiberarDocumento.Visible = cmdLiberarRefactura.Visible = false;
						        break;
				        }
			        }
			        else
			        {
				        cmdEntregar.Enabled = cmdDevolver.Enabled = false;
				        cmdEntregarVehiculo.Visible =
					        cmdEntregarVehiculo.Enabled =
						        cmdLiberarDocumento.Visible = cmdLiberarDocumento.Enabled = false;
			        }
		        }
		        else
		        {
			        // With unbalanced quantities, the deliver and return buttons follow the
			        // delivered state. The exception is the annulled-invoice tab, which keeps its
			        // buttons when already delivered. Vehicle hand-over is hidden in either case.
			        if (!DocumentoEntregadoCompletamente())
			        {
				        cmdEntregar.Enabled = cmdDevolver.Enabled = true;
			        }
			        else
			        {
				        if (uTab.SelectedTab.Key != "FACTURAS NULAS")
					        cmdEntregar.Enabled = cmdDevolver.Enabled = false;
			        }
			        cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = false;
		        }

		        dataReader.Close();
		        return true;
	        }
	        dataReader.Close();
	        return false;
        }

        /// <summary>
        /// Chooses how to load according to the document type, checking that type's own state
        /// first, and returns whether the document was loaded. Annulled or already delivered
        /// redemptions and exchanges reset the screen and return true, so the caller neither shows
        /// its failure message nor cancels validation.
        /// </summary>
        private bool RecuperarDatosDocumento(string sNumeroDocumento, TiposDocumento pTipoDocumento)
        {
	        var Recuperado = false;

            switch (pTipoDocumento)
            {
                case TiposDocumento.Refactura:
                    // An open re-invoice loads the header and then the re-invoice detail. The
                    // result comes from the detail load alone, so the header's result does not
                    // affect it.
                    var oFactura = new Factura(ref psConnection);

                    if (oFactura.RecuperarRegistro(sNumeroDocumento))
                    {

                        if (!oFactura.RefacturaCerrada) {
                            CargarEncabezadoDocumento(sNumeroDocumento, pTipoDocumento);
                            Recuperado = CagarDetalleProductosRefactura(sNumeroDocumento);
                        } else {
                            // A closed re-invoice is redirected to the invoice that replaced it.
                            // That number is prefixed with "FA$$" and passed to the command box's
                            // validation handler; for example, new invoice 88001 becomes
                            // "FA$$88001". If no number comes back, the result stays false.
                            var sNumeroFactura = oFactura.Refactura_Obtener_NuevoNumeroFactura(sNumeroDocumento);
                            
                            if (!String.IsNullOrEmpty(sNumeroFactura)) {
                                txtComando.Text = "FA$$" + sNumeroFactura;
                                var le = new CancelEventArgs(false);
                                txtComando_Validating(new object(), le);
                                Recuperado = true;
                            }
                        }
                    }
                    break;
                case TiposDocumento.CanjePremios:
                    var oCanje = new Core.Lealtad.CanjePremios.Canje(psConnection);
                    try
                    {
                        // Redemption numbers must be integers. A non-numeric value throws in
                        // Convert.ToInt32, the exception is kept in ExcepcionGenerada, and the
                        // result stays false.
                        if (oCanje.RecuperarRegistro(Convert.ToInt32(sNumeroDocumento)))
                        {
                            if (oCanje.Nulo)
                            {
                                lblMensaje.Text = "¡No se puede recuperar esta Promoción de Mercadeo! Ya Fué Anulado!";

                                var loSender = new object();
                                var le = new EventArgs();

                                cmdNuevaEntrega_Click(loSender, le);

                                return true;
                            }
                            Recuperado = CargarEncabezadoDocumento(sNumeroDocumento, pTipoDocumento);
                        }

                    }
                    catch (Exception ex)
                    {
                        ExcepcionGenerada = ex;
                    }
                    break;
                case TiposDocumento.CambioDevolucion:
                    var oCambioDevolucion = new CambioDevolucion(psConnection);
                    oCambioDevolucion.RecuperarRegistro2(sNumeroDocumento, sSucursal);

                    // The annulled check comes before the delivered check. Either one resets the
                    // screen and returns true without loading the header.
                    if (oCambioDevolucion.Nulo)
                    {
                        lblMensaje.Text = "¡No se puede recuperar este Cambio/Devolución! Ya Fué Anulado";

                        var loSender = new object();
                        var le = new EventArgs();

                        cmdNuevaEntrega_Click(loSender, le);

                        return true;
                    }
                    if (oCambioDevolucion.EntregadoCompletamente)
                    {
                        lblMensaje.Text = "¡No se puede recuperar este Cambio/Devolución! Ya Fué Entregado";

                        var loSender = new object();
                        var le = new EventArgs();

                        cmdNuevaEntrega_Click(loSender, le);

                        return true;
                    }
                    Recuperado = CargarEncabezadoDocumento(sNumeroDocumento, pTipoDocumento);
                    break;
                case TiposDocumento.FacturaNula:
                    var oFacturaNula = new Factura(ref psConnection);

                    if (oFacturaNula.RecuperarRegistro(sNumeroDocumento))
                    {
                        // An annulled invoice is loaded only when it is pre-annulled, not yet
                        // received back and not a re-invoice; otherwise the result stays false.
                        // After the header, the detail and the balance run again with the
                        // annulled-invoice type.
                        if (oFacturaNula.FacturaPreAnulada && !oFacturaNula.FacturaPreAnuladaRecibida && !oFacturaNula.Es_Refactura)
                        {
                            Recuperado = CargarEncabezadoDocumento(sNumeroDocumento, pTipoDocumento);
                            CargarDetalleDocumento(sNumeroDocumento, TiposDocumento.FacturaNula);
                            VerificarTotalesDocumentoCuadran();
                        }
                    }

                    break;
                default:
                    // Every other type, such as invoices and work orders, goes straight to the
                    // header load.
                    Recuperado = CargarEncabezadoDocumento(sNumeroDocumento, pTipoDocumento);
                    break;
            }



	        return Recuperado;
        }

        /// <summary>
        /// Clears the workshop and delivery tables and fills the delivery table from the re-invoice
        /// quantities function. It then reruns the balance check to colour the rows. Any error is
        /// shown in a dialog and returns false.
        /// </summary>
        private bool CagarDetalleProductosRefactura(string sNumeroDocumento) {
            try {

                dsEntregas1.entregatallerdetalle.Clear();
                dsEntregas1.entregas.Clear();
                var cmd = new PgSqlCommand("select * from public.ft_carga_detalle_entregas_refactura_cantidades (:p_numero_factura);", psConnection);

                cmd.Parameters.Add("p_numero_factura", PgSqlType.VarChar).Value = sNumeroDocumento;
                var da = new PgSqlDataAdapter(cmd);
                da.Fill(dsEntregas1.entregas);
                // The balance result is not used here; this method returns true whenever the fill
                // succeeded.
                VerificarTotalesDocumentoCuadran();

                return true;
            } catch (Exception ex) {
                CajaDialogo.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Compares invoiced and delivered quantities on every grid row, colours each row, and sets
        /// AlertaEntregas and the status label. The tab's release or hand-over buttons show only
        /// when no row differs. Each quantity cell must hold an int, because it is cast directly.
        /// </summary>
        private bool VerificarTotalesDocumentoCuadran()
        {
            var iTotalFacturado = 0;
            var iTotalRecibido = 0;
            // Counts the rows whose delivered quantity differs from the invoiced one; zero after
            // the loop means the document balances.
            var iCantidadLine = 0;

            foreach (var oRow in grdDetalle.Rows)
            {

                iTotalFacturado = iTotalFacturado + (int)oRow.Cells["cantidadfacturada"].Value;
                iTotalRecibido = iTotalRecibido + (int) oRow.Cells["cantidadentregada"].Value;
                
                // The three comparisons leave each row in exactly one colour state. The label and
                // AlertaEntregas report a mismatch once any row differs.
                if ((int)oRow.Cells["cantidadfacturada"].Value > (int)oRow.Cells["cantidadentregada"].Value)
                {

                    if (uTab.SelectedTab.Key == "FACTURAS NULAS")
                    {
                        oRow.Appearance.BackColor = Color.BlueViolet;
                        oRow.Appearance.ForeColor = Color.White;
                    }
                    else
                    {
                        oRow.Appearance.BackColor = Color.LightCoral;
                        oRow.Appearance.ForeColor = Color.Black;

                    }
                    oRow.Appearance.BackColor2 = Color.White;
                    AlertaEntregas = TipoAlertaEntregas.Incorrecto;
                    lblMensaje.Text = "¡Falta productos que leer para poder liberar éste Documento!";
                    timerLabelError.Start();
                }

                if ((int)oRow.Cells["cantidadentregada"].Value > (int)oRow.Cells["cantidadfacturada"].Value)
                {
                    oRow.Appearance.BackColor = Color.LightGreen;
                    oRow.Appearance.BackColor2 = Color.LightGreen; 
                    oRow.Appearance.ForeColor = Color.Black;
                    AlertaEntregas = TipoAlertaEntregas.Incorrecto;
                    lblMensaje.Text = "¡Se leyeron mas productos de los que hay en el Documento!";
                    timerLabelError.Start();
                }
                

                if ((int) oRow.Cells["cantidadentregada"].Value == (int) oRow.Cells["cantidadfacturada"].Value)
                {
                    oRow.Appearance.BackColor = Color.White;
                    oRow.Appearance.BackColor2 = Color.White; 
                    oRow.Appearance.ForeColor = Color.Black;
                    // "Correcto" is set only while no differing row has been seen, and a later
                    // differing row overwrites it with "Incorrecto". With rows (5,5) then (3,2),
                    // the first sets Correcto, the second sets Incorrecto, the count ends at 1 and
                    // the method returns false.
                    if (iCantidadLine == 0)
                    {
                        AlertaEntregas = TipoAlertaEntregas.Correcto;
                        lblMensaje.Text = "¡Puede Liberar el Documento!";
                        timerLabelError.Start();
                    }
                }
                else
                {
                    iCantidadLine++;
                }
            }

            // An empty grid is not reported as balanced, except on a work order, whose vehicle is
            // handed over even when the order has no parts.
            if (iCantidadLine == 0 && (grdDetalle.Rows.Count > 0 || uTab.SelectedTab.Key == "ORDENES DE TRABAJO"))
            {

                // The tab decides what a balanced document offers. Work orders get vehicle
                // hand-over, transfer receiving gets no release, annulled invoices get their own
                // release, re-invoices get the re-invoice release, and any other tab gets the
                // standard release.
                switch(uTab.SelectedTab.Key) {
                    case "ORDENES DE TRABAJO":
                        cmdLiberarDocumento.Visible = false;
                        cmdLiberarDocumento.Enabled = false;
                        cmdLiberarFacturaNula.Visible = false;
                        cmdLiberarFacturaNula.Enabled = false;
                        cmdEntregarVehiculo.Visible = true;
                        cmdEntregarVehiculo.Enabled = true;
                        break;
                    case "RECIBIR TRANSFERENCIA":
                        cmdLiberarDocumento.Visible = false;
                        cmdLiberarDocumento.Enabled = false;
                        cmdLiberarFacturaNula.Visible = false;
                        cmdLiberarFacturaNula.Enabled = false;
                        break;
                    case "FACTURAS NULAS":
                        cmdLiberarFacturaNula.Visible = true;
                        cmdLiberarFacturaNula.Enabled = true;
                        cmdLiberarDocumento.Visible = false;
                        cmdLiberarDocumento.Enabled = false;
                        break;
                    case "REFACTURAS":
                        cmdLiberarFacturaNula.Visible = cmdLiberarFacturaNula.Enabled =
                            cmdLiberarDocumento.Visible = cmdLiberarDocumento.Enabled = false;
                        cmdLiberarRefactura.Visible = cmdLiberarRefactura.Enabled = true;
                        break;
                    default:
                        cmdLiberarDocumento.Visible = true;
                        cmdLiberarDocumento.Enabled = true;
                        break;
                }

                return true;
            }
            // When the document is unbalanced, both release buttons are hidden; the re-invoice
            // release and vehicle buttons keep their current state.
            cmdLiberarDocumento.Visible = false;
            cmdLiberarDocumento.Enabled = false;
            cmdLiberarFacturaNula.Visible = false;
            cmdLiberarFacturaNula.Enabled = false;

            return false;
        }


        /// <summary>
        /// Fills the delivery table from the detail function for the type, number and branch, then
        /// loads the extra tables that work orders and transfers need. Errors are shown in a
        /// message box and not passed on, so the header load continues with whatever was filled.
        /// </summary>
        private void CargarDetalleDocumento(string sNumeroDocumento, TiposDocumento iTipoDocumento)
        {
	        try
	        {

		        var cmd =
			        new PgSqlCommand(
				        "select codigoproducto,\r\n                                  descripcion,\r\n                                  cantidadfacturada,\r\n                                  cantidadentregada,\r\n                                  diferencia,\r\n                                  entregar_todo,\r\n                                  ordentrabajodetalleid,\r\n                                  tipotransaccion\r\n                          from public.v2_sp_devuelve_detalle_a_entregar(:tipoconsulta,:numerodocumento, :sucursal)",
				        psConnection);
		        cmd.Parameters.Add("tipoconsulta", PgSqlType.Int).Value = (int) iTipoDocumento;
		        cmd.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = sNumeroDocumento;
		        cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
		        var da = new PgSqlDataAdapter(cmd);
		        // Clearing the whole dataset also empties the workshop-delivery and extra-products
		        // tables, which the following calls refill only for their own types.
		        dsEntregas1.Clear();
		        da.Fill(dsEntregas1.entregas);

		        if (iTipoDocumento == TiposDocumento.OrdenTrabajo)
			        CargarDetalleEntrega(sNumeroDocumento);


                if (iTipoDocumento == TiposDocumento.TransferenciaProducto)
                    CargarDetalleOtrosProductosEncontradosEnRecibo(sNumeroDocumento);
	        }
            catch(Exception ex) 
	        {
		        MessageBox.Show("No se pudo Cargar el Detalle de Documento.\n" + ex.Message, "Error",
			        MessageBoxButtons.OK, MessageBoxIcon.Error);
	        }
        }

        /// <summary>
        /// Loads the products found during a transfer receipt into the otros_productos_encontrados
        /// table, using the trimmed transfer number. Errors are shown in a dialog and the table
        /// stays cleared.
        /// </summary>
        private void CargarDetalleOtrosProductosEncontradosEnRecibo(string sNumeroDocumento)
        {
	        try
	        {
		        var cmd = new PgSqlCommand("select codigoproducto, cantidad from  pocketpc.sp_devuelve_otros_productos_en_recibo_mercaderia (:numerotransferencia )",psConnection);
                cmd.Parameters.Add("numerotransferencia",PgSqlType.VarChar).Value = sNumeroDocumento.Trim();
                dsEntregas1.otros_productos_encontrados.Clear();
                var da = new PgSqlDataAdapter(cmd);
                da.Fill(dsEntregas1.otros_productos_encontrados);
	        }
		    catch(Exception ex)
	        {
		        CajaDialogo.Error("No se pudo cargar el detalle de productos! ", ex);
	        }
        }

        /// <summary>
        /// Loads the recorded deliveries for a work order's lines into the workshop table, opening
        /// the shared connection first if it is not open.
        /// </summary>
        private void CargarDetalleEntrega(string sNumeroDocumento)
        {
	        if (psConnection.State != ConnectionState.Open)
		        psConnection.Open();

            dsEntregas1.entregatallerdetalle.Clear();

	        var cmd = new PgSqlCommand("select ordentrabajodetalleid,\r\n                                  cantidad,\r\n                                  fecha,\r\n                                  tipo,\r\n                                  mecanicoid,\r\n                                  entregaid,\r\n                                  nombremecanico,\r\n                                  descripciontipo,\r\n                                  codigo_empleado_entrego\r\n                           from v3_sp_entregas_detalle_entrega_ordentrabajo(:ordentrabajoid)", psConnection);

            // The work-order number must be an integer. A non-numeric value throws here, outside
            // this method's try, and is caught by CargarDetalleDocumento's message box.
            cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = Convert.ToInt32(sNumeroDocumento);
	        var da = new PgSqlDataAdapter(cmd);
	        try {
		        da.Fill(dsEntregas1.entregatallerdetalle);
	        }
	        catch(Exception ex) {
		        CajaDialogo.Error("Error de Transaccion Sql Select \n",ex);
	        }
        }

        #region "Metodos Eventos y Funciones para la limpieza de la palabra clave"

        /// <summary>
        /// Selecting all the text lets a new scan or typed number replace the previous one.
        /// </summary>
        private void txtNumeroDocumento_Enter(object sender, EventArgs e)
        {
            txtNumeroDocumento.SelectAll();
        }

        #endregion

        /// <summary>
        /// Asks the database whether the current employee is exempt from the cart and voucher flow,
        /// and sets v_NecesitaCarretilla_y_Vouchers to the opposite. With no row returned the flag
        /// becomes true. On an error a message is shown and the flag keeps its previous value.
        /// </summary>
        public void ValidarSiNecesitaImpresionVouchers_yCarretilla()
		{
            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();

            try
            {
                bool DisableChrsReceta = false;
                var cmd = new PgSqlCommand("SELECT * FROM public.ft_proc_valida_acceso_carretilla_y_vouchers_anulaciones (:p_codigoempleado);", psConnection);
                cmd.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = UserActual.CodigoEmpleado;

                var dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    DisableChrsReceta = dr.GetBoolean(0);
                }

                dr.Close();
                cmd.Dispose();

		        if (DisableChrsReceta == true) {
			        v_NecesitaCarretilla_y_Vouchers = false;
		        } else {
			        v_NecesitaCarretilla_y_Vouchers = true;
		        }
			       
            }
            catch (Exception ex)
            {

                MessageBox.Show("Algo salió mal en el momento de validar usuario. " + ex.Message, "GALNELIN");
            }           
		}

		#region "Carga los formularios"

		private void frmEntregas_Load(object sender, EventArgs e)
	    {
		    this.timer1.Start();
		    // The cart-and-voucher flag must be set here, before the check below reads it.
		    ValidarSiNecesitaImpresionVouchers_yCarretilla();
		    VerificarEntregaMecanicos();
		    splitContainer2.Panel1Collapsed = true;

		    if (v_NecesitaCarretilla_y_Vouchers) {
			    tmrColaImpresionVouchersAutorizacion.Start();
			    int v_idCarretilla = 0;
			    // When the user needs the flow, the voucher queue timer starts and the user's last
			    // cart at this branch is looked up. A positive id is sent as "CART$$" plus the id
			    // through the command box's Enter and validation handlers on the work-order tab.
			    // An id of zero leaves the screen empty.
			    v_idCarretilla = Carretilla_Taller.Obtener_Ultima_Carretilla_Responsable(psConnection, UserActual.CodigoEmpleado, sSucursal);

			    if (v_idCarretilla > 0) {
				    uTab.SelectedTab = uTab.Tabs["ORDENES DE TRABAJO"];
				    txtComando.Value = "CART$$" + v_idCarretilla;
				    txtComando_KeyDown(this, new KeyEventArgs(Keys.Enter));
				    txtComando_Validating(this, new CancelEventArgs());
			    }
		    }
	    }

        #endregion

        private void frmEntregas_Activated(object sender, EventArgs e)
        {
            // Focus returns to the command box each time the form is activated, so scanning can
            // resume without a click.
            txtComando.Focus();
        }
    }
}
