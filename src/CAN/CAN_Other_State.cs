/*
 * Holds one CAN parameter state as an index, a validity flag and a text value, and gives it value
 * equality through both operators and Equals, all comparing the same three fields.
 */
namespace BelroLix.CAN
{
    public class CAN_Other_State
    {
        public int index { get; set; } = 0;
        public bool valid { get; set; } = false;
        public string valueString { get; set; } = "Отсутствует";

        public static bool operator !=(CAN_Other_State first, CAN_Other_State second)
        {
            // Two null references count as equal and exactly one null as unequal, so the field
            // checks below never see a null operand; the == operator mirrors this with the results
            // inverted.
            if (ReferenceEquals(first, null) && ReferenceEquals(second, null))
                return false;
            else if (ReferenceEquals(first, null) || ReferenceEquals(second, null))
                return true;

            if (first.index != second.index) return true;
            if (first.valid != second.valid) return true;
            if (first.valueString != second.valueString) return true;

            return false;
        }

        public static bool operator ==(CAN_Other_State first, CAN_Other_State second)
        {
            if (ReferenceEquals(first, null) && ReferenceEquals(second, null))
                return true;
            else if (ReferenceEquals(first, null) || ReferenceEquals(second, null))
                return false;

            if (first.index != second.index) return false;
            if (first.valid != second.valid) return false;
            if (first.valueString != second.valueString) return false;

            return true;
        }

        public override bool Equals(object o)
        {
            if (o == null) return false;
            CAN_Other_State val = o as CAN_Other_State;
            // This != is the overloaded operator, whose reference checks make the null comparison
            // work.
            if (val != null)
            {
                if (index != val.index) return false;
                if (valid != val.valid) return false;
                if (valueString != val.valueString) return false;

                return true;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            // Equal instances share index and string, so their hashes match; for example index 3
            // with value "abc" hashes to 6.
            return index + valueString.Length;
        }
    }

}
