// Quick stock window (Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta.frmConsultaSuperRapidaInventarioProducto): a product's stock and shelf in every active branch, the caller's branch first.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta
{
    public partial class frmConsultaSuperRapidaInventarioProducto : Form
    {
        // An empty code (the options card creates one before any product is shown) lists nothing.
        public frmConsultaSuperRapidaInventarioProducto(PgSqlConnection pConnection, string pCodigoProducto, string pSucursal)
        {
            InitializeComponent();
            // Null becomes empty and the code is trimmed before it is shown and used, so a code of
            // only spaces sets the caption and lists nothing.
            string sCodigo = (pCodigoProducto ?? "").Trim();
            lblTitulo.Text = "Producto: " + sCodigo;
            if (sCodigo == "")
                return;
            // Opens the connection when needed and leaves it open for the caller.
            if (pConnection.State != ConnectionState.Open)
                pConnection.Open();
            // The left join keeps a branch row whose localidades entry is missing, with a null
            // description; proet is shown under the name transferencia_sin_recibir.
            PgSqlCommand comando = new PgSqlCommand(
                @"select i.sucursal, l.descripcion, i.inventario, i.estante, i.proet as transferencia_sin_recibir
                    from funciones.v3_consulta_producto_sp_inventario_nueva(:codigoproducto, :sucursal) i
                    left join public.localidades l on l.sucursal = i.sucursal
                   order by i.orden", pConnection);
            comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigo;
            // A null branch is sent as an empty string.
            comando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = (pSucursal ?? "").Trim();
            DataTable tabla = new DataTable("inventario");
            // Database errors are not caught here, so they reach whoever creates the window.
            new PgSqlDataAdapter(comando).Fill(tabla);
            grdDetalle.DataSource = tabla;
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            // The designer already gives this button a Cancel DialogResult.
            Close();
        }
    }
}
