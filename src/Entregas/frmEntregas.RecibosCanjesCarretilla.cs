/*
 * Loads a work order with its client and vehicle into typed datasets, and handles the delivery
 * screen's document picks, goods receipts, prize redemptions and wheelbarrow deliveries, all over
 * the one shared PostgreSQL connection psConnection. LoadOrdenTrabajo fills dsOrdenTrabajo1 first
 * and then calls LoadData, which reads the first work-order row for its contact and needs the
 * vehicle row for the specification queries, so that order must hold. Picks from the side bars
 * pass the item key to RecuperarDatosDocumento with a document type and then reset the command box
 * for the next scan. Saving a receipt and processing a redemption each run inside a transaction
 * that is rolled back on any exception. The flags LiberarCanjePremio and LiberarCambioDevolucion,
 * the AlertaEntregas value and lblCarretillaActual.Tag are form state that the handlers and timers
 * read to decide what to do.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Reportes;

using Infragistics.Win.UltraWinEditors;
using Galnelin.Core;
using Galnelin.Bodega.Clases;

using System.IO.Ports;
using Galnelin.Core.Seguridad;
using Galnelin.Archivos;
using Galnelin.Reportes;
using Galnelin.Reportes.TallerMecanico.OrdenesDeTrabajo;
using Galnelin.Bodega.Entregas.Carretilla;
using Galnelin.Core.TallerMecanico.Clases.PrintService;
using Galnelin.Core.WinSound;

using Devart.Common;
using Devart.Data.PostgreSql;
using Core.BarcodeReader;
using Core.Clases.CajaDialogo;
using Galnelin.WorkShop.EntregasCarretilla;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.Bodega.Entregas
{
    public partial class frmEntregas : Form
    {
        /// <summary>
        /// Fills dsOrdenTrabajo1 with lookup tables, the work order, its mechanic and its detail
        /// lines, works out each line's subtotal and delivered quantity, then loads client and
        /// vehicle data through LoadData. It indexes ordentrabajo[0] without checking, so an id
        /// with no matching order throws an IndexOutOfRangeException before the details or LoadData
        /// are reached.
        /// </summary>
        private void LoadOrdenTrabajo(int iOT)
        {
            // Each handler opens the shared connection on demand, because the adapters and
            // commands here run on it directly and none of them opens it.
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            // Fill appends rows, so the whole dataset is cleared first; without this, lines from
            // the previously loaded order would stay next to the new ones.
            dsOrdenTrabajo1.Clear();

            LoadTables();

            string CommandTextOrdenTrabajo = "SELECT * FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo;";
            // The mechanic query takes the same :codigo as the order query, so at the second Fill
            // only CommandText changes and the parameter bound to iOT is reused.
            string CommandTextOrdenTrabajoMecanico = "SELECT * FROM taller.mecanico WHERE mecanicoid in (SELECT mecanicoid FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo);";

            PgSqlDataAdapter Adapter = new PgSqlDataAdapter(CommandTextOrdenTrabajo, psConnection);
            Adapter.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = iOT;
            Adapter.Fill(dsOrdenTrabajo1, "ordentrabajo");

            Adapter.SelectCommand.CommandText = CommandTextOrdenTrabajoMecanico;
            Adapter.Fill(dsOrdenTrabajo1, "mecanico");    

            dsOrdenTrabajo1.ordentrabajodetalle.Clear();


            // The join adds the product's unidad_venta under the alias unidadventa. Ordering by
            // ordentrabajodetalleid keeps the lines in the order they were stored.
            PgSqlDataAdapter Adapterot =
                new PgSqlDataAdapter(@"SELECT otd.*,
                                           p.unidad_venta as unidadventa
                                    FROM taller.ordentrabajodetalle otd join
                                         public.producto p on otd.codigoproducto = p.codigoproducto
                                    WHERE ordentrabajoid = :ordentrabajoid ORDER BY ordentrabajodetalleid;",
                                        psConnection);

            // The id comes from the loaded order row. It equals iOT, because that row was fetched
            // by that id.
            Adapterot.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
            Adapterot.Fill(dsOrdenTrabajo1, "ordentrabajodetalle");


            PgSqlCommand CommandOrdenTrabajoDetalleCantidadEntregada = new PgSqlCommand(
                "SELECT * FROM taller.tools_sp_ordentrabajodetalle_cantidad_entregada(:value);",
                psConnection);


            // The command and its parameter are built once, and only the parameter value changes
            // for each detail row in the loop.
            CommandOrdenTrabajoDetalleCantidadEntregada.Parameters.Add("value", PgSqlType.Int);

            foreach (dsOrdenTrabajo.ordentrabajodetalleRow rOrdenTrabajoDetalle in dsOrdenTrabajo1.ordentrabajodetalle)
            {
                // The discount is taken off per unit before multiplying by quantity. For example,
                // cantidad 3, precio 100 and descuento 10 give 3 × (100 − 10) = 270.
                rOrdenTrabajoDetalle.subtotal = (rOrdenTrabajoDetalle.cantidad * (rOrdenTrabajoDetalle.precio - rOrdenTrabajoDetalle.descuento));

                CommandOrdenTrabajoDetalleCantidadEntregada.Parameters["value"].Value = rOrdenTrabajoDetalle.ordentrabajodetalleid;
                // This runs one round trip per detail row to fetch the delivered quantity. A
                // DBNull from the function is stored as 0 rather than throwing.
                object oCantidadEntregada = CommandOrdenTrabajoDetalleCantidadEntregada.ExecuteScalar();
                rOrdenTrabajoDetalle.cantidadentregada = (oCantidadEntregada == null || oCantidadEntregada == DBNull.Value) ? 0 : Convert.ToInt32(oCantidadEntregada);



            }

            // Client and vehicle ids are read from the loaded order. LoadData also reads this same
            // row for the contact, so dsOrdenTrabajo1 must already be filled when it runs.
            LoadData(dsOrdenTrabajo1.ordentrabajo[0].clienteid, dsOrdenTrabajo1.ordentrabajo[0].vehiculoid, iOT);


            
        }

        /// <summary>
        /// Fills dsCliente1 with the client, its phones, emails and addresses, the optional
        /// contact, and the vehicle with its club rows. It then fills dsVehiculoEspecificacion1
        /// with the vehicle's specification and the parts tables it refers to. One adapter is
        /// reused throughout, with its command text and parameter swapped between fills.
        /// </summary>
        public void LoadData(string sCodigo, int vCodigo, int iOrdenTrabajoID)
        {
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            // Only dsCliente1 is cleared here. dsVehiculoEspecificacion1 is cleared further down,
            // just before its own fills.
            dsCliente1.Clear();

            string CommandTextCliente = "SELECT * FROM taller.cliente WHERE clienteid = :codigo;";
            string CommandTextClienteTelefono = "SELECT * FROM taller.clientetelefonos WHERE clienteid = :codigo;";
            string CommandTextClienteCorreoElectronico = "SELECT * FROM taller.clientecorreoelectronico WHERE clienteid = :codigo;";
            string CommandTextClienteDireccion = "SELECT * FROM taller.clientedireccion WHERE clienteid = :codigo;";

            string CommandTextContacto = "SELECT * FROM taller.contacto WHERE contactoid = :codigo;";


            PgSqlDataAdapter Adapter;

            Adapter = new PgSqlDataAdapter(CommandTextCliente, psConnection);
            // The client id is bound as NVarChar. The next three fills reuse this parameter and
            // only change the command text.
            Adapter.SelectCommand.Parameters.Add("codigo", PgSqlType.NVarChar).Value = sCodigo;
            Adapter.Fill(dsCliente1, "cliente");

            Adapter.SelectCommand.CommandText = CommandTextClienteTelefono; Adapter.Fill(dsCliente1, "clientetelefonos");
            Adapter.SelectCommand.CommandText = CommandTextClienteCorreoElectronico; Adapter.Fill(dsCliente1, "clientecorreoelectronico");
            Adapter.SelectCommand.CommandText = CommandTextClienteDireccion; Adapter.Fill(dsCliente1, "clientedireccion");

            // The contact is loaded only when the order has one. The parameter is cleared and
            // added again as Int, because the contact id is numeric while the client id was text.
            if (!dsOrdenTrabajo1.ordentrabajo[0].IscontactoidNull())
            {
                Adapter.SelectCommand.CommandText = CommandTextContacto;
                Adapter.SelectCommand.Parameters.Clear();
                Adapter.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = dsOrdenTrabajo1.ordentrabajo[0].contactoid;
                Adapter.Fill(dsCliente1, "contacto");
            }
            

            string CommandTextVehiculo = "SELECT * FROM taller.vehiculo WHERE vehiculoid = :codigo;";
            string CommandTextVehiculoClub = "SELECT * FROM taller.t_vehiculo_club WHERE vehiculoid = :codigo;";

            // The parameter is cleared again because the one left over may be the text client id
            // or the contact id. It is then bound as Int to the vehicle id, and the club query
            // that follows reuses it.
            Adapter.SelectCommand.CommandText = CommandTextVehiculo; Adapter.SelectCommand.Parameters.Clear(); Adapter.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = vCodigo; Adapter.Fill(dsCliente1, "vehiculo");
            Adapter.SelectCommand.CommandText = CommandTextVehiculoClub; Adapter.Fill(dsCliente1, "t_vehiculo_clubs");

            

            // This dataset is cleared on its own so that specification rows from an earlier
            // vehicle do not pile up, since Fill appends.
            dsVehiculoEspecificacion1.Clear();
            
            string sqlEspecificacion = "SELECT * FROM taller.especificacion WHERE especificacionid = :codigo";
            string sqlModelo = "SELECT * FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid = :codigo);";
            // The brand is reached through two nested subqueries, from specification to model to
            // brand, so all of them take only the single especificacionid parameter.
            string sqlMarca = "SELECT * FROM taller.marca WHERE marcaid in (SELECT marcaid FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid = :codigo));";
            string sqlTransmision = "SELECT * FROM taller.vehiculotransmision WHERE transmisionid in (SELECT transmisionid FROM taller.especificacion WHERE especificacionid = :codigo);";
            string sqlFrenos = "SELECT * FROM taller.vehiculofrenos WHERE frenosid in (SELECT frenosid FROM taller.especificacion WHERE especificacionid = :codigo);";
            string sqlTrenManejo = "SELECT * FROM taller.vehiculotrenmanejo WHERE trenmanejoid in (SELECT trenmanejoid FROM taller.especificacion WHERE especificacionid = :codigo);";
            string sqlSuspencionDelantero = "SELECT * FROM taller.vehiculosuspencion_d WHERE suspencion_did in (SELECT suspencion_did FROM taller.especificacion WHERE especificacionid = :codigo);";
            string sqlSuspencionTrasero = "SELECT * FROM taller.vehiculosuspencion_t WHERE suspencion_tid in (SELECT suspencion_tid FROM taller.especificacion WHERE especificacionid = :codigo);";
            string sqlDireccion = "SELECT * FROM taller.vehiculodireccion WHERE direccionid in (SELECT direccionid FROM taller.especificacion WHERE especificacionid = :codigo);";
            string sqlInyeccion = "SELECT * FROM taller.vehiculoinyeccion WHERE inyeccionid in (SELECT inyeccionid FROM taller.especificacion WHERE especificacionid = :codigo);";

            // The existing :codigo parameter is given the first vehicle row's especificacionid,
            // and every later fill in this block reuses it. If no vehicle row was loaded, Rows[0]
            // throws.
            Adapter.SelectCommand.CommandText = sqlMarca; Adapter.SelectCommand.Parameters["codigo"].Value = dsCliente1.vehiculo.Rows[0]["especificacionid"]; Adapter.Fill(dsVehiculoEspecificacion1, "marca");
            Adapter.SelectCommand.CommandText = sqlModelo; Adapter.Fill(dsVehiculoEspecificacion1, "modelo");
            Adapter.SelectCommand.CommandText = sqlTransmision; Adapter.Fill(dsVehiculoEspecificacion1, "vehiculotransmision");
            Adapter.SelectCommand.CommandText = sqlFrenos; Adapter.Fill(dsVehiculoEspecificacion1, "vehiculofrenos");
            Adapter.SelectCommand.CommandText = sqlTrenManejo; Adapter.Fill(dsVehiculoEspecificacion1, "vehiculotrenmanejo");
            Adapter.SelectCommand.CommandText = sqlSuspencionDelantero; Adapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_d");
            Adapter.SelectCommand.CommandText = sqlSuspencionTrasero; Adapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_t");
            Adapter.SelectCommand.CommandText = sqlDireccion; Adapter.Fill(dsVehiculoEspecificacion1, "vehiculodireccion");
            Adapter.SelectCommand.CommandText = sqlInyeccion; Adapter.Fill(dsVehiculoEspecificacion1, "vehiculoinyeccion");
            // The specification row is filled last, after the brand, model and parts tables it
            // points to.
            Adapter.SelectCommand.CommandText = sqlEspecificacion; Adapter.Fill(dsVehiculoEspecificacion1, "especificacion");
               
        }
        
        /// <summary>
        /// Reloads the estado table into dsEstado1, clearing it first, and loads entrega_tipo into
        /// dsOrdenTrabajo1. The adapter starts with empty command text that is set before each
        /// Fill.
        /// </summary>
        private void LoadTables()
        {
            PgSqlDataAdapter Adapter = new PgSqlDataAdapter("", psConnection);

            Adapter.SelectCommand.CommandText = "SELECT * FROM taller.estado;";
            dsEstado1.Clear(); Adapter.Fill(dsEstado1, "estado");

            Adapter.SelectCommand.CommandText = "SELECT * FROM taller.mecanico ;";
            Adapter.SelectCommand.CommandText = "SELECT * FROM  taller.entrega_tipo;"; Adapter.Fill(dsOrdenTrabajo1, "entrega_tipo");

        }


 

        /// <summary>
        /// Loads the picked transfer by its bar item key. A failed load is reported in a warning
        /// box, and in both cases the command box is emptied and focused for the next scan.
        /// </summary>
        private void cBarraTransferenciasSinRecibir1_OnTransferenciaPinchada(object sender, ItemEventArgs e)
        {
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            this.ErrorProveedor.Clear();

            if (!RecuperarDatosDocumento(e.Item.Key, TiposDocumento.TransferenciaProducto))
            {
                MessageBox.Show("No se pudo Recuperar la Factura!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.txtComando.Value = DBNull.Value;
            this.txtComando.Focus();
        }

        /// <summary>
        /// Saves the goods receipt for the transfer number in txtNumeroDocumento. It asks for
        /// confirmation, needs a logged-in user, and needs authorization level 9 for this branch.
        /// Inside a transaction it gets the receipt id from a stored function, deletes that
        /// receipt's existing detail, and inserts one detail row per grid line.
        /// </summary>
        private void cmdGuardarReciboMercaderia_Click(object sender, EventArgs e)
        {

            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            if (CajasdeMensajes.Pregunta("¿Desea guardar Recibo de Mercaderias?") == DialogResult.Yes)
            {
                if (!string.IsNullOrEmpty(UserActual.CodigoEmpleado))
                {
                    if (UserActual.TieneAutorizacionEnEsteNivel(UserActual.CodigoEmpleado, 9, sSucursal))
                    {
                        PgSqlTransaction transaccion = psConnection.BeginTransaction();
                        
                        try
                        {
                            PgSqlCommand Command = new PgSqlCommand("select * from public.sp_insert_update_recibo_mercaderia_por_transferencia (:nt , :sucursal, :codigo_publico_empleado ) ", psConnection);

                            Command.Parameters.Add("nt", PgSqlType.NVarChar).Value = txtNumeroDocumento.Text.Trim();
                            Command.Parameters.Add("sucursal", PgSqlType.NVarChar).Value = sSucursal;
                            // The stored function is passed the employee's public code, looked up
                            // through ObtieneCodigoPublico, rather than the internal employee
                            // code.
                            Command.Parameters.Add("codigo_publico_empleado", PgSqlType.NVarChar).Value = ObtieneCodigoPublico(UserActual.CodigoEmpleado);

                            // The function returns the receipt id, and every detail insert below
                            // is keyed to it.
                            int iReciboID = Convert.ToInt32(Command.ExecuteScalar());

                            // Deleting before inserting means the stored detail always matches the
                            // current grids, even when this receipt id already had detail rows.
                            BorrarDetalleReciboMercaderia(iReciboID);

                            foreach (dsEntregas.entregasRow rTransferencia in dsEntregas1.entregas.Rows)
                            {
                                // Each transferred line stores what was actually delivered as the
                                // received quantity and the invoiced quantity as the transferred
                                // quantity.
                                InsertarDetalleReciboMercaderia(iReciboID, rTransferencia.codigoproducto.Trim(), rTransferencia.cantidadentregada, rTransferencia.cantidadfacturada);
                            }

                            foreach (dsEntregas.otros_productos_encontradosRow rOtrosProductosEncontrados in dsEntregas1.otros_productos_encontrados.Rows)
                            {
                                // Products found that were not part of the transfer are recorded
                                // with a transferred quantity of 0, so they show up as extra
                                // stock.
                                InsertarDetalleReciboMercaderia(iReciboID, rOtrosProductosEncontrados.codigoproducto, rOtrosProductosEncontrados.cantidad, 0);
                            }

                            // Only after the commit is the form reset through
                            // cmdNuevaEntrega_Click and the pending-transfers bar refreshed, so a
                            // failed save leaves the grids as they were.
                            transaccion.Commit();

                            lblMensaje.Text = "Se ha recibido exitosamente la mercaderia de la Transferencia " + txtNumeroDocumento.Text.Trim();

                            cmdNuevaEntrega_Click(sender, e);

                            cBarraTransferenciasSinRecibir1.RefrescarBarraTransferencias();

                            this.txtComando.Focus();


                        }
                        catch (Exception error)
                        {
                            // Any exception in the header call or in any detail insert undoes the
                            // whole receipt, and the error text is added to the message.
                            transaccion.Rollback();
                            CajasdeMensajes.AvisoError("Error al guardar el recibo de mercaderia..." + error.Message);
                        }

                    }
                    else
                    {
                        lblMensaje.Text = "¡Usted no tiene autorización para efectuar ésta acción!\n#Nivel: 9 Entrega de Mercadería. Sucursal: " + sSucursal;
                        return;
                    }
                }
                else
                {
                    lblMensaje.Text = "No hay ningun usuario Logueado!";
                }
            }
        }

        /// <summary>
        /// Returns the public code for an internal employee code from planilla.empleados as a
        /// string, typed as object so it can go straight into a parameter value.
        /// </summary>
        private object ObtieneCodigoPublico(string pCodigoEmpleado)
        {
            PgSqlCommand Command = new PgSqlCommand(@"select codigopublico from planilla.empleados where codigoempleado = :cod", psConnection);
            Command.Parameters.Add("cod", PgSqlType.NVarChar).Value = pCodigoEmpleado;

            return Command.ExecuteScalar().ToString();
        }

        /// <summary>
        /// Inserts one detail row for a receipt with its received and transferred quantities. It
        /// runs on the shared connection, with no checks of its own.
        /// </summary>
        private void InsertarDetalleReciboMercaderia(int pReciboID, string pCodigoProducto, int p_CantidadRecibida, int p_CantidadTransferida)
        {
            string sSQL = @"INSERT INTO pocketpc.recibo_detalle_mercaderias
                            ( 
                              reciboid,
                              codigoproducto,
                              cantidad_recibida,
                              cantidad_transferida
                            ) 
                            VALUES (
                              :reciboid,
                              :codigoproducto,
                              :cantidad_recibida,
                              :cantidad_transferida
                            );"
            ;

            PgSqlCommand Command;

            Command = new PgSqlCommand(sSQL, psConnection);

            Command.Parameters.Add("reciboid", PgSqlType.Int).Value = pReciboID;
            Command.Parameters.Add("codigoproducto", PgSqlType.NVarChar).Value = pCodigoProducto;
            Command.Parameters.Add("cantidad_recibida", PgSqlType.Int).Value = p_CantidadRecibida;
            Command.Parameters.Add("cantidad_transferida", PgSqlType.Int).Value = p_CantidadTransferida;

            Command.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every detail row stored under the receipt id. A receipt with no rows is not an
        /// error.
        /// </summary>
        private void BorrarDetalleReciboMercaderia(int ReciboID)
        {
            PgSqlCommand Command = new PgSqlCommand(@"delete from pocketpc.recibo_detalle_mercaderias where reciboid = :id", psConnection);
            Command.Parameters.Add("id", PgSqlType.Int).Value = ReciboID;
            Command.ExecuteNonQuery();
        }

        /// <summary>
        /// Works the same way as the transfer pick, but reports a failed load in the message label
        /// instead of a box.
        /// </summary>
        private void cBarraEntregasListadoCambiosDevoluciones1_OnCambioDevolucionPinchado(object sender, ItemEventArgs e)
        {
            ErrorProveedor.Clear();

            if (!RecuperarDatosDocumento(e.Item.Key, TiposDocumento.CambioDevolucion))
            {
                lblMensaje.Text = "No se pudo Recuperar el Cambio Devolución!";
            }

            this.txtComando.Value = DBNull.Value;
            this.txtComando.Focus();
        }

        /// <summary>
        /// Sets the shared release flag before calling the exchange and return validation routine,
        /// so that routine sees the release request made by this button.
        /// </summary>
        private void cmdLiberarCambiosDev_Click(object sender, EventArgs e)
        {
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            LiberarCambioDevolucion = true;

            Validar_Guardar_Procesar_Cambio_Devolucion();
        }

        private void cBarraEntregasListadoCanjePremios1_OnCanjePremioPinchado(object sender, ItemEventArgs e)
        {
            ErrorProveedor.Clear();

           if (!RecuperarDatosDocumento(e.Item.Key, TiposDocumento.CanjePremios))
           {
               lblMensaje.Text = "No se pudo Recuperar la Promoción de Mercadeo!";         
           }

            this.txtComando.Value = DBNull.Value;
            this.txtComando.Focus();          
        }

        /// <summary>
        /// Decides whether the prize-redemption button may be shown and, when it was clicked,
        /// processes the redemption. Every grid row adds to a problem count when delivered exceeds
        /// invoiced, when both are zero, when a cell cannot be converted, or when diferencia is not
        /// zero; an empty grid counts as one problem. For example, a row with invoiced 2, delivered
        /// 3 and diferencia −1 adds 2.
        /// </summary>
        private void Validar_Procesar_Canje_de_Premios()
        {
            // Redemption rules apply only on the prize tab. On any other tab the button is simply
            // hidden at the else branch.
            if (this.uTab.SelectedTab.Key == "CANJE PREMIOS")
            {
                int iCuenta = 0;

                foreach (UltraGridRow rowFila in grdDetalle.Rows)
                {
                    int iDiferencia;
                    int iCantidadFacturada;

                    try
                    {
                        iDiferencia = Convert.ToInt32(rowFila.Cells["diferencia"].Value);  
                        iCantidadFacturada = Convert.ToInt32(rowFila.Cells["cantidadfacturada"].Value);

                        Int32 iCantidadEntregada = Convert.ToInt32(rowFila.Cells["cantidadentregada"].Value);

                        if (iCantidadEntregada > iCantidadFacturada)
                        {
                            iCuenta++;
                        }

                        if (iCantidadEntregada == 0 && iCantidadFacturada == 0)
                        {
                            iCuenta++;
                        }

                    }
                    catch
                    {
                        // Convert.ToInt32 throws on DBNull or on text that is not a number. A row
                        // that can't be read counts once, and iDiferencia is set to 0 so the check
                        // below does not count it a second time.
                        iDiferencia = 0;
                        iCantidadFacturada = 0;
                        iCuenta++;
                    }

                    if (iDiferencia != 0)
                    {
                        iCuenta++;
                    }
                }

                // With no rows the loop adds nothing, so this extra count keeps an empty document
                // from being redeemable.
                if (grdDetalle.Rows.Count == 0)
                {
                    iCuenta++;
                }

                if (iCuenta == 0)
                {
                    cmdCanje.Visible = true;
                    cmdCanje.Enabled = true;
                    cmdLiberarDocumento.Visible = false;
                }
                else
                {
                    cmdCanje.Visible = false;
                    cmdCanje.Enabled = false;
                    // Any problem also cancels a pending click, so the user has to press the
                    // button again once the grid is correct.
                    LiberarCanjePremio = false;
                }

                // Processing happens only when validation passes and the call came from the
                // button, which sets the flag. Other callers, with the flag false, only toggle the
                // buttons.
                if (iCuenta == 0 && LiberarCanjePremio)
                {

                   cmdCanje.Visible = true;
                   cmdCanje.Enabled = true;
                   cmdLiberarDocumento.Visible = false;

                    if (!string.IsNullOrEmpty(UserActual.CodigoEmpleado))
                    {
                        if (UserActual.TieneAutorizacionEnEsteNivel(UserActual.CodigoEmpleado, 9, sSucursal))
                        {
                            string Empleado = UserActual.CodigoEmpleado;
                            DateTime gFecha = Tools.Now(psConnection);
                            string Nuemero = this.txtNumeroDocumento.Text;

                            PgSqlTransaction transaccion = psConnection.BeginTransaction();
                            try
                            {

                                // The stored function records the redemption against the current
                                // employee code. The document number field is converted to the
                                // integer redemption id, and that conversion throws into the catch
                                // below if the field is not numeric.
                                PgSqlCommand Command = new PgSqlCommand(@"select * from lealtad_premios.sp_update_canje_premio(:p_codigo_empleado,:p_canje_id)", psConnection);
                                Command.Parameters.Add("p_codigo_empleado", PgSqlType.NVarChar).Value = Empleado;
                                Command.Parameters.Add("p_canje_id", PgSqlType.Int).Value = Convert.ToInt32(txtNumeroDocumento.Value);
                                Command.ExecuteScalar();

                                transaccion.Commit();

                                lblMensaje.Text = "¡Se Procesó Exitosamente la Promoción de Mercadeo!";
                                this.cBarraEntregasListadoCanjePremios1.RefrescarBarraCanjePremios();
                                // After the commit the entry grid and header fields are cleared
                                // and the button is hidden, so the same redemption can't be sent
                                // again from this screen.
                                dsEntregas1.Clear();
                                txtNumeroDocumento.Text = ""; txtNombreCliente.Text = ""; txtVehiculo.Text = ""; txtCono.Text = ""; txtVendedor.Text = "";
                                cmdCanje.Visible = false;
                            }
                            catch (Exception Ex)
                            {
                                transaccion.Rollback();
                                MessageBox.Show("¡No se pudo Guardar la entrega del Canje de Premio(s)!" + Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }
                        else
                        {
                            CajaDialogo.Error("¡Usted no tiene autorización para efectuar ésta acción!\n#Nivel: 9  Sucursal: " + sSucursal);
                        }
                    }
                    else
                    {
                        lblMensaje.Text = "¡Es necesario que haya un usuario logueado en el sistema para liberar un documento!";
                    }
                    // The flag is cleared after every attempt, whether it succeeded, failed, or
                    // was refused for lack of authorization.
                    LiberarCanjePremio = false;
                }
            }
            else
            {
                cmdCanje.Visible = false;
                cmdCanje.Enabled = false;
            }
        }

        private void cmdCanje_Click(object sender, EventArgs e)
        {
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            LiberarCanjePremio = true;

            Validar_Procesar_Canje_de_Premios();
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void grdDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Each tick toggles the picture that matches AlertaEntregas, which makes it blink, and
        /// hides the other one. When the alert is Ninguna, the timer stops itself and hides both
        /// pictures.
        /// </summary>
        private void timerLabelError_Tick(object sender, EventArgs e)
        {
            if (this.AlertaEntregas != TipoAlertaEntregas.Ninguna)
            {
                switch (AlertaEntregas)
                {
                    case TipoAlertaEntregas.Correcto:
                        ptCorrecto.Visible = !ptCorrecto.Visible;
                        ptError.Visible = false;
                        break;
                    case TipoAlertaEntregas.Incorrecto:
                        ptError.Visible = !ptError.Visible;
                        ptCorrecto.Visible = false;
                        break;                    
                }
            }
            else
            {
                timerLabelError.Stop();
                ptError.Visible = false;
                ptCorrecto.Visible = false;
            }
        }

        private void timerLabelMensaje_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A non-null tag on the current-wheelbarrow label means a wheelbarrow delivery is already
        /// running, so the dispatch dialog is refused. Without level 19 authorization nothing
        /// happens and no message is shown.
        /// </summary>
        private void cmdEntregaCarretilla_Click(object sender, EventArgs e)
        {
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            if (this.lblCarretillaActual.Tag == null)
            {
                if (UserActual.TieneAutorizacionEnEsteNivel(UserActual.CodigoEmpleado, 19, sSucursal))
                {
                    // The modal dialog gets the shared connection, the branch and the user. It is
                    // disposed right after it closes.
                    frmDespachoCarretilla frm = new frmDespachoCarretilla(psConnection, sSucursal, UserActual);

                    frm.ShowDialog();
                    frm.Dispose();
                    
                }
            }
            else
            {
                CajaDialogo.Error("En este momento el sistema esta entregando productos en carretilla a taller.");
            }

            this.txtComando.Focus();
        }

        private void cmdCerrarCarretilla_Click(object sender, EventArgs e)
        {
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            // Uses the same guard and authorization level as dispatch, but opens the dialog for
            // receiving a wheelbarrow back.
            if (this.lblCarretillaActual.Tag == null)
            {
                if (UserActual.TieneAutorizacionEnEsteNivel(UserActual.CodigoEmpleado, 19, sSucursal))
                {
                    frmReciboCarretilla frm = new frmReciboCarretilla(psConnection, sSucursal, UserActual);

                    frm.ShowDialog();
                    frm.Dispose();
                    this.txtComando.Focus();
                }
            }
            else
            {
                CajaDialogo.Error("En este momento el sistema esta entregando productos en carretilla a taller.");
            }

            this.txtComando.Focus();
        }

        /// <summary>
        /// Reprints the branch's most recent wheelbarrow, using the id returned by the stored
        /// function. A null or non-numeric result makes the conversion throw, which is reported in
        /// the error box.
        /// </summary>
        private void cmdImprimirUltimaCarretilla_Click(object sender, EventArgs e)
        {
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            if (this.lblCarretillaActual.Tag == null)
            {
                PgSqlCommand Command = new PgSqlCommand(@"select * from taller.sp_devuelve_ultima_carretilla ( :sucursal )", psConnection);
                Command.Parameters.Add("sucursal", PgSqlType.NVarChar).Value = sSucursal;

                try
                {
                    int iCarretillaID = Convert.ToInt32(Command.ExecuteScalar());

                    ImprimirListinComprobante(iCarretillaID);
                }
                catch (Exception Ex)
                {
                    CajaDialogo.Error("Error al imprimir carretilla" + Ex.Message);
                }

            }
            else
            {
                CajaDialogo.Error("En este momento el sistema esta entregando productos en carretilla a taller.");
            }

            this.txtComando.Focus();
        }

        /// <summary>
        /// Prints two collated copies of the wheelbarrow slip on the printer named by the
        /// impresora_termica_caja app setting. If building or printing the report throws, it opens
        /// a new report in a viewer as an MDI child so it can be printed by hand.
        /// </summary>
        private void ImprimirListinComprobante(int pCarretillaID)
        {
            try
            {
                rptListinCarretilla Listin = new rptListinCarretilla(psConnection, pCarretillaID);

                string sImpresora = System.Configuration.ConfigurationSettings.AppSettings["impresora_termica_caja"];

                Listin.Document.Printer.PrinterName = sImpresora;
                Listin.Document.Printer.PrinterSettings.Collate = true;
                // Two copies are set on the printer settings before Run, so the document is
                // printed twice in one job.
                Listin.Document.Printer.PrinterSettings.Copies = 2;

                Listin.Run();

                GrapeCity.ActiveReports.PrintExtension.Print(Listin.Document, false, false);


            }
            catch
            {
                frmReporteador Visor = new frmReporteador(new rptListinCarretilla(psConnection, pCarretillaID));
                Visor.MdiParent = this.MdiParent;
                Visor.Show();
            }

        }


        /// <summary>
        /// Flashes the current-wheelbarrow label for as long as its tag is not null, switching
        /// colors every 300 ms. An even counter gives orange-red on white and an odd counter gives
        /// yellow on black.
        /// </summary>
        private void bkgroundworkerCarretilla_DoWork(object sender, DoWorkEventArgs e)
        {
            int iContador = 0;
               while(lblCarretillaActual.Tag != null)
               {
                   // Control changes have to run on the UI thread, so the color change goes
                   // through Invoke. Because Invoke waits for the delegate to finish, it reads the
                   // counter before the increment below.
                   lblCarretillaActual.Invoke((MethodInvoker)delegate
                   {
                   if (iContador % 2 == 0)
                   {
                       lblCarretillaActual.Appearance.BackColor = Color.OrangeRed;
                       lblCarretillaActual.Appearance.ForeColor = Color.White;
                   }
                   else
                   {
                       lblCarretillaActual.Appearance.BackColor = Color.Yellow;
                       lblCarretillaActual.Appearance.ForeColor = Color.Black;
                   }
                   });

                   iContador += 1;
                   System.Threading.Thread.Sleep(300);                  
               }
        }
    }

}
