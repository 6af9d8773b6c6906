// Report: summary of a stock count per product family: products counted, units and value short and over.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptResumenInventario : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private string sNumeroTomaInventario;

        /// <summary>
        /// Only stores the arguments; the query runs later in ReportStart, so the connection must
        /// still be usable when the report is run.
        /// </summary>
        public rptResumenInventario(PgSqlConnection pConnection, string pSucursal, string pNumeroTomaInventario)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            sNumeroTomaInventario = pNumeroTomaInventario;
        }

        private void rptResumenInventario_ReportStart(object sender, EventArgs e)
        {
            // Gives one row per product family. Missing units (faltante) are stock minus counted
            // when the count is lower, and extra units (sobrante) are the reverse, each valued at
            // the branch inventory cost, else the product cost, else zero. For example, stock 10
            // and counted 7 at cost 2.50 gives faltante 3 and valorfaltante 7.50.
            PgSqlCommand comm = new PgSqlCommand(@"select coalesce(p.codigofamilia, '') || ' ' || coalesce(max(fa.descripcion), '') as familia, count(*)::integer as productos,
                   sum(case when d.cantidad < d.inventario then d.inventario - d.cantidad else 0 end)::integer as faltante,
                   sum(case when d.cantidad > d.inventario then d.cantidad - d.inventario else 0 end)::integer as sobrante,
                   round(sum(case when d.cantidad < d.inventario then (d.inventario - d.cantidad) * coalesce(i.costo, p.costo, 0) else 0 end), 2) as valorfaltante,
                   round(sum(case when d.cantidad > d.inventario then (d.cantidad - d.inventario) * coalesce(i.costo, p.costo, 0) else 0 end), 2) as valorsobrante
            from tomainventariodetalle d
            left join producto p on p.codigoproducto = d.codigoproducto
            left join familia fa on fa.codigofamilia = p.codigofamilia
            left join inventario i on i.codigoproducto = d.codigoproducto and i.sucursal = d.sucursal
            where d.numerotomainventario = :numerotomainventario and d.sucursal = :sucursal
            group by p.codigofamilia
            order by p.codigofamilia", psConnection);
            // Both parameters narrow the detail rows, so the same count number at another branch
            // is kept out.
            comm.Parameters.Add("numerotomainventario", PgSqlType.VarChar).Value = sNumeroTomaInventario;
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // The same table feeds the detail rows and the footer totals, so both describe the
            // same families.
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Toma de inventario No. " + sNumeroTomaInventario + ", sucursal " + sSucursal;
            // Counts families, not products; the products total comes from the productos column.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_productos.Text = DatosReporte.Suma(dt, "productos");
            txtTotal_faltante.Text = DatosReporte.Suma(dt, "faltante");
            txtTotal_sobrante.Text = DatosReporte.Suma(dt, "sobrante");
            txtTotal_valorfaltante.Text = DatosReporte.Suma(dt, "valorfaltante");
            txtTotal_valorsobrante.Text = DatosReporte.Suma(dt, "valorsobrante");
        }
    }
}
