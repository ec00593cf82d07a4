/*
 * Exercises order-item and stage-board controls in Windows Forms with no user present. One control
 * attaches files from a pipe-separated list of paths, and the automation list is bound to
 * order-item rows built from an in-memory DataTable. AnsweringMessageBoxes runs an action while a
 * timer clicks the first button of every visible MsgBox, so prompts raised by the action cannot
 * block the test. StageRows shapes rows the way the board's GetList reads them. The list tests
 * then check totals, search matches and a drop of selected cards onto one of themselves.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls.CardView;
using BELNOREL.ChapyarForms.RelatedUserControls.CardView.UCAutomationList;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using ixtaTra;
using Xunit;

namespace Chapyar.Tests.Controls
{
    public class CardsTests
    {
        /// <summary>
        /// Runs an action while closing every message box it opens.
        /// </summary>
        private static void AnsweringMessageBoxes(System.Action action)
        {
            // A Windows Forms timer ticks on the UI thread through the message loop, and a modal
            // box keeps that loop running, so boxes opened inside the action are still reached;
            // every 100 ms the open boxes are checked.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because each click closes a box and changes
                // OpenForms while it would otherwise be enumerated.
                foreach (MsgBox box in Application.OpenForms.OfType<MsgBox>().Where(f => f.Visible).ToList())
                    box.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).First().PerformClick();
            };
            timer.Start();
            // The finally disposes the timer even when the action throws, so no stray ticks click
            // boxes opened later by other tests.
            try { action(); }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Writes a blank 40 by 30 PNG so the file control is given a real image on disk.
        /// </summary>
        private static string WriteImage(string folder, string name)
        {
            string path = Path.Combine(folder, name);
            using (var bmp = new Bitmap(40, 30))
                bmp.Save(path, ImageFormat.Png);
            return path;
        }

        [Fact]
        public void FilesEnteredForAnOrderItem_JoinItsFiles_AndOnlyTheFirstSetsTheSize()
        {
            // A GUID in the folder name keeps repeated or parallel runs apart; the finally deletes
            // the folder with its contents.
            string folder = Path.Combine(Path.GetTempPath(), "cards-files-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string first = WriteImage(folder, "a.png");
                string second = WriteImage(folder, "b.png");
                using (var files = new UCOrderItemRelateFiles())
                {
                    // Binds an empty list for order item 7; each file added afterwards is expected
                    // to carry that id.
                    files.Bind(new List<orderItemFilesClass>(), 7, new configurationClass());
                    var txtFilePath = files.Controls.Find("txtFilePath", true).Single();
                    // Three pipe-separated paths plus a trailing separator: two images that exist
                    // and one that does not; only the two existing files are expected to end up in
                    // Files.
                    txtFilePath.Text = first + "|" + second + "|" + Path.Combine(folder, "missing.png") + "|";

                    // The add runs under AnsweringMessageBoxes because it may show a message box,
                    // for example about the missing file, which would otherwise wait for a click.
                    AnsweringMessageBoxes(files.PerformAddRelateFile);

                    Assert.Equal(new[] { "a.png", "b.png" }, files.Files.Select(f => f.FILE_NAME).ToArray());
                    Assert.All(files.Files, f => Assert.Equal(7, f.ORDER_ITEM_ID));
                    // Only the first added file is marked as the size origin, and the path box is
                    // expected to be emptied after the add.
                    Assert.Equal(new[] { true, false }, files.Files.Select(f => f.UseAsSizeOrigin).ToArray());
                    Assert.Equal("", txtFilePath.Text);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    

        /// <summary>
        /// Order-item rows as the board reads them from its stage query.
        /// </summary>
        private static BindingList<OrderItemVOBase> StageRows(params object[][] rows)
        {
            // Only these six columns are supplied; each params row must give its values in this
            // order: id, orderID, caption, KalaName, CatID, ItemPriority.
            var table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("orderID", typeof(int));
            table.Columns.Add("caption", typeof(string));
            table.Columns.Add("KalaName", typeof(string));
            table.Columns.Add("CatID", typeof(int));
            table.Columns.Add("ItemPriority", typeof(int));
            foreach (var row in rows) table.Rows.Add(row);
            return new BindingList<OrderItemVOBase>(new OrderItemBusBase().GetList(table));
        }

        [Fact]
        public void StageList_ShowsTheOrderItemsGivenToIt_AndTheSearchNarrowsThem()
        {
            using (var list = new UCAutomationList())
            {
                // Rows 2, 3 and 4 share a KalaName, and rows 3 and 4 belong to the same order, 12;
                // searching that name expects matches 2 and 3 only, one per order.
                list.BindList(StageRows(
                    new object[] { 1, 10, "", "کارت ویزیت", 0, 1 },
                    new object[] { 2, 11, "", "بروشور", 0, 2 },
                    new object[] { 3, 12, "", "بروشور", 5, 3 },
                    new object[] { 4, 12, "", "بروشور", 5, 4 }), 1, 2);

                Assert.Equal(4, ((ISearchableAutomationItem)list).getTotal());
                var found = list.Search(new SearchItemInput { Text = "بروشور" });
                Assert.Equal(new[] { 2, 3 }, found.ItemList.Select(r => r.MatchedOrderItemId).OrderBy(i => i).ToArray());
                // A text that no row carries gives Result false.
                Assert.False(list.Search(new SearchItemInput { Text = "سربرگ" }).Result);
            }
        }

        [Fact]
        public void SelectedCards_DroppedOntoOneOfThemselves_StayInTheList()
        {
            using (var list = new UCAutomationList())
            {
                list.BindList(StageRows(
                    new object[] { 1, 10, "", "کارت ویزیت", 0, 1 },
                    new object[] { 2, 11, "", "بروشور", 0, 2 },
                    new object[] { 3, 12, "", "سربرگ", 0, 3 }), 1, 2);
                // getItem(id, false) gives a wrapper whose ItemControl is the card shown for that
                // order item.
                AutomationItem first = list.getItem(1, false).ItemControl, third = list.getItem(3, false).ItemControl;

                // Cards 1 and 3 are dropped on the top side of card 3, which is itself one of the
                // moved cards; all three cards must remain, and card 1 must still belong to this
                // list.
                UCAutomationList.UpdateInterfaceAfterMoveItems(list, third, BELNOREL.directions.TopItemSide,
                    new List<AutomationItem> { first, third });

                Assert.Equal(3, ((ISearchableAutomationItem)list).getTotal());
                Assert.Same(list, list.getItem(1, false).ListControl);
            }
        }
    }
}
