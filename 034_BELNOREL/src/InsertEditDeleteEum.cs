namespace BELNOREL
{
    /// <summary>
    /// Values are explicit, so they can be stored or compared as numbers; Unknown is -1.
    /// </summary>
    public enum InsertEditDeleteEum
    {
        Unknown = -1,
        Insert = 1,
        Edit = 2,
        Delete = 3,
        None = 4,
        Update = Edit,
        edit = Edit
    }
}
