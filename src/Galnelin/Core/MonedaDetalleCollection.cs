// Galnelin.Core.MonedaDetalleCollection: the exchange rates of one currency, in grid order (Moneda.TasaCambio).
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// The rates of one currency, held in one list. The indexer, the rows of GetTable and the save
    /// order all follow that list, so a grid row number maps to the rate at the same index.
    /// </summary>
    public class MonedaDetalleCollection
    {
        private readonly PgSqlConnection pscConnection;
        private readonly List<MonedaDetalle> detalles = new List<MonedaDetalle>();

        public MonedaDetalleCollection(PgSqlConnection pConnection)
        {
            this.pscConnection = pConnection;
        }

        public MonedaDetalle this[int indice]
        {
            get { return detalles[indice]; }
        }

        public int Count
        {
            get { return detalles.Count; }
        }

        /// <summary>
        /// Replaces the list with the stored rates, ordered by target code. A null rate loads as 0,
        /// and a null date stays null.
        /// </summary>
        internal void RecuperarRegistros(int codigoMoneda)
        {
            detalles.Clear();
            PgSqlCommand command = new PgSqlCommand("SELECT codigomonedacambio, tasacambio, fecha FROM public.monedascambio " +
                "WHERE codigomonedaoriginal = :codigomoneda ORDER BY codigomonedacambio", pscConnection);
            command.Parameters.Add("codigomoneda", PgSqlType.Int).Value = codigoMoneda;
            using (PgSqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    DateTime? fecha = reader.IsDBNull(2) ? (DateTime?)null : reader.GetDateTime(2);
                    detalles.Add(new MonedaDetalle(pscConnection, codigoMoneda, reader.GetInt32(0),
                        reader.IsDBNull(1) ? 0m : reader.GetDecimal(1), fecha));
                }
            }
        }

        // Adds the rate that backs a row just added to the grid (the grid adds the table row itself).
        public MonedaDetalle NewDetalle(int codigoMonedaOriginal)
        {
            // The new rate starts as Nuevo with target 0 and is appended last, which matches the
            // grid row added at the end. It is written only once a target is set.
            MonedaDetalle detalle = new MonedaDetalle(pscConnection, codigoMonedaOriginal);
            detalles.Add(detalle);
            return detalle;
        }

        // A fresh table over the rates, one row per rate in the same order as the indexer.
        public DataTable GetTable()
        {
            DataTable tabla = new DataTable("monedascambio");
            tabla.Columns.Add("codigomonedaoriginal", typeof(int));
            tabla.Columns.Add("codigomonedacambio", typeof(int));
            tabla.Columns.Add("tasacambio", typeof(decimal));
            tabla.Columns.Add("fecha", typeof(DateTime));
            foreach (MonedaDetalle detalle in detalles)
            {
                tabla.Rows.Add(detalle.CodigoMonedaOriginal, detalle.CodigoMonedaCambio, detalle.TasaCambio,
                    detalle.Fecha.HasValue ? (object)detalle.Fecha.Value : DBNull.Value);
            }
            // Rows are marked Unchanged so the new table starts with no pending edits.
            tabla.AcceptChanges();
            return tabla;
        }

        /// <summary>
        /// Writes the rates in list order, each under the given currency code. An exception from
        /// one write ends the loop, leaving the later rates unwritten.
        /// </summary>
        internal void SalvarBaseDatos(int codigoMonedaOriginal)
        {
            foreach (MonedaDetalle detalle in detalles)
                detalle.SalvarBaseDatos(codigoMonedaOriginal);
        }
    }
}
