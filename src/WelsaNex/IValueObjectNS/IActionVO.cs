/*
 * Declares a settable action shape: Id, Title, FormName and InputJson text.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IActionVO
    {

        int Id { get; set; }

        string Title { get; set; }
        string FormName { get; set; }

        string InputJson { get; set; }
    }
}
