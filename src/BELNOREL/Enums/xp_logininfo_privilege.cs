/*
 * Two privilege levels, admin (0) and user (1), in declaration order.
 */
namespace BELNOREL.Enums
{
    public enum xp_logininfo_privilege
    {
        admin,
        user,
    };
}
