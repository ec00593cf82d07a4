/*
 * Declares a single insert operation for an SMS record that takes sender, receiver, body,
 * reference, status, retry count, scheduling, type and optional Telegram settings, and returns an
 * int. Optional defaults are compiled into callers, so changing them affects callers only after
 * they are rebuilt.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using System;


namespace BELNOREL.IChapyarBT
{
    public interface ISMSMessage
    {
        /// <summary>
        /// The _entryDate default is new DateTime(), which is DateTime.MinValue, and the keyboard
        /// default is Initiator (-1).
        /// </summary>
        int insert(string _fromNumber, string _toNumber, string _body, string _sendCode, int _refID, refTypeEnum _refType,
            BELNOREL.Enums.smsStatusEnum _status, int _numberOfTry, bool _isFuture, DateTime _futureSendDate, Enums.smsTypeEnum _smsType, 
            bool canSendThroghServiceLine, int _InternetOrGSM = -1, string _ExceptionDetail = "", DateTime _entryDate = new DateTime(),
            string _telegramFileToSendPath="", Enums.TelegramKeyboardTypeEnum _telegramKeyboardType= Enums.TelegramKeyboardTypeEnum.Initiator);

    }
}
