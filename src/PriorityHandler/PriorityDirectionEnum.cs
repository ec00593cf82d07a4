namespace PriorityHandler
{
    /// <summary>
    /// Where a move sends the current item. A member written as another member's name is a second
    /// spelling of that move.
    /// </summary>
    public enum PriorityDirectionEnum
    {
        Up = 0,
        Up_Priority = Up,
        MoveUp = Up,
        Down = 1,
        Down_Priority = Down,
        MoveDown = Down,
        First = 2,
        FIRST = First,
        GoToFirst = First,
        Go_To_First = First,
        Last = 3,
        LAST = Last,
        GoToLast = Last,
        Go_To_Last = Last
    }
}
