// Galnelin.Core.ComprasDetalleP: one line of a pro-forma purchase (public.comprasdetalle_p), saved row by row from the purchase grids.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A pro-forma line is loaded with RecuperarRegistro or Cargar, or started with
    /// AgregarRegistro, then filled through write-only setters and written by Escribir, either
    /// through SalvarBaseDatos or by code in the assembly; new lines get their number from the
    /// shared transaction sequence.
    /// </summary>
    public class ComprasDetalleP : Entidad
    {
        /// <summary>
        /// AgregarRegistro sets it to 0, and it keeps that value until the INSERT returns the real
        /// number.
        /// </summary>
        internal int iNumeroTransaccion;
        internal string sNumeroDocumento = "", sCodigoProveedor = "", sSucursal = "", sCodigoProducto = "", sOem = "", sMarca = "";
        internal int iCantidad, iCantidadPedido;
        internal decimal dCostoPedido, dCostoProducto, dCostoViejo, dPrecioCosto;
        // null until set or loaded: a saved line keeps its stored value (a new line starts from the values its INSERT writes)
        internal int? iCantidadT;
        internal decimal? dTasaCambioPrecioCompra, dCostoPromedio, dUtilidadAdicional;
        internal double? dPvdt;
        internal bool? bOperado;
        // values copied from typed DataSet rows whose column types the screens do not fix (null keeps the stored value too);
        // the country: a country's name (public.productopaisorigen) as the screens' lists give it, stored as one of its origins
        // (public.productosorigenes: the line's or the product's if it is one of them), or an origin's id; a saved line keeps
        // its stored origin while the country is still the first one set or loaded (oPaisCargado)
        internal object oCostoActual, oTasaCambio, oMonedaSucursal, oFechaContable, oPrecioCompra, oPaisOrigen, oPaisCargado;
        /// <summary>
        /// Tells whether oPaisCargado is already fixed, so only the first country set or loaded
        /// counts as the original.
        /// </summary>
        private bool bPaisCargado;
        /// <summary>
        /// The Producto setter replaces this, and Cargar and Escribir reload it by code.
        /// </summary>
        private Producto pProducto;

        public ComprasDetalleP(PgSqlConnection pConnection)
            : base(pConnection)
        {
            pProducto = new Producto(pConnection);
        }

        public int NumeroTransaccion { get { return iNumeroTransaccion; } set { iNumeroTransaccion = value; } }
        public string NumeroDocumento { set { sNumeroDocumento = (value ?? "").Trim(); } }
        public string CodigoProveedor { set { sCodigoProveedor = (value ?? "").Trim(); } }
        public string Sucursal { set { sSucursal = (value ?? "").Trim(); } }
        public string CodigoProducto { set { sCodigoProducto = (value ?? "").Trim(); } }
        public string Oem { set { sOem = (value ?? "").Trim(); } }
        public string Marca { set { sMarca = value ?? ""; } }
        public int Cantidad { set { iCantidad = value; } }
        public int CantidadPedido { set { iCantidadPedido = value; } }
        // Quantity transferred on to other branches from this line.
        public int CantidadT { set { iCantidadT = value; } }
        public decimal CostoPedido { set { dCostoPedido = value; } }
        public decimal CostoProducto { set { dCostoProducto = value; } }
        public decimal CostoViejo { set { dCostoViejo = value; } }
        public decimal PrecioCosto { set { dPrecioCosto = value; } }
        public decimal TasaCambioPrecioCompra { set { dTasaCambioPrecioCompra = value; } }
        /// <summary>
        /// Reads as 0 until set or loaded, while the null underneath still lets a save keep the
        /// stored value.
        /// </summary>
        public decimal CostoPromedioConfigurado { get { return dCostoPromedio ?? 0m; } set { dCostoPromedio = value; } }
        public decimal UtilidadAdicionalConfigurada { get { return dUtilidadAdicional ?? 0m; } set { dUtilidadAdicional = value; } }
        public double pro_PVDT { set { dPvdt = value; } }
        public bool Operado { set { bOperado = value; } }
        public object CostoActualTMP { set { oCostoActual = value; } }
        public object TasaCambio { set { oTasaCambio = value; } }
        public object MonedaSucursal { set { oMonedaSucursal = value; } }
        public object FechaContable { set { oFechaContable = value; } }
        public object PrecioCompra { set { oPrecioCompra = value; } }
        /// <summary>
        /// The first call fixes oPaisCargado, and later calls change only oPaisOrigen, which
        /// Escribir compares with it.
        /// </summary>
        public object PaisOrigen { set { if (!bPaisCargado) oPaisCargado = value; bPaisCargado = true; oPaisOrigen = value; } }

        // Setting a product also takes its code; a product that was not found is refused (GalnelinException).
        public Producto Producto
        {
            get { return pProducto; }
            set
            {
                // A null or unloaded product throws, and the line keeps its previous product and
                // code.
                if (value == null || !value.Recuperado)
                    throw new GalnelinException("El producto no existe.");
                pProducto = value;
                sCodigoProducto = pProducto.CodigoProducto;
            }
        }

        public bool RecuperarRegistro(int numeroTransaccion)
        {
            // The number is looked up as text, the same form in which Escribir passes it.
            return RecuperarRegistro(numeroTransaccion.ToString());
        }

        public bool RecuperarRegistro(string numeroTransaccion)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.comprasdetalle_p WHERE numerotransaccion = :numero", "numero", (numeroTransaccion ?? "").Trim());
            if (f == null)
            {
                // sMessage carries the reason while the method returns false, and the loaded
                // values are left as they were.
                sMessage = "No existe la linea " + numeroTransaccion + " de la compra.";
                return false;
            }
            Cargar(f);
            return true;
        }

        internal void Cargar(DataRow f)
        {
            // A number that does not parse leaves iNumeroTransaccion at 0.
            int.TryParse(Datos.Texto(f, "numerotransaccion"), out iNumeroTransaccion);
            sNumeroDocumento = Datos.Texto(f, "numerodocumento");
            sCodigoProveedor = Datos.Texto(f, "codigoproveedor");
            sSucursal = Datos.Texto(f, "sucursal");
            sCodigoProducto = Datos.Texto(f, "codigoproducto");
            sOem = Datos.Texto(f, "oem");
            sMarca = Datos.Texto(f, "marca");
            iCantidad = Datos.Entero(f, "cantidad");
            iCantidadPedido = Datos.Entero(f, "cantidadpedido");
            // Every nullable field gets a stored value here, so a later save writes those values
            // back unless they are changed.
            iCantidadT = Datos.Entero(f, "cantidad_t");
            dCostoPedido = Datos.Numero(f, "costopedido");
            dCostoProducto = Datos.Numero(f, "costoproducto");
            dCostoViejo = Datos.Numero(f, "costoviejo");
            dPrecioCosto = Datos.Numero(f, "preciocosto");
            dCostoPromedio = Datos.Numero(f, "costo_promedio_configurado");
            dUtilidadAdicional = Datos.Numero(f, "utilidad_adicional");
            // The value is kept as a double here and converted back to decimal when saved.
            dPvdt = (double)Datos.Numero(f, "pvdt");
            bOperado = Datos.Logico(f, "operado");
            // The raw column values are kept and may be DBNull; Escribir's Valor turns those into
            // null, so the stored value stays.
            oCostoActual = f["costo_actual"];
            oTasaCambio = f["tasa_cambio"];
            oMonedaSucursal = f["moneda_sucursal"];
            oFechaContable = f["fecha_contable"];
            // Both country fields take the stored origin id, and with bPaisCargado set, a later
            // PaisOrigen changes only oPaisOrigen.
            oPaisOrigen = oPaisCargado = f["paisorigenid"];
            bPaisCargado = true;
            // The product is loaded only when the line has a code; otherwise the previous Producto
            // object stays.
            if (sCodigoProducto != "")
                pProducto.RecuperarRegistro(sCodigoProducto);
            estado = EstadoRegistro.Recuperado;
        }

        public void AgregarRegistro(string codigoProveedor, string numeroDocumento)
        {
            sCodigoProveedor = (codigoProveedor ?? "").Trim();
            sNumeroDocumento = (numeroDocumento ?? "").Trim();
            // Only the key fields and the number are set here, and every other field keeps
            // whatever it held.
            iNumeroTransaccion = 0;
            estado = EstadoRegistro.Nuevo;
        }

        private static object Valor(object v)
        {
            // null, DBNull and blank strings all count as no value: "  " gives null, while 0 is
            // kept.
            return v == null || v == DBNull.Value || (v is string && ((string)v).Trim() == "") ? null : v;
        }

        public bool SalvarBaseDatos()
        {
            return Salvar(Escribir);
        }

        internal void Escribir()
        {
            if (estado == EstadoRegistro.Nuevo || estado == EstadoRegistro.Modificado)
            {
                // The checks apply to lines being inserted or updated: the document and supplier
                // are required, the quantity may be 0 but not negative, and a changed product code
                // must exist.
                if (sNumeroDocumento == "" || sCodigoProveedor == "")
                    throw new GalnelinException("La linea no tiene documento o proveedor.");
                if (iCantidad < 0)
                    throw new GalnelinException("La cantidad no puede ser negativa.");
                // The product is reloaded only when the code differs from the one loaded, so the
                // description written into the row belongs to that code.
                if (sCodigoProducto != "" && pProducto.CodigoProducto != sCodigoProducto && !pProducto.RecuperarRegistro(sCodigoProducto))
                    throw new GalnelinException("El producto " + sCodigoProducto + " no existe.");
            }
            object pais = Valor(oPaisOrigen);
            // A country value that parses as an integer is used as an origin id, and any other
            // text is taken as a country name and turned into an origin id.
            int origen;
            // Among the origins of that country, the one already on this line or on the product
            // wins, then the lowest id; for example, origins 4 and 9 with the product at 9 give 9,
            // and no match gives null.
            if (pais != null && !int.TryParse(Convert.ToString(pais).Trim(), out origen))
                pais = Datos.Escalar(pscConnection, "SELECT o.origenproductoid FROM public.productosorigenes o JOIN public.productopaisorigen pa ON pa.origenid = o.origenid " +
                    "WHERE upper(btrim(pa.descripcion)) = upper(btrim(:pais)) ORDER BY o.origenproductoid IN (SELECT d.paisorigenid FROM public.comprasdetalle_p d " +
                    "WHERE d.numerotransaccion = :numero UNION SELECT p.origenproductoid FROM public.producto p WHERE p.codigoproducto = :codigo) DESC NULLS LAST, o.origenproductoid LIMIT 1",
                    "pais", Convert.ToString(pais), "numero", iNumeroTransaccion.ToString(), "codigo", sCodigoProducto);
            object fecha = Valor(oFechaContable);
            // Element 1 is the value of "numero" and is replaced after an INSERT; "codigo" becomes
            // null when empty, and subtotal is quantity times preciocosto, so 4 × 2.50 writes
            // 10.00.
            object[] parametros = { "numero", iNumeroTransaccion.ToString(), "documento", sNumeroDocumento, "proveedor", sCodigoProveedor, "sucursal", sSucursal,
                "codigo", sCodigoProducto == "" ? null : sCodigoProducto, "oem", sOem, "marca", sMarca, "descripcion", pProducto.Descripcion,
                "cantidad", iCantidad, "cantidadpedido", iCantidadPedido, "cantidadt", iCantidadT, "costopedido", dCostoPedido, "costoproducto", dCostoProducto,
                "costoviejo", dCostoViejo, "preciocosto", dPrecioCosto, "subtotal", iCantidad * dPrecioCosto, "tasapc", dTasaCambioPrecioCompra,
                "promedio", dCostoPromedio, "utilidad", dUtilidadAdicional, "pvdt", (decimal?)dPvdt, "operado", bOperado,
                "costoactual", Valor(oCostoActual) == null ? null : (object)Convert.ToDecimal(oCostoActual),
                "tasa", Valor(oTasaCambio) == null ? null : (object)Convert.ToDecimal(oTasaCambio),
                "monedasucursal", Valor(oMonedaSucursal) == null ? null : Convert.ToString(oMonedaSucursal).Trim(),
                "fecha", fecha == null ? null : (object)Convert.ToDateTime(fecha).Date,
                "preciocompra", Valor(oPrecioCompra) == null ? null : (object)Convert.ToDecimal(oPrecioCompra),
                "pais", pais == null ? null : (object)Convert.ToInt32(pais),
                "paiscambiado", estado == EstadoRegistro.Nuevo || !Equals(oPaisOrigen, oPaisCargado) };
            // One SET list serves both insert and update; paiscambiado is computed with Equals, so
            // a value of another type, such as the text "5" against a loaded 5, counts as a
            // change.
            const string columnas = "numerodocumento = :documento, codigoproveedor = :proveedor, sucursal = :sucursal, codigoproducto = :codigo, oem = :oem, " +
                "marca = :marca, descripcion = :descripcion, cantidad = :cantidad, cantidadpedido = :cantidadpedido, costopedido = :costopedido, " +
                "costoproducto = :costoproducto, costoviejo = :costoviejo, preciocosto = :preciocosto, subtotal = :subtotal, " +
                "tasa_cambio_precio_compra = coalesce(:tasapc, tasa_cambio_precio_compra), costo_promedio_configurado = coalesce(:promedio, costo_promedio_configurado), " +
                "utilidad_adicional = coalesce(:utilidad, utilidad_adicional), pvdt = coalesce(:pvdt, pvdt), operado = coalesce(:operado, operado), " +
                "cantidad_t = coalesce(:cantidadt, cantidad_t), costo_actual = coalesce(:costoactual, costo_actual), tasa_cambio = coalesce(:tasa, tasa_cambio), " +
                "moneda_sucursal = coalesce(:monedasucursal, moneda_sucursal), fecha_contable = coalesce(:fecha, fecha_contable), " +
                "precio_compra = coalesce(:preciocompra, precio_compra), paisorigenid = CASE WHEN :paiscambiado THEN :pais ELSE paisorigenid END";
            switch (estado)
            {
                // A new line is inserted in two steps: the INSERT creates the row with the
                // sequence number and defaults (cantidad_t 0, tasa_cambio_precio_compra 1, operado
                // false and zeros), then the same UPDATE used for a modified line fills it.
                case EstadoRegistro.Nuevo:
                    iNumeroTransaccion = Convert.ToInt32(Datos.Escalar(pscConnection, "INSERT INTO public.comprasdetalle_p (numerotransaccion, cantidad_t, " +
                        "tasa_cambio_precio_compra, costo_promedio_configurado, utilidad_adicional, pvdt, operado) " +
                        "VALUES (nextval('public.core_numerotransaccion_seq')::varchar, 0, 1, 0, 0, 0, false) RETURNING numerotransaccion"));
                    // The returned number replaces the value of "numero", so the UPDATE reaches
                    // the new row.
                    parametros[1] = iNumeroTransaccion.ToString();
                    Datos.Ejecutar(pscConnection, "UPDATE public.comprasdetalle_p SET " + columnas + " WHERE numerotransaccion = :numero", parametros);
                    break;
                case EstadoRegistro.Modificado:
                    // When no row has this number the UPDATE affects nothing, and the save fails
                    // instead of passing silently.
                    if (Datos.Ejecutar(pscConnection, "UPDATE public.comprasdetalle_p SET " + columnas + " WHERE numerotransaccion = :numero", parametros) == 0)
                        throw new GalnelinException("No existe la linea " + iNumeroTransaccion + " de la compra.");
                    break;
                // A deleted line skips validation; states other than Nuevo, Modificado and Borrado
                // write nothing.
                case EstadoRegistro.Borrado:
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.comprasdetalle_p WHERE numerotransaccion = :numero", parametros);
                    break;
            }
        }
    }
}
