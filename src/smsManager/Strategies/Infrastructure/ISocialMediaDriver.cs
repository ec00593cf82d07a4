/*
 * Disposable contract for driving one messenger session. Callers use asynchronous calls keyed by
 * phone number to log in and out, check status, send text, open chats, add contacts and read
 * profiles. SetPendingContact is the only synchronous member.
 */
using System;
using System.Threading.Tasks;

namespace smsManager.Strategies.Infrastructure
{
    /// <summary>
    /// One messenger session: login and logout, contacts, chats and text messages.
    /// </summary>
    public interface ISocialMediaDriver : IDisposable
    {
        void SetPendingContact(PendingContact contact);

        Task<object> RequestLoginAsync(string phoneNumber);

        Task<bool> RequestLogoutAsync();

        Task<bool> IsRunningAsync();

        Task<bool> SendTextAsync(string phoneNumber, string text);

        Task CreateNewChatAsync(string phoneNumber);

        Task AddContactAsync(string firstName, string lastName, string mobile);

        Task<string> GetProfileAsync(string phoneNumber);
    }
}
