/*
 * Lets the logged-in employee work through the parts contributions assigned to them and register
 * each one with a category, vehicle class, part subclass, OEM number and brand. The constructor
 * fills the contributions grid and the categories grid. Activating a category reloads the
 * vehicle-class combo. The search button opens a subclass dialog, and only when that dialog
 * returns OK are the four codes stored and the suggested brands loaded, so registration depends on
 * that search step coming first. cmdRegistrar_Click validates the stored codes and typed values,
 * calls the database function inside a transaction, and on success hides the worked row and clears
 * the inputs.
 */
using Galnelin.Core.Users_Login;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales
{
    public partial class frmTrabajarAportaciones : Form
    {
        /// <summary>
        /// Connection supplied by the caller and shared by every query on this form;
        /// cmdRegistrar_Click opens it itself if it is not open before starting a transaction.
        /// </summary>
        private PgSqlConnection psConnection;
        private UsersLogin UsuarioLogin;
        /// <summary>
        /// An empty string means "not chosen yet", which is what cmdRegistrar_Click tests for. Only
        /// cmdBuscarProducto_Click assigns these, after its dialog returns OK, and limpiarCampos
        /// does not reset them.
        /// </summary>
        private string CodigoFamilia = "", CodigoCategoria = "", CodigoClase = "", CodigoSubClase = "";

        /// <summary>
        /// Both loads run after InitializeComponent because the typed datasets they fill are
        /// created there.
        /// </summary>
        public frmTrabajarAportaciones(PgSqlConnection pConnection, UsersLogin pUlUserLogin)
        {
            InitializeComponent();
            psConnection = pConnection;
            UsuarioLogin = pUlUserLogin;
            cargarAportaciones();
            LlenarTablaCategorias();
        }

        private void frmTrabajarAportaciones_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the table first so a reload replaces the rows rather than appending them. The
        /// rows are whatever ft_aportaciones_asignadas returns for this employee's code.
        /// </summary>
        private void cargarAportaciones()
        {
            dsTrabajoAportaciones1.aportaciones.Clear();
            PgSqlCommand pgSqlCommand = new PgSqlCommand("SELECT * FROM aportaciones.ft_aportaciones_asignadas(:codigoempleado)", psConnection);
            pgSqlCommand.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = UsuarioLogin.CodigoEmpleado;

            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(pgSqlCommand);
            adaptador.Fill(dsTrabajoAportaciones1.aportaciones);
        }

        /// <summary>
        /// Hides the active row instead of deleting it, so a registered contribution leaves the
        /// grid without reloading from the database. The inputs are then cleared and focus goes
        /// back to the grid's first row for the next one.
        /// </summary>
        private void limpiarCampos()
        {
            if (grdAportaciones.ActiveRow != null)
            {
                grdAportaciones.ActiveRow.Hidden = true;
            }
            cmbMarcarVehiculo.Text = null;
            txtOEM.Text = null;
            txtDescripcionProducto.Text = null;
            txtDescripcion.Text = null;
            txtObservacionEspecial.Text = null;
            cmbMarca.Text = null;
            grdAportaciones.Focus();
            grdAportaciones.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.FirstRowInGrid);
        }

        /// <summary>
        /// Clears and refills the categories table that grdCategorias is bound to through the
        /// designer's DataMember.
        /// </summary>
        private void LlenarTablaCategorias()
        {
            string comandSql = "select * from aportaciones.sp_devuelve_categorias ()";

            var adaptador = new PgSqlDataAdapter(new PgSqlCommand(comandSql, psConnection));
            dsDatosAportaciones1.categorias.Clear();
            adaptador.Fill(dsDatosAportaciones1.categorias);

        } //llenar categoria

        /// <summary>
        /// Reads the four stored codes, so it must run after cmdBuscarProducto_Click has set them.
        /// Each call binds a new table to cmbMarca, replacing any previous suggestions.
        /// </summary>
        private void LlenarTablaMarca()
        {
            string comandSql = @"select marca
                            from aportaciones.sp_devuelve_marcas_sugeridas (
                              :codigofamilia,
                              :codigocategoria ,
                              :codigoclase,
                              :codigosubclase
                            )";

            var cmdSql = new PgSqlCommand(comandSql, psConnection);

            cmdSql.Parameters.Add("codigofamilia", PgSqlType.VarChar).Value = CodigoFamilia;
            cmdSql.Parameters.Add("codigocategoria", PgSqlType.VarChar).Value = CodigoCategoria;
            cmdSql.Parameters.Add("codigoclase", PgSqlType.VarChar).Value = CodigoClase;
            cmdSql.Parameters.Add("codigosubclase", PgSqlType.VarChar).Value = CodigoSubClase;

            var adaptador = new PgSqlDataAdapter(cmdSql);
            var ds1 = new DataTable("dt1");
            adaptador.Fill(ds1);
            cmbMarca.DataSource = ds1;

        } //llenar tabla Marca


        /// <summary>
        /// Refreshes the summary label, then reloads the vehicle classes for the newly active
        /// category by clearing and refilling the clases table that cmbMarcarVehiculo is bound to.
        /// </summary>
        private void grdCategorias_AfterRowActivate(object sender, EventArgs e)
        {
            Concatenar_Cadena_Objetos();

            string comandSql = "select * from aportaciones.sp_devuelve_clases_vehiculos ( :codigocategoria )";

            PgSqlCommand pgSqlCommand = new PgSqlCommand(comandSql, psConnection);
            pgSqlCommand.Parameters.Add("codigocategoria", PgSqlType.VarChar).Value = grdCategorias.ActiveRow.Cells["codigocategoria"].Text.Trim();
            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(pgSqlCommand);

            dsDatosAportaciones1.clases.Clear();
            adaptador.Fill(dsDatosAportaciones1.clases);
        } //cargar el combo que devuelve las clases vehiculares

        /// <summary>
        /// Enter moves on to the vehicle combo only when a category row is active; F2 here runs the
        /// subclass search, not registration.
        /// </summary>
        private void grdCategorias_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grdCategorias.ActiveRow != null)
                {
                    cmbMarcarVehiculo.Focus();
                }

            }
            else if
                (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                cmdBuscarProducto_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter and F2 both run the subclass search, so choosing a vehicle and pressing Enter goes
        /// straight to the dialog.
        /// </summary>
        private void cmbMarcarVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdBuscarProducto_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                cmdBuscarProducto_Click(sender, e);
            }
        }

        /// <summary>
        /// Both a vehicle row and a category row are required; the error icon is put on the vehicle
        /// combo whichever one is missing.
        /// </summary>
        private void cmdBuscarProducto_Click(object sender, EventArgs e)
        {
            if (cmbMarcarVehiculo.ActiveRow == null || grdCategorias.ActiveRow == null)
            {
                errorProvider1.SetError(cmbMarcarVehiculo, "Debe seleccionar una marca de vehiculo.");
                return;
            }
            // codigofamilia comes from a column that is hidden in the combo's layout but still
            // present in its bound data.
            string codigoFamilia = cmbMarcarVehiculo.ActiveRow.Cells["codigofamilia"].Value.ToString().Trim();
            string codigoCategoria = grdCategorias.ActiveRow.Cells["codigocategoria"].Text.Trim();
            string codigoClase = cmbMarcarVehiculo.ActiveRow.Cells["codigoclase"].Value.ToString().Trim();
            frmConsultaSubClase a = new frmConsultaSubClase(psConnection, codigoFamilia, codigoCategoria, codigoClase);
            // The codes are copied into the fields only on OK, so cancelling the dialog keeps the
            // previous selection.
            if (DialogResult.OK == a.ShowDialog())
            {
                this.CodigoFamilia = codigoFamilia;
                this.CodigoCategoria = codigoCategoria;
                this.CodigoClase = codigoClase;
                txtDescripcion.Text = a.descripcionSubclase;
                // The subclass code is kept both in Tag and in CodigoSubClase.
                this.txtDescripcion.Tag = a.codigoSubclase;
                CodigoSubClase = a.codigoSubclase;
                LlenarTablaMarca();
                txtOEM.Focus();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after its results have been read.
            a.Dispose();
        }

        /// <summary>
        /// Enter moves on to the brand combo; F2 tries to register.
        /// </summary>
        private void txtOEM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbMarca.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                cmdRegistrar_Click(sender, e);
            }
        }

        private void cmbMarcarVehiculo_ValueChanged(object sender, EventArgs e)
        {
            Concatenar_Cadena_Objetos();
        }

        /// <summary>
        /// Builds "categoria-&gt;vehiculo-&gt;descripcion", leaving any missing part empty. For
        /// example, with only a category row "FRENOS" active and nothing else set, the label reads
        /// "FRENOS-&gt;-&gt;".
        /// </summary>
        private void Concatenar_Cadena_Objetos()
        {
            lblDescripcionCompleta.Text = "";
            String categoria = "", vehiculo = "", descripcion = "";

            if (grdCategorias.ActiveRow != null)
            {
                categoria = grdCategorias.ActiveRow.Cells["descripcion"].Value.ToString().Trim();
            }

            // The text is taken only when a real value is selected, so an empty combo adds nothing
            // to the label.
            if (cmbMarcarVehiculo.Value != null && cmbMarcarVehiculo.Value != DBNull.Value)
            {
                vehiculo = cmbMarcarVehiculo.Text.Trim();
            }

            if (txtDescripcion.Text.Trim() != "")
            {
                descripcion = txtDescripcion.Text.Trim();
            }
            lblDescripcionCompleta.Text = categoria + "->" + vehiculo + "->" + descripcion;
        }

        /// <summary>
        /// Copies the clicked row's OEM, brand and description into the editors and moves focus to
        /// the categories to continue the entry sequence.
        /// </summary>
        private void grdAportaciones_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            txtOEM.Text = e.Cell.Row.Cells["oem"].Text;
            cmbMarca.Text = e.Cell.Row.Cells["marca"].Text;
            txtDescripcionProducto.Text = e.Cell.Row.Cells["descripcion"].Text;
            grdCategorias.Focus();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks run in this order: an active contribution, an open connection, the three stored
        /// codes, the OEM text, the brand text, then the user's confirmation. Each failed check
        /// sets one error icon and stops. The codes checked are those stored by the last accepted
        /// search, not the rows currently selected in the grid or combo.
        /// </summary>
        private void cmdRegistrar_Click(object sender, EventArgs e)
        {
            if (grdAportaciones.ActiveRow != null)
            {

                // BeginTransaction further down needs an open connection.
                if (psConnection.State != ConnectionState.Open)
                {
                    psConnection.Open();
                }

                // Clears icons left by earlier attempts so only the current failure is shown.
                errorProvider1.Clear();
                if (CodigoCategoria == "")
                {
                    errorProvider1.SetError(grdCategorias, "Debe seleccionar una categoria.");
                    return;
                }

                if (CodigoClase == "")
                {
                    errorProvider1.SetError(cmbMarcarVehiculo, "Debe seleccionar una marca de vehiculo.");
                    return;
                }

                if (CodigoSubClase == "")
                {
                    errorProvider1.SetError(txtDescripcion, "Debe seleccionar la nombre de la parte.");
                    return;
                }

                if (!string.IsNullOrEmpty(txtOEM.Text))
                {
                    if (!string.IsNullOrEmpty(cmbMarca.Text))
                    {

                        // Nothing is written to the database unless the user answers Yes.
                        if (CajaDialogo.Question(UsuarioLogin.EmpleadoObj.NombreCompleto + "\n¿Desea registrar esta aportación para compras?")
                                        == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The function call is committed on success, and only then are the
                            // fields cleared. On any exception the transaction is rolled back and
                            // the inputs stay as they were so the user can correct them and retry.
                            PgSqlTransaction transaction = psConnection.BeginTransaction();
                            PgSqlCommand _Comando = new PgSqlCommand(
                                @"SELECT * FROM  aportaciones.f_aportacion_procesada(:p_codigofamilia,
                                                                                            :p_codigocategoria,
                                                                                            :p_codigoclase,
                                                                                            :p_codigosubclase,
                                                                                            :p_numeroparte,
                                                                                            :p_marca,
                                                                                            :p_observacion)", psConnection);
                            try
                            {
                                _Comando.Parameters.Add("p_codigofamilia", PgSqlType.VarChar).Value = CodigoFamilia;
                                _Comando.Parameters.Add("p_codigocategoria", PgSqlType.VarChar).Value = CodigoCategoria;
                                _Comando.Parameters.Add("p_codigoclase", PgSqlType.VarChar).Value = CodigoClase;
                                _Comando.Parameters.Add("p_codigosubclase", PgSqlType.VarChar).Value = CodigoSubClase;
                                // The OEM and brand are sent exactly as typed; the controls force
                                // upper case as the user types.
                                _Comando.Parameters.Add("p_numeroparte", PgSqlType.VarChar).Value = txtOEM.Text;
                                _Comando.Parameters.Add("p_marca", PgSqlType.VarChar).Value = cmbMarca.Text;
                                _Comando.Parameters.Add("p_observacion", PgSqlType.VarChar).Value = txtObservacionEspecial.Text;

                                _Comando.ExecuteNonQuery();
                                transaction.Commit();
                                limpiarCampos();
                            }
                            catch (Exception ex)
                            {
                                transaction.Rollback();
                                CajaDialogo.Error("Error al registrar aportación." + ex.Message);
                            }
                        }
                    }
                    else
                    {
                        errorProvider1.SetError(cmbMarca, "Debe seleccionar una marca de la lista.");
                        cmbMarca.Focus();
                        return;
                    }

                }
                else
                {
                    errorProvider1.SetError(txtOEM, "Debe ingresar el Número OEM.");
                    txtOEM.Focus();
                    return;
                }
            }
            else
            {
                CajaDialogo.Exclamation("Debe seleccionar una aportacion");
            }
        }

        /// <summary>
        /// Enter moves to the observations box, Escape closes the form, and F2 tries to register.
        /// </summary>
        private void cmbMarca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtObservacionEspecial.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdRegistrar_Click(sender, e);
            }

        }

        /// <summary>
        /// Enter moves focus to the Aceptar button so that a further Enter presses it; F2 registers
        /// directly.
        /// </summary>
        private void txtObservacionEspecial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdRegistrar.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdRegistrar_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter copies the active row into the editors the same way a cell click does; F2
        /// registers and Escape closes the form.
        /// </summary>
        private void grdAportaciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if (grdAportaciones.ActiveRow != null)
                {
                    txtOEM.Text = grdAportaciones.ActiveRow.Cells["oem"].Text;
                    cmbMarca.Text = grdAportaciones.ActiveRow.Cells["marca"].Text;
                    txtDescripcionProducto.Text = grdAportaciones.ActiveRow.Cells["descripcion"].Text;
                    grdCategorias.Focus();
                }
            }
            if (e.KeyCode == Keys.F2)
            {
                cmdRegistrar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Only F2 (register) and Escape (close) are handled here.
        /// </summary>
        private void txtDescripcionProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                cmdRegistrar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// This box is disabled in the designer and filled by the subclass search; it handles only
        /// F2 and Escape.
        /// </summary>
        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                cmdRegistrar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
