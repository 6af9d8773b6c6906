// Window-delivery list of the delivery counter: the products and quantities of one delivery group (entregas.grupos_entrega_detalle) that are handed over at the window.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Pantallas
{
    public partial class frmEntregaVentanillaProductos : Form
    {
        public frmEntregaVentanillaProductos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form shows no rows until this is called. It opens the connection if needed and loads
        /// the products of the given group into the grid.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, int pIdGrupoEntrega)
        {
            if (pConexion.State != ConnectionState.Open) pConexion.Open();
            // Each group detail joins to its invoice line by id_detalle = numerotransaccion. A
            // null delivered quantity reads as 0 and a null description as '', and the rows are
            // ordered by the trimmed product code.
            PgSqlCommand cmd = new PgSqlCommand(@"select btrim(d.codigoproducto) as codigo, coalesce(d.descripcion, '') as descripcion,
                       gd.cantidad as cantidad, coalesce(d.cantidadentregada, 0) as entregada
                from entregas.grupos_entrega_detalle gd
                join public.facturasdetalle d on d.numerotransaccion = gd.id_detalle
                where gd.id_grupo_entrega = :p_id_grupo_entrega
                order by 1", pConexion);
            cmd.Parameters.Add("p_id_grupo_entrega", PgSqlType.Int).Value = pIdGrupoEntrega;
            DataTable dt = new DataTable();
            try
            {
                new PgSqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception ex)
            {
                // On failure the error text replaces the title, and the grid is still bound to
                // whatever the adapter put into the table before the error.
                lblTitulo.Text = "Error: " + ex.Message;
            }
            gridDatos.DataSource = dt;
        }
    }
}
