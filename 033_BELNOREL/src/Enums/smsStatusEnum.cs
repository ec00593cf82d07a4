namespace BELNOREL.Enums
{
    /// <summary>
    /// The webservice members after unAuthorizedSmsBody are implicit, so No_credit is 9 and
    /// InProgress is 22. Inserting a member shifts them all, while unKnown stays at 999.
    /// </summary>
    public enum smsStatusEnum
    {
        unKnown = 999,
        unknownStatus = unKnown,
        Initiator = -1,
        added_or_notSent_tryAgain = 0,
        Added = added_or_notSent_tryAgain,
        sent = 1,
        received = 2,
        wrongNumber = 3,
        blockedNumber = 4,
        removed = 5,
        smsBodyLarge = 6,
        HighTraffic = 7,
        unAuthorizedSmsBody = 8,

        //webservice
        No_credit,
        SMS_Is_Null,
        User_account_is_disabled,
        Application_Charge_End,
        Username_or_password_is_wrong,
        FATAL_ERROR,
        LoginSuccessful,
        LoginUnSuccessful,
        NoMessageSendingPath,
        NoDeviceFound,
        DeviceConnected,
        NotSent,
        Phone_number_Charge_end,
        InProgress,
        OutboxPending,
        InboxPending,
        Failed,
        Pending,
        Errored,
        SMSCenterNumberNotFound,
        Receiving,
        NOT_RECEIVED_STATUS,
        Stopped,
        NumberPatternNotMatched,
        Exception,
        FallOut,

        // the names other callers give the same statuses; after every numbered member, so that
        // none of them moves the numbering of the members above
        Sent = sent,
        Successful = sent,
        ارسال_با_موفقیت_ثبت_شد = sent,
        Received = received,
        Unknow = unKnown,
        UNKNOWN_RESULT = unKnown,
        None = Initiator,
        LoginSuccess = LoginSuccessful,
        LoginFailure = LoginUnSuccessful,
        Failure = LoginUnSuccessful,
        NumberIncorrect = wrongNumber,
        Notfound = SMS_Is_Null,
        ErrorConstantlyUpdatingApi = NoMessageSendingPath,
        ServiceNotFound = NoMessageSendingPath,
        CannotConnectToDevice = NoDeviceFound,
        SEND_FAILED = NotSent,
        ErrorSendingSMS = NotSent,
        Processing = InProgress,
        FailedChargeExhausted = No_credit,
        // the four statuses a message waits to be sent in
        Waiting1 = Added,
        Waiting2 = Failed,
        Waiting3 = Pending,
        Waiting4 = Errored,
    }
}
