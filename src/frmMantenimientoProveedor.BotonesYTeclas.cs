/*
 * Handles the buttons, keys and grid events of the supplier maintenance form, where one supplier
 * and its contact rows are entered and saved together. cmdNuevo_Click clears the screen through
 * LimpiarPantalla, which also replaces the shared pProveedor and cpcContactos objects.
 * cmdSalvar_Click first checks the connection and the has-email switch, then hands off to
 * guardarInformacionProveedor. That method validates the fields, copies them into pProveedor and
 * saves the supplier and every row of dsProveedores1.contactos_proveedores in one PostgreSQL
 * transaction. The field KeyDown handlers chain focus on Enter and share the F9, F5, F10 and F12
 * shortcuts, and txtRtn_Validating checks the RTN for length and reuse.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Bodega.DataSets.dsProveedoresTableAdapters;
using Galnelin.Core;
using Galnelin.Core.Proveedores;

namespace Galnelin.Bodega
{
    public partial class frmMantenimientoProveedor : Form
    {
		
        private void cbxCodigo_TextChanged(object sender, EventArgs e)
        {
            // Any typing in the code combo clears every error mark on errorProvider1, including a
            // pending RTN message, not only marks on the code field.
            errorProvider1.Clear();
        }

        private void cbxCodigo_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the entry fields and also builds a fresh pProveedor and cpcContactos on the same
        /// connection, so the next save works on a new object rather than on a supplier loaded
        /// earlier.
        /// </summary>
        private void LimpiarPantalla()
        {
            txtNombre.Text = "";
            txtDireccion.Text = "";
            txtCodigoPostal.Text = "";
            txtTelefono.Text = "";
			txtRtn.Text="";
            txtFax.Text = "";
            
            
            cbxPais.Text = "";
            // Zero stands for no city, which guardarInformacionProveedor rejects when the country
            // is Honduras.
            cmbCiudad.EditValue = 0;
            tggCreditoProveedor.IsOn = false;
            // Set to "0" rather than empty so that Convert.ToInt32 on this text during a save has
            // a number to parse.
            txtDiasPlazo.Text="0";
            opcionRetenerISR.Value = false;
			pProveedor=new Proveedor(pscConnection);
            cpcContactos = new ContactoProveedorCollection(pscConnection);
			// guardarInformacionProveedor saves every row of this table as a contact, so clearing
			// it here keeps one supplier's contacts from being saved under the next one.
			dsProveedores1.contactos_proveedores.Clear();
		}
	
		/// <summary>
		/// Runs the same tipocontacto query twice: a reader fills the "Tipos" value list used by
		/// grdContactos, and an adapter fills a DataTable bound to cmbCargo. Any exception is shown
		/// in a message box, and the steps after the failing one are skipped.
		/// </summary>
		private void LlenarDropDown()
		{
			string strSQL;
			strSQL="SELECT tipocontacto, descripcion FROM tipocontacto ORDER BY tipocontacto";
			PgSqlCommand pscComando=new PgSqlCommand(strSQL, pscConnection);
			try
			{
				PgSqlDataReader pdrReader=pscComando.ExecuteReader();
				grdContactos.DisplayLayout.ValueLists.Add("Tipos");
				while(pdrReader.Read())
				{
					// Each item's data value is the tipocontacto number as text, and its display
					// text is the description. For example, a row (3, "Ventas") adds the value "3"
					// shown as "Ventas".
					grdContactos.DisplayLayout.ValueLists["Tipos"].ValueListItems.Add(pdrReader.GetInt32(0).ToString(),pdrReader.GetString(1));
				}
				// The reader is closed before the adapter runs the second command on the same
				// pscConnection.
				pdrReader.Close();
				// Creamos el spinner del tipo de contacto
				PgSqlDataAdapter da=new PgSqlDataAdapter(new PgSqlCommand(strSQL, pscConnection));
				DataTable dt=new DataTable("dt1");
				da.Fill(dt);
				cmbCargo.DataSource=dt;
				cmbCargo.ValueMember="tipocontacto";
				cmbCargo.DisplayMember="descripcion";
				// DisplayText makes grid cells bound to this list show the description instead of
				// the stored number.
				grdContactos.DisplayLayout.ValueLists["Tipos"].DisplayStyle=Infragistics.Win.ValueListDisplayStyle.DisplayText;
			}
			catch(Exception loEx)
			{
				MessageBox.Show(loEx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Also used as the reset step after a successful save or delete, and when the user accepts
        /// another supplier's RTN.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            // The shortcut handlers set CausesValidation to false on these two controls before
            // calling here, and this line turns it back on for the next entry.
            cbxCodigo.CausesValidation = txtRtn.CausesValidation = true;
            errorProvider1.Clear();
			LimpiarPantalla();
			
			cmbActivo.Value = false;
			// DBNull leaves the supplier type and DET classification with no selection. The save
			// requires a supplier type, and it copies the DET classification only when one is
			// chosen.
			cmbTipoProveedor.Value = DBNull.Value;
            cbxCodigo.Text = "";
			cbxCodigo.Enabled=true;
            cbxClasificacionDET.Value = DBNull.Value;
            cbxCodigo.Focus();

		}

        private void verificarConexion()
        {
            // Reopens with the form's stored connection string and password when the connection is
            // not open or has lost its connection string. Otherwise the open connection is reused.
            if (pscConnection.State != ConnectionState.Open || string.IsNullOrEmpty(pscConnection.ConnectionString))
            {
                pscConnection.ConnectionString = this.proCadenaConexion;
                pscConnection.Password = this.proPasswordConexion;
                pscConnection.Open();
            }
        }

        /// <summary>
        /// Of the four combinations of the has-email switch and the contact row count in gridView1,
        /// only "has email" with zero rows stops the save. The other three all go on to
        /// guardarInformacionProveedor. For example, switch on with two rows saves, and switch on
        /// with zero rows shows the message and returns.
        /// </summary>
        private void cmdSalvar_Click(object sender, EventArgs e)
        {
            verificarConexion();

            //AT-10400
            if ((bool)switchTieneCorreo.EditValue && gridView1.DataRowCount>0)
            {
                guardarInformacionProveedor(sender, e);
                return;

            }
            if ((bool)switchTieneCorreo.EditValue==false && gridView1.DataRowCount>0)
            {
                guardarInformacionProveedor(sender, e);
                return;

            }
            if ((bool)switchTieneCorreo.EditValue == false && gridView1.DataRowCount==0)
            {
                guardarInformacionProveedor(sender, e);
                return;

            }
            if ((bool)switchTieneCorreo.EditValue && gridView1.DataRowCount ==0)
            {
                MessageBox.Show("El proveedor tiene establecido que SI tiene correo, pero no hay registros de contactos.\n\n Ingrese contactos o marque la opcion Tiene Correo en NO." , "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }
        }

        /// <summary>
        /// Checks run in this order: the Honduras city, the required fields, and then the RTN
        /// length. Only after all of them pass are the values copied into pProveedor and written in
        /// one transaction. On success the combos are reloaded and the screen is reset through
        /// cmdNuevo_Click.
        /// </summary>
        private void guardarInformacionProveedor(object sender, EventArgs e)
        {
            // The country is compared trimmed and upper-cased, so " honduras " also matches.
            // cbxPais_ValueChanged uses the same test to enable the RTN.
            if (cbxPais.Text.Trim().ToUpper() == "HONDURAS")
            {
                // Convert.ToInt32 turns a null EditValue into 0, so the zero test already covers
                // the null case.
                if (Convert.ToInt32(cmbCiudad.EditValue)==0 || cmbCiudad.EditValue==null)
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Information("No puede dejar el proveedor sin su ciudad!");
                    return;

                }
            }

            if (txtNombre.Text != ""
            && txtDireccion.Text != ""
            && txtTelefono.Text != ""
            && cbxPais.Text != ""
            && cmbActivo.Text != ""
            && cmbTipoProveedor.Text.Trim() != "")
            {
                // The RTN must have at least 14 characters after trimming. For example, "0801199"
                // has 7, so the message reads "faltan 7".
                if (txtRtn.Enabled == true && txtRtn.CausesValidation==true && txtRtn.Text.Trim().Length < 14)
                {
                    errorProvider1.SetError(txtRtn, "RTN incompleto faltan " + (14 - txtRtn.Text.Trim().Length) + " numeros.");
                    return;
                }
                pProveedor.Codigo = cbxCodigo.Text;
                pProveedor.Direccion = txtDireccion.Text;
                pProveedor.Telefono = txtTelefono.Text;
                // Pro_diasPlazo and Pro_NosDaCredito are assigned again further down from
                // EditValue and IsOn, and those later values are the ones that reach
                // SalvarBaseDatos.
                pProveedor.Pro_diasPlazo =Convert.ToInt32( txtDiasPlazo.Text);
                pProveedor.Pro_NosDaCredito = tggCreditoProveedor.IsOn;
                pProveedor.Fax = txtFax.Text;
                pProveedor.Pais = cbxPais.Text;
                pProveedor.NombreEmpresa = txtNombre.Text;
                pProveedor.Rtn = txtRtn.Text;
                pProveedor.RetenerISR = (bool)opcionRetenerISR.Value;
                pProveedor.FechaVencimientoRetencion = (DateTime)cmbFechaVencimientoRetencion.Value;
                pProveedor.Clasificacion_Proveedor = cmbTipoProveedor.Value.ToString();
                pProveedor.Activo = (bool)cmbActivo.Value;
                pProveedor.proTieneCorreo = (bool)switchTieneCorreo.EditValue;
                pProveedor.Pro_diasPlazo = Convert.ToInt32( txtDiasPlazo.EditValue);
                pProveedor.Pro_NosDaCredito = tggCreditoProveedor.IsOn;

                // The city id is copied only for Honduras, which is also the only country where a
                // nonzero city was required above.
                if(cbxPais.Text.Trim().ToUpper()=="HONDURAS")
                    pProveedor.Pro_idCiudad = Convert.ToInt32(cmbCiudad.EditValue);

                // The DET classification is copied only when a real value is selected, so a DBNull
                // selection never reaches Convert.ToInt32.
                if (cbxClasificacionDET.Value != null && cbxClasificacionDET.Value != DBNull.Value)
                    pProveedor.TipoProveedor = Convert.ToInt32(cbxClasificacionDET.Value);
                // The transaction starts only after every field has been copied. The supplier row
                // and all contact calls either commit together at trans.Commit or are rolled back
                // together.
                PgSqlTransaction trans = pscConnection.BeginTransaction();
                try
                {
                    if (pProveedor.SalvarBaseDatos(trans))
                    {
                        // Each contact row is checked for name, last name, cargo and city before
                        // its call runs. The first row that fails rolls back the database
                        // transaction and also calls pProveedor.Rollback, so contacts already sent
                        // in this loop are undone along with the supplier.
                        foreach (DataSets.dsProveedores.contactos_proveedoresRow row in dsProveedores1.contactos_proveedores)
                        { 
                            //al contacto le hacemos las validaciones



                            if (row.IsnombrecontactoNull()) 
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Uno de los contactos no tiene nombre. \n no se puede guardar el contacto.","Informacion",MessageBoxButtons.OK,MessageBoxIcon.Error);
                                trans.Rollback();
                                pProveedor.Rollback();
                                return;
                            }
                            if (row.IsapellidocontactoNull())
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Uno de los contactos no tiene apellido. \n no se puede guardar el contacto.", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                trans.Rollback();
                                pProveedor.Rollback();
                                return;
                            }
                            if (row.IscargoNull() || string.IsNullOrEmpty(row.cargo))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Uno de los contactos no tiene un cargo asignado. \n no se puede guardar el contacto.", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                trans.Rollback();
                                pProveedor.Rollback();
                                return;
                            }
                            // A city code of zero counts as missing, which matches the
                            // zero-means-none rule used for the supplier's own city.
                            if (row.Iscodigo_ciudadNull() || row.codigo_ciudad==0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Uno de los contactos no tiene una ciudad asignada. \n no se puede guardar el contacto.", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                trans.Rollback();
                                pProveedor.Rollback();
                                return;
                            }
                            //si las validaciones salieron perfectas, entonces guardamos.
                            PgSqlCommand command = new PgSqlCommand(@"select * from  public.ft_registrar_contacto_proveedor_v3 (
                                                                                                                      :p_codigoproveedor,
                                                                                                                      :p_nombrecontacto,
                                                                                                                      :p_apellidocontacto,
                                                                                                                      :p_telefono,
                                                                                                                      :p_extension,
                                                                                                                      :p_celular,
                                                                                                                      :p_email,
                                                                                                                      :p_tipocontacto,
                                                                                                                      :p_contactoid,
                                                                                                                      :p_cargo,
                                                                                                                      :p_tiene_email,
                                                                                                                      :p_ciudad
                                                                                                                    )", pscConnection);

                            // Each parameter binds by name to the colon placeholder of the same
                            // name in the function call. The supplier code comes from pProveedor
                            // rather than from the row, so every contact is tied to the supplier
                            // just saved.
                            command.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = pProveedor.Codigo;
                            command.Parameters.Add("p_nombrecontacto", PgSqlType.VarChar).Value = row.nombrecontacto;
                            command.Parameters.Add("p_apellidocontacto", PgSqlType.VarChar).Value = row.apellidocontacto;
                            command.Parameters.Add("p_telefono", PgSqlType.VarChar).Value = row.telefono;
                            command.Parameters.Add("p_extension", PgSqlType.VarChar).Value = row.extension;
                            command.Parameters.Add("p_celular", PgSqlType.VarChar).Value = row.celular;
                            command.Parameters.Add("p_email", PgSqlType.VarChar).Value = row.email;
                            command.Parameters.Add("p_tipocontacto", PgSqlType.Int).Value = row.tipocontacto;
                            command.Parameters.Add("p_contactoid", PgSqlType.Int).Value = row.contacto_id;
                            command.Parameters.Add("p_cargo", PgSqlType.VarChar).Value = row.cargo;
                            command.Parameters.Add("p_tiene_email", PgSqlType.Boolean).Value = row.tiene_email;
                            command.Parameters.Add("p_ciudad", PgSqlType.Int).Value = row.codigo_ciudad;
                            // Any database error raised here jumps to the catch below, which rolls
                            // back the supplier together with every contact sent so far.
                            command.ExecuteNonQuery();

                        }
                    }
                    else
                        throw new Exception(pProveedor.Message);
                    // Commit is reached only when SalvarBaseDatos returned true and every contact
                    // row passed its checks and its call.
                    trans.Commit();
                }//try
                catch (Exception ex)
                {
                    // A refused supplier save, or any exception from it or a contact call, undoes
                    // the whole transaction and leaves the screen as it is.
                    trans.Rollback();
                    AlertasSistema.Error("El proveedor no se ha podido guardar.\n" + ex.Message);
                    return;
                }
                    // The combos are reloaded only after a commit, and the form is then cleared
                    // for a new entry through cmdNuevo_Click.
                    CargarCombos();
                    AlertasSistema.Info("Se ha registrado la informacion del Proveedor : " + pProveedor.NombreEmpresa + ", con el Codigo No. " + pProveedor.Codigo);
                    cmdNuevo_Click(sender, e);
            }
            else
            {
                // Reached when any of name, address, phone, country, active state or supplier type
                // is blank.
                AlertasSistema.Error("Falta llenar algunos campos necesarios.\n (Código, Nombre, Dirección, Telefono, País, Proveedor Estado)");
            }

        }

        /// <summary>
        /// Deletes only after the user answers Yes. BorrarRegistro is called on the current
        /// pProveedor, and SalvarBaseDatos then applies it inside a new transaction. The
        /// transaction is committed and the form reset on true, or rolled back on false.
        /// </summary>
        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            if (AlertasSistema.Question ("Esta seguro que desea borrar el proveedor con codigo: " + pProveedor.Codigo + "?, tambien se borraran todas las referencias a este proveedor.") == DialogResult.Yes)
            {
                pProveedor.BorrarRegistro();
                PgSqlTransaction trans = pscConnection.BeginTransaction();
                if (pProveedor.SalvarBaseDatos(trans))
                {
                    trans.Commit();
                    CargarCombos();
                    AlertasSistema.Exclamation("Proveedor Borrado Satisfactoriamente.");
                    cmdNuevo_Click(sender, e);
                }
                else
                {
                    trans.Rollback();
                    AlertasSistema.Error("No se puede borrar el producto en este momento.");
                }
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grdContactos_AfterCellUpdate(object sender, CellEventArgs e)
        {
		}

		private void grdContactos_AfterRowInsert(object sender, RowEventArgs e)
		{
		}

		private void grdContactos_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
		}
 
		/// <summary>
		/// A new row whose edit is cancelled is the last one in the grid, so the collection
		/// entry at Rows.Count - 1 is removed.
		/// </summary>
		private void grdContactos_BeforeRowCancelUpdate(object sender, CancelableRowEventArgs e)
		{
			if (e.Row.IsAddRow)
				cpcContactos.DeleteRow(grdContactos.Rows.Count-1);
		}

		/// <summary>
		/// Enter puts the active grid cell into edit mode, and Handled stops the key from being
		/// processed any further.
		/// </summary>
		private void grdContactos_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode ==Keys.Return)
			{
				grdContactos.PerformAction(UltraGridAction.EnterEditMode,false,false);
				e.Handled=true;
			}
		}

		/// <summary>
		/// The code column is shown first with the caption "Codigo", then the name column, and the
		/// columns are sized to fit the dropdown.
		/// </summary>
		private void cbxCodigo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["codigoproveedor"].Header.Caption = "Codigo";
			e.Layout.Bands[0].Columns["codigoproveedor"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["nombre"].Header.Caption = "Nombre";
			e.Layout.Bands[0].Columns["nombre"].Header.VisiblePosition = 1;

			e.Layout.AutoFitColumns=true;
		}

		private void cbxPais_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["pais"].Header.Caption = "Pais";
			e.Layout.Bands[0].Columns["pais"].Header.VisiblePosition = 0;
			e.Layout.AutoFitColumns=true;

		}

		private void grdContactos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
		}

		/// <summary>
		/// These are the form-wide shortcuts: F9 saves, F5 starts a new entry, F10 deletes and F12
		/// closes. Every shortcut except F9 first sets CausesValidation to false on cbxCodigo and
		/// txtRtn. The same switch is repeated in each field's KeyDown handler.
		/// </summary>
		private void frmMantenimientoProveedor_KeyDown(object sender, KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.F9:
					cmdSalvar_Click(sender,e);
					break;
				case Keys.F5:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdNuevo_Click(sender,e);
					break;
				case Keys.F10:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdBorrar_Click(sender,e);
					break;
				case Keys.F12:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdCerrar_Click(sender,e);
					break;
			}
		}

		/// <summary>
		/// Return or Tab moves to the name field. F2 opens the supplier search, and F12 here only
		/// turns validation off on the two controls without closing the form.
		/// </summary>
		private void cbxCodigo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode ==Keys.Tab)
				txtNombre.Focus();
			else if (e.KeyCode == Keys.F2)
			{
				// The search form is created once and kept in frmBP, so later F2 presses reuse the
				// same instance.
				if (frmBP == null)
				{
					frmBP=new frmNuevaConsultaProveedores(pscConnection);
				}	
                frmBP.EstoyEnMantenimientoProveedores = true;
				if(frmBP.ShowDialog()== DialogResult.OK)
				{
					
					// The code chosen in the search is put into the code combo, and focus then
					// moves on to the name.
					cbxCodigo.Value = frmBP.CodigoProveedorSeleccionado;
					txtNombre.Focus();
				}
			}
            else if (e.KeyCode == Keys.F12)
            {              
                cbxCodigo.CausesValidation = false;
                txtRtn.CausesValidation = false;
                return;
            }
        }

		/// <summary>
		/// Enter moves focus along the chain: name, address, country, postal code, phone, fax, then
		/// either the RTN or the save button, and finally the active combo. Enter is not one of the
		/// switch cases, so it only moves focus.
		/// </summary>
		private void txtNombre_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtDireccion.Focus();
			}
			switch(e.KeyCode)
			{
				case Keys.F9:
					cmdSalvar_Click(sender,e);
					break;
				case Keys.F5:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdNuevo_Click(sender,e);
					break;
				case Keys.F10:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdBorrar_Click(sender,e);
					break;
				case Keys.F12:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdCerrar_Click(sender,e);
					break;
			}
		}

		/// <summary>
		/// Enter moves from the address to the country, and the usual shortcuts follow.
		/// </summary>
		private void txtDireccion_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cbxPais.Focus();
			}
			switch(e.KeyCode)
			{
				case Keys.F9:
					cmdSalvar_Click(sender,e);
					break;
				case Keys.F5:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdNuevo_Click(sender,e);
					break;
				case Keys.F10:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdBorrar_Click(sender,e);
					break;
				case Keys.F12:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdCerrar_Click(sender,e);
					break;
			}
		}

		/// <summary>
		/// Enter moves from the country to the postal code.
		/// </summary>
		private void cbxPais_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtCodigoPostal.Focus();
			}
			switch(e.KeyCode)
			{
				case Keys.F9:
					cmdSalvar_Click(sender,e);
					break;
				case Keys.F5:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdNuevo_Click(sender,e);
					break;
				case Keys.F10:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdBorrar_Click(sender,e);
					break;
				case Keys.F12:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdCerrar_Click(sender,e);
					break;
			}
		}

		/// <summary>
		/// Enter moves from the postal code to the phone.
		/// </summary>
		private void txtCodigoPostal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtTelefono.Focus();
			}
			switch(e.KeyCode)
			{
				case Keys.F9:
					cmdSalvar_Click(sender,e);
					break;
				case Keys.F5:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdNuevo_Click(sender,e);
					break;
				case Keys.F10:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdBorrar_Click(sender,e);
					break;
				case Keys.F12:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdCerrar_Click(sender,e);
					break;
			}
		}

		/// <summary>
		/// Enter moves from the phone to the fax.
		/// </summary>
		private void txtTelefono_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtFax.Focus();
			}
			switch(e.KeyCode)
			{
				case Keys.F9:
					cmdSalvar_Click(sender,e);
					break;
				case Keys.F5:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdNuevo_Click(sender,e);
					break;
				case Keys.F10:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdBorrar_Click(sender,e);
					break;
				case Keys.F12:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdCerrar_Click(sender,e);
					break;
			}
		}
		private void txtFax_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// The RTN is enabled only for Honduras, so for other countries Enter skips
				// straight to the save button.
				if(txtRtn.Enabled)
					txtRtn.Focus();
				else
					cmdSalvar.Focus();
			}
			switch(e.KeyCode)
			{
				case Keys.F9:
					cmdSalvar_Click(sender,e);
					break;
				case Keys.F5:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdNuevo_Click(sender,e);
					break;
				case Keys.F10:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdBorrar_Click(sender,e);
					break;
				case Keys.F12:
                    cbxCodigo.CausesValidation = txtRtn.CausesValidation = false;
                    cmdCerrar_Click(sender,e);
					break;
			}

		}

		/// <summary>
		/// The RTN field handles only Enter, which moves to the active combo. It has no shortcut
		/// switch.
		/// </summary>
		private void txtRtn_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cmbActivo.Focus();
			}
		}

		private void grdContactos_AfterRowActivate(object sender, EventArgs e)
		{
			// The lavender background is set on the layout's Override, so it applies to whichever
			// grid row is active.
			grdContactos.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.Lavender;
		}

		/// <summary>
		/// Turns the RTN field and its validation on only when the trimmed, upper-cased country is
		/// HONDURAS. Leaving that country disables both, so the length check and the duplicate
		/// check no longer run.
		/// </summary>
		private void cbxPais_ValueChanged(object sender, EventArgs e)
		{
			errorProvider1.Clear();
			if (cbxPais.Text.Trim().ToUpper()=="HONDURAS")
			{
                txtRtn.CausesValidation = true;
                txtRtn.Enabled = true;
            }
			else
			{
                txtRtn.Enabled = false;
                txtRtn.CausesValidation = false;
			}
		}

		/// <summary>
		/// When the RTN is enabled, fewer than 14 characters cancel the focus change and show how
		/// many are missing. Otherwise the RTN is looked up. If it belongs to a supplier with a
		/// different code, the user can load that supplier or clear the RTN. An RTN that matches
		/// the current code, or that has no supplier, passes silently.
		/// </summary>
		private void txtRtn_Validating(object sender, CancelEventArgs e)
		{
            if (txtRtn.Enabled && txtRtn.Text.Trim().Length < 14)
            {
                errorProvider1.SetError(txtRtn, "RTN incompleto faltan " + (14 - txtRtn.Text.Trim().Length) + " números ");
                e.Cancel = true;
                return;

            } else if (txtRtn.Enabled==true)
            {
                Proveedor proveedorPorRTN = new Proveedor(pscConnection);
                if (proveedorPorRTN.RecuperarRegistro(txtRtn.Value.ToString().Trim()))
                    if (proveedorPorRTN.Codigo != cbxCodigo.Text.Trim())
                    {
                        if (global::Core.Clases.CajaDialogo.CajaDialogo.Question("El RTN que usted ingreso pertenece al proveedor " + proveedorPorRTN.Codigo + ", " + proveedorPorRTN.NombreEmpresa + ".\n¿Desea cargar los datos del Proveedor " + proveedorPorRTN.Codigo + ", " + proveedorPorRTN.NombreEmpresa + "?") == DialogResult.Yes)
                        {
                            //--INICIO BLOQUE CARGAR INFORMACION PROVEEDOR
                            cmdNuevo_Click(sender, e);
                            // cmdNuevo_Click has already cleared the screen, so the found code
                            // goes into a blank form. cbxCodigo_Validating is then run with a
                            // non-cancelled argument, as if the code field had just been left.
                            cbxCodigo.Text = proveedorPorRTN.Codigo;
                            txtNombre.Focus();
                            cbxCodigo_Validating(sender, new System.ComponentModel.CancelEventArgs(false));
                            //-- FIN
                            return;

                        }
                        else
                        {
                            // The RTN is emptied and focus stays on it. Leaving again then fails
                            // the length check with "faltan 14", because the trimmed length is
                            // zero.
                            txtRtn.Value = DBNull.Value;

                            e.Cancel = true;
                        }
                    }
            } 

		}
	}
}
