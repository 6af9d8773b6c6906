// Report: a purchase order (ordencompra + ordencompradetalle, or a pro forma not generated yet: ordencompra_p + ordencompradetalle_p) for the supplier, with its lines, totals and who made it; optionally signed with the employee's digital signature.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Reportes;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.V2.OrdenCompra
{
    public partial class rptOrdenCompra : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Connection used by both the final-order query and the pro forma query; nothing in this
        /// report opens or closes it.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Bound to :ordencompraid in both queries and printed as the order number in the subtitle,
        /// even when the rows come from the pro forma tables.
        /// </summary>
        private int iOrdenCompraId;
        private UsersLogin ulUsuario;
        /// <summary>
        /// Left false by the three-argument constructor, so a report built that way never places a
        /// signature image and prints the blank signature line instead.
        /// </summary>
        private bool bFirmar;
        /// <summary>
        /// Printed under the signature only when an image was actually placed; otherwise it is
        /// ignored.
        /// </summary>
        private string sAlias;

        public rptOrdenCompra(PgSqlConnection pConnection, int pOrdenCompraId, UsersLogin pUsuario)
        {
            InitializeComponent();
            psConnection = pConnection;
            iOrdenCompraId = pOrdenCompraId;
            ulUsuario = pUsuario;
        }

        public rptOrdenCompra(PgSqlConnection pConnection, int pOrdenCompraId, bool pFirmar, string pAlias, UsersLogin pUsuario)
        {
            InitializeComponent();
            psConnection = pConnection;
            iOrdenCompraId = pOrdenCompraId;
            bFirmar = pFirmar;
            sAlias = pAlias;
            ulUsuario = pUsuario;
        }

        /// <summary>
        /// Runs before rendering: it loads the rows, falling back to the pro forma tables, then
        /// fills the header, the footer and the totals from them.
        /// </summary>
        private void rptOrdenCompra_ReportStart(object sender, EventArgs e)
        {
            // Returns one row per detail line, with the supplier and order header columns repeated
            // on every row. The inner join on the details means an order with no lines returns no
            // rows, and that also sends it to the pro forma fallback. The discount is per unit,
            // e.g. 3 × (12.50 − 0.50) = 36.00.
            PgSqlCommand comm = new PgSqlCommand(@"select d.codigoproducto, coalesce(d.oem, '') as oem, coalesce(d.descripcion, p.descripcion, '') as descripcion, d.cantidad,
                   round(coalesce(d.preciounitario, 0), 2) as preciounitario, round(coalesce(d.descuento, 0), 2) as descuento,
                   round(d.cantidad * (coalesce(d.preciounitario, 0) - coalesce(d.descuento, 0)), 2) as total,
                   o.codigoproveedor || ' ' || coalesce(pr.nombre, '') as proveedor, coalesce(pr.direccion, '') as direccion, coalesce(pr.telefono, '') as telefono,
                   o.fecha, coalesce(o.numeropedido, '') as numeropedido, case o.condicionpago when 1 then 'CONTADO' when 2 then 'CREDITO' else '' end as condicionpago, coalesce(o.diasplazo::text, '') as diasplazo,
                   coalesce(o.lugarentrega, '') as lugarentrega, coalesce(m.descripcion, o.moneda::text, '') as moneda, coalesce(o.observaciones, '') as observaciones,
                   case when coalesce(o.nula, false) then 'ANULADA' else '' end as nula, coalesce(o.impuestosobreventas, 0) as impuestosobreventas
            from ordencompra o
            join ordencompradetalle d on d.ordencompraid = o.ordencompraid
            left join producto p on p.codigoproducto = d.codigoproducto
            left join proveedores pr on pr.codigoproveedor = o.codigoproveedor
            left join monedas m on m.codigomoneda = o.moneda
            where o.ordencompraid = :ordencompraid
            order by d.codigoproducto", psConnection);
            // The parameter stays on the command, so the rewritten pro forma query at the fallback
            // reuses it unchanged.
            comm.Parameters.Add("ordencompraid", PgSqlType.Int).Value = iOrdenCompraId;
            DataTable dt = DatosReporte.Llenar(comm);
            // no final order of this number yet: the pro forma's own tables, of the same columns
            if (dt.Rows.Count == 0)
            {
                // The swap only works while the query text contains exactly "from ordencompra o"
                // and "join ordencompradetalle d"; if either phrase is reworded, the fallback
                // silently queries the final tables again.
                comm.CommandText = comm.CommandText.Replace("from ordencompra o", "from ordencompra_p o").Replace("join ordencompradetalle d", "join ordencompradetalle_p d");
                dt = DatosReporte.Llenar(comm);
            }
            // With no user, the footer shows the label with an empty name.
            lblPie1.Text = "Elaborado por: " + (ulUsuario == null ? "" : ulUsuario.EmpleadoObj.NombreCompleto);
            // Even when signing is requested, firma stays null if the employee has no digital
            // signature, and the report then falls back to the blank line.
            byte[] firma = bFirmar && ulUsuario != null ? ulUsuario.EmpleadoObj.FirmaDigital : null;
            if (firma != null) picFirma.ImageData = new System.IO.MemoryStream(firma);
            lblPie2.Text = firma != null ? sAlias : "Firma: ______________________";
            DataSource = dt;
            txtFechaImpresion.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            // The "nula" column holds 'ANULADA' for a voided order and '' otherwise, so a voided
            // order's subtitle ends with that word.
            txtSubtitulo.Text = "Orden de compra No. " + iOrdenCompraId + " " + DatosReporte.Valor(dt, "nula");
            txtInfo1.Text = DatosReporte.Valor(dt, "proveedor");
            txtInfo2.Text = DatosReporte.Valor(dt, "fecha");
            txtInfo3.Text = DatosReporte.Valor(dt, "direccion");
            txtInfo4.Text = DatosReporte.Valor(dt, "telefono");
            txtInfo5.Text = DatosReporte.Valor(dt, "numeropedido");
            txtInfo6.Text = DatosReporte.Valor(dt, "moneda");
            txtInfo7.Text = DatosReporte.Valor(dt, "condicionpago");
            txtInfo8.Text = DatosReporte.Valor(dt, "diasplazo");
            txtInfo9.Text = DatosReporte.Valor(dt, "lugarentrega");
            txtInfo10.Text = DatosReporte.Valor(dt, "observaciones");
            // Number of detail lines; this is 0 when neither the final nor the pro forma tables
            // have the order.
            txtRegistros.Text = dt.Rows.Count.ToString();
            txtTotal_cantidad.Text = DatosReporte.Suma(dt, "cantidad");
            txtTotal_total.Text = DatosReporte.Suma(dt, "total");
            // sales tax (the order's impuestosobreventas, a percentage) on the subtotal, and the order's total
            decimal subtotal = Convert.ToDecimal(DatosReporte.Suma(dt, "total")), impuesto = Math.Round(subtotal * (dt.Rows.Count == 0 ? 0m : Convert.ToDecimal(dt.Rows[0]["impuestosobreventas"])) / 100m, 2);
            txtTotal_impuesto.Text = "ISV: " + impuesto.ToString("N2");
            txtTotal_orden.Text = "Total: " + (subtotal + impuesto).ToString("N2");
        }
    }
}
