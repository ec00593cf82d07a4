/*
 * Enum table entry: Title, Value and EnumName strings under an Id.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface ItablesEnumVO
    {
        int Id { get; set; }
        string Title { get; set; }
        string Value { get; set; }
        string EnumName { get; set; }
    }
}
