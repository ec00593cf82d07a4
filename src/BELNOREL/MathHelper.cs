/*
 * Static numeric helpers: arithmetic chosen by an enum value, rounding that snaps near-integers to
 * whole numbers, a factorial, a random whole-second span, and incrementing a numeric string while
 * keeping its zero padding.
 */
using System;

namespace BELNOREL {
	public class MathHelper {

		public static decimal EvaluateOperation(decimal op1, decimal op2, MathOperationTypeEnum operation) {

			switch (operation) {
				case MathOperationTypeEnum.Multiplication:
					return op1 * op2;

				case MathOperationTypeEnum.Division:
					// A zero op2 throws DivideByZeroException.
					return op1 / op2;

				case MathOperationTypeEnum.Addition:
					return op1 + op2;

				case MathOperationTypeEnum.Subtraction:
					return op1 - op2;

				default:
					throw new ArgumentException("Operation must be one of four main operation", "operation");
			}
		}

		public static decimal AI_Round(decimal number, int places, decimal threshold = 0.0005m) {
			decimal rounded = Math.Round(number, places);
			decimal truncated = Math.Truncate(rounded);
			// Math.Round uses banker's rounding; a result within threshold of its integer part
			// snaps to it, e.g. 2.0004 at 4 places gives 2, while 2.0010 stays.
			if (Math.Abs(rounded - truncated) <= threshold) {
				return truncated;
			} else {
				return rounded;
			}
		}

		public static decimal AI_Floor(decimal number, decimal threshold) {
			decimal ceiling = Math.Ceiling(number);
			// Numbers within threshold below the next integer go up: 4.9997 with 0.0005 gives 5,
			// while 4.7 gives 4.
			if (Math.Abs(number - ceiling) <= threshold) {
				return ceiling;
			} else {
				return Math.Floor(number);
			}
		}

		public static long Factorial(int number) {
			if (number == 0) return 1;

			// Multiplies down from number, e.g. 5 gives 5*4*3*2*1 = 120; a negative number skips
			// the loop and is returned unchanged.
			long result = number;
			for (; number > 1; )
				result *= --number;

			return result;
		}

		public static TimeSpan GetRandomSecond(int min, int max) {
			// max is exclusive, so (1, 5) yields 1 to 4 seconds.
			return TimeSpan.FromSeconds(new Random().Next(min, max));
		}

		/// <summary>
		/// An empty string counts as 0, so "" gives "001" and "041" gives "042".
		/// </summary>
		public static string IncrementNumberByFormat(string _number, string _format = "000")
			=> (Convert.ToInt32(_number == "" ? "0" : _number) + 1).ToString(_format);
	}
}
