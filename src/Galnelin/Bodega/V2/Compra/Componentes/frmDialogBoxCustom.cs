// Galnelin.Bodega.V2.Compra.Componentes.frmDialogBoxCustom: confirms an order line before cConsulta_Pedido adds it. The grid
// holds the orders the line goes to (the chosen one and, for a multiple order, the orders in preparation of the other suppliers
// that list the product, to tick); it shows the average cost after the purchase and the resulting sale price
// (cost × (1 + (margin + additional margin) / 100)). Sí keeps only the ticked orders and returns Yes.
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
	public partial class frmDialogBoxCustom : Form
	{
		/// <summary>
		/// Holds the orders the line goes to. Row 0 is the caller's chosen order; Sí drops every
		/// unticked row, so afterwards the bound grid shows only the ticked orders.
		/// </summary>
		private readonly DataTable dtPedidos = new DataTable("pedidos");
		/// <summary>
		/// Both are fixed in the constructor. Afterwards, only the additional margin typed by the
		/// user changes the sale price.
		/// </summary>
		private decimal dCostoPromedio, dUtilidad;

		public frmDialogBoxCustom(PgSqlConnection pConnection, string pPregunta, string pCodigoProducto, string pOem, string pCodigoProveedor,
			int pCantidad, decimal pPrecio, string pNumeroPedido, string pPaisOrigen, string pMarca, bool pReemplazo, bool pPedidoMultiple)
		{
			InitializeComponent();
			lblPregunta.Text = pPregunta;
			txtCodigoProducto.Text = (pCodigoProducto ?? "").Trim();
			lblDetalle.Text = pCantidad + " x " + pPrecio.ToString("N2") + "   " + (pMarca ?? "").Trim() + "   " + (pPaisOrigen ?? "").Trim();

			// Average cost if the units arrive at the ordered price: existing stock at the current cost plus the new units.
			PgSqlCommand cmd = new PgSqlCommand(
				@"SELECT coalesce(p.costo, 0), coalesce(p.utilidad, 0),
				         (SELECT coalesce(sum(i.cantidad), 0) FROM public.inventario i WHERE i.codigoproducto = p.codigoproducto AND i.cantidad > 0)
				  FROM public.producto p WHERE p.codigoproducto = :codigoproducto", pConnection);
			cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Text;
			// The defaults apply when the product is not found: cost equals the ordered price and
			// stock is 0, so the average becomes pPrecio.
			decimal dCosto = pPrecio, dExistencia = 0;
			using (PgSqlDataReader dr = cmd.ExecuteReader())
			{
				if (dr.Read())
				{
					dCosto = Convert.ToDecimal(dr.GetValue(0));
					dUtilidad = Convert.ToDecimal(dr.GetValue(1));
					// Stock sums only inventory rows with positive quantity, so negative balances
					// do not lower the weighted average.
					dExistencia = Convert.ToDecimal(dr.GetValue(2));
				}
			}
			// This is a weighted average of existing stock at the current cost and the new units
			// at the ordered price. For example, 10 units at 5.00 plus 30 ordered at 7.00 gives
			// (50 + 210) / 40 = 6.50. A zero total falls back to pPrecio to avoid dividing by
			// zero.
			dCostoPromedio = dExistencia + pCantidad > 0 ? Math.Round((dExistencia * dCosto + pCantidad * pPrecio) / (dExistencia + pCantidad), 2) : pPrecio;
			txtCostoPromedio.Text = dCostoPromedio.ToString("0.00", CultureInfo.CurrentCulture);

			// The column names and order match the Rows.Add values below and the aliases of the
			// multiple-order query, so Fill lands in these same columns.
			dtPedidos.Columns.Add("seleccionar", typeof(bool));
			dtPedidos.Columns.Add("codigoproveedor", typeof(string));
			dtPedidos.Columns.Add("nombre", typeof(string));
			dtPedidos.Columns.Add("numeropedido_proximo", typeof(string));
			dtPedidos.Columns.Add("oem", typeof(string));
			dtPedidos.Columns.Add("es_reemplazo", typeof(bool));
			PgSqlCommand cmdNombre = new PgSqlCommand("SELECT nombre FROM public.proveedores WHERE btrim(codigoproveedor) = :codigoproveedor", pConnection);
			cmdNombre.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = (pCodigoProveedor ?? "").Trim();
			// The chosen order goes in already ticked. Convert.ToString turns a missing supplier
			// name (null or DBNull) into "".
			dtPedidos.Rows.Add(true, (pCodigoProveedor ?? "").Trim(), Convert.ToString(cmdNombre.ExecuteScalar()), (pNumeroPedido ?? "").Trim(), pOem ?? "", pReemplazo);
			if (pPedidoMultiple)
			{
				// For each other supplier, this takes only its highest order number among orders
				// with estado 'e' or null. The supplier is included only if its price list has the
				// product by code, or by OEM when the OEM is not empty. These rows arrive unticked
				// and carry the same OEM and replacement flag as the chosen line.
				PgSqlDataAdapter da = new PgSqlDataAdapter(
					@"SELECT false AS seleccionar, btrim(pe.codigoproveedor) AS codigoproveedor, pr.nombre, btrim(pe.numeropedido) AS numeropedido_proximo,
					         CAST(:oem AS varchar) AS oem, CAST(:reemplazo AS boolean) AS es_reemplazo
					  FROM public.pedidos pe LEFT JOIN public.proveedores pr ON pr.codigoproveedor = pe.codigoproveedor
					  WHERE coalesce(pe.estado, 'e') = 'e' AND btrim(pe.codigoproveedor) <> :codigoproveedor
					    AND pe.numeropedido = (SELECT max(p2.numeropedido) FROM public.pedidos p2
					                           WHERE p2.codigoproveedor = pe.codigoproveedor AND coalesce(p2.estado, 'e') = 'e')
					    AND EXISTS (SELECT 1 FROM public.listapreciosproveedor l
					                WHERE l.codigoproveedor = pe.codigoproveedor
					                  AND (btrim(l.codigoproducto) = :codigoproducto OR (:oem <> '' AND btrim(l.oem) = :oem)))
					  ORDER BY pr.nombre", pConnection);
				da.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = (pOem ?? "").Trim();
				da.SelectCommand.Parameters.Add("reemplazo", PgSqlType.Boolean).Value = pReemplazo;
				da.SelectCommand.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = (pCodigoProveedor ?? "").Trim();
				da.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Text;
				da.Fill(dtPedidos);
			}
			grdDetalle.DataSource = dtPedidos;
			CalcularPrecioVenta();
		}

		public decimal pro_PrecioVentaNuevo { get; private set; }

		public decimal ConverTo(string pTexto)
		{
			decimal valor;
			// Empty or unparseable text counts as 0 in the current culture, so an invalid
			// additional margin prices with the base margin only.
			return decimal.TryParse((pTexto ?? "").Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out valor) ? valor : 0m;
		}

		private void CalcularPrecioVenta()
		{
			// For example, an average of 6.50 with margin 30 and additional 5 gives 6.50 × 1.35 =
			// 8.775. Math.Round's default to-even rounding makes that 8.78.
			pro_PrecioVentaNuevo = Math.Round(dCostoPromedio * (1 + (dUtilidad + ConverTo(txtUtilidadAdicional.Text)) / 100m), 2);
			txtPrecioVentaNuevo.Text = pro_PrecioVentaNuevo.ToString("N2", CultureInfo.CurrentCulture);
		}

		private void txtUtilidadAdicional_ValueChanged(object sender, EventArgs e)
		{
			CalcularPrecioVenta();
		}

		private void grdDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ColumnsCollection columnas = e.Layout.Bands[0].Columns;
			foreach (UltraGridColumn columna in columnas)
				columna.CellActivation = columna.Key == "seleccionar" ? Activation.AllowEdit : Activation.NoEdit;
			columnas["seleccionar"].Header.Caption = "Pedir";
			columnas["codigoproveedor"].Header.Caption = "Prov";
			columnas["nombre"].Header.Caption = "Proveedor";
			columnas["numeropedido_proximo"].Header.Caption = "Pedido";
			columnas["oem"].Header.Caption = "OEM";
			columnas["es_reemplazo"].Header.Caption = "Reemplazo";
		}

		private void cmdSi_Click(object sender, EventArgs e)
		{
			// Commits a checkbox edit still pending in the grid into dtPedidos before the ticks
			// are read.
			grdDetalle.UpdateData();
			// The loop runs backwards so RemoveAt does not shift rows not yet visited. A DBNull
			// tick counts as unticked.
			for (int i = dtPedidos.Rows.Count - 1; i >= 0; i--)
				if (!(dtPedidos.Rows[i]["seleccionar"] is bool) || !(bool)dtPedidos.Rows[i]["seleccionar"])
					dtPedidos.Rows.RemoveAt(i);
			// At this point the unticked rows are already gone. The error is shown and
			// DialogResult is left unset, so the form stays open.
			if (dtPedidos.Rows.Count == 0)
			{
				AlertasSistema.Error("Seleccione al menos un pedido.");
				return;
			}
			// Recomputes so pro_PrecioVentaNuevo matches the additional margin text as it stands
			// when Yes is returned.
			CalcularPrecioVenta();
			DialogResult = DialogResult.Yes;
		}
	}
}
