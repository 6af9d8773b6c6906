// Galnelin.Bodega.V2.OrdenCompra.frmBuscarProveedores: the supplier search of the purchase-order screens; it is the program's
// supplier search (Galnelin.Core.Proveedores.frmNuevaConsultaProveedores) over active suppliers.
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.OrdenCompra
{
	public class frmBuscarProveedores : Galnelin.Core.Proveedores.frmNuevaConsultaProveedores
	{
		public frmBuscarProveedores(PgSqlConnection pConnection) : base(pConnection)
		{
		}
	}
}
