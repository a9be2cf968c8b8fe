// Stand-in for DevExpress SpinEdit over NumericUpDown: MinValue = MaxValue = 0 means no limit,
// and a value set by code outside the range widens it instead of throwing (the value is kept).
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            ApplyProperties();
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        void ApplyProperties()
        {
            var p = Properties;
            bool unlimited = p.MinValue == 0 && p.MaxValue == 0;
            var v = base.Value;
            Minimum = unlimited ? decimal.MinValue : Math.Min(p.MinValue, p.MaxValue);
            Maximum = unlimited ? decimal.MaxValue : Math.Max(p.MinValue, p.MaxValue);
            DecimalPlaces = p.IsFloatValue ? Math.Max(DecimalPlaces, 2) : 0;
            Value = v;
        }

        public new decimal Value
        {
            get { return base.Value; }
            set
            {
                if (Properties.IsFloatValue)
                {
                    // Enough places to show the value as given (at most 10).
                    int scale = (decimal.GetBits(value / 1.0000000000000000000000000000m)[3] >> 16) & 0xFF;
                    DecimalPlaces = Math.Min(10, Math.Max(DecimalPlaces, scale));
                }
                if (value < Minimum) Minimum = value;
                if (value > Maximum) Maximum = value;
                base.Value = value;
            }
        }

        /// <summary>The value as a boxed decimal; any number (or numeric text) can be assigned.</summary>
        public object EditValue
        {
            get { return base.Value; }
            set
            {
                decimal d = 0;
                try { if (value != null && !(value is DBNull)) d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
                catch (Exception) { }
                Value = d;
            }
        }
    }
}
