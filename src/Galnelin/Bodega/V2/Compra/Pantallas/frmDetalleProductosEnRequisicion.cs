// Galnelin.Bodega.V2.Compra.Pantallas.frmDetalleProductosEnRequisicion: before a product is requested again, lists the open
// requisitions (estado 1 or 2, pending quantity) in which the destination branch already asks the origin branch for it;
// Continuar returns OK.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.V2.Compra.Pantallas
{
	public partial class frmDetalleProductosEnRequisicion : Form
	{
		/// <summary>
		/// All the work happens in the constructor. It builds the message, runs the query on the
		/// caller's connection and binds the result. The caller shows the form and reads
		/// DialogResult: Continuar or Enter gives OK through the designer settings, and Cancelar or
		/// Escape gives Cancel.
		/// </summary>
		public frmDetalleProductosEnRequisicion(PgSqlConnection pConnection, string pCodigoProducto, string pSucursalDesde, string pSucursalHasta)
		{
			InitializeComponent();
			// Trim is called on all three strings, so a null argument throws
			// NullReferenceException here.
			lblMensaje.Text = "El producto " + pCodigoProducto.Trim() + " ya está solicitado por la sucursal " + pSucursalHasta.Trim() +
				" a la sucursal " + pSucursalDesde.Trim() + " en estas requisiciones. ¿Desea continuar?";
			DataTable dtRequisiciones = new DataTable("requisiciones");
			// Returns one row per matching detail line. A line counts when its pendiente is above
			// 0 (NULL is taken as 0) and the header estado is 1 or 2; a NULL estado is taken as 1,
			// so it is counted. The rows are sorted newest date first, then by highest requisition
			// number.
			PgSqlDataAdapter da = new PgSqlDataAdapter(
				@"SELECT r.numerorequisicion, r.fechasolicitada, btrim(r.numpedido) AS numpedido, r.estado, d.cantidad, d.pendiente
				  FROM public.requisiciones r JOIN public.requisicionesdetalle d ON d.numerorequisicion = r.numerorequisicion
				  WHERE btrim(d.codigoproducto) = :codigoproducto AND coalesce(d.pendiente, 0) > 0 AND coalesce(r.estado, 1) IN (1, 2)
				    AND r.sucursalsolicitada = :sucursal_desde AND r.sucursalsolicitante = :sucursal_hasta
				  ORDER BY r.fechasolicitada DESC, r.numerorequisicion DESC", pConnection);
			// The product code is trimmed here and btrim'd in SQL. The branch codes are sent as
			// received and compared with the stored values as they are.
			da.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto.Trim();
			da.SelectCommand.Parameters.Add("sucursal_desde", PgSqlType.VarChar).Value = pSucursalDesde;
			da.SelectCommand.Parameters.Add("sucursal_hasta", PgSqlType.VarChar).Value = pSucursalHasta;
			// Fill opens and closes the connection itself when it is closed. With no matching rows
			// the message still shows over an empty grid.
			da.Fill(dtRequisiciones);
			grdRequisiciones.DataSource = dtRequisiciones;
		}

		/// <summary>
		/// The column keys must match the aliases in the SELECT above. Renaming an alias there
		/// means changing it here too.
		/// </summary>
		private void grdRequisiciones_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ColumnsCollection columnas = e.Layout.Bands[0].Columns;
			columnas["numerorequisicion"].Header.Caption = "Requisición";
			columnas["fechasolicitada"].Header.Caption = "Fecha";
			columnas["fechasolicitada"].Format = "dd/MM/yyyy";
			columnas["numpedido"].Header.Caption = "Pedido";
			columnas["estado"].Header.Caption = "Estado";
			columnas["cantidad"].Header.Caption = "Cantidad";
			columnas["pendiente"].Header.Caption = "Pendiente";
		}
	}
}
