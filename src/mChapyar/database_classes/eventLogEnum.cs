namespace mChapyar.database_classes
{

    /// <summary>
    /// Event columns; refID and refType name the related record.
    /// </summary>
    public enum eventLogEnum
    {
        id,
        description,
        userID,
        refID,
        refType,
        eventType,
        /// <summary>
        /// Filled only when the caller and the call id are known from caller id.
        /// </summary>
        callNo,  //we save call number if we know that this person is calling and we know the id of this call from caller id.
        entryDate,
        modifyDate,
        subEventType,
        isDelete,
        refString
    }
}
