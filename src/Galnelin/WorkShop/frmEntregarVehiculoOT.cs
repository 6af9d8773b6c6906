/*
 * Loads one work order's header, detail lines, invoices and point redemptions into a typed dataset
 * through PostgreSQL function calls, then colours detail rows that break the delivery rules and
 * hides the delivery button when any row does. A background worker collects the messages for those
 * rules and makes the warning labels blink. The user scans each invoice into the scan box: every
 * invoice starts out pending, and a scan clears its pending flag only if the database reports that
 * invoice as released. Delivery needs three things: the database check, every invoice scanned, and
 * a level 9 authorisation at the branch. It then saves the employee code, closes the order and
 * clears the cart inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Galnelin.Bodega.DataSets;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;
using Galnelin.Core.Users_Login;

namespace Galnelin.WorkShop
{
    public partial class frmEntregarVehiculoOT : Form
    {
        /// <summary>
        /// Shared open-or-reopened connection used by every query and by the delivery transaction.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Work order key passed to every stored function this form calls.
        /// </summary>
        private int OrdentrabajoID;
        /// <summary>
        /// Branch code used by the header query, the authorisation check and the fiscal invoice
        /// lookup.
        /// </summary>
        private String sSucursal;
        /// <summary>
        /// Supplies the employee code that is saved on delivery and checked for authorisation.
        /// </summary>
        private UsersLogin UsuarioLogueado;


        public frmEntregarVehiculoOT(PgSqlConnection pConnection, Int32 pOrdenTrabajoID, String pSucursal, UsersLogin pUser)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            pscConnection = pConnection;
            sSucursal = pSucursal;
            OrdentrabajoID = pOrdenTrabajoID;
            UsuarioLogueado = pUser;
            // Loads data before the summary loops so the bound bands exist with their column types
            // set by the filled tables.
            CargarDatos();

            // Adds a sum footer to each decimal column of the invoice band, for example the total
            // column.
            foreach (UltraGridColumn column in grdFacturas.DisplayLayout.Bands[0].Columns)
            {
                if (column.DataType == typeof(decimal))
                {
                    SummarySettings summary = column.Band.Summaries.Add(SummaryType.Sum, column);
                    summary.Appearance.TextHAlign = HAlign.Right;
                    summary.DisplayFormat = "{0:#,##0.00}";
                }

            }

            // Adds an integer sum footer to each int column of the detail band, such as the
            // ordered and delivered quantities.
            foreach (UltraGridColumn column in grdDetalle.DisplayLayout.Bands[0].Columns)
            {
                if (column.DataType == typeof(int))
                {
                    SummarySettings summary = column.Band.Summaries.Add(SummaryType.Sum, column);
                    summary.Appearance.TextHAlign = HAlign.Right;
                    summary.DisplayFormat = "{0:#,##0}";
                }

            }

            // Runs after loading so every invoice row just filled starts out pending and
            // unscanned.
            ResetLecturaFacturas();
        }

        /// <summary>
        /// Marks every invoice row pending and light coral. FacturasLeidas then returns false until
        /// each row has been cleared by a scan. With no invoice rows it returns true.
        /// </summary>
        private void ResetLecturaFacturas()
        {
            foreach (UltraGridRow row in grdFacturas.Rows)
            {
                row.Cells["pendiente"].Value = true;
                row.CellAppearance.BackColor = Color.LightCoral;
            }
        }
        private void CargarDatos()
        {
            PgSqlCommand pscComando;

            // Header query with consultation type 2. Only columns 0, 1, 2, 6, 7 and 8 are read
            // below. Columns 3 to 5 are selected but left unused.
            pscComando = new PgSqlCommand("select numerodocumento,\r\n                                  nombrecliente,\r\n                                  fechaemision,\r\n                                  entregadocompletamente,\r\n                                  codigoempleadoentregas,\r\n                                  nombreempleado,\r\n                                  vehiculo ,\r\n                                  cono ,\r\n                                  vendedor  \r\n                               from sp_devuelve_encabezados_documentos_entregas(:tipoconsulta,:numerodocumento, :sucursal)", this.pscConnection);
            pscComando.Parameters.Add("tipoconsulta", PgSqlType.Int).Value = 2;
            pscComando.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = OrdentrabajoID.ToString();
            pscComando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;

            PgSqlDataReader sqrResultados = pscComando.ExecuteReader();
            try
            {
            // Only the first row is read. When the function returns no row, the header fields keep
            // their designer values.
            if (sqrResultados.Read())
            {
                this.txtNumeroDocumento.Value = sqrResultados.GetString(0);
                this.txtNombreCliente.Value = sqrResultados.GetString(1);

                this.cmbFechaEmision.Value = sqrResultados.GetDateTime(2);
                this.txtVehiculo.Value = sqrResultados.GetString(6);
                this.txtCono.Value = sqrResultados.GetString(7);
                this.txtVendedor.Value = sqrResultados.GetString(8);
                

            }
            }
            finally
            {
                // The reader is closed before the detail and invoice queries run on the same
                // connection.
                sqrResultados.Close();
            }

            // The detail load comes first. It colours rows and may start the worker, and that
            // worker reads grdDetalle's row colours.
            CargarDetalleOrdenTrabajo();
            CargarFacturas();
        }


        private void CargarFacturas()
        {
            // Looked up before the tables are filled. A nonzero id switches the view to the
            // redemptions tab at the end.
            int idCanje = CanjeIdSegunOT(OrdentrabajoID);
            // Changing the tab raises SelectedIndexChanged, and that handler puts focus back on
            // the scan box when the first tab is chosen.
            this.tabControl1.SelectedTab = this.tabControl1.TabPages["tabFacturas"];
            PgSqlCommand pscComando = new PgSqlCommand("select * from public.ft_cargar_facturas_entregar_vehiculo(:ordentrabajoid);", pscConnection);
            pscComando.Parameters.Add("ordentrabajoid",PgSqlType.Int).Value = OrdentrabajoID;

            PgSqlDataAdapter pgDataFacturas = new PgSqlDataAdapter(pscComando);
            // The table is cleared before Fill so that reloading cannot add duplicate invoice
            // rows.
            dsEntregasOTNuevo1.facturas.Clear();
            pgDataFacturas.Fill(dsEntregasOTNuevo1.facturas);

            dsEntregasOTNuevo1.canjes.Clear();

            PgSqlCommand pscComandoCa = new PgSqlCommand("select * from lealtad_premios.sp_carga_canjes_entregas_ent_de_vehiculo(:p_ordentrabajoid);", pscConnection);
            pscComandoCa.Parameters.Add("p_ordentrabajoid", PgSqlType.Int).Value = OrdentrabajoID;

            PgSqlDataAdapter pgDataFacturasOt = new PgSqlDataAdapter(pscComandoCa);
            pgDataFacturasOt.Fill(dsEntregasOTNuevo1.canjes);

            // Every redemption row is painted blue and made read-only. This matches the blue used
            // for redemption lines in the detail grid.
            foreach (UltraGridRow row in grCanjes.Rows)
            {
                row.Appearance.BackColor = Color.LightSkyBlue;
                row.Activation  = Activation.NoEdit;
            }

            if (idCanje !=  0)
            {
                this.tabControl1.SelectedTab = this.tabControl1.TabPages["tabCanjes"];
            }

            
        }
        

        /// <summary>
        /// Fills the detail table and decides whether delivery can be authorised. A row turns red
        /// when it has delivered quantity that is not invoiced. It turns orange when it is invoiced
        /// but delivered short. For example, ordered 3, delivered 1, not invoiced gives red.
        /// Ordered 3, delivered 1, invoiced gives orange. Ordered 3, delivered 3, invoiced leaves
        /// the row unpainted.
        /// </summary>
        private void CargarDetalleOrdenTrabajo()
        {
            PgSqlCommand pscComando =  new PgSqlCommand("select * from taller.v2_sp_devuelve_detalle_orden_entregas_nuevo ( :ordentrabajoid)", pscConnection);
            pscComando.Parameters.Add("ordentrabajoid",PgSqlType.Int).Value= this.OrdentrabajoID;

            PgSqlDataAdapter pgData = new PgSqlDataAdapter(pscComando);
            dsEntregasOTNuevo1.ordentrabajodetalle.Clear();
            pgData.Fill(dsEntregasOTNuevo1.ordentrabajodetalle);

            foreach (UltraGridRow r in grdDetalle.Rows)
            {
                // A row whose canjeid cell is non-empty belongs to a redemption and is painted
                // blue first.
                if (!String.IsNullOrEmpty(r.Cells["canjeid"].Value.ToString()))
                {
                    r.Appearance.BackColor = Color.LightSkyBlue;
                }
            }

            Boolean bPuedeAutorizarEntrega = true;

            // When the order has no redemption, every row is checked, blue ones included. A blue
            // row that breaks a rule is repainted red or orange.
            if (CanjeIdSegunOT(OrdentrabajoID) == 0)
            {
                foreach (UltraGridRow r in grdDetalle.Rows)
                {
                    if (Convert.ToInt32(r.Cells["cantidadentregada"].Value) > 0 && !Convert.ToBoolean(r.Cells["facturado"].Value))
                    {
                        bPuedeAutorizarEntrega = false;
                        r.Appearance.BackColor = Color.Red;
                        r.Appearance.ForeColor = Color.White;
                    }
                    else
                    {
                        // Only reached when the red rule failed, so a row gets at most one of the
                        // two colours.
                        if (Convert.ToInt32(r.Cells["cantidadentregada"].Value) < Convert.ToInt32(r.Cells["cantidadordentrabajo"].Value) && Convert.ToBoolean(r.Cells["facturado"].Value))
                        {
                            bPuedeAutorizarEntrega = false;
                            r.Appearance.BackColor = Color.Orange;
                            r.Appearance.ForeColor = Color.White;
                        }
                    }
                }

                if (!bPuedeAutorizarEntrega)
                {
                    // The worker receives the UI context so it can reach the grid and labels from
                    // its own thread.
                    backgroundWorker1.RunWorkerAsync(System.Threading.SynchronizationContext.Current);
                }
                // The delivery button is shown and enabled only when no row broke either rule.
                cmdEntregarVehiculo.Enabled = bPuedeAutorizarEntrega;
                cmdEntregarVehiculo.Visible = bPuedeAutorizarEntrega;
                return;
            }

            // With a redemption, rows that carry a canjeid are skipped and stay blue. Only the
            // ordinary rows are judged.
            foreach (UltraGridRow r in grdDetalle.Rows)
            {
                if (String.IsNullOrEmpty(r.Cells["canjeid"].Value.ToString()))
                {
                    if (Convert.ToInt32(r.Cells["cantidadentregada"].Value) > 0 && !Convert.ToBoolean(r.Cells["facturado"].Value))
                    {
                        bPuedeAutorizarEntrega = false;
                        r.Appearance.BackColor = Color.Red;
                        r.Appearance.ForeColor = Color.White;
                    }
                    else
                    {
                        if (Convert.ToInt32(r.Cells["cantidadentregada"].Value) < Convert.ToInt32(r.Cells["cantidadordentrabajo"].Value) && Convert.ToBoolean(r.Cells["facturado"].Value))
                        {
                            bPuedeAutorizarEntrega = false;
                            r.Appearance.BackColor = Color.Orange;
                            r.Appearance.ForeColor = Color.White;
                        }
                    }
                }
            }

            if (!bPuedeAutorizarEntrega)
            {
                backgroundWorker1.RunWorkerAsync(System.Threading.SynchronizationContext.Current);
            }
            cmdEntregarVehiculo.Enabled = bPuedeAutorizarEntrega;
            cmdEntregarVehiculo.Visible = bPuedeAutorizarEntrega;
            

            


        }

        private void cmdEntregar_Click(object sender, EventArgs e)
        {

        }

        private void frmEntregarVehiculoOT_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns false at the first invoice still flagged pending. An empty grid counts as all
        /// invoices read.
        /// </summary>
        Boolean FacturasLeidas()
        {
            Boolean esCorrecto = true;
            foreach (UltraGridRow row in grdFacturas.Rows)
            {
                if (Convert.ToBoolean(row.Cells["pendiente"].Value))
                {
                    esCorrecto = false;
                    break;
                }
            }
            return esCorrecto;
        }

        private void cmdEntregarVehiculo_Click(object sender, EventArgs e)
        {
            // The connection is reopened if it was closed, because the validation query below
            // needs it.
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            try
            {
                //Validar que las facturas hayan sido liberadas en caja
                var pscFacturaValidate = new PgSqlCommand("select * from public.sp_facturas_pagadas_ot_entregar_vehiculo(:p_orden_trabajo_id);", pscConnection);
                pscFacturaValidate.Parameters.Add("p_orden_trabajo_id", PgSqlType.Int).Value = OrdentrabajoID;
                // The stored function's scalar is converted to a boolean. False stops the delivery
                // with the unreleased-invoice message.
                var existenFacturasNoliberadas = Convert.ToBoolean(pscFacturaValidate.ExecuteScalar());

                if (!existenFacturasNoliberadas)
                {
                    MessageBox.Show("¡Esta Orden de Trabajo tiene facturas que no han sido liberadas en caja!", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Every invoice must also have been scanned in this form, as tracked by the
                // pending flags.
                if (!FacturasLeidas())
                {
                    MessageBox.Show("¡Aún no se ha completado la lectura de facturas!", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡Ocurrió un error al validar si las facturas fueron liberadas en caja!\nMensaje de Error: " + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
           

            // Nothing is written unless the user confirms.
            if (AlertasSistema.Question("¿Desea entregar las llaves del vehiculo y liberar el cono?") == DialogResult.Yes)
            {
                if (pscConnection.State != ConnectionState.Open)
                    this.pscConnection.Open();

                // The authorisation check uses level 9 for the logged-in employee at this form's
                // branch.
                if (UsuarioLogueado.TieneAutorizacionEnEsteNivel(UsuarioLogueado.CodigoEmpleado, 9, sSucursal))
                {
                    String empleado = "";
                    // An empty employee code stops the delivery before any command is created.
                    if (!String.IsNullOrEmpty(UsuarioLogueado.CodigoEmpleado))
                    {
                        empleado = UsuarioLogueado.CodigoEmpleado;
                    }
                    else
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("No hay un usuaior logueado para efectuar la entrega!");
                        return;
                    }
                    PgSqlCommand pscComandoEmpleado = new PgSqlCommand("select * from taller.ft_guarda_empleado_libera_cono(:p_codigo_empleado,:p_orden_trabajo_id);", this.pscConnection);
                    pscComandoEmpleado.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = empleado;
                    pscComandoEmpleado.Parameters.Add("p_orden_trabajo_id", PgSqlType.Int).Value = OrdentrabajoID;

                    PgSqlCommand pscComando = new PgSqlCommand("SELECT * FROM taller.tools_sp_cerrar_ordentrabajo(:value);", pscConnection);
                    pscComando.Parameters.Add("value", PgSqlType.Int).Value = OrdentrabajoID;
                    // Both commands are built before the transaction starts. The employee save,
                    // the order close and the cart clearing then run in that order, and all three
                    // are committed together.
                    PgSqlTransaction pgTransaccion = this.pscConnection.BeginTransaction();
                    try
                    {
                        //1) Guardar el Código del Empleado qye Entrega el Vehículo
                        pscComandoEmpleado.ExecuteScalar();

                        //2) Para poner disponible el cono
                        pscComando.ExecuteNonQuery();

                        //3) Ordenes de trabajo con Carretilla
                        LimpiarCarretilla(OrdentrabajoID);

                        //4) Aplicar cambios
                        pgTransaccion.Commit();
                        // Setting DialogResult closes a modally shown form and reports success to
                        // its caller.
                        DialogResult = DialogResult.OK;
                    }
                    catch (PgSqlException err)
                    {
                        // Only database exceptions are caught here. They roll back all three steps
                        // and show the message.
                        pgTransaccion.Rollback();
                        AlertasSistema.NotSaved(err.Message);
                    }
                }
                else
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡Usted no tiene autorización para efectuar ésta acción!\n#Nivel: 9  Sucursal: " + sSucursal);
                }
            }
        }

        /// <summary>
        /// Runs on the shared connection while the delivery transaction is open, and is committed
        /// with it.
        /// </summary>
        private void LimpiarCarretilla(int pOrdentrabajoID)
        {
            PgSqlCommand pscComando = new PgSqlCommand("select * from taller.sp_limpiar_carretilla ( :ordentrabajoid)", pscConnection);
            pscComando.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = pOrdentrabajoID;
            pscComando.ExecuteNonQuery();
           
        }

        private void ultraPictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void frmEntregarVehiculoOT_Load_1(object sender, EventArgs e)
        {
            txtLeerFacturas.Focus();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // This applies the same red and orange rules to every row in the grid that is not left
            // blue as a redemption. Each rule adds its message at most once, however many rows
            // match. Controls are only touched through the UI context passed as the argument.
            var contextoUI = (System.Threading.SynchronizationContext)e.Argument;
            // The two messages and flags are filled inside the first Send and read again by the
            // blink loop after it.
            String mensajeError = "";
            String mensajeError2 = "";
            Boolean bErrorAsignados = false;
            Boolean bErrorFacturados = false;

            // Send blocks the worker until the delegate has run on the UI thread. The flags are
            // therefore set before the loop tests them.
            contextoUI.Send(delegate
            {
            foreach (UltraGridRow r in this.grdDetalle.Rows)
            {
                // Blue marks redemption rows that passed the rules. Rows repainted red or orange
                // are checked like any others.
                if (r.Appearance.BackColor == Color.LightSkyBlue)
                {
                    continue;
                }
                if (Convert.ToInt32(r.Cells["cantidadentregada"].Value) > 0 && !Convert.ToBoolean(r.Cells["facturado"].Value))
                {
                    if (!bErrorAsignados)
                    {
                        mensajeError = mensajeError + "Hay producto entregado que no ha sido facturado. Filas pintadas en color rojo.";
                        bErrorAsignados = true;
                    }
                    

                }
                else
                {
                    if (Convert.ToInt32(r.Cells["cantidadentregada"].Value) < Convert.ToInt32(r.Cells["cantidadordentrabajo"].Value) && Convert.ToBoolean(r.Cells["facturado"].Value))
                    {
                        if (!bErrorFacturados)
                        {
                            mensajeError2 = mensajeError2 + "Hay producto pendiente de entregar que ya fue facturado. Filas pintadas en color anaranjado.";
                            bErrorFacturados = true;
                        }
                        
                    }
                }
            }
            
            if (bErrorAsignados)
            {
                this.errorProvider1.SetError(this.lblError, mensajeError);
            }
            if (bErrorFacturados)
            {
                this.errorProvider1.SetError(this.lblError2, mensajeError2);
            }
            }, null);

            if (bErrorAsignados || bErrorFacturados)
            {
                // Runs 50 cycles of two 50 ms sleeps, so the labels blink for about five seconds.
                for (int i = 0; i < 50; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    contextoUI.Send(delegate
                    {
                    if (bErrorAsignados)
                    {
                        // Toggles between red-on-yellow and white-on-red. The first pass finds a
                        // non-red background and sets white on red.
                        if (this.lblError.Appearance.BackColor == Color.Red)
                        {
                            this.lblError.Appearance.BackColor = Color.Yellow;
                            this.lblError.Appearance.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.lblError.Appearance.BackColor = Color.Red;
                            this.lblError.Appearance.ForeColor = Color.White;
                        }
                    }
                    }, null);
                    System.Threading.Thread.Sleep(50);
                    contextoUI.Send(delegate
                    {
                    // The orange label toggles the same way, between orange-on-yellow and
                    // white-on-orange, half a cycle after the red one.
                    if (bErrorFacturados)
                    {
                        if (this.lblError2.Appearance.BackColor == Color.Orange)
                        {
                            this.lblError2.Appearance.BackColor = Color.Yellow;
                            this.lblError2.Appearance.ForeColor = Color.Orange;
                        }
                        else
                        {
                            this.lblError2.Appearance.BackColor = Color.Orange;
                            this.lblError2.Appearance.ForeColor = Color.White;
                        }
                    }
                    }, null);
                }             
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Setting Cancel closes a modally shown form without saving anything.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns the scalar of the redemption lookup as an int. The callers treat 0 as an order
        /// without a redemption. It runs one query on each call.
        /// </summary>
        private int CanjeIdSegunOT(Int32 ordenTrabajoId)
        {
            var pscComando = new PgSqlCommand("select * from lealtad_premios.sp_return_canje_id_orden_trabajo(:p_orden_trabajo);", pscConnection);
            pscComando.Parameters.Add("p_orden_trabajo", PgSqlType.Int).Value = ordenTrabajoId;
            return Convert.ToInt32(pscComando.ExecuteScalar());
        }

        private void grdFacturas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                // Overrides the designer format for the total column. If the band has no total
                // column, the exception is swallowed and the layout keeps loading.
                e.Layout.Bands[0].Columns["total"].Format = "L ##,##0.00";
            }
            catch (Exception)
            {
            }

            
        }

        private void PintarFacturasScaneadas()
        {
            foreach (UltraGridRow row in grdFacturas.Rows)
            {
                if (FacturaLiberada(row.Cells["numerofactura"].Value.ToString().Trim()))
                {
                    row.CellAppearance.BackColor = Color.White;
                    row.Cells["pendiente"].Value = false;
                }
                else
                {
                    row.CellAppearance.BackColor = Color.LightCoral;
                    row.Cells["pendiente"].Value = true;
                }
            }
        }

        /// <summary>
        /// Returns false on any error after showing it. The scan logic then treats a lookup failure
        /// the same as an unreleased invoice.
        /// </summary>
        private bool FacturaLiberada(string nFactura)
        {
            var esLiberada = false;
            try
            {
                var pscComando = new PgSqlCommand("select * from public.sp_factura_fue_liberada(:p_num_factura);", pscConnection);
                pscComando.Parameters.Add("p_num_factura", PgSqlType.VarChar).Value = nFactura;
                esLiberada = Convert.ToBoolean(pscComando.ExecuteScalar());
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo recuperar la informacion de la factura!" + "Mensaje: " + ex.Message, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return esLiberada;

        }

        /// <summary>
        /// Each click handler below sends focus back to the scan box so the next scan is typed into
        /// it.
        /// </summary>
        private void grdDetalle_Click(object sender, EventArgs e)
        {
            txtLeerFacturas.Focus();
        }

        private void ultraGroupBox1_Click(object sender, EventArgs e)
        {
            txtLeerFacturas.Focus();
        }

        private void ultraLabel6_Click(object sender, EventArgs e)
        {
            txtLeerFacturas.Focus();
        }

        private void txtNombreCliente_Click(object sender, EventArgs e)
        {
            txtLeerFacturas.Focus();
        }

        private void grdFacturas_Click(object sender, EventArgs e)
        {
            txtLeerFacturas.Focus();
        }

        private void frmEntregarVehiculoOT_Activated(object sender, EventArgs e)
        {
            txtLeerFacturas.Focus();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                txtLeerFacturas.Focus();
            }
        }

        private void txtLeerFacturas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Text holding "$$" without the "FA$$" marker is ignored. Text with the marker has its
            // first four characters dropped, so "FA$$12345" is looked up as "12345".
            if (txtLeerFacturas.Text.Contains("$$"))
            {
                String tamplate = "";
                if (txtLeerFacturas.Text.Contains("FA$$"))
                {
                    tamplate = txtLeerFacturas.Text.Remove(0, 4);
                    BuscarFacturaYPintar(tamplate);
                }
            }
            else
            {
                // Text without "$$" is treated as a fiscal document barcode. It is resolved only
                // when it is not a product barcode and the reader finds a record for it.
                if (!string.IsNullOrEmpty(txtLeerFacturas.Text))
                {
                    //Nuevo formato para leer códigos de barra del sistema solo en caso de factura
                    var codigoBarra = new Core.CambiosFiscales.LectorCodigoBarraDocumentosFiscales(this.pscConnection);
                    //validamos que no sea un código de barra de producto
                    if (!codigoBarra.EsCodigoDeBarraDeProducto(txtLeerFacturas.Text))
                    {
                        if (codigoBarra.RecuperarRegistro(txtLeerFacturas.Text))
                        {
                            switch (codigoBarra.TipoDocumento)
                            {
                                // Only the invoice document type is handled. Any other type found
                                // by the reader leaves the text as it is.
                                case Core.CambiosFiscales.LectorCodigoBarraDocumentosFiscales.TipoDocumentos.Factura:
                                    {
                                        var facturaElectronica = new Core.Factura(ref pscConnection);
                                        if (facturaElectronica.RecuperarRegistro(codigoBarra.NumeroDocumento, sSucursal))
                                        {
                                            // Rewrites the box to the marked form and re-enters
                                            // this method, which then takes the "$$" branch with
                                            // the real invoice number.
                                            txtLeerFacturas.Text = "FA$$" + facturaElectronica.NumeroFactura;
                                            txtLeerFacturas_Validating(sender, e);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares trimmed invoice numbers against the grid. The first matching row decides the
        /// result: a released invoice turns white and is no longer pending. An unreleased one shows
        /// an error and returns false without checking further rows.
        /// </summary>
        private bool BuscarFacturaYPintar(String NumFactura)
        {
            var encontrada = false;
            foreach (UltraGridRow row in grdFacturas.Rows)
            {
                if (row.Cells["numerofactura"].Value.ToString().Trim() == NumFactura.Trim())
                {
                    if (FacturaLiberada(NumFactura.Trim()))
                    {
                        row.CellAppearance.BackColor = Color.White;
                        encontrada = true;
                        row.Cells["pendiente"].Value = false;
                        // Clearing the text means a second validation, such as the one raised when
                        // focus leaves the box, finds it empty and does nothing.
                        txtLeerFacturas.Text = "";
                        txtLeerFacturas.Focus();
                        break;
                    }
                    else
                    {
                        MessageBox.Show("¡La factura no ha sido liberada en caja!", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtLeerFacturas.Text = "";
                        txtLeerFacturas.Focus();
                        return encontrada;
                    }
                }
            }
            // When no matching invoice is found, the error provider marks the scan box and the text is
            // cleared for the next scan.
            if (!encontrada)
            {
                errorProvider1.SetError(txtLeerFacturas, "¡Ésta Factura no pertenece a ésta Orden de Trabajo!");
                txtLeerFacturas.Text = "";
            }

            return encontrada;
        }

        private void txtLeerFacturas_KeyDown(object sender, KeyEventArgs e)
        {
            // A fresh CancelEventArgs is passed, so nothing the handler sets on it can hold focus
            // in the box.
            System.ComponentModel.CancelEventArgs f = new System.ComponentModel.CancelEventArgs();
            // Enter processes the scan at once, without waiting for focus to leave the box.
            if (e.KeyCode == Keys.Return)
            {
                txtLeerFacturas_Validating(sender, f);
            }
        }
    }
}
