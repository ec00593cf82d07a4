using WelsaNex.IValueObjectNS;

namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// What every business object offers for one value object: read it by its id, and insert,
    /// update or delete it through its data access. The value object is passed as IValueObject, so
    /// a caller can work with a business object without knowing its value object's type.
    /// </summary>
    public interface IBusinessObject
    {
        IValueObject GetEntity(int id);
        int Insert(IValueObject vo);
        bool Update(IValueObject vo);
        bool Delete(IValueObject vo);
    }
}
