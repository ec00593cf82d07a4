/*
 * Contract for objects that offer a parameterless RefreshDatabaseOnly operation with no result.
 */
namespace BELNOREL.IChapyarForms
{
    public interface IPrewarmRefreshable
    {
        void RefreshDatabaseOnly();
    }
}
