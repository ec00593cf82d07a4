/*
 * Tests the Telegram bot layer without a database. It covers the path a new message takes to the
 * bot manager, the fixed main keyboard, and the helpers that read a message's type and text. The
 * first test calls the client's private handler by reflection and then looks for new entries in
 * the shared error list.
 */
using System;
using System.Linq;
using System.Reflection;
using BELNOREL.ExceptionHandling;
using BELNOREL.Telegram;
using Telegram.Td.Api;
using Xunit;

namespace Chapyar.Tests.Services
{
    public class TelegramBotTests
    {
        [Fact]
        public void BotMessage_ReachesTheBotManager_WhichLogsItFirst_AndWithoutADatabaseEndsInTheLogsErrorPath()
        {
            // The program's bot handler loads the configuration first; here there is no database to load it from.
            new TelegramBotManager(TelegramSocial.Bot, false);
            // The error list is shared across tests, so only entries added after this count are
            // checked.
            int before = ListOfErrors.errorsUntilNow.Count;
            // The message date is the current Unix time in seconds.
            var update = new UpdateNewMessage
            {
                Message = new Message
                {
                    ChatId = 42,
                    Date = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                    Content = new MessageText { Text = new FormattedText("/help", null) }
                }
            };

            // The way the bot's updates handler hands on a new message.
            typeof(TelegramSocialClient).GetMethod("NewMessageReceived", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(TelegramSocial.Bot, new object[] { update });

            // An entry naming the log class shows the message reached logging, which then failed
            // for lack of a database.
            Assert.Contains(ListOfErrors.errorsUntilNow.Skip(before), e => e.Contains("telegramLogClass"));
        }

        [Fact]
        public void MainKeyboard_WithoutADatabase_StillHoldsTheThreeFixedButtons()
        {
            var keyboard = TelegramUtils.CreateMainTelegramKeyboard();

            // Single requires exactly one keyboard row, holding these three buttons in this order.
            Assert.Equal(new[] { "💰 مانده حساب من", "📋 ارسال سفارش", "❓ راهنما" }, keyboard.Rows.Single().Select(b => b.Text));
        }

        [Fact]
        public void MessageKinds_AreTextWithItsBody_OrMediaWithItsCaption_AndAnythingElseIsUnknownAndEmpty()
        {
            var photo = new Message { Content = new MessagePhoto { Caption = new FormattedText("طرح", null) } };
            // A message with no content is expected to be unknown, with empty text.
            var other = new Message();

            Assert.Equal(MessageTypeEnum.PhotoMessage, photo.GetMessageType());
            Assert.Equal("طرح", photo.GetMessageText());
            Assert.Equal(MessageTypeEnum.UnknownMessage, other.GetMessageType());
            Assert.Equal("", other.GetMessageText());
        }
    }
}
