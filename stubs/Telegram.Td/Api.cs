// Stand-in for Telegram.Td.Api (TDLib): the API objects, functions and updates that the code builds and reads.
namespace Telegram.Td.Api
{
    public abstract class BaseObject
    {
    }

    public abstract class Function : BaseObject
    {
    }

    public class Ok : BaseObject { }

    public class Error : BaseObject
    {
        public Error() { }
        public Error(int code, string message) { Code = code; Message = message; }
        public int Code { get; set; }
        public string Message { get; set; }
        public override string ToString() => "error {\n  code = " + Code + "\n  message = \"" + Message + "\"\n}";
    }

    public class Seconds : BaseObject { public double SecondsValue { get; set; } }

    // Authorization
    public abstract class AuthorizationState : BaseObject { }
    public class AuthorizationStateWaitTdlibParameters : AuthorizationState { }
    public class AuthorizationStateWaitPhoneNumber : AuthorizationState { }
    public class AuthorizationStateWaitCode : AuthorizationState { }
    public class AuthorizationStateWaitPassword : AuthorizationState { public string PasswordHint { get; set; } }
    public class AuthorizationStateWaitRegistration : AuthorizationState { }
    public class AuthorizationStateReady : AuthorizationState { }
    public class AuthorizationStateLoggingOut : AuthorizationState { }
    public class AuthorizationStateClosing : AuthorizationState { }
    public class AuthorizationStateClosed : AuthorizationState { }

    public class SetTdlibParameters : Function
    {
        public bool UseTestDc { get; set; }
        public string DatabaseDirectory { get; set; }
        public string FilesDirectory { get; set; }
        public byte[] DatabaseEncryptionKey { get; set; }
        public bool UseFileDatabase { get; set; }
        public bool UseChatInfoDatabase { get; set; }
        public bool UseMessageDatabase { get; set; }
        public bool UseSecretChats { get; set; }
        public int ApiId { get; set; }
        public string ApiHash { get; set; }
        public string SystemLanguageCode { get; set; }
        public string DeviceModel { get; set; }
        public string SystemVersion { get; set; }
        public string ApplicationVersion { get; set; }
    }

    public class PhoneNumberAuthenticationSettings : BaseObject { }

    public class SetAuthenticationPhoneNumber : Function
    {
        public SetAuthenticationPhoneNumber() { }
        public SetAuthenticationPhoneNumber(string phoneNumber, PhoneNumberAuthenticationSettings settings) { PhoneNumber = phoneNumber; Settings = settings; }
        public string PhoneNumber { get; set; }
        public PhoneNumberAuthenticationSettings Settings { get; set; }
    }

    public class CheckAuthenticationCode : Function
    {
        public CheckAuthenticationCode() { }
        public CheckAuthenticationCode(string code) { Code = code; }
        public string Code { get; set; }
    }

    public class CheckAuthenticationPassword : Function
    {
        public CheckAuthenticationPassword() { }
        public CheckAuthenticationPassword(string password) { Password = password; }
        public string Password { get; set; }
    }

    public class CheckAuthenticationBotToken : Function
    {
        public CheckAuthenticationBotToken() { }
        public CheckAuthenticationBotToken(string token) { Token = token; }
        public string Token { get; set; }
    }

    public class RegisterUser : Function
    {
        public RegisterUser() { }
        public RegisterUser(string firstName, string lastName, bool disableNotification) { FirstName = firstName; LastName = lastName; DisableNotification = disableNotification; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool DisableNotification { get; set; }
    }

    public class LogOut : Function { }
    public class Close : Function { }
    public class DeleteAccount : Function { public string Reason { get; set; } public string Password { get; set; } }
    public class GetMe : Function { }

    public class SetLogVerbosityLevel : Function
    {
        public SetLogVerbosityLevel() { }
        public SetLogVerbosityLevel(int newVerbosityLevel) { NewVerbosityLevel = newVerbosityLevel; }
        public int NewVerbosityLevel { get; set; }
    }

