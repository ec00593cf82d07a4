/*
 * Preparation sources numbered 0 to 2, with Initiator at -1 and UnKnown at -2.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum ZinkPreparationTypeEnum
    {
        Initiator=-1,
         UnKnown=-2,
        FromCustomer = 0,
        FromArchive,
        MustBePrepared,
    }
}
