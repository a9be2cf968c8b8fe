// Stand-in for DevExpress RepositoryItemCheckedComboBoxEdit in its flags form (SetFlags): the
// enum's non-zero values are the items, and a value is the OR of the checked items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        Type flagsType;
        internal readonly List<KeyValuePair<long, string>> FlagItems = new List<KeyValuePair<long, string>>();

        public bool AllowMultiSelect { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public string SelectAllItemCaption { get; set; }

        /// <summary>Makes the enum's values the items; its [Description] is the caption if present.</summary>
        public void SetFlags(Type enumType)
        {
            flagsType = enumType;
            FlagItems.Clear();
            foreach (var name in Enum.GetNames(enumType))
            {
                long bits = Convert.ToInt64(Enum.Parse(enumType, name), CultureInfo.InvariantCulture);
                if (bits == 0) continue;
                var attr = enumType.GetField(name).GetCustomAttribute<DescriptionAttribute>();
                FlagItems.Add(new KeyValuePair<long, string>(bits, attr?.Description ?? name));
            }
            OnChanged();
        }

        /// <summary>The bits of an enum, a number, numeric or enum-name text; 0 for null or "".</summary>
        internal long ToBits(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is string s)
            {
                s = s.Trim();
                if (s.Length == 0) return 0;
                if (long.TryParse(s, out long n)) return n;
                try { return flagsType == null ? 0 : Convert.ToInt64(Enum.Parse(flagsType, s, true), CultureInfo.InvariantCulture); }
                catch (ArgumentException) { return 0; }
            }
            try { return Convert.ToInt64(value, CultureInfo.InvariantCulture); }
            catch (Exception) { return 0; }
        }

        /// <summary>Bits as a value of the same type as <paramref name="like"/> (an int otherwise).</summary>
        internal object FromBits(long bits, object like)
        {
            if (like is Enum) return Enum.ToObject(like.GetType(), bits);
            if (like != null && !(like is string) && like is IConvertible)
            {
                try { return Convert.ChangeType(bits, like.GetType(), CultureInfo.InvariantCulture); }
                catch (Exception) { }
            }
            return (int)bits;
        }

        internal override List<KeyValuePair<object, string>> GetChoices() { return null; }

        internal override string GetDisplayText(object value)
        {
            long bits = ToBits(value);
            var names = new List<string>();
            foreach (var item in FlagItems)
                if ((bits & item.Key) == item.Key) names.Add(item.Value);
            return string.Join(", ", names);
        }
    }
}
