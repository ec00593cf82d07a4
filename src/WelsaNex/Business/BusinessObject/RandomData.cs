/*
 * Produces random values: a past date, an integer in a range, and a word of letters taken from a
 * fixed Persian character table. Each call creates its own Random, and the character table is
 * built on first use and then reused.
 */
using System;
using System.Linq;
using System.Text;

namespace WelsaNex.Business.BusinessObject
{
    public static class RandomData
    {

        private static char[] fa_chars;

        /// <summary>
        /// Fills 32 consecutive code points starting at 'ا'. It returns early once the table
        /// exists, so the table is built only once.
        /// </summary>
        private static void InitFaChars()
        {
            if (fa_chars != null)
                return;
            fa_chars = new char[32];
            for (int i = 0; i < 32; i++)
            {
                fa_chars[i] = (char)('ا' + i);
            }
        }

        public static DateTime getRandomeDateTime()
        {
            // create a DateTime object
            Random random = new Random();
            DateTime start = new DateTime(1995, 1, 1);
            // Next(range) yields 0 to range-1 days, so the result falls between the fixed start
            // date and yesterday.
            int range = (DateTime.Today - start).Days;
            return start.AddDays(random.Next(range));
        }

        public static int GetRandomNumber(int minLenght = 3, int maxLenght = 100)
        {
            Random r = new Random();
            // The upper bound is exclusive, so the defaults give values from 3 to 99.
            return r.Next(minLenght, maxLenght);
        }

        public static string GetPersianRandomWord(int minLenght = 3, int maxLenght = 100)
        {
            InitFaChars();
            Random r = new Random();
            // The length is at least min and below max; Next(32) picks indexes 0 to 31 within the
            // table.
            int size = r.Next(minLenght, maxLenght);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < size; i++)
            {
                int rnd = r.Next(32);
                sb.Append(fa_chars[rnd]);
            }
            return sb.ToString();
        }
    }
}
