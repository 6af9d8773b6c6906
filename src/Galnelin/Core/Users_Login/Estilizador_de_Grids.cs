// Galnelin.Core.Users_Login.Estilizador_de_Grids: highlights the grid row under the mouse (one row per grid at a time).
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Core.Users_Login
{
    public static class Estilizador_de_Grids
    {
        private class FilaResaltada
        {
            public UltraGridRow Fila;
            public Color ColorOriginal;
        }

        private static readonly Color ColorResaltado = Color.FromArgb(255, 255, 192);
        /// <summary>
        /// One entry per grid; the table does not keep a grid alive, and each grid remembers only
        /// its one highlighted row and that row's own colour.
        /// </summary>
        private static readonly ConditionalWeakTable<UltraGrid, FilaResaltada> resaltadas = new ConditionalWeakTable<UltraGrid, FilaResaltada>();

        public static void ResaltaFila_OnMouseOver(UltraGrid grid, UIElementEventArgs e)
        {
            ResaltaFila_OnMouseOver("", grid, e);
        }

        // color: a known color name ("" gives the default pale yellow).
        public static void ResaltaFila_OnMouseOver(string color, UltraGrid grid, UIElementEventArgs e)
        {
            if (grid == null || e == null || e.Element == null)
                return;
            // Finds the element under the cursor in grid coordinates, falling back to the element
            // from the event.
            UIElement elemento = e.Element.ElementFromPoint(grid.PointToClient(Cursor.Position)) ?? e.Element;
            UltraGridRow fila = elemento.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            // The pointer is over something that is not a row, such as a header, so the current
            // highlight is kept.
            if (fila == null)
                return;

            // Creates an empty entry the first time a grid is seen.
            FilaResaltada resaltada = resaltadas.GetOrCreateValue(grid);
            // Returning here for the same row keeps the highlight colour from being saved as the
            // row's original colour.
            if (resaltada.Fila == fila)
                return;
            // Restores the previous row before its entry is overwritten.
            if (resaltada.Fila != null)
                resaltada.Fila.Appearance.BackColor = resaltada.ColorOriginal;
            resaltada.Fila = fila;
            // The row's colour is saved before it is changed, so it can be restored later.
            resaltada.ColorOriginal = fila.Appearance.BackColor;
            fila.Appearance.BackColor = string.IsNullOrEmpty(color) ? ColorResaltado : Color.FromName(color);
        }
    }
}
