/*
 * Names audit grid columns in their own order, so their numbers differ from same-named
 * MasterAuditTableEnum members and must be mapped by name.
 */
using System.Reflection.Emit;
using System.Linq.Expressions;

namespace WelsaNex.ValueObject
{
    public enum gvMasterAuditColumnNameEnum 
    {
        SourceTable,
        PersianChangeDate,
        OldData,
        NewData,
        name,
        dmlTypeTrans,
        id,
        SourceDB,
        UserID,
        DMLType,
        /// <summary>
        /// partnerId has no counterpart in MasterAuditTableEnum.
        /// </summary>
        partnerId,
        isChange,
        oldRecord_Changed,
        newRecord_Changed,
        ChangeDate,

        Difference
    }
}
