/*
 * Icon entry made up entirely of strings apart from Id: Name, Base64, Type, Width, Height,
 * Aliases, Tags, Codepoint and Author.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IiconVO
    {
        int Id { get; set; }
        string Name { get; set; }
        string Base64 { get; set; }
        string Type { get; set; }
        string Width { get; set; }
        string Height { get; set; }
        string Aliases { get; set; }
        string Tags { get; set; }
        string Codepoint { get; set; }
        string Author { get; set; }

    }
    
}
