/*
 * Region entry with RegionName, double Lat and Lng, and an integer ParentID.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IRegionVO
    {
        int Id { get; set; }
        string RegionName { get; set; }
        double Lat { get; set; }
        double Lng { get; set; }
        int ParentID { get; set; }
    }


}
