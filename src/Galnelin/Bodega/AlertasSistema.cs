// Galnelin.Bodega.AlertasSistema: the warehouse program's message boxes; Question returns the user's answer.
using System.Windows.Forms;
using Galnelin.Core;

namespace Galnelin.Bodega
{
    /// <summary>
    /// Each helper passes its text to Dialogos.Mostrar with Dialogos.Titulo as the caption, varying
    /// only the buttons, the icon and any fixed wording; only Question hands the result back to the
    /// caller.
    /// </summary>
    public static class AlertasSistema
    {
        public static void Error(string mensaje)
        {
            Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Exclamation(string mensaje)
        {
            Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void Fatal(string mensaje)
        {
            // MessageBoxIcon.Stop has the same value as Error, so this box differs from Error only
            // by the " - Error grave" suffix on the caption.
            Dialogos.Mostrar(mensaje, Dialogos.Titulo + " - Error grave", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        public static void Info(string mensaje)
        {
            Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void NotSaved(string mensaje)
        {
            // The fixed sentence and a newline come before the caller's text, so an empty mensaje
            // leaves just that sentence.
            Dialogos.Mostrar("No se han podido guardar los cambios.\n" + mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult Question(string mensaje)
        {
            // With YesNo buttons, the caller checks the returned DialogResult against Yes or No.
            return Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void Saved()
        {
            // Takes no argument; the confirmation text is fixed.
            Dialogos.Mostrar("Los cambios se han guardado.", Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Warning(string mensaje)
        {
            Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
