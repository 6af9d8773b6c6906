// Galnelin.Core.TransferenciasDetalle: one line of a transfer (public.transferenciasdetalle); saving it moves stock out of (type 2) or into the line's branch.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Keeps a line's state in the inherited estado field, which Cargar, the internal constructors
    /// and Escribir set, and which Escribir reads to choose between insert, update and delete. Each
    /// save first reverses the stock movement made by the previous save and then applies the new
    /// one.
    /// </summary>
    public class TransferenciasDetalle : Entidad
    {
        /// <summary>
        /// Filled from the database sequence when a new line is inserted; it is 0 before that, and
        /// 0 as well when the stored value does not parse.
        /// </summary>
        private int iNumeroTransaccion;
        private string sNumeroTransferencia = "", sSucursal = "";
        private int iTipoTransferencia, iCantidad;
        private decimal dCosto, dTotal;
        private Producto pProducto;
        /// <summary>
        /// sCodigoGuardado and iCantidadGuardada hold the product and quantity as last loaded or
        /// written, so that a later update or delete reverses exactly the stock that was moved,
        /// even if the user has since changed the product or the quantity.
        /// </summary>
        private string sCodigoGuardado;
        private int iCantidadGuardada;

        public TransferenciasDetalle(PgSqlConnection pConnection)
            : base(pConnection)
        {
            // The product starts empty; Escribir relies on pProducto.Recuperado to tell a real
            // line from a blank one.
            pProducto = new Producto(pConnection);
        }

        /// <summary>
        /// A line not yet saved: it has no number and no saved product, so Escribir has no earlier
        /// movement to reverse.
        /// </summary>
        internal TransferenciasDetalle(PgSqlConnection pConnection, string numeroTransferencia, string sucursal, int tipo)
            : this(pConnection)
        {
            sNumeroTransferencia = numeroTransferencia;
            sSucursal = sucursal;
            iTipoTransferencia = tipo;
            estado = EstadoRegistro.Nuevo;
        }

        internal TransferenciasDetalle(PgSqlConnection pConnection, DataRow fila)
            : this(pConnection)
        {
            Cargar(fila);
        }

        internal int NumeroTransaccion { get { return iNumeroTransaccion; } }
        public string NumeroTransferencia { get { return sNumeroTransferencia; } set { sNumeroTransferencia = value; } }
        public string Sucursal { get { return sSucursal; } }
        // 2: outgoing line (stock leaves the branch); otherwise incoming.
        public int TipoTransferencia { get { return iTipoTransferencia; } }
        public Producto Producto { get { return pProducto; } }
        public int Cantidad { get { return iCantidad; } set { iCantidad = value; } }
        public decimal Costo { get { return dCosto; } set { dCosto = value; } }
        public decimal Total { get { return dTotal; } }

        /// <summary>
        /// Looks the line up by number and branch together; when no row matches it returns false
        /// and leaves the fields as they were.
        /// </summary>
        public bool RecuperarRegistro(int numeroTransaccion, string sucursal)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.transferenciasdetalle WHERE numerotransaccion = :numero AND sucursal = :sucursal",
                "numero", numeroTransaccion.ToString(), "sucursal", sucursal.Trim());
            if (f == null)
                return false;
            Cargar(f);
            return true;
        }

        private void Cargar(DataRow f)
        {
            // The value is read as text and parsed; text that does not parse gives 0.
            int.TryParse(Datos.Texto(f, "numerotransaccion"), out iNumeroTransaccion);
            sNumeroTransferencia = Datos.Texto(f, "numerotransferencia");
            sSucursal = Datos.Texto(f, "sucursal");
            iTipoTransferencia = Datos.Entero(f, "tipotransferencia");
            iCantidad = Datos.Entero(f, "cantidad");
            dCosto = Datos.Numero(f, "costo");
            dTotal = Datos.Numero(f, "total");
            // Loads the product by its code, then records that code and the quantity as the values
            // already reflected in stock.
            pProducto.RecuperarRegistro(Datos.Texto(f, "codigoproducto"));
            sCodigoGuardado = pProducto.CodigoProducto;
            iCantidadGuardada = iCantidad;
            estado = EstadoRegistro.Recuperado;
        }

        /// <summary>
        /// Takes the product, quantity, cost and total from origen. The number, transfer, branch,
        /// type and state of this line are not changed.
        /// </summary>
        internal void Copiar(TransferenciasDetalle origen)
        {
            pProducto = origen.pProducto;
            iCantidad = origen.iCantidad;
            dCosto = origen.dCosto;
            dTotal = origen.dTotal;
        }

        public void CalcularTotal()
        {
            // No rounding is done here, for example 3 × 12.505 = 37.515; the grid rounds to two
            // decimals only when it shows the value.
            dTotal = iCantidad * dCosto;
        }

        private int Signo
        {
            // Type 2 gives -1, so an outgoing line of 5 units moves -5; every other type adds the
            // quantity.
            get { return iTipoTransferencia == 2 ? -1 : 1; }
        }

        public bool SalvarBaseDatos()
        {
            // Returns whatever Salvar reports; the collection turns a false result into an
            // exception that carries Message.
            return Salvar(Escribir);
        }

        internal void Escribir()
        {
            // a blank line (the grid's empty new row) is not written
            if (estado == EstadoRegistro.Nuevo && !pProducto.Recuperado && iCantidad == 0)
            {
                // A row left blank is marked Ninguno and returns before any check, write or stock
                // movement takes place.
                estado = EstadoRegistro.Ninguno;
                return;
            }
            // Only inserts and updates are checked, so a deleted line is removed even if its
            // product or quantity is not valid.
            if (estado == EstadoRegistro.Nuevo || estado == EstadoRegistro.Modificado)
            {
                if (!pProducto.Recuperado)
                    throw new GalnelinException("Hay una linea de la transferencia " + sNumeroTransferencia + " sin un producto valido.");
                if (iCantidad <= 0)
                    throw new GalnelinException("La cantidad del producto " + pProducto.CodigoProducto + " debe ser mayor que cero.");
            }
            // Reverses the movement made at the last save. For example, an outgoing line saved
            // with 5 units had moved -5; changing it to 8 first moves +5 here, then -8 at the end,
            // leaving a net -8.
            if (estado == EstadoRegistro.Modificado || estado == EstadoRegistro.Borrado)
                Datos.MoverInventario(pscConnection, sCodigoGuardado, sSucursal, -Signo * iCantidadGuardada);
            // The total is recomputed before the parameters are built, so the stored total is
            // always quantity times cost.
            CalcularTotal();
            // The parameters are name and value pairs. The insert does not use "numero", because
            // the number comes from the sequence.
            object[] parametros = { "numero", iNumeroTransaccion.ToString(), "transferencia", sNumeroTransferencia, "sucursal", sSucursal, "tipo", iTipoTransferencia,
                "codigo", pProducto.CodigoProducto, "cantidad", iCantidad, "costo", dCosto, "total", dTotal };
            switch (estado)
            {
                case EstadoRegistro.Nuevo:
                    // The sequence value is inserted as text. The RETURNING value is converted to
                    // int and kept as the line's key.
                    iNumeroTransaccion = Convert.ToInt32(Datos.Escalar(pscConnection, "INSERT INTO public.transferenciasdetalle (numerotransaccion, numerotransferencia, " +
                        "sucursal, tipotransferencia, codigoproducto, cantidad, costo, total) VALUES (nextval('public.core_numerotransaccion_seq')::varchar, " +
                        ":transferencia, :sucursal, :tipo, :codigo, :cantidad, :costo, :total) RETURNING numerotransaccion", parametros));
                    break;
                case EstadoRegistro.Modificado:
                    // Branch and type are part of the key and of the stock direction, so the
                    // update leaves them unchanged.
                    Datos.Ejecutar(pscConnection, "UPDATE public.transferenciasdetalle SET numerotransferencia = :transferencia, codigoproducto = :codigo, " +
                        "cantidad = :cantidad, costo = :costo, total = :total WHERE numerotransaccion = :numero AND sucursal = :sucursal", parametros);
                    break;
                case EstadoRegistro.Borrado:
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.transferenciasdetalle WHERE numerotransaccion = :numero AND sucursal = :sucursal", parametros);
                    // A delete returns here, after its earlier movement was reversed above, with
                    // no new movement and no new snapshot.
                    return;
                default:
                    // Loaded lines left unchanged, and blank lines, write nothing and move no
                    // stock.
                    return;
            }
            // Applies the new movement and then records it, so the next update or delete reverses
            // this one.
            Datos.MoverInventario(pscConnection, pProducto.CodigoProducto, sSucursal, Signo * iCantidad);
            sCodigoGuardado = pProducto.CodigoProducto;
            iCantidadGuardada = iCantidad;
        }
    }
}
