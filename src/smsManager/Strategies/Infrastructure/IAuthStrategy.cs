using System;
using System.Threading.Tasks;

namespace smsManager.Strategies.Infrastructure
{
    /// <summary>
    /// The login steps of one messenger account, as the settings form walks them.
    /// </summary>
    public interface IAuthStrategy : IDisposable
    {
        Task<object> RequestLoginAsync();

        Task<bool> SendVerifyCodeAsync(string verificationCode = null);

        Task<bool> VerifyLoginSuccessAsync(string verificationData);

        Task<bool> IsUserLoggedInAsync();

        Task<bool> LogoutAsync();
    }
}
