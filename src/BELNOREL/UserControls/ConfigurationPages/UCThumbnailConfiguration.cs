/*
 * Edits the maximum thumbnail size, chosen from two fixed options, and whether thumbnails are
 * saved. LoadConfiguration fills the controls from the shared configuration and snapshots the
 * resulting values. SaveConfiguration writes changes through ConfigurationPageSaveHelper and takes
 * a new snapshot, and HasChanges compares the controls against the latest snapshot.
 */
using System.Windows.Forms;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCThumbnailConfiguration : UserControl, IConfigurationPage
    {
        private int loadedMaxThumbnailPixel;
        private bool loadedSaveThumbnail;

        public UCThumbnailConfiguration()
        {
            InitializeComponent();
        }

        public int MaxThumbnailPixel
        {
            get
            {
                var selectedItem = cmxMaxPixel.SelectedItem;
                if (selectedItem != null && selectedItem.Tag != null)
                {
                    int tagsize;
                    if (int.TryParse(selectedItem.Tag.ToString(), out tagsize))
                        return tagsize;
                }
                // Falls back to 300 when nothing is selected or the tag does not parse as an
                // integer.
                return 300;
            }
        }

        public bool SaveThumbnail => chxSaveThumbnail.Checked;
        public bool HasChanges => loadedMaxThumbnailPixel != MaxThumbnailPixel || loadedSaveThumbnail != SaveThumbnail;

        public void LoadConfiguration()
        {
            var c = ConfigurationPageSaveHelper.GetConfiguration();
            // The list is rebuilt on every load, so loading again does not duplicate items.
            cmxMaxPixel.Items.Clear();
            var item250 = new Telerik.WinControls.UI.RadListDataItem("250x250 پیکسل") { Tag = 250 };
            var item300 = new Telerik.WinControls.UI.RadListDataItem("300x300 پیکسل") { Tag = 300 };
            cmxMaxPixel.Items.Add(item250);
            cmxMaxPixel.Items.Add(item300);
            int maxSize = (int)c.MAXTHUMBNAILPIXEL;
            // Stored sizes snap to an option: 200 or 250 selects 250, and 280 or 1000 selects 300.
            if (maxSize <= 250)
                cmxMaxPixel.SelectedItem = item250;
            else
                cmxMaxPixel.SelectedItem = item300;
            chxSaveThumbnail.Checked = c.SAVETHUMBNAIL;
            // The snapshot is taken after the controls are set, so HasChanges is false right after
            // loading.
            loadedMaxThumbnailPixel = MaxThumbnailPixel;
            loadedSaveThumbnail = SaveThumbnail;
        }

        public void SaveConfiguration()
        {
            var config = ConfigurationPageSaveHelper.GetConfiguration();
            ConfigurationPageSaveHelper.SaveIfChanged(config.MAXTHUMBNAILPIXEL, MaxThumbnailPixel, v => config.MAXTHUMBNAILPIXEL = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.SAVETHUMBNAIL, SaveThumbnail, v => config.SAVETHUMBNAIL = v);
            // Resetting the snapshot keeps HasChanges false until the user edits again.
            loadedMaxThumbnailPixel = MaxThumbnailPixel;
            loadedSaveThumbnail = SaveThumbnail;
        }

        public bool ValidateConfiguration()
        {
            return true;
        }
    }
}
