/*
 * Small decimal helpers: one of four arithmetic operations chosen by enum, rounding that snaps
 * near-whole results, a factorial, a random delay and a zero-padded counter.
 */
using System;

namespace BELNOREL
{
	public class MathHelper
	{
        /// <summary>
        /// Division by zero throws DivideByZeroException; UnKnown or any undefined value throws
        /// ArgumentException.
        /// </summary>
        public static decimal EvaluateOperation(decimal op1, decimal op2, MathOperationTypeEnum operation)
        {
            switch (operation)
            {
                case MathOperationTypeEnum.Multiplication:
                    return op1 * op2;
                case MathOperationTypeEnum.Division:
                    return op1 / op2;
                case MathOperationTypeEnum.Addition:
                    return op1 + op2;
                case MathOperationTypeEnum.Subtraction:
                    return op1 - op2;
                default:
                    throw new ArgumentException("Operation must be one of four main operation", nameof(operation));
            }
        }

        /// <summary>
        /// Rounds to places first, then drops the fraction when it is at most threshold: 3.0012
        /// with places 3 and threshold 0.01 becomes 3.001 and then 3.
        /// </summary>
        public static decimal AI_Round(decimal number, int places, decimal threshold)
        {
            var rdd = Math.Round(number, places);
            if (Math.Abs(rdd - Math.Truncate(rdd)) <= threshold)
            {
                return Math.Truncate(rdd);
            }
            else
                return rdd;
        }

        /// <summary>
        /// Returns the ceiling when number lies within threshold below it, else the floor: with
        /// threshold 0.0001, 2.99995 gives 3 and 2.5 gives 2.
        /// </summary>
        public static decimal AI_Floor(decimal number, decimal threshold)
        {
            var rdd = Math.Ceiling(number);
            if (Math.Abs(number - rdd) <= threshold)
            {
                return rdd;
            }
            else
                return Math.Floor(number);
        }

        /// <summary>
        /// Multiplies number by each smaller integer down to 1, so 5 gives 5*4*3*2*1 = 120; a
        /// negative number skips the loop and comes back unchanged.
        /// </summary>
        public static long Factorial(int number)
        {
            if (number == 0)
                return 1;

            long factorial = number;

            while (number > 1)
            {
                factorial *= --number;
            }

            return factorial;
        }

        public static TimeSpan GetRandomSecond(int min, int max)
        {
            Random r = new Random();
            // Next excludes max, so (1, 5) yields 1 to 4 seconds.
            return TimeSpan.FromSeconds(r.Next(min, max));
        }

        public static string IncrementNumberByFormat(string _number, string _format = "000")
        {
            // Empty text counts as 0, so "" gives "001" and "007" gives "008"; non-numeric text
            // throws FormatException.
            return (Convert.ToInt32(_number == "" ? "0" : _number) + 1).ToString(_format);
        }
    }
}
