using System;
using System.Threading.Tasks;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;

namespace smsManager.Strategies.Infrastructure
{
    /// <summary>
    /// Sends queued messenger requests through one driver and writes each outcome back to the
    /// request row.
    /// </summary>
    public abstract class SocialMediaHandlerBase : IDisposable
    {
        protected SocialMediaHandlerBase(ISocialMediaDriver driver)
        {
            Driver = driver;
        }

        protected ISocialMediaDriver Driver { get; set; }

        /// <summary>
        /// Makes the request's recipient reachable and points request.MOBILE at the chat the
        /// driver sends to; false when the recipient cannot be reached.
        /// </summary>
        protected abstract Task<bool> FindOrImportContactAsync(TelegramRequestsClass request);

        /// <summary>
        /// A reachable recipient gets the text with its signature and a sent request is marked
        /// Sent; an unsent one stays queued for a later tick.
        /// </summary>
        public virtual async Task SendTextAsync(TelegramRequestsClass request)
        {
            if (!await FindOrImportContactAsync(request))
                return;

            if (await Driver.SendTextAsync(request.MOBILE, request.STRING_TEXT + GetSignature(request)))
                UpdateRequestStatus(request, TelegramRequestStatusEnum.Sent, "");
        }

        /// <summary>
        /// The configured signature after a blank line, when the request asks for one.
        /// </summary>
        protected string GetSignature(TelegramRequestsClass request)
        {
            var signature = new configurationClass().TELEGRAM_SIGNATURE;
            if (!request.HAS_TELEGRAM_SIGNATURE || string.IsNullOrWhiteSpace(signature))
                return "";

            return "\r\n \r\n" + signature;
        }

        /// <summary>
        /// The next contact the driver adds is named after the request's recipient.
        /// </summary>
        protected void StagePendingContact(TelegramRequestsClass request)
        {
            Driver?.SetPendingContact(new PendingContact(request.FIRST_NAME, request.LAST_NAME, request.MOBILE));
        }

        protected void UpdateRequestStatus(TelegramRequestsClass request, TelegramRequestStatusEnum status, string errorText = "")
        {
            request.updateColumn(request.ID, TelegramRequestsEnum.telegramRequestStatus.ToString(), (int)status);
            request.updateColumn(request.ID, TelegramRequestsEnum.errorText.ToString(), errorText);
            request.updateColumn(request.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
        }

        public virtual void Dispose()
        {
            Driver?.Dispose();
        }
    }
}
