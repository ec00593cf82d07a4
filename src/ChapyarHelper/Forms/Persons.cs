/*
 * Plain data holder pairing a settable Name string with an integer ID, defaulting to null and 0.
 */
namespace ChapyarHelper.Forms
{
    public class Persons
    {
        public string Name
        {
            get;
            set;
        }
        public int ID
        {
            get;
            set;
        }
    }
}
