// Stand-in for DevExpress.XtraEditors.Repository: the editor settings shared by grid columns,
// property-grid rows and the stand-alone editors' Properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }

        public event EventHandler Click;
        public event EventHandler EditValueChanged;

        /// <summary>Raised when a setting that changes what editors show is changed.</summary>
        internal event EventHandler Changed;

        /// <summary>
        /// BeginInit does nothing in this stub, unlike DevExpress, which holds back updates until
        /// EndInit; here each setting that calls OnChanged raises Changed at once, and EndInit
        /// raises it once more.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }

        /// <summary>The text shown for a stored value.</summary>
        internal virtual string GetDisplayText(object value) { return ValueHelper.Text(value); }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }

        /// <summary>True when the whole editor is a button (no text to edit).</summary>
        internal bool ButtonsOnly { get { return TextEditStyle == TextEditStyles.HideTextEditor || TextEditStyle == TextEditStyles.DisableTextEditor; } }

        /// <summary>(value, text) pairs to pick from, or null for a plain button editor.</summary>
        internal virtual List<KeyValuePair<object, string>> GetChoices() { return null; }

        internal override string GetDisplayText(object value)
        {
            var choices = GetChoices();
            if (choices == null) return base.GetDisplayText(value);
            foreach (var c in choices)
                if (ValueHelper.Same(c.Key, value)) return c.Value;
            return "";
        }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>Both 0 (the default) means no limit.</summary>
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public List<object> Items { get; } = new List<object>();

        internal override List<KeyValuePair<object, string>> GetChoices()
        {
            var list = new List<KeyValuePair<object, string>>();
            foreach (var i in Items) list.Add(new KeyValuePair<object, string>(i, ValueHelper.Text(i)));
            return list;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }

        int columns;
        public int Columns { get { return columns; } set { columns = value; OnChanged(); } }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}
