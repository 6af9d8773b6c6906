// Galnelin.Core.AjustesDetalle: one line of a stock adjustment (public.ajustesdetalle); saving it moves the branch's stock.
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A line's estado drives saving: the numbered constructors set Nuevo, Cargar sets Recuperado
    /// and Cambiado sets Modificado, and Escribir turns these into an insert, an update, a delete
    /// or nothing; the pro-forma subclass changes only the table used and whether stock moves.
    /// </summary>
    public class AjustesDetalle : Entidad
    {
        /// <summary>
        /// Key of the stored row together with sSucursal, as the update and delete WHERE clauses
        /// use it; it stays zero until an insert returns the generated numerotransaccion.
        /// </summary>
        private int iNumeroTransaccion;
        private string sNumeroAjuste = "", sSucursal = "", sObservaciones = "";
        private int iCantidad, iInventarioActual, iInventarioNuevo;
        private decimal dCosto, dTotal;
        private bool bTipoAjuste;
        private Producto pProducto;
        /// <summary>
        /// Stock record of the product in the line's branch; CalcularTotal takes its Cantidad as
        /// the stock before the adjustment.
        /// </summary>
        private Inventario iInventario;
        // the stock movement already stored, undone when the line changes or goes
        private string sCodigoGuardado;
        /// <summary>
        /// Signed: +Cantidad for a surplus and -Cantidad for a shortage. It is kept apart from the
        /// current fields, so editing product, quantity or type before a save does not change what
        /// gets reversed.
        /// </summary>
        private int iMovimientoGuardado;

        public AjustesDetalle(PgSqlConnection pConnection)
            : base(pConnection)
        {
            // Each line owns its own Producto and Inventario on the same connection; the copying
            // constructor then replaces pProducto.
            pProducto = new Producto(pConnection);
            iInventario = new Inventario(pConnection);
        }

        internal AjustesDetalle(PgSqlConnection pConnection, string numeroAjuste, string sucursal)
            : this(pConnection)
        {
            sNumeroAjuste = numeroAjuste;
            sSucursal = sucursal;
            // Nuevo makes Escribir insert the line, or drop it as blank when it has neither a
            // found product nor a quantity.
            estado = EstadoRegistro.Nuevo;
        }

        internal AjustesDetalle(PgSqlConnection pConnection, DataRow fila)
            : this(pConnection)
        {
            Cargar(fila);
        }

        // A copy of another line as a new, unsaved line of this kind (a pro-forma line becoming a real adjustment line).
        internal AjustesDetalle(PgSqlConnection pConnection, AjustesDetalle origen, string numeroAjuste, string sucursal)
            : this(pConnection, numeroAjuste, sucursal)
        {
            // The Producto reference is shared with the source line, not copied, so both lines
            // point at the same product object.
            pProducto = origen.pProducto;
            // Stock is read for the target branch, so the figures CalcularTotal produces reflect
            // current stock there, not the source line's stored numbers.
            iInventario.RecuperarRegistro(pProducto.CodigoProducto, sucursal);
            iCantidad = origen.iCantidad;
            dCosto = origen.dCosto;
            bTipoAjuste = origen.bTipoAjuste;
            sObservaciones = origen.sObservaciones;
            CalcularTotal();
        }

        public string NumeroAjuste { get { return sNumeroAjuste; } set { sNumeroAjuste = value; } }
        public string Sucursal { get { return sSucursal; } }
        internal int NumeroTransaccion { get { return iNumeroTransaccion; } }
        public Producto Producto { get { return pProducto; } }
        public Inventario Inventario { get { return iInventario; } }
        /// <summary>
        /// Setting Cantidad does not recompute Total or InventarioNuevo; that happens only in
        /// CalcularTotal or during a save.
        /// </summary>
        public int Cantidad { get { return iCantidad; } set { iCantidad = value; Cambiado(); } }
        public decimal Costo { get { return dCosto; } set { dCosto = value; } }
        // true: surplus (adds stock); false: shortage (takes it away).
        public bool TipoAjuste { get { return bTipoAjuste; } set { bTipoAjuste = value; Cambiado(); } }
        public string Observaciones { get { return sObservaciones; } set { sObservaciones = value; Cambiado(); } }
        public int InventarioActual { get { return iInventarioActual; } }
        public int InventarioNuevo { get { return iInventarioNuevo; } }
        public decimal Total { get { return dTotal; } }

        // A stored line whose quantity, type or note is set is written again by the next save (a line marked for deletion stays so).
        private void Cambiado()
        {
            // A new line stays Nuevo, so it is still inserted rather than updated.
            if (estado == EstadoRegistro.Recuperado)
                estado = EstadoRegistro.Modificado;
        }

        public bool RecuperarRegistro(int numeroTransaccion, string sucursal)
        {
            // The branch is trimmed before the lookup; when no row matches, the method returns
            // false and leaves every field unchanged.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.ajustesdetalle WHERE numerotransaccion = :numero AND sucursal = :sucursal",
                "numero", numeroTransaccion, "sucursal", sucursal.Trim());
            if (f == null)
                return false;
            Cargar(f);
            return true;
        }

        internal void Cargar(DataRow f)
        {
            iNumeroTransaccion = Datos.Entero(f, "numerotransaccion");
            sNumeroAjuste = Datos.Texto(f, "numeroajuste");
            sSucursal = Datos.Texto(f, "sucursal");
            sObservaciones = Datos.Texto(f, "observacion");
            iCantidad = Datos.Entero(f, "cantidad");
            dCosto = Datos.Numero(f, "costo");
            // The type is stored as an integer: only 1 reads as a surplus and any other value as a
            // shortage, which matches the FILTER clauses in Escribir.
            bTipoAjuste = Datos.Entero(f, "tipoajuste") == 1;
            // These are the figures stored when the line was last saved, not current stock;
            // CalcularTotal replaces them with the live stock.
            iInventarioActual = Datos.Entero(f, "inventarioactual");
            iInventarioNuevo = Datos.Entero(f, "inventarionuevo");
            dTotal = Datos.Numero(f, "total");
            pProducto.RecuperarRegistro(Datos.Texto(f, "codigoproducto"));
            iInventario.RecuperarRegistro(pProducto.CodigoProducto, sSucursal);
            // Records what the stored row already did to stock, so a later Modificado or Borrado
            // save reverses it first. Example: a loaded shortage of 4 gives iMovimientoGuardado
            // -4, and the next save of that line moves +4 before applying the new movement.
            sCodigoGuardado = pProducto.CodigoProducto;
            iMovimientoGuardado = Movimiento;
            estado = EstadoRegistro.Recuperado;
        }

        // The table of the lines (pro-forma lines live in public.ajustesdetalle_p and move no stock).
        protected virtual string Tabla
        {
            get { return "public.ajustesdetalle"; }
        }

        protected virtual bool MueveInventario
        {
            get { return true; }
        }

        private int Movimiento
        {
            get { return bTipoAjuste ? iCantidad : -iCantidad; }
        }

        // Line value and the stock before and after the adjustment.
        public void CalcularTotal()
        {
            // Example: shortage, quantity 5, cost 3.50, stock 12 gives Total 17.50,
            // InventarioActual 12 and InventarioNuevo 7. The stock used is whatever the Inventario
            // object held when it was last read, not a fresh query.
            dTotal = iCantidad * dCosto;
            iInventarioActual = iInventario.Cantidad;
            iInventarioNuevo = iInventarioActual + Movimiento;
        }

        public bool SalvarBaseDatos()
        {
            // The collection turns a false result from Salvar into an exception carrying Message.
            return Salvar(Escribir);
        }

        internal void Escribir()
        {
            // a blank line (the grid's empty new row) is not written
            if (estado == EstadoRegistro.Nuevo && !pProducto.Recuperado && iCantidad == 0)
            {
                // Ninguno keeps blank grid rows out of the header sums in AjustesP.CalcularTotal
                // and out of CrearAjuste. Returning here also skips the update of the header
                // totals at the end.
                estado = EstadoRegistro.Ninguno;
                return;
            }
            if (estado == EstadoRegistro.Nuevo || estado == EstadoRegistro.Modificado)
            {
                // These checks run only for lines about to be inserted or updated; a line marked
                // for deletion is removed even without a valid product.
                if (pProducto.CodigoProducto == "" || !pProducto.Recuperado)
                    throw new GalnelinException("Hay una linea del ajuste " + sNumeroAjuste + " sin un producto valido.");
                if (iCantidad <= 0)
                    throw new GalnelinException("La cantidad del producto " + pProducto.CodigoProducto + " debe ser mayor que cero.");
            }
            // The old movement is reversed before the stock is read below, so inventarioactual
            // stores the stock without this line's earlier effect. The reversal goes to the stored
            // product code, which may differ from the current one. Example: a stored surplus of 5
            // changed to a shortage of 3 moves -5 here and -3 after the update.
            if (MueveInventario && (estado == EstadoRegistro.Modificado || estado == EstadoRegistro.Borrado))
                Datos.MoverInventario(pscConnection, sCodigoGuardado, sSucursal, -iMovimientoGuardado);
            if (estado == EstadoRegistro.Nuevo || estado == EstadoRegistro.Modificado)
            {
                object actual = Datos.Escalar(pscConnection, "SELECT cantidad FROM public.inventario WHERE codigoproducto = :codigo AND sucursal = :sucursal",
                    "codigo", pProducto.CodigoProducto, "sucursal", sSucursal);
                // A missing inventory row counts as stock 0.
                iInventarioActual = actual == null ? 0 : System.Convert.ToInt32(actual);
                iInventarioNuevo = iInventarioActual + Movimiento;
                dTotal = iCantidad * dCosto;
                object[] parametros = { "numero", iNumeroTransaccion, "ajuste", sNumeroAjuste, "sucursal", sSucursal, "codigo", pProducto.CodigoProducto,
                    "cantidad", iCantidad, "costo", dCosto, "inventario", iInventarioActual, "actual", iInventarioActual, "nuevo", iInventarioNuevo,
                    "tipo", bTipoAjuste ? 1 : 0, "total", dTotal, "observacion", sObservaciones };
                // The returned numerotransaccion becomes the key used by later updates and deletes
                // of this line.
                if (estado == EstadoRegistro.Nuevo)
                    iNumeroTransaccion = System.Convert.ToInt32(Datos.Escalar(pscConnection, "INSERT INTO " + Tabla + " (numeroajuste, sucursal, codigoproducto, " +
                        "cantidad, costo, inventario, inventarioactual, inventarionuevo, tipoajuste, total, observacion) VALUES (:ajuste, :sucursal, :codigo, :cantidad, " +
                        ":costo, :inventario, :actual, :nuevo, :tipo, :total, :observacion) RETURNING numerotransaccion", parametros));
                else
                    Datos.Ejecutar(pscConnection, "UPDATE " + Tabla + " SET numeroajuste = :ajuste, codigoproducto = :codigo, cantidad = :cantidad, costo = :costo, " +
                        "inventario = :inventario, inventarioactual = :actual, inventarionuevo = :nuevo, tipoajuste = :tipo, total = :total, observacion = :observacion " +
                        "WHERE numerotransaccion = :numero AND sucursal = :sucursal", parametros);
                // Pro-forma lines skip this step, so for them the inventory columns only record
                // the stock at save time.
                if (MueveInventario)
                    Datos.MoverInventario(pscConnection, pProducto.CodigoProducto, sSucursal, Movimiento);
                // The stock is read again so Inventario shows the level after this line's
                // movement; the saved product and movement then become what the next save
                // reverses.
                iInventario.RecuperarRegistro(pProducto.CodigoProducto, sSucursal);
                sCodigoGuardado = pProducto.CodigoProducto;
                iMovimientoGuardado = Movimiento;
            }
            else if (estado == EstadoRegistro.Borrado)
                Datos.Ejecutar(pscConnection, "DELETE FROM " + Tabla + " WHERE numerotransaccion = :numero AND sucursal = :sucursal",
                    "numero", iNumeroTransaccion, "sucursal", sSucursal);
            // the adjustment's faltante/sobrante totals follow its lines (public.ajustes or public.ajustes_p)
            Datos.Ejecutar(pscConnection, "UPDATE " + Tabla.Replace("detalle", "") + " a SET cantidadfaltante = t.cf, cantidadsobrante = t.cs, totalfaltante = t.tf, totalsobrante = t.ts " +
                "FROM (SELECT coalesce(sum(cantidad) FILTER (WHERE tipoajuste <> 1), 0) cf, coalesce(sum(cantidad) FILTER (WHERE tipoajuste = 1), 0) cs, " +
                "coalesce(sum(total) FILTER (WHERE tipoajuste <> 1), 0) tf, coalesce(sum(total) FILTER (WHERE tipoajuste = 1), 0) ts FROM " + Tabla +
                " WHERE numeroajuste = :ajuste AND sucursal = :sucursal) t WHERE a.numeroajuste = :ajuste AND a.sucursal = :sucursal", "ajuste", sNumeroAjuste, "sucursal", sSucursal);
        }
    }
}
