// Report: one stock issue (salidas + salidasdetalle), its lines with cost and total.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class frpIngresoSalidas : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection supplied by the caller, used here only for the query built in ReportStart.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sNumeroSalida;

        /// <summary>
        /// Only stores the connection and issue number; nothing is queried until the report raises
        /// ReportStart.
        /// </summary>
        public frpIngresoSalidas(PgSqlConnection pConnection, string pNumeroSalida)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroSalida = pNumeroSalida;
        }

        private void frpIngresoSalidas_ReportStart(object sender, EventArgs e)
        {
            // Header and detail are joined on both numerosalida and sucursal, but the filter uses
            // numerosalida alone, so every branch with that number contributes lines. The left
            // joins keep lines whose product or branch row is missing, and coalesce turns their
            // text into ''.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(p.descripcion, '') as descripcion, d.cantidad, round(d.costo, 2) as costo, round(d.total, 2) as total,
                   s.fecha, coalesce(s.observaciones, '') as observaciones, s.sucursal || ' ' || coalesce(l.descripcion, '') as nombresucursal
            from salidas s
            join salidasdetalle d on d.numerosalida = s.numerosalida and d.sucursal = s.sucursal
            left join producto p on p.codigoproducto = d.codigoproducto
            left join localidades l on l.sucursal = s.sucursal
            where s.numerosalida = :numerosalida
            order by d.numerotransaccion, d.codigoproducto", psConnection);
            comm.Parameters.Add("numerosalida", PgSqlType.VarChar).Value = sNumeroSalida;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Salida No. " + sNumeroSalida;
            // Branch, date and notes come from salidas, so every row of a single issue carries the
            // same values.
            txtInfo1.Text = DatosReporte.Valor(dt, "nombresucursal");
            txtInfo2.Text = DatosReporte.Valor(dt, "fecha");
            txtInfo3.Text = DatosReporte.Valor(dt, "observaciones");
            // Counts detail lines, giving 0 when no issue has that number.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
        }
    }
}
