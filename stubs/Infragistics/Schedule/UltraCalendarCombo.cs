// Stand-in for Infragistics.Win.UltraWinSchedule.UltraCalendarCombo and its DateButton / DateButtonsCollection (commercial, not available here): a date combo whose Value is a DateTime or DBNull when cleared.
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Wraps a DateBox, passing Value, Text and ReadOnly through; Text gives NullDateLabel while no
    /// date is set and the box is empty. DateButtons refills the box's ButtonCaptions whenever a
    /// button is added or its Caption changes.
    /// </summary>
    public class UltraCalendarCombo : UltraEditorBase
    {
        private readonly DateBox box = new DateBox(DBNull.Value);
        private readonly DateButtonsCollection dateButtons;

        public UltraCalendarCombo()
        {
            dateButtons = new DateButtonsCollection(box.ButtonCaptions);
            box.TextChanged += (s, e) => OnTextChanged(e);
            Host(box, true);
        }

        public object Value { get { return box.Value; } set { box.Value = value; } }

        // Without a date the combo shows (and its Text gives) NullDateLabel.
        public override string Text
        {
            get { return box.Value is DBNull && box.Text.Length == 0 && NullDateLabel != null ? NullDateLabel : box.Text; }
            set { box.Text = value == NullDateLabel ? "" : value; }
        }

        public DateButtonsCollection DateButtons { get { return dateButtons; } }
        public int NonAutoSizeHeight { get { return Height; } set { Height = value; } }
        public string NullDateLabel { get; set; }

        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; ApplyAppearance(); }
        }

        internal override void OnButtonClick()
        {
            box.Focus();
            box.ShowDropDown(this);
        }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public class DateButton
    {
        private string caption = "Today";

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed?.Invoke(); }
        }

        internal Action Changed;
    }

    public class DateButtonsCollection
    {
        private readonly List<DateButton> buttons = new List<DateButton>();
        private readonly List<string> captions;

        internal DateButtonsCollection(List<string> captions)
        {
            this.captions = captions;
        }

        public DateButton Add(DateButton button)
        {
            buttons.Add(button);
            button.Changed = Sync;
            Sync();
            return button;
        }

        private void Sync()
        {
            captions.Clear();
            foreach (var b in buttons)
                captions.Add(b.Caption);
        }
    }
}
