namespace BELNOREL.ChapyarBT.BUS {
    /// <summary>
    /// inGoing is 0 and outGoing 1; unKnown is set apart at 999.
    /// </summary>
    public enum callTypeEnum {
        Initiator = -1,
        inGoing,
        outGoing,
        unKnown=999
    }
}
