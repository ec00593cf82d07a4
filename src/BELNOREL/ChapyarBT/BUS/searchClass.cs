/*
 * Plain data holder with an integer Id, a Name, a BelongsTo number and Extra text.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public class searchClass
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int BelongsTo { get; set; }
        public string Extra { get; set; }
    }
}
