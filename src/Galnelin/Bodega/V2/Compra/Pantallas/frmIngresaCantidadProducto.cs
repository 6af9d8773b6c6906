// Galnelin.Bodega.V2.Compra.Pantallas.frmIngresaCantidadProducto: asks how many units of a product the destination branch
// requests from the origin branch, showing both stocks (public.inventario); OK only with a quantity above zero.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Compra.Pantallas
{
	public partial class frmIngresaCantidadProducto : Form
	{
		/// <summary>
		/// Reads the description and the stocks once, in the constructor. After OK, the caller
		/// reads the quantity from the public txtCantidad field.
		/// </summary>
		public frmIngresaCantidadProducto(PgSqlConnection pConnection, string pCodigoProducto, string pSucursalDesde, string pSucursalHasta)
		{
			InitializeComponent();
			// Returns at most one row, for the product. Each scalar subquery yields NULL when the
			// branch has no inventario row, and PostgreSQL raises an error if one matches more
			// than one row.
			PgSqlCommand cmd = new PgSqlCommand(
				@"SELECT p.descripcion,
				         (SELECT i.cantidad FROM public.inventario i WHERE i.codigoproducto = p.codigoproducto AND btrim(i.sucursal) = :sucursal_desde),
				         (SELECT i.cantidad FROM public.inventario i WHERE i.codigoproducto = p.codigoproducto AND btrim(i.sucursal) = :sucursal_hasta),
				         (SELECT i.maximo FROM public.inventario i WHERE i.codigoproducto = p.codigoproducto AND btrim(i.sucursal) = :sucursal_hasta)
				  FROM public.producto p WHERE p.codigoproducto = :codigoproducto", pConnection);
			cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto.Trim();
			cmd.Parameters.Add("sucursal_desde", PgSqlType.VarChar).Value = pSucursalDesde.Trim();
			cmd.Parameters.Add("sucursal_hasta", PgSqlType.VarChar).Value = pSucursalHasta.Trim();
			// Values shown when the product or an inventory row is missing: an empty description,
			// stocks of "0", and a maximum of "-".
			string sDescripcion = "", sDesde = "0", sHasta = "0", sMaximo = "-";
			// The using block disposes the reader only. The caller's connection is left as it was.
			using (PgSqlDataReader dr = cmd.ExecuteReader())
			{
				// An unknown product code returns no row, so the defaults stay and the labels are
				// still filled.
				if (dr.Read())
				{
					sDescripcion = dr.IsDBNull(0) ? "" : dr.GetValue(0).ToString();
					if (!dr.IsDBNull(1)) sDesde = dr.GetValue(1).ToString();
					if (!dr.IsDBNull(2)) sHasta = dr.GetValue(2).ToString();
					if (!dr.IsDBNull(3)) sMaximo = dr.GetValue(3).ToString();
				}
			}
			lblProducto.Text = pCodigoProducto.Trim() + "  " + sDescripcion;
			// For example, branches "01" and "02" with stocks 5 and 0 and no maximum give
			// "Existencia en 01: 5     Existencia en 02: 0 (máximo -)".
			lblExistencias.Text = "Existencia en " + pSucursalDesde.Trim() + ": " + sDesde + "     Existencia en " + pSucursalHasta.Trim() + ": " + sHasta +
				" (máximo " + sMaximo + ")";
		}

		/// <summary>
		/// Selects the whole value on entry, so typing replaces the initial 0 instead of adding to
		/// it.
		/// </summary>
		private void txtCantidad_Enter(object sender, EventArgs e)
		{
			txtCantidad.SelectAll();
		}

		/// <summary>
		/// Aceptar has no DialogResult in the designer, so the form closes with OK only when this
		/// line sets it. A null value converts to 0 and is rejected like any value of 0 or less.
		/// </summary>
		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			if (Convert.ToInt32(txtCantidad.Value) <= 0)
			{
				// Shows the error, returns focus to the quantity box and keeps the dialog open.
				AlertasSistema.Error("Ingrese una cantidad mayor que cero.");
				txtCantidad.Focus();
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
