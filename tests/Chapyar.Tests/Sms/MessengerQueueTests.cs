/*
 * Calls private helpers of smsManager's windows by reflection. IsSimilar runs on a
 * frmTelegramSendReceive created without its constructor. The two formatters are static: one
 * writes the Eitaa wait and the other the SMS gateway's login error text.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using BELNOREL.SMS;
using smsManager;
using Xunit;

namespace Chapyar.Tests.Sms
{
    /// <summary>
    /// smsManager's windows: the messenger send loop's pacing, the Eitaa login's wait and the SMS
    /// gateway login's error text.
    /// </summary>
    public class MessengerQueueTests
    {
        [Fact]
        public void SendLoop_CountsARepeatOfThePreviousRequestOnlyForTheSameRecipientOrText()
        {
            // GetUninitializedObject skips the constructor, so no controls are built. IsSimilar is
            // expected to work on the two requests alone.
            var loop = FormatterServices.GetUninitializedObject(typeof(frmTelegramSendReceive));
            var isSimilar = typeof(frmTelegramSendReceive).GetMethod("IsSimilar", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<TelegramRequestsClass, TelegramRequestsClass, bool> similar = (a, b) => (bool)isSimilar.Invoke(loop, new object[] { a, b });
            // Builds a request from just the type, the mobile number and the text, the three
            // fields the comparison looks at.
            TelegramRequestsClass Request(TelegramRequestTypeEnum type, string mobile, string text) =>
                new TelegramRequestsClass { TELEGRAM_REQUEST_TYPE = type, MOBILE = mobile, STRING_TEXT = text };

            // For SignUp, the same mobile counts as a repeat even when the text differs.
            Assert.True(similar(Request(TelegramRequestTypeEnum.SignUp, "0912", "a"), Request(TelegramRequestTypeEnum.SignUp, "0912", "b")));
            Assert.False(similar(Request(TelegramRequestTypeEnum.SignUp, "0912", "a"), Request(TelegramRequestTypeEnum.SignUp, "0935", "a")));
            // For Telegramyar, the same text counts as a repeat even for another mobile.
            Assert.True(similar(Request(TelegramRequestTypeEnum.Telegramyar, "0912", "سلام"), Request(TelegramRequestTypeEnum.Telegramyar, "0935", "سلام")));
            // Different request types never match.
            Assert.False(similar(Request(TelegramRequestTypeEnum.Telegramyar, "0912", "سلام"), Request(TelegramRequestTypeEnum.TelegramyarImage, "0912", "سلام")));
            // With no previous request, there is no repeat.
            Assert.False(similar(Request(TelegramRequestTypeEnum.message, "0912", "سلام"), null));
        }

        [Fact]
        public void EitaaFloodWait_IsShownInMinutesAndSeconds()
        {
            var format = typeof(FrmConfigSocialMedia).GetMethod("FormatEitaaWait", BindingFlags.NonPublic | BindingFlags.Static);

            // Example: 125 s is 2 min 5 s, giving "02:05". A negative wait shows as "00:00".
            Assert.Equal("02:05", format.Invoke(null, new object[] { 125 }));
            Assert.Equal("00:00", format.Invoke(null, new object[] { -3 }));
        }

        [Fact]
        public void GatewayLoginError_ShowsTheCodeOnceBesideTheMessage()
        {
            var format = typeof(frmLogin).GetMethod("FormatLoginApiError", BindingFlags.NonPublic | BindingFlags.Static);
            Func<MessageStatus, string> text = s => (string)format.Invoke(null, new object[] { s });

            // The code and the message are joined by CRLF.
            Assert.Equal("12\r\nbad user", text(new MessageStatus(smsStatusEnum.LoginUnSuccessful, "12", "bad user")));
            // A message that already contains the code is shown alone, so the code appears once.
            Assert.Equal("error 12", text(new MessageStatus(smsStatusEnum.LoginUnSuccessful, "12", "error 12")));
            // With no message, only the code is shown.
            Assert.Equal("12", text(new MessageStatus(smsStatusEnum.LoginUnSuccessful, "12", null)));
        }
    }
}
