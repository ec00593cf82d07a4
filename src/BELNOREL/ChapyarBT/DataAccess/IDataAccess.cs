namespace BELNOREL.ChapyarBT.DataAccess
{
    /// <summary>
    /// Marks a class that reads and writes one table.
    /// </summary>
    public interface IDataAccess
    {
    }
}
