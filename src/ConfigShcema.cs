using System.Collections.Generic;

namespace BelroLix
{
    /// <summary>
    /// The device's CONFIG_SCHEMA: the settings modules it has, as a tree.
    /// </summary>
    public class ConfigShcema
    {
        public List<ConfigModule> modules;
    }
}
