namespace BelroLix.minetruck.InternalObjects
{
    /// <summary>
    /// An id and its display name, for the wheel place lookup (ValueMember "idPlace",
    /// DisplayMember "Name").
    /// </summary>
    public class IdNamePair<TId, TName>
    {
        public TId idPlace { get; set; }
        public TName Name { get; set; }

        public IdNamePair(TId id, TName name)
        {
            idPlace = id;
            Name = name;
        }
    }
}
