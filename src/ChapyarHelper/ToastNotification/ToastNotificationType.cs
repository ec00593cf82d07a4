namespace ChapyarHelper.ToastNotification
{
    /// <summary>
    /// Kind of a toast; it chooses the toast's color. A member written as another member's name is
    /// a second spelling of that kind.
    /// </summary>
    public enum ToastNotificationType
    {
        Information = 0,
        Info = Information,
        InforMation = Information,
        Success = 1,
        Warning = 2,
        WARNING = Warning,
        Warnning = Warning,
        Error = 3,
        alert = 4,
        story1 = 5
    }
}
