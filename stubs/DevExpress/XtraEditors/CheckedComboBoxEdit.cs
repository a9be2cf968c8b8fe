// Stand-in for DevExpress CheckedComboBoxEdit in its flags form: a read-only text box showing the
// checked items; a click drops down the check list. EditValue can be data-bound ("EditValue").
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : TextBox
    {
        object editValue;

        public CheckedComboBoxEdit()
        {
            ReadOnly = true;
            BackColor = SystemColors.Window;
            Cursor = Cursors.Hand;
            Properties.Changed += (s, e) => Text = Properties.GetDisplayText(editValue);
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get; } = new RepositoryItemCheckedComboBoxEdit();

        public event EventHandler EditValueChanged;

        /// <summary>The OR of the checked flags: an int, an enum, or the designer's initial "".</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                var old = editValue;
                editValue = value;
                Text = Properties.GetDisplayText(value);
                if (!Equals(old, value)) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void DropDown()
        {
            if (!Enabled || Properties.ReadOnly) return;
            EditorPopup.ShowFlags(this, ClientRectangle, Properties, Properties.ToBits(editValue), bits =>
            {
                EditValue = Properties.FromBits(bits, editValue);
                // A user change reaches the bound property at once.
                foreach (Binding b in DataBindings)
                    if (b.PropertyName == nameof(EditValue)) b.WriteValue();
            });
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) DropDown();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) DropDown();
        }
    }
}
