/*
 * Stores a byte-array PropertyValue for a PropertyID against a RefID/RefType pair, with a
 * ParentID.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IcombinedPropertyVO
    {
        int Id { get; set; }
        int RefID { get; set; }
        int RefType { get; set; }
        int PropertyID { get; set; }
        byte[] PropertyValue { get; set; }
        int ParentID { get; set; }


    }

}
