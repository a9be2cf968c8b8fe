// Stand-in for DevExpress RadioGroup: a panel of radio buttons laid out in Properties.Columns
// columns; EditValue is the chosen item's Value as given (its type is kept).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Panel
    {
        object editValue;
        bool syncing;
        readonly List<RadioButton> buttons = new List<RadioButton>();

        public RadioGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Properties.Changed += (s, e) => Build();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        /// <summary>
        /// The tool tip text is only stored in this stub and never shown, while the DevExpress
        /// RadioGroup displays it when the pointer rests on the control.
        /// </summary>
        public string ToolTip { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                var old = editValue;
                editValue = value;
                Sync();
                if (!Equals(old, value)) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Build()
        {
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (var item in Properties.Items)
            {
                var rb = new RadioButton { Text = item.Description, Tag = item, AutoCheck = true };
                rb.CheckedChanged += (s, e) =>
                {
                    var b = (RadioButton)s;
                    if (!syncing && b.Checked) EditValue = ((Controls.RadioGroupItem)b.Tag).Value;
                };
                buttons.Add(rb);
                Controls.Add(rb);
            }
            Sync();
            PerformLayout();
        }

        void Sync()
        {
            syncing = true;
            try
            {
                foreach (var b in buttons) b.Checked = ValueHelper.Same(((Controls.RadioGroupItem)b.Tag).Value, editValue);
            }
            finally { syncing = false; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (buttons.Count == 0) return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, buttons.Count) : buttons.Count;
            int rows = (buttons.Count + cols - 1) / cols;
            var area = ClientRectangle;
            int w = area.Width / cols, h = area.Height / rows;
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Bounds = new Rectangle(area.Left + (i % cols) * w + 2, area.Top + (i / cols) * h, w - 2, h);
        }
    }
}
