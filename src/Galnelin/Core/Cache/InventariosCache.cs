// Galnelin.Core.Cache.InventariosCache: stock records of one branch already read on a screen, by product code.
using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Cache
{
    public class InventariosCache
    {
        private readonly PgSqlConnection pscConnection;
        private readonly string sSucursal;
        private readonly Dictionary<string, Inventario> inventarios = new Dictionary<string, Inventario>(StringComparer.OrdinalIgnoreCase);

        public InventariosCache(PgSqlConnection pConnection, string sucursal)
        {
            pscConnection = pConnection;
            sSucursal = sucursal;
        }

        // refrescar reads the record again; a product with no stock record at the branch is returned unread and not kept.
        public Inventario Get(string codigoProducto, bool refrescar)
        {
            string codigo = (codigoProducto ?? "").Trim();
            Inventario inventario;
            if (!refrescar && inventarios.TryGetValue(codigo, out inventario))
                return inventario;

            inventario = new Inventario(pscConnection);
            if (inventario.RecuperarRegistro(codigo, sSucursal))
                inventarios[codigo] = inventario;
            else
                inventarios.Remove(codigo);
            return inventario;
        }
    }
}
