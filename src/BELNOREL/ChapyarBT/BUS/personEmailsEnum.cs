/*
 * Field names of a person email entry, numbered 0 through 3.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum personEmailsEnum
    {
        id ,
        email ,
        main ,
        personID 
    }
}
