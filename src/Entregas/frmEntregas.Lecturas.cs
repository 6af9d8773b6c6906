/*
 * Handles each barcode read on the deliveries screen. RecuperarProductoyContar reads a code,
 * matches the product against the loaded document rows, and adds or subtracts the read quantity
 * from the delivered count. Depending on the selected tab, it also saves the change to the
 * database in a transaction, through GrabarLecturasDB, or in a side table for unexpected transfer
 * items. After each accepted read, Validar_Guardar_Procesar_Cambio_Devolucion rechecks the rows
 * and can commit a return/exchange. The TipoDocumentoActual setter changes which grid columns are
 * shown for the current document type.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using Devart.Data.PostgreSql;


using Galnelin.Core;
using Galnelin.Core.Users_Login;

using Reportes;


using Core.Menus.Botones.Interfaz;
using Core.BarcodeReader;
using Core.ConexionPostgres;
using Core.UltraGridUtil;
using Core.Reportes;


using System.Data;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Core.BarcodeReader.ImpresionOrdenes;
using EDI.Constantes;
using Infragistics.Win.UltraWinToolbars.Events;

namespace Galnelin.Bodega.Entregas
{
	/// <summary>
	/// Descripción breve de frmEntregas.
	/// </summary>
	public partial class frmEntregas : System.Windows.Forms.Form
	{
        #region "Enumeraciones"


		/// <summary>
		/// Tells GrabarLecturasDB whether to send the read quantity as is or negated. The shown
		/// code only compares these values and never turns them into numbers.
		/// </summary>
		public enum OpcionLectura
		{
			Restar,
			Sumar
		}

        #endregion
        #region "Constructor"
		
        /// <summary>
        /// Keeps only the characters '0' to '9' and parses them as an int. For example, "C-012A3"
        /// becomes "0123", which parses to 123. A string with no digits leaves an empty result, and
        /// Convert.ToInt32 then throws FormatException. Too many digits throw OverflowException.
        /// </summary>
        private int LimpiarCadenaCarritoCodigoBarra(string cadena_carrito_codigobarra)
        {
            string cadenaLimpia = "";
            
            // A digit case breaks out of the switch and reaches the append below. Any other
            // character hits the default continue and is skipped.
            foreach (Char _char in cadena_carrito_codigobarra)
            {
                switch (_char)
                {
                    case '0':
                        break;
                    case '1':
                        break;
                    case '2':
                        break;
                    case '3':
                        break;
                    case '4':
                        break;
                    case '5':
                        break;
                    case '6':
                        break;
                    case '7':
                        break;
                    case '8':
                        break;
                    case '9':
                        break;
                    default:
                        continue;
                }
                cadenaLimpia += _char.ToString();
            }
            // The Trim has no effect here, because only digits were ever appended.
            return Convert.ToInt32(cadenaLimpia.Trim());
        }
        #endregion

        #region "Botones"
        #region "Botones Cambios Devoluciones"

        /// <summary>
        /// Works only on the "CAMBIOS DEVOLUCIONES" tab. It counts rule breaks over all detail rows
        /// and shows the release button only when there are none. When the LiberarCambioDevolucion
        /// flag is also set, it saves every row in one transaction.
        /// </summary>
        private void Validar_Guardar_Procesar_Cambio_Devolucion()
        {
            // The database calls below need an open connection, so it is opened here if needed.
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }
            if (uTab.SelectedTab.Key == "CAMBIOS DEVOLUCIONES")
            {
                // Counts rule breaks: delivered more than invoiced, both quantities zero,
                // unreadable cell values, a nonzero difference, or an empty grid. Any count above
                // zero blocks the release.
                int NoCumpleRegla = 0;

                foreach (UltraGridRow Fila in grdDetalle.Rows)
                {
                    int diferencia;
                    int cantidadfacturada;

                    try
                    {
                        diferencia = Convert.ToInt32(Fila.Cells["diferencia"].Value);
                        cantidadfacturada = Convert.ToInt32(Fila.Cells["cantidadfacturada"].Value);
                        int cantidadentregada = Convert.ToInt32(Fila.Cells["cantidadentregada"].Value);

                        if (cantidadentregada > cantidadfacturada)
                        {
                            NoCumpleRegla++;
                        }
                        if (((cantidadentregada == 0) && (cantidadfacturada == 0)))
                        {
                            NoCumpleRegla++;
                        }
                    }
                    catch
                    {
                        // Setting diferencia to zero here stops the check below from counting the
                        // same bad row a second time.
                        diferencia = 0;
                        cantidadfacturada = 0;
                        NoCumpleRegla++;
                    }
                    // Example: invoiced 3 and delivered 3 give a difference of 0, which passes.
                    // Invoiced 3 and delivered 2 give a difference of 1, which counts as a rule
                    // break.
                    if (diferencia != 0)
                    {
                        NoCumpleRegla++;
                    }

                }
                // An empty grid would pass the loop above, so it is counted here as its own rule
                // break.
                if (grdDetalle.Rows.Count == 0)
                {
                    NoCumpleRegla++;
                }
                if(NoCumpleRegla == 0)
                {
                    cmdLiberarCambiosDev.Visible = true;
                    cmdLiberarCambiosDev.Enabled = true;
                    cmdLiberarDocumento.Visible = false;
                }else
                {
                    cmdLiberarCambiosDev.Visible = false;
                    cmdLiberarCambiosDev.Enabled = false;
                }

                // Saving needs both a clean check and the LiberarCambioDevolucion flag. Without
                // the flag, the check only changes button visibility.
                if(NoCumpleRegla == 0 && LiberarCambioDevolucion)
                {
                    cmdLiberarCambiosDev.Visible = true;
                    cmdLiberarCambiosDev.Enabled = true;
                    cmdLiberarDocumento.Visible = false;
                    Galnelin.Core.CambioDevolucion CamDev = new CambioDevolucion(psConnection);
                    // The return/exchange must already be released in Caja for this document
                    // number. If not, the method returns early and leaves the flag set.
                    if (CamDev.LiberadoEnCaja(txtNumeroDocumento.Text.Trim()))
                    {
                        if (!string.IsNullOrEmpty(this.UserActual.CodigoEmpleado))
                        {
                            // Level 9 authorization is checked for the logged-in employee at the
                            // current branch, sSucursal.
                            if (UserActual.TieneAutorizacionEnEsteNivel(this.UserActual.CodigoEmpleado, 9, sSucursal))
                            {
                                string CodEmpleado = this.UserActual.CodigoEmpleado;
                                // Every row shares one timestamp and one employee code, so all
                                // rows of this exchange are recorded with the same values.
                                DateTime FechaEntrega = Tools.Now(psConnection);
                                string NUM_DOC = txtNumeroDocumento.Text;

                                // Every row's stored-procedure call runs between this
                                // BeginTransaction and the Commit below. An error on any row rolls
                                // back the whole exchange.
                                PgSqlTransaction psTransaccionCambiosDevoluciones = psConnection.BeginTransaction();

                                try
                                {
                                    foreach (UltraGridRow Fila in grdDetalle.Rows)
                                    {
                                        PgSqlCommand cmd = new PgSqlCommand("select * from public.sp_update_cambios_devoluciones_entregas(:p_codigo_empleado, :p_fecha_entrega, :p_numero_documento, :p_cantidad_devuelta, :p_num_transaccion)", psConnection);
                                        cmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = CodEmpleado;
                                        cmd.Parameters.Add("p_fecha_entrega", PgSqlType.TimeStamp).Value = FechaEntrega;
                                        cmd.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = NUM_DOC;
                                        cmd.Parameters.Add("p_cantidad_devuelta", PgSqlType.Int).Value = Convert.ToInt32(Fila.Cells["cantidadentregada"].Value);
                                        // The row is identified by ordentrabajodetalleid, and the
                                        // delivered quantity is sent as the returned quantity.
                                        cmd.Parameters.Add("p_num_transaccion", PgSqlType.Int).Value = Convert.ToInt32(Fila.Cells["ordentrabajodetalleid"].Value);
                                        cmd.ExecuteScalar();
                                    }
                                    psTransaccionCambiosDevoluciones.Commit();

                                    lblMensaje.Text = "¡Se Procesó Exitosamente el Cambio Devolución!";
                                    cBarraEntregasListadoCambiosDevoluciones1.RefrescarBarraCambiosDevoluciones();
                                    // After commit, the loaded document data and header fields are
                                    // cleared, and the exchange list bar is refreshed.
                                    dsEntregas1.Clear();
                                    txtNumeroDocumento.Text = "";
                                    txtNombreCliente.Text = "";
                                    txtVehiculo.Text = "";
                                    txtCono.Text = "";
                                    txtVendedor.Text = "";
                                }
                                catch (Exception Error)
                                {
                                    // On failure the transaction is rolled back and the screen
                                    // keeps its data, so the user can retry.
                                    psTransaccionCambiosDevoluciones.Rollback();
                                    MessageBox.Show("¡No se pudo guardar el Cambio Devolución!" + Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                            }
                            else
                            {
                                lblMensaje.Text = "¡No tiene autorización para efectuar ésta acción!\n#Nivel: 9 Entrega de Mercadería. Sucursal: " + sSucursal;
                            }
                        }
                        else
                        {
                            lblMensaje.Text = "¡Para efectual la operación necesita que haya un usuario logueado en el sistema!";
                        }
                    }
                    else
                    {
                        lblMensaje.Text = "¡Este Cambio/Devolución aún no ha sido liberado en Caja!";
                        return;
                    }
                   
                    // Reached after a save attempt or an authorization or login message, so the
                    // flag must be set again before another save.
                    LiberarCambioDevolucion = false;
                }
            } else
            {
                // On any other tab, the return/exchange release button stays hidden and disabled.
                cmdLiberarCambiosDev.Visible = false;
                cmdLiberarCambiosDev.Enabled = false;
            }
        }
        #endregion
        #region "Otros Eventos Botones"

        /// <summary>
        /// The setter stores the type and then shows or hides grid columns. The column keys used
        /// here must exist in band 0 of grdDetalle.
        /// </summary>
        public frmEntregas.TiposDocumento TipoDocumentoActual
        {
            get
            {
                return p_tipo_doc_actual;
            }
            set
            {
                p_tipo_doc_actual = value;
                switch (p_tipo_doc_actual)
                {
                    case frmEntregas.TiposDocumento.Refactura:
                        grdDetalle.Text = "REFACTURACION";
                        // For a re-invoice, the raw trans_refactura column is hidden and its
                        // description column is shown in light green.
                        grdDetalle.DisplayLayout.Bands[0].Columns["trans_refactura"].Hidden = true;
                        grdDetalle.DisplayLayout.Bands[0].Columns["trans_refactura_descripcion"].Hidden = false;
                        grdDetalle.DisplayLayout.Bands[0].Columns["trans_refactura_descripcion"].CellAppearance.BackColor = Color.LightGreen;
                        grdDetalle.DisplayLayout.Bands[0].Columns["trans_refactura_descripcion"].Hidden = false;
                        break;
                    // Every other document type hides the description column and resets its
                    // background to white.
                    default:
                        grdDetalle.Text = "DETALLE DE DOCUMENTO";
                        grdDetalle.DisplayLayout.Bands[0].Columns["trans_refactura"].Hidden = true;
                        grdDetalle.DisplayLayout.Bands[0].Columns["trans_refactura_descripcion"].CellAppearance.BackColor = Color.White;
                        grdDetalle.DisplayLayout.Bands[0].Columns["trans_refactura_descripcion"].Hidden = true;
                        break;
                }


            }

        }

        /// <summary>
        /// Saves a single read only when the "REFACTURAS" tab is selected. Every other tab returns
        /// false without writing anything. Callers undo their in-memory row change when this
        /// returns false.
        /// </summary>
        public bool GrabarLecturasDB( string pCodigoProducto, int cantidad, frmEntregas.OpcionLectura pOpcionLecturaActual, char tipo_transaccion)
		{
			bool EX = false;

            switch (uTab.SelectedTab.Key)
            {
                case "FACTURAS":
                    break;
                case "ORDENES DE TRABAJO":
                    break;
                case "REFACTURAS":

                    // For a 'D' transaction, product photos may be shown first. This is skipped
                    // for special products and for family "20", and shown only when photos are
                    // found.
                    if (tipo_transaccion == 'D') {
                        Producto P = new Producto(psConnection);
                        P.RecuperarRegistro(pCodigoProducto);
                         if(!P.EsEspecial && P.Familia.CodigoFamilia != "20")
                         {
                             frmVerImagenProductoDevolucion frmVerImagenProductoDevolucion = new frmVerImagenProductoDevolucion(psConnection, pCodigoProducto);
                             if (frmVerImagenProductoDevolucion.cFotografiasProducto1.Encontro_Fotos)
                             {
                                 frmVerImagenProductoDevolucion.WindowState = FormWindowState.Maximized;
                                 frmVerImagenProductoDevolucion.ShowDialog();
                             }
                         }
                    }
                    try
                    {
                        if (!string.IsNullOrEmpty(txtNumeroDocumento.Text))
                        {
                            if (UserActual != null)
                            {
                                // A zero quantity writes nothing and returns false. So do an empty
                                // document number and a missing user, and none of these shows a
                                // message.
                                if (Math.Abs(cantidad) > 0)
                                {
                                    PgSqlCommand cmdInsertCarritoFacturacion = new PgSqlCommand(@"select * from public.ft_insert_detalle_lectura_entregas_refactura (
                                                                                                            :p_numero_factura,
                                                                                                            :p_codigo_producto,
                                                                                                            :p_cantidad,
                                                                                                            :p_codigo_emp);", this.psConnection);

                                    cmdInsertCarritoFacturacion.Parameters.Add("p_numero_factura", PgSqlType.VarChar).Value = txtNumeroDocumento.Text.Trim();
                                    cmdInsertCarritoFacturacion.Parameters.Add("p_codigo_producto", PgSqlType.VarChar).Value = pCodigoProducto;
                                    // With Restar, the quantity is negated before sending, so a
                                    // read of 2 is sent as -2.
                                    if (pOpcionLecturaActual == frmEntregas.OpcionLectura.Restar)
                                    {
                                        cmdInsertCarritoFacturacion.Parameters.Add("p_cantidad", PgSqlType.Int).Value = (cantidad * -1);
                                    }
                                    else
                                    {
                                        cmdInsertCarritoFacturacion.Parameters.Add("p_cantidad", PgSqlType.Int).Value = cantidad;
                                    }
                                    cmdInsertCarritoFacturacion.Parameters.Add("p_codigo_emp", PgSqlType.VarChar).Value = this.UserActual.CodigoEmpleado;
                                    cmdInsertCarritoFacturacion.ExecuteNonQuery();
                                    // True only after the insert runs without an exception.
                                    EX = true;

                                }
                            }
                        }
                    }
                    catch (Exception b)
                    {
                        // Any database error is shown in a dialog and reported as false, so the
                        // caller can roll back its counters.
                        EX = false;
                        CajaDialogo.Error(b.Message);
                    }
                    break;
                default:
                    break;
            }
            return EX;
        }

        /// <summary>
        /// Main handler for a scanned code. It validates the read, finds the matching document row,
        /// and updates delivered and difference counts. It then re-evaluates which release buttons
        /// to show.
        /// </summary>
        private void RecuperarProductoyContar(string sCodigoBarra)
		{
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }
            // An empty code does nothing at all, not even clearing the input.
            if (sCodigoBarra != "")
			{
				// The reader must not link unknown barcodes to products here. Manual quantity
				// entry follows the checkbox.
				LectorCodigoBarra P = new LectorCodigoBarra(psConnection, sSucursal);
				P.LeerCantidadManualmente = chkLeerCantidadManualmente.Checked;
				P.PuedeAsociarNuevosCodigosBarra = false;

				if (P.Leer(sCodigoBarra))
				{
					bool Sumar;
					// Option 1 means add. Any other value means subtract for the permission check,
					// but the switch below only acts on 1 and 2.
					if (Convert.ToInt32(opAccionEnProductos.Value) == 1)
					{
						Sumar = true;
					}
					else
					{
						Sumar = false;
					}
					if (Sumar)
					{
						// puede sumar!
						if (!cmdEntregar.Enabled)
						{
							// Adding is refused while the deliver button is disabled. The error
							// picture is shown and the input is cleared.
							ptError.Visible = true;
							txtComando.Value = DBNull.Value;
							txtComando.Focus();
							return ;
						}
					}
					else
					{
						// Puede devolver
						if (!cmdDevolver.Enabled)
						{
							// Subtracting is refused while the return button is disabled. Such
							// returns must go through a return/exchange.
							lblMensaje.Text = "¡No puede devolver este producto por este medio, Se necesita un cambio devolucion!";
							txtComando.Value = DBNull.Value;
							txtComando.Focus();
							return ;
						}
					}
					// si el código de barra lo define una fila que no esté vista (colapsada ej:DRH-1824-C3 )
					// los máximos se bloquearían en la fila visible (C1)
					dsEntregas.entregasRow R = this.BuscarFila(P.DetallesLecturaActual.CodigoProducto, Sumar);
					// mejor buscar una fila borde que contenga este producto
					UltraGridRow rw;

					// A null row means the product is not in the loaded document. That case is
					// handled in the else branch at the end.
					if (R != null)
					{
						// The grid is collapsed and the matching row is activated and expanded, so
						// the user sees the row being counted.
						rw = BuscarFilaVisible(P.DetallesLecturaActual.CodigoProducto, Sumar);
						if (rw != null)
						{
							grdDetalle.Rows.CollapseAll(true);
							grdDetalle.ActiveRow = rw;
							grdDetalle.ActiveRow.ExpandAll();
						}

						int op = Convert.ToInt32(opAccionEnProductos.Value);
						switch (op)
						{
							// Add: for work orders, the change is saved to the database before the
							// in-memory row is touched, so a failed save leaves the grid
							// unchanged.
							case 1:
								// sumar
								if (uTab.SelectedTab.Key != "RECIBIR TRANSFERENCIA")
								{
									if (uTab.SelectedTab.Key == "ORDENES DE TRABAJO")
									{
                                        this.ErrorProveedor.Clear();
										// A work-order read needs a selected mechanic. Without
										// one, the method stops before anything is saved.
										if (this.cmbListaMecanicos.Value == null || this.cmbListaMecanicos.Value == DBNull.Value)
										{
											ErrorProveedor.SetError(this.cmbListaMecanicos, "¡Debe seleccionar el mecanico responsable de la acción!");
											lblMensaje.Text = "¡Debe seleccionar el mecanico responsable de la acción!";
											this.cmbListaMecanicos.Focus();
											return ;
										}

										// The document number must be numeric on this tab, or
										// Convert.ToInt32 throws before the transaction starts.
										int NumDoc = Convert.ToInt32(this.txtNumeroDocumento.Value);

										// The delivery action and the cart quantity are saved in
										// one transaction. They are committed together or rolled
										// back together.
										PgSqlTransaction psTransaccionUpdateEntregas = psConnection.BeginTransaction();
										try
										{
											this.GuardarAccionEntregas(R.codigoproducto, R.ordentrabajodetalleid, P.DetallesLecturaActual.CantidadLeida, Convert.ToInt32(this.opAccionEnProductos.Value), psTransaccionUpdateEntregas);
											// The cart save runs only when the label's Tag is
											// exactly of type Carretilla_Taller. The selected
											// option value is passed as its add/subtract enum.
											if(lblCarretillaActual.Tag != null && lblCarretillaActual.Tag.GetType() == typeof(Carretilla_Taller))
											{
												((Carretilla_Taller)lblCarretillaActual.Tag).SalvarCantidadEntregadaEnTaller(
													                                P.DetallesLecturaActual.CodigoProducto, 
																					P.DetallesLecturaActual.CantidadLeida,
																					NumDoc,
															                        (Carretilla_Taller.Sumar_Restar_Lecturas)Convert.ToInt32(this.opAccionEnProductos.Value));
											}
											psTransaccionUpdateEntregas.Commit();
										}
										catch (Exception e)
										{
											// After a rollback the method returns, so the counters
											// below stay as they were.
											psTransaccionUpdateEntregas.Rollback();
											CajasdeMensajes.AvisoError("¡Ocurrio un error al guardar la operación!\n" + e.Message);
											return ;
										}
									}

									// Example: invoiced 5, delivered 3, read 2. Delivered becomes
									// 5 and the difference becomes 0.
									R.cantidadentregada = R.cantidadentregada + P.DetallesLecturaActual.CantidadLeida;
									R.diferencia = R.cantidadfacturada - R.cantidadentregada;

									switch (uTab.SelectedTab.Key)
									{
										case "REFACTURAS":
											// For re-invoices, the description's character (such
											// as 'D') is passed to GrabarLecturasDB. If saving
											// fails, the increment above is undone.
											char tipo_transaccion = Convert.ToChar(R.trans_refactura_descripcion);
											if (!GrabarLecturasDB(P.DetallesLecturaActual.CodigoProducto, P.DetallesLecturaActual.CantidadLeida, OpcionLectura.Sumar, tipo_transaccion))
											{
												R.cantidadentregada = R.cantidadentregada - P.DetallesLecturaActual.CantidadLeida;
												R.diferencia = R.cantidadfacturada - R.cantidadentregada;
											}
											break;
										default:
											break;
									}

									// Once the document totals match, the tab decides the next
									// step: release an invoice, deliver a work order's vehicle, or
									// release a re-invoice.
									if (VerificarTotalesDocumentoCuadran())
									{
										switch (uTab.SelectedTab.Key)
										{
											case "FACTURAS":
												cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = false;
												cmdLiberarDocumento.Visible = cmdLiberarDocumento.Enabled = true;
												break;
											case "ORDENES DE TRABAJO":
												cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = true;
												cmdLiberarDocumento.Visible = cmdLiberarDocumento.Enabled = false;
												break;
											case "REFACTURAS":
												cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = false;
												cmdLiberarDocumento.Visible = cmdLiberarDocumento.Enabled = false;
												cmdLiberarRefactura.Visible = cmdLiberarRefactura.Enabled = true;
												break;
											default:
												break;
										}
									}
									else
									{
										// Totals do not match, so the vehicle delivery button is
										// hidden and disabled.
										cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = false;
									}
								}
								else
								{
									// When receiving a transfer, only the counts change. The
									// result of the totals check is not used here.
									R.cantidadentregada = R.cantidadentregada + P.DetallesLecturaActual.CantidadLeida;
									R.diferencia = R.cantidadfacturada - R.cantidadentregada;

									VerificarTotalesDocumentoCuadran();
								}
							break;
							// Subtract: the same save-then-update order as for adding, guarded so
							// that delivered never goes below zero.
							case 2:
								// restar
								if ((R.cantidadentregada - P.DetallesLecturaActual.CantidadLeida) >= 0)
								{
									// Example: delivered 1, read 2 gives -1, so the subtraction is
									// refused with the message below.
									if (uTab.SelectedTab.Key == "ORDENES DE TRABAJO")
									{
                                        this.ErrorProveedor.Clear();
                                        if (this.cmbListaMecanicos.Value == null || this.cmbListaMecanicos.Value == DBNull.Value)
                                        {
                                            ErrorProveedor.SetError(this.cmbListaMecanicos, "¡Debe seleccionar el mecanico responsable de la acción!");
                                            lblMensaje.Text = "¡Debe seleccionar el mecanico responsable de la acción!";
                                            this.cmbListaMecanicos.Focus();
                                            return;
                                        }
                                        int NumDoc = Convert.ToInt32(this.txtNumeroDocumento.Value);
										PgSqlTransaction psTransaccionUpdateEntregas = psConnection.BeginTransaction();
										try
										{
											this.GuardarAccionEntregas(R.codigoproducto, R.ordentrabajodetalleid, P.DetallesLecturaActual.CantidadLeida, Convert.ToInt32(this.opAccionEnProductos.Value), psTransaccionUpdateEntregas);
											if(lblCarretillaActual.Tag != null && lblCarretillaActual.Tag.GetType() == typeof(Carretilla_Taller))
											{
												((Carretilla_Taller)lblCarretillaActual.Tag).SalvarCantidadEntregadaEnTaller(
													P.DetallesLecturaActual.CodigoProducto, 
													P.DetallesLecturaActual.CantidadLeida,
													NumDoc,
													(Carretilla_Taller.Sumar_Restar_Lecturas)Convert.ToInt32(this.opAccionEnProductos.Value));
											}
											psTransaccionUpdateEntregas.Commit();
										}
										catch (Exception e)
										{
											psTransaccionUpdateEntregas.Rollback();
											CajasdeMensajes.AvisoError("¡Ocurrio un error al guardar la operación!\n" + e.Message);
											return ;
										}
									}

									// Example: invoiced 5, delivered 5, read 2. Delivered becomes
									// 3 and the difference becomes 2.
									R.cantidadentregada =  R.cantidadentregada - P.DetallesLecturaActual.CantidadLeida;
									R.diferencia = R.cantidadfacturada - R.cantidadentregada;


									// For re-invoices, the read is saved as a negative quantity.
									// If saving fails, the decrement is added back.
									switch (uTab.SelectedTab.Key)
									{
										case "REFACTURAS":
											char tipo_transaccion = Convert.ToChar(R.trans_refactura_descripcion);
											if (!GrabarLecturasDB(P.DetallesLecturaActual.CodigoProducto, P.DetallesLecturaActual.CantidadLeida, OpcionLectura.Restar, tipo_transaccion))
											{
												R.cantidadentregada = R.cantidadentregada + P.DetallesLecturaActual.CantidadLeida;
												R.diferencia = R.cantidadfacturada - R.cantidadentregada;
											}
											break;
										default:
											break;
									}

									// The same button rules as for adding apply once the totals
									// match again after a subtraction.
									if (VerificarTotalesDocumentoCuadran())
									{
										switch (uTab.SelectedTab.Key)
										{
											case "FACTURAS":
												cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = false;
												cmdLiberarDocumento.Visible = cmdLiberarDocumento.Enabled = true;
												break;
											case "ORDENES DE TRABAJO":
												cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = true;
												cmdLiberarDocumento.Visible = cmdLiberarDocumento.Enabled = false;
												break;
											case "REFACTURAS":
												cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = false;
												cmdLiberarDocumento.Visible = cmdLiberarDocumento.Enabled = false;
												cmdLiberarRefactura.Visible = cmdLiberarRefactura.Enabled = true;
												try
												{
													if (!string.IsNullOrEmpty(txtNumeroDocumento.Text))
													{
														if ((P != null) && (UserActual != null))
														{
															PgSqlCommand cmdInsertCarritoFacturacion = new PgSqlCommand(@"select * from public.ft_insert_detalle_lectura_entregas_refactura (
                                                                                                                                          :p_numero_factura,
                                                                                                                                          :p_codigo_producto,
                                                                                                                                          :p_cantidad,
                                                                                                                                          :p_codigo_emp);", this.psConnection);

															cmdInsertCarritoFacturacion.Parameters.Add("p_numero_factura", PgSqlType.VarChar).Value = txtNumeroDocumento.Text.Trim();
															cmdInsertCarritoFacturacion.Parameters.Add("p_codigo_producto", PgSqlType.VarChar).Value = P.DetallesLecturaActual.CodigoProducto;
															cmdInsertCarritoFacturacion.Parameters.Add("p_cantidad", PgSqlType.Int).Value = P.DetallesLecturaActual.CantidadLeida;
															cmdInsertCarritoFacturacion.Parameters.Add("p_codigo_emp", PgSqlType.VarChar).Value = this.UserActual.CodigoEmpleado;
														}
													}
												}
												catch (Exception err)
												{
													CajaDialogo.Error(err.Message);
												}
												break;
											default:
												break;
										}
									}
									else
									{
										cmdEntregarVehiculo.Visible =
										cmdEntregarVehiculo.Visible =
										cmdEntregarVehiculo.Enabled =
										cmdEntregarVehiculo.Enabled = false;

										cmdLiberarRefactura.Visible = cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Visible = cmdEntregarVehiculo.Enabled = false;

									}
								}
								else
								{
									// The message shows both the delivered quantity and the
									// quantity the user tried to return.
									lblMensaje.Text = "¡No puede devolver más producto de lo entregado, Cant Entregada: " + R.cantidadentregada + ", Cant a Devolver: " + P.DetallesLecturaActual.CantidadLeida + "!";
								}
							break;
						}
						// Revisión de fotografías.
						if (uTab.SelectedTab.Key == "CAMBIOS DEVOLUCIONES" && R != null && R.tipotransaccion == 'D' && R.cantidadentregada == 1)
						{
                             // On the returns tab, photos are shown when a 'D' row's delivered
                             // count is exactly 1 after this read. Special products and family
                             // "20" are skipped.
                             Producto P1 = new Producto(psConnection);
                             P1.RecuperarRegistro(R.codigoproducto.Trim());

                             if(!P1.EsEspecial && P1.Familia.CodigoFamilia != "20")
                             {
                                 frmVerImagenProductoDevolucion frmVerImagenProductoDevolucion = new frmVerImagenProductoDevolucion(psConnection, R.codigoproducto.Trim());
                                 if (frmVerImagenProductoDevolucion.cFotografiasProducto1.Encontro_Fotos)
                                 {
                                     frmVerImagenProductoDevolucion.WindowState = FormWindowState.Maximized;
                                     frmVerImagenProductoDevolucion.ShowDialog();
                                 }
                             }
                        }
					}
					else
					{
						// The product is not in the document. Only transfer receipts accept it, as
						// an extra item. Every other tab just shows a message.
						string sTab = uTab.SelectedTab.Key;
						switch (sTab)
						{
                            case "RECIBIR TRANSFERENCIA":
								// Extra transfer items are looked up by product code, so each
								// product has at most one row here.
								dsEntregas.otros_productos_encontradosRow otProd = dsEntregas1.otros_productos_encontrados.FindBycodigoproducto(P.DetallesLecturaActual.CodigoProducto);
								int op = Convert.ToInt32(opAccionEnProductos.Value);
								switch (op)
								{
									// Add: the quantity is added to the existing extra row, or a
									// new row is created with the read quantity.
									case 1:
										if (otProd != null)
										{
											otProd.cantidad += P.DetallesLecturaActual.CantidadLeida;
											grdDetalle.UpdateData();
										}
										else
										{
											dsEntregas1.otros_productos_encontrados.Addotros_productos_encontradosRow(P.DetallesLecturaActual.CodigoProducto, P.DetallesLecturaActual.CantidadLeida);
											grdDetalle.UpdateData();
										}
										break;
									// Subtract: the extra row is lowered by the read quantity and
									// removed once it reaches zero or less.
									case 2:
										if (otProd != null)
										{
											otProd.cantidad -= P.DetallesLecturaActual.CantidadLeida;
											if (otProd.cantidad <= 0)
											{
												dsEntregas1.otros_productos_encontrados.Removeotros_productos_encontradosRow(otProd);
												grdDetalle.UpdateData();
												// AcceptChanges makes the removal final in the table
												// rather than leaving it marked as deleted.
												dsEntregas1.otros_productos_encontrados.AcceptChanges();
											}
										}
										else
										{
											// Subtracting an extra item that was never counted
											// changes nothing and only shows this message.
											this.lblMensaje.Text = "¡Producto No encontrado, No se encontro en la transferencia!";
										}
										break;
								}
								break;
							default:
								// Any other tab rejects the product as not invoiced.
								lblMensaje.Text = "¡Este producto no fue facturado!";
								break;
						}
					}

					// After every accepted read, the input is cleared and both release checks run
					// again, so the buttons match the new counts.
					txtComando.Value = DBNull.Value;
	                Validar_Guardar_Procesar_Cambio_Devolucion();
	                this.Validar_Procesar_Canje_de_Premios();
				}
				else
				{
					// A failed read only clears the input.
					txtComando.Value = DBNull.Value;
				}

				// Manual quantity entry lasts for one read. Reads that stop at an earlier return
				// do not reach this reset.
				if (chkLeerCantidadManualmente.Checked)
				{
					chkLeerCantidadManualmente.Checked = false;
				}
				txtComando.Value = DBNull.Value;
				txtComando.Focus();
			}
		}

		/// <summary>
		/// Picks the grid row to show for a product. When adding, it prefers the first row still
		/// owing units (difference &gt; 0). When subtracting, it prefers the first row with units
		/// delivered. Otherwise it takes any row with the code, or returns null.
		/// </summary>
		private UltraGridRow BuscarFilaVisible(string pCodigoProducto,  bool sumar)
		{
			
			if (sumar)
			{
				// The (int) cast unboxes the cell value, so the difference and delivered cells
				// must hold int values.
				foreach (UltraGridRow rw in grdDetalle.Rows)
				{
					if (rw.Cells["codigoproducto"].Value.ToString().Trim() == pCodigoProducto && (int)rw.Cells["diferencia"].Value > 0)
					{
						return rw;
					}
				}
			}
			else
			{
				foreach (UltraGridRow rw in grdDetalle.Rows)
				{
					if (rw.Cells["codigoproducto"].Value.ToString().Trim() == pCodigoProducto && (int)rw.Cells["cantidadentregada"].Value > 0)
					{
						return rw;
					}
				}
			}

			// Fallback when no row meets the preference. For example, when every row of the
			// product is already fully delivered, an add still shows its first row.
			foreach (UltraGridRow rw in grdDetalle.Rows)
			{
				if (rw.Cells["codigoproducto"].Value.ToString().Trim() == pCodigoProducto)
				{
					return rw;
				}
			}

			// Null means no top-level grid row has this product code, and the caller then skips
			// activating and expanding a row.
			return null;
		}
		#endregion

        #endregion[Botones]

    }
}
