// Stand-in for DevExpress GridLookUpEdit (commercial, not available here): EditValue is the ValueMember of the row picked in a drop-down grid, Text its DisplayMember.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : BaseEdit
    {
        private readonly TextBox box;
        private readonly Button dropButton;
        private ToolStripDropDown dropDown;
        private GridControl popupGrid;
        internal static readonly System.Reflection.PropertyInfo KeyboardActive = typeof(ToolStrip).GetProperty("KeyboardActive", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        public GridLookUpEdit() : base(new RepositoryItemGridLookUpEdit())
        {
            box = new ListTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window };
            dropButton = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
            dropButton.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, dropButton.ClientRectangle, ButtonState.Flat);
            dropButton.Click += (s, e) => ShowPopup();
            box.Click += (s, e) => ShowPopup();
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down && e.Alt || e.KeyCode == Keys.F4) ShowPopup(); };
            Forward(box);
            Controls.Add(box);
            Controls.Add(dropButton);
            Size = new Size(150, 20);
        }

        public RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)Item; } }

        public override string Text
        {
            get { return box == null ? string.Empty : box.Text; }
            set { if (string.IsNullOrEmpty(value)) EditValue = null; }
        }

        protected override void OnEditValueChanged()
        {
            ShowText();
            base.OnEditValueChanged();
        }

        protected override void OnPropertiesChanged()
        {
            if (box == null) return;
            box.Font = Properties.Appearance.GetFont(Font);
            box.BorderStyle = Properties.BorderStyle == XtraEditors.Controls.BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            ShowText();
        }

        private void ShowText()
        {
            if (box == null) return;
            string text = Properties.GetDisplayText(EditValue);
            if (box.Text != text)
            {
                box.Text = text;
                OnTextChanged(EventArgs.Empty);
            }
        }

        // As a combo box, the list drops only when the editor got the focus: when a field's check kept it (a short RTN), the keys stay there.
        private void ShowPopup()
        {
            if (Properties.ReadOnly || Properties.DataSource == null || !ContainsFocus) return;
            if (dropDown == null)
            {
                GridView view = Properties.PopupView ?? new GridView();
                view.ReadOnlyView = true;
                popupGrid = new GridControl { MainView = view, Size = new Size(Math.Max(Width, 320), 240), BindingContext = new BindingContext() };
                view.RowClick += (s, e) => Pick(e.RowHandle);
                view.Grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { Pick(view.FocusedRowHandle); e.Handled = true; } };
                ToolStripControlHost host = new ToolStripControlHost(popupGrid) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = popupGrid.Size };
                dropDown = new ListDropDown { Padding = Padding.Empty };
                // Escape closes the list; the keys go back to the editor, not to the hidden list.
                dropDown.Closed += (s, e) => { if (e.CloseReason == ToolStripDropDownCloseReason.Keyboard) box.Focus(); };
                dropDown.Items.Add(host);
            }
            popupGrid.DataSource = Properties.DataSource;
            GridView pv = (GridView)popupGrid.MainView;
            object current = Properties.FindItem(EditValue);
            for (int i = 0; current != null && i < pv.DataRowCount; i++)
                if (Equals(pv.Item(i), current)) pv.FocusedRowHandle = i;
            dropDown.Show(this, new Point(0, Height));
            pv.Focus();
        }

        private void Pick(int rowHandle)
        {
            GridView pv = (GridView)popupGrid.MainView;
            object item = pv.Item(rowHandle);
            dropDown.Close();
            // Close() leaves Mono's keyboard capture with the hidden list; the keys go back to the screen.
            KeyboardActive?.SetValue(dropDown, false);
            if (item != null) ChangeByUser(Properties.GetValue(item));
            box.Focus();
        }

        // Alt+Down goes to the box's keys (the list, as F4): Mono would pre-process it as an arrow key and move the focus on.
        private class ListTextBox : TextBox
        {
            protected override bool IsInputKey(Keys keyData) { return keyData == (Keys.Alt | Keys.Down) || base.IsInputKey(keyData); }
        }

        // Mono hands the open list's keys to the drop-down first: its arrow keys select the hosted grid as an item and Return then
        // clicks that item, closing the list with nothing picked. It keeps Escape; the other keys go on to the grid.
        internal class ListDropDown : ToolStripDropDown
        {
            protected override bool ProcessDialogKey(Keys keyData) { return keyData == Keys.Escape && base.ProcessDialogKey(keyData); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null) dropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
