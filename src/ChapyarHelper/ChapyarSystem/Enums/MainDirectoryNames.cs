namespace ChapyarHelper.ChapyarSystem.Enums
{
    /// <summary>
    /// Folders the programs keep beside their exe; a member's name is its folder's name.
    /// </summary>
    public enum MainDirectoryNames
    {
        Assets,
        BELNOREL,
        LOG,
        LogFiles,
        Logs,
        ReportFiles
    }
}
