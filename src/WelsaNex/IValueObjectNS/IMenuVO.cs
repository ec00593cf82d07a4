/*
 * Repeats the four members of IActionVO and adds Priority, Level and ParentId integers; it does
 * not inherit IActionVO.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IMenuVO
    {

        int Id { get; set; }

        string Title { get; set; }
        string FormName { get; set; }

        string InputJson { get; set; }
        int Priority { get; set; }
        int Level { get; set; }
        int ParentId { get; set; }
    }
}
