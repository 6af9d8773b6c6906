// Galnelin.Core.Proveedor: a supplier (public.proveedores): contact data, currency, credit terms and ISR retention.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A record is first loaded with RecuperarRegistro or started with AgregarRegistro, and each of
    /// these sets estado. Properties are then edited, and SalvarBaseDatos inserts, updates or
    /// deletes according to estado. The connection and estado come from Entidad.
    /// </summary>
    public class Proveedor : Entidad
    {
        private string sCodigo = "", sNombreEmpresa = "", sDireccion = "", sTelefono = "", sFax = "", sPais = "", sRtn = "", sClasificacion = "";
        /// <summary>
        /// Moneda has no setter, so iMoneda only changes when a record is loaded or reset, and it
        /// starts at 1.
        /// </summary>
        private int iMoneda = 1, iTipoProveedor, iDiasPlazo, iIdCiudad;
        private bool bActivo = true, bRetenerIsr, bNosDaCredito, bTieneCorreo;
        private DateTime dtVencimientoRetencion = DateTime.Today;

        public Proveedor(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        /// <summary>
        /// Codes are trimmed on set because every query compares against btrim(codigoproveedor).
        /// </summary>
        public string Codigo { get { return sCodigo; } set { sCodigo = (value ?? "").Trim(); } }
        public string NombreEmpresa { get { return sNombreEmpresa; } set { sNombreEmpresa = value; } }
        public string Direccion { get { return sDireccion; } set { sDireccion = value; } }
        public string Telefono { get { return sTelefono; } set { sTelefono = value; } }
        public string Fax { get { return sFax; } set { sFax = value; } }
        public string Pais { get { return sPais; } set { sPais = value; } }
        public string Rtn { get { return sRtn; } set { sRtn = value; } }
        public string Clasificacion_Proveedor { get { return sClasificacion; } set { sClasificacion = value; } }
        public int Moneda { get { return iMoneda; } }
        public int TipoProveedor { get { return iTipoProveedor; } set { iTipoProveedor = value; } }
        public int Pro_diasPlazo { get { return iDiasPlazo; } set { iDiasPlazo = value; } }
        public int Pro_idCiudad { get { return iIdCiudad; } set { iIdCiudad = value; } }
        public bool Pro_NosDaCredito { get { return bNosDaCredito; } set { bNosDaCredito = value; } }
        public bool Activo { get { return bActivo; } set { bActivo = value; } }
        public bool RetenerISR { get { return bRetenerIsr; } set { bRetenerIsr = value; } }
        public bool proTieneCorreo { get { return bTieneCorreo; } set { bTieneCorreo = value; } }
        public DateTime FechaVencimientoRetencion { get { return dtVencimientoRetencion; } set { dtVencimientoRetencion = value; } }

        // By its code, or by its RTN (the supplier screen's RTN check); a code match comes first.
        public bool RecuperarRegistro(string codigoProveedor)
        {
            // The input matches either the trimmed code or the trimmed RTN. Sorting the boolean
            // "code equals input" descending puts code matches first: if "0801" is supplier A's
            // code and supplier B's RTN, A is loaded.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.proveedores WHERE :codigo IN (btrim(codigoproveedor), btrim(rtn)) ORDER BY btrim(codigoproveedor) = :codigo DESC", "codigo", (codigoProveedor ?? "").Trim());
            if (f == null)
            {
                // A miss leaves estado Ninguno, so a later SalvarBaseDatos throws instead of
                // writing.
                estado = EstadoRegistro.Ninguno;
                return false;
            }
            sCodigo = Datos.Texto(f, "codigoproveedor");
            sNombreEmpresa = Datos.Texto(f, "nombreempresa");
            // Rows with an empty nombreempresa fall back to the nombre column.
            if (sNombreEmpresa == "")
                sNombreEmpresa = Datos.Texto(f, "nombre");
            sDireccion = Datos.Texto(f, "direccion");
            sTelefono = Datos.Texto(f, "telefono");
            sFax = Datos.Texto(f, "fax");
            sPais = Datos.Texto(f, "pais");
            sRtn = Datos.Texto(f, "rtn");
            sClasificacion = Datos.Texto(f, "clasificacion_proveedor");
            // A null moneda is read as 1, the same as a new record.
            iMoneda = f["moneda"] == DBNull.Value ? 1 : Datos.Entero(f, "moneda");
            iTipoProveedor = Datos.Entero(f, "tipoproveedor");
            iDiasPlazo = Datos.Entero(f, "diasplazo");
            iIdCiudad = Datos.Entero(f, "idciudad");
            bNosDaCredito = Datos.Logico(f, "nosdacredito");
            bActivo = Datos.Logico(f, "activo");
            bRetenerIsr = Datos.Logico(f, "retenerisr");
            bTieneCorreo = Datos.Logico(f, "tiene_correo");
            // A null expiry date is read as today's date.
            dtVencimientoRetencion = f["fechavencimientoretencion"] == DBNull.Value ? DateTime.Today : Datos.Fecha(f, "fechavencimientoretencion");
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        /// <summary>
        /// Checks the exact trimmed code only, not the RTN, so AgregarRegistro followed by a save
        /// can still reuse an existing RTN.
        /// </summary>
        public bool IsValid(string codigoProveedor)
        {
            return Datos.Escalar(pscConnection, "SELECT 1 FROM public.proveedores WHERE btrim(codigoproveedor) = :codigo", "codigo", (codigoProveedor ?? "").Trim()) != null;
        }

        // A new supplier; an empty code gets the next free numeric code when saved.
        public void AgregarRegistro(string codigoProveedor)
        {
            // Fields are reset here because the same object may have held a loaded supplier
            // before.
            sCodigo = (codigoProveedor ?? "").Trim();
            sNombreEmpresa = sDireccion = sTelefono = sFax = sPais = sRtn = sClasificacion = "";
            iMoneda = 1;
            iTipoProveedor = iDiasPlazo = iIdCiudad = 0;
            bActivo = true;
            bRetenerIsr = bNosDaCredito = bTieneCorreo = false;
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            return Salvar(delegate
            {
                // A name is required for new and modified records. A record only marked Recuperado
                // is saved without this check.
                if ((estado == EstadoRegistro.Nuevo || estado == EstadoRegistro.Modificado) && sNombreEmpresa.Trim() == "")
                    throw new GalnelinException("El proveedor debe tener un nombre.");
                if (estado == EstadoRegistro.Nuevo)
                {
                    // Only all-digit trimmed codes are cast to integers and compared numerically.
                    // For example, codes "7", "12" and "A3" give "13", and with no numeric code at
                    // all the result is "1".
                    if (sCodigo == "")
                        sCodigo = Convert.ToString(Datos.Escalar(pscConnection, "SELECT (coalesce(max(btrim(codigoproveedor)::integer), 0) + 1)::varchar " +
                            "FROM public.proveedores WHERE btrim(codigoproveedor) ~ '^[0-9]+$'"));
                    else if (IsValid(sCodigo))
                        throw new GalnelinException("El proveedor " + sCodigo + " ya existe.");
                }
                // One named-parameter array serves every statement below. idciudad 0 is written as
                // NULL, and the expiry keeps only its date part.
                object[] parametros = { "codigo", sCodigo, "nombre", sNombreEmpresa, "direccion", sDireccion, "telefono", sTelefono, "fax", sFax, "pais", sPais,
                    "rtn", sRtn, "clasificacion", sClasificacion, "moneda", iMoneda, "tipo", iTipoProveedor, "dias", iDiasPlazo,
                    "ciudad", iIdCiudad == 0 ? null : (object)iIdCiudad, "credito", bNosDaCredito, "activo", bActivo, "isr", bRetenerIsr,
                    "correo", bTieneCorreo, "vence", dtVencimientoRetencion.Date };
                // The same name value fills both nombre and nombreempresa.
                if (estado == EstadoRegistro.Nuevo)
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.proveedores (codigoproveedor, nombre, nombreempresa, direccion, telefono, fax, pais, rtn, " +
                        "clasificacion_proveedor, moneda, tipoproveedor, diasplazo, idciudad, nosdacredito, activo, retenerisr, tiene_correo, fechavencimientoretencion) " +
                        "VALUES (:codigo, :nombre, :nombre, :direccion, :telefono, :fax, :pais, :rtn, :clasificacion, :moneda, :tipo, :dias, :ciudad, :credito, " +
                        ":activo, :isr, :correo, :vence)", parametros);
                else if (estado == EstadoRegistro.Modificado || estado == EstadoRegistro.Recuperado)
                    Datos.Ejecutar(pscConnection, "UPDATE public.proveedores SET nombre = :nombre, nombreempresa = :nombre, direccion = :direccion, telefono = :telefono, " +
                        "fax = :fax, pais = :pais, rtn = :rtn, clasificacion_proveedor = :clasificacion, tipoproveedor = :tipo, diasplazo = :dias, idciudad = :ciudad, " +
                        "nosdacredito = :credito, activo = :activo, retenerisr = :isr, tiene_correo = :correo, fechavencimientoretencion = :vence " +
                        "WHERE btrim(codigoproveedor) = :codigo", parametros);
                else if (estado == EstadoRegistro.Borrado)
                {
                    // LIMIT 1 applies to the whole UNION ALL. One order or one payables movement
                    // for this supplier is enough to block the delete.
                    if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.pedidos WHERE btrim(codigoproveedor) = :codigo UNION ALL " +
                        "SELECT 1 FROM public.movimientocxp WHERE btrim(codigoproveedor) = :codigo LIMIT 1", parametros) != null)
                        throw new GalnelinException("El proveedor " + sCodigo + " tiene pedidos o movimientos y no se puede borrar.");
                    // Contacts are removed before the supplier row.
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.contactosproveedores WHERE btrim(codigoproveedor) = :codigo", parametros);
                    Datos.Ejecutar(pscConnection, "DELETE FROM public.proveedores WHERE btrim(codigoproveedor) = :codigo", parametros);
                }
                else
                    throw new GalnelinException("No hay un proveedor cargado para guardar.");
            });
        }
    }
}
