/*
 * Handles the events of an advanced product lookup form whose tabs and embedded panels show data
 * for one product at a time. The "Generar requisiciones" button turns the requested-products list
 * into saved requisitions, then emails each one as a TIFF report. Other handlers look up supplier
 * names, build a list of inventory adjustments, and save the processed flag of lost-sales
 * contributions back to PostgreSQL. Background workers receive the selected UltraTab, whose Text
 * is the product code, and load each embedded panel. Checkboxes show or hide panel tiles, and a
 * group of radio-like checks sets Pro_TipoBolson.
 */
using System;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using Galnelin.Core;
using static Galnelin.Core.Tools;
using Galnelin.Core.Bodega.Base;  
using Galnelin.Core.Configuracion;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinListBar;
using Galnelin;
using Core;
using Galnelin.Reportes;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraTab.Customization;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.WizardOverview;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Helpers;
using DevExpress.Utils.Menu;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Galnelin.Core.Clases;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core.Bodega.Bolson;
using Infragistics.Win.Misc;

namespace Galnelin.Bodega.AdminProductos
{
    public partial class frmConsultaAdministracionProductoAvanzada : Form
    {


        #region Botones de Barra
        /// <summary>
        /// Builds one requisition per row of tablaDestino, which is one origin/destination pair,
        /// from that row's detail products. Solicitante and authorizer come from the
        /// frmAutorizarRequisicion dialog, and nothing is saved unless the dialog returns OK.
        /// </summary>
        private void cmdGenerarRequisiciones_Click(object sender, EventArgs e)
        {


            // The guard counts detail rows across all destinations. With zero rows the dialog is
            // never shown and only the warning appears.
            if (cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Count > 0)
            {
                Bodega.AdminProductos.frmAutorizarRequisicion f = new Galnelin.Bodega.AdminProductos.frmAutorizarRequisicion(psConnection, sSucursal);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // All saves sit between BeginTransaction and Commit. An exception anywhere in
                    // the loop goes to the outer catch, which rolls back and skips the emails.
                    PgSqlTransaction ptrans = psConnection.BeginTransaction();
                    ArrayList results = new ArrayList();

                    try
                    {
                        foreach (dsConsultaProductoCAAP.tablaDestinoRow rown in cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaDestino.Rows)
                        {
                            // Each Requisicion is built with the row's origin and destination
                            // branches, so branch A to B and branch A to C become two separate
                            // requisitions.
                            Galnelin.Core.Bodega.Base.Requisicion req = new Galnelin.Core.Bodega.Base.Requisicion(psConnection, rown.sucursalorigen, rown.sucursaldestino);
                            req.OperacionSql = OperacionSql.Insert;

                            req.CodigoSolicitante = f.cmbSolicitante.Value.ToString();
                            req.CodigoJefe = f.cmdAutorizado.Value.ToString();
                            foreach (dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow rows in rown.GettablaOrigenDestinoDetalleProductosRows())
                            {
                                req.AgregarProducto(rows.codigoproducto, rows.cantidad);
                            }
                            // A destination row that ends with no detail lines is skipped and
                            // never saved or emailed.
                            if (req.DetalleRequisicion.Count > 0)
                            {
                                // Only requisitions that were added here are emailed after the
                                // commit, and results.Count is the total reported to the user.
                                results.Add(req);
                                req.SalvarBaseDatos();

                            }

                        }
                        ptrans.Commit();
                        CajaDialogo.Information("Se han creado satisfactoriamente las requisiciones.\nSe procedera a enviar las requisiciones por correo electronico.");

                        // Email failures are caught apart from the save. The requisitions stay
                        // committed, and the first failing send stops the remaining emails.
                        try
                        {
                            foreach (Galnelin.Core.Bodega.Base.Requisicion requison in results)
                            {
                                Enviar_Email(requison);

                            }
                            CajaDialogo.Information("Se han enviado satisfactoriamente las requisiciones.\nTotal Requisiciones Enviadas " + results.Count);
                        }
                        catch (Exception ex)
                        {
                            CajaDialogo.Asterisk("Hubo un problema al queres enviar las requisiciones por Correo\n" + ex.Message);
                        }


                    }
                    catch (Exception ex)
                    {
                        ptrans.Rollback();
                        CajaDialogo.Exclamation("Un Error ocurrio al guardar las requisiciones.\n" + ex.Message);
                    }
                }




            }
            else
            {
                CajaDialogo.Exclamation("No hay ningun producto trabajado en el Listado.\nPor favor ");
            }


        }

