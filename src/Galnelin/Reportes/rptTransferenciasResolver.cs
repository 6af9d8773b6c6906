// Report: transfers received by a branch (pocketpc.recibo_mercaderias) whose received quantities still differ from the transferred ones, per product.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptTransferenciasResolver : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sSucursal;

        public rptTransferenciasResolver(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
        }

        private void rptTransferenciasResolver_ReportStart(object sender, EventArgs e)
        {
            // Only transfers to the given branch that have a receipt header for that branch are
            // listed, and transfers whose origin equals their destination are excluded. The left
            // join on receipt lines counts a product that was never received as 0. Received
            // amounts are summed across every matching receipt line, and HAVING keeps only
            // mismatches: transferred 10 and received 7 gives diferencia 3, while received 12
            // gives -2.
            PgSqlCommand comm = new PgSqlCommand(@"select t.numerotransferencia, to_char(t.fecha, 'DD/MM/YYYY') as fecha, t.origen, d.codigoproducto, coalesce(p.descripcion, '') as descripcion,
                   d.cantidad as transferido, coalesce(sum(r.cantidad_recibida), 0)::integer as recibido,
                   (d.cantidad - coalesce(sum(r.cantidad_recibida), 0))::integer as diferencia
            from transferencias t
            join transferenciasdetalle d on d.numerotransferencia = t.numerotransferencia and d.sucursal = t.sucursal
            left join producto p on p.codigoproducto = d.codigoproducto
            join pocketpc.recibo_mercaderias rm on rm.numerotransferencia = t.numerotransferencia and rm.sucursal = t.destino
            left join pocketpc.recibo_detalle_mercaderias r on r.reciboid = rm.reciboid and r.codigoproducto = d.codigoproducto
            where t.destino = :sucursal and t.sucursal <> t.destino
            group by t.numerotransferencia, t.fecha, t.origen, d.codigoproducto, p.descripcion, d.cantidad
            having d.cantidad <> coalesce(sum(r.cantidad_recibida), 0)
            order by t.fecha, t.numerotransferencia, d.codigoproducto", psConnection);
            // The branch is bound as a parameter rather than concatenated into the SQL text.
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Sucursal destino " + sSucursal;
            // This counts mismatched product lines, not distinct transfers.
            txtRegistros.Text = dt.Rows.Count.ToString();
            // Totals are taken from the same table bound as DataSource, so the footer agrees with
            // the detail rows.
            txtTotal_transferido.Text = DatosReporte.Suma(dt, "transferido");
            txtTotal_recibido.Text = DatosReporte.Suma(dt, "recibido");
            txtTotal_diferencia.Text = DatosReporte.Suma(dt, "diferencia");
        }
    }
}
