// Galnelin.Bodega.V2.Compra.Componentes.cConsulta_VentasPerdidas: units asked for and not sold (public.ventasperdidas) by
// branch, for the product's code and, apart, for its OEM, into dsConsultaCompra.ventasperdidas; the host must set Connection.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
	public partial class cConsulta_VentasPerdidas : UserControl
	{
		/// <summary>
		/// Set by the host through Connection; while it is null, LoadData only clears the table and
		/// returns without querying.
		/// </summary>
		private PgSqlConnection pscConnection;
		/// <summary>
		/// The code and OEM keep the values of the last LoadData call, so Aplicar and Enter on the
		/// month limit can rerun the same product with a new month count.
		/// </summary>
		private string sCodigoProducto = "", sOem = "", sSucursal = "";

		public cConsulta_VentasPerdidas()
		{
			InitializeComponent();
		}

		public string CodigoProducto { set { sCodigoProducto = value ?? ""; } }
		public string Sucursal { set { sSucursal = value; } }
		public PgSqlConnection Connection { set { pscConnection = value; } }

		public DataSets.dsConsultaCompra DsConsultaCompra
		{
			set
			{
				// LoadData fills whichever dataset was set last, and rebinding here makes the grid
				// show that dataset's ventasperdidas table.
				dsConsultaCompra1 = value;
				grdData.DataSource = dsConsultaCompra1;
			}
		}

		public void LoadData(string pCodigoProducto, string pOem)
		{
			sCodigoProducto = pCodigoProducto ?? "";
			sOem = pOem ?? "";
			// The table is cleared before the guard, so a blank code or a missing connection
			// leaves an empty grid rather than the previous product's rows.
			dsConsultaCompra1.ventasperdidas.Clear();
			if (sCodigoProducto.Trim() == "" || pscConnection == null)
				return;
			// "Código": lost sales recorded with the product code; "OEM": recorded under its OEM without that code.
			PgSqlDataAdapter da = new PgSqlDataAdapter(
				@"SELECT CAST(:codigoproducto AS varchar) AS codigoproducto, t.tipo, t.sucursal, CAST(sum(t.cantidad) AS integer) AS cantidad
				  FROM (SELECT CASE WHEN btrim(v.codigoproducto) = :codigoproducto THEN 'Código' ELSE 'OEM' END AS tipo,
				               btrim(v.sucursal) AS sucursal, v.cantidad
				        FROM public.ventasperdidas v
				        WHERE (btrim(v.codigoproducto) = :codigoproducto OR (:oem <> '' AND btrim(v.oem) = :oem))
				          AND v.fecha >= current_date - make_interval(months => :meses)) t
				  GROUP BY t.tipo, t.sucursal
				  ORDER BY t.tipo, t.sucursal", pscConnection);
			// Values are trimmed to match the btrim'd columns. An empty OEM turns off the OEM
			// branch through :oem <> ''. For example, code "A1" with OEM "" returns only rows for
			// A1, all of tipo 'Código', summed per branch.
			da.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = sCodigoProducto.Trim();
			da.SelectCommand.Parameters.Add("oem", PgSqlType.VarChar).Value = sOem.Trim();
			// The designer bounds txtLimite to 1..100. A value of 6 keeps rows dated on or after
			// the date six months before today.
			da.SelectCommand.Parameters.Add("meses", PgSqlType.Int).Value = Convert.ToInt32(txtLimite.Value);
			try
			{
				da.Fill(dsConsultaCompra1, "ventasperdidas");
			}
			catch (PgSqlException ex)
			{
				// A database error is shown to the user instead of being thrown out of LoadData or
				// the click handler.
				AlertasSistema.Error("No se pudieron cargar las ventas perdidas.\n" + ex.Message);
			}
		}

		private void cmdAplicar_Click(object sender, EventArgs e)
		{
			LoadData(sCodigoProducto, sOem);
		}

		private void txtLimite_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				LoadData(sCodigoProducto, sOem);
		}

		private void grdData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ColumnsCollection columnas = e.Layout.Bands[0].Columns;
			// codigoproducto is the parameter echoed back by the query, so it is the same on every
			// row and is hidden.
			columnas["codigoproducto"].Hidden = true;
			columnas["tipo"].Header.Caption = "Por";
			columnas["sucursal"].Header.Caption = "Sucursal";
			columnas["cantidad"].Header.Caption = "Cantidad";
		}
	}
}
