/*
 * Pairs a kala id with its name; RollSpoolListRules.Kalas builds these.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public sealed class RollKalaFilter
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
