using BELNOREL.ChapyarBT.Utils;
using Xunit;

namespace Chapyar.Tests.Business
{
    public class PricingFormulaTests
    {
        [Fact]
        public void Formula_ExpandsItsFunctions_AndDividesInDecimals()
        {
            // max(2, round(2.6)) is 3, and 3 * 7 / 2 stays 10.5 rather than integer 10.
            Assert.Equal(10.5m, variable.EvaluateExpression("max(2, round(2.6)) * 7/2"));
            // Halves round away from zero, and a negative digit count rounds to hundreds.
            Assert.Equal(1300m, variable.EvaluateExpression("round(1250, -2)"));
            Assert.Equal(-3m, variable.EvaluateExpression("round(-2.5)"));
            Assert.Equal(2.35m, variable.EvaluateExpression("round(2.345, 2)"));
            Assert.Equal(12m, variable.EvaluateExpression("ceiling(power(2, 3) + 3.2) + floor(min(4, 1.9, 7)) - abs(-1)"));
        }

        [Fact]
        public void Formula_ErrorsSayWhetherTheUserMustBeTold()
        {
            // A value outside the function's domain is shown to the user; a wrong argument count
            // is a template fault.
            Assert.True(Assert.Throws<FormulaFunctionException>(() => variable.EvaluateExpression("sqrt(1 - 5)")).IsDomain);
            Assert.False(Assert.Throws<FormulaFunctionException>(() => variable.EvaluateExpression("max(4)")).IsDomain);
            // A template is checked with every token as zero.
            variable.EvaluateFormulaTemplate("[XReq]*[YReq]*[PriceQty] + max([QTY], 1)");
            Assert.Throws<FormulaFunctionException>(() => variable.EvaluateFormulaTemplate("round([XReq], 1, 2)"));
        }
    }
}
