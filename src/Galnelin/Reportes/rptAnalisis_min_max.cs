// Report: minimum/maximum analysis of a branch: sales of the last N months per product against its stock, minimum and maximum, with the suggested minimum and maximum.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptAnalisis_min_max : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection supplied by the caller; the report only uses it to build the query at report
        /// start.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sSucursal;
        /// <summary>
        /// Length of the sales window in months. The query clamps it with greatest(:meses, 1), so 0
        /// or a negative value acts as 1, both for the date window and for the divisor.
        /// </summary>
        private int iMeses;
        /// <summary>
        /// Product code prefix. It must not be null because it is trimmed. When it trims to empty,
        /// every inventory row of the branch is listed; otherwise only codes starting with it
        /// match, through like prefix || '%'.
        /// </summary>
        private string sCodigo;

        public rptAnalisis_min_max(PgSqlConnection pConnection, string pSucursal, int pMeses, string pCodigo)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            iMeses = pMeses;
            sCodigo = pCodigo;
        }

        private void rptAnalisis_min_max_ReportStart(object sender, EventArgs e)
        {
            // Products with no sales in the window still appear, because sales are left-joined and
            // coalesced to 0. Invoices with nula true are excluded, and a null nula counts as
            // valid. For example, vendido 7 with meses 3 gives promedio round(2.333, 2) = 2.33,
            // minimosugerido ceil(2.333) = 3 and maximosugerido 2 * 3 = 6.
            PgSqlCommand comm = new PgSqlCommand(@"select i.codigoproducto, coalesce(p.descripcion, '') as descripcion, i.cantidad, coalesce(i.minimo, 0) as minimo, coalesce(i.maximo, 0) as maximo,
                   coalesce(v.vendido, 0)::integer as vendido, round(coalesce(v.vendido, 0) / greatest(:meses, 1)::numeric, 2) as promedio,
                   ceil(coalesce(v.vendido, 0) / greatest(:meses, 1)::numeric)::integer as minimosugerido,
                   (2 * ceil(coalesce(v.vendido, 0) / greatest(:meses, 1)::numeric))::integer as maximosugerido
            from inventario i
            left join producto p on p.codigoproducto = i.codigoproducto
            left join (select d.codigoproducto, sum(d.cantidad) as vendido
                       from facturasdetalle d join facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
                       where d.sucursal = :sucursal and not coalesce(f.nula, false) and f.fechaemision >= (current_date - make_interval(months => greatest(:meses, 1)))
                       group by d.codigoproducto) v on v.codigoproducto = i.codigoproducto
            where i.sucursal = :sucursal and (:codigo = '' or i.codigoproducto like :codigo || '%')
            order by i.codigoproducto", psConnection);
            // :sucursal appears twice in the SQL, once for the sales and once for the inventory,
            // so both use the same branch.
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            comm.Parameters.Add("meses", PgSqlType.Int).Value = iMeses;
            comm.Parameters.Add("codigo", PgSqlType.VarChar).Value = sCodigo.Trim();
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            // The subtitle shows the raw month count, which differs from the months actually
            // queried when iMeses is 0 or less.
            txtSubtitulo.Text = "Sucursal " + sSucursal + ", ventas de los últimos " + iMeses + " meses";
            txtRegistros.Text = dt.Rows.Count.ToString();
            // The footer total covers only the integer vendido column of the rows listed.
            txtTotal_vendido.Text = DatosReporte.Suma(dt, "vendido");
        }
    }
}
