// Galnelin.Core.Requisicion.RequisicionPiso: one requisition to generate per floor of a branch (branches, floor, numbers), with the floor look-ups.
using System;
using System.Collections;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Requisicion
{
    public class RequisicionPiso
    {
        private PgSqlConnection pscConnection;

        public PgSqlConnection psConnection { set { pscConnection = value; } }
        public string SucursalOrigen { get; set; }
        public string SucursalDestino { get; set; }
        public int Piso { get; set; }
        public int NumeroRequisicion { get; set; }
        public string NumeroTransferencia { get; set; }
        // Whether the requisition for this floor is to be (or was) generated.
        public bool Generar { get; set; }

        // The floors of a branch (public.ft_recupera_lista_pisos), as integers.
        public ArrayList ListaPisosSucursal(string sucursal)
        {
            ArrayList pisos = new ArrayList();
            PgSqlCommand command = new PgSqlCommand("SELECT * FROM public.ft_recupera_lista_pisos(:p_sucursal)", pscConnection);
            command.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = (sucursal ?? "").Trim();
            using (PgSqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    if (!reader.IsDBNull(0))
                        pisos.Add(Convert.ToInt32(reader.GetValue(0)));
            }
            return pisos;
        }

        // The floor where a product is kept at a branch (public.fx_devuelve_piso_producto_sucursal); 0 when none.
        public int ObtienePisoProducto(string codigoProducto, string sucursal)
        {
            PgSqlCommand command = new PgSqlCommand("SELECT * FROM public.fx_devuelve_piso_producto_sucursal(:p_codigo, :p_sucursal)", pscConnection);
            command.Parameters.Add("p_codigo", PgSqlType.VarChar).Value = (codigoProducto ?? "").Trim();
            command.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = (sucursal ?? "").Trim();
            object piso = command.ExecuteScalar();
            return piso == null || piso == DBNull.Value ? 0 : Convert.ToInt32(piso);
        }
    }
}