    // Connection
    public abstract class ConnectionState : BaseObject { }
    public class ConnectionStateWaitingForNetwork : ConnectionState { }
    public class ConnectionStateConnectingToProxy : ConnectionState { }
    public class ConnectionStateConnecting : ConnectionState { }
    public class ConnectionStateUpdating : ConnectionState { }
    public class ConnectionStateReady : ConnectionState { }

    // Updates
    public abstract class Update : BaseObject { }

    public class UpdateAuthorizationState : Update
    {
        public UpdateAuthorizationState() { }
        public UpdateAuthorizationState(AuthorizationState authorizationState) { AuthorizationState = authorizationState; }
        public AuthorizationState AuthorizationState { get; set; }
    }

    public class UpdateConnectionState : Update
    {
        public UpdateConnectionState() { }
        public UpdateConnectionState(ConnectionState state) { State = state; }
        public ConnectionState State { get; set; }
    }

    public class UpdateNewMessage : Update { public Message Message { get; set; } }

    public class UpdateMessageSendSucceeded : Update
    {
        public Message Message { get; set; }
        public long OldMessageId { get; set; }
    }

    public abstract class CallbackQueryPayload : BaseObject { }
    public class CallbackQueryPayloadData : CallbackQueryPayload { public byte[] Data { get; set; } }

    public class UpdateNewCallbackQuery : Update
    {
        public long Id { get; set; }
        public long SenderUserId { get; set; }
        public long ChatId { get; set; }
        public long MessageId { get; set; }
        public long ChatInstance { get; set; }
        public CallbackQueryPayload Payload { get; set; }
    }

    // Users, chats and contacts
    public class User : BaseObject
    {
        public long Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Username { get; set; }
        public string PhoneNumber { get; set; }
        public Usernames Usernames { get; set; }
    }

    public class Usernames : BaseObject
    {
        public string[] ActiveUsernames { get; set; }
        public string EditableUsername { get; set; }
        /// <summary>
        /// Gives only the editable username here, which may be null. TDLib's .NET objects give a
        /// text form of all their fields.
        /// </summary>
        public override string ToString() => EditableUsername;
    }

    public class Users : BaseObject
    {
        public int TotalCount { get; set; }
        public long[] UserIds { get; set; }
    }

    public class Chat : BaseObject
    {
        public long Id { get; set; }
        public string Title { get; set; }
    }

    public class GetUser : Function
    {
        public GetUser() { }
        public GetUser(long userId) { UserId = userId; }
        public long UserId { get; set; }
    }

    public class GetChat : Function
    {
        public GetChat() { }
        public GetChat(long chatId) { ChatId = chatId; }
        public long ChatId { get; set; }
    }

    public class CreatePrivateChat : Function
    {
        public CreatePrivateChat() { }
        public CreatePrivateChat(long userId, bool force) { UserId = userId; Force = force; }
        public long UserId { get; set; }
        public bool Force { get; set; }
    }

    public class GetContacts : Function { }

    public class ImportedContact : BaseObject
    {
        public string PhoneNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    public class ImportContacts : Function
    {
        public ImportContacts() { }
        public ImportContacts(ImportedContact[] contacts) { Contacts = contacts; }
        public ImportedContact[] Contacts { get; set; }
    }

    public class ImportedContacts : BaseObject
    {
        public long[] UserIds { get; set; }
        public int[] ImporterCount { get; set; }
    }

    public class RemoveContacts : Function
    {
        public RemoveContacts() { }
        public RemoveContacts(long[] userIds) { UserIds = userIds; }
        public long[] UserIds { get; set; }
    }

    public class SetBio : Function
    {
        public SetBio() { }
        public SetBio(string bio) { Bio = bio; }
        public string Bio { get; set; }
    }

    public abstract class InputChatPhoto : BaseObject { }

