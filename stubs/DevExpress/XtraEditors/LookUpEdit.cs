// Stand-in for DevExpress LookUpEdit over a drop-down-list ComboBox: EditValue keeps the object
// assigned to it (a value missing from the list shows as blank) and a pick stores the item's
// ValueMember.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : ComboBox
    {
        object editValue;
        bool syncing;
        List<KeyValuePair<object, string>> choices = new List<KeyValuePair<object, string>>();

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Changed += (s, e) => Fill();
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        public event EventHandler EditValueChanged;

        /// <summary>Raised only when the new value differs (by Equals) from the old one.</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                var old = editValue;
                editValue = value;
                Select();
                if (!Equals(old, value)) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Position of EditValue in the list (-1 if absent); setting it stores that item's value.</summary>
        public int ItemIndex
        {
            get { return IndexOf(editValue); }
            set { EditValue = value >= 0 && value < choices.Count ? choices[value].Key : null; }
        }

        int IndexOf(object value)
        {
            for (int i = 0; i < choices.Count; i++)
                if (ValueHelper.Same(choices[i].Key, value)) return i;
            return -1;
        }

        void Fill()
        {
            syncing = true;
            try
            {
                choices = Properties.GetChoices();
                Items.Clear();
                foreach (var c in choices) Items.Add(c.Value);
            }
            finally { syncing = false; }
            Select();
        }

        new void Select()
        {
            syncing = true;
            try { SelectedIndex = IndexOf(editValue); }
            finally { syncing = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing && SelectedIndex >= 0 && SelectedIndex < choices.Count)
                EditValue = choices[SelectedIndex].Key;
        }
    }
}
