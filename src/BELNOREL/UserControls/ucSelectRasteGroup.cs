using System;
using System.ComponentModel;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls.UI.Data;
using BELNOREL.ChapyarBT.Utils;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// A category (raste) and one of its groups, chosen as a search filter. -1 means none. When
    /// the category changes, its groups are loaded and the category's default group of config is
    /// selected, as ucSelectKala does.
    /// </summary>
    public class ucSelectRasteGroup : UserControl
    {
        private readonly TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
        private readonly ucSelectItem cmxRaste = new ucSelectItem();
        private readonly ucSelectItem cmxGroups = new ucSelectItem();
        private bool loading;

        public configurationClass config = null;

        public event EventHandler SelectedRasteChanged;

        public ucSelectRasteGroup()
        {
            RightToLeft = RightToLeft.Yes;
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            cmxRaste.ListType = ItemListType.Raste;
            cmxRaste.Dock = DockStyle.Fill;
            cmxGroups.ListType = ItemListType.Groups_BasedOn_Raste;
            cmxGroups.Caption = "گروه:";
            cmxGroups.Dock = DockStyle.Fill;
            tableLayoutPanel1.Controls.Add(cmxRaste, 0, 0);
            tableLayoutPanel1.Controls.Add(cmxGroups, 1, 0);
            Controls.Add(tableLayoutPanel1);
            cmxRaste.SelectedIndexChanged += cmxRaste_SelectedIndexChanged;
        }

        public string Caption
        {
            get { return cmxRaste.Caption; }
            set { cmxRaste.Caption = value; }
        }

        public int CaptionWidth
        {
            get { return cmxRaste.CaptionWidth; }
            set { cmxRaste.CaptionWidth = value; cmxGroups.CaptionWidth = value; }
        }

        [DefaultValue(-1)]
        public int SelectedRaste
        {
            get { return cmxRaste.SelectedInt; }
            set { cmxRaste.SelectedInt = value; }
        }

        [DefaultValue(-1)]
        public int SelectedGroup
        {
            get { return cmxGroups.SelectedInt; }
            set { cmxGroups.SelectedInt = value; }
        }

        /// <summary>
        /// Loads the categories, none selected, and the groups of no category.
        /// </summary>
        public void LoadDataSet()
        {
            try
            {
                loading = true;
                cmxRaste.LoadDataSet(null, null);
                cmxRaste.SelectedInt = -1;
                cmxGroups.LoadDataSet(-1, null);
                cmxGroups.SelectedInt = -1;
            }
            finally
            {
                loading = false;
            }
        }

        private void cmxRaste_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (loading)
                return;
            if (config == null)
                throw new Exception("Init Configuration Class. --> config");
            // Groups are reloaded before the default group is chosen, so that its id is in the list.
            cmxGroups.LoadDataSet(SelectedRaste, null);
            cmxGroups.SelectedInt = config.getDefaultGroup((rasteEnum)SelectedRaste);
            SelectedRasteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
