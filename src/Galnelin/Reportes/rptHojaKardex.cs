// Report: stock card (kardex) of a product in a branch: every purchase, transfer, adjustment, issue, invoice and return line in a date range with the running balance.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptHojaKardex : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// These fields hold the constructor arguments until ReportStart uses them in both queries
        /// and in the header text.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sCodigoProducto;
        private string sSucursal;
        private DateTime dDesde;
        private DateTime dHasta;

        /// <summary>
        /// Only stores the arguments; both queries are built and run in ReportStart.
        /// </summary>
        public rptHojaKardex(PgSqlConnection pConnection, string pCodigoProducto, string pSucursal, DateTime pDesde, DateTime pHasta)
        {
            InitializeComponent();
            psConnection = pConnection;
            sCodigoProducto = pCodigoProducto;
            sSucursal = pSucursal;
            dDesde = pDesde;
            dHasta = pHasta;
        }

        private void rptHojaKardex_ReportStart(object sender, EventArgs e)
        {
            // The mov CTE gathers every movement of one product for the branch as a signed
            // quantity. Purchases, received transfers and exchange lines with tipotransaccion 'D'
            // add. Sent transfers, issues, invoices not marked nula and other exchange lines
            // subtract, and an adjustment subtracts when inventarionuevo is below
            // inventarioactual. orden ranks each movement kind so rows on the same day sort in a
            // fixed order. inicial works back from current stock, or 0 with no inventory row,
            // minus every movement dated from desde on, with no upper bound. Example: stock 50,
            // with +10 and -25 since desde, gives 50 - (-15) = 65.
            string movimientos = @"with mov as (select * from (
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
            ) m where m.codigoproducto = :codigoproducto),
            inicial as (select coalesce((select i.cantidad from inventario i where i.codigoproducto = :codigoproducto and i.sucursal = :sucursal), 0)
                               - coalesce((select sum(m.cantidad) from mov m where m.fecha >= :desde), 0) as saldo)";
            // The window sum runs over the rows left after the date filter, in the same order as
            // the output, so each saldo is inicial plus every movement up to that row. Continuing
            // the example, the rows give 75 after the +10 and then 50 after the -25. Entradas and
            // salidas split the signed quantity into two non-negative columns, one of which is
            // always 0.
            PgSqlCommand comm = new PgSqlCommand(movimientos + @"
            select to_char(m.fecha, 'DD/MM/YYYY') as fecha, m.tipo, m.documento,
                   case when m.cantidad > 0 then m.cantidad else 0 end as entradas, case when m.cantidad < 0 then -m.cantidad else 0 end as salidas,
                   (inicial.saldo + sum(m.cantidad) over (order by m.fecha, m.orden, m.documento rows unbounded preceding))::integer as saldo
            from mov m, inicial
            where m.fecha between :desde and :hasta
            order by m.fecha, m.orden, m.documento", psConnection);
            // The product and branch codes are trimmed before binding, and the subtitle uses the
            // same trimmed branch.
            comm.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto.Trim();
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal.Trim();
            // Only the day part is bound, and between includes both ends of the range.
            comm.Parameters.Add("desde", PgSqlType.Date).Value = dDesde.Date;
            comm.Parameters.Add("hasta", PgSqlType.Date).Value = dHasta.Date;
            DataTable dt = DatosReporte.Llenar(comm);
            // Reuses the same CTE text so saldoinicial equals the starting balance the first query
            // adds to. Only desde is bound because the CTEs never read hasta. The left join gives
            // existencia 0 when the branch has no inventory row for the product.
            PgSqlCommand producto = new PgSqlCommand(movimientos + " select p.descripcion, coalesce(p.oem, '') as oem, coalesce(i.cantidad, 0) as existencia, inicial.saldo::integer as saldoinicial from inicial, producto p left join inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = :sucursal where p.codigoproducto = :codigoproducto", psConnection);
            producto.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal.Trim();
            producto.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto.Trim();
            producto.Parameters.Add("desde", PgSqlType.Date).Value = dDesde.Date;
            DataTable dtProducto = DatosReporte.Llenar(producto);
            // The detail rows bind to the movement table, and the footer count and entry and exit
            // totals come from that same table.
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Sucursal " + sSucursal.Trim() + ", del " + DatosReporte.Fecha(dDesde) + " al " + DatosReporte.Fecha(dHasta);
            // The header fields read the single product row for description, OEM, starting balance
            // and current stock.
            txtInfo1.Text = sCodigoProducto.Trim() + " " + DatosReporte.Valor(dtProducto, "descripcion");
            txtInfo2.Text = DatosReporte.Valor(dtProducto, "oem");
            txtInfo3.Text = DatosReporte.Valor(dtProducto, "saldoinicial");
            txtInfo4.Text = DatosReporte.Valor(dtProducto, "existencia");
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_entradas.Text = DatosReporte.Suma(dt, "entradas");
            txtTotal_salidas.Text = DatosReporte.Suma(dt, "salidas");
        }
    }
}
