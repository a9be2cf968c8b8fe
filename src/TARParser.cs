/*
 * Defines the data shapes used for tariff data: containers that hold item arrays, the items
 * themselves, named entries, and value records. A comparer orders items by their nullable Unit.
 * Apart from the NameItem constructor and the comparer, every type is a plain property bag with no
 * behaviour.
 */
namespace BelroLix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class TARItemComparer : IComparer<TARItem>
    {
        /// <summary>
        /// Sorts items that have a Unit first, in ascending order, and items with no Unit last. Two
        /// items without a Unit compare as equal. For example, Units 5, null and 2 sort as 2, 5,
        /// null.
        /// </summary>
        public int Compare(TARItem x, TARItem y)
        {
            if (x.Unit.HasValue && !y.Unit.HasValue)
                return -1;
            else if (!x.Unit.HasValue && y.Unit.HasValue)
                return 1;
            else if (!x.Unit.HasValue && !y.Unit.HasValue)
                return 0;
            else
            {
                if (x.Unit.Value > y.Unit.Value)
                    return 1;
                else if (x.Unit.Value == y.Unit.Value)
                    return 0;
                else
                    return -1;
           }
        }
    }

    public class TARContainer
    {
        public int DeviceID { get; set; }
        public int ChannelID { get; set; }
        public TarType Type { get; set; }
        /// <summary>
        /// An array of items that TARItemComparer can order by Unit.
        /// </summary>
        public TARItem[] Items { get; set; }
        public int CounterType { get; set; }
        public double Coef { get; set; }
        public int Removal { get; set; }
        public int Params { get; set; }
        public int U_ADC { get; set; }
    }

    public class TARItem
    {
        public string ID { get; set; }

        /// <summary>
        /// May be null. A null Unit places the item after all items that have a Unit when sorting.
        /// </summary>
        public int? Unit { get; set; }

        public int? Value { get; set; }

        public int? UPower { get; set; }
    }

    public class TARDevice
    {
        public string Name { get; set; }

        public List<TARContainer> Items { get; set; }
    }

    public class NameItem
    {
        /// <summary>
        /// Only the ID and the name are required. The type defaults to TarType.None and the channel
        /// to 0. TarExist and Container stay null until they are set.
        /// </summary>
        public NameItem(int _ID, string _Name, TarType _Type = TarType.None, int _ChannelID = 0)
        {
            ID = _ID;
            Name = _Name;
            Type = _Type;
            ChannelID = _ChannelID;
        }

        public int ID { get; set; }

        public string Name { get; set; }

        public string TarExist { get; set; }

        public TarType Type { get; set; }

        public int ChannelID { get; set; }

        public TARContainer Container { get; set; }
    }

    public class ValueItem
    {
        public int ID { get; set; }

        public int IDV { get; set; }

        public int? ADC { get; set; }

        public int? Value { get; set; }
    }

}
