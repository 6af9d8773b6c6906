// Stand-in for Infragistics.Win.UltraWinMaskedEdit enums and MaskChangedEventArgs (commercial, not available here).
using System;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw }

    public enum EditAsType { UseDescendentMaskInfo, AlphaNumeric, DateTime, Time, UsePromptChar }

    public class MaskChangedEventArgs : EventArgs
    {
    }

    public delegate void MaskChangedEventHandler(object sender, MaskChangedEventArgs e);
}
