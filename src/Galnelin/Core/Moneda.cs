// Galnelin.Core.Moneda: a currency (public.monedas) with its exchange rates to other currencies (public.monedascambio).
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A currency record with its collection of exchange rates. SalvarBaseDatos writes the
    /// currency, then the rates.
    /// </summary>
    public class Moneda : Base
    {
        private int iCodigoMoneda;
        private string sDescripcion = "";
        /// <summary>
        /// The rate collection is replaced on each load or add. A collection obtained earlier from
        /// TasaCambio no longer belongs to this currency after that.
        /// </summary>
        private MonedaDetalleCollection mdcTasaCambio;

        public Moneda(PgSqlConnection pConnection)
            : base(pConnection)
        {
            // Starts with an empty collection, so TasaCambio is never null.
            mdcTasaCambio = new MonedaDetalleCollection(pConnection);
        }

        /// <summary>
        /// Builds a currency already in the Recuperado state without loading its rates; TasaCambio
        /// stays empty.
        /// </summary>
        internal Moneda(PgSqlConnection pConnection, int codigoMoneda, string descripcion)
            : this(pConnection)
        {
            iCodigoMoneda = codigoMoneda;
            sDescripcion = descripcion;
            estado = EstadoRegistro.Recuperado;
        }

        public int CodigoMoneda
        {
            get { return iCodigoMoneda; }
        }

        public string Descripcion
        {
            get { return sDescripcion; }
            set { sDescripcion = value; }
        }

        public MonedaDetalleCollection TasaCambio
        {
            get { return mdcTasaCambio; }
        }

        /// <summary>
        /// ExecuteScalar gives null when no row matches, and false is returned with the fields and
        /// state unchanged. A row with a null description gives DBNull, which is read as "".
        /// </summary>
        public bool RecuperarRegistro(int codigoMoneda)
        {
            PgSqlCommand command = new PgSqlCommand("SELECT descripcion FROM public.monedas WHERE codigomoneda = :codigomoneda", pscConnection);
            command.Parameters.Add("codigomoneda", PgSqlType.Int).Value = codigoMoneda;
            object descripcion = command.ExecuteScalar();
            if (descripcion == null)
                return false;

            iCodigoMoneda = codigoMoneda;
            sDescripcion = descripcion == DBNull.Value ? "" : Convert.ToString(descripcion).Trim();
            estado = EstadoRegistro.Recuperado;
            // A fresh collection is loaded, so rates of a previously loaded currency are not mixed
            // in.
            mdcTasaCambio = new MonedaDetalleCollection(pscConnection);
            mdcTasaCambio.RecuperarRegistros(codigoMoneda);
            return true;
        }

        /// <summary>
        /// Stages a new currency with an empty description and no rates. Nothing is written until
        /// SalvarBaseDatos.
        /// </summary>
        public void AgregarRegistro(int codigoMoneda)
        {
            iCodigoMoneda = codigoMoneda;
            sDescripcion = "";
            estado = EstadoRegistro.Nuevo;
            mdcTasaCambio = new MonedaDetalleCollection(pscConnection);
        }

        // Writes the staged change inside the caller's transaction; false (and nothing marked saved) on a database error.
        public bool SalvarBaseDatos()
        {
            try
            {
                PgSqlCommand command;
                switch (estado)
                {
                    case EstadoRegistro.Nuevo:
                        command = new PgSqlCommand("INSERT INTO public.monedas (codigomoneda, descripcion) VALUES (:codigomoneda, :descripcion)", pscConnection);
                        command.Parameters.Add("codigomoneda", PgSqlType.Int).Value = iCodigoMoneda;
                        command.Parameters.Add("descripcion", PgSqlType.VarChar).Value = sDescripcion;
                        command.ExecuteNonQuery();
                        break;
                    case EstadoRegistro.Modificado:
                        command = new PgSqlCommand("UPDATE public.monedas SET descripcion = :descripcion WHERE codigomoneda = :codigomoneda", pscConnection);
                        command.Parameters.Add("codigomoneda", PgSqlType.Int).Value = iCodigoMoneda;
                        command.Parameters.Add("descripcion", PgSqlType.VarChar).Value = sDescripcion;
                        command.ExecuteNonQuery();
                        break;
                    case EstadoRegistro.Borrado:
                        // Rates where this currency is on either side are deleted before the
                        // currency row. The rate collection itself is not saved on this path.
                        command = new PgSqlCommand("DELETE FROM public.monedascambio WHERE codigomonedaoriginal = :codigomoneda OR codigomonedacambio = :codigomoneda", pscConnection);
                        command.Parameters.Add("codigomoneda", PgSqlType.Int).Value = iCodigoMoneda;
                        command.ExecuteNonQuery();
                        command = new PgSqlCommand("DELETE FROM public.monedas WHERE codigomoneda = :codigomoneda", pscConnection);
                        command.Parameters.Add("codigomoneda", PgSqlType.Int).Value = iCodigoMoneda;
                        command.ExecuteNonQuery();
                        // Returns before the rates are written and leaves the record in the
                        // Ninguno state.
                        estado = EstadoRegistro.Ninguno;
                        return true;
                    case EstadoRegistro.Ninguno:
                        // Recuperado has no case. It falls through without touching
                        // public.monedas, but its rates are still written below.
                        return false;
                }
                // Rates are written after the currency row, so a new currency exists before its
                // rates are saved.
                mdcTasaCambio.SalvarBaseDatos(iCodigoMoneda);
                // Recuperado is set only after both writes succeed.
                estado = EstadoRegistro.Recuperado;
                return true;
            }
            catch (PgSqlException)
            {
                return false;
            }
        }
    }
}
