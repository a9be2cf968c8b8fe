using System.ComponentModel;

namespace BelroLix
{
    /// <summary>
    /// Parameter settings shared through DI; LogicSensors offers the parameter types in use.
    /// </summary>
    public class ParJson : NotifySettings, IParJson
    {
        public BindingList<ParamItem> Parameters { get; set; } = new BindingList<ParamItem>();

        public BindingList<PageNameItem> PageName { get; set; } = new BindingList<PageNameItem>();

        [Newtonsoft.Json.JsonIgnore]
        public BindingList<NameItem> ParNameTypes { get; set; } = new BindingList<NameItem>();

        /// <summary>
        /// Empties the lists in place, so bound views keep the same instances.
        /// </summary>
        public void Clear()
        {
            Parameters?.Clear();
            PageName?.Clear();
        }
    }
}
