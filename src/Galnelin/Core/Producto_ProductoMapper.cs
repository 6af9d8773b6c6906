// Galnelin.Core.Producto_ProductoMapper: saves the list of links of a product of one type (public.t_producto_producto), replacing the stored ones.
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Links are gathered with Add and then written by SalvarBaseDatos. Message holds the error
    /// text of the last failed save, or "" after a successful one.
    /// </summary>
    public class Producto_ProductoMapper
    {
        private readonly PgSqlConnection pscConnection;
        private readonly List<Producto_Producto> vinculos = new List<Producto_Producto>();
        private string sMessage = "";

        public Producto_ProductoMapper(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string Message { get { return sMessage; } }

        public void Add(Producto_Producto vinculo)
        {
            vinculos.Add(vinculo);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, Producto producto, string tipo)
        {
            try
            {
                // The base product must have been loaded, otherwise nothing is deleted or
                // inserted.
                if (producto == null || !producto.Recuperado)
                    throw new GalnelinException("El producto base no existe.");
                // Stored links of this type are removed first, so an empty list clears them. If a
                // later link throws, this delete and any earlier inserts have already run, and
                // this method does not undo them.
                Datos.Ejecutar(pscConnection, "DELETE FROM public.t_producto_producto WHERE btrim(codigoproducto_b) = :codigo AND tipo = :tipo",
                    "codigo", producto.CodigoProducto, "tipo", tipo);
                foreach (Producto_Producto v in vinculos)
                {
                    // Related codes are trimmed by their setter, so a blank link, or one pointing
                    // at the base product, stops the whole save.
                    if (v.sCodigoProductoR == "" || v.sCodigoProductoR == producto.CodigoProducto)
                        throw new GalnelinException("Hay un producto relacionado vacio o igual al producto base.");
                    // INSERT ... SELECT copies descripcion and oem from the related product. When
                    // no product has that code, no row is inserted, Ejecutar returns 0 and the
                    // save fails. A link's own Tipo wins, and an empty one takes the tipo
                    // argument.
                    if (Datos.Ejecutar(pscConnection, "INSERT INTO public.t_producto_producto (codigoproducto_b, codigoproducto_r, cantidad_b, cantidad, descuento, tipo, " +
                        "descripcion_r, oem_r) SELECT :base, :rel, :cantb, :cant, :descuento, :tipo, p.descripcion, p.oem FROM public.producto p WHERE p.codigoproducto = :rel",
                        "base", producto.CodigoProducto, "rel", v.sCodigoProductoR, "cantb", v.iCantidadB, "cant", v.iCantidad, "descuento", v.dDescuento,
                        "tipo", v.sTipo == "" ? tipo : v.sTipo) == 0)
                        throw new GalnelinException("El producto " + v.sCodigoProductoR + " no existe.");
                }
                sMessage = "";
                return true;
            }
            catch (PgSqlException e)
            {
                // Only database and Galnelin errors are caught; any other exception reaches the
                // caller.
                sMessage = e.Message;
            }
            catch (GalnelinException e)
            {
                sMessage = e.Message;
            }
            return false;
        }
    }
}
