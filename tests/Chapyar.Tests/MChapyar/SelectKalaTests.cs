using System.Reflection;
using mChapyar.database_classes;
using mChapyar.user_control;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class SelectKalaTests
    {
        static ucSelectItem Combo(ucSelectKala uc, string name)
        {
            return (ucSelectItem)typeof(ucSelectKala).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(uc);
        }

        [Fact]
        public void StuffType_SwitchedFromKalaToLithography_ListsLithographyItems()
        {
            using (var uc = new ucSelectKala())
            {
                uc.CMX_StuffType_ListType = ItemListType.StuffType_All;
                uc.AllowChangeStuffType = false;
                Combo(uc, "cmxStuffType").LoadDataSet();

                uc.SelectedStuffType = StuffTypeEnum.Kala;
                uc.updateFormByStuffType();
                uc.SelectedStuffType = StuffTypeEnum.Lithography_print;
                uc.updateFormByStuffType();

                Assert.Equal(StuffTypeEnum.Lithography_print, uc.SelectedStuffType);
                Assert.Equal(ItemListType.Lithography, Combo(uc, "cmxKala").ListType);
            }
        }
    }
}
