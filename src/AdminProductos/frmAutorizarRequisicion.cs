/*
 * Asks for two password checks before a requisition goes ahead: one for a requester picked from
 * level-2 authorizations and one for an approver picked from level-1 authorizations, both for the
 * given branch. The constructor fills both combos from PostgreSQL. Each typed password is compared
 * with the chosen employee's stored password, decrypted through UsersLogin. The requester's is
 * checked when focus leaves its box, and the approver's when Enter is pressed in its box. Two
 * flags keep the results, and Aceptar returns OK only when both are true.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using Galnelin.Core.Auditoria;

namespace Galnelin.Bodega.AdminProductos
{
	public partial class frmAutorizarRequisicion : Form
	{
		/// <summary>
		/// Set true only by a matching password and reset to false by a mismatch, so a later wrong
		/// entry withdraws an earlier approval.
		/// </summary>
		private bool AutorizadoSolicitante = false;
		private bool AutorizadoJefe = false;
		/// <summary>
		/// Shared by both combo queries and handed by ref to every UsersLogin used for password
		/// lookups.
		/// </summary>
		private PgSqlConnection psConnection = null;
        /// <summary>
        /// Branch code bound to the :sucursal parameter of both employee queries.
        /// </summary>
        private string sSucursal = "";
		
		/// <summary>
		/// InitializeComponent must run first so the combos exist, and the connection and branch
		/// must be stored before the fill methods run because their queries read both fields.
		/// </summary>
		public frmAutorizarRequisicion(PgSqlConnection pconnection,string pSucursal)
		{
			this.InitializeComponent();	
			psConnection = pconnection;
            sSucursal = pSucursal;
            LlenarComboBoxJefe();
			LlenarComboBoxEmpleados();
		}

		/// <summary>
		/// Setting DialogResult on a form shown modally closes it.
		/// </summary>
		void ultraButton1_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
		
		/// <summary>
		/// Without both checks the dialog stays open and only shows a warning.
		/// </summary>
		void ultraButton2_Click(object sender, EventArgs e)
		{
            if (this.AutorizadoSolicitante == true && this.AutorizadoJefe == true)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Exclamation("Necesita tener ambas autorizaciones para continuar!");
            }
		}

		/// <summary>
		/// Lists non-disabled employees with a level-1 authorization for this branch whose
		/// authorization has no expiry date, or whose start-to-expiry range includes today. The
		/// empty table is bound first and rows are added afterwards, reaching the combo through
		/// data binding. A query error is shown in a message box, and the combo keeps whatever rows
		/// were already read.
		/// </summary>
		void LlenarComboBoxJefe()
		{
            PgSqlCommand cmdEmpleados = new PgSqlCommand(@"select emp.codigopublico,emp.primernombre || ' ' || emp.primerapellido as nombre 
                                from public.autorizaciones_sistema aut, 
                                planilla.empleados emp
                                where emp.codigoempleado = aut.username and 
                                    NOT emp.inhabilitado AND
							    aut.nivelautorizacion = 1 and    
							    aut.sucursal = :sucursal and
							    (aut.fechacaducidadautorizacion is null or
							    current_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) order by emp.codigopublico",psConnection);
            cmdEmpleados.Parameters.Add("sucursal",PgSqlType.Char).Value = sSucursal;
            DataTable dt1 = new DataTable("dt1");
			dt1.Columns.Add("Código",typeof(string));
			dt1.Columns.Add("Nombre",typeof(string));
            cmdAutorizado.DataSource = dt1;
            cmdAutorizado.DisplayMember = "Nombre";
            cmdAutorizado.ValueMember = "Código";
			dt1.Clear();
			try
			{
				using (PgSqlDataReader gConsulta =	cmdEmpleados.ExecuteReader())
				{
				while (gConsulta.Read())
				{
					DataRow Fila;
					Fila              = dt1.NewRow();
					// Codes are trimmed so they match the value later passed to BuscarPass.
					Fila["Código"]    = gConsulta.GetString(0).Trim();
					Fila["Nombre"]    = gConsulta.GetString(1).ToUpper() + "             ";                    
					dt1.Rows.Add(Fila);
				}
				gConsulta.Close();
				}
			}
			catch(Exception ex)
			{MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);}
		}
		
		/// <summary>
		/// Same pattern as LlenarComboBoxJefe, but with nivelautorizacion = 2 and bound to the
		/// requester combo.
		/// </summary>
		void LlenarComboBoxEmpleados()
		{
            PgSqlCommand cmdEmpleados = new PgSqlCommand(@"select emp.codigopublico,emp.primernombre || ' ' || emp.primerapellido as nombre 
                                from public.autorizaciones_sistema aut, 
                	                planilla.empleados emp 
                                where emp.codigoempleado = aut.username and
                	                aut.nivelautorizacion = 2 and  
                	                aut.sucursal = :sucursal and 
                                    NOT emp.inhabilitado AND
                	                (aut.fechacaducidadautorizacion is null or 
                	                current_date between aut.fechainicioautorizacion and aut.fechacaducidadautorizacion) order by emp.codigopublico",psConnection);
            cmdEmpleados.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
            DataTable dt1 = new DataTable("dt1");
			dt1.Columns.Add("Código",typeof(string));
			dt1.Columns.Add("Nombre",typeof(string));
			this.cmbSolicitante.DataSource = dt1;
			this.cmbSolicitante.DisplayMember = "Nombre";
			this.cmbSolicitante.ValueMember = "Código";
			dt1.Clear();
			try
			{
				using (PgSqlDataReader gConsulta =	cmdEmpleados.ExecuteReader())
				{
				while (gConsulta.Read())
				{
					DataRow Fila;
					Fila              = dt1.NewRow();
					Fila["Código"]    = gConsulta.GetString(0).Trim();
					Fila["Nombre"]    = gConsulta.GetString(1).ToUpper() + "             ";                    
					dt1.Rows.Add(Fila);
				}
				gConsulta.Close();
				}
			}
			catch(Exception ex)
			{MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);}
		}		
		
		/// <summary>
		/// Enter moves focus from the requester combo to its password, then to the approver combo,
		/// then to the approver password. Cases match on control Name, so renaming a control in the
		/// designer silently drops its case.
		/// </summary>
		void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                switch (((Control)sender).Name)
                {
                    case "cmbSolicitante": this.txtClaveSolicitante.Focus(); break;
                    case "cmdAutorizado": this.txtClaveAutorizado.Focus(); break;
                    case "txtClaveAutorizado":
                        // If no password is typed or no approver is chosen, Enter does nothing
                        // here.
                        if (this.txtClaveAutorizado.Value != System.DBNull.Value && this.txtClaveAutorizado.Value != null && this.cmdAutorizado.Value != null)
                        {
                            UsersLogin UsuarioSupervisor = new UsersLogin(ref this.psConnection);
                            UsuarioSupervisor.BuscarPass(this.cmdAutorizado.Value.ToString().Trim());
                            // Both sides are trimmed and lowercased, so a stored "Abc" matches a
                            // typed "abc ".
                            if (UsuarioSupervisor.DecryptPassword(UsuarioSupervisor.Pass).Trim().ToLower() == this.txtClaveAutorizado.Value.ToString().ToLower().Trim())
                            {
                                // This is the only place Aceptar is enabled, and only when the
                                // requester has already passed. Otherwise focus goes back to the
                                // requester combo.
                                if (this.AutorizadoSolicitante == true)
                                {
                                    this.cmdAceptar.Enabled = true;
                                    this.cmdAceptar.Focus();
                                }
                                else
                                {
                                    this.cmbSolicitante.Focus();
                                }

                                this.AutorizadoJefe = true;
                            }
                            else
                            {
                                this.AutorizadoJefe = false;
                                AlertasSistema.Error("La clave introducida no coincide con el usuario");
                                this.txtClaveAutorizado.SelectAll();
                            }

                        }
                        break;
                    case "txtClaveSolicitante": this.cmdAutorizado.Focus(); break;
                }
        }
		
		/// <summary>
		/// Runs when focus leaves the requester password box. e.Cancel is never set, so focus still
		/// moves on after a mismatch, with the flag left false.
		/// </summary>
		void txtClaveSolicitante_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.txtClaveSolicitante.Value != System.DBNull.Value && this.txtClaveSolicitante.Value != null && this.cmbSolicitante.Value != null)
			{
				UsersLogin UsuarioSolicitante = new UsersLogin(ref this.psConnection);
				UsuarioSolicitante.BuscarPass(this.cmbSolicitante.Value.ToString());
				if(UsuarioSolicitante.DecryptPassword(UsuarioSolicitante.Pass).Trim().ToLower() == this.txtClaveSolicitante.Value.ToString().Trim().ToLower())
				{
					this.AutorizadoSolicitante = true;
					this.cmdAutorizado.Focus();
				}
				else
				{
					this.AutorizadoSolicitante = false;
					AlertasSistema.Error("La clave introducida no coincide con el usuario");
					this.txtClaveSolicitante.SelectAll();
				}
			}

		}
		/// <summary>
		/// The approver password is checked on Enter in KeyDownGenerico instead.
		/// </summary>
		void txtClaveAutorizado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}
		/// <summary>
		/// Shared by both password boxes, so typing on entry replaces the existing text.
		/// </summary>
		void txtClaveSolicitante_Enter(object sender, EventArgs e)
		{
			((UltraTextEditor)sender).SelectAll();
		}
	}
}
