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
        Copy = 5,
        View = 6,
        SimilarInsert = 7,
        Merge = 8,
        PrettyPrint = 9,
        reserved = 10,
        morethanone = 11,
        TamamShod = 12,
        Cancel = 13,
        // the names callers give the same modes
        insert = Insert, ADD_NEW = Insert,
        edit = Edit, EDIT = Edit, Edite = Edit, ویرایش = Edit, Update = Edit,
        none = None, بدون_حالت = None,
        نامشخص = Unknown,
        duplicate = Copy,
        Read = View
    }
}
