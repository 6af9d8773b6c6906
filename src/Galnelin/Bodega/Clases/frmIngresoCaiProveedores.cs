// Supplier CAI entry (Galnelin.Bodega.Clases.frmIngresoCaiProveedores): adds a new CAI (fiscal printing authorisation) with its validity dates to a supplier, or edits an existing one.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.clases;

namespace Galnelin.Bodega.Clases
{
    public partial class frmIngresoCaiProveedores : Form
    {
        /// <summary>
        /// The connection comes from the caller and is shared with it; this form opens it when it
        /// is closed but never closes or disposes it.
        /// </summary>
        private PgSqlConnection pscConnection;
        private string sCodigoProveedor;
        private tipo_ingreso tIngreso;
        /// <summary>
        /// Stays empty when adding; in edit mode it holds the CAI passed by the caller and is
        /// handed to actualizarCai as its last argument.
        /// </summary>
        private string sCaiAnterior = "";

        public frmIngresoCaiProveedores(PgSqlConnection pConnection, string pCodigoProveedor, tipo_ingreso pTipo)
        {
            InitializeComponent();
            pscConnection = pConnection;
            sCodigoProveedor = pCodigoProveedor.Trim();
            tIngreso = pTipo;
            txtProveedor.Text = sCodigoProveedor;
            // The defaults give a validity of one year from today; the edit constructor replaces
            // them only with dates that are not null in the stored row.
            dtFechaInicio.Value = DateTime.Today;
            dtFechaFin.Value = DateTime.Today.AddYears(1);
            Text = "Nuevo CAI de Proveedor";
        }

        // Editing: the CAI is read again from the database and keeps its old value as the key of
        // the row to update, so the code itself can be corrected.
        public frmIngresoCaiProveedores(PgSqlConnection pConnection, string pCodigoProveedor, tipo_ingreso pTipo, string pCai)
            : this(pConnection, pCodigoProveedor, pTipo)
        {
            sCaiAnterior = pCai.Trim();
            Text = "Modificar CAI de Proveedor";
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            PgSqlCommand comando = new PgSqlCommand("select cai, fechainicio, fechafin from public.cai_proveedores where cai = :cai", pscConnection);
            comando.Parameters.Add("cai", PgSqlType.VarChar).Value = sCaiAnterior;
            using (PgSqlDataReader lector = comando.ExecuteReader())
            {
                // When no row matches, the box shows the passed CAI and both dates keep the
                // one-year defaults.
                if (lector.Read())
                {
                    txtCai.Text = lector.GetString(0).Trim();
                    if (!lector.IsDBNull(1)) dtFechaInicio.Value = lector.GetDateTime(1);
                    if (!lector.IsDBNull(2)) dtFechaFin.Value = lector.GetDateTime(2);
                }
                else
                    txtCai.Text = sCaiAnterior;
            }
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            string sCai = txtCai.Text.Trim();
            // The text is trimmed first, so a CAI made only of spaces counts as empty and nothing
            // is saved.
            if (sCai == "")
            {
                AlertasSistema.Error("Ingrese el CAI.");
                txtCai.Focus();
                return;
            }
            // Only the date part is compared and saved, so any time of day held by the pickers is
            // dropped.
            DateTime fechaInicio = dtFechaInicio.DateTime.Date;
            DateTime fechaFin = dtFechaFin.DateTime.Date;
            // Equal dates pass, so a validity of a single day is accepted.
            if (fechaFin < fechaInicio)
            {
                AlertasSistema.Error("La fecha final no puede ser anterior a la fecha inicial.");
                dtFechaFin.Focus();
                return;
            }
            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            caiProveedores cai = new caiProveedores(pscConnection);
            // Any value other than ACTUALIZAR leads to an insert.
            if (tIngreso == tipo_ingreso.ACTUALIZAR)
                cai.actualizarCai(sCodigoProveedor, sCai, fechaInicio, fechaFin, sCaiAnterior);
            else
                cai.guardarNuevoCai(sCodigoProveedor, sCai, fechaInicio, fechaFin);
            // Reached only when the save call returns without an exception, so the caller sees OK
            // only after the write call has run.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
