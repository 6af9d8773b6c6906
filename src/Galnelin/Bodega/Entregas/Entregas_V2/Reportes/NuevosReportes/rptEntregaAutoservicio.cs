// Report (DevExpress XtraReport, thermal roll): delivery ticket of a self-service packing box (pocketpc.cajas_entregas and its lines), with the invoice, customer, packer and products.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes
{
    public partial class rptEntregaAutoservicio : DevExpress.XtraReports.UI.XtraReport
    {
        private PgSqlConnection psConnection;

        /// <summary>
        /// Runs InitializeComponent before CargarDatos because CargarDatos writes into labels the
        /// designer creates. All data is loaded during construction, and a failing query throws out
        /// of the constructor because nothing here catches it.
        /// </summary>
        public rptEntregaAutoservicio(PgSqlConnection pConnection, int pCajaId)
        {
            InitializeComponent();
            psConnection = pConnection;
            CargarDatos(pCajaId);
        }

        private void CargarDatos(int pCajaId)
        {
            // The left joins keep the box row when no invoice or employee matches, and coalesce
            // turns each gap into an empty string. If primernombre is null the concatenation is
            // null, so empacadopor falls back to codigoempleado. The date uses the sealed time
            // when there is one, else the creation time. Example: numero_caja 7 gives caja 'CAJA
            // 7'.
            PgSqlCommand encabezado = new PgSqlCommand(@"select 'CAJA ' || coalesce(c.numero_caja::text, '') as caja, coalesce(c.numerodocumento, '') as factura, coalesce(f.nombrecliente, '') as cliente,
       coalesce(trim(e.primernombre || ' ' || coalesce(e.primerapellido, '')), c.codigoempleado, '') as empacadopor,
       to_char(coalesce(c.fecha_hora_sellada, c.fecha_hora_creacion), 'DD/MM/YYYY HH24:MI') as fecha
from pocketpc.cajas_entregas c
left join facturas f on btrim(f.numerofactura) = c.numerodocumento and f.sucursal = c.sucursal
left join planilla.empleados e on e.codigoempleado = c.codigoempleado
where c.caja_id = :cajaid", psConnection);
            encabezado.Parameters.Add("cajaid", PgSqlType.Int).Value = pCajaId;
            DataTable dtEncabezado = new DataTable();
            new PgSqlDataAdapter(encabezado).Fill(dtEncabezado);
            // An unknown caja_id returns no row, so the header labels keep whatever text they
            // already hold while the detail below is still loaded.
            if (dtEncabezado.Rows.Count > 0)
            {
                DataRow datos = dtEncabezado.Rows[0];
                lblCaja.Text = Convert.ToString(datos["caja"]);
                lblFactura.Text = Convert.ToString(datos["factura"]);
                lblCliente.Text = Convert.ToString(datos["cliente"]);
                lblEmpacadoPor.Text = Convert.ToString(datos["empacadopor"]);
                lblFecha.Text = Convert.ToString(datos["fecha"]);
            }

            // Products of the box and of the boxes packed inside it; RESTA lines take units out.
            PgSqlCommand detalle = new PgSqlCommand(@"select d.codigoproducto, coalesce(max(p.descripcion), '') as descripcion,
       sum(case d.tipo when 'RESTA' then -d.cantidad else d.cantidad end)::integer as cantidad
from pocketpc.cajas_entregas_detalle d left join producto p on p.codigoproducto = d.codigoproducto
where d.caja_id = :cajaid or d.caja_id in (select h.caja_id from pocketpc.cajas_entregas h where h.caja_maestra_id = :cajaid)
group by d.codigoproducto
having sum(case d.tipo when 'RESTA' then -d.cantidad else d.cantidad end) <> 0
order by d.codigoproducto", psConnection);
            // The one :cajaid binding serves every place the query uses it, which covers the box
            // itself and each box whose caja_maestra_id points at it. Example: lines of 10 and 2
            // plus a RESTA of 3 for one product net 9, and a product that nets 0 is dropped by the
            // having clause.
            detalle.Parameters.Add("cajaid", PgSqlType.Int).Value = pCajaId;
            System.Data.DataSet dsDatos = new System.Data.DataSet("dsEntregaAutoservicio");
            // The table is named detalle so the DataMember set below finds it in dsDatos.
            DataTable dtDetalle = dsDatos.Tables.Add("detalle");
            new PgSqlDataAdapter(detalle).Fill(dtDetalle);
            int unidades = 0;
            // Adds the net cantidad of every row while lblItems counts rows, so two products with
            // 9 and 3 units show 2 items and 12 units.
            foreach (DataRow row in dtDetalle.Rows) unidades += Convert.ToInt32(row["cantidad"]);
            lblItems.Text = dtDetalle.Rows.Count.ToString();
            lblUnidades.Text = unidades.ToString();
            DataMember = "detalle";
            DataSource = dsDatos;
        }
    }
}
