// Galnelin.Core.PedidoDetalle: one line of a purchase order to a supplier (public.pedidosdetalle), keyed by supplier, order and OEM.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// One order line, keyed in storage by detalleid. A line read by supplier, order and OEM loads
    /// through Cargar, a new line starts with AgregarRegistro, and Escribir runs the insert, update
    /// or delete that estado calls for. Backup holds a pre-edit copy whose OEM finds the stored row
    /// when no id is known.
    /// </summary>
    public class PedidoDetalle : Entidad
    {
        private int iDetalleId;
        private string sNumeroPedido = "", sCodigoProveedor = "", sCodigoProducto = "", sOem = "", sDescripcion = "", sMarca = "";
        private int iCantidad, iCantidadPedido;
        private decimal dPrecio, dPrecioPedido;
        private bool bEsReemplazo;
        private object oPaisOrigen;
        /// <summary>
        /// Always a Producto object: the constructor creates one and the setter refuses null. It
        /// stays empty until a code is loaded or a found product is assigned.
        /// </summary>
        private Producto pProducto;
        private PedidoDetalle pdBackup;

        public PedidoDetalle(PgSqlConnection pConnection)
            : base(pConnection)
        {
            pProducto = new Producto(pConnection);
        }

        internal PedidoDetalle(PgSqlConnection pConnection, DataRow fila)
            : this(pConnection)
        {
            Cargar(fila);
        }

        /// <summary>
        /// The key and text setters trim their values, except Descripcion, and never change estado.
        /// Only the setters that call Cambiado mark a loaded line as modified.
        /// </summary>
        public string NumeroPedido { get { return sNumeroPedido; } set { sNumeroPedido = (value ?? "").Trim(); } }
        public string CodigoProveedor { get { return sCodigoProveedor; } set { sCodigoProveedor = (value ?? "").Trim(); } }
        public string CodigoProducto { get { return sCodigoProducto; } set { sCodigoProducto = (value ?? "").Trim(); } }
        public string Oem { get { return sOem; } set { sOem = (value ?? "").Trim(); } }
        public string Descripcion { get { return sDescripcion; } set { sDescripcion = value ?? ""; } }
        public string Marca_Producto { get { return sMarca; } set { Cambiado((value ?? "") != sMarca); sMarca = value ?? ""; } }
        /// <summary>
        /// Equals is used because the value may be a boxed id, a name string or DBNull.
        /// </summary>
        public object Pais_Origen_ID { get { return oPaisOrigen; } set { Cambiado(!Equals(value, oPaisOrigen)); oPaisOrigen = value; } }
        public bool Es_Reemplazo { get { return bEsReemplazo; } set { Cambiado(value != bEsReemplazo); bEsReemplazo = value; } }
        public decimal PrecioPedido { get { return dPrecioPedido; } set { Cambiado(value != dPrecioPedido); dPrecioPedido = value; } }
        public int CantidadPedido { get { return iCantidadPedido; } set { Cambiado(value != iCantidadPedido); iCantidadPedido = value; } }
        public decimal Precio { get { return dPrecio; } set { Cambiado(value != dPrecio); dPrecio = value; } }
        /// <summary>
        /// Uses Cantidad and Precio, not the ordered quantity and price; for example, 3 at 12.50
        /// gives 37.50.
        /// </summary>
        internal decimal Total { get { return iCantidad * dPrecio; } }

        public int Cantidad
        {
            get { return iCantidad; }
            set
            {
                Cambiado(value != iCantidad);
                iCantidad = value;
            }
        }

        // A stored line whose quantity, price, country, brand or replacement flag is set to another value is written again by the next save.
        private void Cambiado(bool cambio)
        {
            // Only Recuperado moves to Modificado, so a Nuevo line stays Nuevo and is still
            // inserted.
            if (cambio && estado == EstadoRegistro.Recuperado)
                estado = EstadoRegistro.Modificado;
        }

        // Setting a product also takes its code; a product that was not found is refused (GalnelinException).
        public Producto Producto
        {
            get { return pProducto; }
            set
            {
                // Assigning a product leaves estado unchanged, so swapping the product alone does
                // not mark a stored line as modified.
                if (value == null || !value.Recuperado)
                    throw new GalnelinException("El producto no existe.");
                pProducto = value;
                sCodigoProducto = pProducto.CodigoProducto;
            }
        }

        // The line as it was before editing (its OEM identifies the stored row).
        public PedidoDetalle Backup { get { return pdBackup; } set { pdBackup = value; } }

        public void RecuperarRegistro(string codigoProveedor, string numeroPedido, string oem)
        {
            // All three keys are compared trimmed. When several lines share an OEM, ORDER BY
            // detalleid returns the one with the lowest id.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.pedidosdetalle WHERE btrim(codigoproveedor) = :proveedor AND btrim(numeropedido) = :numero " +
                "AND btrim(oem) = :oem ORDER BY detalleid LIMIT 1", "proveedor", (codigoProveedor ?? "").Trim(), "numero", (numeroPedido ?? "").Trim(), "oem", (oem ?? "").Trim());
            if (f == null)
            {
                // A miss sets the message and Ninguno but keeps the fields from any earlier load.
                sMessage = "No existe la linea " + oem + " del pedido " + numeroPedido + ".";
                estado = EstadoRegistro.Ninguno;
                return;
            }
            Cargar(f);
        }

        private void Cargar(DataRow f)
        {
            iDetalleId = Datos.Entero(f, "detalleid");
            sNumeroPedido = Datos.Texto(f, "numeropedido");
            sCodigoProveedor = Datos.Texto(f, "codigoproveedor");
            sCodigoProducto = Datos.Texto(f, "codigoproducto");
            sOem = Datos.Texto(f, "oem");
            sDescripcion = Datos.Texto(f, "descripcion");
            sMarca = Datos.Texto(f, "marca");
            iCantidad = Datos.Entero(f, "cantidad");
            iCantidadPedido = Datos.Entero(f, "cantidadpedido");
            dPrecio = Datos.Numero(f, "precio");
            dPrecioPedido = Datos.Numero(f, "preciopedido");
            bEsReemplazo = Datos.Logico(f, "es_reemplazo");
            // The raw column value is kept, DBNull included, so Escribir can tell an empty country
            // from a stored id.
            oPaisOrigen = f["paisorigenid"];
            // A line with only an OEM keeps its current Producto object; otherwise the product is
            // looked up by its code.
            if (sCodigoProducto != "")
                pProducto.RecuperarRegistro(sCodigoProducto);
            estado = EstadoRegistro.Recuperado;
        }

        public void AgregarRegistro(string codigoProveedor, string numeroPedido)
        {
            sCodigoProveedor = (codigoProveedor ?? "").Trim();
            sNumeroPedido = (numeroPedido ?? "").Trim();
            // Id 0 marks an unsaved line, and for id 0 the update and delete keys fall back to
            // supplier, order and OEM. Other fields keep their previous values, so a reused object
            // carries them into the new line.
            iDetalleId = 0;
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            return Salvar(Escribir);
        }

        /// <summary>
        /// Validates, turns the country into an id, then runs one statement chosen by estado.
        /// SalvarBaseDatos calls it through Salvar.
        /// </summary>
        internal void Escribir()
        {
            // The checks apply only to lines being inserted or updated; a line marked Borrado is
            // deleted whatever its content.
            if ((estado == EstadoRegistro.Nuevo || estado == EstadoRegistro.Modificado) && sOem == "" && sCodigoProducto == "")
                throw new GalnelinException("La linea del pedido necesita un OEM o un codigo de producto.");
            if ((estado == EstadoRegistro.Nuevo || estado == EstadoRegistro.Modificado) && iCantidad < 0)
                throw new GalnelinException("La cantidad no puede ser negativa.");
            // the country: its id, or its name (public.productopaisorigen) as the screen's list gives it, stored as its id
            object pais = oPaisOrigen == null || oPaisOrigen == DBNull.Value || Convert.ToString(oPaisOrigen) == "" ? null : oPaisOrigen;
            int id;
            // A value that parses as an integer is used as the id as it stands. Any other value is
            // looked up by trimmed description, and when several match, the lowest origenid wins.
            if (pais != null && !int.TryParse(Convert.ToString(pais).Trim(), out id))
                pais = Datos.Escalar(pscConnection, "SELECT origenid FROM public.productopaisorigen WHERE btrim(descripcion) = btrim(:pais) ORDER BY origenid LIMIT 1", "pais", Convert.ToString(pais));
            // An empty product code is sent as null. oemanterior is the backup's OEM when it has
            // one, else the current OEM, so a line edited from OEM A to B is matched by A.
            object[] parametros = { "id", iDetalleId, "numero", sNumeroPedido, "proveedor", sCodigoProveedor, "codigo", sCodigoProducto == "" ? null : sCodigoProducto,
                "oem", sOem, "descripcion", sDescripcion, "marca", sMarca, "cantidad", iCantidad, "cantidadpedido", iCantidadPedido, "precio", dPrecio,
                "preciopedido", dPrecioPedido, "reemplazo", bEsReemplazo, "pais", pais == null ? null : (object)Convert.ToInt32(pais),
                "oemanterior", pdBackup != null && pdBackup.sOem != "" ? pdBackup.sOem : sOem };
            // a line read or backed up by its OEM is found again by supplier, order and that OEM
            const string llave = " WHERE (detalleid = :id OR (:id = 0 AND btrim(codigoproveedor) = :proveedor AND btrim(numeropedido) = :numero AND btrim(oem) = :oemanterior))";
            // Any other state, such as Recuperado, writes nothing but still syncs the backup
            // below.
            switch (estado)
            {
                case EstadoRegistro.Nuevo:
                    // The generated detalleid is kept, so later updates and deletes match by id.
                    iDetalleId = Convert.ToInt32(Datos.Escalar(pscConnection, "INSERT INTO public.pedidosdetalle (numeropedido, codigoproveedor, codigoproducto, oem, " +
                        "descripcion, marca, cantidad, cantidadpedido, precio, preciopedido, es_reemplazo, paisorigenid) VALUES (:numero, :proveedor, :codigo, :oem, " +
                        ":descripcion, :marca, :cantidad, :cantidadpedido, :precio, :preciopedido, :reemplazo, :pais) RETURNING detalleid", parametros));
                    break;
                case EstadoRegistro.Modificado:
                    // The row is matched by id, or, when the id is 0, by supplier, order and
                    // previous OEM.
                    if (Datos.Ejecutar(pscConnection, "UPDATE public.pedidosdetalle SET codigoproducto = :codigo, oem = :oem, descripcion = :descripcion, marca = :marca, " +
                        "cantidad = :cantidad, cantidadpedido = :cantidadpedido, precio = :precio, preciopedido = :preciopedido, es_reemplazo = :reemplazo, " +
                        "paisorigenid = :pais" + llave, parametros) == 0)
                        goto case EstadoRegistro.Nuevo; // not stored yet (a line typed in the add row and saved as an update): it is added
                    break;
                case EstadoRegistro.Borrado:
                    // With id 0 and no matching OEM, this deletes nothing and raises no error.
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.pedidosdetalle" + llave, parametros);
                    break;
            }
            // The backup takes the new OEM, so a later save that keeps this backup matches by the
            // OEM just written.
            if (pdBackup != null)
                pdBackup.sOem = sOem;
        }
    }
}
