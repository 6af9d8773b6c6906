/*
 * Loads one accounts-payable movement row from the PostgreSQL table public.movimientocxp into
 * private fields and exposes them through read-only properties. The caller passes a connection to
 * the constructor. CargarCuentaXPagar then queries by supplier code and document number, keeps
 * only rows with a positive cargo, and copies the first row returned. Recuperado reports whether a
 * row was found. When it is false, the other properties keep their previous values: defaults on a
 * fresh instance, or the values from an earlier load.
 */
using System;
using System.Text;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.CuentasPorPagar.Clases
{
    public class CuentaPorPagar
    {
        private int iNumeroTransaccion;
        private String sCodigoProveedor = "";
        private String sSucursal = "";
        private String sNumeroDocumento = "";
        private String sNumeroDocumentoref = "";
        private DateTime fFechaEmision;
        private DateTime fFechaVencimiento;
        private DateTime fFechaUltimopago;
        private decimal dCargo;
        private decimal dCredito;
        private String sTipoDocumento = "";
        private String sTipoDocumentoref = "";
        private String sNumeroorden = "";
        private int iNumeroPartida;
        private DateTime fFechaPartida;
        private Boolean bProcesadoContablemente;
        private decimal dSubtotal;
        private decimal dImpuesto;
        private decimal dOtrosCargos;
        private int iTipoPosteo;
        private Boolean bAuditada;
        /// <summary>
        /// The connection is never opened or closed here, so the caller owns it and must open it
        /// before calling CargarCuentaXPagar.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Stays false until a load finds a matching row, and is reset to false by a load that
        /// finds none.
        /// </summary>
        private Boolean bRecuperado;


        public CuentaPorPagar(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public void CargarCuentaXPagar(String pCodigoProveedor, String pNumeroDocumento)
        {
            // Columns are read back by position, so the order in this select list must match the
            // indexes 0 to 20 used below. The cargo > 0 condition excludes rows whose cargo is
            // zero or negative. A document that has only such rows therefore leaves Recuperado
            // false.
            PgSqlCommand comando = new PgSqlCommand("select numerotransaccion, \t\t codigoproveedor,   \t\t sucursal,\t\t\t\t\t numerodocumento,\t\t\t numerodocumentoref, \t\t fechaemision,\t\t\t\t fechavencimiento,\t\t\t fechaultimopago,\t\t\t cargo,\t\t\t\t\t\t credito,\t\t\t\t\t tipodocumento,\t\t\t\t tipodocumentoref,\t\t\t numeroorden,\t\t\t\t numeropartida,\t\t\t\t fechapartida,\t\t\t\t procesadocontablemente,\t\t\t subtotal,\t\t\t\t\t impuesto,\t\t\t\t\t otroscargos,\t\t\t\t tipoposteo,\t\t\t\t auditada\t\t\tfrom public.movimientocxp\twhere codigoproveedor =  :codigoproveedor and\t\t\tnumerodocumento = :numerodocumento and cargo > 0", psConnection);
            // Both values are bound as named VarChar parameters rather than concatenated into the
            // SQL text.
            comando.Parameters.Add("codigoproveedor", PgSqlType.VarChar).Value = pCodigoProveedor;
            comando.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = pNumeroDocumento;
            PgSqlDataReader dr = comando.ExecuteReader();
            try
            {

            // Only the first row is read. The query has no ORDER BY, so if several rows match,
            // which one is loaded is not determined.
            if (dr.Read())
            {
                bRecuperado = true;
                // The typed getters expect non-NULL values. A NULL column throws before the
                // remaining fields are set, while Recuperado has already been set to true.
                iNumeroTransaccion = dr.GetInt32(0);
                sCodigoProveedor = dr.GetString(1);
                sSucursal = dr.GetString(2);
                sNumeroDocumento = dr.GetString(3);
                sNumeroDocumentoref = dr.GetString(4);
                fFechaEmision = dr.GetDateTime(5);
                fFechaVencimiento = dr.GetDateTime(6);
                fFechaUltimopago = dr.GetDateTime(7);
                dCargo = dr.GetDecimal(8);
                dCredito = dr.GetDecimal(9);
                sTipoDocumento = dr.GetString(10);
                sTipoDocumentoref = dr.GetString(11);
                sNumeroorden = dr.GetString(12);
                iNumeroPartida = dr.GetInt32(13);
                fFechaPartida = dr.GetDateTime(14);
                bProcesadoContablemente = dr.GetBoolean(15);
                dSubtotal = dr.GetDecimal(16);
                dImpuesto = dr.GetDecimal(17);
                dOtrosCargos = dr.GetDecimal(18);
                iTipoPosteo = dr.GetInt32(19);
                bAuditada = dr.GetBoolean(20);
            }
            else
            {
                bRecuperado = false;
            }

            }
            finally
            {
                // Runs even when a getter throws, so the reader is closed and the connection can
                // serve its next command.
                dr.Close();
                comando.Dispose();
            }
        }

        public int NumeroTransaccion { get { return iNumeroTransaccion; } }
        public String CodigoProveedor { get { return sCodigoProveedor; } }
        public String Sucursal { get { return sSucursal; } }
        public String NumeroDocumento { get { return sNumeroDocumento; } }
        public String NumeroDocumentoref { get { return sNumeroDocumentoref; } }
        public DateTime FechaEmision { get { return fFechaEmision; } }
        public DateTime FechaVencimiento { get { return fFechaVencimiento; } }
        public DateTime FechaUltimopago { get { return fFechaUltimopago; } }
        public decimal Cargo { get { return dCargo; } }
        public decimal Credito { get { return dCredito; } }
        public String TipoDocumento { get { return sTipoDocumento; } }
        public String TipoDocumentoref { get { return sTipoDocumentoref; } }
        public String Numeroorden { get { return sNumeroorden; } }
        public int NumeroPartida { get { return iNumeroPartida; } }
        public DateTime FechaPartida { get { return fFechaPartida; } }
        public Boolean ProcesadoContablemente { get { return bProcesadoContablemente; } }
        public decimal Subtotal { get { return dSubtotal; } }
        public decimal Impuesto { get { return dImpuesto; } }
        public decimal OtrosCargos { get { return dOtrosCargos; } }
        public int TipoPosteo { get { return iTipoPosteo; } }
        public Boolean Auditada { get { return bAuditada; } }
        /// <summary>
        /// Returns the same connection object that was passed to the constructor.
        /// </summary>
        public PgSqlConnection Conexion { get { return psConnection; } }
        /// <summary>
        /// Check this before trusting any other property, since a failed load does not clear them.
        /// </summary>
        public Boolean Recuperado { get { return bRecuperado; } }
    }
}
