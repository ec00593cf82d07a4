/*
 * Names two keys, device and user, as enum values 0 and 1.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum userDeviceEnum { deviceID, userID }
}
