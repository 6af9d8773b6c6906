// Report: the products of a stock count whose count (or recount) differs from the system stock, i.e. the lines of its pro-forma adjustment, valued at cost.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptTomaInventarioAjustesP : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection the adjustment query runs on; stored, not opened or closed here.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sNumeroTomaInventario;
        private string sSucursal;

        public rptTomaInventarioAjustesP(PgSqlConnection pConnection, string pNumeroTomaInventario, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroTomaInventario = pNumeroTomaInventario;
            sSucursal = pSucursal;
        }

        /// <summary>
        /// Attached to ReportStart in InitializeComponent, so the data is bound before any section
        /// prints.
        /// </summary>
        private void rptTomaInventarioAjustesP_ReportStart(object sender, EventArgs e)
        {
            // The recount wins when not null, otherwise the count is used. For example, count 8
            // with no recount against system stock 10 gives diferencia -2, and at cost 3.50 valor
            // is -7.00. Cost comes from the branch inventory, then the product, then 0. Rows where
            // the count equals stock are filtered out, and so are rows with neither count nor
            // recount, because comparing null is never true.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(p.descripcion, '') as descripcion, d.inventario, d.cantidad, d.cantidad_rechequeo,
                   (coalesce(d.cantidad_rechequeo, d.cantidad) - d.inventario) as diferencia,
                   round((coalesce(d.cantidad_rechequeo, d.cantidad) - d.inventario) * coalesce(i.costo, p.costo, 0), 2) as valor
            from tomainventariodetalle d
            left join producto p on p.codigoproducto = d.codigoproducto
            left join inventario i on i.codigoproducto = d.codigoproducto and i.sucursal = d.sucursal
            where d.numerotomainventario = :numerotomainventario and d.sucursal = :sucursal
              and coalesce(d.cantidad_rechequeo, d.cantidad) <> d.inventario
            order by d.codigoproducto", psConnection);
            comm.Parameters.Add("numerotomainventario", PgSqlType.VarChar).Value = sNumeroTomaInventario;
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Toma de inventario No. " + sNumeroTomaInventario + ", sucursal " + sSucursal;
            txtRegistros.Text = dt.Rows.Count.ToString();
            // Footer totals come from the diferencia and valor columns the query already computed,
            // so they match the printed rows.
            txtTotal_diferencia.Text = DatosReporte.Suma(dt, "diferencia");
            txtTotal_valor.Text = DatosReporte.Suma(dt, "valor");
        }
    }
}
