/*
 * One node of the device's CONFIG_SCHEMA module tree, deserialized from JSON, with nested
 * sub-modules.
 */
using System.Collections.Generic;

namespace BelroLix
{
    public class ConfigModule
    {
        public string name;
        public string version;
        public List<ConfigModule> sub_modules;
    }
}
