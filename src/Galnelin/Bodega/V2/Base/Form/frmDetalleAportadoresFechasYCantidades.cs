// Contribution detail (Galnelin.Bodega.V2.Base.Form.frmDetalleAportadoresFechasYCantidades): every contribution and lost sale recorded for a product (or OEM and brand), with branch, date, who recorded it and quantity.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Base.Form
{
    public partial class frmDetalleAportadoresFechasYCantidades : System.Windows.Forms.Form
    {
        // Same match as aportaciones.v2_sp_devuelve_estadistica_aportacion_por_sucursal, whose
        // per-branch totals this window breaks down.
        public frmDetalleAportadoresFechasYCantidades(PgSqlConnection pConnection, string pOEM, string pMarca, string pCodigoProducto)
        {
            InitializeComponent();
            // Null values become empty strings before Trim, so a missing OEM or brand shows blank
            // instead of throwing.
            lblTitulo.Text = "Producto: " + (pCodigoProducto ?? "").Trim() + "   OEM: " + (pOEM ?? "").Trim() + "   Marca: " + (pMarca ?? "").Trim();
            // The caller owns the connection; it is opened only if it is not already Open, and it
            // is left open afterwards.
            if (pConnection.State != ConnectionState.Open)
                pConnection.Open();
            // Rows match on product code, or, when the OEM argument is not blank, on OEM compared
            // trimmed and case-insensitively, narrowed by brand only if one is given: OEM ' ab12'
            // with no brand matches every 'AB12' row of any brand. Types other than 2 and 3, null
            // included, read MANUAL, and the newest rows come first.
            PgSqlCommand comando = new PgSqlCommand(
                @"select a.fecha, a.sucursal,
                         case a.tipoaportacion when 2 then 'VENTA PERDIDA' when 3 then 'LASERCAT' else 'MANUAL' end as tipo,
                         coalesce(a.nombre_vendedor, a.codigovendedor) as vendedor, a.codigoempleado_aportante as aportante,
                         a.cantidad, a.oem, a.marca, a.descripcion
                    from aportaciones.aportaciones_registro a
                   where a.codigoproducto = btrim(:codigoproducto)
                      or (coalesce(btrim(:oem), '') <> '' and upper(btrim(a.oem)) = upper(btrim(:oem))
                          and (coalesce(btrim(:marca), '') = '' or upper(btrim(coalesce(a.marca, ''))) = upper(btrim(:marca))))
                   order by a.fecha desc", pConnection);
            // Nulls go in as empty strings, which the query's blank checks read as no OEM or no
            // brand.
            comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto ?? "";
            comando.Parameters.Add("oem", PgSqlType.VarChar).Value = pOEM ?? "";
            comando.Parameters.Add("marca", PgSqlType.VarChar).Value = pMarca ?? "";
            DataTable tabla = new DataTable("aportaciones");
            new PgSqlDataAdapter(comando).Fill(tabla);
            grdDetalle.DataSource = tabla;
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
