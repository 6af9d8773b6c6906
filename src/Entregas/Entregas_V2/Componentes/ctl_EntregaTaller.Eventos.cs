/*
 * Handles the user events of a control that delivers workshop items by trolley. The trolley
 * release checks the loaded rows, gets an authorizer of level 19, and then updates each detail row
 * and closes the trolley header in one database transaction. The other handlers colour cells in
 * the product grid, open photo viewers from read-only checkboxes, run the reprint popup with key
 * validation, and open the tracking page for the current ficha.
 */
using Galnelin.AccesoDatos;
using Galnelin.Controles;
using Galnelin.Core;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GrapeCity.ActiveReports;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using static Galnelin.Bodega.Busquedas.ctlBusquedaProductosP;
using DevExpress.XtraGrid.Columns;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using System.Drawing.Printing;
using Font = System.Drawing.Font;
using Galnelin.Bodega.Entregas.Entregas_V2.DataSet;
using Devart.Data.PostgreSql;
using DevExpress.XtraBars.Navigation;
using Galnelin.Core.Users_Login;
using DevExpress.XtraPrinting.Export.Pdf;
using Devart.Data;
using Galnelin.Verificar;
using System.CodeDom;
using Galnelin.Bodega.Taller;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Galnelin.Bodega.Taller.Repuestos;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctl_EntregaTaller : UserControl
    {

        #region Eventos_Carretilla
        /// <summary>
        /// Releases the trolley in Pro_idCarretilla. The steps run in a fixed order: a trolley must
        /// be loaded, no row may still be pending, an authorizer is chosen, and only then does the
        /// code write to the database.
        /// </summary>
        private void cmdLiberarCarretilla_Click(object sender, EventArgs e)
        {

            // Zero means no trolley has been looked up yet, so there is nothing to release.
            if (Pro_idCarretilla == 0)
            {
                OnMostrarNotificacion?.Invoke("Tiene que buscar una carretilla existente primero para poder liberarla!", ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
                return;
            }
            string codigo_empleado_autoriza = "";

            // One row with a positive cantidad_diferencia, for example 2, stops the release before
            // any authorization prompt or write. Zero and negative values pass this check.
            foreach (DataSet.dsEntregaTaller.carretillaRow fila in dsEntregaTaller1.carretilla)
            {
                if(fila.cantidad_diferencia > 0)
                {
                    OnMostrarNotificacion?.Invoke("En la carretilla existe productos sin ser entregados o sin ser devueltos!", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                    return;
                }
            }

            // If the logged-in employee lacks level 19 at this branch, a dialog lets another
            // employee authorize. That employee's code is the one stored as the authorizer.
            if (!Pro_EmpleadoLogin.TieneAutorizacionEnEsteNivel(Pro_EmpleadoLogin.CodigoEmpleado, 19, Pro_Sucursal))
            {
                frmValidarNivelAutorizacionConClave frm = new frmValidarNivelAutorizacionConClave(Pro_pgsConnection, 19,Pro_Sucursal);
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    // The dialog is disposed on both the cancel path and the accept path.
                    frm.Dispose();
                    OnMostrarNotificacion?.Invoke("¡Usted no tiene Autorizacion del Nivel: 19 No puede Efectuar ésta Acción!", ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
                    return;
                }
                codigo_empleado_autoriza = frm.CodigoEmpleadoSeleccionado;
                frm.Dispose();
            }
            else
            {
                codigo_empleado_autoriza = Pro_EmpleadoLogin.CodigoEmpleado;
            }


            // This pass runs after authorization and only sends one notification per row whose
            // difference is nonzero, with the product code appended. The release then goes on.
            foreach (DataSet.dsEntregaTaller.carretillaRow fila in dsEntregaTaller1.carretilla)
            {
                if (fila.cantidad_diferencia != 0)
                {
                    OnMostrarNotificacion?.Invoke("¡Hay Producto Pendiente de ser Devuelto en la Carretilla!" + fila.codigoproducto, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);

                }
            }

           

            // The per-row updates and the header close share this transaction, so a failure in
            // either leaves neither applied.
            PgSqlTransaction transaccion = Pro_pgsConnection.BeginTransaction();
            try
            {

                // Each detail row passes its id_carretilla_detalle to the database function that
                // updates the returned quantity for that row.
                foreach (DataSet.dsEntregaTaller.carretillaRow fila in dsEntregaTaller1.carretilla)
                {
                    PgSqlCommand insertDetalleLecturas = new PgSqlCommand(@"select * from taller.ft_actualiza_cantidad_devuelta_entregas_carretilla (:pdetalleid);",
                         Pro_pgsConnection);
                        insertDetalleLecturas.Parameters.Add("pdetalleid", PgSqlType.Int).Value = Convert.ToInt32(fila.id_carretilla_detalle);
                        insertDetalleLecturas.ExecuteNonQuery();


                }


                // Closes the trolley header and records the code of the authorizing employee.
                PgSqlCommand insertHeaderLecturx = new PgSqlCommand(@"select * from taller.ft_autorizar_liberar_carrettilla_cerrar (:pcarretillaid,
                                                                                              :pcodigoempleado_autorizo);",
                    Pro_pgsConnection);
                insertHeaderLecturx.Parameters.Add("pcarretillaid", PgSqlType.Int).Value = Pro_idCarretilla;
                insertHeaderLecturx.Parameters.Add("pcodigoempleado_autorizo", PgSqlType.VarChar).Value = codigo_empleado_autoriza;
                insertHeaderLecturx.ExecuteNonQuery();
                

                // The commit happens before the screen is cleared, so the saved data no longer
                // depends on the loaded rows.
                transaccion.Commit();

                OnMostrarNotificacion?.Invoke("Carretilla Recibida con exito!", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                // Resets the control and empties the dataset so the next trolley starts from a
                // blank state.
                limpiar();
                dsEntregaTaller1.Clear();
            }
            catch (Exception ex)
            {
                // Rolls back any detail rows already updated and shows the exception text with the
                // message.
                transaccion.Rollback();
                OnMostrarNotificacion?.Invoke("¡No se pudo Guardar el detalle de lecturas Ni el Estado de la Carretilla!" + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
            }
        }
        #endregion

        #region Eventos_Productos

        /// <summary>
        /// Paints only the delivered-quantity cell red when the requested and delivered amounts
        /// differ. For example, 3 requested and 2 delivered are highlighted, while 3 and 3 keep the
        /// default colour.
        /// </summary>
        private void gridProductosCono_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DataSet.dsEntregaTaller.cono_productoRow fila = gridProductosCono.GetDataRow(e.RowHandle) as DataSet.dsEntregaTaller.cono_productoRow;

            if (fila.cantidad_solicitado != fila.cantidad_entregada)
            {

                if (e.Column.Name == colcantidad_entregada.Name)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 112, 99);
                }
            }

        }


        #endregion

        #region Check_Usuario_Carretilla
        /// <summary>
        /// Raises OnFocusEscanear so focus goes back to scanning after the checkbox changes.
        /// </summary>
        private void chkUsuarioCarretilla_CheckedChanged(object sender, EventArgs e)
        {
            OnFocusEscanear?.Invoke(null,new EventArgs());
        }

        #endregion

        #region funcion_entrega_llaves
        private void OnClickEntregaLlaves(object sender, EventArgs e)
        {
            EntregarLlaves();
        }
        #endregion


        /// <summary>
        /// Opens the popup first, then loads the trolley list and the employees allowed to
        /// authorize a reprint.
        /// </summary>
        private void cmdReimprimir_Click(object sender, EventArgs e)
        {
            popupReimprimirCarretilla.ShowPopup();
            CargarDatosCarretillaReimprimir();
            CargarEmpleadosAutorizados();
        }

        private void picCerrar_Click(object sender, EventArgs e)
        {
            popupReimprimirCarretilla.HidePopup();
            this.Focus();
            this.Select();
        }

        /// <summary>
        /// Prints only when ValidarClaves succeeds. It then clears the password, the authorizing
        /// user and the trolley selection so the next reprint starts empty.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            if (ValidarClaves())
            {
                // The trolley id comes from the value selected in glCarretilla.
                ImprimirListinComprobante((int)glCarretilla.EditValue);
                popupReimprimirCarretilla.HidePopup();
                this.Focus();
                this.Select();
                txtContrasenia.ResetText();
                glUsuarioAutoriza.ResetText();
                glCarretilla.ResetText();
            }
        }

        /// <summary>
        /// Cancelling every change keeps the checkbox read-only. A click opens the photos of the
        /// focused trolley product when its fotos flag is true.
        /// </summary>
        private void chkFotos_EditValueChanging(object sender, ChangingEventArgs e)
        {

            e.Cancel = true;
            DataSet.dsEntregaTaller.carretillaRow fila = gridCarretilla.GetFocusedDataRow() as DataSet.dsEntregaTaller.carretillaRow;
            if (fila.fotos == true)
            {
                frmVerImagenProductoDevolucion imagenes = new frmVerImagenProductoDevolucion(Pro_pgsConnection, fila.codigoproducto);
                // The viewer is shown maximized only when photos were found, and it is disposed in
                // either case.
                if(imagenes.cFotografiasProducto1.Encontro_Fotos)
                {
                    imagenes.WindowState = FormWindowState.Maximized;
                    imagenes.ShowDialog();
                }
                imagenes.Dispose();
                
            }
        }

        /// <summary>
        /// Works like the trolley photo checkbox but uses the focused row of the cone product grid.
        /// </summary>
        private void chkFoto_EditValueChanging(object sender, ChangingEventArgs e)
        {

            e.Cancel = true;
            DataSet.dsEntregaTaller.cono_productoRow fila =  gridProductosCono.GetFocusedDataRow() as DataSet.dsEntregaTaller.cono_productoRow;
            if (fila.fotos == true)
            {
                frmVerImagenProductoDevolucion imagenes = new frmVerImagenProductoDevolucion(Pro_pgsConnection, fila.codigoproducto);
                if (imagenes.cFotografiasProducto1.Encontro_Fotos)
                {
                    imagenes.WindowState = FormWindowState.Maximized;
                    imagenes.ShowDialog();
                }
                imagenes.Dispose();

            }
        }

        /// <summary>
        /// Switches the navigation frame to the tracking page and builds the tracking control for
        /// Pro_idFicha with the delivery user type.
        /// </summary>
        private void OnClickTraking(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = PageTracking;
            ctlTrackingRepuesto1.ConstruirControl(Pro_pgsConnection, Pro_Sucursal,Pro_idFicha, ctlTrackingRepuesto.TipoUsuario.ENTREGA);
        }

        private void pictureEdit3_EditValueChanged(object sender, EventArgs e)
        {

        }

        #region dispose
        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only when called with disposing set to true, and
            // then lets the base control release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
