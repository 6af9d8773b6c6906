// Galnelin.Core.UtilidadAdicional.frmConfiguracionUA: sets the additional margin (%) of one purchase line
// (public.comprasdetalle_p) or order line (public.pedidosdetalle); on OK both text boxes hold the saved value.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.UtilidadAdicional
{
    /// <summary>
    /// The private constructor chosen by each public constructor fixes which table and key are
    /// used. Construir then builds the controls, and ComandoLinea builds both the read and the
    /// update for that same line.
    /// </summary>
    public class frmConfiguracionUA : Form
    {
        public enum TipoVentana
        {
            CompraNormal,
            EnGrid,
            Desde_Compras
        }

        private readonly PgSqlConnection pscConnection;
        /// <summary>
        /// True only for the supplier-order constructor, which passes a null document; the purchase
        /// constructors turn null into "".
        /// </summary>
        private readonly bool esPedido;
        private readonly string sNumeroDocumento;
        private readonly string sCodigoProveedor;
        /// <summary>
        /// For a purchase this is numerotransaccion; for an order it is detalleid.
        /// </summary>
        private readonly int iLinea;

        /// <summary>
        /// Public so that the caller can read the saved value after OK.
        /// </summary>
        public TextBox txtUtilidadAdicional;
        public TextBox txtUtilidadSugerida;

        // A line of a pro-forma purchase, with its current margin and costs already known.
        public frmConfiguracionUA(PgSqlConnection pConnection, string codigoProducto, TipoVentana pTipo, string sucursal,
            string numeroDocumento, string codigoProveedor, int numeroTransaccion, decimal precioPedido, int cantidadPedido,
            string codigoProductoPadre, decimal utilidadAdicional, decimal costoProducto, decimal fletesYManejo, decimal impuestoArancelario)
            : this(pConnection, pTipo, numeroDocumento ?? "", codigoProveedor, numeroTransaccion)
        {
            // The margin passed in is shown as it is, with no database read, and the product and
            // cost details go on a second line of the label.
            Construir(codigoProducto, sucursal, precioPedido, cantidadPedido, utilidadAdicional,
                "Producto padre: " + codigoProductoPadre + "   Costo: " + costoProducto.ToString("N2") +
                "   Fletes: " + fletesYManejo.ToString("N2") + "   Arancel: " + impuestoArancelario.ToString("N2"));
        }

        // A line of a pro-forma purchase; the current margin is read from the line.
        public frmConfiguracionUA(PgSqlConnection pConnection, string codigoProducto, TipoVentana pTipo, string sucursal,
            string numeroDocumento, string codigoProveedor, int numeroTransaccion, decimal costo, int cantidad)
            : this(pConnection, pTipo, numeroDocumento ?? "", codigoProveedor, numeroTransaccion)
        {
            // LeerUtilidad can run here because the chained constructor has already set the table
            // and key.
            Construir(codigoProducto, sucursal, costo, cantidad, LeerUtilidad(), "");
        }

        // A line of a supplier order (pedidosdetalle.detalleid). pTipo only tells where the window was opened from.
        public frmConfiguracionUA(PgSqlConnection pConnection, string codigoProducto, TipoVentana pTipo, string sucursal,
            int detalleId, decimal precioPedido, int cantidadPedido)
            : this(pConnection, pTipo, null, null, detalleId)
        {
            // Same as the purchase form, but keyed by pedidosdetalle.detalleid.
            Construir(codigoProducto, sucursal, precioPedido, cantidadPedido, LeerUtilidad(), "");
        }

        private frmConfiguracionUA(PgSqlConnection pConnection, TipoVentana pTipo, string numeroDocumento, string codigoProveedor, int linea)
        {
            // This runs before any public constructor body, so the fields ComandoLinea needs are
            // set before the first query.
            pscConnection = pConnection;
            esPedido = numeroDocumento == null;
            sNumeroDocumento = (numeroDocumento ?? "").Trim();
            sCodigoProveedor = (codigoProveedor ?? "").Trim();
            iLinea = linea;
        }

        private void Construir(string codigoProducto, string sucursal, decimal costo, int cantidad, decimal utilidadActual, string detalle)
        {
            Text = "Utilidad adicional - " + (codigoProducto ?? "").Trim();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 170);

            // "0.##" drops trailing zeros: 12.50 shows as "12.5" and 10 as "10". Both boxes start
            // with this value.
            string actual = utilidadActual.ToString("0.##", CultureInfo.CurrentCulture);
            Label lblDatos = new Label
            {
                Text = "Sucursal: " + (sucursal ?? "").Trim() + "   Cantidad: " + cantidad + "   Costo pedido: " + costo.ToString("N2") +
                       (detalle == "" ? "" : "\n" + detalle),
                Location = new Point(12, 10),
                Size = new Size(396, 40)
            };
            Label lblSugerida = new Label { Text = "Utilidad actual (%):", Location = new Point(12, 62), Size = new Size(150, 18) };
            // The current margin is read-only; only the additional margin can be edited.
            txtUtilidadSugerida = new TextBox { Location = new Point(170, 60), Width = 100, ReadOnly = true, Text = actual };
            Label lblAdicional = new Label { Text = "Utilidad adicional (%):", Location = new Point(12, 94), Size = new Size(150, 18) };
            txtUtilidadAdicional = new TextBox { Location = new Point(170, 92), Width = 100, Text = actual };
            Button cmdAceptar = new Button { Text = "Aceptar", Location = new Point(252, 132), Size = new Size(75, 26) };
            Button cmdCancelar = new Button { Text = "Cancelar", Location = new Point(333, 132), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            cmdAceptar.Click += cmdAceptar_Click;
            Controls.AddRange(new Control[] { lblDatos, lblSugerida, txtUtilidadSugerida, lblAdicional, txtUtilidadAdicional, cmdAceptar, cmdCancelar });
            AcceptButton = cmdAceptar;
            CancelButton = cmdCancelar;
        }

        private decimal LeerUtilidad()
        {
            PgSqlCommand command = ComandoLinea("SELECT coalesce(utilidad_adicional, 0) FROM ");
            object valor = command.ExecuteScalar();
            // No matching line gives 0, and coalesce turns a null margin into 0 as well.
            return valor == null || valor == DBNull.Value ? 0m : Convert.ToDecimal(valor);
        }

        // prefijo is the statement up to the table name; the line's key is appended.
        private PgSqlCommand ComandoLinea(string prefijo, string despuesTabla = "")
        {
            // The statement is prefijo, then the table, then despuesTabla, then the key condition.
            // For an order, "UPDATE " plus "SET utilidad_adicional = :utilidad " gives "UPDATE
            // public.pedidosdetalle SET utilidad_adicional = :utilidad WHERE detalleid = :linea".
            // despuesTabla must end with a space.
            PgSqlCommand command;
            if (esPedido)
            {
                command = new PgSqlCommand(prefijo + "public.pedidosdetalle " + despuesTabla + "WHERE detalleid = :linea", pscConnection);
                command.Parameters.Add("linea", PgSqlType.Int).Value = iLinea;
            }
            else
            {
                command = new PgSqlCommand(prefijo + "public.comprasdetalle_p " + despuesTabla +
                    "WHERE btrim(numerodocumento) = :numerodocumento AND btrim(codigoproveedor) = :codigoproveedor AND btrim(numerotransaccion::varchar) = :linea",
                    pscConnection);
                command.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = sNumeroDocumento;
                command.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sCodigoProveedor;
                command.Parameters.Add("linea", PgSqlType.VarChar).Value = iLinea.ToString(CultureInfo.InvariantCulture);
            }
            return command;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            decimal utilidad;
            // Parsed in the user's culture, which allows thousands separators. Empty text fails to
            // parse, and negative values are rejected after parsing.
            if (!decimal.TryParse(txtUtilidadAdicional.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out utilidad) || utilidad < 0)
            {
                AlertasSistema.Error("La utilidad adicional debe ser un número mayor o igual a cero.");
                txtUtilidadAdicional.Focus();
                return;
            }

            try
            {
                PgSqlCommand command = ComandoLinea("UPDATE ", "SET utilidad_adicional = :utilidad ");
                command.Parameters.Add("utilidad", PgSqlType.Numeric).Value = utilidad;
                // Zero rows updated means the key matched no line; the dialog stays open.
                if (command.ExecuteNonQuery() == 0)
                {
                    AlertasSistema.Error("No se encontró la línea a modificar.");
                    return;
                }
            }
            catch (PgSqlException ex)
            {
                // A database error is shown and the dialog stays open for another try.
                AlertasSistema.NotSaved(ex.Message);
                return;
            }

            // Both boxes are set to the saved value, reformatted, so the caller can read either
            // one after OK.
            txtUtilidadAdicional.Text = utilidad.ToString("0.##", CultureInfo.CurrentCulture);
            txtUtilidadSugerida.Text = txtUtilidadAdicional.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
