/*
 * Loads the label rows for one branch (sucursal) from a database function into the etiquetas table
 * of a typed dataset that the grid is bound to, then prints them in one of three label sizes.
 * Loading runs once when the form opens and again on each press of the reload button. Printing
 * chooses a report class by the option set's value and shows it in a report viewer form under this
 * form's MDI parent.
 */
using System;

using System.Windows.Forms;
using System.Web;

using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Printing;
using Infragistics.Shared;
using Galnelin.Reportes;



namespace Galnelin.Bodega.ProductosCodigosBarra
{
    public partial class frmVentanaImpresionMasivaEtiquetas : Form
    {
        private PgSqlConnection psConnection;
        string sSucursal;
        Galnelin.Core.Users_Login.UsersLogin ulUserLogin;

        /// <summary>
        /// The connection, branch and login are kept for both loading and printing, and the branch
        /// is also appended to the window title.
        /// </summary>
        public frmVentanaImpresionMasivaEtiquetas(PgSqlConnection pConnection, String pSucursal, Galnelin.Core.Users_Login.UsersLogin pUsersLogin)
        {
            InitializeComponent();
            sSucursal = pSucursal;
            psConnection = pConnection;
            this.Text = this.Text + " - [ Sucursal " + sSucursal + " ]";
            this.ulUserLogin = pUsersLogin;
        }
        private void cmdRecargarDatos_Click(object sender, EventArgs e)
        {
                // The function takes the branch as its only argument, bound by name as :sucursal
                // on the next line.
                PgSqlDataAdapter adapter = new PgSqlDataAdapter("select *\r\n" +
                                                                        "from public.rpt_detalle_etiquetas_impresion_masiva(:sucursal)", psConnection);

                adapter.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                try
                {
                    // On failure only a message is shown and the grid keeps whatever rows it
                    // already had.
                    adapter.Fill(dsImpresionEtiquetas1.etiquetas);
                }
                catch (Exception E1)
                {
                    MessageBox.Show("No se pudo cargar la información:" + E1.Message);
                }
        }

        private void frmVentanaImpresionMasivaEtiquetas_Load(object sender, EventArgs e)
        {
            // Reusing the button handler fills the grid as soon as the form opens.
            cmdRecargarDatos_Click(sender, e);
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            // The count includes only rows already loaded; with none, nothing is printed.
            if (this.grdDetalleEtiquetas.Rows.Count > 0)
            {
                // The value is the DataValue of the checked item, 1, 2 or 3, and the designer
                // checks the first item, so the default is 1 (2" x 1").
                switch ((Int32)opTamanioEtiqueta.Value)
                {
                    //2 " X 1"
                    case 1:
                        try
                        {
                            // The whole table is passed, so quantities typed in the grid are
                            // printed; cantidad is the only editable column.
                            frmReporteador rptFrm = new frmReporteador(new Galnelin.Reportes.rptNuevas_Etiquetas(psConnection, dsImpresionEtiquetas1.etiquetas, "", "", sSucursal,1, ulUserLogin));
                            // The viewer opens in the same MDI container as this form.
                            rptFrm.MdiParent = this.MdiParent;
                            rptFrm.Show();
                        }
                        catch (Exception A)
                        {
                            MessageBox.Show("Error: " + A.Message);
                        }
                        break;
                    //3.5 " X 1"
                    case 2:
                        try
                        {
                            // Unlike the other sizes, this report is given 2 as its numeric
                            // argument and receives no login.
                            frmReporteador rptFrm = new frmReporteador(new Galnelin.Reportes.rptNuevasEtiquetas1(psConnection, dsImpresionEtiquetas1.etiquetas, "", "", sSucursal,2));
                            rptFrm.MdiParent = this.MdiParent;
                            rptFrm.Show();
                        }
                        catch (Exception A)
                        {
                            MessageBox.Show("Error: " + A.Message);
                        }
                        break;
                    case 3:
                        try
                        {
                            frmReporteador rptFrm = new frmReporteador(new Galnelin.Reportes.rptNuevas_Etiquetas4x2(psConnection, dsImpresionEtiquetas1.etiquetas, "", "", sSucursal, 1));
                            rptFrm.MdiParent = this.MdiParent;
                            rptFrm.Show();
                        }
                        catch (Exception A)
                        {
                            MessageBox.Show("Error: " + A.Message);
                        }
                        break;
                }
            }
            else
            {
                MessageBox.Show("No hay datos");
            }
        }
    }
}
