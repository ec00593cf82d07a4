/*
 * Telegram request handling that turns a request's mobile number into a Telegram user id before
 * sending. It reuses the chat id stored in PersonSMSMobiles when that id checks out, and otherwise
 * imports the number through TelegramDriver. In both cases it writes the id back into
 * request.MOBILE, and sending itself is left to the base class.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.CustomeExceptions;
using smsManager.Strategies.Infrastructure;
using smsManager.Strategies.Services.Telegram;
using System;
using System.Threading.Tasks;

namespace smsManager.Strategies.Services.Telegram
{
    internal class TelegramReqHandler : SocialMediaHandlerBase
    {
        private readonly TelegramDriver driver;

        public TelegramReqHandler(ISocialMediaDriver driver)
            : base(driver)
        {
            // Throws InvalidCastException unless the driver passed in is a TelegramDriver.
            this.driver = (TelegramDriver)driver;
        }

        protected override async Task<bool> FindOrImportContactAsync(TelegramRequestsClass request)
        {
            using (var psm = new PersonSMSMobilesClass())
            {
                var result = psm.SelectByPhone(request.MOBILE);
                // A stored id that is empty or "0" counts as no id. A UserNotFoundException from
                // CreateNewChatAsync is not caught here and propagates to the caller.
                if (result && !string.IsNullOrEmpty(psm.ChatIDs) && psm.ChatIDs != "0")
                {
                    try
                    {
                        await driver.CreateNewChatAsync(psm.ChatIDs);
                        request.MOBILE = psm.ChatIDs;
                        return true;
                    }
                    catch (FormatException)
                    {
                        // A non-numeric stored id is reset to "0" and the contact is then imported
                        // below.
                        GlobalLogHelper.AddLog(string.Concat("chatId '", psm.ChatIDs, "' does not consist of an optional sign followed by a sequence of digits (0 through 9). chatId will update to 0"),
                            DateTime.MinValue, VerbosityLevelEnum.DontCare);
                        psm.updateColumnRelateToColumn(PersonSMSMobilesEnum.ChatIDs.ToString(), "ID", "0", psm.ID);
                    }
                }
                // Every number that gets here is imported: one absent from PersonSMSMobiles, and a
                // known one without a usable chat id.
                var id = await driver.AddContactAsync(request.FIRST_NAME, request.LAST_NAME, request.MOBILE);
                // 0 is AddContactAsync's failure value: the request is closed as F with the error
                // text and the server's current time as done date, and false is returned.
                if (id == 0)
                {
                    request.updateColumn(request.ID, TelegramRequestsEnum.telegramRequestStatus.ToString(), (int)TelegramRequestStatusEnum.F);
                    request.updateColumn(request.ID, TelegramRequestsEnum.errorText.ToString(), "ارسال پیام به این شماره مقدور نمی‌باشد. احتمالا عضو تلگرام نیست");
                    request.updateColumn(request.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
                    return false;
                }
                // From here on MOBILE holds the Telegram user id rather than the phone number.
                request.MOBILE = id.ToString();
                return true;
            }
        }

        public override Task SendTextAsync(TelegramRequestsClass request)
        {
            return base.SendTextAsync(request);
        }
    }
}
