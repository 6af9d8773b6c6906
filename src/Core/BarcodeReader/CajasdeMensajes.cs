// Core.BarcodeReader.CajasdeMensajes: the message boxes of the barcode screens; Pregunta returns the answer.
using System.Windows.Forms;
using Galnelin.Core;

namespace Core.BarcodeReader
{
    /// <summary>
    /// Each method passes Dialogos.Titulo as the caption and fixes the buttons and icon, so callers
    /// supply only the text.
    /// </summary>
    public static class CajasdeMensajes
    {
        public static void AvisoError(string mensaje)
        {
            Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void AvisoPrecaucion(string mensaje)
        {
            Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Returns whatever Dialogos.Mostrar gives back for a box whose only buttons are Yes and
        /// No.
        /// </summary>
        public static DialogResult Pregunta(string mensaje)
        {
            return Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
