// Report: stock issues of a branch in a date range, one line per issue document with its observations, units and total.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptSalidasResumenDetalle : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection and filters are kept from the constructor until ReportStart, which builds the
        /// query from them.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sSucursal;
        private string sCodigoProducto;
        private DateTime dDesde;
        private DateTime dHasta;

        public rptSalidasResumenDetalle(PgSqlConnection pConnection, string pSucursal, string pCodigoProducto, DateTime pDesde, DateTime pHasta)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            sCodigoProducto = pCodigoProducto;
            dDesde = pDesde;
            dHasta = pHasta;
        }

        private void rptSalidasResumenDetalle_ReportStart(object sender, EventArgs e)
        {
            // Rows are grouped per issue document; with a product code, only that product's detail
            // lines count, so lineas, cantidad and total then cover that product alone, and
            // documents without it drop out. Null observations become empty text.
            PgSqlCommand comm = new PgSqlCommand(@"select s.numerosalida, to_char(s.fecha, 'DD/MM/YYYY') as fecha, coalesce(s.observaciones, '') as observaciones,
                   count(*)::integer as lineas, sum(d.cantidad)::integer as cantidad, round(sum(d.total), 2) as total
            from salidas s
            join salidasdetalle d on d.numerosalida = s.numerosalida and d.sucursal = s.sucursal
            where s.sucursal = :sucursal and s.fecha between :desde and :hasta and (:codigoproducto = '' or d.codigoproducto = :codigoproducto)
            group by s.numerosalida, s.fecha, s.observaciones
            order by s.fecha, s.numerosalida", psConnection);
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // Taking .Date on both ends makes the range whole days, inclusive: 01/03 to 31/03
            // includes issues dated on both days.
            comm.Parameters.Add("desde", PgSqlType.Date).Value = dDesde.Date;
            comm.Parameters.Add("hasta", PgSqlType.Date).Value = dHasta.Date;
            // Trimming makes a blank code act as no filter, matching the '' test in the query; a
            // null code would throw here.
            comm.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto.Trim();
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Sucursal " + sSucursal + ", del " + DatosReporte.Fecha(dDesde) + " al " + DatosReporte.Fecha(dHasta) + (sCodigoProducto.Trim() == "" ? "" : ", producto " + sCodigoProducto.Trim());
            // This counts grouped issue documents, not detail lines.
            txtRegistros.Text = dt.Rows.Count.ToString();
            // Footer totals are computed from the grouped table's cantidad and total columns.
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
        }
    }
}
