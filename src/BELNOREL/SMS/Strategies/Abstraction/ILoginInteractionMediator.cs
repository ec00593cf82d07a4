/*
 * Supplies the one-time code that Login asks for after GetOtp.
 */
namespace BELNOREL.SMS.Strategies.Abstraction
{
    public interface ILoginInteractionMediator
    {
        string RequestOtp();
    }
}
