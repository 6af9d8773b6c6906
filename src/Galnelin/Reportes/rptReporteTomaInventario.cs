// Report: result of a stock count: system stock, counted quantity, difference and its value per product.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptReporteTomaInventario : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection the ReportStart query runs on.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Count number, matched exactly with no trimming.
        /// </summary>
        private string sNumeroTomaInventario;
        private string sSucursal;

        public rptReporteTomaInventario(PgSqlConnection pConnection, string pNumeroTomaInventario, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroTomaInventario = pNumeroTomaInventario;
            sSucursal = pSucursal;
        }

        /// <summary>
        /// Queries the count's detail rows for one branch, binds them and fills the subtitle and
        /// the footer totals.
        /// </summary>
        private void rptReporteTomaInventario_ReportStart(object sender, EventArgs e)
        {
            // Diferencia is counted minus system stock, so a surplus is positive. Costo uses the
            // branch inventory cost, then the product cost, then 0. For example, system 10,
            // counted 7 and cost 2.50 give diferencia -3 and valor -7.50.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(p.descripcion, '') as descripcion, d.inventario, d.cantidad,
                   (d.cantidad - d.inventario) as diferencia, round(coalesce(i.costo, p.costo, 0), 2) as costo,
                   round((d.cantidad - d.inventario) * coalesce(i.costo, p.costo, 0), 2) as valor
            from tomainventariodetalle d
            left join producto p on p.codigoproducto = d.codigoproducto
            left join inventario i on i.codigoproducto = d.codigoproducto and i.sucursal = d.sucursal
            where d.numerotomainventario = :numerotomainventario and d.sucursal = :sucursal
            order by d.codigoproducto", psConnection);
            comm.Parameters.Add("numerotomainventario", PgSqlType.VarChar).Value = sNumeroTomaInventario;
            // Both parameters must match for a row to appear, so a wrong branch gives an empty
            // report.
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Toma de inventario No. " + sNumeroTomaInventario + ", sucursal " + sSucursal;
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_inventario.Text = DatosReporte.Suma(dt, "inventario");
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_diferencia.Text = DatosReporte.Suma(dt, "diferencia");
            // This adds the per-row valor figures, which were already rounded to two decimals.
            txtTotal_valor.Text = DatosReporte.Suma(dt, "valor");
        }
    }
}
