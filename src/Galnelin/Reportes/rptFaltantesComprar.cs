// Report: products recorded as short and to be bought (faltantescomprar), by product code and/or OEM prefix.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptFaltantesComprar : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sCodigo;
        private string sOem;

        /// <summary>
        /// pCodigo and pOem must not be null, because ReportStart calls Trim on them. An empty or
        /// blank value turns that filter off.
        /// </summary>
        public rptFaltantesComprar(PgSqlConnection pConnection, string pCodigo, string pOem)
        {
            InitializeComponent();
            psConnection = pConnection;
            sCodigo = pCodigo;
            sOem = pOem;
        }

        private void rptFaltantesComprar_ReportStart(object sender, EventArgs e)
        {
            // Both filters are prefix matches, so codigo "AB" keeps "AB123". The left join keeps
            // shortages with no matching product, shown with a blank code, description and marca,
            // but only while the code filter is empty. A shortage yields one row for each product
            // that shares its oem.
            PgSqlCommand comm = new PgSqlCommand(@"select coalesce(p.codigoproducto, '') as codigoproducto, f.oem, coalesce(p.descripcion, '') as descripcion, coalesce(p.marca, '') as marca, f.cantidad
            from faltantescomprar f
            left join producto p on p.oem = f.oem
            where (:codigo = '' or p.codigoproducto like :codigo || '%') and (:oem = '' or f.oem like :oem || '%')
            order by f.oem, p.codigoproducto", psConnection);
            comm.Parameters.Add("codigo", PgSqlType.VarChar).Value = sCodigo.Trim();
            comm.Parameters.Add("oem", PgSqlType.VarChar).Value = sOem.Trim();
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtRegistros.Text = dt.Rows.Count.ToString();
            // The footer shows the row count and the sum of cantidad over the filtered rows.
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
        }
    }
}
