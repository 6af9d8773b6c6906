// Quantity and price dialog of the product lookup (Galnelin.Bodega.V2.Busqueda.frmConsultaProducto_Totales): shows the product's price (and its combo) through cConsultaPrecioRapidaIncluyeCombos1, takes quantity and an allowed discount and returns Cantidad, PrecioVenta and Descripcion.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class frmConsultaProducto_Totales : Form
    {
        /// <summary>
        /// Fallback price from the lookup row. It is used only when the price control reports no
        /// unit price above zero.
        /// </summary>
        private decimal dPrecio;
        /// <summary>
        /// This field, iClienteExperto and bTieneCombo only feed the tag line in lblCliente. A
        /// value above zero, or true, adds its tag.
        /// </summary>
        private int iClienteExclusivo;
        private int iClienteExperto;
        private bool bTieneCombo;
        /// <summary>
        /// Credit by default. It decides whether the credit or the cash maximum discount applies,
        /// both in the label and in the Aceptar check.
        /// </summary>
        private Tools.TiposPago tpTipoPago = Tools.TiposPago.Credito;

        // The lookup creates one instance, sets the product and loads the price control before
        // every ShowDialog.
        public frmConsultaProducto_Totales()
        {
            InitializeComponent();
        }

        // Opened on its own (other sale options): loads the price at once.
        public frmConsultaProducto_Totales(PgSqlConnection pConnection, string pCodigoProducto, Tools.TipoFacturacion pTipoFacturacion, int pTipoPrecioAcordado, int pCodigoTipoPrecio, string pSucursal, int pDecimales)
            : this()
        {
            cConsultaPrecioRapidaIncluyeCombos1.Conexion = pConnection;
            cConsultaPrecioRapidaIncluyeCombos1.CodigoProducto = pCodigoProducto;
            cConsultaPrecioRapidaIncluyeCombos1.TipoFacturacion = pTipoFacturacion;
            cConsultaPrecioRapidaIncluyeCombos1.TipoPrecioAcordado = pTipoPrecioAcordado;
            cConsultaPrecioRapidaIncluyeCombos1.CodigoTipoPrecio = pCodigoTipoPrecio;
            cConsultaPrecioRapidaIncluyeCombos1.Sucursal = pSucursal;
            cConsultaPrecioRapidaIncluyeCombos1.Decimales = pDecimales;
            cConsultaPrecioRapidaIncluyeCombos1.UtilizaValidacionPromociones = true;
            CodigoProducto = pCodigoProducto;
            // When loading fails, the control's message is shown and the description stays empty,
            // but the constructor still completes.
            if (cConsultaPrecioRapidaIncluyeCombos1.CargarDatos())
                Descripcion = cConsultaPrecioRapidaIncluyeCombos1.Descripcion;
            else
                AlertasSistema.Exclamation(cConsultaPrecioRapidaIncluyeCombos1.MensajeError);
        }

        public string CodigoProducto
        {
            // Only shown in the read-only code box; nothing reads it back.
            set { txtCodigo.Text = (value ?? "").Trim(); }
        }

        public string Descripcion
        {
            // The user may edit the description, so the caller reads it back after OK.
            get { return txtDescripcion.Text.Trim(); }
            set { txtDescripcion.Text = (value ?? "").Trim(); }
        }

        // Price of the lookup row; used when the price control could not load one.
        public decimal Precio
        {
            set { dPrecio = value; }
        }

        public bool TieneCombo
        {
            set { bTieneCombo = value; }
        }

        public Tools.TiposPago TipoPago_
        {
            set { tpTipoPago = value; }
        }

        public int ClienteExclusivo
        {
            set { iClienteExclusivo = value; }
        }

        public int ClienteExperto
        {
            set { iClienteExperto = value; }
        }

        public int Cantidad
        {
            get { return Convert.ToInt32(txtCantidad.Value); }
        }

        public decimal PrecioVenta
        {
            get { return Convert.ToDecimal(txtPrecioVenta.Value); }
        }

        private decimal MaximoDescuento()
        {
            // Any payment type other than credit uses the cash maximum.
            return tpTipoPago == Tools.TiposPago.Credito ? cConsultaPrecioRapidaIncluyeCombos1.MaximoDescuentoCredito : cConsultaPrecioRapidaIncluyeCombos1.MaximoDescuentoContado;
        }

        // Each showing starts again at one unit, no discount and the loaded price.
        private void frmConsultaProducto_Totales_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the dialog hides, and that must not reset the values.
            if (!Visible)
                return;
            // Example: a control price of 0 and a lookup price of 12.50 give 12.50, while a
            // control price of 11.90 wins over any lookup price.
            decimal precio = cConsultaPrecioRapidaIncluyeCombos1.PrecioUnitario > 0 ? cConsultaPrecioRapidaIncluyeCombos1.PrecioUnitario : dPrecio;
            txtPrecio.Value = precio;
            // Each of these assignments may fire ValueChanged and recalculate. The explicit call
            // below leaves the totals matching the final values.
            txtCantidad.Value = 1;
            txtPorcentaje.Value = 0m;
            lblMaximo.Text = "Descuento máximo: " + MaximoDescuento().ToString("N2") + " %";
            // Tags are joined with two spaces; with no flags set the label is empty.
            lblCliente.Text = (bTieneCombo ? "COMBO  " : "") + (iClienteExclusivo > 0 ? "CLIENTE EXCLUSIVO  " : "") + (iClienteExperto > 0 ? "CLIENTE EXPERTO" : "");
            CalcularTotales();
            txtCantidad.Focus();
        }

        private void CalcularTotales()
        {
            decimal precio = Convert.ToDecimal(txtPrecio.Value);
            decimal porcentaje = Convert.ToDecimal(txtPorcentaje.Value);
            // Applies the discount to the unit price and rounds to cents with Math.Round's default
            // to-even rule. For example, 19.99 at 12.5 % is 19.99 - 2.49875 = 17.49125, which
            // gives 17.49.
            decimal precioVenta = Math.Round(precio - precio * porcentaje / 100m, 2);
            txtPrecioVenta.Value = precioVenta;
            // The total uses the rounded unit price, so 3 units of that example give 52.47.
            txtTotal.Value = precioVenta * Convert.ToDecimal(txtCantidad.Value);
        }

        private void txtCantidad_ValueChanged(object sender, EventArgs e)
        {
            CalcularTotales();
        }

        private void txtPorcentaje_ValueChanged(object sender, EventArgs e)
        {
            CalcularTotales();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Checks the quantity at accept time as well as through the editor's minimum of 1. On
            // failure the dialog stays open with focus on the quantity.
            if (Convert.ToInt32(txtCantidad.Value) <= 0)
            {
                AlertasSistema.Error("La cantidad debe ser mayor que cero.");
                txtCantidad.Focus();
                return;
            }
            // Example: on credit with a maximum of 10 %, entering 12 is refused and focus returns
            // to the discount box. The editor itself only bounds the value to 0–100.
            if (Convert.ToDecimal(txtPorcentaje.Value) > MaximoDescuento())
            {
                AlertasSistema.Error("El descuento no puede pasar de " + MaximoDescuento().ToString("N2") + " %.");
                txtPorcentaje.Focus();
                return;
            }
            // After OK the caller reads Cantidad, PrecioVenta and Descripcion from the closed
            // form.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
