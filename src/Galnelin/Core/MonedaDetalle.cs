// Galnelin.Core.MonedaDetalle: one exchange rate of a currency to another (a row of public.monedascambio).
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// One rate row, tracked through EstadoRegistro. It is Nuevo when created for a grid row,
    /// Recuperado when read, and Recuperado again after each write. It keeps the target currency as
    /// last saved, so an update can still find its row after the target is changed.
    /// </summary>
    public class MonedaDetalle : Base
    {
        private int iCodigoMonedaOriginal;
        private int iCodigoMonedaCambio;
        /// <summary>
        /// The stored target currency, which is the key the UPDATE matches on. It equals
        /// iCodigoMonedaCambio until CodigoMonedaCambio is set, and it is synced again after each
        /// write.
        /// </summary>
        private int iCodigoMonedaCambioGuardado;
        private decimal dTasaCambio;
        private DateTime? dtFecha;

        internal MonedaDetalle(PgSqlConnection pConnection, int codigoMonedaOriginal)
            : base(pConnection)
        {
            iCodigoMonedaOriginal = codigoMonedaOriginal;
            estado = EstadoRegistro.Nuevo;
        }

        internal MonedaDetalle(PgSqlConnection pConnection, int codigoMonedaOriginal, int codigoMonedaCambio, decimal tasaCambio, DateTime? fecha)
            : base(pConnection)
        {
            iCodigoMonedaOriginal = codigoMonedaOriginal;
            iCodigoMonedaCambio = iCodigoMonedaCambioGuardado = codigoMonedaCambio;
            dTasaCambio = tasaCambio;
            dtFecha = fecha;
            estado = EstadoRegistro.Recuperado;
        }

        internal int CodigoMonedaOriginal
        {
            get { return iCodigoMonedaOriginal; }
        }

        public int CodigoMonedaCambio
        {
            get { return iCodigoMonedaCambio; }
            set { iCodigoMonedaCambio = value; }
        }

        public decimal TasaCambio
        {
            get { return dTasaCambio; }
            set { dTasaCambio = value; }
        }

        internal DateTime? Fecha
        {
            get { return dtFecha; }
        }

        // Inserts or updates this rate (dated today) for the given currency; a new row with no target currency is skipped.
        internal void SalvarBaseDatos(int codigoMonedaOriginal)
        {
            // The owner code comes from the caller, so rates created before their currency had its
            // final code are written under the code known at save time.
            iCodigoMonedaOriginal = codigoMonedaOriginal;
            PgSqlCommand command;
            if (estado == EstadoRegistro.Nuevo)
            {
                if (iCodigoMonedaCambio == 0)
                    return;
                command = new PgSqlCommand("INSERT INTO public.monedascambio (codigomonedaoriginal, codigomonedacambio, tasacambio, fecha) " +
                    "VALUES (:codigomonedaoriginal, :codigomonedacambio, :tasacambio, current_date) RETURNING fecha", pscConnection);
            }
            else if (estado == EstadoRegistro.Modificado)
            {
                // The WHERE clause uses the saved target. Changing the target from 3 to 5 rewrites
                // the row keyed (origen, 3) as (origen, 5). Each update also resets the date to
                // current_date.
                command = new PgSqlCommand("UPDATE public.monedascambio SET codigomonedacambio = :codigomonedacambio, tasacambio = :tasacambio, fecha = current_date " +
                    "WHERE codigomonedaoriginal = :codigomonedaoriginal AND codigomonedacambio = :guardado RETURNING fecha", pscConnection);
                command.Parameters.Add("guardado", PgSqlType.Int).Value = iCodigoMonedaCambioGuardado;
            }
            else
            {
                // Any state other than Nuevo or Modificado writes nothing, so an unchanged rate
                // costs no query.
                return;
            }
            command.Parameters.Add("codigomonedaoriginal", PgSqlType.Int).Value = iCodigoMonedaOriginal;
            command.Parameters.Add("codigomonedacambio", PgSqlType.Int).Value = iCodigoMonedaCambio;
            command.Parameters.Add("tasacambio", PgSqlType.Numeric).Value = dTasaCambio;
            // Both statements return the stored date, and that value replaces the local one so
            // Fecha matches the database.
            object fecha = command.ExecuteScalar();
            dtFecha = fecha == null || fecha == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(fecha);
            // Syncing the saved key and the state means a second save without edits does nothing,
            // and a later update matches the new key.
            iCodigoMonedaCambioGuardado = iCodigoMonedaCambio;
            estado = EstadoRegistro.Recuperado;
        }
    }
}
