/*
 * Wraps a drop-down list that is filled from one of several data tables, chosen by ListType. A
 * caller sets ListType and then calls LoadDataSet with optional filter values. LoadDataSet fills
 * the matching typed table through a table adapter, then SetBindingSource points the shared
 * BindingSource and the drop-down at that table's name and id columns. The search button opens a
 * management form for the current list type, reloads the data once that form closes and selects
 * the id the form returns. Selected items can be read as raw list items or, for services, as
 * loaded service objects, and the drop-down's popup-closed event is passed on to this control's
 * own subscribers.
 */
#region Using Directives

using BELNOREL.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

#endregion Using Directives

namespace mChapyar.user_control
{
    /// <summary>
    /// کنترل تغییر دهنده در میان چند آیتم
    /// </summary>
    [System.ComponentModel.DefaultEvent("SelectedIndexChanged")]
    public partial class ucMultiSelectItem : UserControl
    {
        /// <summary>
        /// Object-type entries shown when ListType is ObjectPropertyType. LoadDataSet replaces the
        /// whole list with a fresh getList result, and SetBindingSource binds it by its NAME and
        /// NUMERIC_INDEX members.
        /// </summary>
        private List<database_classes.ObjectTypeEnumManager> otems = new List<database_classes.ObjectTypeEnumManager>();

        /// <summary>
        /// نوع لیست
        /// </summary>
        private ItemListType listType = ItemListType.Initiator;

        /// <summary>
        /// سازنده
        /// </summary>
        public ucMultiSelectItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// نوع لیست
        /// </summary>
        public ItemListType ListType
        {
            get { return listType; }
            // Only stores the type; nothing is reloaded or rebound until LoadDataSet runs, so set
            // this before loading. The default Initiator has no case in either switch, so loading
            // with it fills no table and leaves BindingSource's existing DataMember in place.
            set { listType = value; }
        }

        /// <summary>
        /// نمایش دکمه جستجو
        /// </summary>
        public bool ShowSearchButton
        {
            get { return btnSearch.Visible; }
            // The search button starts hidden in the designer, and a click only acts for the list
            // types handled in btnSearch_Click.
            set { btnSearch.Visible = value; }
        }

        /// <summary>
        /// نمایش عنوان
        /// </summary>
        public bool ShowCaption
        {
            get { return lblCaption.Visible; }
            set { lblCaption.Visible = value; }
        }

        /// <summary>
        /// عرض عنوان
        /// </summary>
        public int CaptionWidth
        {
            get { return lblCaption.Width; }
            // Resizes only the label; it is docked right, so it takes width from the drop-down,
            // which fills the rest.
            set { lblCaption.Width = value; }
        }

        /// <summary>
        /// متن عنوان
        /// </summary>
        public string CaptionText
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        /// <summary>
        /// مقدار کمکی 1
        /// </summary>
        public object HelperValue1 { get; set; }

        /// <summary>
        /// مقدار کمکی 2
        /// </summary>
        public object HelperValue2 { get; set; }

        public Telerik.WinControls.Data.IReadOnlyCollection<RadListDataItem> SelectedItems
        {
            get
            {
                // This is the drop-down's live selection; each item's Value comes from the current
                // ValueMember column.
                return cmxData.SelectedItems;
            }
        }

