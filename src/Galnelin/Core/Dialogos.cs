// Galnelin.Core.Dialogos: the one place the program's message boxes go through (tests may replace Mostrar).
using System;
using System.Windows.Forms;

namespace Galnelin.Core
{
    public static class Dialogos
    {
        public const string Titulo = "GALNELIN";

        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Mostrar =
            (texto, titulo, botones, icono) => MessageBox.Show(texto, titulo, botones, icono);
    }
}
