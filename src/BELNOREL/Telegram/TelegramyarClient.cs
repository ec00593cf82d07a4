/*
 * Holds the bot's shared Telegram resources: a table of button labels and slash-command strings
 * keyed by stringEnum, prebuilt reply and inline keyboards made from those labels, and a lookup
 * from keyboard type to ready-made markup. The main keyboard is built from a fixed row of labels
 * plus button texts read from a database table. Extension methods classify an incoming TDLib
 * Message and pull its text or caption. The static fields are initialised in textual order, so
 * stringDict has to come before the keyboards that index it, and the keyboards before the
 * dictionary that collects them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Telegram.Td;
using Telegram.Td.Api;

namespace BELNOREL.Telegram
{
    /// <summary>
    /// Static holder, so every field below is built once, during type initialisation, before first
    /// use.
    /// </summary>
    public static class TelegramUtils
    {

        /// <summary>
        /// Label text for each button and each slash command. The keyboards match incoming text
        /// against these same strings. Initiator has no entry, so stringDict[stringEnum.Initiator]
        /// throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<stringEnum, string> stringDict = new Dictionary<stringEnum, string>
        {
            { stringEnum.Accepted, "✅ مورد تایید است"},
            { stringEnum.NotAccepted, "❌ مورد تایید نیست"},
            { stringEnum.Yes, "✅ بله"},
            { stringEnum.No, "❌ خیر"},
            { stringEnum.NoIdontHave, "❌ نه، ندارم"},
            { stringEnum.IdontHaveFile, "➡️ فایل دیگری ندارم، مرحله بعد"},
            { stringEnum.SendOrder, "📋 ارسال سفارش" },
            { stringEnum.Help, "❓ راهنما" },
            { stringEnum.StartOperation, "/start"},
            { stringEnum.SendOrderOperation, "/sendOrder"},
            { stringEnum.AccountBalanceOperation, "/account_balance"},
            { stringEnum.AccountBalance, "💰 مانده حساب من" },
            { stringEnum.CancelSendOrder, "❌ انصراف از ثبت سفارش"},
            { stringEnum.CancelSendOrderOperation, "/CancelSendOrder"},
            { stringEnum.IdontHaveFileOperation, "/IdontHaveFileAnyMore"},
            { stringEnum.YesOperation, "/yes"},
            { stringEnum.NoOperation, "/no"},
            { stringEnum.SendIdea, "💡 ارسال ایده"},
            { stringEnum.SendBug, "❗️ ارسال اشکال"},
            { stringEnum.SendSupportTicket, "📌 ارسال تیکت پشتیبانی"},
            { stringEnum.End, "👋 اتمام"},
            { stringEnum.SendIdeaOperation, "/SendIdea"},
            { stringEnum.SendBugOperation, "/SendBug"},
            { stringEnum.SendSupportTicketOperation, "/SendSupportTicket"},
            { stringEnum.EndOperation, "/End"},
        };

        /// <summary>
        /// Each of these reply keyboards is a single row of text buttons, with all four flags false
        /// and an empty trailing string.
        /// </summary>
        public static ReplyMarkupShowKeyboard YesNokeyboard = new ReplyMarkupShowKeyboard(new[] { new[] { new KeyboardButton(stringDict[stringEnum.Yes], new KeyboardButtonTypeText()), new KeyboardButton(stringDict[stringEnum.No], new KeyboardButtonTypeText()) } }, false, false, false, false, "");
        public static ReplyMarkupShowKeyboard NoIdontHaveKeyboard = new ReplyMarkupShowKeyboard(new[] { new[] { new KeyboardButton(stringDict[stringEnum.NoIdontHave], new KeyboardButtonTypeText()) } }, false, false, false, false, "");
        public static ReplyMarkupShowKeyboard keyboardNoFile = new ReplyMarkupShowKeyboard(new[] { new[] { new KeyboardButton(stringDict[stringEnum.CancelSendOrder], new KeyboardButtonTypeText()), new KeyboardButton(stringDict[stringEnum.IdontHaveFile],new KeyboardButtonTypeText()) } }, false, false, false, false, "");
        public static ReplyMarkupShowKeyboard CancelSendOrderKeyBoard = new ReplyMarkupShowKeyboard(new[] { new[] { new KeyboardButton(stringDict[stringEnum.CancelSendOrder], new KeyboardButtonTypeText()) } }, false, false, false, false, "");
        /// <summary>
        /// Builds the main keyboard from a fixed first row (balance, send order, help) plus
        /// database rows. For example, seven stored texts give rows of 3, 3 and 1 after the fixed
        /// row, so four rows in total.
        /// </summary>
        public static ReplyMarkupShowKeyboard CreateMainTelegramKeyboard()
        {
            ReplyMarkupShowKeyboard res = new ReplyMarkupShowKeyboard();
            try
            {
                var keyboardPannel = new List<List<KeyboardButton>>();
                keyboardPannel.Add(new List<KeyboardButton>());
                keyboardPannel[0].Add(new KeyboardButton(stringDict[stringEnum.AccountBalance], new KeyboardButtonTypeText()));
                keyboardPannel[0].Add(new KeyboardButton(stringDict[stringEnum.SendOrder], new KeyboardButtonTypeText()));
                keyboardPannel[0].Add(new KeyboardButton(stringDict[stringEnum.Help], new KeyboardButtonTypeText()));
                var DB= new BELNOREL.ChapyarBT.BUS.telegramKeyboarsClass();
                // Database buttons are only added inside this branch. When the connection test
                // fails, the keyboard comes back with the fixed row alone.
                if(BELNOREL.SQLTools.ConnectionHelper.TestConnection(DB.con.ConnectionString))
                {
                    DB.openConnection();
                    // Reads the keyboard rows ordered by id. The connection is closed before the
                    // rows are laid out.
                    var list = DB.getList(DB.selectRelToColumn("", null, "id"));
                    DB.closeConnection();
                    // i counts the database items and j indexes the row currently being filled. j
                    // starts at 0, the fixed row, but moves to a new row before the first item is
                    // placed.
                    int i = 0, j = 0;
                    foreach (var item in list)
                    {
                        // Opens a new row at items 0, 3, 6 and so on, so no database item ever
                        // shares the fixed first row.
                        if (i % 3 == 0)
                        {
                            keyboardPannel.Add(new List<KeyboardButton>());
                            j++;
                        }

                        keyboardPannel[j].Add(new KeyboardButton(item.KEYBOARD_TEXT, new KeyboardButtonTypeText()));

                        i++;
                    }
                }
                // Copies the nested lists into the jagged array that ReplyMarkupShowKeyboard.Rows
                // expects, keeping the order of rows and buttons.
                res.Rows = new KeyboardButton[keyboardPannel.Count][];
                int k = 0;
                foreach (var item in keyboardPannel)
                {
                    res.Rows[k] = item.ToArray();
                    k++;
                }
                return res;
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static ReplyMarkupShowKeyboard AcceptOrNotkeyboard = new ReplyMarkupShowKeyboard(new[] { new[] { new KeyboardButton(stringDict[stringEnum.Accepted],new KeyboardButtonTypeText()), new KeyboardButton(stringDict[stringEnum.NotAccepted],new KeyboardButtonTypeText()) } }, false, false, false, false, "");

        /// <summary>
        /// The callback data of each inline button is the UTF-8 bytes of its own label. A callback
        /// handler therefore has to compare the data against the same stringDict text.
        /// </summary>
        public static ReplyMarkupInlineKeyboard YesNokeyboard_inline = new ReplyMarkupInlineKeyboard(new[] {new[] { new InlineKeyboardButton(stringDict[stringEnum.Yes],
            new InlineKeyboardButtonTypeCallback(Encoding.UTF8.GetBytes(stringDict[stringEnum.Yes]))),
            new InlineKeyboardButton(stringDict[stringEnum.No],
            new InlineKeyboardButtonTypeCallback(Encoding.UTF8.GetBytes(stringDict[stringEnum.No]))) }});
        public static ReplyMarkupInlineKeyboard AcceptOrNotkeyboard_inline = new ReplyMarkupInlineKeyboard(new[] { new[] { new InlineKeyboardButton(stringDict[stringEnum.Accepted],
            new InlineKeyboardButtonTypeCallback(Encoding.UTF8.GetBytes(stringDict[stringEnum.Accepted]))),
            new InlineKeyboardButton(stringDict[stringEnum.NotAccepted],
            new InlineKeyboardButtonTypeCallback(Encoding.UTF8.GetBytes(stringDict[stringEnum.NotAccepted]))) }});
        /// <summary>
        /// Maps each keyboard type to its markup. HelpKeyBoard calls CreateMainTelegramKeyboard
        /// during static initialisation, so it captures the database buttons only once. A database
        /// exception at that point surfaces as a TypeInitializationException on first use of
        /// TelegramUtils.
        /// </summary>
        public static  Dictionary<BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum, ReplyMarkup> keyboards = new Dictionary<BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum, ReplyMarkup>
        {
            { BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.AcceptOrNotkeyboard, AcceptOrNotkeyboard },
            { BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.YesNokeyboard, YesNokeyboard },
            { BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.AcceptOrNotkeyboard_inline, AcceptOrNotkeyboard_inline },
            { BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.YesNokeyboard_inline, YesNokeyboard_inline },
            { BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.HelpKeyBoard,CreateMainTelegramKeyboard()},
        };

        /// <summary>
        /// Wraps plain text as message content, with no formatting entities and the remaining
        /// arguments null or false.
        /// </summary>
        public static InputMessageContent GetSimpleInputMessageText(string text)
        {
            return new InputMessageText(new FormattedText(text, null), null, false);
        }
        /// <summary>
        /// Type patterns map only text, video, photo and document content. Every other content
        /// type, and null Content, falls through to UnknownMessage.
        /// </summary>
        public static MessageTypeEnum GetMessageType(this Message msg)
        {
            switch (msg.Content)
            {
                case MessageText _: return MessageTypeEnum.TextMessage;
                case MessageVideo _: return MessageTypeEnum.VideoMessage;
                case MessagePhoto _: return MessageTypeEnum.PhotoMessage;
                case MessageDocument _: return MessageTypeEnum.DocumentMessage;
            }

            return MessageTypeEnum.UnknownMessage;
        }



        /// <summary>
        /// Returns the body for text messages and the caption text for video, photo and document
        /// messages. Any other content gives an empty string rather than null.
        /// </summary>
        public static string GetMessageText(this Message msg)
        {
            switch (msg.Content)
            {
                case MessageText txt: return txt.Text.Text;
                case MessageVideo video: return video.Caption.Text;
                case MessagePhoto photo: return photo.Caption.Text;
                case MessageDocument doc: return doc.Caption.Text;
            }
            return "";
        }
    }







    public interface ISocialMessanger
    {
        SendStatus SendMessage(string mobileNumber);
    }
    /// <summary>
    /// Only TextMessage, VideoMessage, PhotoMessage and DocumentMessage are ever produced by
    /// GetMessageType. The other members are never returned by it.
    /// </summary>
    public enum MessageTypeEnum
    {
        UnknownMessage,
        TextMessage,
        PhotoMessage,
        AudioMessage,
        VideoMessage,
        VoiceMessage,
        DocumentMessage,
        StickerMessage,
        LocationMessage,
        ContactMessage,
        ServiceMessage,
        VenueMessage,
    }

    /// <summary>
    /// Carries the wait time for a rate-limited request.
    /// </summary>
    [Serializable]
    public class TooManyRequestException : Exception
    {
        public TooManyRequestException() { }
        public TooManyRequestException(int _retryAfterSeconds) { RetryAfterSeconds = _retryAfterSeconds; }
        public TooManyRequestException(string message) : base(message) { }
        public TooManyRequestException(string message, Exception innerException) : base(message, innerException) { }
        protected TooManyRequestException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Defaults to 1 second. Only the int constructor or the setter changes it.
        /// </summary>
        int retryAfterSeconds=1;
        public int RetryAfterSeconds { get => retryAfterSeconds; set => retryAfterSeconds = value; }
    }

    /// <summary>
    /// Stages of the TDLib client's authorisation, from waiting for parameters through Ready to
    /// Closed.
    /// </summary>
    public enum TelegramyarClientAuthPhase
    {
        Unknown,
        WaitTdlibParameters,
        WaitPhoneNumber,
        WaitCode,
        WaitRegistration,
        WaitPassword,
        Ready,
        LoggingOut,
        Closing,
        Closed,
    }

    public interface IMessageHandler
    {
        IAlertManager AlertManager { get; set; }
    }
    /// <summary>
    /// The explicit values pair each visible label with its slash-command counterpart, for example
    /// Yes=2 with YesOperation=15.
    /// </summary>
    public enum stringEnum
    {
        Initiator=-1,
        Accepted=0,
        NotAccepted=1,
        Yes=2,
        No=3,
        NoIdontHave=4,
        IdontHaveFile=5,
        SendOrder=6,
        Help=7,
        StartOperation=8,
        SendOrderOperation=9,
        AccountBalanceOperation=10,
        AccountBalance=11,
        CancelSendOrder=12,
        CancelSendOrderOperation=13,
        IdontHaveFileOperation=14,
        YesOperation=15,
        NoOperation=16,
        SendIdea=17,
        SendBug=18,
        SendIdeaOperation=19,
        SendBugOperation=20,
        SendSupportTicket=21,
        SendSupportTicketOperation=22,
        End=23,
        EndOperation=24
    }

}
