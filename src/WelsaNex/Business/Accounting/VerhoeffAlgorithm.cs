namespace WelsaNex.Business.Accounting
{
    /// <summary>
    /// Verhoeff check digit of a string of decimal digits, the last character of a tax invoice
    /// id: it catches every single-digit error and every swap of two adjacent digits.
    /// </summary>
    public class VerhoeffAlgorithm
    {
        // Multiplication table of the dihedral group D5.
        static readonly int[,] d =
        {
            { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
            { 1, 2, 3, 4, 0, 6, 7, 8, 9, 5 },
            { 2, 3, 4, 0, 1, 7, 8, 9, 5, 6 },
            { 3, 4, 0, 1, 2, 8, 9, 5, 6, 7 },
            { 4, 0, 1, 2, 3, 9, 5, 6, 7, 8 },
            { 5, 9, 8, 7, 6, 0, 4, 3, 2, 1 },
            { 6, 5, 9, 8, 7, 1, 0, 4, 3, 2 },
            { 7, 6, 5, 9, 8, 2, 1, 0, 4, 3 },
            { 8, 7, 6, 5, 9, 3, 2, 1, 0, 4 },
            { 9, 8, 7, 6, 5, 4, 3, 2, 1, 0 }
        };

        // Permutation applied to a digit according to its position.
        static readonly int[,] p =
        {
            { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 },
            { 1, 5, 7, 6, 2, 8, 3, 0, 9, 4 },
            { 5, 8, 0, 3, 7, 9, 6, 1, 4, 2 },
            { 8, 9, 1, 6, 0, 4, 3, 5, 2, 7 },
            { 9, 4, 5, 3, 1, 2, 6, 8, 7, 0 },
            { 4, 2, 8, 6, 5, 7, 3, 9, 0, 1 },
            { 2, 7, 9, 3, 8, 0, 6, 4, 1, 5 },
            { 7, 0, 4, 6, 9, 1, 3, 2, 5, 8 }
        };

        static readonly int[] inv = { 0, 4, 3, 2, 1, 5, 6, 7, 8, 9 };

        public string GenerateCheckDigit(string digits)
        {
            int c = 0;
            for (int i = 0; i < digits.Length; i++)
                c = d[c, p[(i + 1) % 8, digits[digits.Length - 1 - i] - '0']];
            return inv[c].ToString();
        }
    }
}
