// Report (DevExpress XtraReport, thermal roll): ticket for a customer whose invoiced products are delivered at another branch through a requisition (requisiciones + requisicionesdetalle).
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Pantallas
{
    public partial class rptEntregaEnOtraSucursal : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Connection supplied by the caller and shared by both queries in CargarDatos; this report
        /// never opens, closes or disposes it.
        /// </summary>
        private PgSqlConnection psConnection;

        /// <summary>
        /// InitializeComponent has to run before CargarDatos, because CargarDatos writes into label
        /// fields that InitializeComponent creates.
        /// </summary>
        public rptEntregaEnOtraSucursal(PgSqlConnection pConnection, string pNumeroDocumento, string pSucursal, string pSucursalSolicitada, string pCodigoEmpleado, int pNumeroRequisicion)
        {
            InitializeComponent();
            psConnection = pConnection;
            CargarDatos(pNumeroDocumento, pSucursal, pSucursalSolicitada, pCodigoEmpleado, pNumeroRequisicion);
        }

        /// <summary>
        /// Runs two queries in order: a one-row header that fills the ticket labels, then the
        /// requisition lines that feed the detail band and the unit total in the footer.
        /// </summary>
        private void CargarDatos(string pNumeroDocumento, string pSucursal, string pSucursalSolicitada, string pCodigoEmpleado, int pNumeroRequisicion)
        {
            // The select has no FROM, so it always yields exactly one row and Rows[0] below exists
            // even when nothing matches. Each subquery falls back on its own: the client becomes
            // '', the branch becomes the raw code (an unknown code "07" prints as "07"), the
            // address becomes '', and the employee becomes the employee code. A null
            // primerapellido only drops the surname, but a null primernombre nulls the whole name
            // and the code is used.
            PgSqlCommand encabezado = new PgSqlCommand(@"select coalesce((select f.nombrecliente from facturas f where f.numerofactura = :numerodocumento and f.sucursal = :sucursal), '') as cliente,
       coalesce((select l.sucursal || ' ' || l.descripcion from localidades l where l.sucursal = :sucursalsolicitada), :sucursalsolicitada) as sucursalentrega,
       coalesce((select l.direccion from localidades l where l.sucursal = :sucursalsolicitada), '') as direccion,
       coalesce((select trim(e.primernombre || ' ' || coalesce(e.primerapellido, '')) from planilla.empleados e where e.codigoempleado = :codigoempleado), :codigoempleado) as empleado", psConnection);
            encabezado.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = pNumeroDocumento;
            encabezado.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            encabezado.Parameters.Add("sucursalsolicitada", PgSqlType.VarChar).Value = pSucursalSolicitada;
            encabezado.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
            DataTable dtEncabezado = new DataTable();
            new PgSqlDataAdapter(encabezado).Fill(dtEncabezado);
            DataRow datos = dtEncabezado.Rows[0];
            // The invoice and requisition numbers are printed from the arguments, not from the
            // query, so they appear even when the lookups fail.
            lblFactura.Text = pNumeroDocumento;
            lblCliente.Text = Convert.ToString(datos["cliente"]);
            lblRequisicion.Text = pNumeroRequisicion.ToString();
            lblSucursalEntrega.Text = Convert.ToString(datos["sucursalentrega"]);
            lblDireccionEntrega.Text = Convert.ToString(datos["direccion"]);
            lblEmpleado.Text = Convert.ToString(datos["empleado"]);
            // Print-time local clock, not a date stored with the requisition.
            lblFecha.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

            // One detail band per requested product.
            PgSqlCommand detalle = new PgSqlCommand(@"select d.codigoproducto, coalesce(d.descripcion, p.descripcion, '') as descripcion, d.cantidad
from requisicionesdetalle d left join producto p on p.codigoproducto = d.codigoproducto
where d.numerorequisicion = :numerorequisicion
order by d.requisiciondetalleid", psConnection);
            // The LEFT JOIN keeps lines whose product is missing from producto. Their description
            // falls back from the line's own text to the catalogue text to ''. Ordering by detail
            // id prints lines in the order they were stored.
            detalle.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = pNumeroRequisicion;
            System.Data.DataSet dsDatos = new System.Data.DataSet("dsEntregaEnOtraSucursal");
            DataTable dtDetalle = dsDatos.Tables.Add("detalle");
            new PgSqlDataAdapter(detalle).Fill(dtDetalle);
            // Sums cantidad over every line, and an empty requisition gives 0. Convert.ToInt32
            // rounds fractional values half to even before adding, so 1.5 and 2.5 each count as 2.
            // A null cantidad makes it throw.
            int unidades = 0;
            foreach (DataRow row in dtDetalle.Rows) unidades += Convert.ToInt32(row["cantidad"]);
            lblUnidades.Text = unidades.ToString();
            // Must match the table name "detalle" added to dsDatos above, or the detail band gets
            // no rows.
            DataMember = "detalle";
            DataSource = dsDatos;
        }
    }
}
