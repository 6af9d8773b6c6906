// Galnelin.Core.Salidas: a stock issue of a branch (public.salidas + public.salidasdetalle).
using System;
using System.Data;
using System.Linq;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// RecuperarRegistro or AgregarRegistro sets the record state that SalvarBaseDatos checks
    /// before it writes the header and the lines.
    /// </summary>
    public class Salidas : Entidad
    {
        private string sNumeroSalida = "", sSucursal, sObservaciones = "";
        private DateTime dtFecha = DateTime.Today;
        /// <summary>
        /// Created once and reused. Loading an issue refills it and starting a new one clears it,
        /// so references obtained through Detalle stay valid.
        /// </summary>
        private readonly SalidasDetalleCollection sdcDetalle;

        public Salidas(PgSqlConnection pConnection, string sucursal)
            : base(pConnection)
        {
            // Trimmed, with null turned into an empty string, because the branch is part of every
            // key used below.
            sSucursal = (sucursal ?? "").Trim();
            sdcDetalle = new SalidasDetalleCollection(pConnection);
        }

        public string Sucursal { get { return sSucursal; } set { sSucursal = (value ?? "").Trim(); } }
        public DateTime Fecha { get { return dtFecha; } }
        public string Observaciones { get { return sObservaciones; } }
        public SalidasDetalleCollection Detalle { get { return sdcDetalle; } }

        /// <summary>
        /// The issue is searched within the current Sucursal, so set that first. When nothing is
        /// found, it returns false and leaves the object unchanged. Otherwise it loads the header
        /// and lines and marks the issue Recuperado.
        /// </summary>
        public bool RecuperarRegistro(string numeroSalida)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.salidas WHERE numerosalida = :numero AND sucursal = :sucursal",
                "numero", (numeroSalida ?? "").Trim(), "sucursal", sSucursal);
            if (f == null)
                return false;
            sNumeroSalida = Datos.Texto(f, "numerosalida");
            dtFecha = Datos.Fecha(f, "fecha");
            sObservaciones = Datos.Texto(f, "observaciones");
            sdcDetalle.RecuperarRegistros(sNumeroSalida, sSucursal);
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        /// <summary>
        /// Both arguments are trimmed directly, so neither may be null. The date comes from
        /// Tools.Now on the connection, and the lines are cleared.
        /// </summary>
        public void AgregarRegistro(string numeroSalida, string sucursal)
        {
            sNumeroSalida = numeroSalida.Trim();
            sSucursal = sucursal.Trim();
            sObservaciones = "";
            dtFecha = Tools.Now(pscConnection);
            sdcDetalle.Clear();
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            // The delegate holds the write, and Salvar of the base class runs it.
            return Salvar(delegate
            {
                if (estado == EstadoRegistro.Nuevo)
                {
                    // A new issue needs at least one line whose product was found; blank lines do
                    // not count.
                    if (!sdcDetalle.Items.Any(d => d.Producto.Recuperado))
                        throw new GalnelinException("La salida no tiene lineas de detalle.");
                    // The same number in the same branch is rejected before the insert.
                    if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.salidas WHERE numerosalida = :numero AND sucursal = :sucursal",
                        "numero", sNumeroSalida, "sucursal", sSucursal) != null)
                        throw new GalnelinException("La salida " + sNumeroSalida + " ya existe.");
                    // Only the date part of the header date is stored.
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.salidas (numerosalida, sucursal, fecha, observaciones) VALUES (:numero, :sucursal, :fecha, :observaciones)",
                        "numero", sNumeroSalida, "sucursal", sSucursal, "fecha", dtFecha.Date, "observaciones", sObservaciones);
                }
                else if (estado == EstadoRegistro.Ninguno)
                    throw new GalnelinException("No hay una salida cargada para guardar.");
                // Runs for new and recovered issues alike. Each line is written under this issue
                // number.
                sdcDetalle.Escribir(sNumeroSalida);
            });
        }
    }
}
