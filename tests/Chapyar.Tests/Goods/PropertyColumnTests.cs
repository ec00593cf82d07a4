using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls.UI;
using WelsaNex.Business.BusinessObject;
using WelsaNex.IValueObjectNS;
using Xunit;

namespace Chapyar.Tests.Goods
{
    public class PropertyColumnTests
    {
        [Fact]
        public void AListOfImagesProperty_IsShownInATextColumnUnderItsName()
        {
            GridViewDataColumn column = ObjectProperty_SetListBus.GetColumn(new objectPropertyClass { ID = 4, NAME = "گالری", OBJECT_TYPE = ObjectTypeEnum.ListOfImages });

            Assert.IsType<GridViewTextBoxColumn>(column);
            Assert.Equal("گالری", column.HeaderText);
        }
    }
}
