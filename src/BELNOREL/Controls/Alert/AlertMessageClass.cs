namespace BELNOREL.Controls.Alert
{
    /// <summary>
    /// One queued desktop alert: its caption and its text.
    /// </summary>
    public class AlertMessageClass
    {
        public string Title { get; set; }
        public string Content { get; set; }

        public AlertMessageClass(string title, string content)
        {
            Title = title;
            Content = content;
        }
    }
}
