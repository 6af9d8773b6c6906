// Report: a pro-forma purchase (compras_p + comprasdetalle_p) of a supplier document, with its lines and totals.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    public partial class rptComprasP : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection the query runs on; this class only uses it and does not open or close it.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Document number, supplier code and branch together identify one pro-forma purchase, and
        /// all three are matched on both the header and its lines.
        /// </summary>
        private string sNumeroDocumento;
        private string sCodigoProveedor;
        private string sSucursal;

        public rptComprasP(PgSqlConnection pConnection, string pNumeroDocumento, string pCodigoProveedor, string pSucursal)
        {
            // Must run before any control is touched; the arguments are only stored here and are
            // read later in ReportStart.
            InitializeComponent();
            psConnection = pConnection;
            sNumeroDocumento = pNumeroDocumento;
            sCodigoProveedor = pCodigoProveedor;
            sSucursal = pSucursal;
        }

        private void rptComprasP_ReportStart(object sender, EventArgs e)
        {
            // Header and lines join on all three keys, while product, supplier and branch names
            // are left joins, so a line without a match still prints with its fallbacks. Lines
            // with borrar true are dropped, and a null borrar counts as kept. When subtotal is
            // null, total is cantidad × costoproducto, e.g. 3 × 2.50 = 7.50, rounded to 2
            // decimals.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(d.oem, '') as oem, coalesce(d.descripcion, p.descripcion, '') as descripcion, coalesce(d.marca, '') as marca,
                   d.cantidadpedido, d.cantidad, round(d.costopedido, 2) as costopedido, round(d.costoproducto, 2) as costo, round(d.preciocosto, 2) as preciocosto,
                   round(coalesce(d.subtotal, d.cantidad * d.costoproducto), 2) as total,
                   c.numerodocumento, c.fecha, coalesce(c.numeropedido, '') as numeropedido, c.codigoproveedor || ' ' || coalesce(pr.nombre, '') as proveedor,
                   coalesce(l.descripcion, c.sucursal) as nombresucursal
            from compras_p c
            join comprasdetalle_p d on d.numerodocumento = c.numerodocumento and d.codigoproveedor = c.codigoproveedor and d.sucursal = c.sucursal
            left join producto p on p.codigoproducto = d.codigoproducto
            left join proveedores pr on pr.codigoproveedor = c.codigoproveedor
            left join localidades l on l.sucursal = c.sucursal
            where c.numerodocumento = :numerodocumento and c.codigoproveedor = :codigoproveedor and c.sucursal = :sucursal and not coalesce(d.borrar, false)
            order by d.numerotransaccion, d.codigoproducto", psConnection);
            // Number and supplier are trimmed and so must not be null; the branch is passed
            // unchanged and must match exactly.
            comm.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = sNumeroDocumento.Trim();
            comm.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor.Trim();
            comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable dt = DatosReporte.Llenar(comm);
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            // Every row repeats the header columns, so these fields are read from the result, not
            // from the constructor arguments.
            txtInfo1.Text = DatosReporte.Valor(dt, "proveedor");
            txtInfo2.Text = DatosReporte.Valor(dt, "numerodocumento");
            txtInfo3.Text = DatosReporte.Valor(dt, "fecha");
            txtInfo4.Text = DatosReporte.Valor(dt, "numeropedido");
            txtInfo5.Text = DatosReporte.Valor(dt, "nombresucursal");
            // Counts only the lines left after the borrar filter.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidadpedido.Text = DatosReporte.Suma(dt, "cantidadpedido");
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
        }
    }
}
