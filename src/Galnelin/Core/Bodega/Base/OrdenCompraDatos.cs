// Galnelin.Core.Bodega.Base.OrdenCompraDatos: the header fields shared by purchase orders (public.ordencompra) and pro-forma orders (public.ordencompra_p).
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Bodega.Base
{
    /// <summary>
    /// Subclasses choose the table through Tabla and call Leer, which fills these shared fields and
    /// hands back the row so they can read their own columns from the same query.
    /// </summary>
    public abstract class OrdenCompraDatos : Entidad
    {
        /// <summary>
        /// The defaults (moneda 1, exchange rate 1, today's date) are the same values Leer puts in
        /// when those columns are null, so an unread order and a read one with nulls report the
        /// same values.
        /// </summary>
        protected int iOrdenCompraId, iCondicionPago, iDiasPlazo, iMoneda = 1;
        protected string sCodigoProveedor = "", sNumeroPedido = "", sLugarEntrega = "", sObservaciones = "";
        protected decimal dImpuesto, dTasaCambio = 1m;
        protected DateTime dtFechaElaboracion = DateTime.Today;
        protected bool bNula;

        protected OrdenCompraDatos(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        public int OrdenCompraID { get { return iOrdenCompraId; } }
        public string CodigoProveedor { get { return sCodigoProveedor; } }
        public string NumeroPedido { get { return sNumeroPedido; } }
        public int CondicionPago { get { return iCondicionPago; } }
        public int DiasPlazo { get { return iDiasPlazo; } }
        public int Moneda { get { return iMoneda; } }
        public DateTime FechaElaboracion { get { return dtFechaElaboracion; } }
        public string LugarEntrega { get { return sLugarEntrega; } }
        public string Observaciones { get { return sObservaciones; } }
        public decimal ImpuestoSobreVentas { get { return dImpuesto; } }
        public decimal MonedaTasaCambio { get { return dTasaCambio; } }
        /// <summary>
        /// Goes by Base.Recuperado, so it stays true after the record is marked modified or
        /// deleted, not only right after a read.
        /// </summary>
        public bool Recuperada { get { return Recuperado; } }

        /// <summary>
        /// Concatenated into Leer's SELECT as the table name, while the id goes in as a parameter.
        /// </summary>
        protected abstract string Tabla { get; }

        protected DataRow Leer(int ordenCompraId)
        {
            DataRow f = Datos.Fila(pscConnection, "SELECT * FROM " + Tabla + " WHERE ordencompraid = :id", "id", ordenCompraId);
            // When no row matches, only estado goes back to Ninguno and the fields keep what an
            // earlier read left, so callers must check Recuperada rather than the values.
            if (f == null)
            {
                estado = EstadoRegistro.Ninguno;
                return null;
            }
            iOrdenCompraId = ordenCompraId;
            sCodigoProveedor = Datos.Texto(f, "codigoproveedor");
            sNumeroPedido = Datos.Texto(f, "numeropedido");
            iCondicionPago = Datos.Entero(f, "condicionpago");
            iDiasPlazo = Datos.Entero(f, "diasplazo");
            // A null moneda becomes 1 and a null fechaelaboracion falls back to the fecha column.
            iMoneda = f["moneda"] == DBNull.Value ? 1 : Datos.Entero(f, "moneda");
            dtFechaElaboracion = f["fechaelaboracion"] == DBNull.Value ? Datos.Fecha(f, "fecha") : Datos.Fecha(f, "fechaelaboracion");
            sLugarEntrega = Datos.Texto(f, "lugarentrega");
            sObservaciones = Datos.Texto(f, "observaciones");
            dImpuesto = Datos.Numero(f, "impuestosobreventas");
            dTasaCambio = f["monedatasacambio"] == DBNull.Value ? 1m : Datos.Numero(f, "monedatasacambio");
            bNula = Datos.Logico(f, "nula");
            estado = EstadoRegistro.Recuperado;
            // Returning the row lets OrdenCompraProForma read its extra columns without a second
            // query.
            return f;
        }
    }
}
