namespace WelsaNex.DataAccess.Classess
{
    /// <summary>
    /// Table and trigger names as they stand in the database; a member's name is the SQL name.
    /// </summary>
    public enum tableNamesEnum
    {
        users
    }

    public enum triggerNamesEnum
    {
        users_insert_syncID,
        users_update_syncID,
        users_delete_syncID
    }
}
