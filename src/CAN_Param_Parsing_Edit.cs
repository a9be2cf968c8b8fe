/*
 * Edits one CAN parameter's parsing settings in a modal dialog. EditParsing binds a shallow copy
 * of the item to the property grid, and the grid's ValidatingEditor range-checks start bit and bit
 * count as they are typed. The copy's values go back into the caller's item with CopyFrom only
 * when the dialog closes with OK, which the Save button returns.
 */
using BelroLix.CAN;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace BelroLix
{
    public partial class CAN_Param_Parsing_Edit : Form
    {
        CAN_OtherItem editCan_param = null;

        public CAN_Param_Parsing_Edit()
        {
            InitializeComponent();
        }

        public void EditParsing(CAN_OtherItem can_item)
        {
            this.Text = "Настройка парсера произвольного параметра CAN " + can_item.param_name;
            // The grid edits this copy rather than can_item, so the caller's item is changed only
            // by the CopyFrom call after OK.
            editCan_param = can_item.ShallowCopy();

            propScanerSettings.SelectedObject = editCan_param;
            propScanerSettings.Dock = DockStyle.Fill;


            // ShowDialog blocks until the form closes. The designer gives button1 (Save)
            // DialogResult.OK and button2 (Cancel) DialogResult.Cancel.
            if (ShowDialog() == DialogResult.OK)
            {
                can_item.CopyFrom(editCan_param);
            }
        }

        bool CheckFields()
        {
            return true;
        }

        private void CAN_Param_Parsing_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;
            if (!CheckFields())
                e.Cancel = true;
        }

        /// <summary>
        /// first_bit must be 1..64 and bits_size 1..32, as the row captions say; text that is not a
        /// whole number is rejected. Other rows are not range-checked here.
        /// </summary>
        private void propScanerSettings_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // The focused row's FieldName picks the check. Rows for byte_order, coefficient and
            // offset match neither branch, so e.Valid is left untouched.
            var property = propScanerSettings.FocusedRow.Properties;
            if (property.FieldName == "first_bit")
            {
                // On failure TryParse leaves value at 0, which is below both lower bounds. For
                // example, "65" parses but fails the 1..64 test.
                int.TryParse(Convert.ToString(e.Value), out int value);
                if (value >= 1 && value <= 64)
                {
                    e.Valid = true;
                }
                else
                {
                    e.Valid = false;
                }
            }
            else if (property.FieldName == "bits_size")
            {
                int.TryParse(Convert.ToString(e.Value), out int value);
                if (value >= 1 && value <= 32)
                {
                    e.Valid = true;
                }
                else
                {
                    e.Valid = false;
                }
            }
        }

    }
}
