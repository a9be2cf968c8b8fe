/*
 * Holds device state snapshots that Newtonsoft serializes: personal detection states with visible
 * tags, accelerometer readings, J1939 parameter lists and tire pressure data.
 * PersonalDetectStates, J1939_State and J1939_Param_State overload == and != and override Equals,
 * so snapshots compare by content. The list types compare counts first and then items index by
 * index, so the same items in another order count as different. The operators compare items with
 * the element types' != operator, while Equals uses SequenceEqual, which calls the elements'
 * Equals. Hash codes use only counts, string lengths or the spn, which equal objects always share.
 */
using BelroLix.CAN;
using DryIoc;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelroLix.JSONObjects
{
    public class PersonalDetectStates
    {
        [JsonProperty("states")]
        public List<RS485_Device_State> states { get; set; } = new List<RS485_Device_State>();

        [JsonProperty("allVisibleLabels")]
        public List<CAN_Tag> allVisibleLabels { get; set; } = new List<CAN_Tag>();

        /// <summary>
        /// Defaults to "-" and takes part in equality and in the hash code; it has no JsonProperty
        /// name, so Newtonsoft uses the property name fw_to_update.
        /// </summary>
        public string fw_to_update { get; set; } = "-";

        public static bool operator !=(PersonalDetectStates first, PersonalDetectStates second)
        {
            // Both sides are cast to object so the null checks are reference tests; a plain first
            // == null would call this type's own == operator and recurse without end.
            if ((object)first == null && (object)second == null) return false;
            else if ((object)first == null || (object)second == null) return true;
            else
            {
                // Cheap checks come first: a differing firmware string or list count decides the
                // result before any item is compared.
                if (first.fw_to_update != second.fw_to_update) return true;
                else if (first.states.Count != second.states.Count) return true;
                else if (first.allVisibleLabels.Count != second.allVisibleLabels.Count) return true;
                else
                {
                    // Counts are equal here, so indexing second by i stays in range; states [A,B]
                    // against [B,A] return true at i = 0 even though both hold the same items.
                    for (int i = 0; i < first.states.Count; i++)
                    {
                        if (first.states[i] != second.states[i])
                        {
                            return true;
                        }
                    }

                    for (int i = 0; i < first.allVisibleLabels.Count; i++)
                    {
                        if (first.allVisibleLabels[i] != second.allVisibleLabels[i])
                        {
                            return true;
                        }
                    }

                    return false;
                }
            }
        }

        public static bool operator ==(PersonalDetectStates first, PersonalDetectStates second)
        {
            // The same object casts as in != keep these null tests from calling this operator
            // again.
            if ((object)first == null && (object)second == null) return true;
            else if ((object)first == null || (object)second == null) return false;
            else
            {
                // Mirrors != by returning false on the first difference and true only when every
                // check passes.
                if (first.fw_to_update != second.fw_to_update) return false;
                else if (first.states.Count != second.states.Count) return false;
                else if (first.allVisibleLabels.Count != second.allVisibleLabels.Count) return false;
                else
                {
                    for (int i = 0; i < first.states.Count; i++)
                    {
                        if (first.states[i] != second.states[i])
                        {
                            return false;
                        }
                    }

                    for (int i = 0; i < first.allVisibleLabels.Count; i++)
                    {
                        if (first.allVisibleLabels[i] != second.allVisibleLabels[i])
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }
        }

        public override bool Equals(object o)
        {
            if (o == null) return false;
            else
            {
                // as yields null for an object of an unrelated type, which then gives false.
                PersonalDetectStates a = o as PersonalDetectStates;

                // This calls the overloaded !=, which handles a null second operand through its
                // object casts, so it does not recurse.
                if (a != null)
                {
                    if (fw_to_update != a.fw_to_update) return false;
                    else if (states.Count != a.states.Count) return false;
                    else if (allVisibleLabels.Count != a.allVisibleLabels.Count) return false;
                    else
                    {
                        // SequenceEqual compares with each element's Equals, not with its ==
                        // operator, and labels are checked before states.
                        return (allVisibleLabels.SequenceEqual(a.allVisibleLabels) && states.SequenceEqual(a.states));
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        public override int GetHashCode()
        {
            // Three labels and the default fw_to_update "-" give 4. Equal objects share both
            // numbers and so hash alike. This throws if fw_to_update was set to null.
            return (allVisibleLabels.Count + fw_to_update.Length);
        }
    }

    /// <summary>
    /// Accelerometer snapshot with no custom equality, so == on two instances compares references.
    /// </summary>
    public class AccelState
    {
        public bool state { get; set; } = false;
        public double currentAccel { get; set; } = 0.0;
        public double currentG { get; set; } = 0.0;
        public double difference { get; set; } = 0.0;
        public double confidentThreshold { get; set; } = 0.0;
        public double x_calc { get; set; } = 0.0;
        public double y_calc { get; set; } = 0.0;
        public double z_calc { get; set; } = 0.0;
        public bool isMoving { get; set; } = false;
    }

    public class J1939_State
    {
        public List<J1939_Param_State> params_data { get; set; } = new List<J1939_Param_State>();

        public static bool operator !=(J1939_State first, J1939_State second)
        {
            if ((object)first == null && (object)second == null) return false;
            else if ((object)first == null || (object)second == null) return true;
            else
            {
                // Lists of different length are unequal before any item is looked at; items are
                // then compared with J1939_Param_State's != operator below.
                if (first.params_data.Count != second.params_data.Count) return true;
                else
                {
                    for (int i = 0; i < first.params_data.Count; i++)
                    {
                        if (first.params_data[i] != second.params_data[i])
                        {
                            return true;
                        }
                    }

                    return false;
                }
            }
        }

        public static bool operator ==(J1939_State first, J1939_State second)
        {
            if ((object)first == null && (object)second == null) return true;
            else if ((object)first == null || (object)second == null) return false;
            else
            {
                if (first.params_data.Count != second.params_data.Count) return false;
                else
                {
                    for (int i = 0; i < first.params_data.Count; i++)
                    {
                        if (first.params_data[i] != second.params_data[i])
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }
        }

        public override bool Equals(object o)
        {
            if (o == null) return false;
            else
            {
                J1939_State a = o as J1939_State;

                if (a != null)
                {
                    if (params_data.Count != a.params_data.Count) return false;
                    else
                    {
                        // SequenceEqual uses J1939_Param_State.Equals, which checks the same four
                        // fields as its == operator, so Equals and == agree for this type.
                        return params_data.SequenceEqual(a.params_data);
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        public override int GetHashCode()
        {
            // Only the count is hashed: any two states with 5 parameters give 5, which fits Equals
            // because it needs equal counts.
            return (params_data.Count);
        }
    }

    public class J1939_Param_State
    {
        public int spn { get; set; }
        public int address { get; set; } = 0;
        public string value { get; set; } = "";
        public bool valid { get; set; } = false;

        public static bool operator !=(J1939_Param_State first, J1939_Param_State second)
        {
            if ((object)first == null && (object)second == null) return false;
            else if ((object)first == null || (object)second == null) return true;
            else
            {
                // Negates the same four-field test that == uses; value is compared as strings by
                // content.
                return !((first.spn == second.spn) && (first.address == second.address) && (first.value == second.value) && (first.valid == second.valid));
            }
        }

        public static bool operator ==(J1939_Param_State first, J1939_Param_State second)
        {
            if ((object)first == null && (object)second == null) return true;
            else if ((object)first == null || (object)second == null) return false;
            else
            {
                return ((first.spn == second.spn) && (first.address == second.address) && (first.value == second.value) && (first.valid == second.valid));
            }
        }

        public override bool Equals(object o)
        {
            if (o == null) return false;
            else
            {
                J1939_Param_State a = o as J1939_Param_State;

                // Casting a to object makes the null test a reference check instead of a call to
                // the overloaded == operator.
                return ((object)a != null) && ((spn == a.spn) && (address == a.address) && (value == a.value) && (valid == a.valid));
            }
        }

        public override int GetHashCode()
        {
            // The hash is just the spn, so entries that differ only in address, value or valid
            // share a hash but still compare unequal.
            return spn;
        }
    }

    public class TPMS_Data_Entry
    {
        /// <summary>
        /// Defaults are axis and wheel -1, temperature -273, number and pressure 0, and all flags
        /// false; isValid has no initializer and so starts false.
        /// </summary>
        public int number { get; set; } = 0;
        public int axis { get; set; } = -1;
        public int wheel { get; set; } = -1;
        public int pressure { get; set; } = 0;
        public int temperature { get; set; } = -273;
        public bool low_battery { get; set; } = false;
        public bool damaged { get; set; } = false;
        public bool low_loss { get; set; } = false;
        public bool high_loss { get; set; } = false;
        public bool isValid { get; set; }
    }

    public class TPMS_State
    {
        public List<TPMS_Data_Entry> wheels { get; set; } = new List<TPMS_Data_Entry>();
    }

    public class TirePressureCANEntry
    {
        /// <summary>
        /// None of these four has a default, so type, value and units start as null.
        /// </summary>
        public int number { get; set; }
        public string type { get; set; }
        public string value { get; set; }
        public string units { get; set; }
    }

    public class CAN_TirePressureState
    {
        /// <summary>
        /// Starts as an empty list, so a fresh object serializes as an empty array rather than
        /// null.
        /// </summary>
        public List<TirePressureCANEntry> tire_pressure_data { get; set; } = new List<TirePressureCANEntry>();

    }
}
