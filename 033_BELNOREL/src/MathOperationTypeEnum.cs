namespace BELNOREL
{
    /// <summary>
    /// UnKnown is -1, which keeps it apart from the four real operations starting at 1.
    /// </summary>
    public enum MathOperationTypeEnum
    {
        UnKnown = -1,
        Multiplication = 1,
        Division = 2,
        Addition = 3,
        Subtraction = 4
    };
}
