/*
 * Six members numbered from zero in declared order, so price is 5.
 */
namespace WelsaNex.Business.ValueObject
{
    public enum chequEnum
    {
        id,
        date,
        diff,
        serial,
        name,
        price
    }
}
