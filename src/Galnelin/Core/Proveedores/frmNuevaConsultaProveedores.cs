// Galnelin.Core.Proveedores.frmNuevaConsultaProveedores: finds a supplier (public.proveedores) by any part of its code, name or
// company name; Enter, double click or Aceptar on a row returns OK with CodigoProveedorSeleccionado. Only active suppliers are
// listed unless EstoyEnMantenimientoProveedores is set.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Core.Proveedores
{
	public partial class frmNuevaConsultaProveedores : Form
	{
		private readonly PgSqlConnection pscConnection;
		/// <summary>
		/// One table is reused by every search and bound to the grid once, so refreshing it updates
		/// the grid in place.
		/// </summary>
		private readonly DataTable dtProveedores = new DataTable("proveedores");

		public frmNuevaConsultaProveedores(PgSqlConnection pConnection)
		{
			InitializeComponent();
			pscConnection = pConnection;
		}

		/// <summary>
		/// Set this before showing the form, because the first search runs on Shown and the layout
		/// handler reads it too.
		/// </summary>
		public bool EstoyEnMantenimientoProveedores { get; set; }
		public string CodigoProveedorSeleccionado { get; private set; }

		private void Buscar()
		{
			// Clearing and refilling the same table keeps the existing grid binding.
			dtProveedores.Clear();
			PgSqlDataAdapter da = new PgSqlDataAdapter(
				@"SELECT btrim(codigoproveedor) AS codigoproveedor, nombre, nombreempresa, pais, telefono, activo
				  FROM public.proveedores
				  WHERE (activo OR :todos)
				    AND (:texto = '' OR codigoproveedor ILIKE '%' || :texto || '%' OR nombre ILIKE '%' || :texto || '%'
				         OR nombreempresa ILIKE '%' || :texto || '%')
				  ORDER BY nombre", pscConnection);
			da.SelectCommand.Parameters.Add("todos", PgSqlType.Boolean).Value = EstoyEnMantenimientoProveedores;
			da.SelectCommand.Parameters.Add("texto", PgSqlType.VarChar).Value = txtBuscar.Text.Trim();
			da.Fill(dtProveedores);
			// Binding happens only on the first search, and later fills show through the same
			// table.
			if (grdProveedores.DataSource == null)
				grdProveedores.DataSource = dtProveedores;
			// The first row is made active so Enter or Aceptar can pick it straight away.
			if (grdProveedores.Rows.Count > 0)
				grdProveedores.ActiveRow = grdProveedores.Rows[0];
		}

		private void Seleccionar()
		{
			// Without an active row, the dialog stays open and nothing is selected.
			if (grdProveedores.ActiveRow == null)
				return;
			CodigoProveedorSeleccionado = grdProveedores.ActiveRow.Cells["codigoproveedor"].Value.ToString();
			// Setting DialogResult on a modal form closes it with OK.
			DialogResult = DialogResult.OK;
		}

		private void frmNuevaConsultaProveedores_Shown(object sender, EventArgs e)
		{
			Buscar();
			txtBuscar.Focus();
		}

		private void cmdBuscar_Click(object sender, EventArgs e)
		{
			Buscar();
		}

		private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter searches and moves focus to the grid, so a second Enter selects the first
			// result.
			if (e.KeyCode == Keys.Return)
			{
				Buscar();
				grdProveedores.Focus();
			}
		}

		private void grdProveedores_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				Seleccionar();
		}

		private void grdProveedores_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			Seleccionar();
		}

		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			Seleccionar();
		}

		private void grdProveedores_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ColumnsCollection columnas = e.Layout.Bands[0].Columns;
			columnas["codigoproveedor"].Header.Caption = "Código";
			columnas["nombre"].Header.Caption = "Nombre";
			columnas["nombreempresa"].Header.Caption = "Empresa";
			columnas["pais"].Header.Caption = "País";
			columnas["telefono"].Header.Caption = "Teléfono";
			columnas["activo"].Header.Caption = "Activo";
			// The Activo column only matters when inactive suppliers can appear, so it is shown
			// only in that mode.
			columnas["activo"].Hidden = !EstoyEnMantenimientoProveedores;
		}
	}
}
