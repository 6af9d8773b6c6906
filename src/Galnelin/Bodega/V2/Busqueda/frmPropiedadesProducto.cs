// Physical properties window (Galnelin.Bodega.V2.Busqueda.frmPropiedadesProducto): the measured properties of a product (property, value, unit); callers check grdDetalle.Rows before showing it.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmPropiedadesProducto : Form
    {
        public frmPropiedadesProducto(PgSqlConnection pConnection, string pCodigoProducto)
        {
            InitializeComponent();
            string sCodigo = (pCodigoProducto ?? "").Trim();
            // The caption is set before the query runs, so it shows even when no properties are
            // found.
            lblTitulo.Text = "Producto: " + sCodigo;
            if (pConnection.State != ConnectionState.Open)
                pConnection.Open();
            // Left joins keep properties that lack a description or unit row. In that case
            // propiedad is null and unidad falls back to the raw unidadid. PostgreSQL sorts those
            // null names last.
            PgSqlCommand comando = new PgSqlCommand(
                @"select d.descripcion as propiedad, p.valor, coalesce(u.descripcion, p.unidadid) as unidad
                    from public.propiedades_producto p
                    left join public.propiedades_producto_categorias_detalle d on d.propiedadid = p.propiedadid
                    left join public.propiedades_unidades_medida u on u.unidadid = p.unidadid
                   where btrim(p.codigoproducto) = :codigoproducto
                   order by d.descripcion", pConnection);
            comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigo;
            DataTable tabla = new DataTable("propiedades");
            new PgSqlDataAdapter(comando).Fill(tabla);
            // Binds the table directly; the grid does not allow edits.
            grdDetalle.DataSource = tabla;
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
