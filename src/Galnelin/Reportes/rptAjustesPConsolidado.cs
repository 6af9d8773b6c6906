// Report: the pro-forma adjustments of branches 00, 01, 02 and 04 that come from one stock count, consolidated per product (quantity per branch, total quantity and value).
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptAjustesPConsolidado : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sAjuste00;
        private string sAjuste01;
        private string sAjuste02;
        private string sAjuste04;
        private string sNumeroInventario;
        private string sSucursal;

        /// <summary>
        /// Only stores its arguments. Nothing is queried until ReportStart runs, so the connection
        /// must still be usable when the report is generated.
        /// </summary>
        public rptAjustesPConsolidado(PgSqlConnection pConnection, string pAjuste00, string pAjuste01, string pAjuste02, string pAjuste04, string pNumeroInventario, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sAjuste00 = pAjuste00;
            sAjuste01 = pAjuste01;
            sAjuste02 = pAjuste02;
            sAjuste04 = pAjuste04;
            sNumeroInventario = pNumeroInventario;
            sSucursal = pSucursal;
        }

        private void rptAjustesPConsolidado_ReportStart(object sender, EventArgs e)
        {
            // A detail row counts only when its branch and its adjustment number both match one of
            // the four pairs, and grouping by product merges the branches into one row. For
            // example, 3 units in branch 00 and -2 in branch 02 give cant00 3, cant02 -2 and
            // cantidad 1. The left join keeps products absent from producto, with an empty
            // description, and max is needed only because descripcion is not grouped.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(max(p.descripcion), '') as descripcion,
                   sum(case when d.sucursal = '00' then d.cantidad else 0 end)::integer as cant00,
                   sum(case when d.sucursal = '01' then d.cantidad else 0 end)::integer as cant01,
                   sum(case when d.sucursal = '02' then d.cantidad else 0 end)::integer as cant02,
                   sum(case when d.sucursal = '04' then d.cantidad else 0 end)::integer as cant04,
                   sum(d.cantidad)::integer as cantidad, round(sum(d.total), 2) as total
            from ajustesdetalle_p d
            left join producto p on p.codigoproducto = d.codigoproducto
            where (d.sucursal = '00' and d.numeroajuste = :ajuste00) or (d.sucursal = '01' and d.numeroajuste = :ajuste01)
               or (d.sucursal = '02' and d.numeroajuste = :ajuste02) or (d.sucursal = '04' and d.numeroajuste = :ajuste04)
            group by d.codigoproducto
            order by d.codigoproducto", psConnection);
            // The names must match the :ajuste placeholders in the query, and each one binds one
            // branch's adjustment number.
            comm.Parameters.Add("ajuste00", PgSqlType.VarChar).Value = sAjuste00;
            comm.Parameters.Add("ajuste01", PgSqlType.VarChar).Value = sAjuste01;
            comm.Parameters.Add("ajuste02", PgSqlType.VarChar).Value = sAjuste02;
            comm.Parameters.Add("ajuste04", PgSqlType.VarChar).Value = sAjuste04;
            DataTable dt = DatosReporte.Llenar(comm);
            // Binding the table here, at report start, lets the detail section read its fields
            // from these rows.
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Toma de inventario No. " + sNumeroInventario;
            txtInfo1.Text = sAjuste00;
            txtInfo2.Text = sAjuste01;
            txtInfo3.Text = sAjuste02;
            txtInfo4.Text = sAjuste04;
            // The branch passed in is only displayed here, and the query itself does not filter on
            // it.
            txtInfo5.Text = sSucursal;
            // The footer totals come from the same table, so each column name passed must match an
            // alias in the query.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cant00.Text = DatosReporte.Suma(dt, "cant00");
            txtTotal_cant01.Text = DatosReporte.Suma(dt, "cant01");
            txtTotal_cant02.Text = DatosReporte.Suma(dt, "cant02");
            txtTotal_cant04.Text = DatosReporte.Suma(dt, "cant04");
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
        }
    }
}
