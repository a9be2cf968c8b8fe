// Stand-in helper for DevExpress drop-downs (internal, not DevExpress API): the list of a lookup
// or combo and the check list of a flags combo, shown as a menu under the editor.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    internal static class EditorPopup
    {
        static ContextMenuStrip NewMenu(Rectangle area)
        {
            var menu = new ContextMenuStrip { ShowImageMargin = false, ShowCheckMargin = true };
            menu.MinimumSize = new Size(Math.Max(area.Width, 60), 0);
            menu.Closed += (s, e) => ((ContextMenuStrip)s).BeginInvoke(new Action(((ContextMenuStrip)s).Dispose));
            return menu;
        }

        /// <summary>Shows the choices under <paramref name="area"/>; picking one calls <paramref name="pick"/> with its value.</summary>
        public static void ShowChoices(Control owner, Rectangle area, List<KeyValuePair<object, string>> choices,
            object current, Action<object> pick)
        {
            var menu = NewMenu(area);
            foreach (var c in choices)
            {
                var mi = new ToolStripMenuItem(c.Value.Length == 0 ? " " : c.Value) { Tag = c.Key };
                mi.Checked = Utils.ValueHelper.Same(c.Key, current);
                menu.Items.Add(mi);
            }
            menu.ItemClicked += (s, e) =>
            {
                var value = e.ClickedItem.Tag;
                menu.Close();
                pick(value);
            };
            menu.Show(owner, new Point(area.Left, area.Bottom));
        }

        /// <summary>Shows the flags as check items; each toggle calls <paramref name="changed"/> with the new bits.</summary>
        public static void ShowFlags(Control owner, Rectangle area, RepositoryItemCheckedComboBoxEdit item, long bits,
            Action<long> changed)
        {
            var menu = NewMenu(area);
            foreach (var f in item.FlagItems)
            {
                var mi = new ToolStripMenuItem(f.Value) { Tag = f.Key, CheckOnClick = true };
                mi.Checked = (bits & f.Key) == f.Key;
                mi.CheckedChanged += (s, e) =>
                {
                    long flag = (long)((ToolStripMenuItem)s).Tag;
                    bits = ((ToolStripMenuItem)s).Checked ? bits | flag : bits & ~flag;
                    changed(bits);
                };
                menu.Items.Add(mi);
            }
            // Stays open while items are toggled; closes on a click elsewhere or Escape.
            menu.Closing += (s, e) => { if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked) e.Cancel = true; };
            menu.Show(owner, new Point(area.Left, area.Bottom));
        }
    }
}
