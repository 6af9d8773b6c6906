// Galnelin.Core.Dialogos: the one place the core library's message boxes go through, with the program's title.
using System.Windows.Forms;

namespace Galnelin.Core
{
    public static class Dialogos
    {
        public const string Titulo = "GALNELIN";

        public static DialogResult Mostrar(string texto, string titulo, MessageBoxButtons botones, MessageBoxIcon icono)
        {
            return MessageBox.Show(texto, titulo, botones, icono);
        }
    }
}
