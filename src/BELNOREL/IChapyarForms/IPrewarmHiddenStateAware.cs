/*
 * Contract for objects that expose a settable IsHiddenPrewarm boolean flag.
 */
namespace BELNOREL.IChapyarForms
{
    public interface IPrewarmHiddenStateAware
    {
        bool IsHiddenPrewarm { get; set; }
    }
}
