/*
 * Holds the door-sensor interface index that the door page binds and serializes.
 */
using Newtonsoft.Json;

namespace BelroLix.CAN
{
    public class DoorsStatesControl : NotifySettings, IDoorsStatesControl
    {
        public int doorInterface { get; set; } = 0;

        public void Clear()
        {
        }
    }
}
