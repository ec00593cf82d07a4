/*
 * Fixed choices; several set explicit numbers, so their values differ from declaration positions.
 */
namespace toolsSpace
{
    public enum creditCalculatetKind
    {
        manual,
        auto
    }
    /// <summary>
    /// Initiator is -1, so Toman is 0 and Rial 1, and unKnown is 999. The two Persian names are
    /// aliases sharing those values, so ToString may return either name.
    /// </summary>
    public enum currencyEnum
    {
        Initiator=-1,
        Toman,
        Rial,
        unKnown=999,
        تومان = Toman,
        ریال = Rial
    }
    public enum deliveryKind
    {
        hozoori,
        ersalBaPeik
    }
    /// <summary>
    /// Numbering starts at 1, so default(incrementMode), which is 0, matches no member.
    /// </summary>
    public enum incrementMode
    {
        AlphaNumeric = 1,
        Alpha = 2,
        Numeric = 3
    }
    /// <summary>
    /// Twenty-four members take positions 0 to 23, so reordering changes their numbers.
    /// </summary>
    public enum myRegistry
    {
        programLife,
        takmilyMessage,
        primaryReg,
        secondaryReg,
        thirdReg,
        forthReg,
        fifthReg,
        sixthReg,
        seventhReg,
        eigthReg,
        ninethReg,
        sendSmsInterval,
        chapyarPath,
        receiveSMSPath,
        smsUserName,
        guest,
        user,
        registered,
        email,
        username,
        stamp,
        product,
        expbyexp,
        company

    }
    public enum priceSituation
    {
        bedehkar,
        bestankar,
        unSpecified
    }
    /// <summary>
    /// Each single variant takes an even value from 0 to 10, and its multi partner takes the next
    /// odd value.
    /// </summary>
    public enum printKind
    {
        singleRequest,
        multiRequest,
        singleOuterSpaceRequest,
        multiOuteSpaceRequest,
        singleDigitallRequest,
        multiDigitallRequest,
        singleVizitRequest,
        multiVizitRequest,
        singleOtherRequest,
        multiOtherRequest,
        singleDesignRequest,
        multiDesignRequest
    }
    public enum staffDuty
    {
        manager,
        ripper,
        printer,
        designer,
        programmer,
        accountant,
        customer
    }
}
