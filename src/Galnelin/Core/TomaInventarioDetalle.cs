// Galnelin.Core.TomaInventarioDetalle: one product of a stock count (public.tomainventariodetalle): counted quantity against stock.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// One product line of a count, built only from a database row. Only the counted quantity and
    /// the stock can change, and they are written back by the row's three-part key.
    /// </summary>
    public class TomaInventarioDetalle : Entidad
    {
        /// <summary>
        /// The key fields are readonly, so the UPDATE always targets the row this object was read
        /// from.
        /// </summary>
        private readonly string sNumeroTomaInventario, sSucursal, sCodigoProducto;
        private int iCantidad, iInventario;

        internal TomaInventarioDetalle(PgSqlConnection pConnection, DataRow f)
            : base(pConnection)
        {
            sNumeroTomaInventario = Datos.Texto(f, "numerotomainventario");
            sSucursal = Datos.Texto(f, "sucursal");
            sCodigoProducto = Datos.Texto(f, "codigoproducto");
            iCantidad = Datos.Entero(f, "cantidad");
            iInventario = Datos.Entero(f, "inventario");
            estado = EstadoRegistro.Recuperado;
        }

        public int Cantidad { set { iCantidad = value; } }
        public int Inventario { set { iInventario = value; } }

        internal void Escribir()
        {
            // Any state other than Modificado returns without writing, and nothing here sets that
            // state.
            if (estado != EstadoRegistro.Modificado)
                return;
            // Zero is a valid count, and a negative one is refused with the product code in the
            // message.
            if (iCantidad < 0)
                throw new GalnelinException("La cantidad contada de " + sCodigoProducto + " no puede ser negativa.");
            Datos.Ejecutar(pscConnection, "UPDATE public.tomainventariodetalle SET cantidad = :cantidad, inventario = :inventario " +
                "WHERE numerotomainventario = :numero AND sucursal = :sucursal AND codigoproducto = :codigo",
                "cantidad", iCantidad, "inventario", iInventario, "numero", sNumeroTomaInventario, "sucursal", sSucursal, "codigo", sCodigoProducto);
        }

        internal bool Salvar()
        {
            // Runs Escribir through the base Salvar and returns its result. TomaInventario checks
            // that result and throws with Message.
            return Salvar(Escribir);
        }
    }
}
