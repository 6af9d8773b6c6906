// Galnelin.Core.SalidasDetalle: one line of a stock issue (public.salidasdetalle); saving it takes the quantity out of the branch's stock.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A line tracks its state and a backup of its stored product and quantity, so that saving it
    /// can reverse the earlier stock movement and then apply the new one.
    /// </summary>
    public class SalidasDetalle : Entidad
    {
        private int iNumeroTransaccion;
        private string sNumeroSalida = "", sSucursal = "";
        private int iCantidad;
        private decimal dCosto, dTotal;
        private Producto pProducto;
        /// <summary>
        /// Product, quantity and branch as last loaded or saved. Escribir uses it to put the old
        /// quantity back before taking out the new one.
        /// </summary>
        private SalidasDetalle sdBackup;

        public SalidasDetalle(PgSqlConnection pConnection)
            : base(pConnection)
        {
            pProducto = new Producto(pConnection);
        }

        /// <summary>
        /// Used for a line created for a given issue; the line starts in the Nuevo state.
        /// </summary>
        internal SalidasDetalle(PgSqlConnection pConnection, string numeroSalida, string sucursal)
            : this(pConnection)
        {
            sNumeroSalida = numeroSalida;
            sSucursal = sucursal;
            estado = EstadoRegistro.Nuevo;
        }

        /// <summary>
        /// Used for a line built from a row already read from public.salidasdetalle.
        /// </summary>
        internal SalidasDetalle(PgSqlConnection pConnection, DataRow fila)
            : this(pConnection)
        {
            Cargar(fila);
        }

        public int NumeroTransaccion { get { return iNumeroTransaccion; } }
        public string NumeroSalida { get { return sNumeroSalida; } set { sNumeroSalida = value; } }
        internal string Sucursal { get { return sSucursal; } }
        public Producto Producto { get { return pProducto; } }
        public int Cantidad { get { return iCantidad; } set { iCantidad = value; } }
        public decimal Costo { get { return dCosto; } set { dCosto = value; } }
        public decimal Total { get { return dTotal; } }
        // The line as it was stored (product, quantity), to compare with the edited values.
        public SalidasDetalle Backup { get { return sdBackup ?? this; } }

        /// <summary>
        /// When no row is found, it sets the message and the Ninguno state and leaves the other
        /// fields as they were.
        /// </summary>
        public void RecuperarRegistro(int numeroTransaccion, string sucursal)
        {
            // The number is passed as text because the insert below stores numerotransaccion as
            // the sequence value cast to varchar.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.salidasdetalle WHERE numerotransaccion = :numero AND sucursal = :sucursal",
                "numero", numeroTransaccion.ToString(), "sucursal", sucursal.Trim());
            if (f == null)
            {
                sMessage = "No existe la transaccion " + numeroTransaccion + ".";
                estado = EstadoRegistro.Ninguno;
                return;
            }
            Cargar(f);
        }

        private void Cargar(DataRow f)
        {
            // The number is read as text and parsed, matching how it is stored.
            iNumeroTransaccion = Convert.ToInt32(Datos.Texto(f, "numerotransaccion"));
            sNumeroSalida = Datos.Texto(f, "numerosalida");
            sSucursal = Datos.Texto(f, "sucursal");
            iCantidad = Datos.Entero(f, "cantidad");
            dCosto = Datos.Numero(f, "costo");
            dTotal = Datos.Numero(f, "total");
            pProducto.RecuperarRegistro(Datos.Texto(f, "codigoproducto"));
            estado = EstadoRegistro.Recuperado;
            // After a load, the backup equals the stored line.
            GuardarBackup();
        }

        private void GuardarBackup()
        {
            // The backup reloads the product by code into its own Producto, so later changes to
            // pProducto do not alter the backup.
            sdBackup = new SalidasDetalle(pscConnection);
            sdBackup.pProducto = new Producto(pscConnection);
            sdBackup.pProducto.RecuperarRegistro(pProducto.CodigoProducto);
            sdBackup.iCantidad = iCantidad;
            sdBackup.sSucursal = sSucursal;
        }

        // Starts a new stand-alone line of an issue.
        public void AgregarRegistro(string numeroSalida, string sucursal)
        {
            sNumeroSalida = numeroSalida;
            sSucursal = sucursal.Trim();
            iCantidad = 0;
            dCosto = dTotal = 0m;
            // A new line has no earlier stock movement to undo, so there is no backup.
            sdBackup = null;
            estado = EstadoRegistro.Nuevo;
        }

        // Fills a new line with a product (valued at its cost) and a quantity.
        public void AgregarRegistro(string numeroSalida, string codigoProducto, int cantidad)
        {
            // Leaves the branch and total untouched; the branch comes from the constructor or the
            // other overload.
            sNumeroSalida = numeroSalida;
            pProducto.RecuperarRegistro(codigoProducto);
            // The line is valued at the product's current cost.
            dCosto = pProducto.Costo;
            iCantidad = cantidad;
            estado = EstadoRegistro.Nuevo;
        }

        public void CalcularTotal()
        {
            // For example, 3 units at 12.50 give 37.50. Escribir recomputes the total before every
            // write.
            dTotal = iCantidad * dCosto;
        }

        public bool SalvarBaseDatos()
        {
            // Salvar of the base class runs Escribir.
            return Salvar(Escribir);
        }

        internal void Escribir()
        {
            // a blank line (the grid's empty new row) is not written
            if (estado == EstadoRegistro.Nuevo && !pProducto.Recuperado && iCantidad == 0)
            {
                // Marked Ninguno so that nothing is inserted and no stock moves.
                estado = EstadoRegistro.Ninguno;
                return;
            }
            // New and edited lines must have a found product and a quantity of at least 1; deleted
            // lines skip this check.
            if (estado == EstadoRegistro.Nuevo || estado == EstadoRegistro.Modificado)
            {
                if (!pProducto.Recuperado)
                    throw new GalnelinException("Hay una linea de la salida " + sNumeroSalida + " sin un producto valido.");
                if (iCantidad <= 0)
                    throw new GalnelinException("La cantidad del producto " + pProducto.CodigoProducto + " debe ser mayor que cero.");
            }
            // Reversal of the stored quantity. For a line stored with 5 and edited to 3, this
            // moves +5 and the step after the write moves -3. For a deleted line of 5, only +5 is
            // moved.
            if (sdBackup != null && (estado == EstadoRegistro.Modificado || estado == EstadoRegistro.Borrado))
                Datos.MoverInventario(pscConnection, sdBackup.pProducto.CodigoProducto, sSucursal, sdBackup.iCantidad);
            CalcularTotal();
            // Parameters go in name/value pairs. Each statement below uses only the names it
            // needs.
            object[] parametros = { "numero", iNumeroTransaccion.ToString(), "salida", sNumeroSalida, "sucursal", sSucursal, "codigo", pProducto.CodigoProducto,
                "cantidad", iCantidad, "costo", dCosto, "total", dTotal };
            switch (estado)
            {
                case EstadoRegistro.Nuevo:
                    // The new number comes from public.core_numerotransaccion_seq and is read back
                    // through RETURNING.
                    iNumeroTransaccion = Convert.ToInt32(Datos.Escalar(pscConnection, "INSERT INTO public.salidasdetalle (numerotransaccion, numerosalida, sucursal, " +
                        "codigoproducto, cantidad, costo, total) VALUES (nextval('public.core_numerotransaccion_seq')::varchar, :salida, :sucursal, :codigo, :cantidad, " +
                        ":costo, :total) RETURNING numerotransaccion", parametros));
                    break;
                case EstadoRegistro.Modificado:
                    Datos.Ejecutar(pscConnection, "UPDATE public.salidasdetalle SET numerosalida = :salida, codigoproducto = :codigo, cantidad = :cantidad, " +
                        "costo = :costo, total = :total WHERE numerotransaccion = :numero AND sucursal = :sucursal", parametros);
                    break;
                case EstadoRegistro.Borrado:
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.salidasdetalle WHERE numerotransaccion = :numero AND sucursal = :sucursal", parametros);
                    // A delete returns here, so it neither takes stock out nor refreshes the
                    // backup.
                    return;
                default:
                    // Recuperado and Ninguno lines write nothing and move no stock.
                    return;
            }
            // Takes the saved quantity out of the branch's stock; a new line of 4 moves -4.
            Datos.MoverInventario(pscConnection, pProducto.CodigoProducto, sSucursal, -iCantidad);
            // The backup now holds the saved quantity, so a later save reverses this quantity and
            // not an older one.
            GuardarBackup();
        }
    }
}
