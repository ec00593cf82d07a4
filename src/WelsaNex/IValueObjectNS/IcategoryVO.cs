/*
 * Category with an integer Id and a CatName string.
 */
namespace WelsaNex.IValueObjectNS
{    public interface IcategoryVO
    {
        int Id { get; set; }
        string CatName { get; set; }
    }
}
