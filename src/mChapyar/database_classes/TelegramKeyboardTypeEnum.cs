/*
 * Telegram keyboard kinds valued 0 to 4, with Initiator at -1, and each yes/no and accepted style
 * has an inline variant.
 */
namespace mChapyar.database_classes
{

    public enum TelegramKeyboardTypeEnum
    {
        Initiator = -1,
        YesOrNo,
        AcceptedOrNot,
        YesOrNo_inline,
        AcceptedOrNot_inline,
        HelpKeyBoard
    }

}
