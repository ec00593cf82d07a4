/*
 * Manages the per-item price rows of price groups. A filter panel drives a search that fills the
 * priceGroup table behind the grid. Edits in the grid's price and percent columns are written
 * straight to the database and can be copied to the same item in groups that inherit from the
 * edited group. A collapsible panel applies fixed values to every row of the current search, and
 * the bottom buttons change chosen rows through a dialog, print or export the grid, or back up and
 * restore all price groups through an XML file. Init, called before the form is shown, switches
 * search to a fixed list of item ids and hides the filter and bulk panels.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.UserControls.InheritedControls;
using ChapyarHelper.ChapyarSystem.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.Tools;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BrightIdeasSoftware;
using BELNOREL.ExcelTools;
using Telerik.WinControls.UI;
using BELNOREL.SharedControls;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using System.Transactions;
using System.IO;
using toolsSpace;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    public partial class frmManagePriceGroups : MyRadForm
    {

        /// <summary>
        /// Set only by Init and read only while refIDList is set; any value other than
        /// refTypeService is treated as goods.
        /// </summary>
        public refTypeEnum CurrentRefType { get; private set; }

        public priceGroupClass c = new priceGroupClass(); public List<priceGroupClass> cs = new List<priceGroupClass>();
        /// <summary>
        /// pctemc supplies the calculation-type list in Load; pctemcs holds that list as the
        /// combo's binding data.
        /// </summary>
        public priceCalcTypeEnumManager pctemc = new priceCalcTypeEnumManager(); public List<priceCalcTypeEnumManager> pctemcs = new List<priceCalcTypeEnumManager>();
        /// <summary>
        /// Price group id to preselect in Load; -1 leaves the first entry selected.
        /// </summary>
        public int groupID = -1;
        /// <summary>
        /// Kind to preselect, as a 1-based code: Load turns 2 into combo index 1. -1 keeps index 0.
        /// </summary>
        public int kalaOrServices = -1;
        /// <summary>
        /// When true, Load makes the grid read-only after the first search.
        /// </summary>
        public bool IsConcluded { get; set; } = false;
        /// <summary>
        /// Null means search uses the filter panel. A list, set through Init, makes search load
        /// rows for these item ids only.
        /// </summary>
        private List<int> refIDList = null;

        public frmManagePriceGroups(bool _isConcluded)
        {
            InitializeComponent();
            // Handlers are wired here rather than in the designer, so SubscribeEvents(false) in
            // FormClosed can detach exactly the same set.
            SubscribeEvents(true);
            // Stored before Load runs, which is where it takes effect.
            IsConcluded = _isConcluded;
        }

        private void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                // All three combos share one handler, which refills the goods-group combo from the
                // selected category; changing calc type or kind therefore also triggers that
                // refill.
                this.cmxPriceCalcType.SelectedIndexChanged += new System.EventHandler(this.cmxRaste_SelectedIndexChanged);
                this.cmxKalaOrService.SelectedIndexChanged += new System.EventHandler(this.cmxRaste_SelectedIndexChanged);
                this.cmxRaste.SelectedIndexChanged += new System.EventHandler(this.cmxRaste_SelectedIndexChanged);
                this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
                this.btnAddPriceGroup.Click += new System.EventHandler(this.btnAddPriceGroup_Click);
                this.dgvPriceGroup.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvPriceGroup_CellFormatting);
                this.dgvPriceGroup.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvPriceGroup_CellEndEdit);
                dgvPriceGroup.CellClick += DgvPriceGroup_CellClick;
                this.dgvPriceGroup.Click += new System.EventHandler(this.DgvPriceGroup_Click);
                this.chxSellPriceIsActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSellPriceIsActive_ToggleStateChanged);
                this.chxBuyPercentIsActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxBuyPercentIsActive_ToggleStateChanged);
                this.chxSellPercentIsActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSellPercentIsActive_ToggleStateChanged);
                this.chxBuyPriceIsActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxBuyPriceIsActive_ToggleStateChanged);
                this.btnChangeAllPrice.Click += new System.EventHandler(this.btnChangeAllPrice_Click);
                this.btnBackupPrices.Click += new System.EventHandler(this.btnBackupPrices_Click);
                this.btnRestorePrices.Click += new System.EventHandler(this.btnRestorePrices_Click);
                this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
                this.btnConvertToExcel.Click += new System.EventHandler(this.btnConvertToExcel_Click);
                this.btnChangePriceOverall.Click += new System.EventHandler(this.btnChangePriceOverall_Click);
                this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManagePriceGroups_FormClosed);
                this.Load += new System.EventHandler(this.frmManagePriceGroups_Load);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManagePriceGroups_KeyDown);

            }

            else
            {
                // Removing with a new delegate instance works because delegates compare equal by
                // target and method.
                this.cmxPriceCalcType.SelectedIndexChanged -= new System.EventHandler(this.cmxRaste_SelectedIndexChanged);
                this.cmxKalaOrService.SelectedIndexChanged -= new System.EventHandler(this.cmxRaste_SelectedIndexChanged);
                this.cmxRaste.SelectedIndexChanged -= new System.EventHandler(this.cmxRaste_SelectedIndexChanged);
                this.btnSearch.Click -= new System.EventHandler(this.btnSearch_Click);
                this.btnAddPriceGroup.Click -= new System.EventHandler(this.btnAddPriceGroup_Click);
                this.dgvPriceGroup.CellFormatting -= new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvPriceGroup_CellFormatting);
                this.dgvPriceGroup.CellEndEdit -= new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvPriceGroup_CellEndEdit);
                dgvPriceGroup.CellClick -= DgvPriceGroup_CellClick;
                this.dgvPriceGroup.Click -= new System.EventHandler(this.DgvPriceGroup_Click);
                this.chxSellPriceIsActive.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSellPriceIsActive_ToggleStateChanged);
                this.chxBuyPercentIsActive.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxBuyPercentIsActive_ToggleStateChanged);
                this.chxSellPercentIsActive.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSellPercentIsActive_ToggleStateChanged);
                this.chxBuyPriceIsActive.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxBuyPriceIsActive_ToggleStateChanged);
                this.btnChangeAllPrice.Click -= new System.EventHandler(this.btnChangeAllPrice_Click);
                this.btnBackupPrices.Click -= new System.EventHandler(this.btnBackupPrices_Click);
                this.btnRestorePrices.Click -= new System.EventHandler(this.btnRestorePrices_Click);
                this.btnPrint.Click -= new System.EventHandler(this.btnPrint_Click);
                this.btnConvertToExcel.Click -= new System.EventHandler(this.btnConvertToExcel_Click);
                this.btnChangePriceOverall.Click -= new System.EventHandler(this.btnChangePriceOverall_Click);
                this.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.frmManagePriceGroups_FormClosed);
                this.Load -= new System.EventHandler(this.frmManagePriceGroups_Load);
                this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.frmManagePriceGroups_KeyDown);
            }
        }

        void AddDefaultGrouping()
        {
            // Groups the grid by price group name.
            GroupDescriptor groupBy = new GroupDescriptor();
            groupBy.GroupNames.AddRange(
new SortDescriptor { PropertyName = "groupName" });
            // The check keeps a second groupName descriptor out if the grid already has one when
            // this runs.
            if (!dgvPriceGroup.MasterTemplate.GroupDescriptors.Contains("groupName"))
                dgvPriceGroup.MasterTemplate.GroupDescriptors.AddRange(new GroupDescriptor[] { groupBy });
        }


        void frmManagePriceGroups_Load(object sender, System.EventArgs e)
        {
            btnSplitPrint.DefaultItem = btnPrint;
            btnBackupRestorePrices.DefaultItem = btnBackupPrices;
            // Both access and view rights are required to keep the form open.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.enumManagePriceGroupsForm, accessTypeEnum.access, true) || !AuthorizationHelper.CheckAccess(programPartsEnum.enumManagePriceGroupsForm, accessTypeEnum.view, false))
            {
                // Close is queued with BeginInvoke so it runs after Load has returned rather than
                // during it.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }

            // The layout is loaded before AddDefaultGrouping so that its Contains check sees any
            // grouping the layout brings.
            dgvPriceGroup.LoadLayout("");
            AddDefaultGrouping();
            // Price-type groups go into chapYarDataSet.groups, which feeds cmxPriceGroup. The
            // goods groups for cmxGroups live in the separate chapYarDataSet1, so the two fills
            // cannot overwrite each other's rows.
            groupsTableAdapter.FillByGroupType(chapYarDataSet.groups, Convert.ToInt32((int)groupTypeEnum.priceGroup));
            priceGroupTableAdapter.Fill(inventoryDataSet.priceGroup);
            // The category table must be filled before the next call, which reads
            // cmxRaste.SelectedValue.
            rasteTableTableAdapter.FillByExtended(chapYarDataSet.rasteTable, false, false, false, true);
            // Called directly to fill the goods-group combo for whatever category is selected
            // after the fill.
            cmxRaste_SelectedIndexChanged(null, null);

            // دريافت نحوه
            pctemcs = pctemc.getFrmManagePriceGroupList();
            // Replaces the data source with the loaded list; ResetBindings(false) makes the combo
            // reread the items without treating the schema as changed.
            priceCalcTypeEnumManagerBindingSource.DataSource = pctemcs;
            priceCalcTypeEnumManagerBindingSource.ResetBindings(false);

            // Each filter starts at its first entry. A SelectedValue of -1 selects only an entry
            // whose value is -1.
            cmxBuyOrSell.SelectedIndex = 0;
            cmxKalaOrService.SelectedIndex = 0;
            cmxPriceCalcType.SelectedValue = -1;
            cmxPriceGroup.SelectedIndex = 0;
            cmxRaste.SelectedValue = -1;
            cmxGroups.SelectedIndex = 0;

            if (groupID != -1)
            {
                // A preset from the caller overrides the default price group.
                cmxPriceGroup.SelectedValue = groupID;
            }

            if (kalaOrServices != -1)
            {
                // kalaOrServices is the 1-based kind code, so 1 selects index 0 and 2 selects
                // index 1.
                cmxKalaOrService.SelectedIndex = kalaOrServices - 1;
            }
            // The first search runs after all defaults and presets are applied, so it uses them.
            search();
            if (IsConcluded)
            {
                dgvPriceGroup.ReadOnly = true;
                dgvPriceGroup.AllowEditRow = false;
            }
            // The choose column is switched on only after loading. btnChangePriceOverall_Click
            // reads the rows ticked in it through ChoosedIDs.
            dgvPriceGroup.ShowChooseColumn = true;
        }

        void cmxRaste_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected, for example while the category table
            // is empty; the goods-group list then stays as it was.
            if (cmxRaste.SelectedValue != null)
            {
                // Fills chapYarDataSet1.groups with the goods-type groups of the selected
                // category.
                groupsTableAdapter.FillByRaste(chapYarDataSet1.groups, Convert.ToInt32(cmxRaste.SelectedValue), Convert.ToInt32((int)groupTypeEnum.kalaGroup));
            }
        }

        void frmManagePriceGroups_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the grid layout so the next Load can restore it, before the handlers are
            // detached.
            dgvPriceGroup.SaveLayout("");
            cmxRaste.DroppedDown = false;
            cmxGroups.DroppedDown = false;
            // Detaches every handler wired in the constructor.
            SubscribeEvents(false);
        }

        private void search()
        {
            // Init mode: the filter panel is hidden, so rows come from the id list only and the
            // name column follows CurrentRefType.
            if (refIDList != null)
            {
                // Kind code passed to the query: 1 for goods, 2 for services.
                int RefType = 1;
                if (CurrentRefType == refTypeEnum.refTypeService) RefType = 2;

                // The ids become one comma list; for example [5, 9] gives "5,9".
                string refID = string.Join<int>(",", refIDList);
                priceGroupTableAdapter.FillByRefID(inventoryDataSet.priceGroup, RefType, refID);
                if (CurrentRefType == refTypeEnum.refTypeKala)
                {
                    dgvPriceGroup.Columns["kalaName"].IsVisible = true;
                    dgvPriceGroup.Columns["serviceName"].IsVisible = false;
                }
                else
                {
                    dgvPriceGroup.Columns["kalaName"].IsVisible = false;
                    dgvPriceGroup.Columns["serviceName"].IsVisible = true;
                }
            }
            else
            {
                // Combo index plus one is the kind code: index 0 gives 1 (goods) and index 1 gives
                // 2 (service).
                if (cmxKalaOrService.SelectedIndex + 1 == Convert.ToInt32(StuffTypeEnum.Kala))
                {
                    dgvPriceGroup.Columns["kalaName"].IsVisible = true;
                    dgvPriceGroup.Columns["serviceName"].IsVisible = false;
                }
                else
                {
                    dgvPriceGroup.Columns["kalaName"].IsVisible = false;
                    dgvPriceGroup.Columns["serviceName"].IsVisible = true;
                }
                // Index 1 is the buy entry, 2 the sell entry and 0 the unspecified one. Within
                // each, the calc type shows the price columns for plusOrMinus, the percent columns
                // for percent, and both for any other value. For example, sell with percent shows
                // only sellPercent, and unspecified with any other type shows all four.
                if (cmxBuyOrSell.SelectedIndex == 1)
                {

                    if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.plusOrMinus)
                    {
                        dgvPriceGroup.Columns["buyPrice"].IsVisible = true;
                        dgvPriceGroup.Columns["sellPrice"].IsVisible = false;
                        dgvPriceGroup.Columns["buyPercent"].IsVisible = false;
                        dgvPriceGroup.Columns["sellPercent"].IsVisible = false;
                    }
                    else if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.percent)
                    {
                        dgvPriceGroup.Columns["buyPrice"].IsVisible = false;
                        dgvPriceGroup.Columns["sellPrice"].IsVisible = false;
                        dgvPriceGroup.Columns["buyPercent"].IsVisible = true;
                        dgvPriceGroup.Columns["sellPercent"].IsVisible = false;
                    }
                    else
                    {
                        dgvPriceGroup.Columns["buyPrice"].IsVisible = true;
                        dgvPriceGroup.Columns["sellPrice"].IsVisible = false;
                        dgvPriceGroup.Columns["buyPercent"].IsVisible = true;
                        dgvPriceGroup.Columns["sellPercent"].IsVisible = false;
                    }
                }
                else if (cmxBuyOrSell.SelectedIndex == 2)
                {
                    if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.plusOrMinus)
                    {
                        dgvPriceGroup.Columns["buyPrice"].IsVisible = false;
                        dgvPriceGroup.Columns["sellPrice"].IsVisible = true;
                        dgvPriceGroup.Columns["buyPercent"].IsVisible = false;
                        dgvPriceGroup.Columns["sellPercent"].IsVisible = false;
                    }
                    else if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.percent)
                    {
                        dgvPriceGroup.Columns["buyPrice"].IsVisible = false;
                        dgvPriceGroup.Columns["sellPrice"].IsVisible = false;
                        dgvPriceGroup.Columns["buyPercent"].IsVisible = false;
                        dgvPriceGroup.Columns["sellPercent"].IsVisible = true;
                    }
                    else
                    {
                        dgvPriceGroup.Columns["buyPrice"].IsVisible = false;
                        dgvPriceGroup.Columns["sellPrice"].IsVisible = true;
                        dgvPriceGroup.Columns["buyPercent"].IsVisible = false;
                        dgvPriceGroup.Columns["sellPercent"].IsVisible = true;
                    }
                }
                else
                {
                    if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.plusOrMinus)
                    {
                        dgvPriceGroup.Columns["buyPrice"].IsVisible = true;
                        dgvPriceGroup.Columns["sellPrice"].IsVisible = true;
                        dgvPriceGroup.Columns["buyPercent"].IsVisible = false;
                        dgvPriceGroup.Columns["sellPercent"].IsVisible = false;
                    }
                    else if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.percent)
                    {
                        dgvPriceGroup.Columns["buyPrice"].IsVisible = false;
                        dgvPriceGroup.Columns["sellPrice"].IsVisible = false;
                        dgvPriceGroup.Columns["buyPercent"].IsVisible = true;
                        dgvPriceGroup.Columns["sellPercent"].IsVisible = true;
                    }
                    else
                    {
                        dgvPriceGroup.Columns["buyPrice"].IsVisible = true;
                        dgvPriceGroup.Columns["sellPrice"].IsVisible = true;
                        dgvPriceGroup.Columns["buyPercent"].IsVisible = true;
                        dgvPriceGroup.Columns["sellPercent"].IsVisible = true;
                    }
                }
                // Each filter goes to the query as a value plus a flag that is true when the
                // filter is unset. A null SelectedValue becomes -1, so no price group passes -1
                // and true. An empty name passes true as the last argument.
                priceGroupTableAdapter.FillBySearch(inventoryDataSet.priceGroup, cmxKalaOrService.SelectedIndex + 1, false, (int)(cmxPriceGroup.SelectedValue ?? -1), Convert.ToInt32((cmxPriceGroup.SelectedValue ?? -1)) == -1, (int)(cmxRaste.SelectedValue ?? -1), Convert.ToInt32((cmxRaste.SelectedValue ?? -1)) == -1, (int)(cmxGroups.SelectedValue ?? -1), Convert.ToInt32((cmxGroups.SelectedValue ?? -1)) == -1, tools.replaceACharWithPercent(txtName.Text, true), txtName.Text == "");
            }
            // Runs after the visibility choices above, so anything it sets on the columns is
            // applied on top of them.
            accessGroupUtils.setColumnVisible(-1, this.Name, dgvPriceGroup, mainDataBase.GlobalUserID);
        }
        /// <summary>
        /// Must be called before the form is shown, because Load runs the first search from
        /// refIDList and CurrentRefType.
        /// </summary>
        public void Init(refTypeEnum refType, List<int> refIDS)
        {
            CurrentRefType = refType;
            refIDList = refIDS;
            // Rows 0 and 1 hold the filter group and the bulk-change panel; an absolute height of
            // zero hides both.
            tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
            tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
            tableLayoutPanel1.RowStyles[0].Height = 0;
            tableLayoutPanel1.RowStyles[1].Height = 0;
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        private void dataListView1_CellEditFinishing(object sender, CellEditEventArgs e)
        {
        }
        private void btnAddPriceGroup_Click(object sender, EventArgs e)
        {
            // Needs edit rights, because the dialog can change the price groups themselves.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.enumManagePriceGroupsForm, accessTypeEnum.edit, mainDataBase.GlobalUserID, true)) return;

            using (frmManageGroups frmmg = new frmManageGroups())
            {
                frmmg.type = groupTypeEnum.priceGroup;
                frmmg.ShowDialog();
                // Keeps the old position, reloads the price groups after the dialog, then clamps
                // the position. With t = 4 and three groups left the index becomes 2; with none
                // left it becomes -1.
                int t = cmxPriceGroup.SelectedIndex;
                groupsTableAdapter.FillByGroupType(chapYarDataSet.groups, Convert.ToInt32((int)groupTypeEnum.priceGroup));
                cmxPriceGroup.SelectedIndex = Math.Min(t, cmxPriceGroup.Items.Count - 1);
                // Re-runs the search so the grid matches the reloaded group list.
                btnSearch_Click(null, null);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.enumManagePriceGroupsForm, accessTypeEnum.print, mainDataBase.GlobalUserID, true)) return;
            dgvPriceGroup.PrintPreview(
                "B Nazanin",
                false, ""
                );
        }

        private void frmManagePriceGroups_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+W writes the grid's column data under this form's name and titles. The
            // designer sets KeyPreview, so these keys reach the form before the focused control.
            if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                BELNOREL.ChapyarBT.BUS.accessGroupUtils.writeColumnsData(this.Name, dgvPriceGroup, "مدیریت گروه\u200Cهای قیمت", "گروه\u200Cهای قیمت");
            }
            else if (e.KeyCode == Keys.Return && !e.Shift && !e.Alt && !e.Control)
            {
                // Enter searches only when focus is inside the filter group, so Enter elsewhere,
                // such as in the grid, keeps its usual behaviour.
                if (groupBox1.ContainsFocus)
                {
                    btnSearch_Click(null, null);
                }
            }
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.Insert, e))
            {
                btnAddPriceGroup_Click(null, null);
            }
            else if (BELNOREL.Tools.KeyTools.IsControlKey(Keys.P, e))
            {
                btnPrint_Click(null, null);
            }
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.Escape, e))
            {
                this.Close();
            }
        }

        private void dgvPriceGroup_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            int i = 0;
            // The command button text is set on every formatting pass because the grid reuses cell
            // elements across rows.
            switch (e.Column.Name)
            {
                case "advancedPricing":
                    {
                        GridCommandCellElement element = e.CellElement as GridCommandCellElement;
                        if (element != null)
                        {
                            element.CommandButton.Text = "قیمت دهی پیشرفته";
                        }
                        break;
                    }
            }

            // Empty cells stop here, before the date conversion.
            if (e.CellElement.Value == null) return;
            DateTime d = DateTime.Now;

            // Matches entryDate and modifyDate. The local DrawText value is reset first, then the
            // cell shows the text from tools.miladiToShamsiString instead of the raw DateTime.
            if (e.Column.Name.ToLower().Contains("date"))
            {
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
                d = Convert.ToDateTime(e.CellElement.Value);
                e.CellElement.Text = tools.miladiToShamsiString(d, false, true);
            }
        }

        private void dgvPriceGroup_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (e.Column == null) return;
                // Only the four value columns are written back; any other column returns here.
                List<string> commitlist = new List<string> { "sellPrice", "buyPrice", "sellPercent", "buyPercent" };
                if (!commitlist.Contains(e.Column.Name)) return;
                priceGroupClass pgc = new priceGroupClass();
                // Reloads the edited row by id to get its price group, item and kind; the new
                // value itself comes from the event.
                pgc.select(Convert.ToInt32(e.Row.Cells["id"].Value));
                groupsClass gc = new groupsClass();
                gc.openConnection();
                // Child groups are those whose inheriFromID is the edited row's price group. They
                // are loaded before the transaction opens.
                List<groupsClass> gcList = gc.getList(gc.selectRelToColumn(groupsEnum.inheriFromID.ToString(), pgc.PRICE_GROUP_ID));
                gc.closeConnection();

                // The edited text goes through tools.moneyToNumber first, so formatted money text
                // can be parsed.
                decimal newnum = Convert.ToDecimal(tools.moneyToNumber(e.Value.ToString()));

                // All writes for this edit share one scope. If anything throws before Complete,
                // the scope is disposed uncompleted and enlisted work rolls back.
                using (TransactionScope tr = dataBaseUtils.getTransaction())
                {
                    switch (e.Column.Name)
                    {
                        case "sellPrice":
                            pgc.updateColumn(pgc.ID, priceGroupEnum.sellPrice.ToString(), newnum);
                            break;
                        case "buyPrice":
                            pgc.updateColumn(pgc.ID, priceGroupEnum.buyPrice.ToString(), newnum);
                            break;
                        case "sellPercent":
                            pgc.updateColumn(pgc.ID, priceGroupEnum.sellPercent.ToString(), newnum);
                            break;
                        case "buyPercent":
                            pgc.updateColumn(pgc.ID, priceGroupEnum.buyPercent.ToString(), newnum);
                            break;
                        default:
                            break;
                    }
                    // With the checkbox on, each child group's row for the same item and kind gets
                    // the same value. Only groups that inherit directly from the edited group are
                    // in gcList.
                    if (chxHierarchyChangeEnable.Checked)
                    {
                        if (gcList.Count > 0)
                        {
                            priceGroupClass childPgc = new priceGroupClass();
                            foreach (groupsClass childgc in gcList)
                            {
                                // True only when that child group has a price row for this item.
                                if (childPgc.selectByRefIDRefTypeGroupID(pgc.RefID, (StuffTypeEnum)pgc.KIND_OR_SERVICE, childgc.ID))
                                {
                                    switch (e.Column.Name)
                                    {
                                        case "sellPrice":
                                            childPgc.updateColumn(childPgc.ID, priceGroupEnum.sellPrice.ToString(), newnum);
                                            // The in-memory field is set too, so the grid update
                                            // below copies the new value.
                                            childPgc.SELL_PRICE = newnum;
                                            break;
                                        case "buyPrice":
                                            childPgc.updateColumn(childPgc.ID, priceGroupEnum.buyPrice.ToString(), newnum);
                                            childPgc.BUY_PRICE = newnum;
                                            break;
                                        case "sellPercent":
                                            childPgc.updateColumn(childPgc.ID, priceGroupEnum.sellPercent.ToString(), newnum);
                                            childPgc.SELL_PERCENT = newnum;
                                            break;
                                        case "buyPercent":
                                            childPgc.updateColumn(childPgc.ID, priceGroupEnum.buyPercent.ToString(), newnum);
                                            childPgc.BUY_PERCENT = newnum;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // If the child row is part of the current search, its bound row is
                                // updated so the grid shows the change without another search. A
                                // failure here is logged and the loop moves on to the next child.
                                try
                                {
                                    // Find returns -1 when no bound row has that id.
                                    int index = priceGroupBindingSource.Find("id", childPgc.ID);
                                    if (index >= 0)
                                    {
                                        inventoryDataSet.priceGroupRow drv = (((priceGroupBindingSource[index] as DataRowView)?.Row) as inventoryDataSet.priceGroupRow);
                                        if (drv != null)
                                        {
                                            drv.sellPrice = childPgc.SELL_PRICE;
                                            drv.buyPrice = childPgc.BUY_PRICE;
                                            drv.sellPercent = childPgc.SELL_PERCENT;
                                            drv.buyPercent = childPgc.BUY_PERCENT;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ErrorManager.writeError(classEnum.Chapyar_Form, subErrors.frmManagePriceGroups_gridSellEndEdit_changeHierarchy, ex);
                                }
                            }
                        }
                    }
                    tr.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an unparsable edited value, is logged here, and the
                // transaction is left uncompleted.
                ErrorManager.writeError(classEnum.Chapyar_Form, subErrors.frmManagePriceGroups_gridSellEndEdit, ex, true);
            }

        }

        private void btnChangeAllPrice_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.enumManagePriceGroupsForm, accessTypeEnum.edit, mainDataBase.GlobalUserID, true)) return;
            // The first box only informs; the second asks for confirmation, and nothing is written
            // unless the answer is Yes.
            toolsSpace.tools.showMessageBox("پیام", "توجه داشته باشید که این قیمتها بر روی جستجوی انجام شده در بالا اعمال خواهد شد. این عملیات غیرقابل بازگشت است. \r\n قیمت\u200Cهای صفر اعمال نخواهند شد");
            if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به اعمال تغییرات بر روی جستجوی انجام شده هستید؟ این عملیات غیر قابل بازگشت است") == DialogResult.Yes)
            {
                try
                {
                    // The search is re-run so that the loop covers exactly what the current
                    // filters return.
                    btnSearch_Click(null, null);
                    using (TransactionScope tr = dataBaseUtils.getTransaction())
                    {
                        priceGroupClass pgc = new priceGroupClass();
                        // Each ticked field is set on every row to its text box value. For
                        // example, with only sell percent ticked and 10 entered, each row's
                        // sellPercent becomes 10. All updates share one transaction.
                        foreach (GridViewRowInfo row in dgvPriceGroup.Rows)
                        {
                            // A null id maps to -1 and the row is skipped.
                            int id = Convert.ToInt32(row.Cells["id"].Value ?? -1);
                            if (id != -1)
                            {
                                if (chxBuyPriceIsActive.Checked) pgc.updateColumn(id, priceGroupEnum.buyPrice.ToString(), txtBuyPrice.decimal_number);
                                if (chxBuyPercentIsActive.Checked) pgc.updateColumn(id, priceGroupEnum.buyPercent.ToString(), txtBuyPercent.decimal_number);
                                if (chxSellPriceIsActive.Checked) pgc.updateColumn(id, priceGroupEnum.sellPrice.ToString(), txtSellPrice.decimal_number);
                                if (chxSellPercentIsActive.Checked) pgc.updateColumn(id, priceGroupEnum.sellPercent.ToString(), txtSellPercent.decimal_number);
                            }
                        }
                        tr.Complete();
                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(classEnum.Chapyar_Form, subErrors.backupRestorePriceGroups_changeAllPrices, ex, true);
                }

            }
        }
        private void chxBuyPriceIsActive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // A value box is editable only while its tick is on; the designer starts all four
            // boxes disabled.
            txtBuyPrice.Enabled = chxBuyPriceIsActive.Checked;
            UpdateBtnChangeAllPriceEnable();
        }

        private void UpdateBtnChangeAllPriceEnable()
        {
            // The start button is usable only while at least one of the four fields is ticked.
            btnChangeAllPrice.Enabled = (chxBuyPriceIsActive.Checked || chxBuyPercentIsActive.Checked || chxSellPriceIsActive.Checked || chxSellPercentIsActive.Checked);
        }

        private void chxBuyPercentIsActive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtBuyPercent.Enabled = chxBuyPercentIsActive.Checked;
            UpdateBtnChangeAllPriceEnable();
        }

        private void chxSellPriceIsActive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtSellPrice.Enabled = chxSellPriceIsActive.Checked;
            UpdateBtnChangeAllPriceEnable();
        }

        private void chxSellPercentIsActive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtSellPercent.Enabled = chxSellPercentIsActive.Checked;
            UpdateBtnChangeAllPriceEnable();
        }


        private void btnConvertToExcel_Click(object sender, EventArgs e)
        {
            // Export is gated by the print right, like btnPrint_Click.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.enumManagePriceGroupsForm, accessTypeEnum.print, mainDataBase.GlobalUserID, true)) return;

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Excel Files|*.xlsx";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    ExcelHelper.ExportRadGridViewToExcel(dgvPriceGroup, sfd.FileName);
                    toolsSpace.tools.showMessageBox("پیام", "تبدیل به فایل اکسل انجام شد");
                }
            }
        }
        private void btnChangePriceOverall_Click(object sender, EventArgs e)
        {
            // Uses its own program-part permission rather than the form's edit right.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.enumChangeSellOrBuyPriceOverall, accessTypeEnum.access, mainDataBase.GlobalUserID, true))
            {
                return;
            }

            // Only rows ticked in the choose column are changed; with none ticked an error is
            // shown and nothing opens.
            List<int> ids = dgvPriceGroup.ChoosedIDs;
            if (ids.Count == 0)
            {
                toolsSpace.tools.showMessageBox("خطا", "هیچ قیمتی انتخاب نشده است.");
                return;
            }
            int selectedIndex = -1;
            // The current row's position is saved because search below reloads the grid. It is
            // restored by index, not by id.
            if (this.dgvPriceGroup.SelectedRows.Count > 0) selectedIndex = this.dgvPriceGroup.Rows.IndexOf(this.dgvPriceGroup.CurrentRow);
            using (frmChangePriceOverall frm = new frmChangePriceOverall())
            {
                AggreagateOperationHelper aoh = new AggreagateOperationHelper(AggreagateOperationHelper.AggreagateRefTypeEnum.SimplePriceGroup);
                aoh.PriceGroupIDs = ids;
                frm.Init(aoh);
                frm.ShowDialog();

                // The dialog only collects the change into aoh. The database is written here only
                // when the dialog was submitted, and search then refreshes the grid.
                if (frm.Submitted)
                {
                    aoh.UpdateSimplePricing();
                    search();
                }
            }

            if (selectedIndex >= 0)
            {
                this.dgvPriceGroup.Rows[selectedIndex].IsSelected = true;
                this.dgvPriceGroup.CurrentRow = this.dgvPriceGroup.Rows[selectedIndex];

            }
        }

        private void btnBackupPrices_Click(object sender, EventArgs e)
        {
            // Holds the waiting form's process. It is killed on success before the message and
            // again in finally, so error paths also close it.
            Process p = null;
            try
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.enumBackupRestorePriceList, accessTypeEnum.access, mainDataBase.GlobalUserID, true))
                {
                    return;
                }
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Chapyar Files|*.chp";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        p = tools.showWaitingForm();
                        string filename = sfd.FileName;
                        priceGroupClass pgc = new priceGroupClass();
                        groupsClass gc = new groupsClass();
                        try
                        {
                            using (TransactionScope tr = dataBaseUtils.getTransaction())
                            {
                                // Before reading, price rows whose goods, service or price group
                                // is marked deleted are themselves marked deleted, in their own
                                // transaction, so the backup carries those flags.
                                mainDataBase.MainDBEmptyClass.RunNonQuery(
                                $@"
update pricegroup set isDeleted = 1 where kindOrService = 1 and refID in (select id from kala where isDeleted = 1);
update pricegroup set isDeleted = 1 where kindOrService = 2 and refID in (select id from service where isDeleted = 1);
update pricegroup set isDeleted = 1 where priceGroupID in (select id from groups where isDelete = 1);
");
                                tr.Complete();
                            }
                            // Reads every price row and all price-type groups over one connection,
                            // which gc borrows from pgc. PriceGroupSaveHelper serialises both
                            // lists into one XML text.
                            pgc.openConnection();
                            var allList = pgc.getList(pgc.selectAll());
                            gc.con = pgc.con;
                            var allG = gc.getList(gc.selectRelToGroupType(groupTypeEnum.priceGroup));
                            var prgsh = new PriceGroupSaveHelper();
                            prgsh.PriceGroupList = allList;
                            prgsh.RelatedGroupList = allG;
                            string txt = prgsh.ToXML();

                            // The false argument overwrites an existing file instead of appending
                            // to it.
                            using (StreamWriter writer = new StreamWriter(filename, false))
                            {
                                writer.Write(txt);
                            }
                            ProcessExtension.SafeKill(p);
                            toolsSpace.tools.showMessageBox("پیام", "لیست قیمت با موفقیت پشتیبان گرفته شد.");
                        }
                        finally
                        {
                            // The inner finally closes the shared connection even when writing the
                            // file fails.
                            pgc.closeConnection();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.Chapyar_Form, subErrors.backupRestorePriceGroups_backupButton, ex, true);
            }
            finally
            {
                ProcessExtension.SafeKill(p);
            }
        }

        private void btnRestorePrices_Click(object sender, EventArgs e)
        {
            Process p = null;
            try
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.enumBackupRestorePriceList, accessTypeEnum.access, mainDataBase.GlobalUserID, true))
                {
                    return;
                }
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "Chapyar files|*.chp";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        p = tools.showWaitingForm();
                        string filename = ofd.FileName;
                        string txt = "";
                        using (StreamReader stream_reader = new StreamReader(filename, System.Text.Encoding.UTF8))
                        {
                            txt = stream_reader.ReadToEnd();
                        }
                        // An empty file is rejected. The return still passes through the outer
                        // finally, which closes the waiting form.
                        if (txt == "")
                        {
                            toolsSpace.tools.showMessageBox("خطا", "فایلی که انتخاب کرده\u200Cاید اشتباه است.");
                            return;
                        }
                        // The whole restore is one transaction, so the deletes, inserts and
                        // cleanup commit together or not at all.
                        using (TransactionScope trans = dataBaseUtils.getTransaction())
                        {
                            PriceGroupSaveHelper prgsh = new PriceGroupSaveHelper();
                            prgsh = PriceGroupSaveHelper.LoadFromXMLString(txt);
                            // Each item gets a key made of its kind code followed by its ref id as
                            // text; for example, kind 1 and ref 25 give "125". The delete below
                            // builds the same string in SQL from kindOrService and refID.
                            List<string> childRefIDs = prgsh.PriceGroupList.Select(x => x.KIND_OR_SERVICE.ToString() + x.RefID.ToString()).Distinct().ToList();
                            // Comma list of the ids of the groups in the file, for example "3, 7".
                            string ids = string.Join<int>(", ", prgsh.RelatedGroupList.Select(x => x.ID));
                            // Deletes the price rows of the file's items in the file's groups,
                            // then the groups themselves, so the inserts below can reuse the same
                            // ids.
                            mainDataBase.MainDBEmptyClass.RunNonQuery(
                              $@"
delete from pricegroup where priceGroupID in ({ids}) AND convert(nvarchar(100),kindOrService)+convert(nvarchar(100),refID) in ({string.Join(", ", childRefIDs.Select(x => "'" + x + "'"))});
delete from groups where id in ({ids});
");
                            foreach (var prg in prgsh.RelatedGroupList)
                            {
                                // Passing prg.ID re-creates each group with its saved id, so the
                                // restored price rows still point at it.
                                prg.insert(prg.NAME, prg.GROUP_TYPE, prg.DESCRIPTION, prg.RASTE, prg.INHERI_FROM_ID, prg.IsOnline, prg.ID);
                            }
                            foreach (var pgc in prgsh.PriceGroupList)
                            {
                                // Price rows are inserted with their saved ids, and their
                                // PRICE_GROUP_ID refers to the groups just re-created.
                                pgc.insert(pgc.KIND_OR_SERVICE, pgc.RefID, pgc.PRICE_GROUP_ID, pgc.BUY_PRICE, pgc.SELL_PRICE, pgc.BUY_PERCENT, pgc.SELL_PERCENT, pgc.ID);
                            }

                            // Removes price rows whose goods, service or group does not exist, for
                            // example rows in the file for items deleted since the backup.
                            mainDataBase.MainDBEmptyClass.RunNonQuery(
                                $@"
delete from pricegroup where kindOrService = 1 and refID not in (select id from kala);
delete from pricegroup where kindOrService = 2 and refID not in (select id from service);
delete from pricegroup where priceGroupID not in (select id from groups);
");
                            trans.Complete();
                        }
                        ProcessExtension.SafeKill(p);
                        toolsSpace.tools.showMessageBox("پیام", "بازیابی با موفقیت انجام شد.");
                        // The grid is reloaded after the success message, so it shows the restored
                        // prices.
                        search();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.Chapyar_Form, subErrors.backupRestorePriceGroups_restoreButton, ex, true);
            }
            finally
            {
                ProcessExtension.SafeKill(p);
            }
        }
        private void DgvPriceGroup_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Only the advancedPricing cell of a data row opens the dialog; header and group rows
            // are ignored.
            if (e.Row is GridViewDataRowInfo && e.Column.Name == "advancedPricing")
            {
                // The values are read from the binding source's current row, not from e.Row.
                DataRow dv = ((DataRowView)priceGroupBindingSource.Current).Row;
                int id = (int)dv["priceGroupID"];
                int kindOrService = (int)dv["kindOrService"];
                int refID = (int)dv["refID"];
                priceGroupClass pgcp = new priceGroupClass();
                using (FrmAdvancedPricingMultiGroups frm = new FrmAdvancedPricingMultiGroups())
                {
                    // Kind 1 maps to goods and 2 to service; any other value is cast straight to
                    // refTypeEnum.
                    refTypeEnum _refType = refTypeEnum.refTypeKala;
                    if (kindOrService == 1) _refType = refTypeEnum.refTypeKala;
                    else if (kindOrService == 2) _refType = refTypeEnum.refTypeService;
                    else _refType = (refTypeEnum)kindOrService;

                    // The dialog receives the single item id and the row's price group id.
                    frm.Init(_refType, new List<int>() { refID }, id);
                    frm.ShowDialog();
                }
            }
        }

        private void DgvPriceGroup_Click(object sender, EventArgs e)
        {
        }
    }
}
