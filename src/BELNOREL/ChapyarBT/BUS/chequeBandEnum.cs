/*
 * Cheque band fields numbered 0 to 12, including the serial range and count. The explicit 12 on
 * isTest continues after modifyDate at 11.
 */
using DapperExtensions;

namespace BELNOREL.ChapyarBT.BUS {
    public enum chequeBandEnum {
        id,
        accountID,
        entryDate,
        perSerial,
        fromSerial,
        toSerial,
        count,
        description,
        userID,
        isActive,
        title,
        modifyDate,
        isTest = 12,
    }
}
