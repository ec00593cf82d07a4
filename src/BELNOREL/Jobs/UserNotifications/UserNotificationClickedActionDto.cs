/*
 * Records which card action the user clicked. The factories set type to "form" or "link", pass
 * index through unchanged, and store a null title as an empty string, so an object built this way
 * never carries a null title.
 */
namespace BELNOREL.Jobs.UserNotifications
{
    public class UserNotificationClickedActionDto
    {
        public string type { get; set; }
        public int index { get; set; }
        public string title { get; set; }

        public static UserNotificationClickedActionDto ForForm(int index, string title)
        {
            return new UserNotificationClickedActionDto
            {
                type = "form",
                index = index,
                title = title ?? ""
            };
        }

        public static UserNotificationClickedActionDto ForLink(int index, string title)
        {
            return new UserNotificationClickedActionDto
            {
                type = "link",
                index = index,
                title = title ?? ""
            };
        }
    }
}
