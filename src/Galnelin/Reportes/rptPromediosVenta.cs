// Report: monthly sales average of the last six months (facturas + facturasdetalle) per branch and product, with stock, minimum and maximum.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptPromediosVenta : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection the ReportStart query runs on, kept as passed in.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Product filter, trimmed in ReportStart; it must not be null because Trim is called on
        /// it.
        /// </summary>
        private string sCodigoProducto;
        private string sSucursal;

        public rptPromediosVenta(PgSqlConnection pConnection, string pCodigoProducto, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sCodigoProducto = pCodigoProducto;
            sSucursal = pSucursal;
        }

        /// <summary>
        /// Runs once when the report starts: it loads the rows, binds them as the data source and
        /// fills the header and footer fields from the same table.
        /// </summary>
        private void rptPromediosVenta_ReportStart(object sender, EventArgs e)
        {
            // Rows come from inventario, so a product with stock but no sales in the window still
            // appears with vendido 0. Sales count only invoices not marked nula (a null nula
            // counts as valid) and issued within the last 183 days. Promedio divides by a fixed
            // 6.0, so 100 units gives 16.67.
            PgSqlCommand comm = new PgSqlCommand(@"select i.sucursal, i.codigoproducto, coalesce(p.descripcion, '') as descripcion, coalesce(v.vendido, 0)::integer as vendido,
                   round(coalesce(v.vendido, 0) / 6.0, 2) as promedio, i.cantidad, coalesce(i.minimo, 0) as minimo, coalesce(i.maximo, 0) as maximo
            from inventario i
            left join producto p on p.codigoproducto = i.codigoproducto
            left join (select d.sucursal, d.codigoproducto, sum(d.cantidad) as vendido
                       from facturasdetalle d join facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
                       where not coalesce(f.nula, false) and f.fechaemision >= current_date - 183
                       group by d.sucursal, d.codigoproducto) v on v.sucursal = i.sucursal and v.codigoproducto = i.codigoproducto
            where (:codigoproducto = '' or i.codigoproducto = :codigoproducto) and (:sucursal = '' or i.sucursal = :sucursal)
            order by i.codigoproducto, i.sucursal", psConnection);
            // Trimming makes a blank or whitespace-only filter equal '', which the query's
            // ":codigoproducto = ''" test treats as no filter.
            comm.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto.Trim();
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal.Trim();
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Ventas de los últimos seis meses";
            txtRegistros.Text = dt.Rows.Count.ToString();
            // Footer totals are taken from the bound table, so they match the printed rows.
            txtTotal_vendido.Text = DatosReporte.Suma(dt, "vendido");
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
        }
    }
}
