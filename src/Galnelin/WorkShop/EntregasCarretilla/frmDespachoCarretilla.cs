/*
 * Lets a user recheck the products on a cart for the branch in sSucursal against scanned reads,
 * then save them as a new cart. The constructor fills the rechequeo table behind grDetalle from a
 * branch query. Each entry in txtCommando goes through EfectuarLectura, which tries it first as a
 * product barcode, then as a cone code that filters the grid, then as an employee code that sets
 * EmpleadoResponsable. Product reads add to or subtract from cantidad_en_rechequeo according to
 * opOperacion, and EvaluarDiferencias then recomputes each row's diferencia and colour. Saving
 * needs level 19 authorization and a responsible employee, and writes the cart and its read rows
 * in one transaction before printing a receipt.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Core;
using Core.Clases.CajaDialogo;
using Core.BarcodeReader;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.WorkShop.EntregasCarretilla
{
    public partial class frmDespachoCarretilla : Form
    {
        /// <summary>
        /// Shared by every query on this form. Loading and saving open it when it is not already
        /// open, and this class never closes it.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Branch code passed to every stored procedure, to the barcode reader and to the
        /// authorization checks.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// On save, this user is checked for authorization level 19, and their employee code is
        /// sent as the authorizer when they have it.
        /// </summary>
        private UsersLogin UsuarioLogueado;
        /// <summary>
        /// Starts as an empty Empleado whose Recuperado flag cmdGuardar_Click checks. It is
        /// replaced only when a scanned employee code loads and that employee has no pending cart.
        /// </summary>
        private Planillass.Clases.Empleado EmpleadoResponsable;
        /// <summary>
        /// The values match the DataValue of the two opOperacion items (1 for Sumando, 2 for
        /// Restando), so opOperacion.Value can be cast straight to this enum.
        /// </summary>
        private enum Operacion
        { 
            Sumar = 1,
            Restar = 2
        }

        /// <summary>
        /// Cone number found by EsConoPendiente. EfectuarLectura uses it as the Equals filter value
        /// on the grid's cono column.
        /// </summary>
        string idCono = "";

        #region CONSTRUCTOR DEL FORM ***********************************************
        public frmDespachoCarretilla(PgSqlConnection pConnection, string pSucursal, UsersLogin pUserLogin)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            UsuarioLogueado = pUserLogin;

            // An empty employee, so Recuperado stays false until an employee code is scanned.
            EmpleadoResponsable = new Planillass.Clases.Empleado(this.psConnection);

            // The grid is filled during construction, before the form is shown.
            CargarDetalleCarretilla();
        }
        #endregion


        #region METODO PARA CARGAR EL DETALLE DE LA CARRETILLA ***********************************************
        private void CargarDetalleCarretilla()
        {
            // Opening happens outside the try, so a failure to open goes to the caller (the
            // constructor or Recargar) instead of the error dialog.
            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();

            try
            {
                PgSqlCommand pgsqlcmd = new PgSqlCommand("select * from taller.ft_carga_detalle_productos_para_carretilla(:p_sucursal);", psConnection);
                pgsqlcmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                PgSqlDataAdapter pgsqlda = new PgSqlDataAdapter(pgsqlcmd);
                // Clearing before Fill makes a reload replace the rows instead of adding to them.
                dsRechequeoCarretilla2.rechequeo.Clear();
                pgsqlda.Fill(dsRechequeoCarretilla2.rechequeo);

                // Recomputes diferencia and the row colours for the freshly loaded rows and
                // empties the command box.
                EvaluarDiferencias();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo cargar el detalle de productos de la carretilla actual!", ex);
            }
        }
        #endregion


        #region BUSQUEDA DEL CODIGO DEL CONO EN TALLER ********************************************
        /// <summary>
        /// Returns true when the trimmed input equals "cono_" followed by a cone number that the
        /// delivery procedure returns for this branch, and stores that number in idCono. For
        /// example, the input "cono_12" matching cone 12 sets idCono to "12".
        /// </summary>
        private bool EsConoPendiente()
        { 
             PgSqlCommand cmd01 = new PgSqlCommand(@"SELECT  DISTINCT sp_en.cono
                            FROM taller.sp_devuelve_entrega_productos_mecanicos(@p_sucursal) sp_en 
                            where 'cono_'||sp_en.cono = @p_cono", this.psConnection);
            cmd01.Parameters.Add("@p_sucursal", PgSqlType.VarChar).Value = sSucursal;
            // Passed as Text because it is compared with the concatenated 'cono_'||cono string in
            // the query.
            cmd01.Parameters.Add("@p_cono", PgSqlType.Text).Value = txtCommando.Text.Trim();

            try
            {
                // When no row matches, ExecuteScalar yields null and ToString throws. The catch
                // turns that into false.
                idCono = cmd01.ExecuteScalar().ToString();
                return true;
            }
            catch
            {
                // When the input is not a cone, any cone filter is removed so the full list shows
                // again.
                grDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                return false;
            }
        }
        #endregion


        #region EVENTOS PARA LA CARRETILLA<<<<<<<<<<<<<<<<<<<<
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            // The Cancel result is set before closing, so a caller that showed this form modally
            // gets Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;

            Close();
        }

        /// <summary>
        /// The grid does not allow user updates, so this fires for values written from code. It
        /// refreshes diferencia only for the changed row and leaves the colour as it is. For
        /// example, read 7 against a cart quantity of 10 gives -3.
        /// </summary>
        private void grDetalle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "cantidad_en_rechequeo")
            {
                e.Cell.Row.Cells["diferencia"].Value = Convert.ToInt32(e.Cell.Row.Cells["cantidad_en_rechequeo"].Value) - Convert.ToInt32(e.Cell.Row.Cells["cantidad_en_carretilla"].Value);

                txtCommando.Focus();
            }
        }

        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            // Removes any error icon left by an earlier read.
            errorProvider1.Clear();

            foreach (var row in grDetalle.Rows)
            {
                // Resets the read quantity of every row, including rows hidden by a cone filter,
                // so each diferencia becomes minus its cart quantity.
                row.Cells["cantidad_en_rechequeo"].Value = 0;
            }
            EvaluarDiferencias();
            txtCommando.Focus();
        }

        private void frmDespachoCarretilla_Activated(object sender, EventArgs e)
        {
            // Keeps the scanner input going to the command box whenever the form is activated.
            txtCommando.Focus();
        }

        /// <summary>
        /// For every row, sets diferencia to the read quantity minus the cart quantity. The row
        /// turns white at 0, yellow when over and light coral when short. For example, a cart
        /// quantity of 10 with 12 read gives 2 and a yellow row.
        /// </summary>
        private void EvaluarDiferencias()
        {
            foreach (var row in grDetalle.Rows)
            {
                int Diferencia = Convert.ToInt32(row.Cells["cantidad_en_rechequeo"].Value) - Convert.ToInt32(row.Cells["cantidad_en_carretilla"].Value);

                row.Cells["diferencia"].Value = Diferencia;

                if (Diferencia == 0)
                {
                    row.CellAppearance.BackColor = Color.White;
                    row.CellAppearance.ForeColor = Color.Black;
                }
                else if (Diferencia > 0)
                {
                    row.CellAppearance.BackColor = Color.Yellow;
                    row.CellAppearance.ForeColor = Color.Black;
                }
                else
                {
                    row.CellAppearance.BackColor = Color.LightCoral;
                    row.CellAppearance.ForeColor = Color.Black;
                }
            }
            // Every caller loses whatever is in the command box here, so EfectuarLectura finishes
            // using the input before it calls this method.
            txtCommando.Text = "";
            txtCommando.Focus();
        }

        private void cmdRecargar_Click(object sender, EventArgs e)
        {
            // Reloads from the database and discards every read quantity entered so far.
            CargarDetalleCarretilla();
        }
        #endregion<<<<<<<<<<<<<<<<<<<<

        #region TEXTBOX PARA LA LECTURA DEL DOC<<<<<<<<<<<<<<<<<<<
        private void txtCommando_Validated(object sender, EventArgs e)
        {
            // Blank input is ignored. This handler also runs from the Enter key in
            // txtCommando_KeyDown.
            if (txtCommando.Text.Trim() == "")
                return;

            EfectuarLectura();
        }

       
        /// <summary>
        /// Divides the height of the row-column region by the row height to get the number of
        /// visible rows. It then walks back half that many previous siblings and makes that row the
        /// first one shown. For example, a region of 375 pixels with 25-pixel rows gives 15 rows,
        /// so the walk goes back 7 rows.
        /// </summary>
        private void ScrollRowToMiddle(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            //Muestra la fila seleccionada al medio del Grid

            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)row.Band.Layout.Grid;
            var displayLayoutElement = grid.DisplayLayout.UIElement;

            if (displayLayoutElement == null) return;

            var rowColIntersectionElement = displayLayoutElement.GetDescendant(typeof(Infragistics.Win.UltraWinGrid.RowColRegionIntersectionUIElement));
            if (rowColIntersectionElement == null) return;

            // Integer division, so any partial row is not counted.
            var visibleRows = rowColIntersectionElement.Rect.Height / row.Height;

            var upperRow = row;
            for (int i = 0; i < visibleRows / 2; i++)
            {
                // The walk stops at the first row, so rows near the top of the grid simply start
                // at the top.
                if (upperRow.HasPrevSibling(false, true))
                    upperRow = upperRow.GetSibling(Infragistics.Win.UltraWinGrid.SiblingRow.Previous, false, true);
            }

            grid.ActiveRowScrollRegion.FirstRow = upperRow;
        }
        
        private void EfectuarLectura()
        {
            errorProvider1.Clear();
            // The not-found message is turned off so a failed product read can fall through to the
            // cone and employee checks. Manual quantity entry follows the F4 checkbox, and new
            // barcodes cannot be associated from here.
            LectorCodigoBarra lectura = new LectorCodigoBarra(psConnection,sSucursal);
            lectura.Mostrar_Mensaje_Codigo_No_Encontrado = false;
            lectura.LeerCantidadManualmente = this.chkLeerCantidadManualmente.Checked;
            lectura.PuedeAsociarNuevosCodigosBarra = false;

            // On a true result, the product code and quantity come from DetallesLecturaActual. The
            // quantity is reduced in place as parts of it are spread over rows.
            if (lectura.Leer(txtCommando.Text.Trim()))
            {
                bool CodigoEncontrado = false;
                foreach (var row in grDetalle.Rows)
                { 
                    // Rows hidden by a cone filter are skipped, so a read counts only against the
                    // cone that is currently shown.
                    if(!row.IsFilteredOut)
                    {
                        if (row.Cells["codigoproducto"].Value.ToString().Trim() == lectura.DetallesLecturaActual.CodigoProducto.Trim())
                        {
                            CodigoEncontrado = true;
                            // Only the positioning of the row is inside this try, so a UI failure
                            // does not stop the quantity update.
                            try
                            {
                                ScrollRowToMiddle(row);
                                row.Activate();
                                row.Selected = true;
                                row.Cells["cantidad_en_rechequeo"].Activate();
                            }
                            catch { }

                            int Diferencia = Convert.ToInt32(row.Cells["diferencia"].Value);

                            // One product can appear on several rows, so a scan is spread over the
                            // visible matching rows in grid order. In Sumar mode, a short row
                            // (negative diferencia) takes at most |diferencia| and the rest of the
                            // read carries on to the next match. For example, a row short by 3
                            // (diferencia -3) with a scan of 5 gets 3 added and 2 carry on. If the
                            // read fits within |diferencia|, all of it goes to this row and the
                            // loop stops.
                            if (Diferencia < 0 && (Operacion)opOperacion.Value == Operacion.Sumar)
                            {
                                if (lectura.DetallesLecturaActual.CantidadLeida > Math.Abs(Diferencia))
                                {
                                    lectura.DetallesLecturaActual.CantidadLeida -= Math.Abs(Diferencia);

                                    switch ((Operacion)opOperacion.Value)
                                    {
                                        case Operacion.Sumar:
                                            row.Cells["cantidad_en_rechequeo"].Value = Convert.ToInt32(row.Cells["cantidad_en_rechequeo"].Value) + Math.Abs(Diferencia);
                                            break;

                                        case Operacion.Restar:
                                            row.Cells["cantidad_en_rechequeo"].Value = 0;
                                            break;
                                    }
                                }
                                else
                                {
                                    switch ((Operacion)opOperacion.Value)
                                    {
                                        case Operacion.Sumar:
                                            row.Cells["cantidad_en_rechequeo"].Value = Convert.ToInt32(row.Cells["cantidad_en_rechequeo"].Value) + lectura.DetallesLecturaActual.CantidadLeida;
                                            break;

                                        case Operacion.Restar:
                                            row.Cells["cantidad_en_rechequeo"].Value = Convert.ToInt32(row.Cells["cantidad_en_rechequeo"].Value) - lectura.DetallesLecturaActual.CantidadLeida;
                                            break;
                                    }
                                    // This break is outside the switch, so it ends the row loop
                                    // once the whole read has been placed.
                                    break;
                                }
                            }
                            else
                            { 
                                 // In Restar mode, the read is taken from matching rows in grid
                                 // order. When it exceeds a row's read quantity, that row drops to
                                 // 0 and the rest carries on; otherwise it is subtracted and the
                                 // loop stops. For example, rows holding 4 and 6 with 7 subtracted
                                 // end at 0 and 3. In Sumar mode, a row with diferencia 0 or above
                                 // is passed over unchanged.
                                 if((Operacion)opOperacion.Value == Operacion.Restar)
                                {
                                    int Cantidad_Rechequeo = (int)row.Cells["cantidad_en_rechequeo"].Value;

                                    if (lectura.DetallesLecturaActual.CantidadLeida > Cantidad_Rechequeo)
                                    {
                                        // If the read is larger than every matching row together,
                                        // whatever is left after the last row is not applied
                                        // anywhere.
                                        row.Cells["cantidad_en_rechequeo"].Value = 0;
                                        lectura.DetallesLecturaActual.CantidadLeida -= Cantidad_Rechequeo;                                        
                                    }
                                    else
                                    {
                                        row.Cells["cantidad_en_rechequeo"].Value = (int)row.Cells["cantidad_en_rechequeo"].Value - lectura.DetallesLecturaActual.CantidadLeida;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }


                // Set only when no visible row has the code. The differences are still
                // re-evaluated afterwards.
                if (!CodigoEncontrado)
                {
                    errorProvider1.SetError(txtCommando, "Error no se encuentra este producto en la carreta, dejelo pendiente para la siguiente, no puede entregarlo al taller.");
                }

                EvaluarDiferencias();

                txtCommando.Text = "";
                txtCommando.Focus();
            }
            else
            {
                // The input is not a product, so it is tried as a cone code next.
                if (EsConoPendiente())
                {
                    // Removes the previous cone filter first, so only one cone is shown at a time.
                    grDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                    grDetalle.DisplayLayout.Bands[0].ColumnFilters["cono"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, idCono);

                    // Refreshes the colours and empties the command box, which holds the cone
                    // code.
                    EvaluarDiferencias();
                }
                else
                {
                    // The last interpretation of the input is an employee code.
                    Planillass.Clases.Empleado EmpleadoValidar = new Planillass.Clases.Empleado(this.psConnection);
                    EmpleadoValidar.CargarDatosEmpleado(txtCommando.Text);
                    if (EmpleadoValidar.Recuperado)
                    {
                        // A result of 0 means the employee has no cart pending release. Only then
                        // do they become the responsible employee.
                        int CarretillaPendiente = Galnelin.Bodega.Entregas.Carretilla_Taller.Obtener_Ultima_Carretilla_Responsable(psConnection, EmpleadoValidar.Codigoempleado.Trim(), sSucursal);

                        if (CarretillaPendiente == 0)
                        {
                            // The responsible employee is replaced on every successful employee
                            // scan.
                            EmpleadoResponsable = EmpleadoValidar;
                            lblresponsable.Text = EmpleadoValidar.Primernombre + " " + EmpleadoValidar.Primerapellido;

                            txtCommando.Text = "";
                            txtCommando.Focus();
                        }
                        else
                        {
                            CajaDialogo.Error(EmpleadoValidar.Primernombre + " " + EmpleadoValidar.Primerapellido + " no puede entregar una nueva carretilla, ya que tiene una carretilla pendiente de liberar. Carretila Pendiente = " + CarretillaPendiente);

                            txtCommando.Text = "";
                            txtCommando.Focus();
                        }
                    }
                    else
                    {
                        // None of the three interpretations matched the input.
                        errorProvider1.SetError(txtCommando, "No se pudo evaluar la entrada. Intentelo nuevamente.");
                        txtCommando.Text = "";
                        txtCommando.Focus();
                    }
                }
            }
        }


        /// <summary>
        /// Adds up the absolute differences so that surplus and shortage cannot cancel out. For
        /// example, diferencia values of 2 and -2 give 4 and a result of false. The result is true
        /// only when every row matches, and also when the grid is empty.
        /// </summary>
        public bool LecturasTerminadas()
        {
            bool LecturasTerminadas = false;

            int cantidaddiferencia = 0;
            foreach (var row in grDetalle.Rows)
            {
                cantidaddiferencia = cantidaddiferencia + Math.Abs(Convert.ToInt32(row.Cells["diferencia"].Value));
            }

            if (cantidaddiferencia == 0)
            {
                LecturasTerminadas = true;
            }
            else
            {
                LecturasTerminadas = false;
            }
            
            return LecturasTerminadas;
        }
        #endregion<<<<<<<<<<<<<<<<<<<

        #region GUARDA LA CARRETILLA RECHEQUEADA<<<<<<<<<<<<<<<<<<<
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();


            // Nothing is written when the grid holds no rows.
            if (grDetalle.Rows.Count == 0)
            {
                CajaDialogo.Error("No hay detalle de productos que autorizar.");
                return;
            }


            // Stays true when the logged-in user already holds level 19, and then that user is
            // sent as the authorizer. Otherwise the employee validated in the dialog supplies the
            // authorizer code.
            bool SinPermisoBodega = true; //Variable para controlar que no pueda entregar carretilla sin NOP 19
            string CodigoEmpleadoAutoriza = "";

            if (!UsuarioLogueado.TieneAutorizacionEnEsteNivel(UsuarioLogueado.CodigoEmpleado, 19, sSucursal))
            {
                SinPermisoBodega = false;
                // Asks for another employee's credentials with level 19 for this branch. Any
                // result other than OK cancels the save.
                frmValidarNivelAutorizacionConClave ff = new frmValidarNivelAutorizacionConClave(psConnection, 19, sSucursal);

                if (ff.ShowDialog() != DialogResult.OK)
                {
                    CajaDialogo.Error("¡Usted no tiene Autorizacion del Nivel: 19" +
                                          " No puede Efectuar ésta Acción!");
                    txtCommando.Text = "";
                    txtCommando.Focus();
                    return;
                }

                CodigoEmpleadoAutoriza = ff.CodigoEmpleadoSeleccionado;
            }

            // Checked after authorization, so the authorization dialog can appear even when no
            // responsible employee has been scanned yet.
            if (!EmpleadoResponsable.Recuperado)
            {
                CajaDialogo.Error("¡Debe Asignar un Responsable!");
                txtCommando.Text = "";
                txtCommando.Focus();
                return;
            }


            int CarretillaCorrelativo = 0;
            bool TodoSalioBien = false;
            PgSqlTransaction PGSqlTran = psConnection.BeginTransaction();


            // >>>>> Guarda la carretilla <<<<
            try
            {
                // Parameters are added in a different order from the SQL text and are bound by
                // name.
                PgSqlCommand PGSqlcmd = new PgSqlCommand("select * from taller.sp_crear_nueva_carretilla(:p_sucursal, :p_codigoempleado_responsable, :p_codigoempleado_autorizo);", psConnection);
                PGSqlcmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                if (SinPermisoBodega)
                {
                    PGSqlcmd.Parameters.Add("p_codigoempleado_autorizo", PgSqlType.VarChar).Value = UsuarioLogueado.CodigoEmpleado;
                }
                else
                {
                    PGSqlcmd.Parameters.Add("p_codigoempleado_autorizo", PgSqlType.VarChar).Value = CodigoEmpleadoAutoriza;
                }

                PGSqlcmd.Parameters.Add("p_codigoempleado_responsable", PgSqlType.VarChar).Value = EmpleadoResponsable.Codigoempleado;

                // The new cart id returned here links each detail row inserted below.
                CarretillaCorrelativo = Convert.ToInt32(PGSqlcmd.ExecuteScalar());


                //Recorrido de los detalles de los repuestos
                foreach (var row in grDetalle.Rows)
                {
                    int CantidadLeida = Convert.ToInt32(row.Cells["cantidad_en_rechequeo"].Value);

                    // Every row is walked, including rows hidden by a cone filter, and only rows
                    // with a positive read quantity are inserted.
                    if (CantidadLeida > 0)
                    {
                        PgSqlCommand pgsqlcmd1 = new PgSqlCommand("select * from taller.v2_sp_agrega_producto_carretilla (:p_carretillaid, :p_codigoproducto, :p_cantidadleida, :p_ordentrabajoid, :p_sucursal);", psConnection);
                        pgsqlcmd1.Parameters.Add("p_carretillaid", PgSqlType.Int).Value = CarretillaCorrelativo;
                        pgsqlcmd1.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = row.Cells["codigoproducto"].Value.ToString();
                        pgsqlcmd1.Parameters.Add("p_cantidadleida", PgSqlType.Int).Value = CantidadLeida;
                        // Each product row is inserted with its own work order, so the same
                        // product on several rows is saved separately.
                        pgsqlcmd1.Parameters.Add("p_ordentrabajoid", PgSqlType.Int).Value = Convert.ToInt32(row.Cells["ordentrabajoid"].Value);
                        pgsqlcmd1.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                        pgsqlcmd1.ExecuteNonQuery();
                    }
                }

                dsRechequeoCarretilla2.rechequeo.Clear();
                PGSqlTran.Commit();
                // Set only after the commit. The form closes only when it is true, so a failed
                // save keeps the form and its data on screen.
                TodoSalioBien = true;


                //Imprime el listin
                ImprimirListinComprobante(CarretillaCorrelativo);


                CajaDialogo.Information("Carretilla Autorizada con exito!");
            }
            catch (Exception ex)
            {
                // Undoes the cart creation and any detail rows already inserted in this
                // transaction.
                PGSqlTran.Rollback();
                CajaDialogo.Error("¡No se pudo Guardar el detalle de lecturas Ni el Estado de la Carretilla!", ex);
            }
           
            if (TodoSalioBien)
            { 
                this.Close();
            }
        }
        #endregion


        #region Imprimir Listin Comprobante de Carretilla<<<<<<<<<<<<<<<<<<<
        /// <summary>
        /// Prints two collated copies on the printer named in the impresora_termica_caja
        /// appSettings key. If anything throws, the report is opened in a viewer as an MDI child of
        /// this form's parent.
        /// </summary>
        private void ImprimirListinComprobante(int pCarretillaID)
        {
            try
            {
                Galnelin.Bodega.Entregas.Carretilla.rptListinCarretilla rpt = new Galnelin.Bodega.Entregas.Carretilla.rptListinCarretilla(psConnection, pCarretillaID);

                string impresora_caja = System.Configuration.ConfigurationSettings.AppSettings["impresora_termica_caja"];

                rpt.Document.Printer.PrinterName = impresora_caja;
                rpt.Document.Printer.PrinterSettings.Collate = true;
                rpt.Document.Printer.PrinterSettings.Copies = 2;

                rpt.Run();
                GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, false, false);
            }
            catch
            {
                // The viewer gets a new report instance, not the one that failed to print.
                Galnelin.Reportes.frmReporteador visor = new Galnelin.Reportes.frmReporteador(new Galnelin.Bodega.Entregas.Carretilla.rptListinCarretilla(psConnection, pCarretillaID));
                visor.MdiParent = this.MdiParent;
                visor.Show();
            }
        }
        #endregion Impresion<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<

        #region ACCIONES DE CONTROLES<<<<<<<<<<<<<<<<<<<

        private void txtCommando_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the read at once. Other keys go to the shared shortcuts, so the function
            // keys work while typing in the box.
            if (e.KeyCode == Keys.Enter)
            {
                txtCommando_Validated(sender, e);
                return;
            }

            KeyDown_Generico(sender, e);
        }

        private void cmdAsignarResponsable_Click(object sender, EventArgs e)
        {

        }

        private void cmdSumar_Click(object sender, EventArgs e)
        {
            // Setting the value raises opOperacion_ValueChanged, which recolours both buttons.
            opOperacion.Value = (int)Operacion.Sumar;
        }

        private void cmdRestar_Click(object sender, EventArgs e)
        {
            opOperacion.Value = (int)Operacion.Restar;
        }
        
       
        #endregion ACCIONES DE CONTROLES<<<<<<<<<<<<<<<<<<<

        #region OPERACION SUMAR Y RESTAR<<<<<<<<<<<<<<<<<<<<<<<
        /// <summary>
        /// Shows which mode is active by colour: green for Sumar and red for Restar, with the other
        /// button greyed.
        /// </summary>
        private void opOperacion_ValueChanged(object sender, EventArgs e)
        {
            if (opOperacion.Value != null)
            {
                switch ((Operacion)opOperacion.Value)
                {
                    case Operacion.Sumar:
                        cmdSumar.Appearance.BackColor = Color.Lime;
                        cmdSumar.Appearance.BackColor2 = Color.White;
                        cmdSumar.Appearance.ForeColor = Color.Black;

                        cmdRestar.Appearance.BackColor = SystemColors.Control;
                        cmdRestar.Appearance.ForeColor = Color.Gray;
                        break;

                    case Operacion.Restar:
                        cmdRestar.Appearance.BackColor = Color.Red;     
                        cmdRestar.Appearance.BackColor2 = Color.White;
                        cmdRestar.Appearance.ForeColor = Color.Black;

                        cmdSumar.Appearance.BackColor = SystemColors.Control;
                        cmdSumar.Appearance.ForeColor = Color.Gray;
                        break;
                }
            }
            else
                opOperacion.Value = (int)Operacion.Sumar;
        }
        #endregion >>>>>>>>>>>>>>>>>>>>>>>>>>

        #region OPERACIONES Y ATAJOS DE TECLADO<<<<<<<<<<<<<<<<<<<<
        /// <summary>
        /// Shortcut keys shared by the form and most of its controls. F5, F8 and F12 call the same
        /// handlers as the matching buttons.
        /// </summary>
        private void KeyDown_Generico(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    opOperacion.Value = (int)Operacion.Sumar;
                    break;

                case Keys.F2:
                    opOperacion.Value = (int)Operacion.Restar;
                    break;

                case Keys.F4:
                    // Toggles manual quantity entry. EfectuarLectura reads this checkbox for each
                    // new read.
                    chkLeerCantidadManualmente.Checked = !chkLeerCantidadManualmente.Checked;
                    break;

                case Keys.F5:
                    cmdGuardar_Click(sender, e);
                    break;

                case Keys.F8:
                    cmdLimpiar_Click(sender, e);
                    break;

                case Keys.F12:
                    cmdCerrar_Click(sender, e);
                    break;
               
            }
        }

        /// <summary>
        /// Every control wired to this handler sends focus back to the command box when entered, so
        /// scanner input keeps going there.
        /// </summary>
        private void Enter_Generico(object sender, System.EventArgs e)
        {
            txtCommando.SelectAll();
            txtCommando.Focus();
        }
        #endregion


        private void frmDespachoCarretilla_Load(object sender, EventArgs e)
        {

        }
    }
}
