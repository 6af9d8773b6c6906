/*
 * Records a manual catalog contribution against a PostgreSQL database. Activating a category row
 * loads that category's vehicle classes into the class combo. The search step copies the family,
 * category and class codes into fields and opens a subclass picker; an accepted pick fills the
 * part name and loads suggested brands. Registering checks those codes plus the OEM and brand,
 * asks for confirmation and calls an insert function inside a transaction. The code fields are
 * shared by the search, the brand query, the summary label and the register step, so search must
 * run before register can pass its checks.
 */
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales
{
    public partial class frmAportacionLaserCat : Form
    {
        /// <summary>
        /// Every query here uses this connection, which the caller supplies. Only the register
        /// handler opens it explicitly; the other queries fill through data adapters, which in
        /// ADO.NET open and close a closed connection themselves.
        /// </summary>
        private PgSqlConnection psConnection;
        private Galnelin.Core.Users_Login.UsersLogin ulUserLogin;
        /// <summary>
        /// Sent unchanged as the sucursal argument of the insert function.
        /// </summary>
        private string sSucursal = "";
        private string sOEM = "";

        /// <summary>
        /// InitializeComponent has to run first because it creates txtOEM and the dataset the
        /// following lines write to. Categories are loaded here, so the grid already has rows when
        /// the form appears.
        /// </summary>
        public frmAportacionLaserCat(PgSqlConnection pConnection, string pSucursal, string pOEM, Galnelin.Core.Users_Login.UsersLogin pUserLogin)
        {
            InitializeComponent();
            txtOEM.Text = pOEM;
            psConnection = pConnection;
            sSucursal = pSucursal;
            sOEM = pOEM;
            ulUserLogin = pUserLogin;
            LlenarTablaCategorias();
        }

        /// <summary>
        /// The table is cleared before the fill so that calling this again replaces the categories
        /// instead of appending duplicate rows.
        /// </summary>
        private void LlenarTablaCategorias()
        {
            string sql = "select * from aportaciones.sp_devuelve_categorias ()";

            PgSqlCommand comm = new PgSqlCommand(sql, psConnection);
            PgSqlDataAdapter da = new PgSqlDataAdapter(comm);
            dsDatosAportaciones1.categorias.Clear();
            da.Fill(dsDatosAportaciones1.categorias);
        }

        /// <summary>
        /// Asks the database for brands suggested for the four current codes and binds a new table
        /// to cmbMarca on each call. The only caller is the search handler, after an accepted
        /// subclass pick.
        /// </summary>
        private void LlenarTablaMarca()
        {
            string sql = @"select marca
                            from aportaciones.sp_devuelve_marcas_sugeridas (
                              :codigofamilia,
                              :codigocategoria ,
                              :codigoclase,
                              :codigosubclase
                            )";

            PgSqlCommand comm = new PgSqlCommand(sql, psConnection);
            comm.Parameters.Add("codigofamilia", PgSqlType.VarChar).Value = CodigoFamilia;
            comm.Parameters.Add("codigocategoria", PgSqlType.VarChar).Value = Codigocategoria;
            comm.Parameters.Add("codigoclase", PgSqlType.VarChar).Value = Codigoclase;
            comm.Parameters.Add("codigosubclase", PgSqlType.VarChar).Value = CodigoSubclase;

            PgSqlDataAdapter da = new PgSqlDataAdapter(comm);
            System.Data.DataTable dt = new System.Data.DataTable("dt1");
            da.Fill(dt);

            cmbMarca.DataSource = dt;
        }

        /// <summary>
        /// An empty string means "not chosen yet". The search handler sets the first three and the
        /// subclass dialog sets the last. Register tests category, class and subclass for
        /// emptiness, but not family, which is always copied together with class.
        /// </summary>
        private string CodigoFamilia = "";
        private string Codigocategoria = "";
        private string Codigoclase = "";
        private string CodigoSubclase = "";

        private void frmAportacionLaserCat_Load(object sender, EventArgs e)
        {



        }

        /// <summary>
        /// Checks run in a fixed order: category, class, subclass, OEM, brand. The first one that
        /// fails marks its control and stops. Because Codigocategoria is copied only by the search
        /// handler, a category picked in the grid with no search done still fails the first check.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (psConnection.State != ConnectionState.Open) { psConnection.Open(); };

            // Clears earlier marks so only the current failure is shown.
            errorProvider1.Clear();

            if (Codigocategoria == "")
            {
                errorProvider1.SetError(grdCategorias, "Debe seleccionar una categoria.");
                return;
            }


            if (Codigoclase == "")
            {
                errorProvider1.SetError(cmbMarcarVehiculo, "Debe seleccionar una marca de vehiculo.");
                return;
            }

            if (CodigoSubclase == "")
            {
                errorProvider1.SetError(txtDescripcion, "Debe seleccionar la nombre de la parte.");
                return;
            }

            if (!String.IsNullOrEmpty(txtOEM.Text))
            {
                if (!String.IsNullOrEmpty(cmbMarca.Text))
                {
                    // The prompt begins with the employee's full name. Answering anything but Yes
                    // leaves the form open and writes nothing.
                    if (CajaDialogo.Question(ulUserLogin.EmpleadoObj.NombreCompleto + "\n" + "¿Desea registrar esta aportación para compras?") == DialogResult.Yes)
                    {
                        // The transaction is begun only after the user confirms, so declining
                        // leaves no open transaction.
                        PgSqlTransaction trans = psConnection.BeginTransaction();

                        string sql = @"select * from aportaciones.sp_insert_aportacion_lasertcat_v2 (
                                      :marca,
                                      :oem,
                                      :descripcion,
                                      :sucursal,
                                      :codigovendedor,
                                      :codigoempleadoaportacion,
                                      :codigofamilia,
                                      :codigocategoria,
                                      :codigoclase,
                                      :codigosubclase ,
                                      :observacion_aplicacion
                                    )";

                        PgSqlCommand comm = new PgSqlCommand(sql, psConnection);
                        // The check above tests the combo's displayed Text, while this sends its
                        // Value.
                        comm.Parameters.Add("marca", PgSqlType.VarChar).Value = cmbMarca.Value;
                        comm.Parameters.Add("oem", PgSqlType.VarChar).Value = txtOEM.Text.Trim();
                        comm.Parameters.Add("descripcion", PgSqlType.VarChar).Value = txtDescripcion.Text.Trim();
                        comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                        comm.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = ulUserLogin.EmpleadoObj.CodigoVendedor;
                        comm.Parameters.Add("codigoempleadoaportacion", PgSqlType.VarChar).Value = ulUserLogin.EmpleadoObj.CodigoEmpleado;
                        comm.Parameters.Add("codigofamilia", PgSqlType.VarChar).Value = CodigoFamilia;
                        comm.Parameters.Add("codigocategoria", PgSqlType.VarChar).Value = Codigocategoria;
                        comm.Parameters.Add("codigoclase", PgSqlType.VarChar).Value = Codigoclase;
                        comm.Parameters.Add("codigosubclase", PgSqlType.VarChar).Value = CodigoSubclase;
                        comm.Parameters.Add("observacion_aplicacion", PgSqlType.VarChar).Value = txtObservacionEspecial.Text.Trim();
                        try
                        {
                            // On success the insert is committed and DialogResult is set to OK,
                            // which closes the form when it was shown with ShowDialog.
                            comm.ExecuteNonQuery();
                            trans.Commit();
                            DialogResult = DialogResult.OK;
                        }
                        catch (Exception ex)
                        {
                            // On any exception the transaction is rolled back and the message is
                            // appended to the error text. The form stays open so the user can
                            // correct the input and retry.
                            trans.Rollback();
                            CajaDialogo.Error("Error al registrar aportación." + ex.Message);
                        }
                    }
                }
                else
                {
                    // Reached when an OEM is present but no brand text is shown.
                    errorProvider1.SetError(cmbMarca, "Debe seleccionar una marca de la lista.");
                    cmbMarca.Focus();
                    return;
                }
            }
            else
            {
                errorProvider1.SetError(txtOEM, "Debe ingresar el Número OEM.");
                txtOEM.Focus();
            }
        }

        /// <summary>
        /// Closing without setting a result gives a caller using ShowDialog a Cancel result.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles keys in the OEM box. The Enter chain across the handlers is grid, class combo
        /// (which runs the search), OEM, brand, observations, register button. Escape closes and F2
        /// registers in each of them.
        /// </summary>
        private void ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbMarca.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                else
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        ultraButton1_Click(sender, e);
                    }
                }
            }
        }

        private void cmbMarca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtObservacionEspecial.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                else
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        ultraButton1_Click(sender, e);
                    }
                }
            }
        }

        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdRegistrar.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                else
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        ultraButton1_Click(sender, e);
                    }
                }
            }
        }

        private void ultraListBar1_ItemSelected(object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e)
        {

        }

        private void ultraLabel4_Click(object sender, EventArgs e)
        {

        }

        private void ultraCombo1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }



        private void ultraLabel6_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs an active class row and an active category row, otherwise nothing happens.
        /// </summary>
        private void ultraButton1_Click_1(object sender, EventArgs e)
        {
            #region

            if (cmbMarcarVehiculo.ActiveRow == null || grdCategorias.ActiveRow == null) { return; }

            // Compares the old and new code triplets so a subclass chosen under other codes is
            // dropped. For example, "F1|C1|K1" followed by "F1|C2|K1" differs and clears
            // CodigoSubclase. An identical triplet keeps it, so cancelling the dialog leaves the
            // earlier part still valid.
            string sCodigosPrevios = CodigoFamilia + "|" + Codigocategoria + "|" + Codigoclase;
            CodigoFamilia = cmbMarcarVehiculo.ActiveRow.Cells["codigofamilia"].Value.ToString().Trim();
            Codigocategoria = grdCategorias.ActiveRow.Cells["codigocategoria"].Text.Trim();
            Codigoclase = cmbMarcarVehiculo.ActiveRow.Cells["codigoclase"].Value.ToString().Trim();
            if (sCodigosPrevios != CodigoFamilia + "|" + Codigocategoria + "|" + Codigoclase) { CodigoSubclase = ""; }

            // The dialog receives the three codes, which it uses to offer the subclasses of that
            // combination.
            frmConsultaSubClase formSubC = new frmConsultaSubClase(psConnection, CodigoFamilia, Codigocategoria, Codigoclase);
            DialogResult r = formSubC.ShowDialog();

            // Only an accepted selection updates the part name, its code and the brand list.
            // Cancelling leaves the earlier values as they were, except that a subclass code chosen
            // under different codes has already been cleared above.
            if (r == DialogResult.OK)
            {
                txtDescripcion.Text = formSubC.descripcionSubclase;
                // The subclass code is also kept in the Tag of the description box, next to its
                // text.
                txtDescripcion.Tag = formSubC.codigoSubclase;
                CodigoSubclase = formSubC.codigoSubclase;
                // Brands depend on the subclass, so they are reloaded only after a new one has
                // been accepted.
                LlenarTablaMarca();
                txtOEM.Focus();
            }
            // The dialog is disposed only after its result properties have been read.
            formSubC.Dispose();

            #endregion
        }

        private void txtOEM_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbMarca_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        private void ultraLabel2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the summary label, then reloads the classes for the newly active category. The
        /// stored code fields are not touched here; they change only on search.
        /// </summary>
        private void grdCategorias_AfterRowActivate(object sender, EventArgs e)
        {
            Concatenar_Cadena_Objetos();
            #region

            string sql = "select * from aportaciones.sp_devuelve_clases_vehiculos ( :codigocategoria )";

            PgSqlCommand comm = new PgSqlCommand(sql, psConnection);
            comm.Parameters.Add("codigocategoria", PgSqlType.VarChar).Value = grdCategorias.ActiveRow.Cells["codigocategoria"].Text.Trim();
            PgSqlDataAdapter da = new PgSqlDataAdapter(comm);
            dsDatosAportaciones1.clases.Clear();
            // Clearing before the fill means the combo lists only the new category's classes.
            da.Fill(dsDatosAportaciones1.clases);

            #endregion
        }

        /// <summary>
        /// Enter moves on only when a category row is active, so the class combo is never reached
        /// with no category.
        /// </summary>
        private void grdCategorias_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdCategorias.ActiveRow == null) { return; }
                cmbMarcarVehiculo.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                else
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        ultraButton1_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the class combo starts the subclass search directly, as if the search button
        /// had been pressed.
        /// </summary>
        private void cmdMarcarVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ultraButton1_Click_1(sender, e);
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                else
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        ultraButton1_Click(sender, e);
                    }
                }
            }
        }

        private void cmdMarcarVehiculo_DoubleClick(object sender, EventArgs e)
        {

        }



        private void txtObservacionEspecial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdRegistrar.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                else
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        ultraButton1_Click(sender, e);
                    }
                }
            }
        }

        private void txtDescripcion_ValueChanged(object sender, EventArgs e)
        {
            Concatenar_Cadena_Objetos();
        }

        /// <summary>
        /// Handles only Escape and F2. Enter is left to the button's own handling.
        /// </summary>
        private void cmdBuscarProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else
            {
                if (e.KeyCode == Keys.F2)
                {
                    ultraButton1_Click(sender, e);
                }
            }
        }

        private void txtOEM_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Also wired to the Cancel button's KeyDown, so F2 on either button registers and Escape
        /// closes.
        /// </summary>
        private void cmdRegistrar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else
            {
                if (e.KeyCode == Keys.F2)
                {
                    ultraButton1_Click(sender, e);
                }
            }
        }

        private void txtObservacionEspecial_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a category-&gt; class-&gt; subclass summary. Names come from the controls; codes
        /// come from the stored fields, which reflect the last search. For example, category
        /// "FRENOS", stored class code "12", combo text "TOYOTA" and no subclass yet give
        /// "FRENOS-&gt; 12-TOYOTA-&gt; -".
        /// </summary>
        private void Concatenar_Cadena_Objetos()
        {
            // The label is blanked first, so a missing piece shows as empty instead of stale text.
            lblDescripcionCompleta.Text = "";
            string sCategoria = "";
            string sClase = "";
            string sSubClase = "";

            if (grdCategorias.ActiveRow != null)
            {
                sCategoria = grdCategorias.ActiveRow.Cells["descripcion"].Value.ToString().Trim();
            }

            // A null or DBNull value means no class is selected, so the combo's placeholder text
            // is not used.
            if (cmbMarcarVehiculo.Value != null && cmbMarcarVehiculo.Value != DBNull.Value)
            {
                sClase = cmbMarcarVehiculo.Text.Trim();
            }

            if (txtDescripcion.Text.Trim() != "")
            {
                sSubClase = txtDescripcion.Text.Trim();
            }

            lblDescripcionCompleta.Text = sCategoria + "-> " + Codigoclase + "-" + sClase + "-> " + CodigoSubclase + "-" + sSubClase;
        }

        /// <summary>
        /// Changing the class refreshes the summary, but its code appears there only after the next
        /// search.
        /// </summary>
        private void cmbMarcarVehiculo_ValueChanged(object sender, EventArgs e)
        {
            Concatenar_Cadena_Objetos();
        }


    }
}
