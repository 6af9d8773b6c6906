// Report: a transfer of goods between branches (transferencias + transferenciasdetalle) with its lines and totals, printed as the original or as the issuer, recipient or tax-office (DEI) copy.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptTransferencias : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sNumeroTransferencia;
        private string sSucursal;
        private TipoImpresion tTipoImpresion;

        /// <summary>
        /// Copy being printed. It picks the report title and copy label, and whether the fiscal
        /// columns are read from the destination branch's row or the origin branch's row.
        /// </summary>
        public enum TipoImpresion
        {
            Original = 0,
            Transferencia = 1,
            Entrada = 2,
            Presentacion = 3
        }

        /// <summary>
        /// Only stores its arguments. The query runs later in ReportStart, so the connection must
        /// still be usable when the report is run.
        /// </summary>
        public rptTransferencias(PgSqlConnection pConnection, string pNumeroTransferencia, string pSucursal, TipoImpresion pTipoImpresion)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroTransferencia = pNumeroTransferencia;
            sSucursal = pSucursal;
            tTipoImpresion = pTipoImpresion;
        }

        private void rptTransferencias_ReportStart(object sender, EventArgs e)
        {
            // Detail lines are joined to their header by number and branch. When origen is null,
            // the header's own sucursal is used as the origin. A missing line total becomes
            // cantidad*costo rounded to 2 decimals, so 3 × 12.345 gives 37.04. The header is the
            // lowest sucursal among rows with this number where sucursal, origen or destino
            // matches the given branch. For example, rows under branches 02 and 05 that both match
            // 05 resolve to 02. The cai, document and range columns come from the destination's
            // row for Entrada and otherwise from the origin's row. They are null when that row is
            // absent.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(p.oem, '') as oem, coalesce(p.descripcion, '') as descripcion, coalesce(p.marca, '') as marca, d.cantidad,
                   round(d.costo, 2) as costo, round(coalesce(d.total, d.cantidad * d.costo), 2) as total,
                   t.fecha, coalesce(t.origen, t.sucursal) || ' ' || coalesce(lo.descripcion, '') as origen, t.destino || ' ' || coalesce(ld.descripcion, '') as destino,
                   coalesce(t.numerorequisicion::text, '') as numerorequisicion, coalesce(t.piso, '') as piso, coalesce(lo.rtn, '') as rtn, coalesce(lo.direccion, '') as direccion,
                   f.cai, f.numero_documento, f.rango_autorizado_inicio || ' al ' || f.rango_autorizado_fin as rango, f.fecha_limite_autorizacion
            from transferencias t
            join transferenciasdetalle d on d.numerotransferencia = t.numerotransferencia and d.sucursal = t.sucursal
            left join producto p on p.codigoproducto = d.codigoproducto
            left join localidades lo on lo.sucursal = coalesce(t.origen, t.sucursal)
            left join localidades ld on ld.sucursal = t.destino
            left join transferencias f on f.numerotransferencia = t.numerotransferencia and f.sucursal = case when :entrada then t.destino else coalesce(t.origen, t.sucursal) end
            where t.numerotransferencia = :numerotransferencia
              and t.sucursal = (select min(x.sucursal) from transferencias x where x.numerotransferencia = :numerotransferencia
                                and (x.sucursal = :sucursal or x.origen = :sucursal or x.destino = :sucursal))
            order by d.numerotransaccion, d.codigoproducto", psConnection);
            // Trimmed here and in the subtitle. The branch parameter is not trimmed, so it must
            // match stored values exactly.
            comm.Parameters.Add("numerotransferencia", PgSqlType.VarChar).Value = sNumeroTransferencia.Trim();
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // Drives the CASE in the fiscal join: true selects the destination branch's row.
            comm.Parameters.Add("entrada", PgSqlType.Boolean).Value = tTipoImpresion == TipoImpresion.Entrada;
            DataTable dt = DatosReporte.Llenar(comm);
            // Only Entrada changes the title. The other three types share it.
            lblTitulo.Text = tTipoImpresion == TipoImpresion.Entrada ? "ENTRADA POR TRANSFERENCIA" : "TRANSFERENCIA DE MERCADERÍA";
            // Presentacion, and any value outside the four members, falls through to "COPIA DEI".
            lblCopia.Text = tTipoImpresion == TipoImpresion.Original ? "ORIGINAL" : tTipoImpresion == TipoImpresion.Transferencia ? "COPIA EMISOR"
                : tTipoImpresion == TipoImpresion.Entrada ? "COPIA DESTINATARIO" : "COPIA DEI";
            // Binds the detail section to the query rows. An empty result prints the header and
            // footer with no lines.
            DataSource = dt;
            // Local clock time at report start, not the transfer date.
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Transferencia No. " + sNumeroTransferencia.Trim();
            txtInfo1.Text = DatosReporte.Valor(dt, "origen");
            txtInfo2.Text = DatosReporte.Valor(dt, "destino");
            txtInfo3.Text = DatosReporte.Valor(dt, "fecha");
            txtInfo4.Text = DatosReporte.Valor(dt, "numerorequisicion");
            txtInfo5.Text = DatosReporte.Valor(dt, "rtn");
            txtInfo6.Text = DatosReporte.Valor(dt, "piso");
            txtInfo7.Text = DatosReporte.Valor(dt, "direccion");
            txtInfo8.Text = DatosReporte.Valor(dt, "numero_documento");
            txtInfo9.Text = DatosReporte.Valor(dt, "cai");
            txtInfo10.Text = DatosReporte.Valor(dt, "fecha_limite_autorizacion");
            txtInfo11.Text = DatosReporte.Valor(dt, "rango");
            // Number of detail lines returned. It is 0 when no header matched the number and
            // branch.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
        }
    }
}
