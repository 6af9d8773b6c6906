// Reminder popup of the delivery module: lists the branch's pending delivery reminders (entregas.recordatorios_entrega) of one delivery type, adds one for the current document, and opens the chosen one (OnVerDocumentoRecordatorio with the dsRecordatorio.alarmaRow as sender).
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.Entregas.Entregas_V2.DataSet;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctl_RecordatorioEntrega : UserControl
    {
        // Same numbers as ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS (the host casts one to the other).
        public enum tipo_recordatorio
        {
            NINGUNO = 0,
            TODOS = 1,
            /// <summary>
            /// Each value is stored as id_tipo_entrega and cast back for the grid's type column,
            /// where underscores become spaces: 5 shows as "ENTREGAR MAS TARDE".
            /// </summary>
            FACTURAS = 2,
            DOMICILIO = 3,
            AUTOSERVICIO = 4,
            ENTREGAR_MAS_TARDE = 5,
            PENDIENTE_PAGO = 6,
            TALLER = 7,
            RECIBIR_COMPRAS = 8,
            CANJE_PREMIO = 9,
            DEVOLUCIONES = 10,
            REFACTURAS = 11,
            RECIBIR_TRANSFERENCIA = 12,
            FACTURAS_NULAS = 13,
            FACTURAS_OTRAS_SUCURSALES = 14
        }

        /// <summary>
        /// Raised by the close button, with the button as sender.
        /// </summary>
        public event EventHandler OnOcultarPopup;
        /// <summary>
        /// Raised on every mouse move over the title panel or its label while the left button is
        /// held. Its sender is whichever of the two got the move, and e is that control's
        /// MouseEventArgs.
        /// </summary>
        public event EventHandler OnMoverPopup;
        /// <summary>
        /// Raised after a double-click on a grid row. The sender is the row's
        /// dsRecordatorio.alarmaRow and e is the cell event.
        /// </summary>
        public event EventHandler OnVerDocumentoRecordatorio;

        /// <summary>
        /// CargarRecordatorios opens the connection if it is not open. Nothing in this control
        /// closes it.
        /// </summary>
        public PgSqlConnection Pro_pgsConnection { get; set; }
        public string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }
        public tipo_recordatorio Pro_TipoRecordatorio { get; set; }
        /// <summary>
        /// Only ConstruirControl sets this, so a new reminder always refers to the document given
        /// there.
        /// </summary>
        public string Pro_NumeroDocumento { get; private set; }

        /// <summary>
        /// Set to true by a left-button MouseDown on the title bar and cleared by MouseUp. It gates
        /// OnMoverPopup.
        /// </summary>
        private bool v_arrastrando;

        public ctl_RecordatorioEntrega()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before any other use: every query reads the values stored here, and the list
        /// is loaded at once. Calling it again with another type or document reloads the list.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, string pCodigoEmpleado, tipo_recordatorio pTipo, string pNumeroDocumento)
        {
            Pro_pgsConnection = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_CodigoEmpleado = pCodigoEmpleado;
            Pro_TipoRecordatorio = pTipo;
            Pro_NumeroDocumento = pNumeroDocumento;
            // A reminder can only be added for a selected document of a real delivery type.
            pnlNuevo.Enabled = !string.IsNullOrEmpty(pNumeroDocumento) && pTipo > tipo_recordatorio.TODOS;
            // For example, DOMICILIO with document "F-100" shows "DOMICILIO F-100". A disabled row
            // shows an empty label.
            lblDocumento.Text = pnlNuevo.Enabled ? pTipo.ToString().Replace('_', ' ') + " " + pNumeroDocumento : "";
            CargarRecordatorios();
        }

        /// <summary>
        /// Rebuilds the typed table and the grid together. Each reader row becomes an alarmaRow
        /// holding only the document and type, plus a grid row whose Tag points at it, so the
        /// double-click handler gets the key without parsing cells.
        /// </summary>
        private void CargarRecordatorios()
        {
            if (Pro_pgsConnection.State != System.Data.ConnectionState.Open) Pro_pgsConnection.Open();
            PgSqlCommand cmd = new PgSqlCommand(@"select numero_documento, id_tipo_entrega, fecha_recordar, observacion, codigo_empleado
                from entregas.recordatorios_entrega
                where sucursal = :p_sucursal and not atendido and (:p_tipo <= 1 or id_tipo_entrega = :p_tipo)
                order by fecha_recordar", Pro_pgsConnection);
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            cmd.Parameters.Add("p_tipo", PgSqlType.Int).Value = (int)Pro_TipoRecordatorio;
            try
            {
                // Both are emptied first, so a reload after an insert does not duplicate rows.
                dsRecordatorio1.alarma.Clear();
                gridRecordatorios.Rows.Clear();
                PgSqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    var fila = dsRecordatorio1.alarma.NewalarmaRow();
                    // Trimmed like the number the insert stores. The update on double-click
                    // matches this exact string.
                    fila.numero_documento = dr.GetString(0).Trim();
                    fila.id_tipo_entrega = dr.GetInt32(1);
                    dsRecordatorio1.alarma.AddalarmaRow(fila);
                    DateTime fecha = Convert.ToDateTime(dr.GetValue(2));
                    // Values follow the column order: document, type, due time, observation,
                    // employee. A null observation or employee shows as an empty cell.
                    int indiceFila = gridRecordatorios.Rows.Add(fila.numero_documento, ((tipo_recordatorio)fila.id_tipo_entrega).ToString().Replace('_', ' '),
                                                        fecha.ToString("dd/MM/yyyy HH:mm"), dr.IsDBNull(3) ? "" : dr.GetString(3), dr.IsDBNull(4) ? "" : dr.GetString(4));
                    gridRecordatorios.Rows[indiceFila].Tag = fila;
                    // A reminder whose due time is now or earlier, by this machine's clock, is
                    // painted red. Later ones keep the default colour.
                    if (fecha <= DateTime.Now) gridRecordatorios.Rows[indiceFila].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(236, 112, 99);
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so the popup stays open with any rows read
                // before the failure.
                MessageBox.Show("Error al cargar los recordatorios: " + ex.Message, "Recordatorios", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The due time is computed on the server as now() plus numMinutos, which ranges from 1 to
        /// 10080 and defaults to 30. With 30, the reminder falls due half an hour after the
        /// database clock at insert time.
        /// </summary>
        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            PgSqlCommand cmd = new PgSqlCommand(@"insert into entregas.recordatorios_entrega (sucursal, numero_documento, id_tipo_entrega, codigo_empleado, fecha_recordar, observacion)
                values (:p_sucursal, :p_numero_documento, :p_tipo, :p_codigo_empleado, now() + make_interval(mins => :p_minutos), :p_observacion)", Pro_pgsConnection);
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            cmd.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = Pro_NumeroDocumento.Trim();
            cmd.Parameters.Add("p_tipo", PgSqlType.Int).Value = (int)Pro_TipoRecordatorio;
            cmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            cmd.Parameters.Add("p_minutos", PgSqlType.Int).Value = (int)numMinutos.Value;
            cmd.Parameters.Add("p_observacion", PgSqlType.VarChar).Value = txtObservacion.Text.Trim();
            try
            {
                cmd.ExecuteNonQuery();
                // The text is cleared and the list reloaded only after a successful insert. On
                // failure, the typed observation stays.
                txtObservacion.Text = "";
                CargarRecordatorios();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al guardar el recordatorio: " + ex.Message, "Recordatorios", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridRecordatorios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header.
            if (e.RowIndex < 0) return;
            // This is the Tag that CargarRecordatorios set on the row.
            var fila = (dsRecordatorio.alarmaRow)gridRecordatorios.Rows[e.RowIndex].Tag;
            // Opening a reminder marks it as attended.
            PgSqlCommand cmd = new PgSqlCommand(@"update entregas.recordatorios_entrega set atendido = true, codigo_empleado_atendio = :p_codigo_empleado, fecha_atendido = now()
                where sucursal = :p_sucursal and numero_documento = :p_numero_documento and id_tipo_entrega = :p_tipo and not atendido", Pro_pgsConnection);
            cmd.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            cmd.Parameters.Add("p_numero_documento", PgSqlType.VarChar).Value = fila.numero_documento;
            cmd.Parameters.Add("p_tipo", PgSqlType.Int).Value = fila.id_tipo_entrega;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al marcar el recordatorio: " + ex.Message, "Recordatorios", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Raised after the update attempt. The grid is not reloaded here, so the row stays
            // until the next load.
            OnVerDocumentoRecordatorio?.Invoke(fila, e);
        }

        private void picCerrar_Click(object sender, EventArgs e)
        {
            OnOcultarPopup?.Invoke(sender, e);
        }

        private void pnlTitulo_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. Any other button clears the flag.
            v_arrastrando = e.Button == MouseButtons.Left;
        }

        private void pnlTitulo_MouseMove(object sender, MouseEventArgs e)
        {
            if (v_arrastrando) OnMoverPopup?.Invoke(sender, e);
        }

        private void pnlTitulo_MouseUp(object sender, MouseEventArgs e)
        {
            v_arrastrando = false;
        }
    }
}