    public class InputChatPhotoStatic : InputChatPhoto
    {
        public InputChatPhotoStatic() { }
        public InputChatPhotoStatic(InputFile photo) { Photo = photo; }
        public InputFile Photo { get; set; }
    }

    public class SetProfilePhoto : Function
    {
        public SetProfilePhoto() { }
        public SetProfilePhoto(InputChatPhoto photo, bool isPublic) { Photo = photo; IsPublic = isPublic; }
        public InputChatPhoto Photo { get; set; }
        public bool IsPublic { get; set; }
    }

    public class GetUserProfilePhotos : Function
    {
        public GetUserProfilePhotos() { }
        public GetUserProfilePhotos(long userId, int offset, int limit) { UserId = userId; Offset = offset; Limit = limit; }
        public long UserId { get; set; }
        public int Offset { get; set; }
        public int Limit { get; set; }
    }

    public class ChatPhotos : BaseObject
    {
        public int TotalCount { get; set; }
    }

    // Files
    public class LocalFile : BaseObject
    {
        public string Path { get; set; }
        public bool IsDownloadingCompleted { get; set; }
    }

    public class File : BaseObject
    {
        public int Id { get; set; }
        public long Size { get; set; }
        public LocalFile Local { get; set; }
    }

    public class DownloadFile : Function
    {
        public int FileId { get; set; }
        public int Priority { get; set; }
        public long Offset { get; set; }
        public long Limit { get; set; }
        public bool Synchronous { get; set; }
    }

    public abstract class InputFile : BaseObject { }

    public class InputFileLocal : InputFile
    {
        public InputFileLocal() { }
        public InputFileLocal(string path) { Path = path; }
        public string Path { get; set; }
    }

    // Messages
    public class TextEntity : BaseObject { }

    public class FormattedText : BaseObject
    {
        public FormattedText() { }
        public FormattedText(string text, TextEntity[] entities) { Text = text; Entities = entities; }
        public string Text { get; set; }
        public TextEntity[] Entities { get; set; }
    }

    public abstract class MessageSendingState : BaseObject { }
    public class MessageSendingStatePending : MessageSendingState { }

    public class Thumbnail : BaseObject { public File File { get; set; } }

