// Quick price control (Galnelin.Bodega.V2.Busqueda.cConsultaPrecioRapidaIncluyeCombos): the sale price of a product at a branch for the agreed price level (offer applied when promotions are checked), its maximum discounts and, for a combo, the price of each product it includes.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;

namespace Galnelin.Bodega.V2.Busqueda
{
    public partial class cConsultaPrecioRapidaIncluyeCombos : UserControl
    {
        public PgSqlConnection Conexion { get; set; }
        public string CodigoProducto { get; set; } = "";
        public Tools.TipoFacturacion TipoFacturacion { get; set; } = Tools.TipoFacturacion.Detalle;
        // Price level agreed for the customer (Tools.TipoFacturacion values: 1 retail, 2 wholesale, 3 fleet).
        public int TipoPrecioAcordado { get; set; }
        // A price list chosen in the lookup (above zero) wins over the agreed level.
        public int CodigoTipoPrecio { get; set; }
        public string Sucursal { get; set; } = "";
        /// <summary>
        /// Currency of the main price; its rate comes from contabilidad.cambio.
        /// </summary>
        public int CodigoMoneda { get; set; } = 1;
        /// <summary>
        /// When true, a current offer in the product's data can lower the price.
        /// </summary>
        public bool UtilizaValidacionPromociones { get; set; }
        public int ClienteExclusivo { get; set; }
        public int ClienteExperto { get; set; }
        /// <summary>
        /// Rounding digits for both queries and the number format of the labels.
        /// </summary>
        public int Decimales { get; set; } = 2;
        /// <summary>
        /// Cleared at the start of each CargarDatos and set on each false return.
        /// </summary>
        public string MensajeError { get; private set; } = "";

        public string Descripcion { get; private set; } = "";
        /// <summary>
        /// The offer when one applies and is lower, otherwise the level price; reset to 0 at each
        /// load.
        /// </summary>
        public decimal PrecioUnitario { get; private set; }
        public decimal MaximoDescuentoContado { get; private set; }
        public decimal MaximoDescuentoCredito { get; private set; }

        /// <summary>
        /// Rows of the combo's products; cleared at each load and bound to grdCombo, which is shown
        /// only when it has rows.
        /// </summary>
        private DataTable dtCombo = new DataTable("combo");

        public cConsultaPrecioRapidaIncluyeCombos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the first positive value of CodigoTipoPrecio, TipoPrecioAcordado and
        /// TipoFacturacion, then keeps it only if it is wholesale or fleet, otherwise retail.
        /// Example: CodigoTipoPrecio 0 and TipoPrecioAcordado 3 give 3; CodigoTipoPrecio 5 gives
        /// retail, because 5 is neither.
        /// </summary>
        private int NivelPrecio()
        {
            int nivel = CodigoTipoPrecio > 0 ? CodigoTipoPrecio : TipoPrecioAcordado > 0 ? TipoPrecioAcordado : (int)TipoFacturacion;
            return nivel == (int)Tools.TipoFacturacion.Mayorista || nivel == (int)Tools.TipoFacturacion.Flota ? nivel : (int)Tools.TipoFacturacion.Detalle;
        }

