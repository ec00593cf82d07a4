namespace BELNOREL.ChapyarBT.DataAccess
{
    /// <summary>
    /// Marks a class as the data access of one value object.
    /// </summary>
    public interface IDataAccess
    {
    }
}
