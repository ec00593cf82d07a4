/*
 * Order-form page kinds; no member is 0, so the type's default value has no name.
 */
namespace BELNOREL.IChapyarBT.Enums
{
    public enum FrmOrder_pageTypeEnum
    {
        Initiator=-1,
        SellOrder =1,
        BuyOrder =2,
        OrderAfterMolayemat = 3,
        Designer = 4,
        distribute = 5,
        machinarScreen = 6
    }
}
