/*
 * Exception carrying a TDLib Error in Err. Only the Error and string constructors fill Err; the
 * string one builds an Error with code -1 and uses placeholder text when message is null.
 */
using System;
using Telegram.Td.Api;

namespace BELNOREL.Telegram
{
    [Serializable]
    public class TdApiErrorException : Exception
    {
        private Error err;

        public TdApiErrorException()
        {
        }

        public TdApiErrorException(Error err)
        {
            Err = err;
        }

        public TdApiErrorException(string message)
            : base(message)
        {
            // When message is null, the base Message uses Exception's default, but Err still gets
            // non-null text.
            Err = new Error(-1, message ?? "Unknown TDLib error");
        }

        public TdApiErrorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected TdApiErrorException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }



        public Error Err
        {
            get => err;
            set => err = value;
        }
    }
}
