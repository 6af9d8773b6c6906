// Galnelin.Core.FaltanteEnviar: a shortage a branch still has to send to another (public.faltantesenviar).
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Collects a shortage through write-only setters, after AgregarRegistro stages it as new with
    /// quantity 0 and not sent. SalvarBaseDatos runs Escribir inside Entidad.Salvar, which turns
    /// Escribir's GalnelinException refusals and database errors into Message and false. Escribir
    /// checks the quantity, the destination and that the product exists before its single insert.
    /// </summary>
    public class FaltanteEnviar : Entidad
    {
        private string sCodigoProducto = "", sSucursal = "", sDestino = "";
        private int iCantidad;
        /// <summary>
        /// The date defaults to when the object was created; only its date part is stored.
        /// </summary>
        private DateTime dtFecha = DateTime.Now;
        private bool bEnviado;

        public FaltanteEnviar(PgSqlConnection pConnection)
            : base(pConnection)
        {
        }

        /// <summary>
        /// Null becomes "" and values are trimmed, so the comparisons in Escribir work on trimmed
        /// text.
        /// </summary>
        public string CodigoProducto { set { sCodigoProducto = (value ?? "").Trim(); } }
        public string Sucursal { set { sSucursal = (value ?? "").Trim(); } }
        public string Destino { set { sDestino = (value ?? "").Trim(); } }
        public int Cantidad { set { iCantidad = value; } }
        public DateTime Fecha { set { dtFecha = value; } }
        public bool Enviado { set { bEnviado = value; } }

        /// <summary>
        /// Sucursal, Destino and Fecha are not reset here, so they keep any earlier values until
        /// set.
        /// </summary>
        public void AgregarRegistro(string codigoProducto)
        {
            sCodigoProducto = (codigoProducto ?? "").Trim();
            iCantidad = 0;
            bEnviado = false;
            estado = EstadoRegistro.Nuevo;
        }

        public bool SalvarBaseDatos()
        {
            return Salvar(Escribir);
        }

        // Only an insert is written; a shortage staged with OperacionSql = sqlNoOperar writes nothing.
        internal void Escribir()
        {
            // After a successful save Salvar moves estado to Recuperado, so saving again writes
            // nothing unless Rollback restores Nuevo.
            if (estado != EstadoRegistro.Nuevo)
                return;
            if (iCantidad <= 0)
                throw new GalnelinException("La cantidad faltante del producto " + sCodigoProducto + " debe ser mayor que cero.");
            // The destination is compared with the trimmed origin; for example, sucursal "01" with
            // destino "01" is refused, and so is an empty destino.
            if (sDestino == "" || sDestino == sSucursal)
                throw new GalnelinException("El destino del faltante debe ser otra sucursal.");
            // Checking first gives a readable message for an unknown product instead of a database
            // error.
            if (Datos.Escalar(pscConnection, "SELECT 1 FROM public.producto WHERE codigoproducto = :codigo", "codigo", sCodigoProducto) == null)
                throw new GalnelinException("El producto " + sCodigoProducto + " no existe.");
            // fecha is sent as dtFecha.Date, so the time of day is dropped.
            Datos.Ejecutar(pscConnection, "INSERT INTO public.faltantesenviar (codigoproducto, sucursal, destino, cantidad, fecha, enviado) " +
                "VALUES (:codigo, :sucursal, :destino, :cantidad, :fecha, :enviado)", "codigo", sCodigoProducto, "sucursal", sSucursal, "destino", sDestino,
                "cantidad", iCantidad, "fecha", dtFecha.Date, "enviado", bEnviado);
        }
    }
}
