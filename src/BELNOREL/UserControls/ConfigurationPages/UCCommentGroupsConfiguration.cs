/*
 * Lets the user pick three default comment groups, stored in the configuration as the order, pay
 * and basic-info comment group IDs, from one table of groups read from the database.
 * LoadConfiguration gets the stored IDs from ConfigurationPageSaveHelper, fills a new data set
 * with comment groups only, binds the three drop-down lists to its groups table and then selects
 * the stored IDs. SaveConfiguration reads each selection back, with -1 when empty, and passes it
 * to SaveIfChanged. Any of the three "..." buttons opens the group manager dialog, then refills
 * the same table in place and puts back the selections. The _ds field is the state they share: a
 * load replaces it, and the button handler reuses it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms;
using chapYarDataSetTableAdapters = BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// The lists get rows only in LoadConfiguration, because the constructor binds nothing, so a
    /// load must come before the lists show any groups.
    /// </summary>
    public class UCCommentGroupsConfiguration : UserControl, IConfigurationPage
    {
        private GroupBox groupBox9;
        private Panel panelScroll;
        private TableLayoutPanel tableLayoutMain;
        private Label label50;
        private Label label51;
        private Label label52;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultOrderCommentGroupID;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultPayCommnetGroupID;
        private Telerik.WinControls.UI.RadDropDownList cmxBAsicInfoCommentGroupID;
        private Telerik.WinControls.UI.RadButton btnSearchGroupsOrder;
        private Telerik.WinControls.UI.RadButton btnSearchGroupsPay;
        private Telerik.WinControls.UI.RadButton btnSearchGroupsBasicInfo;

        /// <summary>
        /// Holds the groups table that all three lists are bound to. LoadConfiguration swaps in a
        /// new instance, while the button handler clears and refills the table inside the current
        /// one.
        /// </summary>
        private chapYarDataSet _ds = new chapYarDataSet();

        private IContainer components = null;

        public UCCommentGroupsConfiguration()
        {
            InitializeComponent();

            // One handler serves all three buttons; whichever is pressed, it refreshes every list.
            btnSearchGroupsOrder.Click += btnSearchGroups_Click;
            btnSearchGroupsPay.Click += btnSearchGroups_Click;
            btnSearchGroupsBasicInfo.Click += btnSearchGroups_Click;
        }

        /// <summary>
        /// Returns -1 when nothing is selected, so an empty list or a stored ID that no longer
        /// exists reads as -1, and that value is what gets compared and saved.
        /// </summary>
        public int DefaultOrderCommentGroupID
        {
            get { return (int?)cmxDefaultOrderCommentGroupID.SelectedValue ?? -1; }
        }

        public int DefaultPayCommentGroupID
        {
            get { return (int?)cmxDefaultPayCommnetGroupID.SelectedValue ?? -1; }
        }

        public int DefaultBasicInfoCommentGroupID
        {
            get { return (int?)cmxBAsicInfoCommentGroupID.SelectedValue ?? -1; }
        }

        /// <summary>
        /// Each list gets its own new BindingContext, so the three lists do not share one position
        /// over the shared table and picking a row in one list leaves the other two as they were.
        /// </summary>
        private void BindComboBoxes()
        {
            // All three lists share one DataTable as their source, so a refill of _ds.groups shows
            // up in every list at once.
            cmxDefaultOrderCommentGroupID.BindingContext = new BindingContext();
            cmxDefaultOrderCommentGroupID.DataSource = _ds.groups;
            cmxDefaultOrderCommentGroupID.DisplayMember = "name";
            cmxDefaultOrderCommentGroupID.ValueMember = "id";

            cmxDefaultPayCommnetGroupID.BindingContext = new BindingContext();
            cmxDefaultPayCommnetGroupID.DataSource = _ds.groups;
            cmxDefaultPayCommnetGroupID.DisplayMember = "name";
            cmxDefaultPayCommnetGroupID.ValueMember = "id";

            cmxBAsicInfoCommentGroupID.BindingContext = new BindingContext();
            cmxBAsicInfoCommentGroupID.DataSource = _ds.groups;
            cmxBAsicInfoCommentGroupID.DisplayMember = "name";
            cmxBAsicInfoCommentGroupID.ValueMember = "id";
        }

        public void LoadConfiguration()
        {
            var config = ConfigurationPageSaveHelper.GetConfiguration();

            // A fresh data set is built on every load, so the lists must be bound again
            // afterwards. BindComboBoxes has to run before SelectedValue is set, or the stored IDs
            // have no rows to match.
            _ds = new chapYarDataSet();
            var taGroups = new chapYarDataSetTableAdapters.groupsTableAdapter();
            // Only rows of the comment group type are loaded; the button handler fills with the
            // same filter, and the two must stay in step or a refill would change which groups are
            // listed.
            taGroups.FillByGroupType(_ds.groups, (int)groupTypeEnum.CommentGroup);
            BindComboBoxes();

            // The stored IDs pair with the lists in the order order, pay, basic info; the
            // properties, SaveConfiguration and the button handler use the same pairing, so a
            // change to one must be made in all of them.
            cmxDefaultOrderCommentGroupID.SelectedValue = config.DEFAULTORDERCOMMENTGROUPID;
            cmxDefaultPayCommnetGroupID.SelectedValue = config.DEFAULTPAYCOMMENTGROUPID;
            cmxBAsicInfoCommentGroupID.SelectedValue = config.DEFAULTBASICINFOCOMMENTGROUPID;
        }

        public void SaveConfiguration()
        {
            // Each setter writes into the object that GetConfiguration returned. For example, with
            // a stored order ID of 4 and group 9 selected, the first call compares 4 with 9 and
            // gets the setter that takes 9.
            var config = ConfigurationPageSaveHelper.GetConfiguration();

            // Each value is written only when it differs from the stored one, so an unchanged page
            // leaves the configuration as it was.
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTORDERCOMMENTGROUPID,
                DefaultOrderCommentGroupID, v => config.DEFAULTORDERCOMMENTGROUPID = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTPAYCOMMENTGROUPID,
                DefaultPayCommentGroupID, v => config.DEFAULTPAYCOMMENTGROUPID = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTBASICINFOCOMMENTGROUPID,
                DefaultBasicInfoCommentGroupID, v => config.DEFAULTBASICINFOCOMMENTGROUPID = v);
        }

        public bool ValidateConfiguration()
        {
            return true; // No required fields for this comment groups page
        }

        private void btnSearchGroups_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once it closes. Its result is not checked, so
            // the refill below runs whether the dialog was confirmed or cancelled.
            using (var frm = new frmManageGroups { type = groupTypeEnum.CommentGroup })
            {
                frm.ShowDialog();

                // The selections are read after the dialog closes but before the refill, because
                // clearing the table drops them. A group deleted in the dialog no longer matches a
                // row when restored.
                int orderGid = (int?)cmxDefaultOrderCommentGroupID.SelectedValue ?? -1;
                int payGid = (int?)cmxDefaultPayCommnetGroupID.SelectedValue ?? -1;
                int basicGid = (int?)cmxBAsicInfoCommentGroupID.SelectedValue ?? -1;

                var taGroups = new chapYarDataSetTableAdapters.groupsTableAdapter();
                // Rows are cleared and refilled in the same DataTable instead of replacing _ds, so
                // the three lists stay bound to it and refresh without calling BindComboBoxes
                // again.
                _ds.groups.Clear();
                taGroups.FillByGroupType(_ds.groups, (int)groupTypeEnum.CommentGroup);

                cmxDefaultOrderCommentGroupID.SelectedValue = orderGid;
                cmxDefaultPayCommnetGroupID.SelectedValue = payGid;
                cmxBAsicInfoCommentGroupID.SelectedValue = basicGid;
            }
        }

        /// <summary>
        /// base.Dispose releases the child controls added in InitializeComponent, so they need no
        /// separate disposal here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nests a group box that fills the control, a scrolling panel and a three-column table
        /// docked to the top. Each row holds a label, a list in the stretching middle column and a
        /// "..." button. Layout is suspended and the Telerik controls stay in BeginInit until every
        /// property is set, so layout and initialization run once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox9 = new GroupBox();
            this.panelScroll = new Panel();
            this.tableLayoutMain = new TableLayoutPanel();
            this.label50 = new Label();
            this.label51 = new Label();
            this.label52 = new Label();
            this.cmxDefaultOrderCommentGroupID = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxDefaultPayCommnetGroupID = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxBAsicInfoCommentGroupID = new Telerik.WinControls.UI.RadDropDownList();
            this.btnSearchGroupsOrder = new Telerik.WinControls.UI.RadButton();
            this.btnSearchGroupsPay = new Telerik.WinControls.UI.RadButton();
            this.btnSearchGroupsBasicInfo = new Telerik.WinControls.UI.RadButton();
            this.groupBox9.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.tableLayoutMain.SuspendLayout();
            ((ISupportInitialize)(this.cmxDefaultOrderCommentGroupID)).BeginInit();
            ((ISupportInitialize)(this.cmxDefaultPayCommnetGroupID)).BeginInit();
            ((ISupportInitialize)(this.cmxBAsicInfoCommentGroupID)).BeginInit();
            ((ISupportInitialize)(this.btnSearchGroupsOrder)).BeginInit();
            ((ISupportInitialize)(this.btnSearchGroupsPay)).BeginInit();
            ((ISupportInitialize)(this.btnSearchGroupsBasicInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.panelScroll);
            this.groupBox9.Dock = DockStyle.Fill;
            this.groupBox9.Location = new Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(741, 509);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "گروه\u200Cهای توضیحی پیش\u200Cفرض";
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.tableLayoutMain);
            this.panelScroll.Dock = DockStyle.Fill;
            this.panelScroll.Location = new Point(3, 17);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new Size(735, 489);
            this.panelScroll.TabIndex = 0;
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.AutoSize = true;
            this.tableLayoutMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutMain.ColumnCount = 3;
            this.tableLayoutMain.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutMain.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutMain.Controls.Add(this.label50, 0, 0);
            this.tableLayoutMain.Controls.Add(this.cmxDefaultOrderCommentGroupID, 1, 0);
            this.tableLayoutMain.Controls.Add(this.btnSearchGroupsOrder, 2, 0);
            this.tableLayoutMain.Controls.Add(this.label51, 0, 1);
            this.tableLayoutMain.Controls.Add(this.cmxDefaultPayCommnetGroupID, 1, 1);
            this.tableLayoutMain.Controls.Add(this.btnSearchGroupsPay, 2, 1);
            this.tableLayoutMain.Controls.Add(this.label52, 0, 2);
            this.tableLayoutMain.Controls.Add(this.cmxBAsicInfoCommentGroupID, 1, 2);
            this.tableLayoutMain.Controls.Add(this.btnSearchGroupsBasicInfo, 2, 2);
            this.tableLayoutMain.Dock = DockStyle.Top;
            this.tableLayoutMain.Location = new Point(0, 0);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 3;
            this.tableLayoutMain.Size = new Size(735, 489);
            this.tableLayoutMain.TabIndex = 0;
            // 
            // label50
            // 
            this.label50.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label50.AutoSize = true;
            this.label50.Location = new Point(600, 3);
            this.label50.Name = "label50";
            this.label50.TabIndex = 0;
            this.label50.Text = "گروه توضیحی سفارش:";
            // 
            // cmxDefaultOrderCommentGroupID
            // 
            this.cmxDefaultOrderCommentGroupID.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultOrderCommentGroupID.Location = new Point(200, 3);
            this.cmxDefaultOrderCommentGroupID.Name = "cmxDefaultOrderCommentGroupID";
            this.cmxDefaultOrderCommentGroupID.Size = new Size(200, 20);
            this.cmxDefaultOrderCommentGroupID.TabIndex = 0;
            // 
            // btnSearchGroupsOrder
            // 
            this.btnSearchGroupsOrder.Location = new Point(3, 3);
            this.btnSearchGroupsOrder.Name = "btnSearchGroupsOrder";
            this.btnSearchGroupsOrder.Size = new Size(24, 24);
            this.btnSearchGroupsOrder.TabIndex = 1;
            this.btnSearchGroupsOrder.Text = "...";
            // 
            // label51
            // 
            this.label51.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label51.AutoSize = true;
            this.label51.Location = new Point(600, 30);
            this.label51.Name = "label51";
            this.label51.TabIndex = 0;
            this.label51.Text = "گروه توضیحی پرداخت:";
            // 
            // cmxDefaultPayCommnetGroupID
            // 
            this.cmxDefaultPayCommnetGroupID.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultPayCommnetGroupID.Location = new Point(200, 30);
            this.cmxDefaultPayCommnetGroupID.Name = "cmxDefaultPayCommnetGroupID";
            this.cmxDefaultPayCommnetGroupID.Size = new Size(200, 20);
            this.cmxDefaultPayCommnetGroupID.TabIndex = 2;
            // 
            // btnSearchGroupsPay
            // 
            this.btnSearchGroupsPay.Location = new Point(3, 30);
            this.btnSearchGroupsPay.Name = "btnSearchGroupsPay";
            this.btnSearchGroupsPay.Size = new Size(24, 24);
            this.btnSearchGroupsPay.TabIndex = 3;
            this.btnSearchGroupsPay.Text = "...";
            // 
            // label52
            // 
            this.label52.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label52.AutoSize = true;
            this.label52.Location = new Point(600, 57);
            this.label52.Name = "label52";
            this.label52.TabIndex = 0;
            this.label52.Text = "گروه توضیحی اطلاعات پایه:";
            // 
            // cmxBAsicInfoCommentGroupID
            // 
            this.cmxBAsicInfoCommentGroupID.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxBAsicInfoCommentGroupID.Location = new Point(200, 57);
            this.cmxBAsicInfoCommentGroupID.Name = "cmxBAsicInfoCommentGroupID";
            this.cmxBAsicInfoCommentGroupID.Size = new Size(200, 20);
            this.cmxBAsicInfoCommentGroupID.TabIndex = 4;
            // 
            // btnSearchGroupsBasicInfo
            // 
            this.btnSearchGroupsBasicInfo.Location = new Point(3, 57);
            this.btnSearchGroupsBasicInfo.Name = "btnSearchGroupsBasicInfo";
            this.btnSearchGroupsBasicInfo.Size = new Size(24, 24);
            this.btnSearchGroupsBasicInfo.TabIndex = 5;
            this.btnSearchGroupsBasicInfo.Text = "...";
            // 
            // UCCommentGroupsConfiguration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox9);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCCommentGroupsConfiguration";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(741, 509);
            this.groupBox9.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            ((ISupportInitialize)(this.cmxDefaultOrderCommentGroupID)).EndInit();
            ((ISupportInitialize)(this.cmxDefaultPayCommnetGroupID)).EndInit();
            ((ISupportInitialize)(this.cmxBAsicInfoCommentGroupID)).EndInit();
            ((ISupportInitialize)(this.btnSearchGroupsOrder)).EndInit();
            ((ISupportInitialize)(this.btnSearchGroupsPay)).EndInit();
            ((ISupportInitialize)(this.btnSearchGroupsBasicInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
