/*
 * Turns barcode reads into delivery quantities for the document shown in the grid.
 * ConteoProductosParaEntrega resolves the barcode to a product code, finds its row in dtEntregas
 * and adds or subtracts the read quantity. It checks the result against the invoiced or
 * group-requested amount, then calls RegistrarBitacoraLecturas, which logs the read, packs it into
 * an open box where that applies, and reloads the detail. CargarDatosSet and
 * CargarAparenciaBotones turn row quantities and a server check into status icons and panel
 * states. The methods share Pro_Conexion, Pro_Filtro and dsEntregaRepuestos1.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using Galnelin.Bodega.Entregas.Entregas_V2.DataSet;
using Galnelin.Bodega.Entregas.Entregas_V2.Functions;
using Galnelin.Bodega.Properties;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlDetalleDocumentos : UserControl
    {
        #region Methods
        /// <summary>
        /// Vefiricar que la factura en cuestion no haya sido liberada
        /// </summary>
        private bool ValidarSiDocumentoFueLiberado()
        {
            // Stays false when the function returns no row, so a document with no release record
            // counts as not released.
            bool v_entregado = false;

            // Opened on demand because several methods here share this one connection and may run
            // before it has been opened.
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand comando = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_verificar_si_documento_ya_fue_liberado_v2 (
                                                                                                 :p_numero_documento,
                                                                                                 :p_sucursal,
                                                                                                 :p_tipo_entrega
                                                                                                );", Pro_Conexion);
            comando.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            comando.Parameters.Add("p_tipo_entrega", PgSqlType.Int).Value = (int)Pro_Filtro;
            try
            {
                PgSqlDataReader dr = comando.ExecuteReader();
                if (dr.Read())
                {
                    // Only the first row is read. The employee name and timestamp go into fields
                    // rather than the return value, so callers can show who released the document
                    // and when.
                    v_entregado = dr.GetBoolean("entregado");
                    v_nombre_empleado = dr.GetString("nombre_empleado");
                    v_fecha_hora = dr.GetString("fecha_hora");
                }
                dr.Close();
                comando.Dispose();
                // The reader is closed before returning so the shared connection is free for the
                // next command.
                return v_entregado;
            }
            catch (Exception ex)
            {
                // On any failure the user is notified and the method reports the document as not
                // released.
                comando.Dispose();
                OnMostrarNotificacion?.Invoke($"Algo salió mal mientras se verificaba si se libero el documento, funcion entregas.ft_proc_verificar_si_documento_ya_fue_liberado_v2 {ex.Message}", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                return false;
            }
        }

        /// <summary>
        /// Records one read in the delivery log, and for home-delivery or self-service documents
        /// with an open box also packs it into that box. Both database calls report their own
        /// errors, and the log call runs even if packing failed. A successful log reloads the whole
        /// document detail, so the in-memory rows reflect the server state afterwards.
        /// </summary>
        private void RegistrarBitacoraLecturas(string pCodigoProducto, int pCantidadLeida, int pID_Detalle_Documento, bool pModoSuma, bool p_error_mostrado = false)
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand comando;

            //Si el tipo de entrega es domicilio o autoservicio y se encuentra una caja abierta entocnes debe de generarse un empaque de ese producto
            //comando para registrar el empaqu e.
            if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO)
            {
                // The open box id comes from a field that is set elsewhere, so the packing step
                // depends on that state being current when a read arrives.
                if (v_hay_caja_abierta)
                {

                    comando = new PgSqlCommand(@"SELECT * FROM pocketpc.ft_proc_empacar_producto_caja_entregas (
                                                                                              :p_id_caja,
                                                                                              :p_codigo_empleado,
                                                                                              :p_sucursal,
                                                                                              :p_codigoproducto,
                                                                                              :p_tipo,
                                                                                              :p_cantidad
                                                                                            )", Pro_Conexion);
                    comando.Parameters.Add("p_id_caja", PgSqlType.Int).Value = v_id_caja_abierta;
                    comando.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
                    comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                    comando.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
                    // The quantity packed is the field v_cantidad_leida, which
                    // ConteoProductosParaEntrega sets before calling, not the pCantidadLeida
                    // argument.
                    comando.Parameters.Add("p_cantidad", PgSqlType.Int).Value = v_cantidad_leida;
                    if (pModoSuma)
                        comando.Parameters.Add("p_tipo", PgSqlType.VarChar).Value = "SUMA";
                    else
                        comando.Parameters.Add("p_tipo", PgSqlType.VarChar).Value = "RESTA";
                    try
                    {
                        comando.ExecuteNonQuery();
                        // Reloads the box list only after the packing call succeeds, so the box
                        // contents on screen include this read.
                        listarCajas();
                        comando.Dispose();
                    }
                    catch (Exception ex)
                    {
                        comando.Dispose();
                        OnMostrarNotificacion?.Invoke("Algo salió mal mientras se empacaba el producto en la caja. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                    }
                }
            }


            //Recordar que la bitacora almacenará la lectura en cantidades pequeñas.
            comando = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_insert_bitacora_lectura_entregas (
                                                                                              :p_tipo_entrega,
                                                                                              :p_codigoempleado,
                                                                                              :p_sucursal,
                                                                                              :p_numerodocumento,
                                                                                              :p_codigoproducto,
                                                                                              :p_cantidad_leida,
                                                                                              :p_id_detalle_documento,
                                                                                              :p_tipo_lectura  ,
                                                                                              :p_tipo_control,
                                                                                              :p_id_estadp_disponibilidad,
                                                                                              :p_sucursal_requisicion_origen
                                                                                            )", Pro_Conexion);
            // The delivery type is sent as the integer value of the current filter enum.
            comando.Parameters.Add("p_tipo_entrega", PgSqlType.Int).Value = (int)Pro_Filtro;
            comando.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            comando.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            comando.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            comando.Parameters.Add("p_cantidad_leida", PgSqlType.Int).Value = pCantidadLeida;
            comando.Parameters.Add("p_id_detalle_documento", PgSqlType.Int).Value = pID_Detalle_Documento;
            // The read direction travels as text, "SUMA" for an added read and "RESTA" for a
            // removed one, matching the packing call above.
            if (pModoSuma)
                comando.Parameters.Add("p_tipo_lectura", PgSqlType.VarChar).Value = "SUMA";
            else
                comando.Parameters.Add("p_tipo_lectura", PgSqlType.VarChar).Value = "RESTA";

            comando.Parameters.Add("p_tipo_control", PgSqlType.Int).Value = 0; //esto indica que no es de control sino de operacion normal.
            // The availability state and origin branch tie this read to a partial group delivery,
            // the same pair that ConteoProductosParaEntrega filters dtDetalleLecturas on.
            comando.Parameters.Add("p_id_estadp_disponibilidad", PgSqlType.Int).Value = Pro_idEstadoDisponibilidadEntrega;
            comando.Parameters.Add("p_sucursal_requisicion_origen", PgSqlType.VarChar).Value = Pro_sucursal_origen_disponibilidad_Estado;
            try
            {
                comando.ExecuteNonQuery();
                // Reloading here replaces the locally edited rows with the server's values, which
                // is why the caller's in-memory changes are only provisional.
                CargarDetalleDocumento(true);//Volver a cargar todo el detalle del documento
                comando.Dispose();
            }
            catch (Exception ex)
            {
                comando.Dispose();
                OnMostrarNotificacion?.Invoke("Algo salió mal mientras se registraba en bitacora de entregas. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        /// <summary>
        /// Entry point for a barcode read of p_cantidad units in add (pModoSuma) or remove mode.
        /// Reads are only handled when the filter is not pending payment, or when home delivery is
        /// allowed. A read of a product outside the document adds a new row in add mode and is
        /// rejected in remove mode.
        /// </summary>
        public void ConteoProductosParaEntrega(string pCodigoBarraProducto, bool pModoSuma, int p_cantidad)
        {
            // Reading one of the two loyalty-card codes only refreshes the detail and counts
            // nothing. The non-empty check keeps an empty barcode from matching empty card codes.
            if (pCodigoBarraProducto == v_CodigoProductoTajetaLealtadExperto || pCodigoBarraProducto == v_CodigoProductoTajetaLealtadExclusivo)
            {
                if (!String.IsNullOrEmpty(pCodigoBarraProducto))
                {
                    CargarDetalleDocumento(true);
                    return;
                }
            }
            //Cuando se lee por primera vez, esta en modo envio caja. solo funciona en ese modo.
            //solo pasa con repuestos
            if (Pro_Filtro != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO || Pro_Puede_EnviarDomicilio)
            {
                string v_codigoproducto = "";
                string v_codigo_barra_producto = "";

                // Reset before the lookup so a stale quantity from a previous read cannot leak
                // into this one.
                v_cantidad_leida = 0;
                //Buscar a que codigo corresponde el codigo de barra leido.
                LeerCodigoBarra(pCodigoBarraProducto);
                dsEntregaRepuestos.dtLecturasCodigoBarraRow v_detalle_lectura_unused = null;
                dsEntregaRepuestos.dtEntregasRow v_detalle;

                //Si hay solo uno trae el codigo del producto
                if (dsEntregaRepuestos1.dtLecturasCodigoBarra.Count == 1)
                {
                    foreach (dsEntregaRepuestos.dtLecturasCodigoBarraRow dr in dsEntregaRepuestos1.dtLecturasCodigoBarra)
                    {
                        v_codigo_barra_producto = dr.descripcion;
                        v_codigoproducto = dr.codigoproducto;
                    }
                }
                else if (dsEntregaRepuestos1.dtLecturasCodigoBarra.Count >= 2)
                {
                    foreach (dsEntregaRepuestos.dtLecturasCodigoBarraRow dr in dsEntregaRepuestos1.dtLecturasCodigoBarra)
                    {
                        v_codigo_barra_producto = dr.descripcion;
                        v_codigoproducto = dr.codigoproducto;
                    }

                }

                bool v_mostrar_notificacion = false;

                v_cantidad_leida = p_cantidad;


                // BuscarFila chooses among duplicate rows of the same product according to the
                // mode. Null means the product is not in the document.
                v_detalle = BuscarFila(v_codigoproducto, pModoSuma);
                //Verificar si el pitaje ha sido relaizado en una fila que ya existe.

                #region PITAJE_EN_FILA_DE_ENTREGAS_EXISTENTE

                if (v_detalle != null)
                {

                    //Validar que la cantidad leida no sobrepase a la cantidad solicitada.
                    //Verificar el modo de operacion
                    if (pModoSuma)
                    {

                        // Delivered is kept as invoiced minus read, and received mirrors read.
                        // Example: invoiced 5, already read 2, read 1 gives read 3, delivered 2,
                        // received 3.
                        v_detalle.cantidad_leida += v_cantidad_leida;
                        v_detalle.cantidad_entregada = v_detalle.cantidad_facturada - v_detalle.cantidad_leida;
                        v_detalle.cantidad_recibida = v_detalle.cantidad_leida;

                        int v_cantidad_Acumulada_desde_otras_entregas_parciales = 0;
                        int v_cantidad_solicitada_grupo = 0;
                        //verificar si no hay ya entregas parciales de grupos
                        if (!v_mostrar_notificacion && panelBotonesGrupoEntrega.Visible)
                        {
                            foreach (var item in dsEntregaRepuestos1.dtEntregas)
                            {
                                if (item.detalle_id == v_detalle.detalle_id)
                                {
                                    // Takes the requested group quantity from the first row that
                                    // has the same detail id.
                                    v_cantidad_solicitada_grupo = item.cantidad_solicitada_grupo;
                                    break;
                                }
                            }
                            foreach (var item in dsEntregaRepuestos1.dtDetalleLecturas)
                            {
                                if (!item.Isid_detalleNull()) {
                                    // Only readings for the same availability state, origin branch
                                    // and detail line count. Readings of type ENTREGA add and
                                    // every other type subtracts, giving the net amount already
                                    // delivered for this group.
                                    if (item.id_disponibilidad_estado_factura == Pro_idEstadoDisponibilidadEntrega && item.sucursal_requisicion_origen == Pro_sucursal_origen_disponibilidad_Estado && item.id_detalle == v_detalle.detalle_id)
                                    {
                                        if (item.tipo_lectura == "ENTREGA")
                                        {
                                            v_cantidad_Acumulada_desde_otras_entregas_parciales += item.cantidad_leida;
                                        }
                                        else
                                            v_cantidad_Acumulada_desde_otras_entregas_parciales -= item.cantidad_leida;
                                    }
                                }
                            }

                            // Example: requested 5, earlier ENTREGA readings of 3 and one other
                            // reading of 1 give 2, and a new read of 4 makes 6, which is more than
                            // 5 and is rejected.
                            v_cantidad_Acumulada_desde_otras_entregas_parciales += v_cantidad_leida;

                            if (v_cantidad_solicitada_grupo < v_cantidad_Acumulada_desde_otras_entregas_parciales)
                            {

                                OnMostrarNotificacion?.Invoke("NO PUEDE LEER MAS DE LA CANTIDAD SOLICITADA SEGUN LA DISPONIBILIDAD DEL PRODUCTO.", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                                //quitar cantidad agregada
                                foreach (var item in dsEntregaRepuestos1.dtEntregas)
                                {
                                    if (item.detalle_id == v_detalle.detalle_id)
                                    {
                                        // Undoes the increment on cantidad_leida and returns
                                        // without logging, so the rejected read never reaches the
                                        // server.
                                        item.cantidad_leida -= v_cantidad_leida;
                                        break;
                                    }
                                }

                                return;
                            }
                        }

                        // Reading more than was invoiced only warns. The read is still kept and
                        // logged below.
                        if (!v_mostrar_notificacion && v_detalle.cantidad_leida > v_detalle.cantidad_facturada)
                        {
                            OnMostrarNotificacion?.Invoke("Esta entregando mas cantidad del producto facturado por favor verifique las cantidades del producto.", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                            v_mostrar_notificacion = true;

                        }
                    }
                    else
                    {
                        // A removal may not take the read count below zero. Example: read 2 and
                        // remove 3 gives -1, so it is rejected and nothing is logged.
                        if ((v_detalle.cantidad_leida - v_cantidad_leida) >= 0)
                        {
                            v_detalle.cantidad_leida -= v_cantidad_leida;
                            v_detalle.cantidad_entregada = v_detalle.cantidad_facturada - v_detalle.cantidad_leida;
                            v_detalle.cantidad_recibida = v_detalle.cantidad_leida;
                        }
                        else
                        {
                            OnMostrarNotificacion?.Invoke($"No puede devolver más producto de lo entregado. Cant Entregada: {v_detalle.cantidad_leida}, Cant a Devolver: {v_cantidad_leida}", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                            v_mostrar_notificacion = true;
                            return;
                        }
                    }

                    //Existe otra forma de mostrar que una fila ya fue leida y a la vez esta faltando por entregar.
                    int v_cantidad_esperada_entregar = 0;
                    // A nonzero group-requested quantity replaces the invoiced quantity as the
                    // target for this row.
                    if (v_detalle.cantidad_solicitada_grupo == 0)
                    {
                        v_cantidad_esperada_entregar = v_detalle.cantidad_facturada;
                    }
                    else
                    {
                        v_cantidad_esperada_entregar = v_detalle.cantidad_solicitada_grupo;
                    }

                    if (v_cantidad_esperada_entregar == v_detalle.cantidad_leida) //se entrego lo facturado
                    {
                        // A row that belongs to the invoice and reaches its target gets the check
                        // icon. A row outside the invoice that reaches its target is logged,
                        // deleted from the table and reported, and the method returns early.
                        if (v_detalle.esta_en_factura)
                            v_detalle.estado_lectura = Resources.icon_check_leido;
                        else
                        {
                            RegistrarBitacoraLecturas(v_codigoproducto, v_cantidad_leida, v_detalle.detalle_id, pModoSuma);
                            v_detalle.Delete();
                            // AcceptChanges on the deleted row removes it from the table for good,
                            // so it no longer shows in the grid or counts in CuadranLosTotales.
                            v_detalle.AcceptChanges();
                            CargarAparenciaBotones();
                            OnLecturaRealizada?.Invoke(new object(), new EventArgs());
                            return;
                        }
                    }
                    else//la lectura es menor a la facturada
                    {
                        // Anything other than an exact match, whether too little or too much,
                        // shows the warning icon.
                        v_detalle.estado_lectura = Resources.icon_advertencia;
                    }

                    CargarAparenciaBotones();//Cargar aparencia de los botone para que se actualizen las figuritas

                    //Si es devolucion verificar si existen fotografias
                    if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS && !v_detalle.es_especial && !v_detalle.es_servicio)
                    {
                        frmVerImagenProductoDevolucion frm = new frmVerImagenProductoDevolucion(Pro_Conexion,v_codigoproducto);
                        // The form is built to check for photos first and is only shown maximized
                        // when some were found.
                        if (frm.cFotografiasProducto1.Encontro_Fotos)
                        {
                            frm.WindowState = FormWindowState.Maximized;
                            frm.ShowDialog();
                        }
                    }


                    // The log call reloads the detail from the server, so the local quantities
                    // edited above are replaced by the server's values.
                    RegistrarBitacoraLecturas(v_codigoproducto, v_cantidad_leida, v_detalle.detalle_id, pModoSuma, v_mostrar_notificacion);


                    OnLecturaRealizada?.Invoke(new object(), new EventArgs());

                    // Converts the row's position in the DataTable into the grid's row handle,
                    // then focuses it so the operator sees the line just read.
                    int v_indice = gvDetalleDocumento.GetRowHandle(v_detalle.Table.Rows.IndexOf(v_detalle));

                    gvDetalleDocumento.FocusedRowHandle = v_indice;
                }
                #endregion
                //NO llego algo que esperaba en la lecturaa
                else
                {
                    if (pModoSuma)
                    {
                        // Adds a row for a product that is not in the document, carrying the read
                        // quantity, so the extra item is visible and blocks the totals from
                        // matching.
                        dsEntregaRepuestos1.dtEntregas.AdddtEntregasRow(v_codigoproducto, v_codigo_barra_producto, 0, v_cantidad_leida, null, 0, 0, false, 0, 0, 0, 0, true,false, false, null, null, null, 0, 0);
                        dsEntregaRepuestos1.AcceptChanges();

                        // Detail id 0 marks the log entry as not belonging to any document line.
                        RegistrarBitacoraLecturas(v_codigoproducto, v_cantidad_leida, 0, pModoSuma);

                        CargarAparenciaBotones();
                        CargarDatosSet();

                        OnLecturaRealizada?.Invoke(new object(), new EventArgs());

                        OnMostrarNotificacion?.Invoke($"El producto {v_codigoproducto} no es parte del documento {Pro_NumeroDocumento}", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                    }
                    else
                    {
                        // Removing a product that has no row in the document cannot be done, so
                        // only a notification is shown.
                        OnMostrarNotificacion?.Invoke("El producto no fue encontrado. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                    }
                }

                v_detalle = null;

            }
        }

        /// <summary>
        /// Sets the release, home-delivery and finish panels from the local totals and from the
        /// server's answer on pending products. Release and home delivery start disabled, and each
        /// case below re-enables what applies. The last block can enable release even when the
        /// totals do not match.
        /// </summary>
        private void CargarAparenciaBotones()
        {
            //ocultar primero
            pnlLiberar.Enabled = false;
            pnlEnvioDomicilio.Enabled = false;
            picLiberar.Image = Galnelin.Bodega.Properties.Resources.icon_liberar_empty;
            if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES)
            {

                // Only the other-branch filter has a finish action, so only it resets that panel
                // and icon.
                pnlFinalizarEntrega.Enabled = false;
                picFinalizarEnOtraSucursal.Image = Galnelin.Bodega.Properties.Resources.notificacion_precaucion;
            }

            // This is a database call, so every refresh of the buttons queries the server.
            bool v_quedan_productos_por_entregar = VerificarFaltaProductosEntregar();
            bool v_cuadran_totales = CuadranLosTotales();

            //Si todo esxta ok enviar domicilio habilitado
            pnlEnvioDomicilio.Enabled = v_cuadran_totales;




            if (v_cuadran_totales)
            {

                //Si la entrega de grupo esta visible o la entrega de grupo no esta visibley ademas no se ha enviado completamente la entrega.
                if (!panelBotonesGrupoEntrega.Visible || ((panelBotonesGrupoEntrega.Visible) && Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES))
                {
                    // Voided-invoice documents may only be released, never sent home, so they skip
                    // the home-delivery branch.
                    if (Pro_Filtro != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS)
                    {
                        pnlEnvioDomicilio.Enabled = true;
                        if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES)
                        {
                            // Products still pending at the other branch allow a release.
                            // Otherwise the delivery can be finished there.
                            if (v_quedan_productos_por_entregar)
                            {

                                picLiberar.Image = Galnelin.Bodega.Properties.Resources.icon_liberar_fill;
                                pnlLiberar.Enabled = true;
                            }
                            else
                            {
                                pnlFinalizarEntrega.Enabled = true;
                                picFinalizarEnOtraSucursal.Image = Galnelin.Bodega.Properties.Resources.icon_check_leido;
                            }

                        }
                        //Liberar habilitado
                        else if (v_quedan_productos_por_entregar)
                        {
                            picLiberar.Image = Galnelin.Bodega.Properties.Resources.icon_liberar_fill;
                            pnlLiberar.Enabled = true;
                        }
                        else
                        {
                            picLiberar.Image = Galnelin.Bodega.Properties.Resources.icon_liberar_empty;
                            pnlLiberar.Enabled = false;

                        }
                    }
                    else
                    {
                        picLiberar.Image = Galnelin.Bodega.Properties.Resources.icon_liberar_fill;
                        pnlLiberar.Enabled = true;

                        //hacer que solo se pueda liberar documento, nunca se haga domicilio.
                    }

                }

            }
            //si el panel de grupo esta visible hay productos por leer y se autorizao entrega por grupo al cliente, poner libere habilitado
            if (panelBotonesGrupoEntrega.Visible && v_quedan_productos_por_entregar)
            {
                if (!Pro_EntregadoCompletamente || (Pro_EntregadoCompletamente && Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS))
                {
                    picLiberar.Image = Galnelin.Bodega.Properties.Resources.icon_liberar_fill;
                    pnlLiberar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Asks the server whether the document still has products to deliver for the current
        /// delivery type. The connection is not opened here, so it must already be open.
        /// </summary>
        private bool VerificarFaltaProductosEntregar()
        {
            PgSqlCommand comando = new PgSqlCommand(@"select * from entregas.ft_proc_verifica_productos_estan_entregados_factura(:p_numero_factura,:p_id_tipo_entrega );", Pro_Conexion);
            comando.Parameters.Add("p_numero_factura", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            comando.Parameters.Add("p_id_tipo_entrega", PgSqlType.Int).Value = (int)Pro_Filtro;

            try
            {
                // The scalar result is converted straight to a boolean.
                return Convert.ToBoolean(comando.ExecuteScalar());

            }
            catch (Exception ex)
            {
                // A failure returns false and shows a warning. Callers then treat the document as
                // having no pending products.
                OnMostrarNotificacion?.Invoke($"Error al intentar verificar si se puede liberar el documento! {ex.Message}", ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
                return false;
            }
        }

        /// <summary>
        /// Sets each row's status icon from its quantities, with the rule depending on the filter,
        /// then refreshes the buttons. Filters outside the three groups below leave the icons
        /// unchanged but still refresh the buttons.
        /// </summary>
        private void CargarDatosSet()
        {
            if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.DOMICILIO
                || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.ENTREGAR_MAS_TARDE || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES || Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO)
            {
                foreach (dsEntregaRepuestos.dtEntregasRow v_entrega in dsEntregaRepuestos1.dtEntregas)
                {
                    // Example: invoiced 4 with group-requested 2 gives a target of 2. Read 1 shows
                    // a warning, read 2 a check, and read 3 a warning again.
                    int v_cantidad_a_cumplir = v_entrega.cantidad_facturada;
                    if (v_entrega.cantidad_solicitada_grupo != 0)
                    {
                        v_cantidad_a_cumplir = v_entrega.cantidad_solicitada_grupo;
                    }

                    //NO se ha entregado todo lo solicitado en la factura.
                    if (v_cantidad_a_cumplir > v_entrega.cantidad_leida)
                    {
                        v_entrega.estado_lectura = Resources.icon_advertencia;
                    }
                    //Se esta entregando mas cantidad que la solicitada en la factura, permitir chivear
                    else if (v_entrega.cantidad_leida > v_cantidad_a_cumplir)
                    {
                        v_entrega.estado_lectura = Resources.icon_advertencia;
                    }
                    else if (v_entrega.cantidad_leida == v_cantidad_a_cumplir)
                    {
                        v_entrega.estado_lectura = Resources.icon_check_leido;
                    }
                }
            }
            else if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO)
            {
                foreach (dsEntregaRepuestos.dtEntregasRow v_entrega in dsEntregaRepuestos1.dtEntregas)
                {
                    // For prize redemptions the redeemed quantity always equals the invoiced one.
                    // A fully delivered document also shows every row as read.
                    v_entrega.cantidad_canje = v_entrega.cantidad_facturada;
                    if (Pro_EntregadoCompletamente)
                    {
                        v_entrega.cantidad_leida = v_entrega.cantidad_canje;
                    }

                    //NO se ha entregado todo lo solicitado en la factura.
                    if (v_entrega.cantidad_canje > v_entrega.cantidad_leida)
                    {
                        v_entrega.estado_lectura = Resources.icon_advertencia;
                    }
                    //Se esta entregando mas cantidad que la solicitada en la factura, permitir chivear
                    else if (v_entrega.cantidad_leida > v_entrega.cantidad_canje)
                    {
                        v_entrega.estado_lectura = Resources.icon_advertencia;
                    }
                    else if (v_entrega.cantidad_leida == v_entrega.cantidad_canje)
                    {
                        v_entrega.estado_lectura = Resources.icon_check_leido;
                    }
                }
            }
            else if (Pro_Filtro == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA)
            {
                foreach (dsEntregaRepuestos.dtEntregasRow v_entrega in dsEntregaRepuestos1.dtEntregas)
                {
                    // For transfer receipts the transferred quantity is the invoiced one and the
                    // received quantity is the read one, unless the document is fully delivered.
                    // In that case received is forced to the transferred amount and every row
                    // shows a check.
                    v_entrega.cantidad_transferida = v_entrega.cantidad_facturada;
                    v_entrega.cantidad_recibida = v_entrega.cantidad_leida;
                    if (Pro_EntregadoCompletamente)
                    {
                        v_entrega.cantidad_recibida = v_entrega.cantidad_transferida;
                    }
                    //NO se ha entregado todo lo solicitado en la factura.
                    if (v_entrega.cantidad_transferida > v_entrega.cantidad_recibida)
                    {
                        v_entrega.estado_lectura = Resources.icon_advertencia;
                    }
                    //Se esta entregando mas cantidad que la solicitada en la factura, permitir chivear
                    else if (v_entrega.cantidad_recibida > v_entrega.cantidad_transferida)
                    {
                        v_entrega.estado_lectura = Resources.icon_advertencia;
                    }
                    else if (v_entrega.cantidad_recibida == v_entrega.cantidad_transferida)
                    {
                        v_entrega.estado_lectura = Resources.icon_check_leido;
                    }
                }
            }
            CargarAparenciaBotones();
        }

        /// <summary>
        /// Returns true only when every row has read equal to invoiced and belongs to the invoice.
        /// Any extra product row makes it false, and an empty table gives true.
        /// </summary>
        private bool CuadranLosTotales()
        {
            int v_rows_sin_lectura = 0;
            foreach (dsEntregaRepuestos.dtEntregasRow Entrega in dsEntregaRepuestos1.dtEntregas)
            {
                if (Entrega.cantidad_leida != Entrega.cantidad_facturada || !Entrega.esta_en_factura)
                {
                    v_rows_sin_lectura++;
                }
            }
            if (v_rows_sin_lectura == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Clearing first ensures the table holds only the products for this barcode. The caller
        /// relies on the table's row count afterwards.
        /// </summary>
        private void LeerCodigoBarra(string pCodigoBarraProducto)
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand comando = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_lectura_codigo_producto(:p_codigo_barra_producto);", Pro_Conexion);
            comando.Parameters.Add("p_codigo_barra_producto", PgSqlType.VarChar).Value = pCodigoBarraProducto;

            try
            {
                dsEntregaRepuestos1.dtLecturasCodigoBarra.Clear();
                PgSqlDataAdapter da = new PgSqlDataAdapter(comando);
                da.Fill(dsEntregaRepuestos1.dtLecturasCodigoBarra);
                comando.Dispose();
            }
            catch (Exception ex)
            {
                comando.Dispose();
                // Errors are only notified. The caller keeps going and finds no product when the
                // table is empty.
                OnMostrarNotificacion?.Invoke("Algo salió mal mientras se intentaba recuperar el codigo de barra. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        /* Buscar la fila del producto que corresponde al codigo de barra */
        private dsEntregaRepuestos.dtEntregasRow BuscarFila(string pCodigoProducto, bool pModoSuma)
        {
            if (pModoSuma)
            {
                foreach (dsEntregaRepuestos.dtEntregasRow rows in dsEntregaRepuestos1.dtEntregas)
                {
                    // Only the stored code is trimmed, so the code passed in must already be free
                    // of padding to match.
                    if (rows.codigoproducto.Trim() == pCodigoProducto && rows.cantidad_recibida != rows.cantidad_facturada)//si la cantidad entrgada es igual a la facturada no se debe de modificar
                    {
                        return rows;
                    }
                }
            }
            else
            {
                foreach (dsEntregaRepuestos.dtEntregasRow rows in dsEntregaRepuestos1.dtEntregas)
                {
                    if (rows.codigoproducto.Trim() == pCodigoProducto && rows.cantidad_leida > 0)//Sea mayor que cero
                    {
                        return rows;
                    }
                }
            }



            foreach (dsEntregaRepuestos.dtEntregasRow rows in dsEntregaRepuestos1.dtEntregas)
            {
                if (rows.codigoproducto.Trim() == pCodigoProducto)
                {
                    return rows;
                }
            }


            return null;
        }

        /// <summary>
        /// Deletes the first row that is not part of the invoice. Only one row goes per call, so
        /// several extra products need several calls.
        /// </summary>
        public void LimpiarProductosFueraDocumento()
        {
            foreach (dsEntregaRepuestos.dtEntregasRow row in dsEntregaRepuestos1.dtEntregas)
            {
                if (!row.esta_en_factura)
                {
                    row.Delete();
                    row.AcceptChanges();
                    // Stopping right after the row is deleted and accepted also keeps the loop
                    // from continuing over a collection that just changed.
                    break;
                }
            }
        }
        /// <summary>
        /// Registro de finalizacion de documento en otra sucursal
        /// </summary>
        private void FinalizarEntregaOtraSucursal()
        {
            // Finishes a delivery at another branch for the current requisition. Success notifies,
            // reloads the detail without the flag used after reads, and raises OnDocumentoLiberado
            // with null arguments.
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand comando = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_finalizar_entrega_otra_sucursal (:p_numero_requisicion,
                                                                                           :p_codigoempleado                                                                                                                                         
                                                                                          )", Pro_Conexion);
            comando.Parameters.Add("p_numero_requisicion", PgSqlType.Int).Value = Pro_NumeroRequisicion;
            comando.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            try
            {
                comando.ExecuteNonQuery();
                OnMostrarNotificacion?.Invoke("Se entrego los repuestos correctamente!", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                CargarDetalleDocumento(false);
                comando.Dispose();
                OnDocumentoLiberado?.Invoke(null, null);
            }
            catch (Exception ex)
            {
                comando.Dispose();
                OnMostrarNotificacion?.Invoke("Algo salió mal mientras se registraba finalizaba la entrega. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        /// <summary>
        /// Prints the voucher of each requisition generated for the invoice. Vouchers not printed
        /// yet are printed and marked as printed. An already printed one is printed again only with
        /// reprint authorization. Without it, the method opens the authorization popup, loads the
        /// authorized employees and stops, so a later run with authorization can resume.
        /// </summary>
        private void ImprimirRecibosEntregaOtrasSucursales()
        {
            if (Pro_Conexion.State != ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand comando = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_obtener_requisiciones_generadas_para_factura(:p_numerofactura);", Pro_Conexion);
            comando.Parameters.Add("p_numerofactura", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            // Declared outside the try so the catch can close it when the reader was opened before
            // the failure.
            PgSqlDataReader dr = null;
            try
            {
                dr = comando.ExecuteReader();
                int v_contador = 0;
                while (dr.Read())
                {
                    if (dr.GetBoolean("imprimio_voucher"))
                    {
                        if (Pro_Autorizacion_Reimprimir_Voucher)
                        {
                            ImprimirReporte(dr.GetString("sucursal_solicitada"), dr.GetInt32("numero_requisicion"));
                        }
                        else
                        {
                            //Reimprimir voucher bodega, mostrar un popup con la clave correspondiente.
                            popupReimprimirVouchersOtrasSucursales.ShowPopup();
                            CargarEmpleadosAutorizados();
                            v_contador++;
                            break;
                        }
                    }else
                    {
                        ImprimirReporte(dr.GetString("sucursal_solicitada"), dr.GetInt32("numero_requisicion"));
                        // Marked right after printing, so a later run treats this voucher as a
                        // reprint.
                        MarcarComoImpreso(dr.GetInt32("numero_requisicion"));
                    }
                    // The counter counts every row reached, including one that stops the loop, so
                    // zero means the query returned no requisitions.
                    v_contador++;
                }
                if (v_contador == 0)
                {
                    OnMostrarNotificacion?.Invoke("No hay documentos para reclamar productos en otra sucursal", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                }
                // The authorization is cleared after one run, so each reprint needs to be
                // authorized again.
                Pro_Autorizacion_Reimprimir_Voucher = false;
                dr.Close();
                comando.Dispose();

            }
            catch (Exception)
            {
                // The reader may be null if ExecuteReader itself failed. The exception text is not
                // shown, only a general message.
                dr?.Close();
                comando.Dispose();
                OnMostrarNotificacion?.Invoke("Algo salió mal en el momento de recuperar las requisiciones. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }

        }
        #endregion


    }
}
