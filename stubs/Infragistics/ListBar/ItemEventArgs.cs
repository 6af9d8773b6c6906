// Stand-in for Infragistics.Win.UltraWinListBar.ItemEventArgs (commercial, not available here): src only names it in the signature of a handler that nothing wires.
using System;

namespace Infragistics.Win.UltraWinListBar
{
    public class ItemEventArgs : EventArgs
    {
    }
}
