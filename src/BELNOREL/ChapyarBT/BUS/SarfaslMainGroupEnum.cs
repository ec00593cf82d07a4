/*
 * Main groups numbered 1 to 3, with no member at 0; E and the last member are aliases of 3.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum SarfaslMainGroupEnum
    {
        Permanent_Tarazname=1,
        Entezami=2,
        Temp_Profit = 3,
        E = Temp_Profit,
        سود_و_زیان = Temp_Profit,
    }
}
