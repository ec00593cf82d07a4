namespace BELNOREL.Enums
{
    /// <summary>
    /// Initiator is -1, and the print layouts are numbered from 1.
    /// </summary>
    public enum FactorPrintingTypesEnum
    {
        Initiator = -1,
        factorOrder = 1,
        factorOrder_new = 2,
        factorOrder_welnoria_1 = 3,
        factorOrder_dalvelix_1 = 4,
        factorOrder_rasmi = 5
    };
}
