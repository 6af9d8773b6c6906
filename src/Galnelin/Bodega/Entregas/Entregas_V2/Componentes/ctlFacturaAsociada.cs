// Popup of a transfer being received: the invoices its requisitions were made for (public.transferencias -> public.requisiciones.numerofactura); double-click opens the invoice through OnVerFacturaAsociada.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using static Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlFacturaAsociada : UserControl
    {
        /// <summary>
        /// The handler receives the invoice number and the filter under which the host should open
        /// it.
        /// </summary>
        public delegate void VerFacturaAsociada(string pNumeroFactura, FILTROS_ENTREGA_REPUESTOS pTipoEntrega);
        public event VerFacturaAsociada OnVerFacturaAsociada;

        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_NumeroTransferencia { get; set; }

        public ctlFacturaAsociada()
        {
            InitializeComponent();
        }

        public void ConstruirControl(PgSqlConnection pConexion, string pNumeroTransferencia)
        {
            Pro_Conexion = pConexion;
            Pro_NumeroTransferencia = pNumeroTransferencia;
            lblTitulo.Text = "FACTURAS DE " + pNumeroTransferencia;
            // Requires a non-null connection and opens it only if it is not already open.
            if (Pro_Conexion.State != ConnectionState.Open) Pro_Conexion.Open();
            // Both transfer numbers are trimmed before comparing, so padded values still match;
            // requisitions with a null or blank invoice are dropped, and duplicates are merged and
            // sorted.
            PgSqlCommand cmd = new PgSqlCommand(@"select distinct btrim(r.numerofactura) as factura
                from public.transferencias t join public.requisiciones r on r.numerorequisicion = t.numerorequisicion
                where btrim(t.numerotransferencia) = btrim(:p_numero_transferencia) and coalesce(btrim(r.numerofactura), '') <> ''
                order by 1", Pro_Conexion);
            cmd.Parameters.Add("p_numero_transferencia", PgSqlType.VarChar).Value = pNumeroTransferencia;
            DataTable dt = new DataTable();
            try
            {
                new PgSqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception ex)
            {
                // On failure the title is replaced by the error text and the grid is bound to the
                // empty table.
                lblTitulo.Text = "Error: " + ex.Message;
            }
            gridDatos.DataSource = dt;
        }

        private void gridDatos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row has RowIndex -1 and is ignored; cell 0 is the
            // single factura column.
            if (e.RowIndex < 0) return;
            // An invoice waiting for a transfer is served from another branch.
            OnVerFacturaAsociada?.Invoke(Convert.ToString(gridDatos.Rows[e.RowIndex].Cells[0].Value), FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES);
        }
    }
}
