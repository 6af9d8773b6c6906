// Report: products of a branch with a current offer price (inventario.oferta), optionally from a product code on.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptProductosOferta : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        /// <summary>
        /// Starting product code; after Trim, an empty value means no lower bound.
        /// </summary>
        private string sCodigoProducto;
        private string sSucursal;

        /// <summary>
        /// Both strings must be non-null, because ReportStart calls Trim on them.
        /// </summary>
        public rptProductosOferta(PgSqlConnection pConnection, string pCodigoProducto, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sCodigoProducto = pCodigoProducto;
            sSucursal = pSucursal;
        }

        private void rptProductosOferta_ReportStart(object sender, EventArgs e)
        {
            // A null oferta counts as 0 and is excluded. An offer with no end date never expires,
            // and one ending today still shows. A code filter is a text comparison, so 'B10' keeps
            // 'B2' but drops 'A9'.
            PgSqlCommand comm = new PgSqlCommand(@"select i.codigoproducto, coalesce(p.descripcion, '') as descripcion, round(coalesce(p.precio, 0), 2) as precio, round(i.oferta, 2) as oferta,
                   coalesce(to_char(i.f_inicio_oferta, 'DD/MM/YYYY'), '') as inicio, coalesce(to_char(i.finpreciooferta, 'DD/MM/YYYY'), '') as fin, i.cantidad
            from inventario i
            left join producto p on p.codigoproducto = i.codigoproducto
            where i.sucursal = :sucursal and coalesce(i.oferta, 0) > 0 and (i.finpreciooferta is null or i.finpreciooferta >= current_date)
              and (:codigoproducto = '' or i.codigoproducto >= :codigoproducto)
            order by i.codigoproducto", psConnection);
            // Trimming makes a blank entry such as '  ' become '', which selects every product of
            // the branch.
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal.Trim();
            comm.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto.Trim();
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            // The subtitle repeats the trimmed branch that filtered the query.
            txtSubtitulo.Text = "Sucursal " + sSucursal.Trim();
            // The record count equals the number of inventario rows that passed the filters.
            txtRegistros.Text = dt.Rows.Count.ToString();
        }
    }
}
