// Report: verification of a pro-forma purchase against its supplier order (comprasdetalle_p): ordered and invoiced quantity and cost (the invoice price, preciocosto) of every line and their differences.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Reportes;

namespace Galnelin.Reportes.V2.Facturacion.Utilidades
{
    public partial class rptVerificacionCompras : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Open connection the query runs on; the report uses it but never opens or closes it.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Document number and supplier code together pick the purchase and go to the query as
        /// VarChar parameters.
        /// </summary>
        private string sNumeroDocumento;
        private string sCodigoProveedor;

        /// <summary>
        /// Only stores its arguments; nothing is queried until the report runs and raises
        /// ReportStart.
        /// </summary>
        public rptVerificacionCompras(PgSqlConnection pConnection, string pNumeroDocumento, string pCodigoProveedor)
        {
            InitializeComponent();
            psConnection = pConnection;
            sNumeroDocumento = pNumeroDocumento;
            sCodigoProveedor = pCodigoProveedor;
        }

        private void rptVerificacionCompras_ReportStart(object sender, EventArgs e)
        {
            // Fetches the lines of the purchase that are not marked borrar (a null borrar counts
            // as not marked). Nulls become 0 or '' so the differences stay numeric: ordered 10 and
            // invoiced 8 gives diferencia -2. The description falls back to the product master.
            // The sort key is true when quantity or cost differ, and desc puts those lines first,
            // then orders by product code. Supplier, order number and date repeat on every row.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(d.oem, '') as oem, coalesce(d.descripcion, p.descripcion, '') as descripcion,
                   coalesce(d.cantidadpedido, 0) as cantidadpedido, coalesce(d.cantidad, 0) as cantidad, coalesce(d.cantidad, 0) - coalesce(d.cantidadpedido, 0) as diferencia,
                   round(coalesce(d.costopedido, 0), 2) as costopedido, round(coalesce(d.preciocosto, 0), 2) as costo,
                   round(coalesce(d.preciocosto, 0) - coalesce(d.costopedido, 0), 2) as diferenciacosto,
                   c.codigoproveedor || ' ' || coalesce(pr.nombre, '') as proveedor, coalesce(c.numeropedido, '') as numeropedido, c.fecha
            from compras_p c
            join comprasdetalle_p d on d.numerodocumento = c.numerodocumento and d.codigoproveedor = c.codigoproveedor and d.sucursal = c.sucursal
            left join producto p on p.codigoproducto = d.codigoproducto
            left join proveedores pr on pr.codigoproveedor = c.codigoproveedor
            where c.numerodocumento = :numerodocumento and c.codigoproveedor = :codigoproveedor and not coalesce(d.borrar, false)
            order by (coalesce(d.cantidad, 0) <> coalesce(d.cantidadpedido, 0) or coalesce(d.preciocosto, 0) <> coalesce(d.costopedido, 0)) desc, d.codigoproducto", psConnection);
            comm.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = sNumeroDocumento;
            comm.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
            DataTable dt = DatosReporte.Llenar(comm);
            // Binding here in ReportStart makes the detail section repeat for each row; the header
            // and footer fields below are filled once from the same table.
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            txtSubtitulo.Text = "Documento " + sNumeroDocumento;
            txtInfo1.Text = DatosReporte.Valor(dt, "proveedor");
            txtInfo2.Text = DatosReporte.Valor(dt, "numeropedido");
            txtInfo3.Text = DatosReporte.Valor(dt, "fecha");
            // Counts the rows that print, so lines excluded by borrar are not counted.
            txtRegistros.Text = dt.Rows.Count.ToString();
            // Only the three quantity columns get footer totals; the cost columns have none.
            txtTotal_cantidadpedido.Text = DatosReporte.Suma(dt, "cantidadpedido");
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_diferencia.Text = DatosReporte.Suma(dt, "diferencia");
        }
    }
}
