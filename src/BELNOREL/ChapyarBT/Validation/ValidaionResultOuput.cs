/*
 * Collects the outcome of a validation: a result code, the list of error codes raised, and one
 * message per code, joined on demand into a single text.
 */
namespace BELNOREL.ChapyarBT.Validation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ValidaionResultOuput
    {

        /// <summary>
        /// A new instance starts as IsValid with empty collections, so AddError and TotalMessage
        /// can be used at once.
        /// </summary>
        public ValidaionResultOuput()
        {
            this.Result = ValidationResultCodeEnum.IsValid;
            this.Message = new Dictionary<ErrorCodeEnum, string>();
            this.ErrorCode = new List<ErrorCodeEnum>();
        }

        private ValidationResultCodeEnum _Reesult;
        private List<ErrorCodeEnum> _ErrorCode;
        private Dictionary<ErrorCodeEnum, string> _MessgaeDictionary;


        public ValidationResultCodeEnum Result { get => _Reesult; set => _Reesult = value; }
        public List<ErrorCodeEnum> ErrorCode { get => _ErrorCode; set => _ErrorCode = value; }
        public Dictionary<ErrorCodeEnum, string> Message { get => _MessgaeDictionary; set => _MessgaeDictionary = value; }
        /// <summary>
        /// Yields an empty string when no message was added. Otherwise the messages are joined with
        /// the platform line break.
        /// </summary>
        public string TotalMessage
        {
            get
            {
                return string.Join(Environment.NewLine, this.Message.Values);
            }
        }

        /// <summary>
        /// The error code list stays free of duplicates, and a second message for the same code
        /// replaces the first in the message dictionary.
        /// </summary>
        internal void AddError(ErrorCodeEnum errorCode, string msg)
        {
            // AddError leaves Result as it is. A caller that records an error has to set NotValid
            // or ConfirmNeed itself if the outcome should change.
            if (!_ErrorCode.Contains(errorCode))
                _ErrorCode.Add(errorCode);

            this.Message[errorCode] = msg;
        }


        public enum ValidationResultCodeEnum
        {
            IsValid,
            ConfirmNeed,
            NotValid
        }

        public enum ErrorCodeEnum
        {
            NoError,
            DefineForOtherTables,
            HasDataInOtherTables,
            DataLostBecauseTypesIsMismatch,
            DataMaybeLostIfTypesMismatch,
            UseInPricing
        }
    }
}
