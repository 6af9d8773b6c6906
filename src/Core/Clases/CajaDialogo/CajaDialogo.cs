// Core.Clases.CajaDialogo.CajaDialogo: the Core library's message boxes; Question and Show return the user's answer.
using System;
using System.Windows.Forms;
using Galnelin.Core;

namespace Core.Clases.CajaDialogo
{
    /// <summary>
    /// Every method goes through Dialogos.Mostrar. All but Show use Dialogos.Titulo as the caption
    /// and differ only in icon and buttons.
    /// </summary>
    public static class CajaDialogo
    {
        /// <summary>
        /// Show maps each value to the MessageBoxButtons set of the same name.
        /// </summary>
        public enum BotonesDialogo
        {
            OK,
            OKCancel,
            YesNo,
            YesNoCancel
        }

        public static void Asterisk(string mensaje)
        {
            Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void Error(string mensaje)
        {
            Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// With a null exception the message is shown alone. Otherwise two line breaks and
        /// "Detalle: " are added before ex.Message; for example, "No se guardó" with ex.Message
        /// "timeout" shows "No se guardó\n\nDetalle: timeout".
        /// </summary>
        public static void Error(string mensaje, Exception ex)
        {
            Error(ex == null ? mensaje : mensaje + "\n\nDetalle: " + ex.Message);
        }

        public static void Exclamation(string mensaje)
        {
            Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void Information(string mensaje)
        {
            Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Question(string mensaje)
        {
            return Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void Warning(string mensaje)
        {
            Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // owner is only the form the message concerns; the box is shown through the same route as the others.
        public static DialogResult Show(Form owner, string titulo, string mensaje, BotonesDialogo botones)
        {
            MessageBoxButtons mb;
            switch (botones)
            {
                case BotonesDialogo.OKCancel: mb = MessageBoxButtons.OKCancel; break;
                case BotonesDialogo.YesNo: mb = MessageBoxButtons.YesNo; break;
                case BotonesDialogo.YesNoCancel: mb = MessageBoxButtons.YesNoCancel; break;
                // Catches BotonesDialogo.OK itself and any other value cast into the enum.
                default: mb = MessageBoxButtons.OK; break;
            }
            // The icon follows the buttons: a plain OK box gets Information, and any box offering
            // a choice gets Question. The owner form is not passed to Dialogos.Mostrar.
            return Dialogos.Mostrar(mensaje, titulo, mb, mb == MessageBoxButtons.OK ? MessageBoxIcon.Information : MessageBoxIcon.Question);
        }
    }
}
