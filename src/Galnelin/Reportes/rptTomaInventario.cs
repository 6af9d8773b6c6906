// Report: the count sheet of a stock count: every product of the count with its location and a blank to write the counted quantity.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptTomaInventario : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection the count query runs on; this class stores it but neither opens nor closes
        /// it.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Count number that filters the detail rows and is printed in the subtitle.
        /// </summary>
        private string sNumeroTomaInventario;
        private string sSucursal;

        public rptTomaInventario(PgSqlConnection pConnection, string pNumeroTomaInventario, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroTomaInventario = pNumeroTomaInventario;
            sSucursal = pSucursal;
        }

        /// <summary>
        /// Fetches the count lines before rendering and binds them, so detail fields map to the
        /// query's column names.
        /// </summary>
        private void rptTomaInventario_ReportStart(object sender, EventArgs e)
        {
            // Left joins keep every count line even without a product or inventory row, with
            // coalesce turning missing text into ''; trim drops the stray space, so bodega 'B1'
            // with no estante gives 'B1'. Sorting by ubicacion groups the sheet by location, and
            // conteo is a literal blank to write on.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(p.descripcion, '') as descripcion, coalesce(p.oem, '') as oem,
                   trim(coalesce(i.bodega, '') || ' ' || coalesce(i.estante, '')) as ubicacion, '____________' as conteo
            from tomainventariodetalle d
            left join producto p on p.codigoproducto = d.codigoproducto
            left join inventario i on i.codigoproducto = d.codigoproducto and i.sucursal = d.sucursal
            where d.numerotomainventario = :numerotomainventario and d.sucursal = :sucursal
            order by ubicacion, d.codigoproducto", psConnection);
            comm.Parameters.Add("numerotomainventario", PgSqlType.VarChar).Value = sNumeroTomaInventario;
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Toma de inventario No. " + sNumeroTomaInventario + ", sucursal " + sSucursal;
            // Row count of the bound table, shown in the footer.
            txtRegistros.Text = dt.Rows.Count.ToString();
        }
    }
}
