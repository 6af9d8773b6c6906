// Galnelin.Core.AlertasSistema: the core library's message boxes; Question returns the user's answer.
using System.Windows.Forms;

namespace Galnelin.Core
{
    /// <summary>
    /// Every box uses Dialogos.Titulo as its caption; only Question offers a choice, and the others
    /// show a single OK button.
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

        public static void NotSaved(string mensaje)
        {
            // A fixed not-saved line is put first, so callers pass only the reason.
            Dialogos.Mostrar("No se han podido guardar los cambios.\n" + mensaje, Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult Question(string mensaje)
        {
            // Returns Yes or No from the two buttons; callers in this document go on only on Yes.
            return Dialogos.Mostrar(mensaje, Dialogos.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void Saved()
        {
            Dialogos.Mostrar("Los cambios se han guardado.", Dialogos.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
