// Report: a pro-forma transfer (transferencias_p + transferenciasdetalle_p) between branches, its lines with cost and totals.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptTransferenciasProForma : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// ReportStart builds its command on this connection, so it has to stay valid until the
        /// report runs.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sNumeroTransferencia;
        /// <summary>
        /// Bound to :sucursal, so rows come back only when this branch is the transfer's origin or
        /// destination; any other branch gets an empty report.
        /// </summary>
        private string sSucursal;

        /// <summary>
        /// Only stores the arguments; no query runs until ReportStart.
        /// </summary>
        public rptTransferenciasProForma(PgSqlConnection pConnection, string pNumeroTransferencia, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroTransferencia = pNumeroTransferencia;
            sSucursal = pSucursal;
        }

        private void rptTransferenciasProForma_ReportStart(object sender, EventArgs e)
        {
            // Left joins keep lines whose product, stock row or branch name is missing, with
            // coalesce giving '' instead of null. total is rounded from the unrounded cost:
            // cantidad 3 and costo 1.005 give total 3.02, while the costo column shows 1.01.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(p.descripcion, '') as descripcion, coalesce(p.oem, '') as oem, coalesce(i.bodega || ' ' || i.estante, '') as ubicacion,
                   d.cantidad, round(d.costo, 2) as costo, round(d.cantidad * d.costo, 2) as total,
                   t.fecha, t.origen || ' ' || coalesce(lo.descripcion, '') as origen, t.destino || ' ' || coalesce(ld.descripcion, '') as destino,
                   coalesce(t.numerorequisicion::text, '') as numerorequisicion
            from transferencias_p t
            join transferenciasdetalle_p d on d.numerotransferencia = t.numerotransferencia
            left join producto p on p.codigoproducto = d.codigoproducto
            left join inventario i on i.codigoproducto = d.codigoproducto and i.sucursal = t.origen
            left join localidades lo on lo.sucursal = t.origen
            left join localidades ld on ld.sucursal = t.destino
            where t.numerotransferencia = :numerotransferencia and (t.origen = :sucursal or t.destino = :sucursal)
            order by d.codigoproducto", psConnection);
            // :sucursal appears twice in the SQL but is added once.
            comm.Parameters.Add("numerotransferencia", PgSqlType.VarChar).Value = sNumeroTransferencia;
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Transferencia Pro Forma No. " + sNumeroTransferencia;
            // These four columns come from the transfer header, so they are the same on every
            // detail row of one transfer.
            txtInfo1.Text = DatosReporte.Valor(dt, "origen");
            txtInfo2.Text = DatosReporte.Valor(dt, "destino");
            txtInfo3.Text = DatosReporte.Valor(dt, "fecha");
            txtInfo4.Text = DatosReporte.Valor(dt, "numerorequisicion");
            // This is 0 when the number doesn't exist or the transfer doesn't involve sSucursal.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
        }
    }
}
