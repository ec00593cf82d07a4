namespace PriorityHandler
{
    /// <summary>
    /// Anything shown in an order the user can change; a smaller Priority comes first.
    /// </summary>
    public interface IPriorityItem
    {
        int Priority { get; set; }
    }
}
