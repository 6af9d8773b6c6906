// Galnelin.Core.PreTransferenciasDetalle: one line of a pre-transfer (public.transferenciasdetalle_p): product and quantity to send.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// One line of a pre-transfer. The collection stores it by deleting all of the pre-transfer's
    /// lines and inserting each live line again.
    /// </summary>
    public class PreTransferenciasDetalle : Entidad
    {
        private string sNumeroTransferencia = "", sSucursal = "", sCodigoProducto = "";
        private int iCantidad, iCantidadR;
        private readonly Producto pProducto;

        /// <summary>
        /// A line built here starts as Nuevo, with an empty product code and zero quantities.
        /// </summary>
        internal PreTransferenciasDetalle(PgSqlConnection pConnection, string numeroTransferencia, string sucursal)
            : base(pConnection)
        {
            pProducto = new Producto(pConnection);
            sNumeroTransferencia = numeroTransferencia;
            sSucursal = sucursal;
            estado = EstadoRegistro.Nuevo;
        }

        /// <summary>
        /// Reads the stored row. The branch is not part of the row and comes from the caller. The
        /// state becomes Recuperado only after the product has been looked up.
        /// </summary>
        internal PreTransferenciasDetalle(PgSqlConnection pConnection, DataRow f, string sucursal)
            : this(pConnection, Datos.Texto(f, "numerotransferencia"), sucursal)
        {
            sCodigoProducto = Datos.Texto(f, "codigoproducto");
            iCantidad = Datos.Entero(f, "cantidad");
            iCantidadR = Datos.Entero(f, "cantidad_r");
            pProducto.RecuperarRegistro(sCodigoProducto);
            estado = EstadoRegistro.Recuperado;
        }

        internal string NumeroTransferencia { get { return sNumeroTransferencia; } set { sNumeroTransferencia = value; } }
        internal string Sucursal { get { return sSucursal; } }
        public string CodigoProducto { get { return sCodigoProducto; } set { sCodigoProducto = (value ?? "").Trim(); } }
        public Producto Producto { get { return pProducto; } }
        public int Cantidad { get { return iCantidad; } set { iCantidad = value; } }
        // The quantity asked for by the restock (kept with the line).
        public int CantidadR { get { return iCantidadR; } set { iCantidadR = value; } }

        // Lines are stored again as a whole with their pre-transfer; a line staged with no operation or deleted is left out.
        internal void Escribir()
        {
            if (estado == EstadoRegistro.Borrado || estado == EstadoRegistro.Ninguno)
                return;
            // When no code was typed, the code of the product already looked up is used.
            if (sCodigoProducto == "")
                sCodigoProducto = pProducto.CodigoProducto;
            // The code must name an existing product; || short-circuits, so an empty code is
            // refused without running the query.
            if (sCodigoProducto == "" || Datos.Escalar(pscConnection, "SELECT 1 FROM public.producto WHERE codigoproducto = :codigo", "codigo", sCodigoProducto) == null)
                throw new GalnelinException("Hay una linea de la pretransferencia " + sNumeroTransferencia + " sin un producto valido.");
            if (iCantidad <= 0)
                throw new GalnelinException("La cantidad del producto " + sCodigoProducto + " debe ser mayor que cero.");
            // This is always an INSERT because the collection has deleted the stored lines first.
            // costo is copied from public.producto at save time, so the line carries the product's
            // cost as it is when saved.
            Datos.Ejecutar(pscConnection, "INSERT INTO public.transferenciasdetalle_p (numerotransferencia, codigoproducto, cantidad, cantidad_r, costo) " +
                "SELECT :numero, :codigo, :cantidad, :cantidadr, costo FROM public.producto WHERE codigoproducto = :codigo",
                "numero", sNumeroTransferencia, "codigo", sCodigoProducto, "cantidad", iCantidad, "cantidadr", iCantidadR);
        }

        internal bool Salvar()
        {
            // Hands Escribir to the inherited Salvar. The collection checks the bool returned and
            // reads Message when it is false.
            return Salvar(Escribir);
        }
    }
}
