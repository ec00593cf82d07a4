/*
 * Links a DeviceID to a UserID, with its own Id declared last.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IDeviceResponsibleVO
    {
        int DeviceID { get; set; }

        int UserID { get; set; }

        int Id { get; set; }
    }
}
