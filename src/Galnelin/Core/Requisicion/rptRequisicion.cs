// Report: a requisition between branches as printed from the core requisition code; the same report as Galnelin.Reportes.rptRequisicion.
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Requisicion
{
    public class rptRequisicion : Galnelin.Reportes.rptRequisicion
    {
        public rptRequisicion(PgSqlConnection pConnection, string pSucursal, int pNumeroRequisicion, bool pConUbicacion, int pOrdenamiento)
            : base(pConnection, pSucursal, pNumeroRequisicion, pConUbicacion, pOrdenamiento)
        {
        }
    }
}
