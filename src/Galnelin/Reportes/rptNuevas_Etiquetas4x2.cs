// Report: product shelf labels of 4" x 2" with the product code as a Code 128 barcode, one label per unit of the list handed in (a purchase's lines or the mass-printing queue).
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Reportes
{
    public partial class rptNuevas_Etiquetas4x2 : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private DataTable dtLista;
        private int iTipo;
        private string sPie;

        public rptNuevas_Etiquetas4x2(PgSqlConnection pConnection, DataTable pLista, string pNumeroDocumento, string pCodigoProveedor, string pSucursal, int pTipo)
        {
            InitializeComponent();
            psConnection = pConnection;
            dtLista = pLista;
            iTipo = pTipo;
            sPie = (pSucursal ?? "").Trim() + (string.IsNullOrEmpty(pNumeroDocumento) ? "" : " " + pCodigoProveedor + "-" + pNumeroDocumento);
        }

        private void rptNuevas_Etiquetas4x2_ReportStart(object sender, EventArgs e)
        {
            DataSource = DatosReporte.Etiquetas(psConnection, dtLista, iTipo, sPie);
        }
    }
}
