/*
 * The two link fields, personID at 0 and groupID at 1.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum personGroupsEnum
    {
        personID,
        groupID
    }
}