        public List<database_classes.serviceClass> SelectedServices
        {
            get
            {
                // Every other list type returns null, so callers must check the type or the result
                // before use.
                if (this.ListType == ItemListType.Service_Basedon_raste_group)
                {
                    List<database_classes.serviceClass> Result = new List<database_classes.serviceClass>();

                    // One service object is built per selected item; an empty selection gives an
                    // empty list, not null.
                    foreach (var item in this.SelectedItems)
                    {
                        // The item value is unboxed directly to int, so the bound id column must
                        // hold int values or this throws InvalidCastException.
                        int serviceID = ((int)item.Value);

                        database_classes.serviceClass SERVICE = new
                            database_classes.serviceClass();

                        // Each service is loaded by its own select call, so n selected items mean
                        // n separate select calls.
                        SERVICE.select(serviceID, true, false);

                        Result.Add(SERVICE);
                    }

                    return Result;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// کادر پر مقدار
        /// </summary>
        public CustomDropDownList DropDownList
        {
            get { return cmxData; }
        }

        /// <summary>
        /// مقدار دهی اولیه لیست
        /// </summary>
        /// <param name="bs"></param>
        /// <param name="ValueMember"></param>
        /// <param name="DisplayMember"></param>
        public void LoadDataSet(BindingSource bs, string ValueMember, string DisplayMember)
        {
            // Replaces the designer's BindingSource field with the caller's. A later
            // SetBindingSource call, made through the other LoadDataSet, would then repoint the
            // caller's BindingSource at this control's data sets.
            this.BindingSource = bs;
            cmxData.DisplayMember = DisplayMember;
            cmxData.ValueMember = ValueMember;
            cmxData.DataSource = BindingSource;
        }

        /// <summary>
        /// نمایش اطلاعات وابسته در کادر پر مقدار
        /// </summary>
        private void SetBindingSource()
        {
            // The source is reset to chapYarDataSet on every call because the Process cases and
            // ObjectPropertyType override it below. Without this step the source would stay on
            // whatever the previous load used.
            BindingSource.DataSource = chapYarDataSet;

            switch (listType)
            {
                case ItemListType.Kala_All:
                case ItemListType.Kala_BasedOn_raste_Group:
                    {
                        // A DataTable's ToString normally gives its TableName, which is the
                        // DataMember the BindingSource needs; a column's ToString likewise gives
                        // its ColumnName.
                        BindingSource.DataMember = chapYarDataSet.kala.ToString();
                        cmxData.DisplayMember = chapYarDataSet.kala.nameColumn.ToString();
                        cmxData.ValueMember = chapYarDataSet.kala.idColumn.ToString();
                        cmxData.DataSource = BindingSource;

                        break;
                    }
                case ItemListType.Groups_BasedOn_Raste:
                    {
                        BindingSource.DataMember = chapYarDataSet.groups.ToString();
                        cmxData.DisplayMember = chapYarDataSet.groups.nameColumn.ToString();
                        cmxData.ValueMember = chapYarDataSet.groups.idColumn.ToString();
                        cmxData.DataSource = BindingSource;

                        break;
                    }
                case ItemListType.Raste:
                    {
                        BindingSource.DataMember = chapYarDataSet.rasteTable.ToString();
                        cmxData.DisplayMember = chapYarDataSet.rasteTable.nameColumn.ToString();
                        cmxData.ValueMember = chapYarDataSet.rasteTable.idColumn.ToString();
                        cmxData.DataSource = BindingSource;

                        break;
                    }

                // This case binds a plain list rather than a table, so the display and value
                // members are property names of ObjectTypeEnumManager.
                case ItemListType.ObjectPropertyType:
                    {
                        cmxData.DisplayMember = "NAME";
                        cmxData.ValueMember = "NUMERIC_INDEX";

                        // This binds whichever otems instance LoadDataSet just stored. Each reload
                        // creates a new list, and it only appears after this line runs again.
                        BindingSource.DataSource = otems;
                        cmxData.DataSource = BindingSource;

                        break;
                    }

                case ItemListType.Properties:
                    {
                        BindingSource.DataMember = chapYarDataSet.objectProperty.ToString();
                        cmxData.DisplayMember = chapYarDataSet.objectProperty.nameColumn.ToString();
                        cmxData.ValueMember = chapYarDataSet.objectProperty.idColumn.ToString();
                        cmxData.DataSource = BindingSource;

                        break;
                    }

                case ItemListType.Device:
                    {
                        BindingSource.DataMember = chapYarDataSet.device.ToString();
                        cmxData.DisplayMember = chapYarDataSet.device.nameColumn.ToString();
                        cmxData.ValueMember = chapYarDataSet.device.idColumn.ToString();
                        cmxData.DataSource = BindingSource;

                        break;
                    }

                case ItemListType.DefaultPaperSize:
                    {
                        BindingSource.DataMember = chapYarDataSet.defaultPaperSize.ToString();
                        cmxData.DisplayMember = chapYarDataSet.defaultPaperSize.nameColumn.ToString();
                        cmxData.ValueMember = chapYarDataSet.defaultPaperSize.idColumn.ToString();
                        cmxData.DataSource = BindingSource;

                        break;
                    }

                case ItemListType.Service_Basedon_raste_group:
                    {
                        BindingSource.DataMember = chapYarDataSet.service.ToString();
                        cmxData.DisplayMember = chapYarDataSet.kala.nameColumn.ToString();
                        cmxData.ValueMember = chapYarDataSet.kala.idColumn.ToString();
                        cmxData.DataSource = BindingSource;

                        break;
                    }

                case ItemListType.Process:
                    {
                        // Both Process list types read from orderDataSet1 instead of
                        // chapYarDataSet.
                        BindingSource.DataSource = orderDataSet1;
                        BindingSource.DataMember = orderDataSet1.processes.ToString();
                        cmxData.DisplayMember = orderDataSet1.processes.nameColumn.ToString();
                        cmxData.ValueMember = orderDataSet1.processes.idColumn.ToString();
                        cmxData.DataSource = BindingSource;

                        break;
                    }

                case ItemListType.Process_BasedOn_accessGroupID:
                    {
                        BindingSource.DataSource = orderDataSet1;
                        BindingSource.DataMember = orderDataSet1.processes.ToString();
                        cmxData.DisplayMember = orderDataSet1.processes.nameColumn.ToString();
                        cmxData.ValueMember = orderDataSet1.processes.idColumn.ToString();
                        cmxData.DataSource = BindingSource;

                        break;
                    }
                // These list types keep whatever source and members were already set;
                // ResetBindings below still runs for them.
                case ItemListType.Raste_offset_digitall:
                    break;
                case ItemListType.paperSizeHierarchy_class:
                    break;
                case ItemListType.Store:
                    break;
                case ItemListType.Paper_All:
                    break;
                case ItemListType.Paper_BasedOn_raste_Group:
                    break;
                case ItemListType.Service_All:
                    break;
            }

            // Tells bound controls to reread every item. Passing false means the schema is treated
            // as unchanged, so only rows and values refresh.
            this.BindingSource.ResetBindings(false);
        }

        /// <summary>
        /// بارگذاری اطلاعات
        /// </summary>
        public void LoadDataSet(object _HelperValue1 = null, object _HelperValue2 = null, bool _async = false)
        {
            // Both values are stored before loading so that the filter cases below, and later
            // reloads from btnSearch_Click, see the same values. Calling with no arguments clears
            // both.
            HelperValue1 = _HelperValue1;
            HelperValue2 = _HelperValue2;

            // Both adapters are created on every call, whichever case runs.
            BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.kalaTableAdapter kalaTA = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.kalaTableAdapter();
            BELNOREL.ChapyarBT.orderDataSetTableAdapters.processesTableAdapter PROCESS = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.processesTableAdapter();

            switch (listType)
            {
                case ItemListType.Kala_All:
                    kalaTA.FillByExtendedRow(chapYarDataSet.kala);
                    break;

                case ItemListType.Groups_BasedOn_Raste:
                    BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter
                        GroupsTA = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();

                    // HelperValue1 must be a boxed int or null. Null becomes -1 through the
                    // nullable cast, and any other type throws InvalidCastException.
                    GroupsTA.FillByRaste(chapYarDataSet.groups, ((int?)HelperValue1) ?? -1, 2);
                    break;

                case ItemListType.Raste:
                    BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter
                        rasteTA = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();

                    rasteTA.FillByExtended(chapYarDataSet.rasteTable, false, false, false, true);
                    break;

                case ItemListType.Kala_BasedOn_raste_Group:
                    // Same HelperValue1 rule as the groups case: null filters by -1.
                    kalaTA.FillByGroupIDExtendedRow(chapYarDataSet.kala, ((int?)HelperValue1) ?? -1);
                    break;

                case ItemListType.ObjectPropertyType:

                    {
                        database_classes.ObjectTypeEnumManager OTEM = new database_classes.ObjectTypeEnumManager();
                        // This replaces the list instance, so SetBindingSource must run afterwards
                        // to bind the new one; the end of this method does that.
                        otems = OTEM.getList();
                    }
                    break;

                case ItemListType.Properties:
                    {
                        // HelperValue1 must hold an ObjectTypeEnum array for this list type.
                        WelsaNex.IValueObjectNS.ObjectTypeEnum[] types =(WelsaNex.IValueObjectNS.ObjectTypeEnum[])HelperValue1;

                        BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.objectPropertyTableAdapter
                        propertyTA = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.objectPropertyTableAdapter();

                        // An empty array uses FillByExtendedRow with no type filter. Otherwise the
                        // enum values are sent as a comma-separated string; for example, two types
                        // with integer values 3 and 7 give "3,7".
                        if (types.Length == 0)
                            propertyTA.FillByExtendedRow(chapYarDataSet.objectProperty);
                        else
                            propertyTA.FillByTypes(chapYarDataSet.objectProperty, string.Join(",", types.Select(x => (int)x).ToList()));
                        break;
                    }

                case ItemListType.Device:
                    BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter deviceTA = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter();
                    break;

                case ItemListType.DefaultPaperSize:
                    BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.defaultPaperSizeTableAdapter dpsTA = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.defaultPaperSizeTableAdapter();
                    dpsTA.FillByExtendedRow(chapYarDataSet.defaultPaperSize);
                    break;

                case ItemListType.Service_Basedon_raste_group:
                    BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter
                        serviceTA = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter();

                    // Here HelperValue1 is the group id, and null becomes -1 as in the other
                    // filtered cases.
                    serviceTA.FillByGroupID(chapYarDataSet.service, ((int?)HelperValue1) ?? -1);
                    break;
            }
            // Binding runs after the fill, so the drop-down is repointed at the freshly loaded
            // table on each load.
            SetBindingSource();
        }

        public override string ToString()
        {
            // Diagnostic text that combines the bound member, its row count and the drop-down's
            // own ToString.
            return "Data Member: " + BindingSource.DataMember + " - Count: " + BindingSource.Count + " " + cmxData.ToString();
        }

        #region Events

        private void cmxData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replaces each typed character with the result of
            // toolsSpace.tools.convertArabicToFarsiString. Convert.ToChar throws FormatException
            // unless that result is exactly one character long.
            e.KeyChar = Convert.ToChar(toolsSpace.tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each branch opens a management form modally, reloads the list after it closes so
            // records added there appear, and then selects the id the form returned. Reloading
            // must come first, because SelectedValue can only match an item already in the list.
            if (listType == ItemListType.Kala_All)
            {
                using (frmManageKala frm = new frmManageKala())
                {
                    frm.selectMode = true;
                    frm.ShowDialog();
                    // Calling with no arguments clears HelperValue1 and HelperValue2, which
                    // Kala_All does not use.
                    LoadDataSet();
                    cmxData.SelectedValue = frm.selectedID;
                }
            }
            else if (listType == ItemListType.Kala_BasedOn_raste_Group)
            {
                using (frmManageKala frm = new frmManageKala())
                {
                    frm.selectMode = true;
                    frm.ShowDialog();
                    // The stored helper values are passed back so the group filter is kept for the
                    // reload.
                    LoadDataSet(HelperValue1, HelperValue2);
                    cmxData.SelectedValue = frm.selectedID;
                }
            }
            else if (listType == ItemListType.Groups_BasedOn_Raste)
            {
                using (BELNOREL.ChapyarForms.frmManageGroups frm = new BELNOREL.ChapyarForms.frmManageGroups())
                {
                    frm.selectMode = true;
                    frm.ShowDialog();
                    LoadDataSet(HelperValue1, null);
                    cmxData.SelectedValue = frm.selectedID;
                }
            }
            else if (listType == ItemListType.Raste)
            {
                using (BELNOREL.ChapyarForms.FrmManageRaste frm = new BELNOREL.ChapyarForms.FrmManageRaste())
                {
                    frm.SelectMode = true;
                    frm.ShowDialog();
                    LoadDataSet(null, null);
                    cmxData.SelectedValue = frm.SelectedID;
                }
            }

            else if (listType == ItemListType.ObjectPropertyType)
            {
                using (frmManageObjectProperty frm = new frmManageObjectProperty())
                {
                    frm.selectMode = true;
                    frm.ShowDialog();
                    LoadDataSet(null, null);
                    cmxData.SelectedValue = frm.selectedID;
                }
            }
            else if (listType == ItemListType.Device)
            {
                using (BELNOREL.ChapyarForms.frmManageDevice frm = new BELNOREL.ChapyarForms.frmManageDevice())
                {
                    frm.selectMode = true;
                    frm.ShowDialog();
                    LoadDataSet(null, null);
                    cmxData.SelectedValue = frm.selectedID;
                }
            }
            else if (listType == ItemListType.DefaultPaperSize)
            {
                using (frmDefaultPaperSize frm = new frmDefaultPaperSize())
                {
                    // This form is not put in select mode and no id is read back, so the click
                    // only refreshes the list.
                    frm.ShowDialog();
                    LoadDataSet(null, null);
                }
            }
            else if (listType == ItemListType.Service_Basedon_raste_group)
            {
                using (frmManageService frm = new frmManageService())
                {
                    // This is a direct int cast, so HelperValue1 must be a non-null boxed int
                    // group id here or it throws.
                    frm.LoadGroupID = (int)HelperValue1;
                    frm.EnableGroups = false;

                    BELNOREL.ChapyarBT.BUS.groupsClass group = new BELNOREL.ChapyarBT.BUS.groupsClass();
                    // The group is looked up to get its RASTE value, so the form opens fixed to
                    // this group and that RASTE, with both selectors disabled.
                    group.select(frm.LoadGroupID, false);

                    frm.LoadRasteID = group.RASTE;
                    frm.EnableRaste = false;

                    frm.ShowDialog();

                    // No id is read back here; reloading with the same HelperValue1 keeps the list
                    // filtered to that group.
                    LoadDataSet(HelperValue1, null);
                }
            }
        }

        private void cmxData_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
        }

        private void cmxData_PopupClosed(object sender, RadPopupClosedEventArgs args)
        {
            // Re-raises the drop-down's popup-closed event with this control as the sender, and
            // only when there is a subscriber.
            if (PopupClosed != null)
                PopupClosed(this, args);
        }

        public event RadPopupClosedEventHandler PopupClosed;

        #endregion Events
    }
}
