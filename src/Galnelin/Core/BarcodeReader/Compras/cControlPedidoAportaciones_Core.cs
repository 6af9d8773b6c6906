// Galnelin.Core.BarcodeReader.Compras.cControlPedidoAportaciones_Core: the suppliers' price-list lines (public.listapreciosproveedor)
// and, when asked, quoted lines (bodega.pedidos_cotizacion_detalle) of a product or its OEM; "Pedir" adds the chosen line to the
// current order (or to the supplier's order in preparation) and raises verificadorPedidos, "Quitar" deletes the current order line
// (DetallePedidoID) and raises removerPedidos.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core.Users_Login;

namespace Galnelin.Core.BarcodeReader.Compras
{
	public partial class cControlPedidoAportaciones_Core : UserControl
	{
		/// <summary>
		/// Must be set through psConnection before CargarDatos can load anything; while it is null,
		/// CargarDatos returns with an empty list.
		/// </summary>
		private PgSqlConnection pscConnection;
		private UsersLogin usuario;
		/// <summary>
		/// The product last loaded; Pedir and the reload from the checkbox use these values.
		/// </summary>
		private string sCodigoProducto = "", sOem = "", sMarca = "";
		/// <summary>
		/// A single table stays bound to the grid. Clear and reloads empty its rows but keep its
		/// columns, so the binding made once in CargarDatos holds.
		/// </summary>
		private readonly DataTable dtLista = new DataTable("listaprecios");

		/// <summary>
		/// Raised after a line is added to an order; removerPedidos is raised after one is deleted.
		/// </summary>
		public event EventHandler verificadorPedidos;
		public event EventHandler removerPedidos;

		public cControlPedidoAportaciones_Core()
		{
			InitializeComponent();
		}

		public PgSqlConnection psConnection { get { return pscConnection; } set { pscConnection = value; } }
		public UsersLogin users { set { usuario = value; } }
		public string NumeroPedido { get; set; }
		public string CodigoProveedor { get; set; }
		/// <summary>
		/// The order line Quitar deletes. Pedir sets it from the function's result, and both Clear
		/// and a successful Quitar reset it.
		/// </summary>
		public int DetallePedidoID { get; set; }
		/// <summary>
		/// Above zero, quotations are queried even with the box unchecked and only lines of that
		/// quotation appear; zero means every quotation.
		/// </summary>
		public int CotizacionID { get; set; }

		public bool Incluir_Cotizaciones_En_Consulta
		{
			get { return chkIncluirCotizaciones.Checked; }
			set { chkIncluirCotizaciones.Checked = value; }
		}

		public void CargarDatos(string pCodigoProducto, string pOem, string pMarca)
		{
			sCodigoProducto = (pCodigoProducto ?? "").Trim();
			sOem = (pOem ?? "").Trim();
			sMarca = (pMarca ?? "").Trim();
			dtLista.Clear();
			// Needs a connection and at least a product code or an OEM; the list has already been
			// emptied either way.
			if (pscConnection == null || (sCodigoProducto == "" && sOem == ""))
				return;
			// The "<> ''" guards keep an empty code or OEM from matching rows whose stored value
			// is blank; list lines carry cotizacion_id 0.
			string sql =
				@"SELECT * FROM (SELECT 'Lista' AS origen, btrim(l.codigoproveedor) AS codigoproveedor, pr.nombre AS proveedor, btrim(l.oem) AS oem,
				         btrim(l.marca) AS marca, l.descripcion, l.precio, l.fecha, 0 AS cotizacion_id
				  FROM public.listapreciosproveedor l LEFT JOIN public.proveedores pr ON pr.codigoproveedor = l.codigoproveedor
				  WHERE NOT coalesce(l.borrar, false)
				    AND ((:codigoproducto <> '' AND btrim(l.codigoproducto) = :codigoproducto) OR (:oem <> '' AND btrim(l.oem) = :oem))";
			if (Incluir_Cotizaciones_En_Consulta || CotizacionID > 0)
				sql += @"
				  UNION ALL
				  SELECT 'Cotización', btrim(d.codigoproveedor), pr.nombre, btrim(d.oem), btrim(d.marca), d.descripcion, d.precio, c.fecha, d.cotizacion_id
				  FROM bodega.pedidos_cotizacion_detalle d
				  JOIN bodega.pedidos_cotizacion c ON c.cotizacion_id = d.cotizacion_id
				  LEFT JOIN public.proveedores pr ON pr.codigoproveedor = d.codigoproveedor
				  WHERE (:cotizacion = 0 OR d.cotizacion_id = :cotizacion)
				    AND ((:codigoproducto <> '' AND btrim(d.codigoproducto) = :codigoproducto) OR (:oem <> '' AND btrim(d.oem) = :oem))";
			// Lines of the requested brand sort first, then by ascending price. Example: with
			// brand X requested, rows X 12.00, Y 9.00 and X 10.00 come out as X 10.00, X 12.00, Y
			// 9.00.
			sql += ") t ORDER BY (t.marca = :marca) DESC, t.precio";
			PgSqlDataAdapter da = new PgSqlDataAdapter(sql, pscConnection);
			da.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto;
			da.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = sOem;
			da.SelectCommand.Parameters.Add("marca", PgSqlType.VarChar).Value = sMarca;
			// Added only under the same condition that adds the quotation part to the SQL.
			if (Incluir_Cotizaciones_En_Consulta || CotizacionID > 0)
				da.SelectCommand.Parameters.Add("cotizacion", PgSqlType.Int).Value = CotizacionID;
			try
			{
				da.Fill(dtLista);
			}
			catch (PgSqlException ex)
			{
				// A failed query is reported, and the method still goes on to the binding below.
				AlertasSistema.Error("No se pudo cargar la lista de precios.\n" + ex.Message);
			}
			// Binds only once, after a fill has created the columns that the layout handler refers
			// to.
			if (grdListaPrecios.DataSource == null && dtLista.Columns.Count > 0)
				grdListaPrecios.DataSource = dtLista;
		}

