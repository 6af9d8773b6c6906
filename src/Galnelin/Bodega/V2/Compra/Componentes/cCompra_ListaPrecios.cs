// Galnelin.Bodega.V2.Compra.Componentes.cCompra_ListaPrecios: the suppliers' price-list prices (public.listapreciosproveedor)
// of the product, by its code or any of its OEMs, into dsConsultaCompra.listaprecios; the host must set Connection.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
	public partial class cCompra_ListaPrecios : UserControl
	{
		/// <summary>
		/// Set by the host through Connection; while it is null, LoadData only clears the table.
		/// </summary>
		private PgSqlConnection pscConnection;
		/// <summary>
		/// The last code loaded, kept so Aplicar and Enter reload the same product with a new
		/// limit.
		/// </summary>
		private string sCodigoProducto = "", sSucursal = "";

		public cCompra_ListaPrecios()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Setting the code does not load anything; LoadData must be called.
		/// </summary>
		public string CodigoProducto { set { sCodigoProducto = value ?? ""; } }
		public string Sucursal { set { sSucursal = value; } }
		public PgSqlConnection Connection { set { pscConnection = value; } }

		/// <summary>
		/// Swaps in a shared dataset and rebinds the grid; DataMember stays "listaprecios", so that
		/// dataset needs the table.
		/// </summary>
		public DataSets.dsConsultaCompra DsConsultaCompra
		{
			set
			{
				dsConsultaCompra1 = value;
				grdData.DataSource = dsConsultaCompra1;
			}
		}

		public void LoadData(string pCodigoProducto)
		{
			sCodigoProducto = pCodigoProducto ?? "";
			// Cleared first, so a blank code or a missing connection leaves an empty grid instead
			// of the previous product's prices.
			dsConsultaCompra1.listaprecios.Clear();
			if (sCodigoProducto.Trim() == "" || pscConnection == null)
				return;
			// The rows carry the consulted code (not the list's) so they stay children of the product row.
			PgSqlDataAdapter da = new PgSqlDataAdapter(
				@"SELECT CAST(:codigoproducto AS varchar) AS codigoproducto, btrim(l.oem) AS oem, btrim(l.codigoproveedor) AS codigoproveedor, l.precio
				  FROM public.listapreciosproveedor l
				  WHERE (btrim(l.codigoproducto) = :codigoproducto
				         OR btrim(l.oem) IN (SELECT btrim(p.oem) FROM public.producto p WHERE p.codigoproducto = :codigoproducto
				                             UNION SELECT btrim(o.oem) FROM public.oemsecundario o WHERE btrim(o.codigoproducto) = :codigoproducto))
				    AND (l.fecha IS NULL OR l.fecha >= current_date - make_interval(months => :meses))
				  ORDER BY l.precio", pscConnection);
			da.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto.Trim();
			// Age limit in months from txtLimite (1 to 100, default 12): with 12, lists dated
			// before today minus 12 months are dropped, while undated lists always stay.
			da.SelectCommand.Parameters.Add("meses", PgSqlType.Int).Value = Convert.ToInt32(txtLimite.Value);
			try
			{
				da.Fill(dsConsultaCompra1, "listaprecios");
			}
			catch (PgSqlException ex)
			{
				// Only database errors are caught and shown; the grid keeps whatever was filled
				// before the error.
				AlertasSistema.Error("No se pudo cargar la lista de precios.\n" + ex.Message);
			}
		}

		private void cmdAplicar_Click(object sender, EventArgs e)
		{
			LoadData(sCodigoProducto);
		}

		private void txtLimite_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				LoadData(sCodigoProducto);
		}

		/// <summary>
		/// The code column is hidden since it just repeats the consulted code; prices show as
		/// #,##0.00, e.g. 1234.5 as 1,234.50.
		/// </summary>
		private void grdData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ColumnsCollection columnas = e.Layout.Bands[0].Columns;
			columnas["codigoproducto"].Hidden = true;
			columnas["oem"].Header.Caption = "OEM";
			columnas["codigoproveedor"].Header.Caption = "Proveedor";
			columnas["precio"].Header.Caption = "Precio";
			columnas["precio"].Format = "#,##0.00";
		}
	}
}
