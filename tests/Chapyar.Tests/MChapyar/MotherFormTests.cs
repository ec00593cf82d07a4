using System.Linq;
using BELNOREL.ChapyarBT.BUS;
using mChapyar.database_classes;
using MotherFormDetailsClass = mChapyar.database_classes.MotherFormDetailsClass;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class MotherFormTests
    {
        [Fact]
        public void CalcForm_SplitsThePagesIntoFullHalfAndQuarterForms_AndGetDorCountsTheirPasses()
        {
            string savedSource = dataBaseInfo.msSqlDataSource;
            try
            {
                // a closed port on this machine: the server clock can't be read and the local one is used
                dataBaseInfo.msSqlDataSource = "127.0.0.1,1";
                var calc = new MotherFormDetailsClass();

                // 28 pages, 8 on each side of a form, printed on both sides
                var forms = calc.CalcForm(28, 8, 70, 100, 21, 29.7m, rooEnum.doRoo, DoRooTypeEnum.Doroo_Form);

                Assert.Equal(new[] { 8, 4, 2 }, forms.Select(f => f.NUMBER_OF_PAGES));
                Assert.Equal(new[] { 1, 2, 4 }, forms.Select(f => f.NUMBER_OF_DUPLICATION));
                Assert.All(forms, f => Assert.Equal(1, f.QTY));

                // 1000 copies: 2000 + 1000 + 500 passes
                Assert.Equal(3500m, calc.GetDor(forms, 1000));

                // 20 pages: one full form leaves 4, too few for a half form, so they go on a quarter form
                forms = calc.CalcForm(20, 8, 70, 100, 21, 29.7m, rooEnum.doRoo, DoRooTypeEnum.Doroo_Form);
                Assert.Equal(new[] { 1, 4 }, forms.Select(f => f.NUMBER_OF_DUPLICATION));
            }
            finally
            {
                dataBaseInfo.msSqlDataSource = savedSource;
            }
        }
    }
}
