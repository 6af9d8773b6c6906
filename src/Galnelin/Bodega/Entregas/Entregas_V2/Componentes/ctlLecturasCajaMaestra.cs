// Master-box page of the delivery module: scanned sealed boxes (CAJA$$<id>) of one invoice are listed and then grouped into a new master box (pocketpc.cajas_entregas es_maestra / caja_maestra_id).
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlLecturasCajaMaestra : UserControl
    {
        /// <summary>
        /// Sends a message and its severity to the host, which displays it.
        /// </summary>
        public delegate void EnvioNotificacion(string p_descripcion_notifiaciones, ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion);
        public event EnvioNotificacion OnMostrarNotificacion;

        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }
        public string Pro_CodigoEmpleado { get; set; }
        // Invoice of the boxes being grouped; set by the first box read.
        public string Pro_Numero_Factura { get; set; }
        // The master box created last (0 until then).
        public int Pro_Id_Caja { get; set; }
        /// <summary>
        /// The per-invoice box number of the master box created last, shown to the user; 0 until
        /// then.
        /// </summary>
        public int Pro_Numero_Caja { get; set; }

        public ctlLecturasCajaMaestra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the whole reading: no invoice, no master box and an empty grid. cmdLimpiar reuses
        /// it with the current settings.
        /// </summary>
        public void construirControl(PgSqlConnection pConexion, string pSucursal, string pCodigoEmpleado)
        {
            Pro_Conexion = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_CodigoEmpleado = pCodigoEmpleado;
            Pro_Numero_Factura = null;
            Pro_Id_Caja = 0;
            Pro_Numero_Caja = 0;
            gridCajas.Rows.Clear();
            lblEncabezado.Text = "LEA LAS CAJAS SELLADAS DE LA FACTURA";
        }

        public void LeerCaja(string pCodigoBarra)
        {
            // Only the length and the numeric tail after the first six characters are checked,
            // e.g. "CAJA$$125" gives id 125.
            int idCaja;
            // Box labels are "CAJA$$" followed by the box id.
            if (pCodigoBarra == null || pCodigoBarra.Length <= 6 || !int.TryParse(pCodigoBarra.Substring(6), out idCaja))
            {
                OnMostrarNotificacion?.Invoke("EL CODIGO LEIDO NO ES UNA ETIQUETA DE CAJA. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                return;
            }
            // Each row's Tag holds its caja_id, so the same label read twice gets a warning
            // instead of a second row.
            foreach (DataGridViewRow r in gridCajas.Rows)
            {
                if ((int)r.Tag == idCaja)
                {
                    OnMostrarNotificacion?.Invoke("ESTA CAJA YA FUE LEIDA. ", ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
                    return;
                }
            }
            if (Pro_Conexion.State != System.Data.ConnectionState.Open) Pro_Conexion.Open();
            // The box must belong to this branch; the sixth column counts its packed detail lines
            // for the LINEAS EMPACADAS column.
            PgSqlCommand cmd = new PgSqlCommand(@"select numerodocumento, numero_caja, terminada, es_maestra, caja_maestra_id,
                       (select count(*) from pocketpc.cajas_entregas_detalle d where d.caja_id = c.caja_id)
                from pocketpc.cajas_entregas c where c.caja_id = :p_caja_id and c.sucursal = :p_sucursal", Pro_Conexion);
            cmd.Parameters.Add("p_caja_id", PgSqlType.Int).Value = idCaja;
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            try
            {
                PgSqlDataReader dr = cmd.ExecuteReader();
                // No row means the id does not exist, or it belongs to another branch.
                if (!dr.Read())
                {
                    dr.Close();
                    OnMostrarNotificacion?.Invoke("LA CAJA " + idCaja + " NO EXISTE EN ESTA SUCURSAL. ", ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                    return;
                }
                string factura = dr.GetString(0).Trim();
                int numeroCaja = dr.IsDBNull(1) ? 0 : dr.GetInt32(1);
                // Null flags are read as false, and a null caja_maestra_id means the box is not
                // inside any master box.
                bool terminada = !dr.IsDBNull(2) && dr.GetBoolean(2);
                bool esMaestra = !dr.IsDBNull(3) && dr.GetBoolean(3);
                bool enMaestra = !dr.IsDBNull(4);
                long productos = Convert.ToInt64(dr.GetValue(5));
                dr.Close();

                // The checks run in order: the box must be sealed, must not be or belong to a
                // master box, and must match the invoice of the boxes already read; only the first
                // failure is reported.
                string error = null;
                if (!terminada) error = "LA CAJA " + numeroCaja + " NO ESTA SELLADA. ";
                else if (esMaestra || enMaestra) error = "LA CAJA " + numeroCaja + " YA PERTENECE A UNA CAJA MAESTRA. ";
                else if (Pro_Numero_Factura != null && Pro_Numero_Factura != factura) error = "LA CAJA ES DE LA FACTURA " + factura + ", NO DE " + Pro_Numero_Factura + ". ";
                if (error != null)
                {
                    OnMostrarNotificacion?.Invoke(error, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
                    return;
                }
                // The first accepted box fixes the invoice, and every later box must match it.
                Pro_Numero_Factura = factura;
                lblEncabezado.Text = "FACTURA " + factura;
                // The row shows the box number and line count, while the Tag keeps the database id
                // used for grouping.
                int fila = gridCajas.Rows.Add(numeroCaja, productos);
                gridCajas.Rows[fila].Tag = idCaja;
            }
            catch (Exception ex)
            {
                OnMostrarNotificacion?.Invoke("Error al leer la caja. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        private void cmdCrearCajaMaestra_Click(object sender, EventArgs e)
        {
            // Fewer than two read boxes cannot form a master box.
            if (gridCajas.Rows.Count < 2)
            {
                OnMostrarNotificacion?.Invoke("LEA AL MENOS DOS CAJAS PARA CREAR LA CAJA MAESTRA. ", ctlLecturas_Notificaciones.TipoNotificacion.PRECAUCION);
                return;
            }
            if (Pro_Conexion.State != System.Data.ConnectionState.Open) Pro_Conexion.Open();
            // The insert and every update share one transaction, so either the master box and all
            // its links are saved together or nothing is.
            PgSqlTransaction transaccion = Pro_Conexion.BeginTransaction();
            try
            {
                // The new master box is already sealed, and its number continues the invoice's
                // sequence, counted over that invoice number in any branch: with boxes 1 to 3 it
                // becomes 4.
                PgSqlCommand cmd = new PgSqlCommand(@"insert into pocketpc.cajas_entregas (numerodocumento, sucursal, numero_caja, codigoempleado, terminada, es_maestra, fecha_hora_sellada)
                    values (:p_factura, :p_sucursal, coalesce((select max(numero_caja) from pocketpc.cajas_entregas where numerodocumento = :p_factura), 0) + 1, :p_empleado, true, true, now())
                    returning caja_id, numero_caja", Pro_Conexion);
                cmd.Parameters.Add("p_factura", PgSqlType.VarChar).Value = Pro_Numero_Factura;
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                cmd.Parameters.Add("p_empleado", PgSqlType.VarChar).Value = Pro_CodigoEmpleado;
                PgSqlDataReader dr = cmd.ExecuteReader();
                dr.Read();
                Pro_Id_Caja = dr.GetInt32(0);
                Pro_Numero_Caja = dr.GetInt32(1);
                dr.Close();
                foreach (DataGridViewRow r in gridCajas.Rows)
                {
                    // The "caja_maestra_id is null" condition makes the update touch no row when
                    // another user grouped the box after it was read; anything other than exactly
                    // one row throws, and the catch rolls back.
                    PgSqlCommand upd = new PgSqlCommand("update pocketpc.cajas_entregas set caja_maestra_id = :p_maestra where caja_id = :p_caja_id and caja_maestra_id is null", Pro_Conexion);
                    upd.Parameters.Add("p_maestra", PgSqlType.Int).Value = Pro_Id_Caja;
                    upd.Parameters.Add("p_caja_id", PgSqlType.Int).Value = (int)r.Tag;
                    if (upd.ExecuteNonQuery() != 1) throw new Exception("La caja " + r.Cells[0].Value + " ya fue agrupada por otro usuario.");
                }
                // Only after the commit are the grid and invoice cleared; the header then shows
                // the new master box's label code.
                transaccion.Commit();
                OnMostrarNotificacion?.Invoke("SE CREO LA CAJA MAESTRA " + Pro_Numero_Caja + " (CAJA$$" + Pro_Id_Caja + ") CON " + gridCajas.Rows.Count + " CAJAS. ", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
                gridCajas.Rows.Clear();
                Pro_Numero_Factura = null;
                lblEncabezado.Text = "CAJA MAESTRA CAJA$$" + Pro_Id_Caja;
            }
            catch (Exception ex)
            {
                // After a rollback the master box ids go back to 0, but the read rows are kept so
                // the user can retry.
                transaccion.Rollback();
                Pro_Id_Caja = 0;
                Pro_Numero_Caja = 0;
                OnMostrarNotificacion?.Invoke("No se pudo crear la caja maestra. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
        }

        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            construirControl(Pro_Conexion, Pro_Sucursal, Pro_CodigoEmpleado);
        }
    }
}
