// Report: a pro-forma inventory adjustment (ajustes_p + ajustesdetalle_p) of a branch, line by line with before/after stock, cost and totals.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptAjustesProForma : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Caller-supplied connection; it is only used to build the query in ReportStart, so it
        /// must be usable when the report runs.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sNumeroAjuste;
        private string sSucursal;

        /// <summary>
        /// Only stores the arguments; no data is read until ReportStart.
        /// </summary>
        public rptAjustesProForma(PgSqlConnection pConnection, string pNumeroAjuste, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroAjuste = pNumeroAjuste;
            sSucursal = pSucursal;
        }

        private void rptAjustesProForma_ReportStart(object sender, EventArgs e)
        {
            // One row per detail line, with the header columns repeated on every row. The inner
            // join yields no rows for an adjustment without lines, while the left joins keep lines
            // whose product or branch is missing. A tipoajuste of 1 shows as Sobrante, 0 as
            // Faltante, any other value as Otro.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(p.descripcion, '') as descripcion,
                   case d.tipoajuste when 1 then 'Sobrante' when 0 then 'Faltante' else 'Otro' end as tipo,
                   d.inventarioactual, d.cantidad, d.inventarionuevo, round(d.costo, 2) as costo, round(d.total, 2) as total,
                   coalesce(d.observacion, '') as observacion,
                   a.fecha, coalesce(a.observaciones, '') as observaciones, l.descripcion as nombresucursal,
                   coalesce(a.cantidadfaltante, 0) as cantidadfaltante, coalesce(a.cantidadsobrante, 0) as cantidadsobrante,
                   round(coalesce(a.totalfaltante, 0), 2) as totalfaltante, round(coalesce(a.totalsobrante, 0), 2) as totalsobrante
            from ajustes_p a
            join ajustesdetalle_p d on d.numeroajuste = a.numeroajuste and d.sucursal = a.sucursal
            left join producto p on p.codigoproducto = d.codigoproducto
            left join localidades l on l.sucursal = a.sucursal
            where a.numeroajuste = :numeroajuste and a.sucursal = :sucursal
            order by d.codigoproducto", psConnection);
            // Both number and branch are matched because the detail lines join on the pair.
            comm.Parameters.Add("numeroajuste", PgSqlType.VarChar).Value = sNumeroAjuste;
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Ajuste Pro Forma No. " + sNumeroAjuste;
            // These header values come from the repeated header columns of the result rows.
            txtInfo1.Text = DatosReporte.Valor(dt, "nombresucursal");
            txtInfo2.Text = DatosReporte.Valor(dt, "fecha");
            // Count and amount are joined with " / ", e.g. 3 and 150.00 give "3 / 150.00".
            txtInfo3.Text = DatosReporte.Valor(dt, "cantidadfaltante") + " / " + DatosReporte.Valor(dt, "totalfaltante");
            txtInfo4.Text = DatosReporte.Valor(dt, "cantidadsobrante") + " / " + DatosReporte.Valor(dt, "totalsobrante");
            txtInfo5.Text = DatosReporte.Valor(dt, "observaciones");
            // Counts detail lines, not adjustments.
            txtRegistros.Text = dt.Rows.Count.ToString();
            // The footer totals add up Sobrante and Faltante lines together.
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
        }
    }
}
