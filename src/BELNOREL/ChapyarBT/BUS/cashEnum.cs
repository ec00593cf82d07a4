/*
 * Cash box fields numbered 0 to 9, including two sarfasl codes and a delete flag.
 */
using DapperExtensions;

namespace BELNOREL.ChapyarBT.BUS {
    public enum cashEnum {
        id,
        cashType,
        cashName,
        sarfaslCode,
        sarfaslCode2,
        description,
        entryDate,
        modifyDate,
        isDelete,
        IsOpening
    }
}
