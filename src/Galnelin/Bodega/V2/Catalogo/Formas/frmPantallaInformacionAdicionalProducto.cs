// Additional product information (Galnelin.Bodega.V2.Catalogo.Formas.frmPantallaInformacionAdicionalProducto): the product's data and stock at the branch, and every catalogue vehicle it fits with the additional description recorded for that vehicle.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Catalogo.Formas
{
    public partial class frmPantallaInformacionAdicionalProducto : Form
    {
        /// <summary>
        /// Both queries run here, during construction, so the caller must pass a usable connection
        /// and the shown data is not refreshed afterwards.
        /// </summary>
        public frmPantallaInformacionAdicionalProducto(PgSqlConnection pConnection, string pCodigoProducto, string pSucursal)
        {
            InitializeComponent();
            // A null code becomes empty; the trimmed code feeds both queries and the caption.
            string sCodigo = (pCodigoProducto ?? "").Trim();
            if (pConnection.State != ConnectionState.Open)
                pConnection.Open();

            // The branch filter sits in the join condition, not in where, so a product with no
            // stock row at that branch still returns its row, with null quantity and shelf.
            PgSqlCommand producto = new PgSqlCommand(
                @"select p.descripcion, p.oem, p.marca, p.descripcionalternativa, i.cantidad, i.estante
                    from public.producto p
                    left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = :sucursal
                   where p.codigoproducto = :codigoproducto", pConnection);
            producto.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigo;
            producto.Parameters.Add("sucursal", PgSqlType.VarChar).Value = (pSucursal ?? "").Trim();
            using (PgSqlDataReader lector = producto.ExecuteReader())
            {
                // Only the first row is read. A null quantity shows as zero, e.g. a product never
                // stocked at the branch reads "Existencia: 0"; an unknown code leaves just the
                // code as caption.
                if (lector.Read())
                    lblTitulo.Text = sCodigo + "  " + Texto(lector, 0) + "   OEM: " + Texto(lector, 1) + "   Marca: " + Texto(lector, 2)
                        + "\n" + Texto(lector, 3) + "   Existencia: " + (lector.IsDBNull(4) ? 0 : lector.GetInt32(4)) + "   Estante: " + Texto(lector, 5);
                else
                    lblTitulo.Text = sCodigo;
            }

            // One row per catalogue entry; inner joins drop entries missing their motor model,
            // model or brand, and a database function builds the vehicle text from motor model and
            // suspension type.
            PgSqlCommand aplicaciones = new PgSqlCommand(
                @"select mar.marca, mod.modelo, mod.anio,
                         taller.tools_sp_especificacion_vehiculo_segun_modelomotor_suspencion(cat.modelomotorid, cat.tipo_suspencion_id) as vehiculo,
                         cat.descripcion_adicional_producto as descripcion_adicional
                    from taller.catalogo cat
                    join taller.modelomotor mm on mm.modelomotorid = cat.modelomotorid
                    join taller.modelo mod on mod.modeloid = mm.modeloid
                    join taller.marca mar on mar.marcaid = mod.marcaid
                   where cat.codigoproducto = :codigoproducto
                   order by mar.marca, mod.modelo, mod.anio", pConnection);
            aplicaciones.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigo;
            DataTable tabla = new DataTable("aplicaciones");
            new PgSqlDataAdapter(aplicaciones).Fill(tabla);
            grdDetalle.DataSource = tabla;
        }

        /// <summary>
        /// Null becomes empty and other values are trimmed, so padded text columns show without
        /// trailing spaces.
        /// </summary>
        private static string Texto(PgSqlDataReader lector, int columna)
        {
            return lector.IsDBNull(columna) ? "" : lector.GetValue(columna).ToString().Trim();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
