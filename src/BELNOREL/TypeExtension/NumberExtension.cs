/*
 * True when the text parses as a 32-bit int, so "12" passes while "1.5", "" or null fail.
 */
namespace BELNOREL.TypeExtension
{
    public class NumberExtension
    {
        public static bool IsNumber(string number)
        {
            int num = -1;
            if (int.TryParse(number, out num))
            {
                return true;
            }
            else
                return false;
        }
    }
}
