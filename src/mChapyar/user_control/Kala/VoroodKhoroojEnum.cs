/*
 * No member is 0, so default(VoroodKhoroojEnum) has no name.
 */
namespace mChapyar.user_control.Kala
{
public enum VoroodKhoroojEnum
{
    UnKnown=-2,
    Initiator = -1,
    Vorood=1,
    Khorooj=2
}
}
