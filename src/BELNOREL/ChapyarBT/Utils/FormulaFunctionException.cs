/*
 * Exception holding a message and an IsDomain flag, which is fixed at construction and read-only
 * outside the class.
 */
using System;

namespace BELNOREL.ChapyarBT.Utils
{
    public class FormulaFunctionException : Exception
    {
        public FormulaFunctionException(string message, bool isDomain)
            : base(message)
        {
            IsDomain = isDomain;
        }

        public bool IsDomain { get; private set; }
    }
}
