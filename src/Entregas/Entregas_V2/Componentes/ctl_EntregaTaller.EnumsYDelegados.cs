/*
 * Declares, inside the partial ctl_EntregaTaller user control, a notification delegate and two
 * enums that classify delivery input and navigation.
 */
using System.Windows.Forms;

using Galnelin.Bodega.Objetos;
using Galnelin.Bodega.Logica;
using Galnelin.Bodega.Entregas.Entregas_V2.Util;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctl_EntregaTaller : UserControl
    {
        #region.............Delegates
        /// <summary>
        /// Handlers receive the message text together with a kind value nested in
        /// ctlLecturas_Notificaciones.
        /// </summary>
        public delegate void EnvioNotificacion(string p_descripcion_notifiaciones,
           ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion);
        #endregion.............Delegates

        #region ............Enumeradores

        /// <summary>
        /// NINGUNA is listed first, so it equals 0 and is the default of an unset field of this
        /// enum.
        /// </summary>
        public enum TipoEntregaTaller
        {
            NINGUNA,
            CONO,
            CARRETILLA,
            ORDEN_TRABAJO,
            CODIGOPRODUCTO,
            CODIGOEMPLEADO
        }

        /// <summary>
        /// As above, NINGUNA is 0 and is the default value.
        /// </summary>
        public enum TipoNavegacion
        {
            NINGUNA,
            RESUMEN,
            CARRETILLA
        }

        #endregion............Enumeradores
    }
}
