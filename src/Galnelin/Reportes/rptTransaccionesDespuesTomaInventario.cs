// Report: the stock movements of a branch dated on or after a stock count, for the products of that count.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptTransaccionesDespuesTomaInventario : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private string sNumeroTomaInventario;
        private string sSucursal;

        /// <summary>
        /// Only stores its arguments; the query runs later, in ReportStart, on this connection and
        /// with these two values.
        /// </summary>
        public rptTransaccionesDespuesTomaInventario(PgSqlConnection pConnection, string pNumeroTomaInventario, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroTomaInventario = pNumeroTomaInventario;
            sSucursal = pSucursal;
        }

        /// <summary>
        /// Runs the movement query, binds the result as the report's data source and fills the
        /// header and footer boxes from the same table.
        /// </summary>
        private void rptTransaccionesDespuesTomaInventario_ReportStart(object sender, EventArgs e)
        {
            // The toma CTE takes the earliest fecha among the count's rows, so it yields a single
            // row; if no row matches, that date is null and the join below drops every movement,
            // leaving an empty report. Each union branch gives its quantity a sign: purchases,
            // received transfers and returns ('D') add; sent transfers, exits, invoices and
            // exchanges subtract; an adjustment subtracts only when inventarionuevo is below
            // inventarioactual. Voided invoices and documents are skipped, and a null flag counts
            // as not voided. A transfer with a null origen counts as sent by its own sucursal. The
            // >= comparison keeps movements dated on the count day itself. The left join keeps
            // products missing from producto, with an empty description. The orden column only
            // settles ties, so on one date a purchase (1) is listed before an invoice (6).
            PgSqlCommand comm = new PgSqlCommand(@"with toma as (select min(t.fecha) as fecha from tomainventario t where t.numerotomainventario = :numerotomainventario and t.sucursal = :sucursal)
            select to_char(m.fecha, 'DD/MM/YYYY') as fecha, m.codigoproducto, coalesce(p.descripcion, '') as descripcion, m.tipo, m.documento, m.cantidad,
                   to_char(toma.fecha, 'DD/MM/YYYY') as fechatoma
            from (
            select d.codigoproducto, c.fecha, 1 as orden, 'Compra' as tipo, c.numerocompra as documento, d.cantidad
            from compras c join comprasdetalle d on d.numerocompra = c.numerocompra and d.sucursal = c.sucursal where c.sucursal = :sucursal
            union all
            select d.codigoproducto, t.fecha, 2, 'Transferencia recibida', t.numerotransferencia, d.cantidad
            from transferencias t join transferenciasdetalle d on d.numerotransferencia = t.numerotransferencia and d.sucursal = t.sucursal where t.destino = :sucursal
            union all
            select d.codigoproducto, t.fecha, 3, 'Transferencia enviada', t.numerotransferencia, -d.cantidad
            from transferencias t join transferenciasdetalle d on d.numerotransferencia = t.numerotransferencia and d.sucursal = t.sucursal where coalesce(t.origen, t.sucursal) = :sucursal
            union all
            select d.codigoproducto, a.fecha, 4, 'Ajuste', a.numeroajuste, case when d.inventarionuevo < d.inventarioactual then -d.cantidad else d.cantidad end
            from ajustes a join ajustesdetalle d on d.numeroajuste = a.numeroajuste and d.sucursal = a.sucursal where a.sucursal = :sucursal
            union all
            select d.codigoproducto, s.fecha, 5, 'Salida', s.numerosalida, -d.cantidad
            from salidas s join salidasdetalle d on d.numerosalida = s.numerosalida and d.sucursal = s.sucursal where s.sucursal = :sucursal
            union all
            select d.codigoproducto, f.fechaemision, 6, 'Factura', f.numerofactura, -d.cantidad
            from facturas f join facturasdetalle d on d.numerofactura = f.numerofactura and d.sucursal = f.sucursal where f.sucursal = :sucursal and not coalesce(f.nula, false)
            union all
            select d.codigoproducto, c.fecha, 7, 'Cambio/Devolución', c.numerodocumento, case when d.tipotransaccion = 'D' then d.cantidad else -d.cantidad end
            from cambiosdevoluciones c join cambiosdevolucionesdetalle d on d.numerodocumento = c.numerodocumento and d.sucursal = c.sucursal where c.sucursal = :sucursal and not coalesce(c.nulo, false)
            ) m
            join toma on m.fecha >= toma.fecha
            left join producto p on p.codigoproducto = m.codigoproducto
            where m.codigoproducto in (select d.codigoproducto from tomainventariodetalle d where d.numerotomainventario = :numerotomainventario and d.sucursal = :sucursal)
            order by m.codigoproducto, m.fecha, m.orden, m.documento", psConnection);
            // Each named parameter is bound once but is used in several places in the query.
            comm.Parameters.Add("numerotomainventario", PgSqlType.VarChar).Value = sNumeroTomaInventario;
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Toma de inventario No. " + sNumeroTomaInventario + ", sucursal " + sSucursal;
            // Every row carries the same fechatoma, because toma has exactly one row.
            txtInfo1.Text = DatosReporte.Valor(dt, "fechatoma");
            // Counts movements, not products; a product with three movements adds 3.
            txtRegistros.Text = dt.Rows.Count.ToString();
            // The cantidad values already carry their sign, so a total nets entries against exits:
            // a purchase of 10 and an invoice of 4 give 6.
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
        }
    }
}