        /// <summary>
        /// Runs the requisition report, exports it to a TIFF file in the application folder, and
        /// mails that file from the destination branch's address to the origin branch's address.
        /// Exceptions are rethrown to the caller, cmdGenerarRequisiciones_Click, which shows them
        /// in a dialog.
        /// </summary>
        private void Enviar_Email(Requisicion rRequisicion)
        {
            try
            {

                Galnelin.Reportes.rptRequisicion rptrequisicion;
                rptrequisicion = new Galnelin.Reportes.rptRequisicion(psConnection, sSucursal, rRequisicion.NumeroRequisicion, true, 1);


                // The report has to be run before its Document holds pages to export.
                rptrequisicion.Run();

                // The file name holds the requisition number, so requisition 1500 is written to
                // Galnelin_Requisicion_1500.tiff under Application.StartupPath.
                string sTiff = Application.StartupPath.ToString() + @"\Galnelin_Requisicion_" + rRequisicion.NumeroRequisicion + ".tiff";
                GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport sectiontifexport = new GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport();
                sectiontifexport.Export(rptrequisicion.Document, sTiff);

                try
                {
                    System.Web.Mail.MailMessage Correo = new System.Web.Mail.MailMessage();
                    System.Web.Mail.MailAttachment Attachment = new System.Web.Mail.MailAttachment(sTiff);
                    Correo.Attachments.Add(Attachment);

                    // The sender address is the email of the destination branch (SucursalDestino),
                    // which is the one asking for the goods.
                    PgSqlCommand pgCorreoSolicitante = new PgSqlCommand(@"select email from public.localidades where sucursal = :sucursal ",
                        psConnection);

                    pgCorreoSolicitante.Parameters.Add("sucursal", PgSqlType.Char).Value = rRequisicion.SucursalDestino;
                    // If no localidades row matches, ExecuteScalar returns null, ToString throws,
                    // and the send is abandoned.
                    string sSolicitante = pgCorreoSolicitante.ExecuteScalar().ToString().Trim();


                    PgSqlCommand pgCorreoDestino = new PgSqlCommand(@"select email from public.localidades where sucursal = :sucursal ",
                            psConnection);
                    // The recipient is the origin branch (SucursalOrigen), which has to supply the
                    // products.
                    pgCorreoDestino.Parameters.Add("sucursal", PgSqlType.Char).Value = rRequisicion.SucursalOrigen;
                    string sDestino = pgCorreoDestino.ExecuteScalar().ToString().Trim();


                    Correo.From = sSolicitante;
                    Correo.To = sDestino;
                    Correo.Subject = "Requisición Electrónica";
                    Correo.Body = "Se necesita la siguiente requisicion con origen de  " + rRequisicion.SucursalOrigen + " con destino a " + rRequisicion.SucursalDestino;
                    Correo.BodyFormat = System.Web.Mail.MailFormat.Text;

                    // SmtpMail.SmtpServer is a static property, so this assignment sets the server
                    // for every later send in the process.
                    System.Web.Mail.SmtpMail.SmtpServer = "mail.empresa.example";
                    System.Web.Mail.SmtpMail.Send(Correo);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        #endregion


        #region EventosManejadores

        private void frmConsultaAdministracionProductoAvanzada_Load(object sender, EventArgs e)
        {



        }

        /// <summary>
        /// Shows the supplier's company name for the typed code. An empty value or an unknown code
        /// clears the name to DBNull, so the name field never keeps a stale value.
        /// </summary>
        private void txtCodigoProveedor_ValueChanged(object sender, EventArgs e)
        {
            if (txtCodigoProveedor.Value != DBNull.Value && txtCodigoProveedor.Value != null)
            {
                Galnelin.Core.Proveedor p_Proveedor = new Galnelin.Core.Proveedor(psConnection);
                p_Proveedor.RecuperarRegistro(txtCodigoProveedor.Value.ToString());
                if (p_Proveedor.Recuperado)
                {
                    txtNombreProveedor.Value = p_Proveedor.NombreEmpresa;

                }
                else
                {
                    txtNombreProveedor.Value = System.DBNull.Value;
                }

            }
            else
            {
                txtNombreProveedor.Value = System.DBNull.Value;
            }
        }

        /// <summary>
        /// Raised by the order panel after a product is added. The message names the product from
        /// the selected tab's Key and ToolTipText, and focus then returns to grdDetalle.
        /// </summary>
        private void cConsulta_Pedido1_PedidoRealizado()
        {
            CajaDialogo.Information("Se ha agregado el producto [ " + uTabPrincipal.SelectedTab.Key + " ]" + uTabPrincipal.SelectedTab.ToolTipText + " a pedido!");
            grdDetalle.Focus();
        }

        /// <summary>
        /// Unlike txtCodigoProveedor_ValueChanged, an unknown code only shows a warning and leaves
        /// the previous name in place. An empty value does nothing.
        /// </summary>
        private void txtCodigoproveedorPedido_Leave(object sender, EventArgs e)
        {
            if (txtCodigoproveedorPedido.Value != null && txtCodigoproveedorPedido.Value != DBNull.Value)
            {
                Galnelin.Core.Proveedor p_Proveedor = new Galnelin.Core.Proveedor(psConnection);
                if (p_Proveedor.RecuperarRegistro(txtCodigoproveedorPedido.Value.ToString()))
                {
                    txtNombreProveedorPedido.Value = p_Proveedor.NombreEmpresa;
                }
                else
                {
                    CajaDialogo.Exclamation("Ingrese un codigo valido de proveedor");
                }
            }
        }

        /// <summary>
        /// Pressing Enter moves focus from the adjustment number to the branch combo and then to
        /// cmdPasarDerecha, so an adjustment can be entered from the keyboard.
        /// </summary>
        private void txtNumeroAjuste_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbSucursalAjuste.Focus();
            }
        }

        private void cmbSucursalAjuste_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdPasarDerecha.Focus();
            }
        }

        /// <summary>
        /// Checks input in this order: number, then branch, then that the adjustment exists, then
        /// that it is not a duplicate. Each failure shows its own error and adds nothing.
        /// </summary>
        private void cmdPasarDerecha_Click(object sender, EventArgs e)
        {
            if (txtNumeroAjuste.Text != "")
            {
                if (cmbSucursalAjuste.Value != null && cmbSucursalAjuste.Value != DBNull.Value)
                {
                    Galnelin.Core.Ajustes p_aj = new Galnelin.Core.Ajustes(psConnection, cmbSucursalAjuste.Value.ToString());
                    if (p_aj.RecuperarRegistro(txtNumeroAjuste.Text.Trim()))
                    {
                        if (!AjusteExisteEnListado(p_aj))
                        {
                            // The new ultraDataSource1 row takes values in column order:
                            // adjustment number, then branch.
                            object[] objValores = { p_aj.NumeroAjuste, p_aj.Sucursal };
                            ultraDataSource1.Rows.Add(objValores);
                            // After a successful add the inputs are cleared and focus returns to
                            // the number, ready for the next adjustment.
                            cmbSucursalAjuste.Value = System.DBNull.Value;
                            txtNumeroAjuste.Text = "";
                            txtNumeroAjuste.Focus();
                        }
                        else
                        {
                            CajaDialogo.Error("¡Este ajuste ya existe!");
                        }

                    }
                    else
                    {
                        CajaDialogo.Error("¡No se pudo recuperar !" + p_aj.Message);
                    }
                }
                else
                {
                    CajaDialogo.Error("¡Debe seleccionar un sucursal!");
                }
            }
            else
            {
                CajaDialogo.Error("¡Debe ingresar un numero de ajuste!");
            }
        }

        /// <summary>
        /// Compares against the rows shown in grdListadoAjustes. A row is a duplicate only when
        /// both number and branch match, so adjustment 10 of branch 01 and adjustment 10 of branch
        /// 02 can both be listed.
        /// </summary>
        private bool AjusteExisteEnListado(Galnelin.Core.Ajustes ajuste)
        {
            //verificar si ya se habia recuperado el ajuste

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow uRow in grdListadoAjustes.Rows)
            {
                // The match is on exact strings after ToString, with no trimming of the grid
                // values.
                if (uRow.Cells["numeroajuste"].Value.ToString() == ajuste.NumeroAjuste && uRow.Cells["sucursal"].Value.ToString() == ajuste.Sucursal)
                {
                    return true;
                }

            }
            return false;
        }

        private void cmdPasarIzquierda_Click(object sender, EventArgs e)
        {
            if (grdListadoAjustes.ActiveRow != null)
            {
                txtNumeroAjuste.Value = grdListadoAjustes.ActiveRow.Cells["numeroajuste"].Value;
                cmbSucursalAjuste.Value = grdListadoAjustes.ActiveRow.Cells["sucursal"].Value;
                // Passing false deletes the row without the grid's confirmation prompt. The
                // values were copied into the inputs first so the adjustment can be corrected and
                // added again.
                grdListadoAjustes.ActiveRow.Delete(false);
            }
        }

        /// <summary>
        /// Double-clicking a listed adjustment does the same as cmdPasarIzquierda: the adjustment
        /// goes back into the inputs and is removed from the grid.
        /// </summary>
        private void grdListadoAjustes_DoubleClick(object sender, EventArgs e)
        {

            if (grdListadoAjustes.ActiveRow != null)
            {
                cmdPasarIzquierda_Click(sender, e);
            }
        }

        /// <summary>
        /// Pressing Enter moves from the "from" product code to the "to" code and then to the
        /// search button.
        /// </summary>
        private void txtCodigoproductoDesde_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtCodigoProductoHasta.Focus();
            }
        }

        private void txtCodigoProductoHasta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdRealizarBusqueda.Focus();
            }
        }

        /// <summary>
        /// Raised when the order panel marks a product for disabling. The active tab takes the
        /// highlight color only when its text matches the active grid row's product code.
        /// </summary>
        private void cConsulta_Pedido1_ProductoMarcadoParaInhabilitacion(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {
                if (grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim() == uTabPrincipal.ActiveTab.Text.Trim())
                {
                    uTabPrincipal.ActiveTab.Appearance.ForeColor = cmbColorMarcadosParaInhabilitar.Color;
                }
                // Trabajador_DoWork is called directly, so the repaint runs right away on the UI
                // thread rather than on a worker thread.
                DoWorkEventArgs dw_args = new DoWorkEventArgs(null);
                Trabajador_DoWork(sender, dw_args);
            }
        }

        /// <summary>
        /// Colors each grdDetalle row whose product is marked for disabling. Rows that are not
        /// marked keep whatever ForeColor they already had, since nothing is reset here.
        /// </summary>
        private void RecorrerFilasyPintar()
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow urow in grdDetalle.Rows)
            {
                if (ProductoMarcadoParaInhabilitacion(urow.Cells["codigoproducto"].Value.ToString().Trim()))
                {
                    urow.Appearance.ForeColor = cmbColorMarcadosParaInhabilitar.Color;
                }
            }
        }

        private void cConsulta_Pedido1_Load(object sender, EventArgs e)
        {

        }

        private void Trabajador_DoWork(object sender, DoWorkEventArgs e)
        {
            RecorrerFilasyPintar();

        }

        /// <summary>
        /// The event fires before the state flips. A box that is expanded now is about to collapse,
        /// so it shows the caption stored in Tag. A box about to expand clears its caption. Tag
        /// must be set, or ToString throws.
        /// </summary>
        private void ExpandableBoxMain_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ExpandableBoxMain.Expanded)
            {
                ExpandableBoxMain.Text = ExpandableBoxMain.Tag.ToString();
            }
            else
            {
                ExpandableBoxMain.Text = "";
            }
        }

        private void cConsulta_DatosProducto1_Load(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Shows the cost-history tile only while chkHistorialCosto is checked. Each handler below
        /// ties one checkbox to one tile the same way.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHistorialCosto.Checked == true)
            {
                tileHistorialCosto.Visible = true;
            }
            else
            {
                tileHistorialCosto.Visible = false;
            }
        }

        private void chkInventarios_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInventarios.Checked == true)
            {
                tile_inventarios.Visible = true;
            }
            else
            {
                tile_inventarios.Visible = false;

            }
        }

        private void chktransito_CheckedChanged(object sender, EventArgs e)
        {
            if (chktransito.Checked == true)
            {
                tile_transito.Visible = true;
            }
            else
            {
                tile_transito.Visible = false;
            }
        }

        private void chkproveedores_CheckedChanged(object sender, EventArgs e)
        {
            if (chkproveedores.Checked == true)
            {
                tile_proveedores.Visible = true;
            }
            else
            {
                tile_proveedores.Visible = false;
            }
        }

        private void ckrequicisiones_CheckedChanged(object sender, EventArgs e)
        {
            if (ckrequicisiones.Checked == true)
            {
                tile_requisiciones.Visible = true;
            }
            else
            {
                tile_requisiciones.Visible = false;
            }
        }

        private void chkProductosSolicitados_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProductosSolicitados.Checked == true)
            {
                tile_productos_solicitados.Visible = true;
            }
            else
            {
                tile_productos_solicitados.Visible = false;
            }
        }

        private void chkListaPrecio_CheckedChanged(object sender, EventArgs e)
        {
            if (chkListaPrecio.Checked)
            {
                tile_Lista_de_Precios.Visible = true;
            }
            else
            {
                tile_Lista_de_Precios.Visible = false;
            }
        }

        private void chkAportacionesPorSucursal_CheckedChanged(object sender, EventArgs e)
        {
            TileAportacionesPorSucursalVP.Visible = chkAportacionesPorSucursal.Checked;
        }

        /// <summary>
        /// Replaces the productos table with the lost-sales contribution rows between pDesde and
        /// pHasta. pMostrarTrabajadas is passed to the function as p_mostrar_procesadas.
        /// </summary>
        private void CargarDataVentasPerdidas(DateTime pDesde, DateTime pHasta, bool pMostrarTrabajadas)
        {
            try
            {
                // Clearing first keeps rows from an earlier range from mixing with the new result.
                dsConsultaProductoCAAP1.productos.Clear();
                PgSqlCommand pg = new PgSqlCommand(
                    @"select * from aportaciones.v2_ft_carga_detalle_aportaciones (:pdesde,
                                                                                            :phasta,
                                                                                            :p_mostrar_procesadas);",
                    psConnection);
                pg.Parameters.Add("pdesde", PgSqlType.TimeStamp).Value = pDesde;
                pg.Parameters.Add("phasta", PgSqlType.TimeStamp).Value = pHasta;
                pg.Parameters.Add("p_mostrar_procesadas", PgSqlType.Boolean).Value = pMostrarTrabajadas;

                PgSqlDataAdapter pdp = new PgSqlDataAdapter(pg);
                pdp.Fill(dsConsultaProductoCAAP1.productos);

                // Processed rows get a light-blue background and the rest get white.
                // grdDetalle_CellChange applies the same colors when a user edits a row.
                if (grdDetalle.Rows.Count>0)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdDetalle.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["aportacion_procesada"].Value))
                        {
                            row.CellAppearance.BackColor = Color.LightSkyBlue;
                            row.CellAppearance.BackColor2 = Color.LightSkyBlue;
                        }
                        else
                        {
                            row.CellAppearance.BackColor = Color.White;
                            row.CellAppearance.BackColor2 = Color.White;
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo Cargar la data de Aportaciones por ventas perdidas!\n" + ex.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Runs on every cell edit. It saves the row's aportacion_procesada flag at once and
        /// recolors the row, whichever cell changed.
        /// </summary>
        private void grdDetalle_CellChange(object sender, CellEventArgs e)
        {
            string pCodigoProducto = e.Cell.Row.Cells["codigoproducto"].Value.ToString();
            // Cell Text is read because it holds the value being edited before it is committed.
            // Convert.ToBoolean accepts only "True" or "False" text, in any case.
            bool AportacionProcesada = Convert.ToBoolean(e.Cell.Row.Cells["aportacion_procesada"].Text);
            ActualizarAportacionComoTrabajada(AportacionProcesada, pCodigoProducto);
            if (AportacionProcesada)
            {
                e.Cell.Row.CellAppearance.BackColor = Color.LightSkyBlue;
                e.Cell.Row.CellAppearance.BackColor2 = Color.LightSkyBlue;
            }
            else
            {
                e.Cell.Row.CellAppearance.BackColor = Color.White;
                e.Cell.Row.CellAppearance.BackColor2 = Color.White;
            }
        }

        /// <summary>
        /// Saves a product's processed flag through ft_update_aportacion_trabajada inside its own
        /// transaction. A failure rolls back and is shown to the user, not thrown.
        /// </summary>
        private void ActualizarAportacionComoTrabajada(bool AportacionProcesada, string pCodigoProducto)
        {
            #region si
            PgSqlTransaction trans = psConnection.BeginTransaction();
            try
            {
                PgSqlCommand pg = new PgSqlCommand(
@"select * from aportaciones.ft_update_aportacion_trabajada (
                                                                                            :p_codigo_producto,
                                                                                            :p_fecha_i,
                                                                                            :p_fecha_f,
                                                                                            :p_procesada);",
    psConnection);
                pg.Parameters.Add("p_codigo_producto", PgSqlType.VarChar).Value = pCodigoProducto.Trim();
                // The date range comes from the current dtFechaDesde and dtFechaHasta values at
                // the moment of the edit, not from the range that loaded the grid.
                pg.Parameters.Add("p_fecha_i", PgSqlType.TimeStamp).Value = Convert.ToDateTime(dtFechaDesde.Value);
                pg.Parameters.Add("p_fecha_f", PgSqlType.TimeStamp).Value = Convert.ToDateTime(dtFechaHasta.Value);
                pg.Parameters.Add("p_procesada", PgSqlType.Boolean).Value = AportacionProcesada;
                pg.ExecuteScalar();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show("¡No se pudo actualizar la Aportación como Procesada!\n" + ex.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdDetalle_ClickCell(object sender, ClickCellEventArgs e)
        {

        }

        private void grdDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter leaves edit mode, which commits the edited cell.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                grdDetalle.PerformAction(UltraGridAction.ExitEditMode);
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Loads the product-data panel for the tab's product code, then sets which panels are
        /// enabled. With no tab, every panel is cleared instead.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            UltraTab u_tab = (UltraTab)e.Argument;
            if (u_tab != null)
            {
                cConsulta_DatosProducto1.LoadData(u_tab.Text);


                // The lookup uses the product-data panel's connection to read the disabled flag
                // and the marked-for-disabling flag.
                Galnelin.Core.Producto p_producto = new Galnelin.Core.Producto(cConsulta_DatosProducto1.Connection);

                p_producto.RecuperarRegistro(u_tab.Text.Trim());
                bool d_enable = false;

                if (p_producto.ProductoInhabilitado == true)
                {
                    d_enable = false;
                }
                else
                {
                    d_enable = true;
                }

                // Enabled is changed inside Invoke so the controls are updated on the UI thread.
                // For a disabled product every panel is turned off. For a product only marked for
                // disabling, the order panel alone is turned off and the others follow d_enable.
                this.Invoke((MethodInvoker)delegate
                {
                cConsulta_DatosProducto1.Enabled = d_enable;
                cConsulta_Inventario1.Enabled = d_enable;

                if (p_producto.Marcado_para_Inhabilitar == true)
                {
                    cConsulta_Pedido1.Enabled = false;
                }
                else
                {
                    cConsulta_Pedido1.Enabled = d_enable;
                }


                cConsulta_Proveedores1.Enabled = d_enable;
                cHistorial_Costos1.Enabled = d_enable;
                cListadoProductosSolicitados1.Enabled = d_enable;
                cConsulta_Transito1.Enabled = d_enable;
                cConsulta_Requisiciones1.Enabled = d_enable;
                });



            }
            else
            {
                // This clearing branch touches the panels straight from DoWork, with no Invoke
                // around it.
                cConsulta_Pedido1.Clear();
                cConsulta_DatosProducto1.LoadData("");
                cConsulta_Inventario1.LoadData("");
                cConsulta_Proveedores1.LoadData("");
                cConsulta_Transito1.LoadData("", "");
                cHistorial_Costos1.codigoproducto = "";
                cHistorial_Costos1.sucursal = "";
                // The cost-history panel is reset by clearing its code and branch and then calling
                // its own button handler.
                cHistorial_Costos1.ultraButton2_Click(sender, e);
                cConsulta_Requisiciones1.Limpiar();

            }
        }

        /// <summary>
        /// Hides the Loading indicator once this worker's DoWork has returned, whether it ended
        /// normally or with an error.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Loading.Visible = false;
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            UltraTab u_tab = (UltraTab)e.Argument;
            if (u_tab != null)
            {
                cConsulta_Inventario1.LoadData(u_tab.Text);
            }
        }

        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            UltraTab u_tab = (UltraTab)e.Argument;
            if (u_tab != null)
            {
                cConsulta_Proveedores1.LoadData(u_tab.Text);
            }
        }

        private void backgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
            UltraTab u_tab = (UltraTab)e.Argument;
            if (u_tab != null)
            {
                // The transit panel also takes the tab's Tag as its second argument, so the tab
                // must have a non-null Tag.
                cConsulta_Transito1.LoadData(u_tab.Text, u_tab.Tag.ToString());
            }
        }

        private void backgroundWorker5_DoWork(object sender, DoWorkEventArgs e)
        {
            UltraTab u_tab = (UltraTab)e.Argument;
            if (u_tab != null)
            {
                // The cost-history panel reads codigoproducto and sucursal when ultraButton1_Click
                // runs, so both must be set before that call. The branch is the form's sSucursal.
                cHistorial_Costos1.codigoproducto = u_tab.Text;
                cHistorial_Costos1.sucursal = sSucursal;
                cHistorial_Costos1.ultraButton1_Click(sender, e);
            }
        }

        private void backgroundWorker6_DoWork(object sender, DoWorkEventArgs e)
        {
            UltraTab u_tab = (UltraTab)e.Argument;
            if (u_tab != null)
            {
                cConsulta_Requisiciones1.CargarDatos(u_tab.Text);
            }
        }

        private void backgroundWorker7_DoWork(object sender, DoWorkEventArgs e)
        {
            UltraTab u_tab = (UltraTab)e.Argument;
            if (u_tab != null)
            {
                // The price list is loaded by product code together with the product's Oem value,
                // read through the price panel's own connection.
                Galnelin.Core.Producto p_prod = new Galnelin.Core.Producto(cListaPrecios.psConnection);
                p_prod.RecuperarRegistro(u_tab.Text.Trim());



                cListaPrecios.CargarDatos(u_tab.Text, p_prod.Oem, "");
            }
        }


        private void backgroundWorker8_DoWork(object sender, DoWorkEventArgs e)
        {
            UltraTab u_tab = (UltraTab)e.Argument;
            if (u_tab != null)
            {
                Galnelin.Core.Producto p_prod = new Galnelin.Core.Producto(cConsultaEstadisticasAportacionesVentaPerdida1.psConnection);
                p_prod.RecuperarRegistro(u_tab.Text.Trim());

                // Statistics load only when this product lookup returns true. OEM, brand and code
                // are trimmed before they are passed on.
                if (p_prod.RecuperarRegistro(u_tab.Text.Trim()))
                {
                    cConsultaEstadisticasAportacionesVentaPerdida1.CargarEstadisticasSucursales(p_prod.Oem.Trim(),
                                                                                                p_prod.Marca.Trim(),
                                                                                                p_prod.CodigoProducto.Trim());
                }
            }
        }

        #region otrabajador

        /// <summary>
        /// Only hands the product code, user and branch to the order panel. No data is loaded here.
        /// </summary>
        private void backgroundWorker9_DoWork(object sender, DoWorkEventArgs e)
        {
            UltraTab u_tab = (UltraTab)e.Argument;
            if (u_tab != null)
            {
                cConsulta_Pedido1.CodigoProducto = u_tab.Text;
                cConsulta_Pedido1.User = sUser;
                cConsulta_Pedido1.Sucursal = sSucursal;
            }
        }

        private void backgroundWorker10_DoWork(object sender, DoWorkEventArgs e)
        {
            UltraTab u_tab = (UltraTab)e.Argument;
        }

        #endregion

        /// <summary>
        /// Makes the checks in panelChecks behave like radio buttons: every check whose Name
        /// differs from p_chk is unchecked, and p_chk keeps its state.
        /// </summary>
        private void CambiarChekActivos(CheckEdit p_chk)
        {
            foreach (CheckEdit chk in panelChecks.Controls)
            {
                if (chk.Name != p_chk.Name)
                {
                    chk.Checked = false;
                }

            }
        }

        /// <summary>
        /// The bag type picked through the checks in panelChecks, taken from the Tag of the last
        /// check whose value began to change.
        /// </summary>
        public TipoBolson Pro_TipoBolson { get; set; }

        /// <summary>
        /// EditValueChanging fires before the new value applies and on both checking and
        /// unchecking. The sender's Tag must hold an integer that maps to a TipoBolson member.
        /// </summary>
        private void chkDevolucion_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            CambiarChekActivos((CheckEdit) sender);
            Pro_TipoBolson = (TipoBolson) Convert.ToInt32(((CheckEdit) sender).Tag);
        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, then
        /// lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
