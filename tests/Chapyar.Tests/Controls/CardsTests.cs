using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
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
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (MsgBox box in Application.OpenForms.OfType<MsgBox>().Where(f => f.Visible).ToList())
                    box.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).First().PerformClick();
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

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
            string folder = Path.Combine(Path.GetTempPath(), "cards-files-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string first = WriteImage(folder, "a.png");
                string second = WriteImage(folder, "b.png");
                using (var files = new UCOrderItemRelateFiles())
                {
                    files.Bind(new List<orderItemFilesClass>(), 7, new configurationClass());
                    var txtFilePath = files.Controls.Find("txtFilePath", true).Single();
                    txtFilePath.Text = first + "|" + second + "|" + Path.Combine(folder, "missing.png") + "|";

                    AnsweringMessageBoxes(files.PerformAddRelateFile);

                    Assert.Equal(new[] { "a.png", "b.png" }, files.Files.Select(f => f.FILE_NAME).ToArray());
                    Assert.All(files.Files, f => Assert.Equal(7, f.ORDER_ITEM_ID));
                    Assert.Equal(new[] { true, false }, files.Files.Select(f => f.UseAsSizeOrigin).ToArray());
                    Assert.Equal("", txtFilePath.Text);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
