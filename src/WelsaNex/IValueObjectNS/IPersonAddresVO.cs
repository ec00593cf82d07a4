/*
 * Person address: PersonID, Address text, double Lng and Lat coordinates, and a RegionID.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IPersonAddresVO
    {
        int Id { get; set; }
        int PersonID { get; set; }
        string Address { get; set; }
        double Lng { get; set; }
        double Lat { get; set; }
        int RegionID { get; set; }
    }

}
