/*
 * Contract for forms that expose a parameterless ShowDialog method with no return value.
 */
namespace BELNOREL.IChapyarForms
{
    public interface IMyForm
    {
        void ShowDialog();
    }
}
