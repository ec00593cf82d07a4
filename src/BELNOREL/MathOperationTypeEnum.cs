/*
 * Four arithmetic operations numbered 1 to 4, with UnKnown at -1; no member is 0, so a
 * default-initialised value matches no name.
 */
namespace BELNOREL
{
    public enum MathOperationTypeEnum
    {
        UnKnown = -1,
        Multiplication = 1,
        Division = 2,
        Addition = 3,
        Subtraction = 4,
        /// <summary>
        /// The names callers give the same operations.
        /// </summary>
        None = UnKnown,
        none = UnKnown,
        Nothing = UnKnown,
        Multiply = Multiplication,
        Multiple = Multiplication,
        multiplication = Multiplication,
        division = Division,
        ADD = Addition,
        plus = Addition,
        sum = Addition,
        SUB = Subtraction
    };
}
