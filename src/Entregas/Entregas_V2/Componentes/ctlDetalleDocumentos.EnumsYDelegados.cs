using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlDetalleDocumentos : UserControl
    {
        #region Enum´s

        /// <summary>
        /// NoConfigurado is 0, so a field or array element of this type that was never assigned
        /// reads as not configured. The other members carry explicit numbers, so reordering them
        /// does not change their values.
        /// </summary>
        public enum TiposDocumentos
        {
            /// <summary>
            /// No esta configurado
            /// </summary>
            NoConfigurado = 0,
            /// <summary>
            /// Factura de contado
            /// </summary>
            FacturaContado = 1,
            /// <summary>
            /// Factura de credito
            /// </summary>
            FacturaCredito = 2,
            /// <summary>
            /// Recibo
            /// </summary>
            Recibo = 3,
            /// <summary>
            /// Cambio o devolucion
            /// </summary>
            CambioDevolucion = 4,
            /// <summary>
            /// Nota de crédito
            /// </summary>
            NotaCredito = 5,
            /// <summary>
            /// Nota de debito
            /// </summary>
            NotaDebito = 6,
            /// <summary>
            /// Cheque
            /// </summary>
            Cheque = 7
        }

        #endregion

        #region Delegados y Eventos

        /// <summary>
        /// Callback for opening a related invoice, given its number and the delivery filter that
        /// applies to it.
        /// </summary>
        public delegate void VerFacturaRelacionada(string pNumeroFactura, ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS pTipoEntrega);

        /// <summary>
        /// Callback for raising a user notification with its text and its kind.
        /// </summary>
        public delegate void EnvioNotificacion(string p_descripcion_notifiaciones, ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion);

        #endregion       
    }
}
