/*
 * Lets the user look up, create, edit and delete a family record through a Familia object bound to
 * a PostgreSQL connection. Typing a code in txtCodigoFamilia triggers a lookup. A hit fills the
 * editors and calls ModificarRegistro, and a miss can call AgregarRegistro instead. Save and
 * delete open a transaction on the shared connection, call SalvarBaseDatos, then commit or roll
 * back on its result. Both then reset the form through cmdNuevo_Click, which replaces fFamilia
 * with a fresh instance.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Galnelin.Core;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
	public partial class frmMantenimientoFamilia : Form
	{
        /// <summary>
        /// True only when this form opened the connection from the pool itself; Dispose reads it to
        /// decide whether to hand pscConnection back to cpPool.
        /// </summary>
        bool usandoPool;
        /// <summary>
        /// Shared by every Familia instance the form creates and by the transactions begun in save
        /// and delete.
        /// </summary>
        PgSqlConnection pscConnection;
        ConnectionPool cpPool;

        /// <summary>
        /// Gets the pool for the connection string and opens a connection this form owns until
        /// Dispose closes it. Save and Delete start disabled until a lookup enables them.
        /// </summary>
        public frmMantenimientoFamilia( string pConnectionString )
        {
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf( pConnectionString );
            pscConnection = cpPool.Open();
            usandoPool = true;
            fFamilia = new Familia( pscConnection );
            cmdSalvar.Enabled = false;
            cmdBorrar.Enabled = false;
        }


        /// <summary>
        /// The caller owns this connection: usandoPool is false, so Dispose neither closes it nor
        /// touches cpPool, which stays null here.
        /// </summary>
        public frmMantenimientoFamilia( PgSqlConnection pConnection )
        {
            InitializeComponent();
            pscConnection = pConnection;
            usandoPool = false;
            fFamilia = new Familia( pscConnection );
            cmdSalvar.Enabled = false;
            cmdBorrar.Enabled = false;
        }

        
        /// <summary>
        /// Runs when focus leaves the code box; an empty code does nothing. A miss asks whether to
        /// add the code. Yes enables only Save, since there is nothing stored yet to delete. No
        /// clears the code and returns focus.
        /// </summary>
        private void txtCodigoFamilia_Validated(object sender, System.EventArgs e)
        {
            if( txtCodigoFamilia.Text != "" )
            {
                if( fFamilia.RecuperarRegistro( txtCodigoFamilia.Text ) )
                {
                    txtCodigoFamilia.Enabled = false;
                    txtDescripcion.Text = fFamilia.Descripcion;
                    txtImpuesto.Value = fFamilia.Impuesto;
                    txtDetalle.Value = fFamilia.PorcentajeDetalle;
                    txtFlota.Value = fFamilia.PorcentajeFlota;
                    txtMayorista.Value = fFamilia.PorcentajeMayorista;
                    // Called after the stored values are copied to the editors. Save and delete
                    // depend on the mode that this, AgregarRegistro or BorrarRegistro leave on
                    // fFamilia.
                    fFamilia.ModificarRegistro();
                    cmdBorrar.Enabled = true;
                    cmdSalvar.Enabled = true;

                }
                else
                {
                    if( AlertasSistema.Question( "La Familia no se ha encontrado, desea agregar esta como una familia nueva." ) == DialogResult.Yes )
                    {
                        fFamilia.AgregarRegistro( txtCodigoFamilia.Text );
                        txtDescripcion.Focus();
                        cmdSalvar.Enabled = true;
                    }
                    else
                    {
                        txtCodigoFamilia.Text = "";
                        txtCodigoFamilia.Focus();
                    }
                }
            }

        }

        /// <summary>
        /// Copies the editors back into fFamilia with Convert.ToDecimal, and only then begins the
        /// transaction. Whether the save succeeds or not, the form is reset and the current
        /// fFamilia is discarded.
        /// </summary>
        private void cmdSalvar_Click(object sender, System.EventArgs e)
        {
            fFamilia.Descripcion = txtDescripcion.Text;
            fFamilia.Impuesto = Convert.ToDecimal(txtImpuesto.Value);
            fFamilia.PorcentajeDetalle = Convert.ToDecimal( txtDetalle.Value );
            fFamilia.PorcentajeFlota = Convert.ToDecimal( txtFlota.Value );
            fFamilia.PorcentajeMayorista = Convert.ToDecimal( txtMayorista.Value );
            PgSqlTransaction transaccion = ( PgSqlTransaction ) pscConnection.BeginTransaction();


            if( fFamilia.SalvarBaseDatos() )
            {
                transaccion.Commit();
                AlertasSistema.Exclamation( "Se guardo la familia con exito y se actualizaron los inventarios." );
            }
            else
            {
                transaccion.Rollback();
                AlertasSistema.Exclamation( "No se ha podido guardar la familia.." );
            }
            // cmdNuevo_Click already disables both buttons, so the two lines after it only repeat
            // that state.
            cmdNuevo_Click( sender, e );
            cmdSalvar.Enabled = false;
            cmdBorrar.Enabled = false;
        }

        /// <summary>
        /// Nothing is marked or saved unless the user answers Yes. BorrarRegistro is called before
        /// the transaction starts, and SalvarBaseDatos then decides commit or rollback. The form
        /// resets on either answer.
        /// </summary>
        private void cmdBorrar_Click(object sender, System.EventArgs e)
        {
            if( AlertasSistema.Question( "Esta seguro que desea borrar la familia con codigo: " + fFamilia.CodigoFamilia + "?, tambien se borraran todas las referencias a esta familia." ) == DialogResult.Yes )
            {
                fFamilia.BorrarRegistro();
                PgSqlTransaction transaccion = ( PgSqlTransaction ) pscConnection.BeginTransaction();
                if( fFamilia.SalvarBaseDatos() )
                {
                    transaccion.Commit();
                    AlertasSistema.Exclamation( "Familia Borrada." );
                }
                else
                {
                    transaccion.Rollback();
                    AlertasSistema.Error("No se puede borrar la familia en este momento.");
                }
            
            }
            cmdNuevo_Click( sender, e );
            cmdBorrar.Enabled = false;
            cmdSalvar.Enabled = false;
        }

        /// <summary>
        /// Clears every editor, unlocks the code box and builds a new Familia, so no add, modify or
        /// delete mode carries over from the previous record. Clearing the code raises
        /// ValueChanged, which returns at once on empty text.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            txtCodigoFamilia.Text = "";
            txtDescripcion.Text = "";
            txtDetalle.Value = 0;
            txtFlota.Value = 0;
            txtImpuesto.Value = 0;
            txtMayorista.Value = 0;
            txtCodigoFamilia.Enabled = true;
            cmdSalvar.Enabled = false;
            cmdBorrar.Enabled = false;
            fFamilia = new Familia( pscConnection );
            txtCodigoFamilia.Focus();
        }

        /// <summary>
        /// Closing leads to Dispose, which returns a pooled connection.
        /// </summary>
        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while an editor has focus. They
        /// call the handlers directly, and F9 and F7 act only while their buttons are enabled.
        /// </summary>
        private void frmMantenimientoFamilia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if( e.KeyCode == Keys.F8 )
            {
                cmdNuevo_Click( sender, System.EventArgs.Empty );
                e.Handled = true;
            }
            else if( e.KeyCode == Keys.F9 )
            {
                if( cmdSalvar.Enabled )
                    cmdSalvar_Click( sender, System.EventArgs.Empty );
                e.Handled = true;
            }
            else if( e.KeyCode == Keys.F7 )
            {
                if( cmdBorrar.Enabled )
                    cmdBorrar_Click( sender, EventArgs.Empty );
                e.Handled = true;
            }
            else if( e.KeyCode == Keys.F12 )
            {
                cmdCerrar_Click( sender, EventArgs.Empty );
                e.Handled = true;
            }
        }

        /// <summary>
        /// Return moves focus along code, description, tax, detail, fleet and wholesale, then to
        /// the Save button. Leaving the code box raises its Validated lookup.
        /// </summary>
        private void txtCodigoFamilia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Return )
            {
                txtDescripcion.Focus();
            }
        }

        private void txtDescripcion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Return )
            {
                txtImpuesto.Focus();
            }
        }

        private void txtImpuesto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Return )
            {
                txtDetalle.Focus();
            }
        }

        private void txtDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Return )
            {
                txtFlota.Focus();
            }
        }

        private void txtFlota_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Return )
            {
                txtMayorista.Focus();
            }
        }

        private void txtMayorista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Return )
            {
                cmdSalvar.Focus();
            }
        }

        /// <summary>
        /// Keeps the editors in step with the typed code. Typing "0" has length 1 and clears the
        /// other editors. Typing "05" runs the lookup, and a hit fills the editors and locks the
        /// box.
        /// </summary>
        private void txtCodigoFamilia_ValueChanged( object sender, EventArgs e )
        {
            if( txtCodigoFamilia.Text != "" )
            {
                // This fires on every keystroke, so with the two-character code the lookup waits
                // for the second character; shorter codes are looked up by the Validated handler.
                if( txtCodigoFamilia.Text.Length >= 2 && fFamilia.RecuperarRegistro( txtCodigoFamilia.Text ) )
                {
                    txtCodigoFamilia.Enabled = false;
                    txtDescripcion.Text = fFamilia.Descripcion;
                    txtImpuesto.Value = fFamilia.Impuesto;
                    txtDetalle.Value = fFamilia.PorcentajeDetalle;
                    txtFlota.Value = fFamilia.PorcentajeFlota;
                    txtMayorista.Value = fFamilia.PorcentajeMayorista;
                    fFamilia.ModificarRegistro();
                    cmdBorrar.Enabled = true;
                    cmdSalvar.Enabled = true;
                }
                else
                {
                    // Reached for any non-empty code that is too short or not found, so values
                    // from an earlier lookup do not stay on screen.
                    txtDescripcion.Text = "";
                    txtDetalle.Value = 0;
                    txtFlota.Value = 0;
                    txtImpuesto.Value = 0;
                    txtMayorista.Value = 0;
                }
            }
        }

    }
}