		public void Clear()
		{
			// NumeroPedido, CodigoProveedor and CotizacionID are kept.
			sCodigoProducto = sOem = sMarca = "";
			DetallePedidoID = 0;
			txtCantidad.Value = 0;
			dtLista.Clear();
		}

		private void chkIncluirCotizaciones_CheckedChanged(object sender, EventArgs e)
		{
			// Reloads only while a product is loaded, so toggling the box on an empty control does
			// nothing.
			if (sCodigoProducto != "" || sOem != "")
				CargarDatos(sCodigoProducto, sOem, sMarca);
		}

		private void cmdPedir_Click(object sender, EventArgs e)
		{
			UltraGridRow fila = grdListaPrecios.ActiveRow;
			int iCantidad = Convert.ToInt32(txtCantidad.Value);
			if (fila == null || iCantidad <= 0)
			{
				AlertasSistema.Error("Seleccione una línea de la lista e ingrese la cantidad a pedir.");
				return;
			}
			// The supplier comes from the chosen row, which may be a price-list line or a
			// quotation line.
			string sProveedor = fila.Cells["codigoproveedor"].Value.ToString().Trim();
			string sPedido = (NumeroPedido ?? "").Trim();
			// Outside an order being verified, the line goes to the supplier's order still in preparation.
			if (sPedido == "" || (CodigoProveedor ?? "").Trim() != sProveedor)
			{
				// Picks the supplier's newest order whose estado is 'e' or null, by date and then
				// number. Example: with order A in estado 'e' and order B in estado 'i', A is
				// chosen whatever their dates.
				PgSqlCommand cmdPedido = new PgSqlCommand(
					@"SELECT btrim(numeropedido) FROM public.pedidos WHERE btrim(codigoproveedor) = :codigoproveedor AND coalesce(estado, 'e') = 'e'
					  ORDER BY fecha DESC NULLS LAST, numeropedido DESC LIMIT 1", pscConnection);
				cmdPedido.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sProveedor;
				object oPedido = cmdPedido.ExecuteScalar();
				if (oPedido == null || oPedido == DBNull.Value)
				{
					AlertasSistema.Error("El proveedor " + sProveedor + " no tiene un pedido en elaboración.");
					return;
				}
				sPedido = oPedido.ToString();
			}
			// Nothing is written unless the user answers Yes.
			if (AlertasSistema.Question("¿Agregar " + iCantidad + " unidades al pedido " + sPedido + " del proveedor " + sProveedor + "?") != DialogResult.Yes)
				return;
			try
			{
				// The catalogue description wins; the row's description is used only when the
				// product is not found or has no description.
				PgSqlCommand cmdDescripcion = new PgSqlCommand("SELECT descripcion FROM public.producto WHERE codigoproducto = :codigoproducto", pscConnection);
				cmdDescripcion.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto;
				object oDescripcion = cmdDescripcion.ExecuteScalar();
				PgSqlCommand cmd = new PgSqlCommand(
					@"SELECT funciones.sp_agregar_producto_a_pedido_v5(:codigoproveedor, :numeropedido, :codigoproducto, :cantidad, :precio, :oem, :descripcion,
					         '', :marca, false, false, false, NULL, NULL, NULL)", pscConnection);
				cmd.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = sProveedor;
				cmd.Parameters.Add("numeropedido", PgSqlType.VarChar).Value = sPedido;
				cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto;
				cmd.Parameters.Add("cantidad", PgSqlType.Int).Value = iCantidad;
				cmd.Parameters.Add("precio", PgSqlType.Numeric).Value = fila.Cells["precio"].Value;
				// A blank OEM or brand on the row falls back to the value the list was loaded
				// with.
				cmd.Parameters.Add("oem", PgSqlType.VarChar).Value = fila.Cells["oem"].Value.ToString() == "" ? sOem : fila.Cells["oem"].Value.ToString();
				cmd.Parameters.Add("descripcion", PgSqlType.VarChar).Value = oDescripcion == null || oDescripcion == DBNull.Value ? fila.Cells["descripcion"].Value : oDescripcion;
				cmd.Parameters.Add("marca", PgSqlType.VarChar).Value = fila.Cells["marca"].Value.ToString() == "" ? sMarca : fila.Cells["marca"].Value.ToString();
				// The function's result becomes DetallePedidoID, the line a later Quitar removes.
				DetallePedidoID = Convert.ToInt32(cmd.ExecuteScalar());
			}
			catch (PgSqlException ex)
			{
				AlertasSistema.Error("Error al ejecutar la operación.\n" + ex.Message);
				return;
			}
			// The quantity is reset, the saved box shown and verificadorPedidos raised only after
			// the call succeeds.
			txtCantidad.Value = 0;
			AlertasSistema.Saved();
			verificadorPedidos?.Invoke(this, EventArgs.Empty);
		}

		private void cmdQuitar_Click(object sender, EventArgs e)
		{
			if (DetallePedidoID <= 0)
			{
				AlertasSistema.Error("No hay una línea de pedido seleccionada.");
				return;
			}
			if (AlertasSistema.Question("¿Quitar la línea del pedido?") != DialogResult.Yes)
				return;
			try
			{
				// The join to public.pedidos deletes the line only while its order is not in
				// estado 'i'; a null estado counts as not 'i'.
				PgSqlCommand cmd = new PgSqlCommand(
					@"DELETE FROM public.pedidosdetalle d USING public.pedidos p
					  WHERE d.detalleid = :detalleid AND p.numeropedido = d.numeropedido AND p.codigoproveedor = d.codigoproveedor
					    AND coalesce(p.estado, '') <> 'i'", pscConnection);
				cmd.Parameters.Add("detalleid", PgSqlType.Int).Value = DetallePedidoID;
				// Zero rows means the id was not found or its order is in estado 'i';
				// DetallePedidoID is kept in that case.
				if (cmd.ExecuteNonQuery() == 0)
				{
					AlertasSistema.Error("La línea no existe o su pedido ya fue ingresado.");
					return;
				}
			}
			catch (PgSqlException ex)
			{
				AlertasSistema.Error("Error al ejecutar la operación.\n" + ex.Message);
				return;
			}
			// Reset before removerPedidos is raised, so handlers see no selected line.
			DetallePedidoID = 0;
			removerPedidos?.Invoke(this, EventArgs.Empty);
		}

		private void grdListaPrecios_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Column keys are the aliases of the union's first SELECT; renaming one there breaks
			// the lookups here.
			ColumnsCollection columnas = e.Layout.Bands[0].Columns;
			columnas["origen"].Header.Caption = "Origen";
			columnas["codigoproveedor"].Header.Caption = "Prov";
			columnas["proveedor"].Header.Caption = "Proveedor";
			columnas["oem"].Header.Caption = "OEM";
			columnas["marca"].Header.Caption = "Marca";
			columnas["descripcion"].Header.Caption = "Descripción";
			columnas["precio"].Header.Caption = "Precio";
			columnas["precio"].Format = "#,##0.00";
			columnas["fecha"].Header.Caption = "Fecha";
			columnas["fecha"].Format = "dd/MM/yyyy";
			// Hidden; it is 0 for every price-list line.
			columnas["cotizacion_id"].Hidden = true;
		}
	}
}
