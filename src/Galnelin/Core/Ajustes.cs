// Galnelin.Core.Ajustes: a stock adjustment of a branch (public.ajustes + public.ajustesdetalle) with its surplus/shortage totals.
using System;
using System.Data;
using System.Linq;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A stock adjustment header plus its lines. pscConnection, estado and Salvar come from the
    /// base class Entidad.
    /// </summary>
    public class Ajustes : Entidad
    {
        private string sNumeroAjuste = "", sSucursal, sObservaciones = "";
        private DateTime dtFecha = DateTime.Today;
        private int iCantidadFaltante, iCantidadSobrante;
        private decimal dTotalFaltante, dTotalSobrante;
        /// <summary>
        /// Created once and then cleared or reloaded in place, never replaced, so references taken
        /// from Detalle stay valid.
        /// </summary>
        private readonly AjustesDetalleCollection adcDetalle;

        public Ajustes(PgSqlConnection pConnection, string sucursal)
            : base(pConnection)
        {
            // A null branch becomes "". The branch also scopes every lookup and write by number.
            sSucursal = (sucursal ?? "").Trim();
            adcDetalle = new AjustesDetalleCollection(pConnection, false);
        }

        public string NumeroAjuste { get { return sNumeroAjuste; } }
        public string Sucursal { get { return sSucursal; } }
        public DateTime Fecha { get { return dtFecha; } set { dtFecha = value; } }
        public string Observaciones { get { return sObservaciones; } set { sObservaciones = value; } }
        public AjustesDetalleCollection Detalle { get { return adcDetalle; } }
        public int CantidadFaltante { get { return iCantidadFaltante; } }
        public int CantidadSobrante { get { return iCantidadSobrante; } }
        public decimal TotalFaltante { get { return dTotalFaltante; } }
        public decimal TotalSobrante { get { return dTotalSobrante; } }

        /// <summary>
        /// Looks up the number within this instance's branch only. If nothing is found it returns
        /// false and leaves every field as it was.
        /// </summary>
        public bool RecuperarRegistro(string numeroAjuste)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.ajustes WHERE numeroajuste = :numero AND sucursal = :sucursal",
                "numero", (numeroAjuste ?? "").Trim(), "sucursal", sSucursal);
            if (f == null)
                return false;
            sNumeroAjuste = Datos.Texto(f, "numeroajuste");
            dtFecha = Datos.Fecha(f, "fecha");
            sObservaciones = Datos.Texto(f, "observaciones");
            // Totals are rebuilt from the loaded lines rather than read from the header columns.
            adcDetalle.RecuperarRegistros(sNumeroAjuste, sSucursal);
            CalcularTotal();
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        /// <summary>
        /// Starts a new adjustment, which may also switch the branch. It clears the lines and
        /// zeroes the totals.
        /// </summary>
        public void AgregarRegistro(string numeroAjuste, string sucursal)
        {
            sNumeroAjuste = numeroAjuste.Trim();
            sSucursal = sucursal.Trim();
            sObservaciones = "";
            dtFecha = DateTime.Today;
            adcDetalle.Clear();
            CalcularTotal();
            estado = EstadoRegistro.Nuevo;
        }

        /// <summary>
        /// A line with TipoAjuste true counts as surplus, otherwise as shortage. For example, lines
        /// (true, 3, 30.00), (false, 2, 15.00) and (true, 1, 5.00) give a surplus of 4 / 35.00 and
        /// a shortage of 2 / 15.00.
        /// </summary>
        public void CalcularTotal()
        {
            iCantidadFaltante = iCantidadSobrante = 0;
            dTotalFaltante = dTotalSobrante = 0m;
            foreach (AjustesDetalle d in adcDetalle.Items)
            {
                if (d.TipoAjuste)
                {
                    iCantidadSobrante += d.Cantidad;
                    dTotalSobrante += d.Total;
                }
                else
                {
                    iCantidadFaltante += d.Cantidad;
                    dTotalFaltante += d.Total;
                }
            }
        }

        // Writes the header and its lines (moving the branch's stock) inside the caller's transaction.
        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            return Salvar(delegate
            {
                // A new adjustment needs at least one line whose product was recovered. An
                // existing one may be saved with none.
                if (estado == EstadoRegistro.Nuevo && !adcDetalle.Items.Any(d => d.Producto.Recuperado))
                    throw new GalnelinException("El ajuste no tiene lineas de detalle.");
                adcDetalle.Escribir(sNumeroAjuste);
                // Totals are recomputed right before the header is written, so the stored figures
                // come from the current lines.
                CalcularTotal();
                // One name/value array is passed to every statement below.
                object[] parametros = { "numero", sNumeroAjuste, "sucursal", sSucursal, "fecha", dtFecha.Date, "observaciones", sObservaciones,
                    "cf", iCantidadFaltante, "cs", iCantidadSobrante, "tf", dTotalFaltante, "ts", dTotalSobrante };
                if (estado == EstadoRegistro.Nuevo)
                {
                    // A number already used in the same branch throws GalnelinException instead of
                    // inserting a second header.
                    if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.ajustes WHERE numeroajuste = :numero AND sucursal = :sucursal", parametros) != null)
                        throw new GalnelinException("El ajuste " + sNumeroAjuste + " ya existe en la sucursal " + sSucursal + ".");
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.ajustes (numeroajuste, sucursal, fecha, observaciones, cantidadfaltante, cantidadsobrante, " +
                        "totalfaltante, totalsobrante) VALUES (:numero, :sucursal, :fecha, :observaciones, :cf, :cs, :tf, :ts)", parametros);
                }
                else if (estado == EstadoRegistro.Recuperado || estado == EstadoRegistro.Modificado)
                    Datos.Ejecutar(pscConnection, "UPDATE public.ajustes SET fecha = :fecha, observaciones = :observaciones, cantidadfaltante = :cf, " +
                        "cantidadsobrante = :cs, totalfaltante = :tf, totalsobrante = :ts WHERE numeroajuste = :numero AND sucursal = :sucursal", parametros);
                else
                    throw new GalnelinException("No hay un ajuste cargado para guardar.");
            });
        }
    }
}
