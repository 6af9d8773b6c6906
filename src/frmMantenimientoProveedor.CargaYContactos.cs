/*
 * Loads a supplier, chosen by code, into the edit fields, and manages that supplier's contacts and
 * CAI entries; it also wires function-key shortcuts and Enter-key focus moves.
 * cbxCodigo_Validating is where this starts: it calls verificarConexion, fetches the supplier,
 * copies its values into the controls, reloads contacts and lookup tables, and locks the code box.
 * Contacts live in dsProveedores1.contactos_proveedores and are filled from a database function.
 * CAI rows live in dsProveedores2.cai_proveedores and are refilled after each CAI dialog and
 * whenever tab index 1 is selected. Every query shares pscConnection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Galnelin.Bodega.Clases;
using Galnelin.Bodega.DataSets;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.clases;
using Bodega;
using Galnelin.Func_Admin;

namespace Galnelin.Bodega
{
    public partial class frmMantenimientoProveedor : Form
    {
        /// <summary>
        /// An empty code offers to create a new supplier. A code that is not found cancels
        /// validation, so focus stays in the box. A found code fills the form.
        /// </summary>
        private void cbxCodigo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                verificarConexion();
                if (!string.IsNullOrEmpty(cbxCodigo.Text))
                {
                    pProveedor = new Galnelin.Core.Proveedor(pscConnection);
                    // The lookup uses the trimmed Value, not Text. If RecuperarRegistro fails, an
                    // error is shown and e.Cancel keeps the user in the field.
                    if (!pProveedor.RecuperarRegistro(cbxCodigo.Value.ToString().Trim()))
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("El proveedor '" + cbxCodigo.Text.Trim() + ", no existe...");
                        e.Cancel = true;
                    }
                    else
                    {
                        // Text is replaced by the stored, trimmed code. This matters because
                        // cmdEliminar_Click later reloads contacts using cbxCodigo.Text.
                        cbxCodigo.Text = pProveedor.Codigo.Trim();
                        txtNombre.Text = pProveedor.NombreEmpresa;
                        txtDireccion.Text = pProveedor.Direccion;
                        txtDiasPlazo.Text = pProveedor.Pro_diasPlazo.ToString();
                        tggCreditoProveedor.IsOn = pProveedor.Pro_NosDaCredito;
                        cmbCiudad.EditValue = pProveedor.Pro_idCiudad;
                        // The postal code is always cleared here, not loaded from the supplier.
                        txtCodigoPostal.Text = "";
                        txtTelefono.Text = pProveedor.Telefono;
                        txtRtn.Text = pProveedor.Rtn;
                        txtFax.Text = pProveedor.Fax;
                        // A null country becomes an empty string; otherwise it is trimmed and
                        // upper-cased, so " hn" displays as "HN".
                        cbxPais.Text = (pProveedor.Pais == null ? "" : pProveedor.Pais.Trim().ToUpper());
                        opcionRetenerISR.Value = pProveedor.RetenerISR;
                        cmbFechaVencimientoRetencion.Value = pProveedor.FechaVencimientoRetencion;
                        this.cmbActivo.Value = pProveedor.Activo;
                        this.cmbTipoProveedor.Value = pProveedor.Clasificacion_Proveedor;
                        this.switchTieneCorreo.EditValue = pProveedor.proTieneCorreo;  
                        pProveedor.ModificarRegistro();
                        cpcContactos.RecuperarRegistros(pProveedor.Codigo);

                        // The classification is copied only when TipoProveedor is positive; zero
                        // or a negative value leaves cbxClasificacionDET as it was.
                        if (pProveedor.TipoProveedor > 0)
                        {
                            this.cbxClasificacionDET.Value = pProveedor.TipoProveedor;
                        }

                        // Contacts are reloaded with the trimmed code, then the cargo and city
                        // lookups are refreshed. Disabling cbxCodigo stops the key from being
                        // changed while the record is being edited.
                        CargarContactos(pProveedor.Codigo.Trim());
                        LlenarTiposContactos();
                        cbxCodigo.Enabled = false;
                    }
                }
                else
                {
                    // Answering Yes calls AgregarRegistro("") on the current pProveedor instance.
                    // Answering No cancels validation, so an empty code cannot be left without a
                    // choice.
                    if (global::Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea crear un nuevo proveedor?") == DialogResult.Yes)
                    {
                        pProveedor.AgregarRegistro("");
                        cbxCodigo.Enabled = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is only displayed. e.Cancel is not set, so focus can still leave
                // the field after an error.
                MessageBox.Show("Ocurrió un error.\n" + ex);
            }
        }
        /// <summary>
        /// The contacts table is cleared before Fill so rows from a previous supplier do not pile
        /// up. The code is sent as a VarChar parameter, not concatenated into the SQL.
        /// </summary>
        private void CargarContactos(string pCodigoProveedor)
        {
            PgSqlCommand spqRecuperar = new PgSqlCommand("SELECT * FROM public.ft_devulve_contactos_proveedor(:p_codigo_proveedor) ", pscConnection);
            spqRecuperar.Parameters.Add("p_codigo_proveedor", PgSqlType.VarChar).Value = pCodigoProveedor;
            PgSqlDataAdapter adapter = new PgSqlDataAdapter(spqRecuperar);
            dsProveedores1.contactos_proveedores.Clear();
            adapter.Fill(dsProveedores1.contactos_proveedores);
        }
        private void txtRtn_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// F9 saves, F5 starts a new record, F10 deletes and F12 closes; F11 does nothing. Before
        /// F5, F10 and F12, CausesValidation is turned off on cbxCodigo and txtRtn so moving focus
        /// does not run cbxCodigo_Validating, which could cancel or prompt.
        /// </summary>
        private void cbxCodigo_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9:
                    cmdSalvar_Click(sender, e);
                    break;
                case Keys.F5:
                    this.cbxCodigo.CausesValidation = this.txtRtn.CausesValidation = false;
                    cmdNuevo_Click(sender, e);
                    break;
                case Keys.F10:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdBorrar_Click(sender, e);
                    break;
                case Keys.F12:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdCerrar_Click(sender, e);
                    break;
                case Keys.F11:
                    break;
            }
        }

        private void txtFax_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        private void cbxCodigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = e.KeyChar.ToString();
        }

        /// <summary>
        /// Same shortcut mapping as cbxCodigo_KeyUp. A change to one switch should be mirrored in
        /// the other.
        /// </summary>
        private void txtNombre_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9:
                    cmdSalvar_Click(sender, e);
                    break;
                case Keys.F5:
                    this.cbxCodigo.CausesValidation = this.txtRtn.CausesValidation = false;
                    cmdNuevo_Click(sender, e);
                    break;
                case Keys.F10:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdBorrar_Click(sender, e);
                    break;
                case Keys.F12:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdCerrar_Click(sender, e);
                    break;
                case Keys.F11:
                    break;
            }
        }

        private void cbxCodigo_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cbxCodigo_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves through the chain cmbActivo, cmbTipoProveedor, cbxClasificacionDET,
        /// cmdSalvar; each step is handled in its own KeyDown handler.
        /// </summary>
        private void cmbActivo_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                cmbTipoProveedor.Focus();
            }
        }

        /// <summary>
        /// With a value chosen, the combo takes both colors of the selected item's appearance. With
        /// DBNull, only the back color resets to the system Control color and the fore color stays
        /// as it was.
        /// </summary>
        private void cmbActivo_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbActivo.Value != DBNull.Value)
            {
                cmbActivo.Appearance.BackColor = this.cmbActivo.SelectedItem.Appearance.BackColor;
                cmbActivo.Appearance.ForeColor = this.cmbActivo.SelectedItem.Appearance.ForeColor;
                return;
            }
            cmbActivo.Appearance.BackColor = Color.FromKnownColor(KnownColor.Control);
        }

        private void grdContactos_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            // The new row gets codigoproveedor "-1" before it is inserted.
            grdContactos.Rows.TemplateAddRow.Cells["codigoproveedor"].Value = "-1";
        }

        /// <summary>
        /// An edit is refused while nombrecontacto, apellidocontacto or tipocontacto is null or
        /// DBNull. The checks run in that order, and the first empty one cancels.
        /// </summary>
        private void grdContactos_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row.Cells["nombrecontacto"].Value == DBNull.Value || e.Row.Cells["nombrecontacto"].Value == null)
            {
                e.Cancel = true;
                return;
            }
            if (e.Row.Cells["apellidocontacto"].Value == DBNull.Value || e.Row.Cells["apellidocontacto"].Value == null)
            {
                e.Cancel = true;
                return;
            }
            if (e.Row.Cells["tipocontacto"].Value == DBNull.Value || e.Row.Cells["tipocontacto"].Value == null)
            {
                e.Cancel = true;
                return;
            }
        }

        private void cmbTipoProveedor_TabStopChanged(object sender, EventArgs e)
        {

        }

        private void cmbTipoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                cbxClasificacionDET.Focus();
            }
        }

        private void cmbTipoProveedor_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cbxClasificacionDET_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                cmdSalvar.Focus();
            }
        }

        /// <summary>
        /// Only a click in the "editar" column acts: it opens the CAI dialog in ACTUALIZAR mode for
        /// that row's cai value, then clears and refills the CAI table once the modal dialog
        /// closes.
        /// </summary>
        private void ugridCaiProveedores_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            string pcolumna = e.Cell.Column.ToString();
            string pCai = e.Cell.Row.Cells["cai"].Value.ToString();

            if (pcolumna == "editar")
            {
                frmIngresoCaiProveedores pventana = new frmIngresoCaiProveedores(pscConnection, cbxCodigo.Value.ToString(), tipo_ingreso.ACTUALIZAR, pCai);
                pventana.ShowDialog();

                dsProveedores2.cai_proveedores.Clear();

                caiProveedores pcaiClase = new caiProveedores(pscConnection);
                pcaiClase.recuperarListaCaiProveedor(cbxCodigo.Value.ToString()).Fill(dsProveedores2.cai_proveedores);
            }
        }

        /// <summary>
        /// Nothing happens until a supplier code has a value. After the NUEVO dialog closes, the
        /// CAI list is cleared and refetched so the new entry shows.
        /// </summary>
        private void btnAgregarCAI_Click(object sender, EventArgs e)
        {
            if (cbxCodigo.Value == null)
            {
                return;
            }
            frmIngresoCaiProveedores pventana = new frmIngresoCaiProveedores(pscConnection, cbxCodigo.Value.ToString(), tipo_ingreso.NUEVO);
            pventana.ShowDialog();
            dsProveedores2.cai_proveedores.Clear();
            caiProveedores pcaiClase = new caiProveedores(pscConnection);
            pcaiClase.recuperarListaCaiProveedor(cbxCodigo.Value.ToString()).Fill(dsProveedores2.cai_proveedores);
        }

        /// <summary>
        /// Only tab index 1 acts. It clears the CAI table first, so with no supplier selected the
        /// grid stays empty rather than showing the previous supplier's rows.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender,Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            int pTabIndice = e.Tab.Index;

            caiProveedores pcaiClase;

            switch (pTabIndice)
            {
                case 0:
                    break;

                case 1:
                     pcaiClase = new caiProveedores(pscConnection);
                    dsProveedores2.cai_proveedores.Clear();
                    if (cbxCodigo.Value == null)
                    {
                        break;
                    }
                    pcaiClase = new caiProveedores(pscConnection);
                    pcaiClase.recuperarListaCaiProveedor(cbxCodigo.Value.ToString()).Fill(dsProveedores2.cai_proveedores);
                    break;
            }
        }

        private void picAgregar_Click(object sender, EventArgs e)
        {

            // The lookups are refreshed before the row is added so its drop-downs have current
            // cargo and city lists. Focus moves to the grid only when the computed handle is the
            // new-item row.
            LlenarTiposContactos();
            this.gridView1.AddNewRow();
            int newRowHandle = this.gridView1.GetRowHandle(this.gridView1.DataRowCount);
            if (this.gridView1.IsNewItemRow(newRowHandle))
            {
                this.gridView1.Focus();
            }
        }

        /// <summary>
        /// Both lookup tables are cleared before each Fill so repeated calls, from validation and
        /// from picAgregar, do not duplicate entries.
        /// </summary>
        private void LlenarTiposContactos()
        {
            this.dsProveedores1.dtCargos.Clear();
            this.dsProveedores1.dtCiudades.Clear();
            string query = "SELECT * FROM public.ft_devulve_tipos_contactos() ";
            PgSqlCommand pqSentencia = new PgSqlCommand(query, pscConnection);
            PgSqlDataAdapter parCategoria = new PgSqlDataAdapter(pqSentencia);
            parCategoria.Fill(this.dsProveedores1.dtCargos);

            PgSqlCommand pqSentenciaCiudad = new PgSqlCommand("SELECT * FROM public.ft_devuleve_ciudades_proveedores() ", pscConnection);
            PgSqlDataAdapter pqadpCiudad = new PgSqlDataAdapter(pqSentenciaCiudad);
            pqadpCiudad.Fill(this.dsProveedores1.dtCiudades);
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection is opened here if needed, because the delete runs a command
                // directly.
                if (pscConnection.State != System.Data.ConnectionState.Open)
                {
                    pscConnection.Open();
                }
                var irow = this.gridView1.GetFocusedDataRow() as dsProveedores.contactos_proveedoresRow;

                // A row with a contacto_id is stored in the database: it is deleted through a
                // database function and the grid is reloaded from the database. A row without an
                // id was never saved, so it is only removed from the grid.
                if (!irow.Iscontacto_idNull())
                {
                    string Squery;
                    PgSqlCommand pqSentencia;
                    Squery = "SELECT * FROM public.ft_eliminar_contacto_proveedor(:p_id_contacto)";
                    pqSentencia = new PgSqlCommand(Squery, pscConnection);

                    pqSentencia.Parameters.Add("p_id_contacto", PgSqlType.Int).Value = irow.contacto_id;
                    pqSentencia.ExecuteNonQuery();
                    // Reloads using cbxCodigo.Text, which validation set to the trimmed code.
                    CargarContactos(cbxCodigo.Text);

                    MessageBox.Show("Se ha eliminado un contacto para " + this.txtNombre.Text + " ", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Focus();
                }
                else
                {
                    // Any failure while removing an unsaved row is ignored silently.
                    try
                    {
                        var RowSelectedWithOutSave = (dsProveedores.contactos_proveedoresRow)this.gridView1.GetFocusedDataRow();
                        this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error. \n\n" + ex.ToString());
            }
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

        }

        private void cmbPuestos_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void txtDiasPlazo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters char.IsNumber accepts, plus backspace (char code 8), get through;
            // everything else is swallowed. Pasted text is not filtered by this handler.
            if (! (char.IsNumber(e.KeyChar) || e.KeyChar == 8 ))
            {
                e.Handled = true;
            }
        }

        private void tggCreditoProveedor_Toggled(object sender, EventArgs e)
        {
            // Turning credit off forces the days to "0". Turning it on keeps whatever value is
            // already there.
            if (!tggCreditoProveedor.IsOn)
            {
                txtDiasPlazo.Text = "0";
            }
        }

        private void txtDiasPlazo_ValueChanged(object sender, EventArgs e)
        {
            // A blank or whitespace-only field is reset to "0", so the days field is never left
            // empty.
            if (string.IsNullOrEmpty(txtDiasPlazo.Text.Trim()))
            {
                txtDiasPlazo.Text = "0";
            }
           

        }

        private void cmbCiudad_EditValueChanged(object sender, EventArgs e)
        {

            
        }

        private void cmdLimpiarCiudad_Click(object sender, EventArgs e)
        {
            // Clearing sets the city to 0, not null, so code reading EditValue sees 0 for "no
            // city".
            cmbCiudad.EditValue = 0;
        }
    }
}
