// Galnelin.Core.AjustesP: a pro-forma (draft) stock adjustment (public.ajustes_p + public.ajustesdetalle_p), turned into a real Ajustes by CrearAjuste.
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// The header holds the number, date, notes and totals of a draft. Its lines sit in a pro-forma
    /// AjustesDetalleCollection, whose lines never move stock.
    /// </summary>
    public class AjustesP : Entidad
    {
        private string sNumeroAjuste = "", sSucursal, sObservaciones = "";
        private DateTime dtFecha = DateTime.Today;
        private int iCantidadFaltante, iCantidadSobrante;
        private decimal dTotalFaltante, dTotalSobrante;
        private readonly AjustesDetalleCollection adcDetalle;

        public AjustesP(PgSqlConnection pConnection, string sucursal)
            : base(pConnection)
        {
            // A null branch becomes empty; every query filters by this trimmed branch.
            sSucursal = (sucursal ?? "").Trim();
            adcDetalle = new AjustesDetalleCollection(pConnection, true);
        }

        public string NumeroAjuste { get { return sNumeroAjuste; } }
        public DateTime Fecha { get { return dtFecha; } set { dtFecha = value; } }
        public string Observaciones { get { return sObservaciones; } set { sObservaciones = value; } }
        public AjustesDetalleCollection Detalle { get { return adcDetalle; } }
        public int CantidadFaltante { get { return iCantidadFaltante; } }
        public int CantidadSobrante { get { return iCantidadSobrante; } }
        public decimal TotalFaltante { get { return dTotalFaltante; } }
        public decimal TotalSobrante { get { return dTotalSobrante; } }

        // Loads the draft with each line valued at the product's current cost in local currency and the branch's current stock.
        public bool RecuperarRegistro(string numeroAjuste, MonedaCambio cambio)
        {
            // The stored faltante/sobrante totals are not read; CalcularTotal rebuilds them from
            // the lines below. When no row matches the trimmed number in this branch, the method
            // returns false and changes nothing.
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM public.ajustes_p WHERE numeroajuste = :numero AND sucursal = :sucursal",
                "numero", (numeroAjuste ?? "").Trim(), "sucursal", sSucursal);
            if (f == null)
                return false;
            sNumeroAjuste = Datos.Texto(f, "numeroajuste");
            dtFecha = Datos.Fecha(f, "fecha");
            sObservaciones = Datos.Texto(f, "observaciones");
            adcDetalle.RecuperarRegistros(sNumeroAjuste, sSucursal);
            foreach (AjustesDetalle d in adcDetalle.Items)
            {
                // Without a cambio, or for a line whose product was not found, the stored cost
                // stays.
                if (cambio != null && d.Producto.Recuperado)
                    d.Costo = cambio.CambioBaseLocal(d.Producto.Costo);
                // Total and the stock figures are recomputed from the new cost and the branch's
                // current stock.
                d.CalcularTotal();
            }
            CalcularTotal();
            estado = EstadoRegistro.Recuperado;
            return true;
        }

        public void AgregarRegistro(string numeroAjuste, string sucursal)
        {
            // Both arguments must be non-null here; they are trimmed, and the branch given
            // replaces the one from the constructor.
            sNumeroAjuste = numeroAjuste.Trim();
            sSucursal = sucursal.Trim();
            sObservaciones = "";
            dtFecha = DateTime.Today;
            // Lines and totals are emptied, and Nuevo makes the next save insert the header.
            adcDetalle.Clear();
            CalcularTotal();
            estado = EstadoRegistro.Nuevo;
        }

        public void CalcularTotal()
        {
            // Example: a surplus of 2 at 5.00 and a shortage of 3 at 4.00 give CantidadSobrante 2,
            // TotalSobrante 10.00, CantidadFaltante 3 and TotalFaltante 12.00. Lines marked
            // Borrado or left Ninguno are not counted.
            iCantidadFaltante = iCantidadSobrante = 0;
            dTotalFaltante = dTotalSobrante = 0m;
            foreach (AjustesDetalle d in adcDetalle.Items)
            {
                if (d.Estado == EstadoRegistro.Borrado || d.Estado == EstadoRegistro.Ninguno)
                    continue;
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

        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            return Salvar(delegate
            {
                // Lines are written before the header, so for a new draft their own totals update
                // finds no ajustes_p row yet; the insert below then stores the totals computed in
                // memory.
                adcDetalle.Escribir(sNumeroAjuste);
                // Recomputed after the lines are written, because Escribir recalculates each
                // line's Total and turns blank lines into Ninguno.
                CalcularTotal();
                object[] parametros = { "numero", sNumeroAjuste, "sucursal", sSucursal, "fecha", dtFecha.Date, "observaciones", sObservaciones,
                    "cf", iCantidadFaltante, "cs", iCantidadSobrante, "tf", dTotalFaltante, "ts", dTotalSobrante };
                if (estado == EstadoRegistro.Nuevo)
                    Datos.Ejecutar(pscConnection, "INSERT INTO public.ajustes_p (numeroajuste, sucursal, fecha, observaciones, cantidadfaltante, cantidadsobrante, " +
                        "totalfaltante, totalsobrante) VALUES (:numero, :sucursal, :fecha, :observaciones, :cf, :cs, :tf, :ts)", parametros);
                else if (estado == EstadoRegistro.Recuperado || estado == EstadoRegistro.Modificado)
                    Datos.Ejecutar(pscConnection, "UPDATE public.ajustes_p SET fecha = :fecha, observaciones = :observaciones, cantidadfaltante = :cf, " +
                        "cantidadsobrante = :cs, totalfaltante = :tf, totalsobrante = :ts WHERE numeroajuste = :numero AND sucursal = :sucursal", parametros);
                else
                    throw new GalnelinException("No hay un ajuste proforma cargado para guardar.");
            });
        }

        public void IncrementarCantidadImpresiones()
        {
            // This matches no row, and changes nothing, until the draft has been inserted.
            Datos.Ejecutar(pscConnection, "UPDATE public.ajustes_p SET impresiones = impresiones + 1 WHERE numeroajuste = :numero AND sucursal = :sucursal",
                "numero", sNumeroAjuste, "sucursal", sSucursal);
        }

        // A new, unsaved adjustment with this draft's number, date, notes and lines (stock read again).
        public Ajustes CrearAjuste()
        {
            Ajustes ajuste = new Ajustes(pscConnection, sSucursal);
            ajuste.AgregarRegistro(sNumeroAjuste, sSucursal);
            ajuste.Fecha = dtFecha;
            ajuste.Observaciones = sObservaciones;
            // Lines marked Borrado or left Ninguno are skipped. Each copy reads the branch's stock
            // again and recomputes its own figures, and the adjustment totals are computed once
            // all copies are added.
            foreach (AjustesDetalle d in adcDetalle.Items)
                if (d.Estado != EstadoRegistro.Borrado && d.Estado != EstadoRegistro.Ninguno)
                    ajuste.Detalle.Add(new AjustesDetalle(pscConnection, d, sNumeroAjuste, sSucursal));
            ajuste.CalcularTotal();
            return ajuste;
        }
    }
}
