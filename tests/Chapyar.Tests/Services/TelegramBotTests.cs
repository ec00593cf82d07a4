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
            int before = ListOfErrors.errorsUntilNow.Count;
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

            Assert.Contains(ListOfErrors.errorsUntilNow.Skip(before), e => e.Contains("telegramLogClass"));
        }
    }
}
