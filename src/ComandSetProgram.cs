/*
 * JSON command body holding one integer program number under the key program.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class ComandSetProgram
    {
        [JsonProperty("program")]
        public int program;
    }
}
