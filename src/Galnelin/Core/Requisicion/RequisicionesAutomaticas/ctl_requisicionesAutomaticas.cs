// Delivery from another branch (ctlDetalleDocumentos, partial delivery): the invoice lines still to deliver are requested from a branch that has stock through a requisition tied to the invoice (funciones.header_requisicion_sp_v4 / funciones.ingreso_requisicion_sp).
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Core.Requisicion.RequisicionesAutomaticas
{
    public partial class ctl_requisicionesAutomaticas : UserControl
    {
        /// <summary>
        /// Raised after a requisition is committed. The sender is the new requisition number as a
        /// boxed int, not the control, so a handler reads the number by casting sender.
        /// </summary>
        public event EventHandler OnSalir;
        /// <summary>
        /// Raised by the cancel button with the button as sender. The control does nothing else on
        /// cancel.
        /// </summary>
        public event EventHandler OnCancelar;

        public PgSqlConnection Pro_pgsConnection { get; set; }
        public string Pro_Sucursal { get; set; }
        public UsersLogin Pro_EmpleadoLogin { get; set; }
        public bool Pro_Autorizacion_Reimprimir_Voucher { get; set; }
        public string Pro_NumeroFactura { get; private set; }

        /// <summary>
        /// Source of the grid, refilled by each ConstruirControl call. Its columns codigo,
        /// descripcion, pendiente, existencia and pedir come from the aliases of the invoice query,
        /// and the user edits only pedir.
        /// </summary>
        private readonly DataTable dtLineas = new DataTable();
        /// <summary>
        /// Copied from pSoloConsulta. cmdGenerar_Click checks it as well as relying on the disabled
        /// button.
        /// </summary>
        private bool v_soloConsulta;

        public ctl_requisicionesAutomaticas()
        {
            InitializeComponent();
            // The item order matters. cmdGenerar_Click stores SelectedIndex + 1 as
            // id_tipo_entrega, so these three entries map to ids 1, 2 and 3 in this order.
            cbxTipoEntrega.Items.AddRange(new object[] { "CLIENTE PASA A TRAER", "MANDAR A TRAER CON RUTERO", "MANDAR A DEJAR CON RUTERO" });
            cbxTipoEntrega.SelectedIndex = 0;
        }

        // pSoloPendientes: only the lines not yet delivered; pSoloConsulta: show without generating.
        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, UsersLogin pEmpleado, string pNumeroFactura, bool pSoloPendientes, bool pSoloConsulta)
        {
            // Call this before the control is used. It stores the context, opens the connection if
            // it is not open, loads the invoice lines and the other branches, and then fills the
            // stock of the first branch.
            Pro_pgsConnection = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_EmpleadoLogin = pEmpleado;
            Pro_NumeroFactura = (pNumeroFactura ?? "").Trim();
            v_soloConsulta = pSoloConsulta;
            cmdGenerar.Enabled = !pSoloConsulta;
            lblTitulo.Text = "ENTREGA DESDE OTRA SUCURSAL - FACTURA " + Pro_NumeroFactura;
            if (Pro_pgsConnection.State != ConnectionState.Open) Pro_pgsConnection.Open();

            // The pending quantity of a product is the sum over its invoice rows of cantidad minus
            // delivered, with a null delivered counted as 0. For example, rows of 6 and 4 with 3
            // delivered give 7. When p_solo_pendientes is false, HAVING keeps every product; when
            // it is true, only products with something left. existencia and pedir start as 0
            // placeholders that CargarExistencias fills.
            PgSqlCommand cmdLineas = new PgSqlCommand(@"select btrim(d.codigoproducto) as codigo, coalesce(d.descripcion, '') as descripcion,
                       sum(d.cantidad - coalesce(d.cantidadentregada, 0))::integer as pendiente, 0 as existencia, 0 as pedir
                from public.facturasdetalle d
                where btrim(d.numerofactura) = :p_factura and d.sucursal = :p_sucursal
                group by btrim(d.codigoproducto), d.descripcion
                having (not :p_solo_pendientes) or sum(d.cantidad - coalesce(d.cantidadentregada, 0)) > 0
                order by 1", Pro_pgsConnection);
            cmdLineas.Parameters.Add("p_factura", PgSqlType.VarChar).Value = Pro_NumeroFactura;
            cmdLineas.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            cmdLineas.Parameters.Add("p_solo_pendientes", PgSqlType.Boolean).Value = pSoloPendientes;

            // Only active branches other than the current one can be chosen to send the goods,
            // ordered by their description.
            PgSqlCommand cmdSucursales = new PgSqlCommand("select sucursal, coalesce(descripcion, sucursal) as descripcion from public.localidades where activa and sucursal <> :p_sucursal order by 2", Pro_pgsConnection);
            cmdSucursales.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            DataTable dtSucursales = new DataTable();
            // The grid is detached and the table's columns dropped so that Fill rebuilds the
            // schema from the query on a second call. Otherwise it would add rows to the old
            // columns.
            gridLineas.DataSource = null;
            dtLineas.Clear();
            dtLineas.Columns.Clear();
            // A failed load shows the error and leaves the tables as far as they were filled.
            // Binding and the stock load still run after it.
            try
            {
                new PgSqlDataAdapter(cmdLineas).Fill(dtLineas);
                new PgSqlDataAdapter(cmdSucursales).Fill(dtSucursales);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar la factura: " + ex.Message, "Requisiciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            gridLineas.DataSource = dtLineas;
            // Only the pedir column can be edited, and in consulta mode no column can.
            foreach (DataGridViewColumn c in gridLineas.Columns) c.ReadOnly = c.DataPropertyName != "pedir" || pSoloConsulta;
            // The handler is detached while the branch list is bound, because binding moves the
            // selected index and would query stock an extra time. CargarExistencias is then called
            // once explicitly for the first branch.
            cbxSucursal.SelectedIndexChanged -= cbxSucursal_SelectedIndexChanged;
            cbxSucursal.DisplayMember = "descripcion";
            cbxSucursal.ValueMember = "sucursal";
            cbxSucursal.DataSource = dtSucursales;
            cbxSucursal.SelectedIndexChanged += cbxSucursal_SelectedIndexChanged;
            CargarExistencias();
        }

        // Stock of each line at the chosen branch; the quantity to ask defaults to what it can give.
        private void CargarExistencias()
        {
            // With no branch selected, for example when no other active branch exists, the lines
            // keep their current stock and quantities.
            if (cbxSucursal.SelectedValue == null) return;
            foreach (DataRow fila in dtLineas.Rows)
            {
                // One query runs per line. The stock is the sum of all public.inventario rows of
                // the product at the chosen branch, or 0 when there are none.
                PgSqlCommand cmd = new PgSqlCommand("select coalesce(sum(cantidad), 0)::integer from public.inventario where codigoproducto = :p_codigo and sucursal = :p_sucursal", Pro_pgsConnection);
                cmd.Parameters.Add("p_codigo", PgSqlType.VarChar).Value = fila["codigo"];
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Convert.ToString(cbxSucursal.SelectedValue);
                int existencia = Convert.ToInt32(cmd.ExecuteScalar());
                fila["existencia"] = existencia;
                // The quantity to ask is the pending quantity capped by the stock and never below
                // 0. Pending 10 with stock 4 gives 4, pending 3 with stock 8 gives 3, and negative
                // stock gives 0. This overwrites any quantity the user typed for the previous
                // branch.
                fila["pedir"] = Math.Max(0, Math.Min(existencia, Convert.ToInt32(fila["pendiente"])));
            }
        }

        private void cbxSucursal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Errors are shown and swallowed, so changing the branch never throws out of the
            // event.
            try { CargarExistencias(); }
            catch (Exception ex) { MessageBox.Show("Error al consultar existencias: " + ex.Message, "Requisiciones", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void cmdGenerar_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so that a typed quantity reaches dtLineas before
            // it is read below.
            gridLineas.EndEdit();
            if (v_soloConsulta || cbxSucursal.SelectedValue == null) return;
            // Only lines with pedir above 0 count. If there are none, the user is warned and
            // nothing is written.
            int lineas = 0;
            foreach (DataRow fila in dtLineas.Rows)
                if (Convert.ToInt32(fila["pedir"]) > 0) lineas++;
            if (lineas == 0)
            {
                MessageBox.Show("No hay cantidades que pedir a la sucursal seleccionada.", "Requisiciones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string empleado = Pro_EmpleadoLogin == null ? "" : Pro_EmpleadoLogin.CodigoEmpleado;
            // The header, its lines, the link to the invoice and the invoice flag are written
            // inside this transaction, so a failure in any step rolls all of them back together.
            PgSqlTransaction transaccion = Pro_pgsConnection.BeginTransaction();
            try
            {
                // Creates the requisition header from the current branch to the selected one,
                // passing the same employee code three times. It returns the new requisition
                // number that every later statement uses.
                PgSqlCommand enc = new PgSqlCommand(@"select funciones.header_requisicion_sp_v4(:p_empleado, :p_empleado, :p_empleado, now(), current_date, null::date,
                    :p_sucursal, :p_sucursal_solicitada, 1, false, null::integer, false)", Pro_pgsConnection);
                enc.Parameters.Add("p_empleado", PgSqlType.VarChar).Value = empleado;
                enc.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                enc.Parameters.Add("p_sucursal_solicitada", PgSqlType.VarChar).Value = Convert.ToString(cbxSucursal.SelectedValue);
                int requisicion = Convert.ToInt32(enc.ExecuteScalar());

                foreach (DataRow fila in dtLineas.Rows)
                {
                    int pedir = Convert.ToInt32(fila["pedir"]);
                    // Lines left at 0 are skipped, so the requisition holds only the products
                    // actually requested.
                    if (pedir <= 0) continue;
                    PgSqlCommand det = new PgSqlCommand("select funciones.ingreso_requisicion_sp(:p_codigo, :p_descripcion, :p_cantidad, :p_requisicion)", Pro_pgsConnection);
                    det.Parameters.Add("p_codigo", PgSqlType.VarChar).Value = fila["codigo"];
                    det.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = fila["descripcion"];
                    det.Parameters.Add("p_cantidad", PgSqlType.Int).Value = pedir;
                    det.Parameters.Add("p_requisicion", PgSqlType.Int).Value = requisicion;
                    det.ExecuteNonQuery();
                }

                // Ties the requisition to the invoice and stores the delivery type (the combo
                // index plus 1) and the trimmed notes.
                PgSqlCommand liga = new PgSqlCommand(@"update public.requisiciones set numerofactura = :p_factura, id_tipo_entrega = :p_tipo_entrega, observaciones = :p_observaciones
                    where numerorequisicion = :p_requisicion", Pro_pgsConnection);
                liga.Parameters.Add("p_factura", PgSqlType.VarChar).Value = Pro_NumeroFactura;
                liga.Parameters.Add("p_tipo_entrega", PgSqlType.Int).Value = cbxTipoEntrega.SelectedIndex + 1;
                liga.Parameters.Add("p_observaciones", PgSqlType.VarChar).Value = txtObservaciones.Text.Trim();
                liga.Parameters.Add("p_requisicion", PgSqlType.Int).Value = requisicion;
                liga.ExecuteNonQuery();
                // Flags the invoice of this branch as having an associated requisition; the
                // invoice number is matched trimmed, as in the lines query.
                PgSqlCommand factura = new PgSqlCommand("update public.facturas set tiene_requisicion_asociada = true where btrim(numerofactura) = :p_factura and sucursal = :p_sucursal", Pro_pgsConnection);
                factura.Parameters.Add("p_factura", PgSqlType.VarChar).Value = Pro_NumeroFactura;
                factura.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
                factura.ExecuteNonQuery();
                transaccion.Commit();
                MessageBox.Show("Se generó la requisición " + requisicion + " a " + cbxSucursal.Text + ".", "Requisiciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The host receives the requisition number as sender and decides what to do next,
                // such as closing the control.
                OnSalir?.Invoke(requisicion, e);
            }
            catch (Exception ex)
            {
                // Any exception in the steps above undoes the transaction and shows the message.
                // OnSalir is not raised, so the control stays as it was and the user can retry.
                transaccion.Rollback();
                MessageBox.Show("No se pudo generar la requisición: " + ex.Message, "Requisiciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            OnCancelar?.Invoke(sender, e);
        }
    }
}
