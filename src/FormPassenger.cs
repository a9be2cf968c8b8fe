using System;
using System.Windows.Forms;

namespace BelroLix
{
    /// <summary>
    /// Modal editor of one passenger card of the PASSENGERS_BASE list.
    /// </summary>
    public partial class FormPassenger : Form
    {
        Passenger editPassenger = null;

        public FormPassenger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the card modally. The fields edit a copy; the given passenger is overwritten in
        /// place only when the dialog returns OK, so Cancel leaves it unchanged.
        /// </summary>
        public void EditPassenger(Passenger passenger)
        {
            Text = "Карта пассажира " + passenger.CardID;
            editPassenger = passenger.ShallowCopy();

            nudCardID.Value = editPassenger.CardID;
            tbFirstName.Text = editPassenger.FirstName;
            tbLastName.Text = editPassenger.LastName;
            cbEnabled.Checked = editPassenger.Enabled;
            cbDeleted.Checked = editPassenger.Deleted;
            SetDate(dtpLimitBegin, editPassenger.DateTimeLimitBegin);
            SetDate(dtpLimitEnd, editPassenger.DateTimeLimitEnd);

            if (ShowDialog() == DialogResult.OK)
            {
                editPassenger.CardID = (long)nudCardID.Value;
                editPassenger.FirstName = tbFirstName.Text;
                editPassenger.LastName = tbLastName.Text;
                editPassenger.Enabled = cbEnabled.Checked;
                editPassenger.Deleted = cbDeleted.Checked;
                editPassenger.DateTimeLimitBegin = GetDate(dtpLimitBegin);
                editPassenger.DateTimeLimitEnd = GetDate(dtpLimitEnd);
                passenger.CopyFrom(editPassenger);
            }
        }

        /// <summary>
        /// A date the picker cannot show (DateTime.MinValue, the "no limit" default) leaves the
        /// picker unchecked.
        /// </summary>
        private static void SetDate(DateTimePicker picker, DateTime value)
        {
            bool shown = value >= picker.MinDate && value <= picker.MaxDate;
            if (shown) picker.Value = value;
            picker.Checked = shown;
        }

        /// <summary>
        /// An unchecked picker gives back DateTime.MinValue.
        /// </summary>
        private static DateTime GetDate(DateTimePicker picker)
        {
            return picker.Checked ? picker.Value : DateTime.MinValue;
        }
    }
}
