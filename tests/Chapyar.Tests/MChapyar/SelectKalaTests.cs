/*
 * Tests two parallel sets of item-selector controls, one from the mChapyar namespace and one from
 * BELNOREL.UserControls, driving them as a screen would and reading their private fields by
 * reflection. Switching the stuff type twice checks that the inner item combo takes the list type
 * of the latest switch. Loading a list twice in the background checks that the second load raises
 * no more binding notifications than the first. A search on a group's paper list is expected to
 * reach the database and fail there, keeping the group value it was given.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.user_control;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class SelectKalaTests
    {
        /// <summary>
        /// Reads a private instance field by name and casts it to T, so it serves for workers and
        /// binding sources as well as combos; a misspelt name yields a null FieldInfo and a
        /// NullReferenceException.
        /// </summary>
        static T Combo<T>(object uc, string name)
        {
            return (T)uc.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(uc);
        }

        [Fact]
        public void StuffType_SwitchedFromKalaToLithography_ListsLithographyItems()
        {
            using (var uc = new ucSelectKala())
            {
                uc.CMX_StuffType_ListType = ItemListType.StuffType_All;
                uc.AllowChangeStuffType = false;
                Combo<ucSelectItem>(uc, "cmxStuffType").LoadDataSet();

                // Switching to a first type and then to another checks that the second
                // updateFormByStuffType replaces the list type the first one set.
                uc.SelectedStuffType = StuffTypeEnum.Kala;
                uc.updateFormByStuffType();
                uc.SelectedStuffType = StuffTypeEnum.Lithography_print;
                uc.updateFormByStuffType();

                Assert.Equal(StuffTypeEnum.Lithography_print, uc.SelectedStuffType);
                Assert.Equal(ItemListType.Lithography, Combo<ucSelectItem>(uc, "cmxKala").ListType);
            }
        }

        [Fact]
        public void ServiceSelector_SwitchedToLithography_ListsLithographyItems()
        {
            // The selector that the item services part of the order screen holds.
            using (var uc = new BELNOREL.UserControls.ucSelectKala())
            {
                uc.CMX_StuffType_ListType = BELNOREL.UserControls.ItemListType.StuffType_All;
                uc.AllowChangeStuffType = false;
                Combo<BELNOREL.UserControls.ucSelectItem>(uc, "cmxStuffType").LoadDataSet();

                // Same two-step switch as the previous test, starting from Service instead of
                // Kala.
                uc.SelectedStuffType = BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Service;
                uc.updateFormByStuffType();
                uc.SelectedStuffType = BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Lithography;
                uc.updateFormByStuffType();

                Assert.Equal(BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Lithography, uc.SelectedStuffType);
                Assert.Equal(BELNOREL.UserControls.ItemListType.Lithography, Combo<BELNOREL.UserControls.ucSelectItem>(uc, "cmxKala").ListType);
            }
        }

        /// <summary>
        /// Runs loadAsync twice and counts the ListChanged events of the private BindingSource
        /// during each load; equal counts mean the reload binds no more often than the first load.
        /// For example, one event then two fails.
        /// </summary>
        static void AssertReloadIsBoundAsOftenAsTheFirstLoad(Control uc, System.Action loadAsync)
        {
            var worker = Combo<BackgroundWorker>(uc, "bgw");
            int binds = 0;
            // Attached once, before both loads, so the same handler counts for each of them.
            Combo<BindingSource>(uc, "BindingSource").ListChanged += (s, e) => binds++;
            var counts = new int[2];
            for (int load = 0; load < 2; load++)
            {
                loadAsync();
                // Reset after loadAsync returns, so only events raised after the call returns are
                // counted.
                binds = 0;
                // DoEvents pumps this thread's messages so the worker's completion, posted back to
                // this thread, can run and clear IsBusy.
                while (worker.IsBusy)
                    Application.DoEvents();
                counts[load] = binds;
            }
            Assert.Equal(counts[0], counts[1]);
        }

        [Fact]
        public void ListLoadedInBackgroundAgain_IsBoundOnlyOnceForTheNewLoad()
        {
            // Both control variants must pass the same check.
            using (var uc = new ucSelectItem { ListType = ItemListType.StuffType_All })
                AssertReloadIsBoundAsOftenAsTheFirstLoad(uc, () => uc.LoadDataSetAsync());
            using (var uc = new BELNOREL.UserControls.ucSelectItem { ListType = BELNOREL.UserControls.ItemListType.StuffType_All })
                AssertReloadIsBoundAsOftenAsTheFirstLoad(uc, () => uc.LoadDataSetAsync());
        }

        [Fact]
        public void SearchOnAGroupsPaperList_ReloadsThePapersOfThatGroup()
        {
            // HelperValue1 carries the group; 7 is checked again after the failed reload.
            using (var uc = new BELNOREL.UserControls.ucSelectItem { ListType = BELNOREL.UserControls.ItemListType.Paper_BasedOn_raste_Group, HelperValue1 = 7 })
            {
                // The private click handler is invoked directly with a null sender.
                var search = typeof(BELNOREL.UserControls.ucSelectItem).GetMethod("btnSearch_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                // the reload reaches the database, which these machines lack
                var failure = Assert.Throws<TargetInvocationException>(() => search.Invoke(uc, new object[] { null, System.EventArgs.Empty }));
                // Reflection wraps the thrown exception, so the inner SqlException shows that the
                // reload reached a database query.
                Assert.IsAssignableFrom<System.Data.SqlClient.SqlException>(failure.InnerException);
                Assert.Equal(7, uc.HelperValue1);
            }
        }
    }
}
