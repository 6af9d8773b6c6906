// Galnelin.Core.MonedaCambio: converts amounts between the system's base currency and a branch's local currency (public.monedascambio).
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public class MonedaCambio
    {
        private readonly Moneda mBase;
        private readonly Moneda mLocal;
        private readonly decimal dTasaBaseLocal;
        private readonly decimal dTasaLocalBase;

        // The branch's currency against the base currency of public.monedasconfig.
        public MonedaCambio(PgSqlConnection pConnection, Sucursal sucursal)
            : this(pConnection, sucursal.Moneda, MonedaReferencia(pConnection))
        {
        }

        public MonedaCambio(PgSqlConnection pConnection, int monedaLocal)
            : this(pConnection, monedaLocal, MonedaReferencia(pConnection))
        {
        }

        public MonedaCambio(PgSqlConnection pConnection, int monedaLocal, int monedaBase)
        {
            mLocal = new Moneda(pConnection);
            mLocal.RecuperarRegistro(monedaLocal);
            mBase = new Moneda(pConnection);
            mBase.RecuperarRegistro(monedaBase);
            dTasaBaseLocal = Tasa(pConnection, monedaBase, monedaLocal);
            dTasaLocalBase = Tasa(pConnection, monedaLocal, monedaBase);
        }

        public Moneda Base { get { return mBase; } }
        public Moneda Local { get { return mLocal; } }
        // Local units for one base unit, and base units for one local unit.
        public decimal TasaBaseLocal { get { return dTasaBaseLocal; } }
        public decimal TasaLocalBase { get { return dTasaLocalBase; } }

        public decimal CambioBaseLocal(decimal monto)
        {
            return monto * dTasaBaseLocal;
        }

        public decimal CambioLocalBase(decimal monto)
        {
            return monto * dTasaLocalBase;
        }

        private static int MonedaReferencia(PgSqlConnection pConnection)
        {
            object valor = Datos.Escalar(pConnection, "SELECT monedaref FROM public.monedasconfig LIMIT 1");
            return valor == null ? 1 : Convert.ToInt32(valor);
        }

        // The rate stored from one currency to the other, or the inverse of the opposite rate; 1 for the same currency or none stored.
        private static decimal Tasa(PgSqlConnection pConnection, int origen, int destino)
        {
            if (origen == destino)
                return 1m;
            object valor = Datos.Escalar(pConnection, "SELECT tasacambio FROM public.monedascambio WHERE codigomonedaoriginal = :origen AND codigomonedacambio = :destino",
                "origen", origen, "destino", destino);
            if (valor != null && Convert.ToDecimal(valor) != 0m)
                return Convert.ToDecimal(valor);
            valor = Datos.Escalar(pConnection, "SELECT tasacambio FROM public.monedascambio WHERE codigomonedaoriginal = :destino AND codigomonedacambio = :origen",
                "origen", origen, "destino", destino);
            if (valor != null && Convert.ToDecimal(valor) != 0m)
                return 1m / Convert.ToDecimal(valor);
            return 1m;
        }
    }
}