    public class PhotoSize : BaseObject
    {
        public string Type { get; set; }
        public File Photo { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class Photo : BaseObject { public PhotoSize[] Sizes { get; set; } }

    public class Document : BaseObject
    {
        public string FileName { get; set; }
        public string MimeType { get; set; }
        public Thumbnail Thumbnail { get; set; }
        public File DocumentValue { get; set; }
    }

    public class Video : BaseObject
    {
        public string FileName { get; set; }
        public File VideoValue { get; set; }
    }

    public abstract class MessageContent : BaseObject { }
    public class MessageText : MessageContent { public FormattedText Text { get; set; } }
    public class MessagePhoto : MessageContent { public Photo Photo { get; set; } public FormattedText Caption { get; set; } }
    public class MessageDocument : MessageContent { public Document Document { get; set; } public FormattedText Caption { get; set; } }
    public class MessageVideo : MessageContent { public Video Video { get; set; } public FormattedText Caption { get; set; } }

    public class Message : BaseObject
    {
        public long Id { get; set; }
        public long ChatId { get; set; }
        public MessageSendingState SendingState { get; set; }
        public bool IsOutgoing { get; set; }
        public int Date { get; set; }
        public MessageContent Content { get; set; }
        public ReplyMarkup ReplyMarkup { get; set; }
    }

    public class GetMessage : Function
    {
        public GetMessage() { }
        public GetMessage(long chatId, long messageId) { ChatId = chatId; MessageId = messageId; }
        public long ChatId { get; set; }
        public long MessageId { get; set; }
    }

    public abstract class InputMessageContent : BaseObject { }

    public class InputMessageText : InputMessageContent
    {
        public InputMessageText() { }
        public InputMessageText(FormattedText text, LinkPreviewOptions linkPreviewOptions, bool clearDraft) { Text = text; LinkPreviewOptions = linkPreviewOptions; ClearDraft = clearDraft; }
        public FormattedText Text { get; set; }
        public LinkPreviewOptions LinkPreviewOptions { get; set; }
        public bool ClearDraft { get; set; }
    }

    public class LinkPreviewOptions : BaseObject { }
    public class InputThumbnail : BaseObject { }
    public abstract class MessageSelfDestructType : BaseObject { }

    public class InputMessagePhoto : InputMessageContent
    {
        public InputMessagePhoto() { }
        public InputMessagePhoto(InputFile photo, InputThumbnail thumbnail, int[] addedStickerFileIds, int width, int height,
            FormattedText caption, bool showCaptionAboveMedia, MessageSelfDestructType selfDestructType, bool hasSpoiler)
        {
            Photo = photo;
            Thumbnail = thumbnail;
            AddedStickerFileIds = addedStickerFileIds;
            Width = width;
            Height = height;
            Caption = caption;
            ShowCaptionAboveMedia = showCaptionAboveMedia;
            SelfDestructType = selfDestructType;
            HasSpoiler = hasSpoiler;
        }
        public InputFile Photo { get; set; }
        public InputThumbnail Thumbnail { get; set; }
        public int[] AddedStickerFileIds { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public FormattedText Caption { get; set; }
        public bool ShowCaptionAboveMedia { get; set; }
        public MessageSelfDestructType SelfDestructType { get; set; }
        public bool HasSpoiler { get; set; }
    }

    public class InputMessageDocument : InputMessageContent
    {
        public InputFile Document { get; set; }
        public InputThumbnail Thumbnail { get; set; }
        public bool DisableContentTypeDetection { get; set; }
        public FormattedText Caption { get; set; }
    }

    public class InputTextQuote : BaseObject
    {
        public FormattedText Text { get; set; }
        public int Position { get; set; }
    }

    public abstract class InputMessageReplyTo : BaseObject { }

    public class InputMessageReplyToMessage : InputMessageReplyTo
    {
        public InputMessageReplyToMessage() { }
        public InputMessageReplyToMessage(long messageId, InputTextQuote quote, int checklistTaskId) { MessageId = messageId; Quote = quote; ChecklistTaskId = checklistTaskId; }
        public long MessageId { get; set; }
        public InputTextQuote Quote { get; set; }
        public int ChecklistTaskId { get; set; }
    }

    public class MessageSendOptions : BaseObject
    {
        public bool DisableNotification { get; set; }
        public bool FromBackground { get; set; }
    }

    public class SendMessage : Function
    {
        public long ChatId { get; set; }
        public long MessageThreadId { get; set; }
        public InputMessageReplyTo ReplyTo { get; set; }
        public MessageSendOptions Options { get; set; }
        public ReplyMarkup ReplyMarkup { get; set; }
        public InputMessageContent InputMessageContent { get; set; }
    }

    public abstract class ChatAction : BaseObject { }
    public class ChatActionTyping : ChatAction { }

    public class SendChatAction : Function
    {
        public long ChatId { get; set; }
        public long MessageThreadId { get; set; }
        public ChatAction Action { get; set; }
    }

    // Keyboards
    public abstract class ReplyMarkup : BaseObject { }
    public abstract class KeyboardButtonType : BaseObject { }
    public class KeyboardButtonTypeText : KeyboardButtonType { }

    public class KeyboardButton : BaseObject
    {
        public KeyboardButton() { }
        public KeyboardButton(string text, KeyboardButtonType type) { Text = text; Type = type; }
        public string Text { get; set; }
        public KeyboardButtonType Type { get; set; }
    }

    public class ReplyMarkupRemoveKeyboard : ReplyMarkup
    {
        public ReplyMarkupRemoveKeyboard() { }
        public ReplyMarkupRemoveKeyboard(bool isPersonal) { IsPersonal = isPersonal; }
        public bool IsPersonal { get; set; }
    }

    public class ReplyMarkupShowKeyboard : ReplyMarkup
    {
        public ReplyMarkupShowKeyboard() { }
        public ReplyMarkupShowKeyboard(KeyboardButton[][] rows, bool isPersistent, bool resizeKeyboard, bool oneTime, bool isPersonal, string inputFieldPlaceholder)
        {
            Rows = rows;
            IsPersistent = isPersistent;
            ResizeKeyboard = resizeKeyboard;
            OneTime = oneTime;
            IsPersonal = isPersonal;
            InputFieldPlaceholder = inputFieldPlaceholder;
        }
        public KeyboardButton[][] Rows { get; set; }
        public bool IsPersistent { get; set; }
        public bool ResizeKeyboard { get; set; }
        public bool OneTime { get; set; }
        public bool IsPersonal { get; set; }
        public string InputFieldPlaceholder { get; set; }
    }

    public abstract class InlineKeyboardButtonType : BaseObject { }

    public class InlineKeyboardButtonTypeCallback : InlineKeyboardButtonType
    {
        public InlineKeyboardButtonTypeCallback() { }
        public InlineKeyboardButtonTypeCallback(byte[] data) { Data = data; }
        public byte[] Data { get; set; }
    }

    public class InlineKeyboardButton : BaseObject
    {
        public InlineKeyboardButton() { }
        public InlineKeyboardButton(string text, InlineKeyboardButtonType type) { Text = text; Type = type; }
        public string Text { get; set; }
        public InlineKeyboardButtonType Type { get; set; }
    }

    public class ReplyMarkupInlineKeyboard : ReplyMarkup
    {
        public ReplyMarkupInlineKeyboard() { }
        public ReplyMarkupInlineKeyboard(InlineKeyboardButton[][] rows) { Rows = rows; }
        public InlineKeyboardButton[][] Rows { get; set; }
    }

    // Proxies
    public abstract class ProxyType : BaseObject { }

    public class ProxyTypeSocks5 : ProxyType
    {
        public ProxyTypeSocks5() { }
        public ProxyTypeSocks5(string username, string password) { Username = username; Password = password; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class ProxyTypeHttp : ProxyType
    {
        public ProxyTypeHttp() { }
        public ProxyTypeHttp(string username, string password, bool httpOnly) { Username = username; Password = password; HttpOnly = httpOnly; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool HttpOnly { get; set; }
    }

    public class ProxyTypeMtproto : ProxyType
    {
        public ProxyTypeMtproto() { }
        public ProxyTypeMtproto(string secret) { Secret = secret; }
        public string Secret { get; set; }
    }

    public class Proxy : BaseObject
    {
        public int Id { get; set; }
        public string Server { get; set; }
        public int Port { get; set; }
        public int LastUsedDate { get; set; }
        public bool IsEnabled { get; set; }
        public ProxyType Type { get; set; }
    }

    public class Proxies : BaseObject { public Proxy[] ProxiesValue { get; set; } }

    public class AddProxy : Function
    {
        public AddProxy() { }
        public AddProxy(string server, int port, bool enable, ProxyType type) { Server = server; Port = port; Enable = enable; Type = type; }
        public string Server { get; set; }
        public int Port { get; set; }
        public bool Enable { get; set; }
        public ProxyType Type { get; set; }
    }

    public class RemoveProxy : Function
    {
        public RemoveProxy() { }
        public RemoveProxy(int proxyId) { ProxyId = proxyId; }
        public int ProxyId { get; set; }
    }

    public class PingProxy : Function
    {
        public PingProxy() { }
        public PingProxy(int proxy_id) { ProxyId = proxy_id; }
        public int ProxyId { get; set; }
    }

    public class DisableProxy : Function { }
    public class GetProxies : Function { }
}
