/*
 * Records one tag reading whose serial, distance and rssi are serialized, plus a number and an
 * isBelowLvl flag kept out of the JSON. Each constructor overload sets one more field than the
 * previous one, and any field not passed keeps its initializer default of zero or false.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    public class CAN_TagItem
    {
        [JsonIgnore]
        public int number { get; set; }

        public int serial { get; set; } = 0;

        [JsonIgnore]
        public bool isBelowLvl { get; set; } = false;

        public double distance { get; set; } = 0.0;

        public int rssi { get; set; } = 0;

        public CAN_TagItem() { }

        public CAN_TagItem(int num, int s)
        {
            number = num;
            serial = s;
            isBelowLvl = false;
        }

        public CAN_TagItem(int num, int s, bool below)
        {
            number = num;
            serial = s;
            isBelowLvl = below;
        }

        public CAN_TagItem(int num, int s, bool below, double dist)
        {
            number = num;
            serial = s;
            isBelowLvl = below;
            distance = dist;
        }

        public CAN_TagItem(int num, int s, bool below, double dist, int r)
        {
            number = num;
            serial = s;
            isBelowLvl = below;
            distance = dist;
            rssi = r;
        }

    }
}
