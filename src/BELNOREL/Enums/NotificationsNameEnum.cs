/*
 * Notification names: OnNewUserRegistered is 0, and OnNewCardToCardRegistered follows implicitly
 * as 1.
 */
namespace BELNOREL.Enums
{
    public enum NotificationsNameEnum
    {
        OnNewUserRegistered = 0,
        OnNewCardToCardRegistered
    };
}
