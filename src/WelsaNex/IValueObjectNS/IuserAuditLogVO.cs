/*
 * Audit entry: integer LogType, a RefID/RefType pair, a DateTime stamp and a Guid SessionID.
 */
namespace WelsaNex.IValueObjectNS
{
    using System;

    public interface IuserAuditLogVO
    {

        int Id { get; set; }

        int LogType { get; set; }

        int RefID { get; set; }

        int RefType { get; set; }

        DateTime DateTime { get; set; }

        Guid SessionID { get; set; }

    }
}
