/*
 * Defines a set of named integer codes, with some names as aliases that share a value and a
 * separate block of names from 1000 upward.
 */
namespace BELNOREL.ChapyarBT.Utils
{
    public enum rasteEnum
    {
        Initiator = -1,

        largeFormat = 0,
        digital = 1,
        offset = 2,
        laser = 3,
        pakat = 4,
        design = 5,
        sayer = 6,
        unKnown = 999,
        /// <summary>
        /// These three share values with their lowercase members, so both spellings parse to one
        /// value, and ToString on such a value may return either name.
        /// </summary>
        Digital = digital,
        Large_Format = largeFormat,
        Offset = offset,
        digitall = 1000,
        افست = 1001,
        دیجیتال = 1002,
        سایر = 1003,
        سیال = 1004,
        طراحی = 1005,
        عظیم = 1006,
        لیزر = 1007,
        متفرقه = 1008,
        پرینت_لارج_فرمت = 1009,
    }
}
