// Galnelin.Bodega.V2.ResumenSolicitudes.frmConsultaQuerySolicitudesNoDevueltasNoEntregadas: the rows behind one count of
// cConsultaRapidoEstadoPrestamos: "ENTREGADO" handheld requests of the day not delivered, "DEVUELTO" not returned (pocketpc.solicitudes),
// "TRANSFERENCIAS NO RECIBIDAS" transfers still to receive at the branch, "TRANSFERENCIAS CON PROBLEMAS DE RECIBO" the lines of the
// transfers received that day with a difference; an empty branch is every branch.
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.ResumenSolicitudes
{
	public partial class frmConsultaQuerySolicitudesNoDevueltasNoEntregadas : Form
	{
		public frmConsultaQuerySolicitudesNoDevueltasNoEntregadas(PgSqlConnection pConnection, DateTime pFecha, string pSucursal, string pTipo)
		{
			InitializeComponent();
			string sql;
			switch (pTipo)
			{
				case "ENTREGADO":
				case "DEVUELTO":
					sql = @"SELECT s.solicitudid, s.fecha, s.pedidoid, s.numerofactura, s.nombrecliente, s.direccionpedido, s.codigoempleado,
					               btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')) AS empleado
					        FROM pocketpc.solicitudes s LEFT JOIN planilla.empleados e ON e.codigoempleado = s.codigoempleado
					        WHERE s.fecha::date = :fecha AND (:sucursal = '' OR s.sucursal = :sucursal) AND " +
					      (pTipo == "ENTREGADO" ? "NOT s.producto_entregado" : "s.requiere_devolucion AND NOT s.producto_devuelto") +
					      " ORDER BY s.fecha";
					break;
				case "TRANSFERENCIAS NO RECIBIDAS":
					sql = "SELECT * FROM public.sp_rpt_transferencias_pendientes_recibir(:sucursal)";
					break;
				default:
					sql = @"SELECT *, cantidad_transferida - cantidad_recibida AS diferencia
					        FROM public.sp_devuelve_resumen_productos_transferidos_recibidos(:sucursal, :fecha)";
					break;
			}
			lblTitulo.Text = pTipo + " - " + pSucursal + (pTipo == "TRANSFERENCIAS NO RECIBIDAS" ? "" : " - " + pFecha.ToString("dd/MM/yyyy"));
			PgSqlDataAdapter da = new PgSqlDataAdapter(sql, pConnection);
			da.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = (pSucursal ?? "").Trim();
			if (sql.Contains(":fecha"))
				da.SelectCommand.Parameters.Add("fecha", PgSqlType.Date).Value = pFecha.Date;
			DataTable dt = new DataTable("detalle");
			da.Fill(dt);
			grdDetalle.DataSource = dt;
		}
	}
}
