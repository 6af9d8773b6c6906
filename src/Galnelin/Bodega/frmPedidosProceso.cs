// Orders in process (Galnelin.Bodega.frmPedidosProceso): the open supplier order lines for an OEM, shown beside the purchase screen; closing it only hides it so its owner can show it again.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
    public partial class frmPedidosProceso : Form
    {
        private PgSqlConnection pscConnection;

        public frmPedidosProceso(PgSqlConnection pConnection)
        {
            InitializeComponent();
            pscConnection = pConnection;
        }

        // Setting the OEM reloads the open order lines of that OEM.
        public string Oem
        {
            set
            {
                string sOem = (value ?? "").Trim();
                lblOem.Text = "OEM: " + sOem;
                if (pscConnection.State != ConnectionState.Open)
                    pscConnection.Open();
                PgSqlCommand comando = new PgSqlCommand(
                    @"select t.numeropedido, t.codigoproveedor, pr.nombre as proveedor, t.codigoproducto, t.oem, t.marca, t.cantidad, t.precio,
                             case when t.estado = 1 then 'CONFIRMADO' else 'SIN CONFIRMAR' end as estado
                        from funciones.v3_consulta_compra_sp_transito_v2('', :oem, 1) t
                        left join public.proveedores pr on pr.codigoproveedor = t.codigoproveedor", pscConnection);
                comando.Parameters.Add("oem", PgSqlType.VarChar).Value = sOem;
                DataTable tabla = new DataTable("pedidos");
                new PgSqlDataAdapter(comando).Fill(tabla);
                grdDetalle.DataSource = tabla;
            }
        }

        private void frmPedidosProceso_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
