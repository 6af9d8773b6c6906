/*
 * Looks up a product's price for a branch in PostgreSQL and turns it into subtotal, tax and total
 * for a chosen quantity. The constructor keeps the connection, branch and product code, and shows
 * the code and description. Load sets quantity to 1, zeroes price, discount and percentage, and
 * computes totals. Activated then fetches the real price. Edits to quantity, price, discount or
 * percentage all feed back into CalcularTotales, which is the only place the three totals are
 * written.
 */
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using System;
using Galnelin.Bodega;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmConsultaPrecioSinDescuentos : Form
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private string sCodigoProducto;
        private string sDescripcion;
        /// <summary>
        /// Database price kept so txtPrecio_Validated can warn when the entered price drops below
        /// it.
        /// </summary>
        private decimal dPrecioBase;

        public frmConsultaPrecioSinDescuentos(PgSqlConnection pConnection, string pSucursal, string pCodigoProducto, string pDescripcion)
        {
            InitializeComponent();

            this.psConnection = pConnection;
            this.sSucursal = pSucursal;
            this.sCodigoProducto = pCodigoProducto;
            this.sDescripcion = pDescripcion;

            this.txtCodigoI.Text = pCodigoProducto;
            this.txtDescripcion.Text = pDescripcion;
        }

        /// <summary>
        /// Calls the database function with the trimmed product code, the branch and two fixed
        /// trailing arguments, and puts the returned scalar straight into the price editor.
        /// </summary>
        private void SacarElPrecio()
        {
            using (PgSqlCommand comando = new PgSqlCommand("select precio from public.producto_calcular_precio_detalle_sin_descuentos(:codigoproducto,:sucursal,-1,2)", psConnection))
            {
                comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.sCodigoProducto.Trim();
                comando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
                this.txtPrecio.Value = comando.ExecuteScalar();
            }
            // Read back from the editor after assignment, so the base matches what the editor
            // shows.
            this.dPrecioBase = Convert.ToDecimal(this.txtPrecio.Value);
        }

        private void frmConsultaProducto_Totales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F12)
            {
                txtCantidad.Value = 0;
                txtPrecio.Value = 0;
                this.Close();
            }
        }

        private void frmConsultaProducto_Totales_Load(object sender, EventArgs e)
        {
            // Price is 0 here because the database price only arrives in Activated, so these first
            // totals use a zero price.
            this.txtCantidad.Value = 1;
            this.txtPrecio.Value = 0;
            this.txtDescuento.Value = 0.00;
            this.txtPorcentaje.Value = 0.00;
            this.CalcularTotales();
        }

        /// <summary>
        /// Example: price 10.00, discount 2.00, quantity 3 gives subtotal 24.00, tax 24.00 × 0.12 =
        /// 2.88 and total 26.88. Only InvalidCastException is caught and shown; other exceptions
        /// propagate.
        /// </summary>
        private void CalcularTotales()
        {
            try
            {
                this.txtSubTotal.Value = (Convert.ToDecimal(this.txtPrecio.Value) - Convert.ToDecimal(this.txtDescuento.Value)) * Convert.ToDecimal(this.txtCantidad.Value);
                this.txtImpuesto.Value = Convert.ToDecimal(this.txtSubTotal.Value) * 0.12m;
                this.txtTotal.Value = Convert.ToDecimal(this.txtSubTotal.Value) + Convert.ToDecimal(this.txtImpuesto.Value);
            }
            catch (InvalidCastException errores)
            {
                MessageBox.Show(errores.Message);
            }
        }

        private void txtCantidad_Enter(object sender, EventArgs e)
        {
            this.txtCantidad.SelectAll();
        }

        private void txtCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.CalcularTotales();
                // Price's Enter handler moves focus back here, so Enter alternates focus between
                // quantity and price, recomputing each time.
                this.txtPrecio.Focus();
            }
        }

        private void txtDescuento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A zero price leaves the percentage at zero.
                decimal precio = Convert.ToDecimal(this.txtPrecio.Value);
                // Example: price 50, discount 5 gives 10 (percent).
                this.txtPorcentaje.Value = precio == 0 ? 0m : Convert.ToDecimal(this.txtDescuento.Value) / precio * 100;
                this.CalcularTotales();
            }
        }

        private void txtPorcentaje_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Inverse of the discount handler: price 50 and 10 percent give a discount of 5.
                this.txtDescuento.Value = Convert.ToDecimal(this.txtPrecio.Value) * Convert.ToDecimal(this.txtPorcentaje.Value) / 100;
                this.CalcularTotales();
            }
        }

        private void txtDescuento_Enter(object sender, EventArgs e)
        {
            this.txtDescuento.SelectAll();
        }

        private void txtPorcentaje_Enter(object sender, EventArgs e)
        {
            this.txtPorcentaje.SelectAll();
        }

        private void txtPrecio_Validated(object sender, EventArgs e)
        {
            // Only alerts; the entered price stays and the totals below are still computed from
            // it.
            if (Convert.ToDecimal(this.txtPrecio.Value) < this.dPrecioBase)
            {
                AlertasSistema.Error("No puede bajar el precio, regrese a la pantalla de facturacion y consulte con el administrador.");
            }
            this.CalcularTotales();
        }

        private void txtCantidad_Validated(object sender, EventArgs e)
        {
            this.CalcularTotales();
        }

        private void txtPrecio_Enter(object sender, EventArgs e)
        {
            this.txtPrecio.SelectAll();
        }

        private void txtPrecio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.CalcularTotales();
                this.txtCantidad.Focus();
            }
        }

        private void txtSubTotal_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void frmConsultaPrecioSinDescuentos_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so each return to the form reloads the price and resets
            // dPrecioBase.
            this.SacarElPrecio();
        }
    }
}
