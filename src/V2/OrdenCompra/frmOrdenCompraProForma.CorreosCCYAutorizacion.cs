using Galnelin.Core.Clases;
using Galnelin.Core.Controles;
using Galnelin.Core.Users_Login;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Galnelin.Core.AplicacionGalnelin.Controles.Base;
using Galnelin.Bodega.V2.OrdenCompra.DataSet.dsPreciosProveedorTableAdapters;
using Infragistics.Win.UltraWinEditors;
using Galnelin.Core.Sistema;
using Galnelin.Core.AplicacionGalnelin.Bodega.Base;
using Galnelin.Core.AplicacionGalnelin.Bodega.Base.Productos;
using Galnelin.Core.AplicacionGalnelin.Controles;
using Devart.Data.PostgreSql;
using DevExpress.XtraEditors.Container;

namespace Galnelin.Bodega.V2.OrdenCompra
{
    public partial class frmOrdenCompraProForma : Form
    {
        #region Mehtodos De Servicios


        private void LlenarGridCorreosCC(int pIdOrdenCompra)
        {
            try
            {
                verificarConexion();

                dsListaCorreos.dtCorreosCC.Clear();

                PgSqlCommand cmdCorreosCC = new PgSqlCommand("SELECT * FROM public.ft_consultar_correos_administrativos_v2(:p_orden_proforma, :p_codigo_empleado)", psConnection);
                cmdCorreosCC.Parameters.Add("p_orden_proforma", PgSqlType.VarChar).Value = pIdOrdenCompra;
                cmdCorreosCC.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = UserActual.CodigoEmpleado;

                new PgSqlDataAdapter(cmdCorreosCC).Fill(dsListaCorreos.dtCorreosCC);

                // The selection kept in memory overrides the agregar value returned by the query.
                // When the memory list is empty, the flags from the query are kept as they come.
                if (CorreosEnMemoriaCC.Count > 0)   //Si ya hay correos en Memoria Busca los correos en el grid y los Selecciona si coinciden
                {
                    foreach (var fila in dsListaCorreos.dtCorreosCC)
                    {
                        if (CorreosEnMemoriaCC.Contains(fila.email))
                        {
                            fila.agregar = true; //Si lo encuentra significa que ya esta previamente seleccionado y enviado.
                        }
                        else
                        {
                            fila.agregar = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ocurrió un error en la consulta de los correos CC \n{ex}");
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Oculta el panel de correos
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            popupCorreosCC.HidePopup();
            // Sends focus back to the form once the popup is closed.
            base.Select();
        }
        /// <summary>
        /// Muestra el panel de correos
        /// </summary>
        private void ctlConteoCorreoDe_On_Click_1(object sender, EventArgs e)
        {
            // The CC list is queried again every time the popup opens, and the memory selection is
            // reapplied to it.
            LlenarGridCorreosCC(Convert.ToInt32(txtNumeroOrdenCompra.Value));
            popupCorreosCC.ShowPopup();
        }

        private void RegistrarCorreoCC(int pIdOrdenCompra)
        {
            try
            {
                //Por cada Correo que se marco se registrara el email con la Orden compra, luego cuando se muestra los correos ya registrados se vuelven a mostrar en el grid de correos CC
                int Cantidad = 0;
                foreach (var item in dsListaCorreos.dtCorreosCC)
                {
                    if (item.agregar == true)
                        Cantidad++;
                    // Every CC row is sent, unchecked ones too, with its agregar flag. Only
                    // checked rows add to the count shown on the button.
                    InsertarCorreoOrdenCompra(pIdOrdenCompra, item.email, "CC", item.agregar);
                }
                ctlConteoCorreoDe.Pro_cantidad = Cantidad;
                // The grid is reloaded after registering so it shows the state just written for
                // this order.
                LlenarGridCorreosCC(Convert.ToInt32(txtNumeroOrdenCompra.Value));
            }
            catch (Exception er)
            {
                MessageBox.Show("\n" + er);
            }
        }

        /// <summary>
        /// Actualiza el conteo de los correos CC agregados y oculta el panel de correos
        /// </summary>
        private void cmdAceptarPopAsis_Click(object sender, EventArgs e)
        {
            try
            {
                // This only counts the checked rows for the button. Nothing is written until the
                // order is saved.
                int Cantidad = 0;
                foreach (var item in dsListaCorreos.dtCorreosCC)
                {
                    if (item.agregar == true)
                        Cantidad++;
                }
                ctlConteoCorreoDe.Pro_cantidad = Cantidad;
                popupCorreosCC.HidePopup();
                base.Select();
            }
            catch (Exception er)
            {
                MessageBox.Show("\n" + er);
            }
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            Galnelin.Bodega.V2.OrdenCompra.DataSet.dsListaCorreos.dtCorreosParaRow row = (Galnelin.Bodega.V2.OrdenCompra.DataSet.dsListaCorreos.dtCorreosParaRow)gridView1.GetFocusedDataRow();

            // A row click toggles the selection and keeps CorreosEnMemoria in step. The Contains
            // checks keep each address in the list at most once.
            if (row.agregar == true) //Si ya esta agregado el correo lo selecciona para desagregarlo
            {
                row.agregar = false;

                if (CorreosEnMemoria.Contains(row.correo))  //si el correo esta registrado en memoria lo borra
                    CorreosEnMemoria.Remove(row.correo);
            }
            else  //Selecciona el correo para agregarlo
            {
                row.agregar = true;

                if (!CorreosEnMemoria.Contains(row.correo)) //si el correo no esta registrado en memoria lo agrega
                    CorreosEnMemoria.Add(row.correo);
            }
        }

        private void gridView2_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            Galnelin.Bodega.V2.OrdenCompra.DataSet.dsListaCorreos.dtCorreosCCRow row = (Galnelin.Bodega.V2.OrdenCompra.DataSet.dsListaCorreos.dtCorreosCCRow)gridView2.GetFocusedDataRow();

            // The same toggle as the PARA grid, kept in step with CorreosEnMemoriaCC, which
            // LlenarGridCorreosCC reads when it reapplies the selection.
            if (row.agregar == true) //Si ya esta agregado el correo lo selecciona para desagregarlo
            {
                row.agregar = false;

                if (CorreosEnMemoriaCC.Contains(row.email))//si el correo esta registrado en memoria lo borra
                    CorreosEnMemoriaCC.Remove(row.email);
            }
            else  //Selecciona el correo para agregarlo
            {
                row.agregar = true;

                if (!CorreosEnMemoriaCC.Contains(row.email)) //si el correo no esta registrado en memoria lo agrega
                    CorreosEnMemoriaCC.Add(row.email);
            }
        }

        private void chkCorreo_EditValueChanged(object sender, EventArgs e)
        {
            // A descending sort on a boolean column puts the true rows first.
            gridView1.Columns["agregar"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending; //ordena los que ya estan seleccionados hasta arriba
        }
        private void chckAgregar_EditValueChanged(object sender, EventArgs e)
        {
            gridView2.Columns["agregar"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending; //ordena los que ya estan seleccionados hasta arriba
        }

        private void cmdEnviarAutorizacion_Click(object sender, EventArgs e)
        {
            // The save runs first and refreshes the e-mail counts through ConsultarConteosCorreos,
            // so the PARA count checked below is the one read after saving. A failed save sends
            // nothing.
            if (!guardarOrdenCompra(sender, e))
                return;

            // At least one PARA address must be selected, and the order must pass
            // listaParaEnviarAutorizacion, before a request is sent. Both failures show the same
            // message.
            if (ctlConteoCorreoPara.Pro_cantidad != 0)
            {
                if (!string.IsNullOrEmpty(txtNumeroOrdenCompra.Value.ToString()) && listaParaEnviarAutorizacion(Convert.ToInt32(txtNumeroOrdenCompra.Value)))
                {
                    enviarSolicitudParaAutorizacion(Convert.ToInt32(txtNumeroOrdenCompra.Value));
                }
                else
                    MessageBox.Show("¡No se puede enviar a solicitud!\n La Orden de compra le hace falta información. \n Revise el correo PARA que tenga al menos uno seleccionado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show("¡No se puede enviar a solicitud!\n La Orden de compra le hace falta información. \n Revise el correo PARA que tenga al menos uno seleccionado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Actualiza la tabla orden_compra_proforma cuando el usuario envia la solicitud 
        /// </summary>
        public void usuarioEnviaSolicitud(int pOrdenCompra, string pCodigoEmpleado)
        {
            // There is no try block here, so a database error goes to the catch in
            // enviarSolicitudParaAutorizacion.
            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM public.ft_usuario_envia_solicitud(:p_orden_compra, :p_usuario_anulada)", this.psConnection);
            cmd.Parameters.Add("p_orden_compra", PgSqlType.Int).Value = pOrdenCompra;
            cmd.Parameters.Add("p_usuario_anulada", PgSqlType.VarChar).Value = pCodigoEmpleado;
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// metodo para enviar solicitud de autorizacion de orden de compra!
        /// </summary>
        private void enviarSolicitudParaAutorizacion(int pOrdenCompra)
        {
            try
            {
                verificarConexion();
                if (MessageBox.Show("¿Enviar solicitud de autorización para la orden de compra?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // With order number 0 nothing is sent and no message is shown, even after the
                    // user answers Yes.
                    if (pOrdenCompra != 0)
                    {
                        //Pedir primero la autorizacion del usuario antes de proceder a enviar la solicitud.
                        Core.Users_Login.frmValidarNivelAutorizacionConClave frmA = new Core.Users_Login.frmValidarNivelAutorizacionConClave(this.psConnection, 26, this.sSucursal);
                        // The request function is only reached after the password dialog returns
                        // OK. Any other result returns without touching the database.
                        if (frmA.ShowDialog() != DialogResult.OK)
                        {
                            global::Core.Clases.CajaDialogo.CajaDialogo.Error("Usted no tiene los permisos necesarios para realizar esta tarea. Debe solicitar Autorización.");
                            return;
                        }

                        //Procedemos a enviar la solicitud
                        PgSqlCommand cmd2 = new PgSqlCommand("SELECT * FROM public.ft_solicita_autorizacion_orden_compra(:p_orden_compra) ", this.psConnection);
                        // A false result from the function means the request was not processed.
                        // The message treats that case as already authorized.
                        cmd2.Parameters.Add("p_orden_compra", PgSqlType.Int).Value = pOrdenCompra; if ((bool)cmd2.ExecuteScalar())
                        {
                            //Metodo para actualizar usuario que envia la solicitud en la tabla orden_compra_proforma
                            usuarioEnviaSolicitud(pOrdenCompra, frmA.CodigoEmpleadoSeleccionado);
                            MessageBox.Show("¡Se ha enviado la solicitud con éxito!", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            panelAutorizacion.Visible = true;
                            // The authorization panel is refreshed with the new request state, the
                            // creating user and the pre-authorizing user.
                            estadoSolicitud(pOrdenCompra); cargarUsuarioCreoOrden(pOrdenCompra); cargarUsuarioPreAutorizo(pOrdenCompra);

                        }
                        else
                            MessageBox.Show("¡La solicitud no fue procesada! \n\n\t ¡Ya está autorizada!", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
                else
                {
                    MessageBox.Show("¡No se envió la solicitud!", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("¡Ocurrió un error al enviar la solicitud! \n \n" + er, "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// timer que cambia el boton de color
        /// </summary>
        private void timerAlertaenviarSolicitud_Tick(object sender, EventArgs e)
        {
            //Para hacer visible el boton de enviar solicitud cuando este listo para enviar solicitud...
            if (proEnviarSolicitud == true && listaParaEnviarAutorizacion(Convert.ToInt32(txtNumeroOrdenCompra.Value)) == true)
            {
                // proAlertaEnviarSolicitud only holds the phase of the blink.
                if (proAlertaEnviarSolicitud == true)
                {
                    proAlertaEnviarSolicitud = false;
                    cmdEnviarAutorizacion.Appearance.BackColor = Color.Red;
                }
                else
                {
                    proAlertaEnviarSolicitud = true;
                    cmdEnviarAutorizacion.Appearance.BackColor = Color.White;
                }
            }
        }
        private bool guardarOrdenCompra(object sender, EventArgs e)
        {
            // The order, its lines and the PARA and CC e-mails are saved inside one transaction.
            // An exception before the commit rolls all of it back and shows the message. Any
            // exception returns false.
            PgSqlTransaction tr = this.psConnection.BeginTransaction();
            bool guardada = false;
            try
            {
                //Actualiza la orden de compra
                Core.Bodega.Base.OrdenCompraProForma Orden = new Core.Bodega.Base.OrdenCompraProForma(this.psConnection);
                Orden.ModificarRegistro(Convert.ToInt32(txtNumeroOrdenCompra.Value), txtCodigoProveedor.Value.ToString(), cmbNumeroPedido.Value == null ? "" : cmbNumeroPedido.Value, cmbCondicionPago.Value, txtDiasPlazo.Value, cmbMoneda.Value, cmbFechaElaboracion.Value, cmbSucursalEntrega.Value, sSucursal, txtObservaciones.Text.Trim(), txtPorcentajeISV.Value, txtMonedaTasaCambio.Value, "", txtMotivoCompra.Text, UserActual.CodigoEmpleado, proListaParaEnviarAutorizacion);

                // Pro_NumeroOrdenCompra is emptied on every save.
                Pro_NumeroOrdenCompra = "";
                //Guarda el resto de los cambios
                Orden.SalvarBaseDatos();
                //Guarda en la tabla Detalle la informacion de los productos
                ModificarDetalleOrdenCompraProForma(Orden.OrdenCompraID);
                RegistrarCorreoPara(Orden.OrdenCompraID);
                RegistrarCorreoCC(Orden.OrdenCompraID);
                // Counts and e-mail lists are cleared after registering. ConsultarConteosCorreos
                // fills the counts again after the reload.
                ctlConteoCorreoDe.Pro_cantidad = 0;
                ctlConteoCorreoPara.Pro_cantidad = 0;
                dsListaCorreos.Clear();
                lblUsuario.Visible = false; lblUsuarioCreaOrden.Visible = false;
                ctlConteoCorreoDe.Pro_cantidad = 0;
                ctlConteoCorreoPara.Pro_cantidad = 0;
                dsListaCorreos.Clear();
                // The commit must come before the Enter handler below, so that the reload reads
                // the saved order.
                tr.Commit();
                guardada = true;
                // The saved ID is put in the box before the simulated Enter, because the key
                // handler loads whatever order number the box holds.
                txtNumeroOrdenCompra.Value = Orden.OrdenCompraID;
                //para que nos cargue la orden...
                this.txtNumeroOrdenCompra_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                //para que nos actualice la cantidad de los correos en el botton Para y DE
                ConsultarConteosCorreos();
                return true;
            }
            catch (Exception Ex)
            {
                if (!guardada)
                    tr.Rollback();
                MessageBox.Show("Error al Guardar La Orden de Compra\n" + Ex.Message);
                return false;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
