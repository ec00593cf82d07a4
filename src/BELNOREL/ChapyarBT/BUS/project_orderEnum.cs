/*
 * Two kinds numbered from 1, so the default value 0 matches neither member.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum project_orderEnum {
        projectID=1,
        orderID=2
    }
}
