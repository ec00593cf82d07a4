/*
 * Telegram keyboard kinds numbered from -1 to 6, where many names are aliases of others. A switch
 * cannot list an alias and its target as separate cases, and ToString on a shared value may return
 * any of the names for that value.
 */
namespace BELNOREL.IChapyarBT.Enums
{
    public enum TelegramKeyboardTypeEnum
    {
        Initiator=-1,
        YesOrNo =0,
        AcceptedOrNot = 1,
        YesOrNo_inline = 2,
        AcceptedOrNot_inline = 3,
        HelpKeyBoard = 4,
        /// <summary>
        /// The names callers give the same keyboards; None is no keyboard.
        /// </summary>
        None = Initiator,
        UnKnown = Initiator,
        none = Initiator,
        YesNokeyboard = YesOrNo,
        YesNokeyboard_inline = YesOrNo_inline,
        AcceptOrNotkeyboard = AcceptedOrNot,
        AcceptOrNotkeyboard_inline = AcceptedOrNot_inline,
        acceptOrNot = AcceptedOrNot,
        unknown = UnKnown,
        /// <summary>
        /// Numbering continues at 5 after HelpKeyBoard, so new distinct kinds need fresh values
        /// above 6.
        /// </summary>
        mainKeyBpard = 5,
        telegramStoreKeyboard = 6,
    }
}
