// Identity dialog of the loyalty-card replacement (frmModuloEntregaRepuestos): the identity number typed in txtNumeroIdentidadAfiliado must belong to a loyalty customer (lealtad.clientes) before OK.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Pantallas
{
    public partial class frmIngreseCedula : Form
    {
        /// <summary>
        /// The caller supplies this connection; the dialog opens it when needed and never closes or
        /// disposes it.
        /// </summary>
        private readonly PgSqlConnection v_conexion;

        public frmIngreseCedula(PgSqlConnection pConexion)
        {
            InitializeComponent();
            v_conexion = pConexion;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            string identidad = txtNumeroIdentidadAfiliado.Text.Trim();
            if (identidad == "")
            {
                lblCliente.Text = "Ingrese el número de identidad.";
                return;
            }
            // The name is built so it is never null: coalesce turns missing parts into '' and
            // btrim drops leftover edge spaces. For example, nombres 'ANA', apellido1 'PEREZ' and
            // a null apellido2 give 'ANA PEREZ'. Both sides of the match are trimmed, and limit 1
            // takes a single row when an identity repeats.
            PgSqlCommand cmd = new PgSqlCommand(@"select btrim(coalesce(nombres, '') || ' ' || coalesce(apellido1, '') || ' ' || coalesce(apellido2, ''))
                from lealtad.clientes where btrim(identificacion) = :p_identidad limit 1", v_conexion);
            cmd.Parameters.Add("p_identidad", PgSqlType.VarChar).Value = identidad;
            try
            {
                if (v_conexion.State != System.Data.ConnectionState.Open) v_conexion.Open();
                object nombre = cmd.ExecuteScalar();
                // A null result means no row matched. A matching row with every name part null
                // still returns '' and is accepted.
                if (nombre == null || nombre == DBNull.Value)
                {
                    lblCliente.Text = "No hay un cliente de lealtad con esa identidad.";
                    txtNumeroIdentidadAfiliado.SelectAll();
                    return;
                }
                lblCliente.Text = Convert.ToString(nombre);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // After an error, DialogResult is left as it was and the dialog stays open for
                // another try.
                lblCliente.Text = "Error: " + ex.Message;
            }
        }
    }
}
