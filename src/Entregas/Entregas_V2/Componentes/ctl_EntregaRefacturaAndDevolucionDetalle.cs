/*
 * Shows the parts of a refacturación or devolución document in a master grid, with each part's
 * read history as a detail level, for either delivering or receiving, and logs every counted read
 * to PostgreSQL. ConstruirControl stores the connection and document settings, then loads the
 * parts and their read history into the shared dsEntregaDevolucion1 dataset. A caller locates a
 * part with BuscarFila, then passes the row to ConteoProductosParaEntrega, or calls
 * RegistrarProductoNoEncontradoEnDocumento when no row exists. Those paths update quantities,
 * icons and Pro_CuadranTotales, then write to the bitácora, which reloads the history. Load and
 * logging failures are reported through OnMostrarNotificacion instead of being thrown.
 */
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctl_EntregaRefacturaAndDevolucionDetalle : UserControl
    {
        /// <summary>
        /// Raised for load and logging failures and for quantity problems. Every raise is
        /// null-conditional, so the control works with no subscriber.
        /// </summary>
        public event EnvioNotificacion OnMostrarNotificacion;
        /// <summary>
        /// Raised by the title and grid click handlers, passing the original sender and arguments
        /// through.
        /// </summary>
        public event EventHandler OnClickFocus;
        public delegate void EnvioNotificacion(string p_descripcion_notifiaciones, ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion);

        public enum TipoControl
        {
            NINGUNO = 0,
            RECIBIR = 1,
            ENTREGAR = 2,
        }

        public enum TipoDocumento
        {
            NINGUNO = 0,
            REFACTURA = 1,
            DEVOLUCIONES = 2
        }

        /// <summary>
        /// Backing field for Pro_TipoControl; despite its name it holds a TipoControl, not a
        /// TipoDocumento.
        /// </summary>
        TipoControl v_TipoDocumento;

        public string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }
        public string Pro_NumeroDocumento { get; private set; }
        /// <summary>
        /// Set only by ConstruirControl and sent as an int to both loading queries.
        /// </summary>
        public Componentes.ctl_EntregaRefacturaAndDevolucionDetalle.TipoDocumento Pro_tipoDocumento { get; private set; }

        /// <summary>
        /// Shared by every query here. RegistrarBitacoraLecturas opens it when it is not open; the
        /// loaders do not open it themselves.
        /// </summary>
        public PgSqlConnection Pro_pgsConnection { get; set; }

        /// <summary>
        /// Besides storing the value, the setter retitles the control and renames the two quantity
        /// columns. NINGUNO stores the value but leaves the previous title and captions in place.
        /// The stored value is also sent as an int to both loading queries.
        /// </summary>
        public TipoControl Pro_TipoControl
        {
            get
            {
                return v_TipoDocumento;
            }
            set
            {
                v_TipoDocumento = value;
                if (value == TipoControl.ENTREGAR)
                {
                    lblTitulo.BackColor = Color.FloralWhite;
                    lblTitulo.Text = "ENTREGAR";

                    colcantidad_solicitada.Caption = "CANT. ENTREGAR";
                    colcantidad_lectura.Caption = "ENTREGADO";
                }
                else if (value == TipoControl.RECIBIR)
                {
                    lblTitulo.BackColor = Color.Azure;
                    lblTitulo.Text = "RECIBIR";

                    colcantidad_solicitada.Caption = "CANT. DEVUELTA";
                    colcantidad_lectura.Caption = "RECIBIDO";

                }

            }

            
        }

        /// <summary>
        /// True only when CuadranLosTotales finds no unmatched or out-of-document row. It is
        /// recomputed by CargarRepuestos and ConteoProductosParaEntrega, not by
        /// RegistrarProductoNoEncontradoEnDocumento.
        /// </summary>
        public bool Pro_CuadranTotales { get; set; }

        public ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS Pro_TipoEntrega { get; set; }

        /// <summary>
        /// Read by CargarAparienciaVisual: when true and the delivery type is not REFACTURAS, every
        /// row's read quantity is forced to the requested quantity.
        /// </summary>
        public bool Pro_EntregadoCompletamente { get; set; }

        /// <summary>
        /// Read by CargarAparienciaVisual only for REFACTURAS, where true forces read quantities to
        /// the requested ones.
        /// </summary>
        public bool Pro_RefacturaCerrada { get; set; }

        public delegate void ValidacionTotales(string p_codigoproducto, int p_cantidad, int p_id_detalle, bool p_modo_suma, bool p_cuadran_totales);

        /// <summary>
        /// Builds only the designer layout; ConstruirControl must run before any read is counted or
        /// logged.
        /// </summary>
        public ctl_EntregaRefacturaAndDevolucionDetalle()
        {
            InitializeComponent();
        }



        /// <summary>
        /// The properties must be set before loading, because both queries take the document
        /// number, document type and control type from them.
        /// </summary>
        public void ConstruirControl(PgSqlConnection p_pgsConnection,
                                    string p_sucursal,
                                    string p_codigoempleado,
                                    Componentes.ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl p_tipoControl,
                                    Componentes.ctl_EntregaRefacturaAndDevolucionDetalle.TipoDocumento p_tipoDocumento,
                                    string p_numeroDocumento,
                                    ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS p_tipoEntrega,
                                    bool pEntregadoCompletamente, 
                                    bool pRefacturaCerrada = false)
        {

            Pro_pgsConnection = p_pgsConnection;
            Pro_Sucursal = p_sucursal;
            Pro_CodigoEmpleado = p_codigoempleado;
            Pro_NumeroDocumento = p_numeroDocumento;
            Pro_tipoDocumento = p_tipoDocumento;
            // Assigned through the property rather than the field so the title and column captions
            // change too.
            Pro_TipoControl = p_tipoControl;
            Pro_TipoEntrega = p_tipoEntrega;
            Pro_EntregadoCompletamente = pEntregadoCompletamente;
            Pro_RefacturaCerrada = pRefacturaCerrada;


            // Parts must load before history: CargarRepuestos clears the history table as well, so
            // the reverse order would leave the history empty.
            CargarRepuestos();
            CargarHistorialLecturas();

        }


        /// <summary>
        /// Fills RepuestoHistorialLectura, which the grid shows under each part through the
        /// FK_Repuestos_RepuestoHistorialLectura relation. On failure the table stays cleared and a
        /// PRECAUCION notice is raised.
        /// </summary>
        void CargarHistorialLecturas()
        {
            PgSqlCommand comando;
            comando = new PgSqlCommand("select * from entregas.ft_porc_devuelve_historial_refacturas_devoluciones(:p_numero_documento,\r\n                                                                                                       :p_tipo_documento,\r\n                                                                                                       :p_tipo_control);", Pro_pgsConnection);
            comando.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            comando.Parameters.Add("p_tipo_documento", PgSqlType.Int).Value = (int)Pro_tipoDocumento;
            comando.Parameters.Add("p_tipo_control", PgSqlType.Int).Value = (int)Pro_TipoControl;

            // These timeouts are set on the shared connection, so they remain in effect for every
            // later command that uses it.
            Pro_pgsConnection.CommitTimeout = 10;
            Pro_pgsConnection.ConnectionTimeout = 10;
            comando.CommandTimeout = 10;
            try
            {
                // Cleared before filling so a reload replaces the history instead of appending
                // duplicates.
                dsEntregaDevolucion1.RepuestoHistorialLectura.Clear();

                PgSqlDataAdapter adaptador;

                adaptador = new PgSqlDataAdapter(comando);

                adaptador.Fill(dsEntregaDevolucion1.RepuestoHistorialLectura);
            }
            catch (Exception ex)
            {
                OnMostrarNotificacion?.Invoke("Error al intentar cargar el historial de las lecturas por producto, Error" + ex.Message, Componentes.ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
            }
        }

        /// <summary>
        /// Replaces all parts with the query result, then recomputes Pro_CuadranTotales and the row
        /// icons.
        /// </summary>
        void CargarRepuestos(bool pLlenarEncabezado = true)
        {
            PgSqlCommand comando;
            comando = new PgSqlCommand("select * from entregas.ft_proc_devuelve_repuesto_devolucion_refacturas_v2(:p_numero_documento,\r\n                                                                                                    :p_tipo_documento,\r\n                                                                                                    :p_tipo_control);", Pro_pgsConnection);
            comando.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            comando.Parameters.Add("p_tipo_documento", PgSqlType.Int).Value = (int)Pro_tipoDocumento;
            comando.Parameters.Add("p_tipo_control", PgSqlType.Int).Value = (int)Pro_TipoControl;
            try
            {
                // History rows are cleared first because they sit under part rows through the grid
                // relation; ConstruirControl reloads them afterwards.
                dsEntregaDevolucion1.RepuestoHistorialLectura.Clear();
                dsEntregaDevolucion1.Repuestos.Clear();
                PgSqlDataAdapter adaptador;

                adaptador = new PgSqlDataAdapter(comando);

                adaptador.Fill(dsEntregaDevolucion1.Repuestos);

                // Evaluated on the quantities as loaded, before CargarAparienciaVisual may
                // overwrite cantidad_lectura.
                if (CuadranLosTotales())
                {
                    Pro_CuadranTotales = true;
                }
                else
                {
                    Pro_CuadranTotales = false;
                }
                CargarAparienciaVisual();
            }
            catch (Exception ex)
            {
                OnMostrarNotificacion?.Invoke("Error al intentar cargar los repuestos, Error" + ex.Message, Componentes.ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);

            }
        }

        /// <summary>
        /// Applies one read to a row found by BuscarFila. For example, with 5 requested and 3 read,
        /// adding 2 gives 5 read, diferencia 0 and a check icon. Adding 1 more gives 6 read and
        /// diferencia -1; an ERROR notice is raised, but the read is still kept and logged.
        /// </summary>
        public void ConteoProductosParaEntrega(string pCodigoProducto, string pDescripcion, int pCantidadLeida, bool pModoSuma, DataSet.dsEntregaDevolucion.RepuestosRow pFilaEncontrada)
        {
            if (pModoSuma)
            {
                pFilaEncontrada.cantidad_lectura += pCantidadLeida;


                pFilaEncontrada.diferencia = pFilaEncontrada.cantidad_solicitada - pFilaEncontrada.cantidad_lectura;

                if (pFilaEncontrada.cantidad_lectura > pFilaEncontrada.cantidad_solicitada)
                {
                    OnMostrarNotificacion?.Invoke("Por favor verifique las cantidades del producto.", Componentes.ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                }
            }
            else
            {
                // A subtraction may not take the read quantity below zero. Subtracting 4 from 3
                // raises an error and returns before any change or log entry.
                if (pFilaEncontrada.cantidad_lectura - pCantidadLeida >= 0)
                {
                    pFilaEncontrada.cantidad_lectura -= pCantidadLeida;


                    pFilaEncontrada.diferencia = pFilaEncontrada.cantidad_solicitada - pFilaEncontrada.cantidad_lectura;
                }
                else
                {
                    OnMostrarNotificacion?.Invoke($"No puede devolver más producto de lo entregado. Cant Entregada: {pFilaEncontrada.cantidad_lectura}, Cant a Devolver: {pCantidadLeida}",
                              Componentes.ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                    return;
                }
            }
            // Only an exact match earns the check icon, and only for rows that belong to the
            // document.
            if (pFilaEncontrada.cantidad_lectura == pFilaEncontrada.cantidad_solicitada)
            {
               
                if (pFilaEncontrada.esta_en_documento)
                {
                    pFilaEncontrada.imagen_estado = Properties.Resources.icon_check_leido;
                }
                else 
                {
                    if (Pro_TipoControl == TipoControl.RECIBIR)
                    {
                        // Logged before Delete because a deleted row's id_detalle can no longer be
                        // read. AcceptChanges then removes the row from the table, and the return
                        // skips the totals recomputation and the second log entry.
                        RegistrarBitacoraLecturas(pCodigoProducto, pCantidadLeida, pFilaEncontrada.id_detalle, pModoSuma, Componentes.ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl.RECIBIR);
                        pFilaEncontrada.Delete();
                        pFilaEncontrada.AcceptChanges();
                        return;
                    }
                }
                
                
            }
            else
            {
                // Any mismatch, short or over, gets the warning icon.
                pFilaEncontrada.imagen_estado = Properties.Resources.icon_advertencia;
            }

            if (CuadranLosTotales())
            {
                Pro_CuadranTotales = true;
            }
            else
            {
                Pro_CuadranTotales = false;
            }

            // When receiving ordinary parts (not special and not services), the product photos
            // open maximized and block until closed, before the read is logged. The form is shown
            // only if photos were found, but it is disposed in both cases.
            if (Pro_TipoControl == TipoControl.RECIBIR)
            {
                if (pFilaEncontrada.es_especial==false && pFilaEncontrada.es_servicio==false)
                {
                    Componentes.frmVerImagenProductoDevolucion f1 = new frmVerImagenProductoDevolucion(Pro_pgsConnection, pCodigoProducto);
                    if (f1.cFotografiasProducto1.Encontro_Fotos)
                    {
                        f1.WindowState = FormWindowState.Maximized;
                        f1.ShowDialog();
                    }
                    f1.Dispose();
                }
            }
            // Reached on every path except the rejected subtraction and the out-of-document
            // receive above, and logged with the current control type.
            RegistrarBitacoraLecturas(pCodigoProducto, pCantidadLeida, pFilaEncontrada.id_detalle, pModoSuma, Pro_TipoControl);
        }

        /// <summary>
        /// Handles a scanned code that has no row. Adding creates a row with the read quantity,
        /// commits it, logs it as RECIBIR with detail id 0 whatever Pro_TipoControl is, and
        /// refreshes the icons. Subtracting only shows an INFORMACION notice.
        /// </summary>
        public void RegistrarProductoNoEncontradoEnDocumento(string pCodigoProducto, string pDescripcion, int pCantidad, bool pModoSuma)
        {
            if (pModoSuma)
            {
                dsEntregaDevolucion1.Repuestos.AddRepuestosRow(Pro_NumeroDocumento,
                    pCodigoProducto,
                    0,
                    null,
                    pDescripcion,
                    0,
                    pCantidad,
                    0,
                    0,
                    false,
                    0,
                    true,
                    false,
                    false);

                // Commits the new row so it is treated as Unchanged rather than as a pending
                // addition.
                dsEntregaDevolucion1.AcceptChanges();

                RegistrarBitacoraLecturas(pCodigoProducto, pCantidad, 0, pModoSuma, Componentes.ctl_EntregaRefacturaAndDevolucionDetalle.TipoControl.RECIBIR);
                CargarAparienciaVisual();
                
            }
            else
            {
                OnMostrarNotificacion?.Invoke("El producto no fue encontrado. ", Componentes.ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
            }
        }

        void CargarAparienciaVisual()
        {
            foreach (DataSet.dsEntregaDevolucion.RepuestosRow drftrcFila in dsEntregaDevolucion1.Repuestos)
            {

                // The forced value does not update diferencia. For example, 10 requested, 0 loaded
                // and diferencia 10 become 10 read; 10 is not greater than 10, so the row reaches
                // the equality branch and shows the check icon.
                if (Pro_EntregadoCompletamente && Pro_TipoEntrega != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
                {
                    drftrcFila.cantidad_lectura = drftrcFila.cantidad_solicitada;
                }
                else
                {
                    if (Pro_TipoEntrega == ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.REFACTURAS)
                    {
                        if (Pro_RefacturaCerrada)
                        {
                            drftrcFila.cantidad_lectura = drftrcFila.cantidad_solicitada;
                        }
                    }
                }
               

                // The icon depends on the stored diferencia. With 10 requested, 3 read and a
                // difference of 7, the row shows a warning. With 10 requested, 6 read and a
                // difference of 4, the final branch shows a warning as well.
                if (drftrcFila.diferencia > drftrcFila.cantidad_lectura)
                {
                    drftrcFila.imagen_estado = Properties.Resources.icon_advertencia;
                }
                else
                if (drftrcFila.cantidad_lectura > drftrcFila.cantidad_solicitada)
                {
                    drftrcFila.imagen_estado = Properties.Resources.icon_advertencia;

                }
                else
                    if (drftrcFila.cantidad_lectura == drftrcFila.cantidad_solicitada)
                {
                    // Reached only when the quantities are equal and the stored diferencia does
                    // not exceed the read quantity.
                    drftrcFila.imagen_estado = Properties.Resources.icon_check_leido;
                }
                else
                {
                    drftrcFila.imagen_estado = Properties.Resources.icon_advertencia;
                }

            }
        }

        /// <summary>
        /// Returns the first row with the code whose read and requested quantities differ, falling
        /// back to the first row with that code, or null if no row has it. Both modes use the same
        /// test. For example, given rows 5/5 and 2/4 with the same code, the 2/4 row is returned;
        /// if both are complete, the first row is returned. Row codes are trimmed and compared
        /// case-sensitively, but pCodigoProducto is not trimmed.
        /// </summary>
        public DataSet.dsEntregaDevolucion.RepuestosRow BuscarFila(string pCodigoProducto, bool pModoSuma)
        {
            if (pModoSuma)
            {
                foreach (DataSet.dsEntregaDevolucion.RepuestosRow drftrcFilaBuscada in dsEntregaDevolucion1.Repuestos)
                {
                    if (drftrcFilaBuscada.codigoproducto.Trim() == pCodigoProducto)
                    {
                        if (drftrcFilaBuscada.cantidad_lectura != drftrcFilaBuscada.cantidad_solicitada)
                        {
                            return drftrcFilaBuscada;
                        }
                    }
                }
            }
            else
            {
                foreach (DataSet.dsEntregaDevolucion.RepuestosRow drftrcFilaBuscada in dsEntregaDevolucion1.Repuestos)
                {
                    if (drftrcFilaBuscada.codigoproducto.Trim() == pCodigoProducto)
                    {
                        if (drftrcFilaBuscada.cantidad_lectura != drftrcFilaBuscada.cantidad_solicitada)
                        {
                            return drftrcFilaBuscada;
                        }
                    }
                }
            }

            foreach (DataSet.dsEntregaDevolucion.RepuestosRow drftrcFilaBuscada in dsEntregaDevolucion1.Repuestos)
            {
                if (drftrcFilaBuscada.codigoproducto.Trim() == pCodigoProducto)
                {
                    return drftrcFilaBuscada;
                }
            }
            return null;

        }

        /// <summary>
        /// Counts rows whose quantities differ or that are outside the document; any such row makes
        /// the result false, even one with matching quantities. An empty table returns true.
        /// </summary>
        bool CuadranLosTotales()
        {
            int li_contador = 0;
            foreach (DataSet.dsEntregaDevolucion.RepuestosRow drftrcFila in dsEntregaDevolucion1.Repuestos)
            {
                if (drftrcFila.cantidad_lectura != drftrcFila.cantidad_solicitada || drftrcFila.esta_en_documento == false)
                {
                    li_contador++;
                }
            }

            if (li_contador == 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Inserts one bitácora row through the database function, then reloads the history so the
        /// detail grid shows the new read. The connection is opened if needed and is left open. On
        /// failure the command is disposed, an ERROR notice is raised and the history is not
        /// reloaded.
        /// </summary>
        public void RegistrarBitacoraLecturas(string pCodigoProducto, int pCantidadLeida, int pID_Detalle_Documento, bool pModoSuma, TipoControl pTipoControl)
        {
            if (Pro_pgsConnection.State != ConnectionState.Open)
            {
                Pro_pgsConnection.Open();
            }

            PgSqlCommand comando;

            comando = new PgSqlCommand(@"SELECT * FROM entregas.ft_proc_insert_bitacora_lectura_entregas (
                                                                                              :p_tipo_entrega,
                                                                                              :p_codigoempleado,
                                                                                              :p_sucursal,
                                                                                              :p_numerodocumento,
                                                                                              :p_codigoproducto,
                                                                                              :p_cantidad_leida,
                                                                                              :p_id_detalle_documento,
                                                                                              :p_tipo_lectura,
                                                                                              :p_tipo_control
                                                                                            )", Pro_pgsConnection);
            comando.Parameters.Add("p_tipo_entrega", PgSqlType.Int).Value = (int)Pro_TipoEntrega;
            comando.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            comando.Parameters.Add("p_numerodocumento", PgSqlType.VarChar).Value = Pro_NumeroDocumento;
            comando.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            comando.Parameters.Add("p_cantidad_leida", PgSqlType.Int).Value = pCantidadLeida;
            comando.Parameters.Add("p_id_detalle_documento", PgSqlType.Int).Value = pID_Detalle_Documento;
            // The read direction is stored as the text SUMA or RESTA.
            if (pModoSuma)
            {
                comando.Parameters.Add("p_tipo_lectura", PgSqlType.VarChar).Value = "SUMA";
            }
            else
            {
                comando.Parameters.Add("p_tipo_lectura", PgSqlType.VarChar).Value = "RESTA";
            }
            comando.Parameters.Add("p_tipo_control", PgSqlType.Int).Value = pTipoControl;
            try
            {
                comando.ExecuteNonQuery();
                // Runs only after a successful insert, so a failed insert leaves the previous
                // history on screen.
                CargarHistorialLecturas();
                comando.Dispose();
            }
            catch (Exception ex)
            {
                comando.Dispose();
                OnMostrarNotificacion?.Invoke("Algo salió mal mientras se registraba en bitacora de entregas. " + ex.Message, Componentes.ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }

        }

        /// <summary>
        /// Removes only the first row that is not in the document and then stops; the immediate
        /// return also keeps the foreach from continuing over a table that Delete plus
        /// AcceptChanges has just changed. Call it again to remove further rows.
        /// </summary>
        public void LimpiarProductosFueraDocumento()
        {
            foreach (DataSet.dsEntregaDevolucion.RepuestosRow drftrcFila in dsEntregaDevolucion1.Repuestos)
            {
                if (drftrcFila.esta_en_documento == false)
                {
                    drftrcFila.Delete();
                    drftrcFila.AcceptChanges();
                    return;
                }
            }
        }

        /// <summary>
        /// Clicking a row toggles its read history. The grid hides detail buttons and tabs, so a
        /// row click is the only way to expand it.
        /// </summary>
        private void gridRepuesto_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            gridRepuesto.SetMasterRowExpanded(e.RowHandle, !gridRepuesto.GetMasterRowExpanded(e.RowHandle));
        }

        /// <summary>
        /// Paints the read-quantity cell red whenever it differs from the requested quantity, over
        /// or short. Columns are matched by Name.
        /// </summary>
        private void gridRepuesto_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.Name == colcantidad_lectura.Name)
            {
                DataSet.dsEntregaDevolucion.RepuestosRow drRepuesto = gridRepuesto.GetDataRow(e.RowHandle) as DataSet.dsEntregaDevolucion.RepuestosRow;
                if (drRepuesto != null && drRepuesto.cantidad_solicitada != drRepuesto.cantidad_lectura)
                    e.Appearance.BackColor = Color.FromArgb(236, 112, 99);
            }
        }

        private void lblTitulo_Click(object sender, EventArgs e)
        {
            OnClickFocus?.Invoke(sender, e);
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
            OnClickFocus?.Invoke(sender, e);
        }

        /// <summary>
        /// Handles a click on the FOTOS cell of the focused row. The photo form opens only when
        /// that row's stored fotos value is true and photos are found; the edit itself is never
        /// cancelled.
        /// </summary>
        private void chkFotos_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            DataSet.dsEntregaDevolucion.RepuestosRow filas = gridRepuesto.GetFocusedDataRow() as DataSet.dsEntregaDevolucion.RepuestosRow;
            if (filas.fotos)
            {
                Componentes.frmVerImagenProductoDevolucion f1 = new frmVerImagenProductoDevolucion(Pro_pgsConnection, filas.codigoproducto);
                if (f1.cFotografiasProducto1.Encontro_Fotos)
                {
                    f1.WindowState = FormWindowState.Maximized;
                    f1.ShowDialog();
                }
                f1.Dispose();
            }
        }
    }
}
