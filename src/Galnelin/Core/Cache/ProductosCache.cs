// Galnelin.Core.Cache.ProductosCache: products already read on a screen, by product code (read again on request).
using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Cache
{
    public class ProductosCache
    {
        private readonly PgSqlConnection pscConnection;
        private readonly Dictionary<string, Producto> productos = new Dictionary<string, Producto>(StringComparer.OrdinalIgnoreCase);

        public ProductosCache(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        // refrescar reads the product again; a code that is not found is dropped and refused (GalnelinException), as the screens expect.
        public Producto Get(string codigoProducto, bool refrescar)
        {
            string codigo = (codigoProducto ?? "").Trim();
            Producto producto;
            if (!refrescar && productos.TryGetValue(codigo, out producto))
                return producto;

            producto = new Producto(pscConnection);
            if (!producto.RecuperarRegistro(codigo))
            {
                productos.Remove(codigo);
                throw new GalnelinException("El producto " + codigo + " no existe.");
            }
            productos[codigo] = producto;
            return producto;
        }
    }
}
