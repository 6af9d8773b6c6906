// Galnelin.Core.Producto: a product of the catalogue (public.producto): load by code, create, update, enable/disable flags.
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Core
{
    /// <summary>
    /// Holds one row of public.producto in fields: Cargar fills them and SalvarBaseDatos writes
    /// them back according to estado. The flag and lookup methods act directly on the code they are
    /// given.
    /// </summary>
    public class Producto : Entidad
    {
        /// <summary>
        /// sCodigoCargado is the code the row had when it was loaded or last saved. The UPDATE
        /// finds the row by this code, which lets CodigoProducto be changed to a new one.
        /// </summary>
        private string sCodigoProducto = "", sCodigoCargado = "";
        private string sCodigoFamilia = "", sCodigoCategoria = "", sCodigoClase = "", sCodigoSubClase = "", sCodigo = "";
        private string sDescripcion = "", sDescripcionAlternativa = "", sOem = "", sOemCatalogo = "", sMarca = "", sCodigoProveedor = "";
        private string sCodigoEmpleadoCreacion = "";
        private decimal dCosto, dPrecio, dMultiplicadorPeriodoMuestra, dUtilidadAdicional;
        private int iMinimo, iMaximo, iUnidadVenta = 1, iCantidadUnidadesPorVehiculo, iOemSecundarioPredeterminado, iPeriodoMuestra;
        private bool bEsMayoreable, bEspecial, bInhabilitado, bMarcadoInhabilitar, bPermitirDescuento, bPermitirFlota, bPermitirMayorista;
        private DateTime dtFechaMayoreable;
        /// <summary>
        /// The origin id exactly as read; DBNull when there is none.
        /// </summary>
        private object oOrigen = DBNull.Value;
        /// <summary>
        /// The image to write on the next save; null means the stored image is left as it is.
        /// </summary>
        private byte[] bImagen;
        private Familia fFamilia;
        // the rows that name a product besides its own: a change of code carries them, a delete takes them (table column)
        private static readonly string[] Referencias = { "public.inventario codigoproducto", "public.oemsecundario codigoproducto",
            "public.productos_codigobarra codigoproducto", "public.propiedades_producto codigoproducto", "public.t_producto_producto codigoproducto_b",
            "public.t_producto_producto codigoproducto_r", "public.productos_para_inhabilitar codigoproducto", "public.productos_fotos codigoproducto",
            "public.productos_fotos_nuevas codigoproducto", "public.pisos_sucursal codigoproducto", "public.producto_bitacora codigoproducto",
            "public.producto_historia_descripcion codigoproducto", "taller.catalogo codigoproducto", "punto_reorden.partes codigoproducto" };

        public Producto(PgSqlConnection pConnection)
            : base(pConnection)
        {
            // A Familia exists before any load, so the Familia property does not return null on a
            // fresh instance.
            fFamilia = new Familia(pConnection);
        }

        public string CodigoProducto { get { return sCodigoProducto; } set { sCodigoProducto = (value ?? "").Trim(); } }
        public string Categoria { set { sCodigoCategoria = value; } }
        public string Clase { set { sCodigoClase = value; } }
        public string SubClase { set { sCodigoSubClase = value; } }
        public string Codigo { set { sCodigo = value; } }
        /// <summary>
        /// Written only by the INSERT of a new product, as codigoempleado_creacion.
        /// </summary>
        public string CodigoEmpleadoCreacion { set { sCodigoEmpleadoCreacion = value; } }
        public string CodigoProveedor { get { return sCodigoProveedor; } set { sCodigoProveedor = value; } }
        public decimal Costo { get { return dCosto; } set { dCosto = value; } }
        public decimal Precio { get { return dPrecio; } }
        public string Descripcion { get { return sDescripcion; } set { sDescripcion = value; } }
        public string DescripcionAlternativa { get { return sDescripcionAlternativa; } set { sDescripcionAlternativa = value; } }
        public bool Es_Mayoreable { get { return bEsMayoreable; } set { bEsMayoreable = value; } }
        public bool EsEspecial { get { return bEspecial; } set { bEspecial = value; } }
        public Familia Familia { get { return fFamilia; } }
        public DateTime Fecha_Producto_Mayoreable { get { return dtFechaMayoreable; } }
        public byte[] Image { set { bImagen = value; } }
        public string Marca { get { return sMarca; } set { sMarca = value; } }
        public bool Marcado_para_Inhabilitar { get { return bMarcadoInhabilitar; } }
        public int Maximo { get { return iMaximo; } set { iMaximo = value; } }
        public int Minimo { get { return iMinimo; } set { iMinimo = value; } }
        public decimal Multiplicador_Periodo_Muestra { get { return dMultiplicadorPeriodoMuestra; } set { dMultiplicadorPeriodoMuestra = value; } }
        public string Oem { get { return sOem; } set { sOem = value; } }
        public string Oem_Catalogo { get { return sOemCatalogo; } }
        public int OemSecundarioIDPredeterminado { get { return iOemSecundarioPredeterminado; } set { iOemSecundarioPredeterminado = value; } }
        // The country-of-origin combo value (public.producto.origenproductoid), DBNull when none.
        public object Origen { get { return oOrigen; } set { oOrigen = value ?? DBNull.Value; } }
        /// <summary>
        /// Text that is not a whole number stores 0, because TryParse sets its out value to 0 on
        /// failure; e.g. setting "abc" makes the getter return "0".
        /// </summary>
        public string Periodo_Muestra
        {
            get { return iPeriodoMuestra.ToString(); }
            set { int.TryParse(value, out iPeriodoMuestra); }
        }
        public bool PermitirDescuento { get { return bPermitirDescuento; } set { bPermitirDescuento = value; } }
        public bool PermitirFlota { get { return bPermitirFlota; } set { bPermitirFlota = value; } }
        public bool PermitirMayorista { get { return bPermitirMayorista; } set { bPermitirMayorista = value; } }
        public bool ProductoInhabilitado { get { return bInhabilitado; } }
        public int UnidadVenta { get { return iUnidadVenta; } set { iUnidadVenta = value; } }
        public int CantidadUnidadesPorVehiculo { get { return iCantidadUnidadesPorVehiculo; } }
        public decimal UtilidadAdicionalConfigurada { get { return dUtilidadAdicional; } }

        public bool RecuperarRegistro(string codigoProducto)
        {
            // When no row matches, the state becomes Ninguno and the fields keep the values of
            // whatever was loaded before.
            DataRow fila = Datos.Fila(pscConnection, "SELECT * FROM public.producto WHERE codigoproducto = :codigo", "codigo", (codigoProducto ?? "").Trim());
            if (fila == null)
            {
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            Cargar(fila);
            return true;
        }

        // Lookup by OEM number; marca narrows it when given ("" = any brand).
        public bool RecuperarRegistro(string oem, string marca)
        {
            // When several products share the OEM number, the lowest code is taken.
            DataRow fila = Datos.Fila(pscConnection, "SELECT * FROM public.producto WHERE oem = :oem AND (:marca = '' OR marca = :marca) ORDER BY codigoproducto LIMIT 1",
                "oem", (oem ?? "").Trim(), "marca", (marca ?? "").Trim());
            if (fila == null)
            {
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            Cargar(fila);
            return true;
        }

        // The code typed in its five parts (family, category, class, subclass, id).
        public bool RecuperarRegistro(string familia, string categoria, string clase, string subClase, string id)
        {
            return RecuperarRegistro(ArmarCodigo(familia, categoria, clase, subClase, id));
        }

        /// <summary>
        /// The first part, a dash, the next three parts run together, a dash, then the id, each
        /// trimmed: " AB", "01", "02 ", "03", "45" gives "AB-010203-45". A null part throws on
        /// Trim.
        /// </summary>
        private static string ArmarCodigo(string familia, string categoria, string clase, string subClase, string id)
        {
            return familia.Trim() + "-" + categoria.Trim() + clase.Trim() + subClase.Trim() + "-" + id.Trim();
        }

        private void Cargar(DataRow f)
        {
            // Both codes are set, so a save without a change of code updates the same row.
            sCodigoProducto = sCodigoCargado = Datos.Texto(f, "codigoproducto");
            sCodigoFamilia = Datos.Texto(f, "codigofamilia");
            sCodigoCategoria = Datos.Texto(f, "codigocategoria");
            sCodigoClase = Datos.Texto(f, "codigoclase");
            sCodigoSubClase = Datos.Texto(f, "codigosubclase");
            sDescripcion = Datos.Texto(f, "descripcion");
            sDescripcionAlternativa = Datos.Texto(f, "descripcionalternativa");
            sOem = Datos.Texto(f, "oem");
            sOemCatalogo = Datos.Texto(f, "oem_catalogo");
            sMarca = Datos.Texto(f, "marca");
            sCodigoProveedor = Datos.Texto(f, "codigoproveedor");
            dCosto = Datos.Numero(f, "costo");
            dPrecio = Datos.Numero(f, "precio");
            iMinimo = Datos.Entero(f, "minimo");
            iMaximo = Datos.Entero(f, "maximo");
            iUnidadVenta = Datos.Entero(f, "unidad_venta");
            iCantidadUnidadesPorVehiculo = Datos.Entero(f, "cantidadunidadesporvehiculo");
            iOemSecundarioPredeterminado = Datos.Entero(f, "oemsecundarioidpredeterminado");
            iPeriodoMuestra = Datos.Entero(f, "periodo_muestra");
            dMultiplicadorPeriodoMuestra = Datos.Numero(f, "multiplicador_periodo_muestra");
            bEsMayoreable = Datos.Logico(f, "es_mayoreable");
            bEspecial = Datos.Logico(f, "especial");
            bInhabilitado = Datos.Logico(f, "inhabilitado");
            bMarcadoInhabilitar = Datos.Logico(f, "marcado_para_inhabilitar");
            bPermitirDescuento = Datos.Logico(f, "permitirdescuento");
            bPermitirFlota = Datos.Logico(f, "permitirflota");
            bPermitirMayorista = Datos.Logico(f, "permitirmayorista");
            dtFechaMayoreable = Datos.Fecha(f, "fecha_producto_mayoreable");
            // The value is kept raw, so it is DBNull when the column is null.
            oOrigen = f["origenproductoid"];
            // Clearing the image stops an image set for a previously loaded product from being
            // written to this one.
            bImagen = null;
            // A fresh Familia, so a product with an empty family code does not keep the previous
            // product's family.
            fFamilia = new Familia(pscConnection);
            if (sCodigoFamilia != "")
                fFamilia.RecuperarRegistro(sCodigoFamilia);
            estado = EstadoRegistro.Recuperado;
        }

        // Starts a new product whose code is built from its five parts ("AB-010203-0045").
        public void AgregarRegistro(string familia, string categoria, string clase, string subClase, string id)
        {
            // Only the fields assigned below are reset. The mayoreable and especial flags, the
            // permit flags, the sample period and its multiplier, the default secondary OEM, and
            // the mayoreable date keep this instance's previous values.
            sCodigoFamilia = familia.Trim();
            sCodigoCategoria = categoria.Trim();
            sCodigoClase = clase.Trim();
            sCodigoSubClase = subClase.Trim();
            sCodigo = id.Trim();
            sCodigoProducto = ArmarCodigo(familia, categoria, clase, subClase, id);
            sDescripcion = sDescripcionAlternativa = sOem = sOemCatalogo = sMarca = sCodigoProveedor = "";
            dCosto = dPrecio = 0m;
            iMinimo = iMaximo = 0;
            iUnidadVenta = 1;
            bInhabilitado = bMarcadoInhabilitar = false;
            oOrigen = DBNull.Value;
            // The family is looked up on the existing Familia instance, with no check of the
            // result.
            fFamilia.RecuperarRegistro(sCodigoFamilia);
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos()
        {
            return Salvar(delegate
            {
                // null, DBNull and "" become a null parameter; anything else goes through
                // Convert.ToInt32, so "7" becomes 7 and non-numeric text throws.
                object origen = oOrigen == null || oOrigen == DBNull.Value || Convert.ToString(oOrigen) == "" ? null : (object)Convert.ToInt32(oOrigen);
                // codigofamilia is the code of the family record when one is loaded, otherwise the
                // typed part. Only the UPDATE uses it; the INSERT stores :familia.
                object[] valores = {
                    "codigo", sCodigoProducto, "familia", sCodigoFamilia, "categoria", sCodigoCategoria, "clase", sCodigoClase,
                    "subclase", sCodigoSubClase, "descripcion", sDescripcion, "descalt", sDescripcionAlternativa, "oem", sOem,
                    "marca", sMarca, "proveedor", sCodigoProveedor, "costo", dCosto, "minimo", iMinimo, "maximo", iMaximo,
                    "uv", iUnidadVenta, "descuento", bPermitirDescuento, "flota", bPermitirFlota, "mayorista", bPermitirMayorista,
                    "mayoreable", bEsMayoreable, "especial", bEspecial, "origen", origen, "oemsec", iOemSecundarioPredeterminado,
                    "periodo", iPeriodoMuestra, "multiplicador", dMultiplicadorPeriodoMuestra, "empleado", sCodigoEmpleadoCreacion,
                    "cargado", sCodigoCargado, "codigofamilia", fFamilia.CodigoFamilia == "" ? sCodigoFamilia : fFamilia.CodigoFamilia };
                switch (estado)
                {
                    case EstadoRegistro.Nuevo:
                        // A duplicate code is refused before anything is inserted.
                        if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.producto WHERE codigoproducto = :codigo", "codigo", sCodigoProducto) != null)
                            throw new GalnelinException("El producto " + sCodigoProducto + " ya existe.");
                        // fecha_producto_mayoreable is today when the product is mayoreable;
                        // otherwise it is NULL, since the CASE has no ELSE.
                        Datos.Ejecutar(pscConnection, "INSERT INTO public.producto (codigoproducto, codigofamilia, codigocategoria, codigoclase, codigosubclase, " +
                            "descripcion, descripcionalternativa, oem, marca, codigoproveedor, costo, minimo, maximo, unidad_venta, permitirdescuento, " +
                            "permitirflota, permitirmayorista, es_mayoreable, fecha_producto_mayoreable, especial, origenproductoid, oemsecundarioidpredeterminado, periodo_muestra, " +
                            "multiplicador_periodo_muestra, codigoempleado_creacion, fecha_creacion) VALUES (:codigo, :familia, :categoria, :clase, :subclase, " +
                            ":descripcion, :descalt, :oem, :marca, :proveedor, :costo, :minimo, :maximo, :uv, :descuento, :flota, :mayorista, :mayoreable, " +
                            "CASE WHEN :mayoreable THEN current_date END, " +
                            ":especial, :origen, :oemsec, :periodo, :multiplicador, :empleado, now())", valores);
                        // every branch gets its (empty) stock row
                        Datos.Ejecutar(pscConnection, "INSERT INTO public.inventario (codigoproducto, sucursal, cantidad, costo) " +
                            "SELECT :codigo, l.sucursal, 0, :costo FROM public.localidades l WHERE NOT EXISTS " +
                            "(SELECT 1 FROM public.inventario i WHERE i.codigoproducto = :codigo AND i.sucursal = l.sucursal)",
                            "codigo", sCodigoProducto, "costo", dCosto);
                        break;
                    // Recuperado counts as a change, so a loaded product is written again on every
                    // save. While the product stays mayoreable its stored date is kept; a newly
                    // marked product gets today; an unmarked one gets NULL.
                    case EstadoRegistro.Recuperado:
                    case EstadoRegistro.Modificado:
                        // the loaded code: Cambiar Codigo (F3) has set the new one in CodigoProducto and its parts
                        Datos.Ejecutar(pscConnection, "UPDATE public.producto SET codigoproducto = :codigo, codigofamilia = :codigofamilia, " +
                            "codigocategoria = :categoria, codigoclase = :clase, codigosubclase = :subclase, " +
                            "descripcion = :descripcion, descripcionalternativa = :descalt, oem = :oem, " +
                            "marca = :marca, codigoproveedor = :proveedor, costo = :costo, minimo = :minimo, maximo = :maximo, unidad_venta = :uv, " +
                            "permitirdescuento = :descuento, permitirflota = :flota, permitirmayorista = :mayorista, es_mayoreable = :mayoreable, " +
                            "fecha_producto_mayoreable = CASE WHEN :mayoreable THEN coalesce(fecha_producto_mayoreable, current_date) END, " +
                            "especial = :especial, origenproductoid = :origen, oemsecundarioidpredeterminado = :oemsec, periodo_muestra = :periodo, " +
                            "multiplicador_periodo_muestra = :multiplicador WHERE codigoproducto = :cargado", valores);
                        // Each entry becomes an UPDATE; e.g. "public.inventario codigoproducto"
                        // gives "UPDATE public.inventario SET codigoproducto = :codigo WHERE
                        // codigoproducto = :cargado". This runs only when the code changed.
                        if (sCodigoProducto != sCodigoCargado)
                            foreach (string referencia in Referencias)
                                Datos.Ejecutar(pscConnection, "UPDATE " + referencia.Replace(" ", " SET ") + " = :codigo WHERE " + referencia.Split(' ')[1] + " = :cargado",
                                    "codigo", sCodigoProducto, "cargado", sCodigoCargado);
                        break;
                    case EstadoRegistro.Borrado:
                        // Each entry becomes a DELETE, e.g. "DELETE FROM public.inventario WHERE
                        // codigoproducto = :codigo". The referencing rows go before the product
                        // row.
                        foreach (string referencia in Referencias)
                            Datos.Ejecutar(pscConnection, "DELETE FROM " + referencia.Replace(" ", " WHERE ") + " = :codigo", "codigo", sCodigoProducto);
                        Datos.Ejecutar(pscConnection, "DELETE FROM public.producto WHERE codigoproducto = :codigo", "codigo", sCodigoProducto);
                        break;
                    // Ninguno, after a failed lookup or with nothing loaded, is refused with an
                    // exception.
                    default:
                        throw new GalnelinException("No hay un producto cargado para guardar.");
                }
                // After this, the next save finds the row under the code just written.
                sCodigoCargado = sCodigoProducto;
                // The image is written after the row, so a new product's row already exists. It
                // also sets foto to true, and it is skipped for a deletion.
                if (bImagen != null && estado != EstadoRegistro.Borrado)
                    Datos.Ejecutar(pscConnection, "UPDATE public.producto SET imagen = :imagen, foto = true WHERE codigoproducto = :codigo",
                        "imagen", bImagen, "codigo", sCodigoProducto);
            });
        }

        // Logs the description in the product's description history (insert = created, update = changed).
        public void LlamarFuncionInsertarHistoriaDescripcionProducto(Tools.OperacionSql operacion, UsersLogin usuario)
        {
            // operacion is stored as the name of its enum member; a null user stores a null
            // employee code.
            Datos.Ejecutar(pscConnection, "INSERT INTO public.producto_historia_descripcion (codigoproducto, descripcion, marca, operacion, codigoempleado) " +
                "VALUES (:codigo, :descripcion, :marca, :operacion, :empleado)", "codigo", sCodigoProducto, "descripcion", sDescripcion,
                "marca", sMarca, "operacion", operacion.ToString(), "empleado", usuario == null ? null : usuario.CodigoEmpleado);
        }

        public bool IsValid(string codigoProducto)
        {
            // True when a product row exists for the trimmed code.
            return Datos.Escalar(pscConnection, "SELECT 1 FROM public.producto WHERE codigoproducto = :codigo", "codigo", (codigoProducto ?? "").Trim()) != null;
        }

        public bool EstaInhabilitado(string codigoProducto, PgSqlConnection pConnection)
        {
            // Uses the connection it is given, not the instance's; a missing product gives false.
            object valor = Datos.Escalar(pConnection, "SELECT inhabilitado FROM public.producto WHERE codigoproducto = :codigo", "codigo", (codigoProducto ?? "").Trim());
            return valor != null && Convert.ToBoolean(valor);
        }

        // true disables the product, false enables it again; false when the product does not exist.
        public bool InHabilitarProducto(bool inhabilitar, string codigoProducto)
        {
            // An affected-row count above 0 shows that the product exists. Disabling also clears
            // the mark and, below, the list entry; enabling leaves the mark as it was. A null code
            // throws on Trim.
            bool hecho = Datos.Ejecutar(pscConnection, "UPDATE public.producto SET inhabilitado = :valor, " +
                "marcado_para_inhabilitar = CASE WHEN :valor THEN false ELSE marcado_para_inhabilitar END WHERE codigoproducto = :codigo",
                "valor", inhabilitar, "codigo", codigoProducto.Trim()) > 0;
            if (hecho && inhabilitar)
                Datos.Ejecutar(pscConnection, "DELETE FROM public.productos_para_inhabilitar WHERE codigoproducto = :codigo", "codigo", codigoProducto.Trim());
            // The in-memory flag changes only when the code is the one currently loaded.
            if (hecho && codigoProducto.Trim() == sCodigoProducto)
                bInhabilitado = inhabilitar;
            return hecho;
        }

        public void MarcarProductoParaInhabilitar(bool marcar, string codigoProducto)
        {
            // The code is used as given, without trimming, both here and in the comparison with
            // the loaded code.
            Datos.Ejecutar(pscConnection, "UPDATE public.producto SET marcado_para_inhabilitar = :valor WHERE codigoproducto = :codigo",
                "valor", marcar, "codigo", codigoProducto);
            Datos.Ejecutar(pscConnection, "DELETE FROM public.productos_para_inhabilitar WHERE codigoproducto = :codigo", "codigo", codigoProducto);
            // Deleting and then inserting leaves at most one list row for the product after each
            // call; unmarking only deletes.
            if (marcar)
                Datos.Ejecutar(pscConnection, "INSERT INTO public.productos_para_inhabilitar (codigoproducto) VALUES (:codigo)", "codigo", codigoProducto);
            if (codigoProducto == sCodigoProducto)
                bMarcadoInhabilitar = marcar;
        }

        public void MarcarProductoComoMayoreable(bool mayoreable, string codigoProducto)
        {
            Datos.Ejecutar(pscConnection, "UPDATE public.producto SET es_mayoreable = :valor, " +
                "fecha_producto_mayoreable = CASE WHEN :valor THEN current_date ELSE NULL END WHERE codigoproducto = :codigo",
                "valor", mayoreable, "codigo", codigoProducto);
            // In memory, DateTime.MinValue stands for "no date", matching NULL in the row.
            if (codigoProducto == sCodigoProducto)
            {
                bEsMayoreable = mayoreable;
                dtFechaMayoreable = mayoreable ? DateTime.Today : DateTime.MinValue;
            }
        }

        // The extra margin configured on an order line (public.pedidosdetalle.utilidad_adicional) for this product.
        public void CargarConfiguracionUtilidadAdicional(object sinUso, int detalleId, int tipo)
        {
            // The value comes from the order line with that id, or 0 when there is no such line.
            object valor = Datos.Escalar(pscConnection, "SELECT utilidad_adicional FROM public.pedidosdetalle WHERE detalleid = :detalleid", "detalleid", detalleId);
            dUtilidadAdicional = valor == null ? 0m : Convert.ToDecimal(valor);
        }

        // The dollar rate configured for a product family (public.monedastasacambio.familia); 1 when none.
        public decimal Consultar_Tasa_cambio_dollar_Por_Familia(string codigoFamilia)
        {
            // When a family has several rates, the one with the lowest codigomonedaoriginal is
            // used. 1 leaves any amount multiplied by it unchanged.
            object valor = Datos.Escalar(pscConnection, "SELECT tasacambio FROM public.monedastasacambio WHERE btrim(familia) = :familia " +
                "ORDER BY codigomonedaoriginal LIMIT 1", "familia", (codigoFamilia ?? "").Trim());
            return valor == null ? 1m : Convert.ToDecimal(valor);
        }

        // The colour that marks the equivalence between two products (public.tipos_equivalencias.color); "" when none.
        public string Comparar_TipoEquivalencia(string codigoProducto, string codigoEquivalente)
        {
            // The pair matches in either direction, with both stored codes trimmed before
            // comparing.
            object valor = Datos.Escalar(pscConnection, "SELECT coalesce(te.color, '') FROM public.t_producto_producto pp " +
                "JOIN public.tipos_equivalencias te ON te.tipo_equivalencia = pp.tipo_equivalencia " +
                "WHERE (btrim(pp.codigoproducto_r) = :a AND btrim(pp.codigoproducto_b) = :b) OR (btrim(pp.codigoproducto_r) = :b AND btrim(pp.codigoproducto_b) = :a) LIMIT 1",
                "a", (codigoProducto ?? "").Trim(), "b", (codigoEquivalente ?? "").Trim());
            return valor == null ? "" : Convert.ToString(valor).Trim();
        }

        public bool TieneEquivalentes(string codigoProducto, PgSqlConnection pConnection)
        {
            // Uses the connection it is given, not the instance's.
            return TieneCodigosEquivalentes(pConnection, codigoProducto);
        }

        public static bool TieneCodigosEquivalentes(PgSqlConnection pConnection, string codigoProducto)
        {
            return Datos.Escalar(pConnection, "SELECT 1 FROM public.t_producto_producto WHERE btrim(codigoproducto_r) = :codigo OR btrim(codigoproducto_b) = :codigo LIMIT 1",
                "codigo", (codigoProducto ?? "").Trim()) != null;
        }

        // The product code behind an alternative code (a barcode or an OEM); "" for a product's own code or when nothing matches.
        public static string BusquedaProductoConCodigoAlternativo(PgSqlConnection pConnection, string codigo)
        {
            // A barcode must match exactly after trimming, while the OEM match ignores case:
            // "ab123" finds a product whose OEM is "AB123". The result is "" when the input is
            // itself a product code.
            object valor = Datos.Escalar(pConnection, "SELECT a.codigoproducto FROM (SELECT codigoproducto FROM public.productos_codigobarra WHERE btrim(codigobarra) = :codigo " +
                "UNION ALL SELECT codigoproducto FROM public.producto WHERE btrim(upper(oem)) = upper(:codigo)) a " +
                "WHERE NOT EXISTS (SELECT 1 FROM public.producto WHERE codigoproducto = :codigo) LIMIT 1", "codigo", (codigo ?? "").Trim());
            return valor == null ? "" : Convert.ToString(valor).Trim();
        }
    }
}
