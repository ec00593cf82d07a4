/*
 * Call directions inGoing at 0 and outGoing at 1, with Initiator at -1 and unKnown at 999. The
 * further names take 1000 to 1008 and never overlap 0 or 1.
 */
namespace BELNOREL.ChapyarBT.BUS {
    public enum callTypeEnum {
        Initiator = -1,
        inGoing,
        outGoing,
        unKnown=999,
        Arrival = 1000,
        Departure = 1001,
        daryaft = 1002,
        inComming = 1003,
        in_call = 1004,
        out_call = 1005,
        pardakht = 1006,
        خروجی = 1007,
        ورودی = 1008,
    }
}
