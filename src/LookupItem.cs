namespace BelroLix
{
    /// <summary>
    /// An id and its display name, for lookup lists (ValueMember "ID", DisplayMember "Name").
    /// </summary>
    public class LookupItem<TId, TName>
    {
        public TId ID { get; set; }
        public TName Name { get; set; }

        public LookupItem(TId id, TName name)
        {
            ID = id;
            Name = name;
        }
    }
}
