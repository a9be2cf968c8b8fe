// Stand-in helper for the DevExpress editors (internal, not DevExpress API): reads members by
// name, compares values loosely and converts editor values to property types without throwing.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace DevExpress.Utils
{
    internal static class ValueHelper
    {
        /// <summary>
        /// Reads a property or field by name, first exactly and then ignoring case. A missing
        /// member gives null; an empty name gives the object itself.
        /// </summary>
        public static object GetMember(object obj, string name)
        {
            if (obj == null) return null;
            if (string.IsNullOrEmpty(name)) return obj;
            var pd = FindProperty(obj, name);
            if (pd != null) return pd.GetValue(obj);
            var fi = obj.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return fi?.GetValue(obj);
        }

        public static PropertyDescriptor FindProperty(object obj, string name)
        {
            if (obj == null || string.IsNullOrEmpty(name)) return null;
            var props = TypeDescriptor.GetProperties(obj);
            return props.Find(name, false) ?? props.Find(name, true);
        }

        /// <summary>The items of an array, list, list source or other sequence (a string is none).</summary>
        public static IEnumerable Items(object source)
        {
            if (source is IListSource ls) source = ls.GetList();
            if (source is string || !(source is IEnumerable seq)) return new object[0];
            return seq;
        }

        static bool IsNumber(object v)
        {
            if (v == null) return false;
            if (v is Enum) return true;
            switch (Type.GetTypeCode(v.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Equal values, numbers (and enums) equal by value, or anything else equal by its text:
        /// a stored "1" matches a lookup ID 1, and a missing value matches nothing.
        /// </summary>
        public static bool Same(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            try
            {
                if (IsNumber(a) && IsNumber(b))
                    return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            }
            catch (OverflowException) { return false; }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Converts an editor value (often typed text) to the given type. Returns false, and
        /// leaves the result null, when it cannot.
        /// </summary>
        public static bool TryConvert(object value, Type type, out object result)
        {
            result = null;
            if (value is DBNull) value = null;
            if (type == null || type == typeof(object)) { result = value; return true; }
            var under = Nullable.GetUnderlyingType(type);
            bool nullable = under != null || !type.IsValueType;
            var target = under ?? type;
            if (value == null || (value is string s0 && s0.Trim().Length == 0 && target != typeof(string)))
                return nullable;
            if (target.IsInstanceOfType(value)) { result = value; return true; }
            try
            {
                if (target == typeof(string)) { result = Convert.ToString(value, CultureInfo.CurrentCulture); return true; }
                if (target.IsEnum)
                {
                    result = value is string es ? Enum.Parse(target, es.Trim(), true) : Enum.ToObject(target, Convert.ToInt64(value));
                    return true;
                }
                if (value is string text)
                {
                    text = text.Trim();
                    var conv = TypeDescriptor.GetConverter(target);
                    try { result = conv.ConvertFromString(null, CultureInfo.CurrentCulture, text); }
                    catch (Exception) { result = conv.ConvertFromString(null, CultureInfo.InvariantCulture, text.Replace(',', '.')); }
                    return result != null;
                }
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                {
                    result = Convert.ChangeType(value is Enum ? Convert.ToInt64(value) : value, target, CultureInfo.CurrentCulture);
                    return true;
                }
                var tc = TypeDescriptor.GetConverter(target);
                if (tc.CanConvertFrom(value.GetType())) { result = tc.ConvertFrom(value); return true; }
            }
            catch (Exception) { }
            result = null;
            return false;
        }

        /// <summary>The text a grid or editor shows for a plain value.</summary>
        public static string Text(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
