// Report: product shelf labels of 2" x 1" with the product code as a Code 128 barcode, one label per unit of the list handed in (a purchase's lines or the mass-printing queue), or of one product.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Reportes
{
    public partial class rptNuevas_Etiquetas : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Kept from construction until ReportStart, when the report's data is built from them.
        /// </summary>
        private PgSqlConnection psConnection;
        private DataTable dtLista;
        private int iTipo;
        private string sPie;

        public rptNuevas_Etiquetas(PgSqlConnection pConnection, DataTable pLista, string pNumeroDocumento, string pCodigoProveedor, string pSucursal, int pTipo, UsersLogin pUsuario)
        {
            InitializeComponent();
            psConnection = pConnection;
            dtLista = pLista;
            iTipo = pTipo;
            // Builds the footer text from the branch, then " supplier-document" only when a
            // document number is given, then the employee code when a user is given. For example,
            // " Centro ", "123", "P01" and code "E7" give "Centro P01-123 E7"; a null branch
            // starts the text empty.
            sPie = (pSucursal ?? "").Trim() + (string.IsNullOrEmpty(pNumeroDocumento) ? "" : " " + pCodigoProveedor + "-" + pNumeroDocumento) + (pUsuario == null ? "" : " " + pUsuario.CodigoEmpleado);
        }

        /// <summary>
        /// The chained constructor runs first and stores the new empty table in dtLista, so the
        /// columns and the single row are added to that table.
        /// </summary>
        public rptNuevas_Etiquetas(PgSqlConnection pConnection, string pNumeroDocumento, string pCodigoProveedor, string pSucursal, string pCodigoProducto, string pOem, int pCantidad, int pTipo, UsersLogin pUsuario)
            : this(pConnection, new DataTable("etiquetas"), pNumeroDocumento, pCodigoProveedor, pSucursal, pTipo, pUsuario)
        {
            dtLista.Columns.Add("codigoproducto", typeof(string));
            dtLista.Columns.Add("oem", typeof(string));
            dtLista.Columns.Add("cantidad", typeof(int));
            dtLista.Rows.Add(pCodigoProducto, pOem, pCantidad);
        }

        /// <summary>
        /// The connection is first used here, so it must still be usable when the report runs, not
        /// only when it is built.
        /// </summary>
        private void rptNuevas_Etiquetas_ReportStart(object sender, EventArgs e)
        {
            DataSource = DatosReporte.Etiquetas(psConnection, dtLista, iTipo, sPie);
        }
    }
}
