/*
 * Contract for objects that expose a settable IsHiddenPrewarmLoad boolean flag.
 */
namespace BELNOREL.IChapyarForms
{
    public interface IPrewarmHiddenLoadAware
    {
        bool IsHiddenPrewarmLoad { get; set; }
    }
}
