// Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos: the costs a product was bought at (public.comprasdetalle of
// posted purchases), newest first, with the branch of the host screen listed first.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
	public partial class cHistorial_Costos : UserControl
	{
		private PgSqlConnection psConnection;
		private string sCodigoProducto = "";
		private string sSucursal = "";
		/// <summary>
		/// Created once and reused by every load. It has no columns until the first successful Fill
		/// creates them from the query.
		/// </summary>
		private readonly DataTable dtHistorial = new DataTable("historial");

		public cHistorial_Costos()
		{
			InitializeComponent();
		}

		public PgSqlConnection pscConnection { set { psConnection = value; } }
		/// <summary>
		/// The setters trim and turn null into "", so the parameters already match the btrim'd
		/// columns and the empty check in llenar_datagrid works on blank input.
		/// </summary>
		public string codigoproducto { set { sCodigoProducto = (value ?? "").Trim(); } }
		public string sucursal { set { sSucursal = (value ?? "").Trim(); } }

		public void llenar_datagrid()
		{
			// Clearing first means a missing connection or product code leaves an empty grid
			// instead of the previous product.
			dtHistorial.Clear();
			if (psConnection == null || sCodigoProducto == "")
				return;
			// Only posted purchases (c.completa) are listed, at most 100 rows. In the ORDER BY,
			// rows of the host branch compare true and sort first under DESC, then newest date,
			// then highest purchase number. With sucursal "02", every branch-02 purchase comes
			// before the rest.
			PgSqlDataAdapter da = new PgSqlDataAdapter(
				@"SELECT c.fecha, btrim(c.numerocompra) AS numerocompra, btrim(c.sucursal) AS sucursal, btrim(c.codigoproveedor) AS codigoproveedor,
				         pr.nombre AS proveedor, d.cantidad, d.costoviejo, d.costoproducto, d.preciocosto
				  FROM public.comprasdetalle d
				  JOIN public.compras c ON c.numerocompra = d.numerocompra AND c.sucursal = d.sucursal
				  LEFT JOIN public.proveedores pr ON pr.codigoproveedor = c.codigoproveedor
				  WHERE btrim(d.codigoproducto) = :codigoproducto AND c.completa
				  ORDER BY (btrim(c.sucursal) = :sucursal) DESC, c.fecha DESC, c.numerocompra DESC
				  LIMIT 100", psConnection);
			da.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto;
			da.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
			try
			{
				da.Fill(dtHistorial);
			}
			catch (PgSqlException ex)
			{
				// On failure the error is shown; the table stays cleared, or without columns if no
				// Fill has succeeded yet.
				AlertasSistema.Error("No se pudo cargar el historial de costos.\n" + ex.Message);
			}
			// The grid is bound only once the table has columns, so InitializeLayout, which looks
			// columns up by name, runs against the query's columns.
			if (grdHistorial.DataSource == null && dtHistorial.Columns.Count > 0)
				grdHistorial.DataSource = dtHistorial;
		}

		public void ultraButton1_Click(object sender, EventArgs e)
		{
			llenar_datagrid();
		}

		public void ultraButton2_Click(object sender, EventArgs e)
		{
			// With the code cleared, a later Consultar returns nothing until the host sets
			// codigoproducto again.
			sCodigoProducto = "";
			dtHistorial.Clear();
		}

		private void grdHistorial_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ColumnsCollection columnas = e.Layout.Bands[0].Columns;
			columnas["fecha"].Header.Caption = "Fecha";
			columnas["fecha"].Format = "dd/MM/yyyy";
			columnas["numerocompra"].Header.Caption = "Compra";
			columnas["sucursal"].Header.Caption = "Suc";
			columnas["codigoproveedor"].Header.Caption = "Prov";
			columnas["proveedor"].Header.Caption = "Proveedor";
			columnas["cantidad"].Header.Caption = "Cant";
			columnas["costoviejo"].Header.Caption = "Costo anterior";
			columnas["costoproducto"].Header.Caption = "Costo";
			columnas["preciocosto"].Header.Caption = "Precio compra";
			// The three money columns share one thousands-separated, two-decimal format.
			foreach (string sColumna in new[] { "costoviejo", "costoproducto", "preciocosto" })
				columnas[sColumna].Format = "#,##0.00";
		}
	}
}
