namespace BELNOREL.ChapyarBT.Utils
{
    
    /// <summary>
    /// unKnown is 999; banktoBank is a bank-to-bank transfer.
    /// </summary>
    public enum financeType
    {
        Initiator=-1,
        daryaft=0,
        pardakht=1,
        hazine=2,
        daramad=3,
        banktoBank=4, //havale az bank be bank
        sandooghtoBank=5,
        havale=6,
        other=7,
        unKnown=999,
        Opening
       

    }

}
