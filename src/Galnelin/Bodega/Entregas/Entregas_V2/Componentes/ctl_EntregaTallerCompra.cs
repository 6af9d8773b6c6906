// Purchase reception at the delivery counter (RECIBIR_COMPRAS cards): lists the lines of a purchase (public.comprasdetalle), counts scanned products against them and records the reception (entregas.recepciones_compras_taller).
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctl_EntregaTallerCompra : UserControl
    {
        /// <summary>
        /// Messages and their severity go to the host through this event; the only dialog the
        /// control shows itself is the confirmation in cmdRecibir_Click.
        /// </summary>
        public delegate void EnvioNotificacion(string p_descripcion_notifiaciones, ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion);
        public event EnvioNotificacion OnMostrarNotificacion;

        public PgSqlConnection Pro_pgsConnection { get; set; }
        public string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }
        /// <summary>
        /// 0 means no purchase is loaded: CodigoEscaneado and cmdRecibir_Click then do nothing. It
        /// is reset to 0 after a successful reception.
        /// </summary>
        public int Pro_NumeroCompra { get; private set; }

        public ctl_EntregaTallerCompra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before any scan. It stores the connection and context that later queries and
        /// inserts use, then loads the purchase lines.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, string pCodigoEmpleado, int pNumeroCompra)
        {
            Pro_pgsConnection = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_CodigoEmpleado = pCodigoEmpleado;
            Pro_NumeroCompra = pNumeroCompra;
            CargarCompra();
        }

        private void CargarCompra()
        {
            // Clearing first means that loading again does not duplicate rows.
            gridProductos.Rows.Clear();
            if (Pro_pgsConnection.State != System.Data.ConnectionState.Open) Pro_pgsConnection.Open();
            // Lines are grouped per trimmed code and summed, so two lines of 4 and 6 units show
            // one row with COMPRADA 10. The purchase's own description is preferred over the
            // product catalog's. The purchase number is compared as trimmed text, matching the
            // string form of the int.
            PgSqlCommand cmd = new PgSqlCommand(@"select btrim(d.codigoproducto), coalesce(max(d.descripcion), max(p.descripcion), ''), sum(coalesce(d.cantidad, 0))::integer
                from public.comprasdetalle d left join public.producto p on p.codigoproducto = d.codigoproducto
                where btrim(d.numerocompra) = :p_numerocompra and d.sucursal = :p_sucursal
                group by btrim(d.codigoproducto) order by 1", Pro_pgsConnection);
            cmd.Parameters.Add("p_numerocompra", PgSqlType.VarChar).Value = Pro_NumeroCompra.ToString();
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            try
            {
                PgSqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                    gridProductos.Rows.Add(dr.GetString(0), dr.GetString(1), dr.GetInt32(2), 0);
                dr.Close();
                lblCompra.Text = "COMPRA " + Pro_NumeroCompra;
                // An empty purchase only raises a warning. The label is still set, and
                // cmdRecibir_Click refuses to record an empty grid.
                if (gridProductos.Rows.Count == 0)
                    OnMostrarNotificacion?.Invoke("La compra " + Pro_NumeroCompra + " no tiene productos en esta sucursal.", ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
            }
            catch (Exception ex)
            {
                OnMostrarNotificacion?.Invoke("Error al cargar la compra. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
            // Runs after success and failure alike, so the totals always match the rows actually
            // in the grid.
            ActualizarTotales();
        }

        // pResta: the reading subtracts (the host passes the negation of its sum mode).
        public void CodigoEscaneado(string pCodigo, bool pResta, int pCantidad)
        {
            if (Pro_NumeroCompra == 0 || string.IsNullOrWhiteSpace(pCodigo)) return;
            DataGridViewRow fila = BuscarFila(pCodigo.Trim());
            // The text is first matched as a product code. If no row matches, a database function
            // maps it to a code and the search runs again. A null result converts to an empty
            // string that matches nothing, and any error from the lookup is swallowed and treated
            // as not found.
            if (fila == null)
            {
                // The host may send the scanned text instead of the product code.
                PgSqlCommand cmd = new PgSqlCommand("select entregas.ft_proc_obtener_codigo_producto(:p_codigo_barra)", Pro_pgsConnection);
                cmd.Parameters.Add("p_codigo_barra", PgSqlType.VarChar).Value = pCodigo.Trim();
                try { fila = BuscarFila(Convert.ToString(cmd.ExecuteScalar()).Trim()); } catch (Exception) { }
            }
            if (fila == null)
            {
                OnMostrarNotificacion?.Invoke("El producto " + pCodigo + " no está en la compra " + Pro_NumeroCompra + ".", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                return;
            }
            // The count is clamped at 0, so subtracting 5 from 2 leaves 0. Reading more than was
            // bought is kept but warned: 11 read against 10 bought stays 11 and raises PRECAUCION.
            int leida = (int)fila.Cells[colLeida.Index].Value + (pResta ? -pCantidad : pCantidad);
            if (leida < 0) leida = 0;
            fila.Cells[colLeida.Index].Value = leida;
            if (leida > (int)fila.Cells[colComprada.Index].Value)
                OnMostrarNotificacion?.Invoke("Se leyeron más unidades de " + fila.Cells[colCodigo.Index].Value + " de las compradas.", ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
            gridProductos.CurrentCell = fila.Cells[colCodigo.Index];
            ActualizarTotales();
        }

        /// <summary>
        /// Returns the first row whose code equals the given text, ignoring case. Codes in the grid
        /// are already trimmed by the load query.
        /// </summary>
        private DataGridViewRow BuscarFila(string pCodigoProducto)
        {
            foreach (DataGridViewRow r in gridProductos.Rows)
                if (string.Equals((string)r.Cells[colCodigo.Index].Value, pCodigoProducto, StringComparison.OrdinalIgnoreCase))
                    return r;
            return null;
        }

        /// <summary>
        /// For rows 10/10 and 5/3, the label reads "LEIDO 13 DE 15". Only the first row turns
        /// green; rows that are under or over stay white.
        /// </summary>
        private void ActualizarTotales()
        {
            int comprada = 0, leida = 0;
            foreach (DataGridViewRow r in gridProductos.Rows)
            {
                comprada += (int)r.Cells[colComprada.Index].Value;
                leida += (int)r.Cells[colLeida.Index].Value;
                r.DefaultCellStyle.BackColor = (int)r.Cells[colComprada.Index].Value == (int)r.Cells[colLeida.Index].Value
                    ? System.Drawing.Color.FromArgb(171, 235, 198) : System.Drawing.Color.White;
            }
            lblTotales.Text = "LEIDO " + leida + " DE " + comprada;
        }

        private void cmdRecibir_Click(object sender, EventArgs e)
        {
            // completa stays true only if every row's read count equals its bought count exactly.
            // Otherwise the user must answer Yes to record it anyway.
            if (Pro_NumeroCompra == 0 || gridProductos.Rows.Count == 0) return;
            bool completa = true;
            foreach (DataGridViewRow r in gridProductos.Rows)
                if ((int)r.Cells[colComprada.Index].Value != (int)r.Cells[colLeida.Index].Value) completa = false;
            if (!completa && MessageBox.Show("Las cantidades leídas no cuadran con la compra. ¿Recibir de todas formas?", "Recibir compra",
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The header and all detail rows share one transaction, so a failure at any insert
            // rolls back everything. The grid is kept on failure, so the reception can be tried
            // again.
            PgSqlTransaction transaccion = Pro_pgsConnection.BeginTransaction();
            try
            {
                PgSqlCommand enc = new PgSqlCommand(@"insert into entregas.recepciones_compras_taller (numerocompra, sucursal, codigo_empleado, completa)
                    values (:p_numerocompra, :p_sucursal, :p_codigo_empleado, :p_completa)", Pro_pgsConnection);
                enc.Parameters.Add("p_numerocompra", PgSqlType.VarChar).Value = Pro_NumeroCompra.ToString();
                enc.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                enc.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
                enc.Parameters.Add("p_completa", PgSqlType.Boolean).Value = completa;
                enc.ExecuteNonQuery();
                foreach (DataGridViewRow r in gridProductos.Rows)
                {
                    PgSqlCommand det = new PgSqlCommand(@"insert into entregas.recepciones_compras_taller_detalle (numerocompra, sucursal, codigoproducto, cantidad_comprada, cantidad_recibida)
                        values (:p_numerocompra, :p_sucursal, :p_codigoproducto, :p_comprada, :p_recibida)", Pro_pgsConnection);
                    det.Parameters.Add("p_numerocompra", PgSqlType.VarChar).Value = Pro_NumeroCompra.ToString();
                    det.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                    // Each detail stores both quantities as shown in the grid, including
                    // over-reads and zeros.
                    det.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = r.Cells[colCodigo.Index].Value;
                    det.Parameters.Add("p_comprada", PgSqlType.Int).Value = r.Cells[colComprada.Index].Value;
                    det.Parameters.Add("p_recibida", PgSqlType.Int).Value = r.Cells[colLeida.Index].Value;
                    det.ExecuteNonQuery();
                }
                transaccion.Commit();
                OnMostrarNotificacion?.Invoke("Compra " + Pro_NumeroCompra + " recibida" + (completa ? "." : " con diferencias."), ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                // After the commit, the state is cleared, so later scans are ignored until
                // ConstruirControl loads another purchase.
                Pro_NumeroCompra = 0;
                gridProductos.Rows.Clear();
                lblCompra.Text = "";
                ActualizarTotales();
            }
            catch (Exception ex)
            {
                transaccion.Rollback();
                OnMostrarNotificacion?.Invoke("No se pudo registrar la recepción de la compra. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }
    }
}
