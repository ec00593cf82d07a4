/*
 * Telegram implementation of ISocialMediaDriver built on the process-wide TelegramSocial.Client.
 * It imports phone numbers as contacts to get user ids, checks that a user id resolves, and sends
 * plain text to a user id. The login, logout, profile and running-state members throw
 * NotSupportedException, SetPendingContact does nothing, and Dispose only logs.
 */
using BELNOREL;
using BELNOREL.Telegram;
using BELNOREL.CustomeExceptions;
using smsManager.Strategies.Infrastructure;
using System;
using System.Threading.Tasks;
using Telegram.Td.Api;
using BELNOREL.Telegram.Bridge;

namespace smsManager.Strategies.Services.Telegram
{
    internal sealed class TelegramDriver : ISocialMediaDriver
    {
        private readonly TelegramSocialClient client;

        /// <summary>
        /// Sets the number and creates the TD client on the shared static TelegramSocial.Client, so
        /// every driver built this way holds the same client object and a later constructor
        /// overwrites its mobile number.
        /// </summary>
        public TelegramDriver(string telegramMobile)
        {
            TelegramSocial.Client.MobileNumber = telegramMobile;
            TelegramSocial.Client.CreateTdClient();
            this.client = TelegramSocial.Client;
        }

        public void SetPendingContact(PendingContact contact)
        {
        }

        /// <summary>
        /// Imports exactly one contact and returns the first user id of the result. Any failure,
        /// including an empty result, is logged and reported as 0, which TelegramReqHandler treats
        /// as a number that cannot be messaged.
        /// </summary>
        public async Task<long> AddContactAsync(string firstName, string lastName, string mobile)
        {
            try
            {
                var result = await ClientBase.SimpleCommand("ImportContact",
                    new ImportContacts(new[] {
                        new ImportedContact
                        {
                            FirstName = firstName,
                            LastName = lastName,
                            PhoneNumber = mobile
                        }
                    }), client);
                var importedContacts = ClientBase.ProcessResult<ImportedContacts>(result);
                return importedContacts.UserIds[0];
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddExceptionLog(ex);
                return 0;
            }
        }

        /// <summary>
        /// The interface version returns the same task typed as a plain Task, so callers going
        /// through ISocialMediaDriver cannot read the id.
        /// </summary>
        Task ISocialMediaDriver.AddContactAsync(string firstName, string lastName, string mobile)
        {
            return AddContactAsync(firstName, lastName, mobile);
        }

        /// <summary>
        /// A non-numeric chatId makes Convert.ToInt64 throw FormatException, which escapes because
        /// only TdApiErrorException is caught. TdApi errors other than "User not found" are
        /// swallowed, and the call completes normally.
        /// </summary>
        public async Task CreateNewChatAsync(string chatId)
        {
            try
            {
                await client.GetUser(Convert.ToInt64(chatId));
            }
            catch (TdApiErrorException e)
            {
                if (e.Message.Contains("User not found"))
                {
                    throw new UserNotFoundException("ارسال پیام به این شماره مقدور نمی‌باشد. احتمالا عضو تلگرام نیست");
                }
            }
        }

        public void Dispose()
        {
            GlobalLogHelper.AddLog("Telegram driver disposing. No action required");
        }

        public Task<string> GetProfileAsync(string phoneNumber)
        {
            throw new NotSupportedException();
        }

        public Task<bool> IsRunningAsync()
        {
            throw new NotSupportedException();
        }

        public Task<object> RequestLoginAsync(string phoneNumber)
        {
            throw new NotSupportedException();
        }

        public Task<bool> RequestLogoutAsync()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Any exception, including a non-numeric chatId rejected by long.Parse, yields false
        /// instead of propagating.
        /// </summary>
        public async Task<bool> SendTextAsync(string chatId, string text)
        {
            try
            {
                await client.SendMessageWithCreatePrivateChat(long.Parse(chatId), TelegramUtils.GetSimpleInputMessageText(text));
                return true;
            }
            catch
            {
            }
            return false;
        }
    }
}
