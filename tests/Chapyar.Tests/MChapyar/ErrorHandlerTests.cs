/*
 * Checks that writeError records an error under an id made of its class number and sub-error
 * number, and that it adds the id and the message to the running error list.
 */
using System;
using mChapyar.utils_class;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class ErrorHandlerTests
    {
        [Fact]
        public void WriteError_RecordsTheErrorNumberOfClassAndSubError_WithTheMessage()
        {
            errorHandler.writeError(classEnum.mainDatBase, subErrors.openConnection, new InvalidOperationException("اتصال برقرار نشد"), false);

            // The id joins the two numbers with a dash; here it is "2-87".
            Assert.Equal("2-87", errorHandler.get_errorNumber(classEnum.mainDatBase, subErrors.openConnection));
            // ERRORS_UNTIL_NOW builds up across calls, so the test checks only that the text
            // contains this entry.
            Assert.Contains("id: 2-87", ListOfErrors.ERRORS_UNTIL_NOW);
            Assert.Contains("اتصال برقرار نشد", ListOfErrors.ERRORS_UNTIL_NOW);
        }
    }
}
