/*
 * Stores a list of user-defined CAN parameters and, for each parameter, derives two compact text
 * forms from its numeric settings: an ID string and a parsing string. Hex text entered for the ID
 * or mask is parsed, and the ID is clamped to the 11-bit or 29-bit range chosen by param_ID_type.
 * The update_ methods first normalise out-of-range fields and then rebuild the JsonIgnore display
 * strings, so they must run after settings change and before those strings are read. CopyFrom
 * copies the settings and then runs both updates.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Newtonsoft.Json;

namespace BelroLix.CAN
{
    public class CanOthersConfig : NotifySettings, ICanOthersConfig
    {
        public BindingList<CAN_OtherItem> parametrs { get; set; } = new BindingList<CAN_OtherItem>();
        public int write_period { get; set; } = 0;

        public void Clear()
        {
            // The null-conditional guards a list that JSON or a caller has set to null through the
            // public setter.
            parametrs?.Clear();
        }
    }

    public class CAN_OtherItem
    {
        /// <summary>
        /// JsonIgnore keeps this and the other display-only members out of the serialized
        /// configuration.
        /// </summary>
        [JsonIgnore]
        public int number { get; set; } = 1;
        [JsonIgnore]
        public string data { get; set; } = "Отсутствует";
        public string param_name { get; set; } = "";
        public int param_type { get; set; } = 0;
        public int param_ID_type { get; set; } = 0;
        public int param_ID { get; set; } = 0;
        public bool useMask { get; set; } = false;
        public int param_ID_mask { get; set; } = 0;
        [JsonIgnore]
        public string param_id_string { get; set; } = "Откл";
        public int first_bit { get; set; } = 1;
        public int bits_size { get; set; } = 1;
        public bool byte_order { get; set; } = false;
        public double coefficient { get; set; } = 1;
        public double offset { get; set; } = 0;
        public bool useBitValidation { get; set; } = false;
        public int validation_bit { get; set; } = 1;
        public int valid_bit_value { get; set; } = 0;
        [JsonIgnore]
        public string param_parsing_string { get; set; } = "1,1,0,1,0";
        public int can_bus { get; set; } = 0;
        public int record_type { get; set; } = 0;

        //
        // Функции для работы с ID параметра ================================================================================
        //

        [JsonIgnore]
        public string param_ID_str
        {
            get
            {
                return convertIntToString(param_ID);
            }
            set
            {
                // Unparseable text becomes Int32.MaxValue and is clamped to the top of the range,
                // for example 2047 for type 1, while "FFFFFFFF" parses as -1 and becomes 0. With
                // param_ID_type 0 or any other value, the input is discarded.
                int tmp_param_ID = convertStringToInt(value);
                if(param_ID_type == 1)
                {
                    if (tmp_param_ID > 2047)
                        tmp_param_ID = 2047;
                    if (tmp_param_ID < 0)
                        tmp_param_ID = 0;
                    param_ID = tmp_param_ID;
                }
                else if(param_ID_type == 2)
                {
                    if (tmp_param_ID > 536870911)
                        tmp_param_ID = 536870911;
                    if (tmp_param_ID < 0)
                        tmp_param_ID = 0;
                    param_ID = tmp_param_ID;
                }
            }
        }

        [JsonIgnore]
        public string param_ID_mask_str
        {
            get
            {
                return convertIntToString(param_ID_mask);
            }
            set
            {
                // The mask is stored without clamping, so unparseable text leaves Int32.MaxValue
                // in it.
                param_ID_mask = convertStringToInt(value);
            }
        }

        public CAN_OtherItem ShallowCopy()
        {
            // MemberwiseClone copies every field, including the JsonIgnore display strings,
            // without rebuilding them.
            return (CAN_OtherItem)this.MemberwiseClone();
        }

        public void validParamID()
        {
            // Only the upper bound is enforced here, so a negative ID is left as it is.
            if(param_ID_type == 1)
            {
                if(param_ID > 2047)
                {
                    param_ID = 2047;
                    validParamID_Mask();
                }
            }
            else if(param_ID_type == 2)
            {
                if(param_ID > 536870911)
                {
                    param_ID = 536870911;
                    validParamID_Mask();
                }
            }
        }

        public void validParamID_Mask()
        {

        }

        private string getStringFor_Param_ID()
        {
            string result = "";
            switch(param_ID_type)
            {
                case 0:
                    return "Откл";
                case 1:
                    result += "1,";
                    break;
                case 2:
                    result += "2,";
                    break;
            }

            // Example: type 1, ID 421, useMask set and mask 2047 give "1,1A5,7FF", and without the
            // mask the result is "1,1A5". A type outside 0 to 2 gets no prefix.
            result += Convert.ToString(param_ID, 16).ToUpper();

            if (useMask)
            {
                result += "," + Convert.ToString(param_ID_mask, 16).ToUpper();
            }

            return result;
        }

        public void update_Param_ID_string()
        {
            if(param_ID_type == 0)
            {
                param_id_string = "Откл";
            }
            else
            {
                // Clamping comes first, so the string shows the ID as it is stored after
                // normalisation.
                validParamID();
                param_id_string = getStringFor_Param_ID();
            }
        }

        //
        // Функции для работы с ID параметра ================================================================================
        //

        //
        // Функции для работы с Parsing параметра ===========================================================================
        //

        private void validStartBit()
        {
            // Out-of-range values are reset to the default of 1 rather than clamped, so a
            // first_bit of 65 becomes 1, not 64.
            if(first_bit < 1 || first_bit > 64)
            {
                first_bit = 1;
            }
        }

        private void validSize()
        {
            if(bits_size < 1 || bits_size > 32)
            {
                bits_size = 1;
            }
        }

        private void validCoefficient()
        {
            // A zero coefficient is replaced by 1, and any other value, negative ones included, is
            // kept.
            if(coefficient == 0)
            {
                coefficient = 1;
            }
        }

        private void validBitValidStatus()
        {
            if(valid_bit_value < 0 || valid_bit_value > 1)
            {
                valid_bit_value = 0;
            }
        }

        private string getStringFor_Param_parsing()
        {
            // These calls write corrected values back into the fields, so building the string also
            // changes the item's settings.
            validStartBit(); validSize(); validCoefficient(); validBitValidStatus();

            string result = "";
            if(param_type == 0)
            {
                result += Convert.ToString(first_bit, 10);
                result += ",";

                result += Convert.ToString(bits_size, 10);
                result += ",";

                if (!byte_order)
                {
                    result += "0,";
                }
                else
                {
                    result += "1,";
                }

                // Invariant culture keeps a dot as the decimal mark, so 0.5 cannot turn into "0,5"
                // and break the comma-separated fields; for example size 16, coefficient 0.5 and
                // offset -40 give "1,16,0,0.5,-40".
                result += Convert.ToString(coefficient, CultureInfo.InvariantCulture);
                result += ",";

                result += Convert.ToString(offset, CultureInfo.InvariantCulture);
            }
            else if(param_type == 1)
            {
                result += Convert.ToString(first_bit, 10);
                result += ",";

                result += Convert.ToString(bits_size, 10);
                result += ",";

                if (!useBitValidation)
                {
                    result += "0,";
                }
                else
                {
                    result += "1,";
                }

                // validation_bit is written without a range check, unlike the fields normalised
                // above.
                result += Convert.ToString(validation_bit, 10);
                result += ",";

                result += Convert.ToString(valid_bit_value, 10);
                result += ",";

                if (!byte_order)
                {
                    result += "0";
                }
                else
                {
                    result += "1";
                }
            }
            // A param_type other than 0 or 1 yields an empty string.
            return result;
        }

        private string convertIntToString(int num)
        {
            return Convert.ToString(num, 16).ToUpper();
        }

        private int convertStringToInt(string str)
        {
            try
            {
                // Accepts upper- or lower-case hex digits; overflow and bad characters raise
                // exceptions that are handled below.
                return Convert.ToInt32(str, 16);
            }
            catch(Exception)
            {
                return Int32.MaxValue;
            }
        }

        public void update_Param_parsing_string()
        {
            param_parsing_string = getStringFor_Param_parsing();
        }

        //
        // Функции для работы с Parsing параметра ===========================================================================
        //

        public void CopyFrom(CAN_OtherItem src)
        {
            this.number = src.number;
            this.data = src.data;

            this.param_type = src.param_type;
            this.param_ID_type = src.param_ID_type;
            this.param_ID = src.param_ID;
            this.useMask = src.useMask;
            this.param_ID_mask = src.param_ID_mask;
            this.first_bit = src.first_bit;
            this.bits_size = src.bits_size;
            this.byte_order = src.byte_order;
            this.coefficient = src.coefficient;
            this.offset = src.offset;
            this.useBitValidation = src.useBitValidation;
            this.validation_bit = src.validation_bit;
            this.valid_bit_value = src.valid_bit_value;
            this.can_bus = src.can_bus;
            this.record_type = src.record_type;

            // param_name is not copied, so the target keeps its own name; the two updates then
            // rebuild the display strings and may also normalise the copied values.
            this.update_Param_ID_string();
            this.update_Param_parsing_string();
        }
    }

}