        // Reads the price of the product (and of the products of its combo); false with MensajeError when it cannot.
        public bool CargarDatos()
        {
            MensajeError = "";
            // Clearing first means the grid never keeps a previous product's combo, even when this
            // call returns false.
            dtCombo.Clear();
            PrecioUnitario = 0;
            string sCodigo = (CodigoProducto ?? "").Trim();
            if (Conexion == null || sCodigo == "")
            {
                MensajeError = "No hay producto o conexión para consultar el precio.";
                return false;
            }
            try
            {
                // Opens the connection when needed and leaves it open.
                if (Conexion.State != ConnectionState.Open)
                    Conexion.Open();
                // The same level drives both queries: 2 selects the wholesale price and discounts,
                // 3 the fleet ones, and any other value the retail ones.
                int nivel = NivelPrecio();
                // the build-up's prices are at the product's dollar rate; the search lists them at the branch's base rate
                PgSqlCommand comando = new PgSqlCommand(
                    @"select d.descripcion,
                             round(case :nivel when 2 then d.preciomayorista when 3 then d.precioflota else d.preciodetalle end / d.cambiodolar
                                   * autorizaciones_precio.tasa_base_local(:sucursal) / m.cambio, :decimales) as precio,
                             round(case when :promociones and coalesce(d.oferta, 0) > 0 and current_date between coalesce(d.fechainicio, current_date) and coalesce(d.fechafinal, current_date)
                                        then d.oferta / m.cambio end, :decimales) as oferta,
                             case :nivel when 2 then d.maximodescuentomayoristacontado when 3 then d.maximodescuentoflotacontado else d.maximodescuentodetallecontado end as maxcontado,
                             case :nivel when 2 then d.maximodescuentomayoristacredito when 3 then d.maximodescuentoflotacredito else d.maximodescuentodetallecredito end as maxcredito
                        from autorizaciones_precio.producto_detallar_precio(:codigoproducto, :sucursal) d,
                             (select coalesce((select nullif(c.cambiopxe, 0) from contabilidad.cambio c
                                                where c.codigomoneda = :moneda and :moneda <> (select mc.monedaref from public.monedasconfig mc limit 1)), 1) as cambio) m", Conexion);
                // m.cambio is the rate of CodigoMoneda, or 1 when that currency is the reference
                // currency or its rate is missing or zero, and the price is divided by it.
                // Example: level price 100, cambiodolar 1, base rate 36 and cambio 36 give 100.00
                // at 2 decimals. The offer counts only with promotions on, a positive oferta and
                // today within its dates; a missing start or end date leaves that side open.
                comando.Parameters.Add("nivel", PgSqlType.Integer).Value = nivel;
                comando.Parameters.Add("decimales", PgSqlType.Integer).Value = Decimales;
                comando.Parameters.Add("promociones", PgSqlType.Boolean).Value = UtilizaValidacionPromociones;
                comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigo;
                comando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = (Sucursal ?? "").Trim();
                comando.Parameters.Add("moneda", PgSqlType.Integer).Value = CodigoMoneda;
                using (PgSqlDataReader lector = comando.ExecuteReader())
                {
                    // No row from producto_detallar_precio means the product has no price at that
                    // branch; PrecioUnitario stays 0.
                    if (!lector.Read())
                    {
                        MensajeError = "El producto " + sCodigo + " no tiene precio en la sucursal " + Sucursal + ".";
                        return false;
                    }
                    Descripcion = lector.IsDBNull(0) ? "" : lector.GetString(0).Trim();
                    PrecioUnitario = lector.IsDBNull(1) ? 0 : lector.GetDecimal(1);
                    lblOferta.Text = "";
                    // The offer replaces the price only when it is lower, and lblOferta then shows
                    // the normal price. Example: price 120.00 and offer 99.50 make PrecioUnitario
                    // 99.50 with a note showing 120.00; an offer of 130 is ignored.
                    if (!lector.IsDBNull(2) && lector.GetDecimal(2) < PrecioUnitario)
                    {
                        lblOferta.Text = "Oferta (precio normal " + PrecioUnitario.ToString("N" + Decimales) + ")";
                        PrecioUnitario = lector.GetDecimal(2);
                    }
                    // Null discount columns read as 0.
                    MaximoDescuentoContado = lector.IsDBNull(3) ? 0 : lector.GetDecimal(3);
                    MaximoDescuentoCredito = lector.IsDBNull(4) ? 0 : lector.GetDecimal(4);
                }

                // Combo lines are the t_producto_producto rows whose trimmed base code matches and
                // whose tipo is C in either case, in registroid order. The description falls back
                // to descripcion_r and a null quantity counts as 1. The lateral left join keeps a
                // line, with a null price, when its product has no price at the branch. These
                // prices are not divided by the currency rate used in the first query.
                PgSqlCommand combo = new PgSqlCommand(
                    @"select t.codigoproducto_r as codigoproducto, coalesce(p.descripcion, t.descripcion_r) as descripcion, coalesce(t.cantidad, 1) as cantidad,
                             round(case :nivel when 2 then d.preciomayorista when 3 then d.precioflota else d.preciodetalle end / d.cambiodolar
                                   * autorizaciones_precio.tasa_base_local(:sucursal), :decimales) as precio
                        from public.t_producto_producto t
                        left join public.producto p on p.codigoproducto = t.codigoproducto_r
                        left join lateral autorizaciones_precio.producto_detallar_precio(t.codigoproducto_r, :sucursal) d on true
                       where btrim(t.codigoproducto_b) = :codigoproducto and upper(t.tipo) = 'C'
                       order by t.registroid", Conexion);
                combo.Parameters.Add("nivel", PgSqlType.Integer).Value = nivel;
                combo.Parameters.Add("decimales", PgSqlType.Integer).Value = Decimales;
                combo.Parameters.Add("sucursal", PgSqlType.VarChar).Value = (Sucursal ?? "").Trim();
                combo.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigo;
                new PgSqlDataAdapter(combo).Fill(dtCombo);
                grdCombo.DataSource = dtCombo;
                // A product with no combo lines hides the grid.
                grdCombo.Visible = dtCombo.Rows.Count > 0;

                // lblPrecio is updated only when the load succeeds.
                lblPrecio.Text = sCodigo + "  " + Descripcion + "   Precio: " + PrecioUnitario.ToString("N" + Decimales);
                return true;
            }
            catch (PgSqlException ex)
            {
                // Only PgSqlException becomes a false result; any other exception reaches the
                // caller.
                MensajeError = "No se pudo consultar el precio: " + ex.Message;
                return false;
            }
        }
    }
}
