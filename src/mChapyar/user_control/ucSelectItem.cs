/*
 * Shows one Telerik dropdown of records or enum values, chosen by ListType, beside an optional
 * caption label and search button, with a waiting bar laid over it during background loads. A
 * caller sets ListType and MultiSelect, then calls LoadDataSet or LoadDataSetAsync.
 * UpdateMainControl puts the plain or the checkbox dropdown into pnlMain as cmxData, the fill
 * switch loads a typed dataset table or replaces an in-memory list, and SetBindingSource points
 * the shared BindingSource and cmxData's display and value members at it. The selection properties
 * read cmxData and use -1 for no value, and SelectedObject turns the selected id into a record or
 * enum value.
 */
using StuffTypeManager = BELNOREL.ChapyarBT.BUS.StuffTypeManager;
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using System.Windows.Forms;
using mChapyar.database_classes;
using bankSandoogh = BELNOREL.ChapyarBT.BUS.bankSandoogh;
using groupsClass = BELNOREL.ChapyarBT.BUS.groupsClass;
using tablesEnum = BELNOREL.ChapyarBT.BUS.tablesEnum;
using ObjectTypeEnum = WelsaNex.IValueObjectNS.ObjectTypeEnum;
using BedehkarBestankarEnum = BELNOREL.IChapyarBT.Enums.BedehkarBestankarEnum;
using mChapyar.utils_class;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using BELNOREL.ChapyarBT.inventoryDataSetTableAdapters;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using Telerik.WinControls;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using BELNOREL.ChapyarBT.OffsetDataSetTableAdapters;
using System.Data.SqlClient;
using BELNOREL;
using BELNOREL.Controls;
using BELNOREL.UserControls.ConfigurationPages;

namespace mChapyar.user_control
{
    #region ucSelectItem
    [DefaultEvent("SelectedIndexChanged")]
    public partial class ucSelectItem : UserControl
    {
        #region variables & properties
        /// <summary>
        /// Each of these lists backs one or two enum-style or class-based ListType values.
        /// LoadDataSet assigns a fresh list to the field, and SetBindingSource binds the
        /// BindingSource to whatever the field holds at that moment. The field must therefore be
        /// reassigned before SetBindingSource runs, or the previous list stays bound.
        /// </summary>
        List<ObjectTypeEnumManager> ObjectTypeEnumManagerList = new List<ObjectTypeEnumManager>();
        /// <summary>
        /// Filled from PaperSizeHierarchyClass.getList and bound with ID rather than NUMERIC_INDEX
        /// as the value member, so its items must expose NAME and ID properties.
        /// </summary>
        List<PaperSizeHierarchyClass> pshcList = new List<PaperSizeHierarchyClass>();
        /// <summary>
        /// Bound with NAME and ID members like pshcList. ClearControl empties this list in place
        /// rather than unbinding the BindingSource.
        /// </summary>
        List<StockTakingStatusEnumManager> StockTakingStatusEnumManageList = new List<StockTakingStatusEnumManager>();
        List<ZinkPreparationTypeEnumManager> ZinkPreparationTypeEnumList = new List<ZinkPreparationTypeEnumManager>();
        /// <summary>
        /// Shared by StuffType_KalaPaper and StuffType_All. The fill picks getKalaPaperList or
        /// getAllList, while the binding and the enum cast in SelectedObject are the same for both
        /// types.
        /// </summary>
        List<StuffTypeManager> StuffTypeEnumList = new List<StuffTypeManager>();
        List<WrapupTypeEnumManager> WrapupTypeEnumList = new List<WrapupTypeEnumManager>();
        List<ScheduleDayTypeEnumManager> ScheduleDayTypeEnumList = new List<ScheduleDayTypeEnumManager>();
        List<DayOfWeekEnumManager> DayOfWeekList = new List<DayOfWeekEnumManager>();
        List<BedehkarBestankarEnumManager> BedehkarBestankarEnumList = new List<BedehkarBestankarEnumManager>();
        List<TelerikThemeEnumManager> TelerikThemeEnumList = new List<TelerikThemeEnumManager>();
        List<LanguageEnumManager> LanguageEnumList = new List<LanguageEnumManager>();
        List<ProgramSegmentTypeEnumManager> ProgramSegmentTypeEnumList = new List<ProgramSegmentTypeEnumManager>();
        /// <summary>
        /// Bound with bankOrSandooghID as the value member. SelectedObject returns the
        /// BindingSource's current item for this type instead of loading a record by id.
        /// </summary>
        List<bankSandoogh> BankSandooghList = new List<bankSandoogh>();
        /// <summary>
        /// Raised only from the plain dropdown's SelectedIndexChanged handler, with the inner
        /// dropdown as sender. It does not fire in multi-select mode, because UpdateMainControl
        /// attaches no such handler to the checkbox dropdown.
        /// </summary>
        public new event PositionChangedEventHandler SelectedIndexChanged;
        /// <summary>
        /// Worker used by LoadDataSetAsync. Its IsBusy flag is what keeps a second asynchronous
        /// load from starting while one is still running.
        /// </summary>
        BackgroundWorker bgw = new BackgroundWorker();
        /// <summary>
        /// Replaced in the constructor by the helper's rectangular bar. StartWaiting shows it above
        /// the dropdown and StopWaiting hides it again.
        /// </summary>
        RadWaitingBar bar = new RadWaitingBar();
        /// <summary>
        /// Initiator has no case in any switch below. A control left at this value fills nothing,
        /// gets no display or value member from SetBindingSource, clears nothing in ClearControl
        /// and returns null from SelectedObject.
        /// </summary>
        ItemListType listType = ItemListType.Initiator;
        bool showSearchButton = false;
        string caption = "";
        /// <summary>
        /// Applied to lblCaption's width by updateCaption, which runs on Load and on each Caption
        /// or CaptionWidth set. It replaces the designer's width of 51 with 50 unless changed.
        /// </summary>
        int captionWidth = 50;
        /// <summary>
        /// Read only by the Service_Basedon_raste_group branch of btnSearch_Click. There, true
        /// locks the service form to the group in HelperValue1 and to that group's raste.
        /// </summary>
        bool _searchManageFormRestricted = false;
        /// <summary>
        /// Decides which dropdown instance UpdateMainControl installs. It also makes the
        /// single-value properties return -1, and it changes the first argument passed to the
        /// process and user fills.
        /// </summary>
        bool multiSelect = false;
        /// <summary>
        /// Copied to the plain dropdown by the setter and by UpdateMainControl. The checkbox
        /// dropdown never receives it.
        /// </summary>
        private RadDropDownStyle _dropdownStyle = RadDropDownStyle.DropDownList;
        /// <summary>
        /// Forwarded from the checkbox dropdown only, since cmxData_PopupClosed is attached in the
        /// multi-select branch of UpdateMainControl.
        /// </summary>
        public event RadPopupClosedEventHandler PopupClosed;
        #endregion

        /// <summary>
        /// Both dropdowns are created once and reused. UpdateMainControl removes whichever one sits
        /// in pnlMain and adds one of these back, so after run-time construction cmxData refers to
        /// one of these two objects.
        /// </summary>
        RadDropDownList DropDownCtrl = new RadDropDownList();
        CustomDropDownList CustomDropDownCtrl = new CustomDropDownList();

        #region public constructorr
        /// <summary>
        /// The waiting bar is added before the design-time check, so it belongs to the control in
        /// the designer too. Only the dropdown setup is skipped there, which leaves cmxData null in
        /// the designer; this is why the getters below test it for null.
        /// </summary>
        public ucSelectItem()
        {
            InitializeComponent();
            bar = BELNOREL.Controls.Helper.GetRectangularWaitingBar();
            bar.Visible = false;
            Controls.Add(bar);

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // No property setter has run yet, so multiSelect still holds false and the plain
            // dropdown is the one installed here.
            UpdateMainControl(MultiSelect);
            // UpdateMainControl has already set prefix suggestion on this element. The nested
            // checks guard the element and its suggest helper before the mode is set a second
            // time.
            if (cmxData.DropDownListElement != null)
                if (cmxData.DropDownListElement.AutoCompleteSuggest != null)
                    cmxData.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Prefix;
        }
        #endregion

        #region properties

        /// <summary>
        /// the type of item-list that user wants to see
        /// </summary>
        [Category("Data")]
        public ItemListType ListType
        {
            // Read at each load, bind, clear and SelectedObject call, not when it is set. Changing
            // it after a load leaves the old table bound until LoadDataSet runs again, and
            // ClearControl then clears the source for the new type instead.
            get { return listType; }
            set { listType = value; }
        }

        /// <summary>
        /// selected value
        /// </summary>
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object SelectedValue
        {
            // Returns a boxed -1 when cmxData is missing, at design time and in multi-select mode.
            // Otherwise it returns the dropdown's own value, which is null when no item is
            // selected. A multi-select control with two checked items still returns -1 here;
            // SelectedInts gives their values.
            get
            {
                if (cmxData != null)
                {
                    if (!(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
                    {
                        if (MultiSelect)
                            return -1;
                        else
                            return cmxData.SelectedValue;
                    }
                    else
                        return -1;
                }
                else
                    return -1;
            }
            // Ignored at design time and in multi-select mode. StopWaiting and the synchronous
            // LoadDataSet path pass -1 here. The assignment is wrapped in the dropdown's
            // ISupportInitialize BeginInit and EndInit calls.
            set
            {
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    return;
                if (!MultiSelect && cmxData != null)
                {
                    cmxData.BeginInit();
                    cmxData.SelectedValue = value;
                    cmxData.EndInit();
                }
            }
        }

        /// <summary>
        /// The setter applies the value at once through updateBtnSearchVisibility, and the Load
        /// handler applies it again.
        /// </summary>
        public bool ShowSearchButton
        {
            get
            {
                return showSearchButton;
            }
            set
            {
                showSearchButton = value;
                updateBtnSearchVisibility();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int SelectedInt
        {
            // Unboxes the dropdown's value as int and maps null to -1. The value member column
            // must therefore hold int values: a boxed long or string makes the cast throw
            // InvalidCastException. For example, a selected row with id 12 gives 12, and no
            // selection gives -1.
            get
            {
                if (cmxData != null)
                {
                    if (MultiSelect)
                        return -1;
                    else
                        return (int)(cmxData.SelectedValue ?? -1);
                }
                else
                    return -1;
            }
            set
            {
                // Boxes the int and goes through SelectedValue, so the design-time and
                // multi-select guards are applied twice on this path.
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    return;
                if (!MultiSelect && cmxData != null)
                {
                    SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// selected index
        /// </summary>
        [Category("Data")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            // Gives -1 when cmxData is missing or in multi-select mode. In single-select mode it
            // is the dropdown's own index, which is -1 when nothing is selected. Unlike
            // SelectedValue it has no design-time test, but cmxData is null in the designer
            // anyway.
            get
            {
                if (cmxData != null)
                {
                    if (MultiSelect)
                        return -1;
                    else
                        return cmxData.SelectedIndex;
                }
                else
                    return -1;
            }
            // Ignored at design time and in multi-select mode. The index counts positions within
            // the items loaded by the last bind.
            set
            {
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    return;
                if (!MultiSelect && cmxData != null)
                    cmxData.SelectedIndex = value;
            }
        }

        /// <summary>
        /// the dropdown contorls
        /// </summary>
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public RadDropDownList DropDownList
        {
            // Returns whichever dropdown is currently installed. A load that switches MultiSelect
            // installs the other instance, so a reference kept from before that load no longer
            // points at the dropdown on screen.
            get { return cmxData; }
        }

        /// <summary>
        /// the user control caption
        /// </summary>
        public string Caption
        {
            get { return caption; }
            // A null or empty caption hides the label, but the text and width are still set, so a
            // later non-empty caption appears at the stored width.
            set { caption = value; updateCaption(); }
        }

        /// <summary>
        /// the user control captionWidth
        /// </summary>
        public int CaptionWidth
        {
            get { return captionWidth; }
            set { captionWidth = value; updateCaption(); }
        }


        /// <summary>
        /// Filter value for the list types that need one: a group, raste, table, paper, status,
        /// user type, access group or bankSandoogh id, or an ObjectTypeEnum array for Properties.
        /// LoadDataSet overwrites it with its first argument on each call, and btnSearch_Click
        /// passes it back when reloading. Cases that cast it without ?? -1 need a non-null value of
        /// the exact type.
        /// </summary>
        public object HelperValue1 { get; set; }


        /// <summary>
        /// Stored by LoadDataSet and passed back on the Kala_BasedOn_raste_Group reload. None of
        /// the fill cases in this class read it.
        /// </summary>
        public object HelperValue2 { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedObject
        {
            // Returns null in the designer. For record-backed types, each get creates a new
            // database-class object and calls its select with SelectedInt. Enum-style types cast
            // SelectedInt to their enum. For example, ListType Zink with id 7 selected gives a
            // ZinkClass after select(7). In multi-select mode SelectedInt is -1, so those select
            // calls receive -1. Types without a case, such as Kala_All, Raste or Process, return
            // null.
            get
            {
                if (this.DesignMode)
                    return null;
                else
                {
                    switch (ListType)
                    {
                        case ItemListType.paperSizeHierarchy_class:
                            mChapyar.database_classes.PaperSizeHierarchyClass pshc = new mChapyar.database_classes.PaperSizeHierarchyClass();
                            pshc.select(SelectedInt);
                            return pshc;
                        case ItemListType.Paper_All:
                        case ItemListType.Paper_BasedOn_raste_Group:
                            mChapyar.database_classes.paperClass pc = new mChapyar.database_classes.paperClass();
                            pc.select(SelectedInt, false, false);
                            return pc;
                        case ItemListType.Lithography:
                            mChapyar.database_classes.LithographyClass lc = new mChapyar.database_classes.LithographyClass();
                            lc.select(SelectedInt, true, false);
                            return lc;
                        case ItemListType.Zink:
                            mChapyar.database_classes.ZinkClass zc = new mChapyar.database_classes.ZinkClass();
                            zc.select(SelectedInt);
                            return zc;
                        case ItemListType.ZinkPreparationType:
                            return (ZinkPreparationTypeEnum)SelectedInt;
                        case ItemListType.StuffType_KalaPaper:
                        case ItemListType.StuffType_All:
                            return (mChapyar.database_classes.StuffTypeEnum)SelectedInt;
                        case ItemListType.Store:
                        case ItemListType.Store_ByPerson:
                            mChapyar.database_classes.storeClass sc = new mChapyar.database_classes.storeClass();
                            sc.select(SelectedInt, false);
                            return sc;
                        case ItemListType.Banks:
                            mChapyar.database_classes.banksClass bc = new mChapyar.database_classes.banksClass();
                            bc.select(SelectedInt, false);
                            return bc;
                        case ItemListType.StockTakingEnumeration:
                        case ItemListType.StockTakingEnumeration_Status:
                            mChapyar.database_classes.StockTakingEnumerationClass stec = new mChapyar.database_classes.StockTakingEnumerationClass();
                            stec.select(SelectedInt);
                            return stec;
                        case ItemListType.StockTakingStatus:
                            return (mChapyar.database_classes.StockTakingStatusEnum)SelectedInt;
                        case ItemListType.Sarfasls:
                            mChapyar.database_classes.sarfaslClass sarfasl = new mChapyar.database_classes.sarfaslClass();
                            sarfasl.select(SelectedInt,false);
                            return sarfasl;
                        case ItemListType.User_All:
                        case ItemListType.UserByType:
                            mChapyar.database_classes.usersClass uc = new mChapyar.database_classes.usersClass();
                            uc.select(SelectedInt, false, false);
                            return uc;
                        case ItemListType.WrapupTypeEnum:
                            return (WrapupTypeEnum)SelectedInt;
                        case ItemListType.ScheduleDayTypeEnum:
                            return (ScheduleDayTypeEnum)SelectedInt;
                        case ItemListType.DayOfWeek:
                            return (DayOfWeek)SelectedInt;
                        case ItemListType.BedehkarBestankar:
                            return (BedehkarBestankarEnum)SelectedInt;
                        case ItemListType.TelerikTheme:
                            return (TelerikThemeEnum)SelectedInt;
                        case ItemListType.ProgramLanguage:
                            return (BELNOREL.ChapyarBT.Utils.LanguageEnum)SelectedInt;
                        case ItemListType.ProgramSegmentType:
                            return (BELNOREL.ChapyarBT.Utils.ProgramSegmentTypeEnum)SelectedInt;
                        case ItemListType.BankAccount:
                            mChapyar.database_classes.bankAccountClass bac = new mChapyar.database_classes.bankAccountClass();
                            bac.select(SelectedInt, false);
                            return bac;
                        case ItemListType.BankSandoogh:
                            // Uses the BindingSource's current item rather than SelectedInt. The
                            // as cast gives null when the current item is not a bankSandoogh;
                            // Current is also null when the source is empty.
                            return BindingSource.Current as bankSandoogh;
                        default:
                            return null;
                    }
                }
            }
        }

        public string SelectedText
        {
            // Reads cmxData without a null test, so it needs the run-time dropdown. In
            // multi-select mode it returns the checkbox dropdown's text.
            get { return cmxData.Text; }
        }

        public bool SearchManageFormRestricted
        {
            get { return _searchManageFormRestricted; }
            set
            {
                _searchManageFormRestricted = value;
            }
        }

        /// <summary>
        /// is this control to select multiple items
        /// </summary>
        public bool MultiSelect
        {
            // Must be set before the load whose dropdown it describes. SelectedItems and the
            // tooltip cast cmxData to CustomDropDownList whenever this is true, and that cast
            // gives null while the plain dropdown is still installed.
            get { return multiSelect; }
            set
            {
                multiSelect = value;
            }
        }

        /// <summary>
        /// Assigned by UpdateMainControl to one of the two reused dropdowns. It stays null at
        /// design time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RadDropDownList cmxData { get; set; }

        /// <summary>
        /// selected items in multiselect mode
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<RadListDataItem> SelectedItems
        {
            // In single-select mode it returns a new list built by ToList from the dropdown's
            // selected items. In multi-select mode it returns the checkbox dropdown's
            // MySelectedItems list, which requires cmxData to be the CustomDropDownList.
            get
            {
                if (!MultiSelect)
                    return cmxData.SelectedItems.ToList();
                else
                    return (cmxData as CustomDropDownList).MySelectedItems;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<serviceClass> SelectedServices
        {
            // Returns null for every other list type. For services, each item value is unboxed as
            // int and a serviceClass is filled through select, one call per selected item, in the
            // order of SelectedItems.
            get
            {
                if (ListType == ItemListType.Service_Basedon_raste_group)
                {
                    List<serviceClass> retList = new List<serviceClass>();
                    foreach (RadListDataItem item in SelectedItems)
                    {
                        int serviceID = (int)item.Value;
                        serviceClass tmpAddedService = new serviceClass();
                        tmpAddedService.select(serviceID, true, false);
                        retList.Add(tmpAddedService);
                    }
                    return retList;
                }
                else
                    return null;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<int> SelectedInts
        {
            // Works in both modes because it reads SelectedItems. Each value is unboxed as int, so
            // for example checked items with values 3 and 8 give [3, 8], and no selection gives an
            // empty list.
            get
            {
                if (SelectedItems.Count > 0)
                {
                    return SelectedItems.Select(x => (int)x.Value).ToList();
                }
                else
                {
                    return new List<int>();
                }
            }
            set
            {
                // Returns in the designer before touching cmxData, which is null there.
                if (this.DesignMode)
                    return;

                SelectedItems.Clear();
                // In single-select mode, the first item whose value matches each id is marked
                // selected. In multi-select mode, the matching CustomListDataItem in
                // CustomDropDownCtrl's editor element is checked; that element belongs to the same
                // instance cmxData holds in that mode.
                foreach (int id in value)
                {
                    // In single-select mode an id that is not in the loaded items is ignored; in
                    // multi-select mode it makes the [0] index throw, so load the list first.
                    if (!MultiSelect)
                        cmxData.Items.Where(x => (int)x.Value == id).Take(1).ToList().ForEach(x => x.Selected = true);
                    else
                        (CustomDropDownCtrl.EditorElement.Items.Where(x => (int)x.Value == id).ToList()[0] as CustomListDataItem).Checked = true;
                }
                // Runs once after the loop, so the editor text is synchronized after all ids are
                // checked rather than once per id.
                if (MultiSelect) (cmxData as CustomDropDownList).EditorElement.SynchronizeText();
            }
        }

        /// <summary>
        /// the actual dropdown list behavior, DropDown -> dropdown list editable, DropDownList (default) -> can't write in it
        /// </summary>
        public RadDropDownStyle DropDownStyle
        {
            get { return _dropdownStyle; }
            // Stored even while cmxData is null or multi-select is on. UpdateMainControl applies
            // the stored value when it installs the plain dropdown, so setting it before the first
            // load is enough.
            set
            {
                _dropdownStyle = value;
                if (cmxData != null)
                {
                    if (!MultiSelect)
                    {
                        cmxData.DropDownStyle = value;
                    }
                }
            }
        }
        #endregion
        #region methods

        /// <summary>
        /// Called by the Caption and CaptionWidth setters and on Load, so the label follows both
        /// values whether they are set before or after the control is shown.
        /// </summary>
        void updateCaption()
        {
            lblCaption.Visible = !String.IsNullOrEmpty(Caption);
            lblCaption.Text = Caption;
            lblCaption.Width = CaptionWidth;
        }

        /// <summary>
        /// Replaces the control's BindingSource with the caller's, so later SetBindingSource,
        /// StopWaiting and ToString calls work on that object. Three-argument calls with two
        /// strings reach this overload or the next one, never the helper-value LoadDataSet, whose
        /// third parameter is bool; a BindingSource argument picks this overload as the closer
        /// match. The members are set before DataSource so the dropdown has them when it binds.
        /// </summary>
        public void LoadDataSet(BindingSource bs, string ValueMember, string DisplayMember)
        {
            BindingSource = bs;
            cmxData.DisplayMember = DisplayMember;
            cmxData.ValueMember = ValueMember;
            cmxData.DataSource = BindingSource;
        }
        public void LoadDataSet(object _DataSource, string ValueMember, string DisplayMember)
        {
            // Keeps the control's own BindingSource and replaces only its DataSource. ListType is
            // not consulted, and nothing is filled.
            BindingSource.DataSource = _DataSource;
            cmxData.DisplayMember = DisplayMember;
            cmxData.ValueMember = ValueMember;
            cmxData.DataSource = BindingSource;
        }
        private void SetBindingSource()
        {
            // Resets DataSource to chapYarDataSet first, because most table cases set only
            // DataMember and rely on that dataset being the source. The offset, inventory and
            // order cases and the list cases replace the source themselves.
            BindingSource.DataSource = this.chapYarDataSet;
            switch (ListType)
            {
                case ItemListType.Kala_All:
                case ItemListType.Kala_BasedOn_raste_Group:
                    // Both kala types bind the same table; they differ only in how LoadDataSet
                    // fills it.
                    BindingSource.DataMember = chapYarDataSet.kala.ToString();
                    cmxData.DisplayMember = chapYarDataSet.kala.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.kala.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Groups_BasedOn_Raste:
                    BindingSource.DataMember = chapYarDataSet.groups.ToString();
                    cmxData.DisplayMember = chapYarDataSet.groups.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.groups.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Raste:
                case ItemListType.Raste_offset_digitall:
                    BindingSource.DataMember = chapYarDataSet.rasteTable.ToString();
                    cmxData.DisplayMember = chapYarDataSet.rasteTable.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.rasteTable.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                // The members are set before the list is bound. NAME and NUMERIC_INDEX are
                // property names that the dropdown's binding reads from each ObjectTypeEnumManager
                // item, and the same pair is used by most of the enum lists below.
                case ItemListType.ObjectPropertyType:
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    BindingSource.DataSource = ObjectTypeEnumManagerList;
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Properties:
                    BindingSource.DataMember = chapYarDataSet.objectProperty.ToString();
                    cmxData.DisplayMember = chapYarDataSet.objectProperty.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.objectProperty.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Device:
                    BindingSource.DataMember = chapYarDataSet.device.ToString();
                    cmxData.DisplayMember = chapYarDataSet.device.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.device.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.DefaultPaperSize:
                    BindingSource.DataMember = chapYarDataSet.defaultPaperSize.ToString();
                    cmxData.DisplayMember = chapYarDataSet.defaultPaperSize.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.defaultPaperSize.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Service_Basedon_raste_group:
                case ItemListType.Service_All:
                    BindingSource.DataMember = chapYarDataSet.service.ToString();
                    cmxData.DisplayMember = chapYarDataSet.kala.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.kala.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                // pshcList items supply NAME and ID. SelectedObject loads the chosen entry again
                // by that ID.
                case ItemListType.paperSizeHierarchy_class:
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "ID";
                    BindingSource.DataSource = pshcList;
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Store:
                case ItemListType.Store_ByPerson:
                    BindingSource.DataMember = chapYarDataSet.store.ToString();
                    cmxData.DisplayMember = chapYarDataSet.store.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.store.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Paper_All:
                case ItemListType.Paper_BasedOn_raste_Group:
                    BindingSource.DataMember = chapYarDataSet.paper.ToString();
                    cmxData.DisplayMember = chapYarDataSet.paper.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.paper.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.IDNameTable:
                    BindingSource.DataMember = chapYarDataSet.idNameTable.ToString();
                    cmxData.DisplayMember = chapYarDataSet.idNameTable.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.idNameTable.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Vaheds:
                case ItemListType.Vahed_By_Paper:
                    BindingSource.DataMember = chapYarDataSet.vahed.ToString();
                    cmxData.DisplayMember = chapYarDataSet.vahed.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.vahed.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Lithography:
                    // DataSource is switched to offsetDataSet1 before DataMember is set, because a
                    // BindingSource accepts only a member of its current source, and
                    // LithographyNew belongs to that dataset.
                    BindingSource.DataSource = offsetDataSet1;
                    BindingSource.DataMember = offsetDataSet1.LithographyNew.ToString();
                    cmxData.DisplayMember = offsetDataSet1.LithographyNew.nameColumn.ToString();
                    cmxData.ValueMember = offsetDataSet1.LithographyNew.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Zink:
                    BindingSource.DataSource = offsetDataSet1;
                    BindingSource.DataMember = offsetDataSet1.Zink.ToString();
                    // Zink items show the ZinkName column, while the value is still the id column.
                    cmxData.DisplayMember = offsetDataSet1.Zink.ZinkNameColumn.ToString();
                    cmxData.ValueMember = offsetDataSet1.Zink.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.ZinkPreparationType:
                    BindingSource.DataSource = ZinkPreparationTypeEnumList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.StuffType_KalaPaper:
                case ItemListType.StuffType_All:
                    BindingSource.DataSource = StuffTypeEnumList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Banks:
                    BindingSource.DataMember = chapYarDataSet.banks.ToString();
                    cmxData.DisplayMember = chapYarDataSet.banks.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.banks.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.StockTakingEnumeration:
                case ItemListType.StockTakingEnumeration_Status:
                    // The inventory dataset becomes the source for both StockTakingEnumeration
                    // types; its value member comes from the table's IdColumn.
                    BindingSource.DataSource = inventoryDataSet1;
                    BindingSource.DataMember = inventoryDataSet1.StockTakingEnumeration.ToString();
                    cmxData.DisplayMember = inventoryDataSet1.StockTakingEnumeration.nameColumn.ToString();
                    cmxData.ValueMember = inventoryDataSet1.StockTakingEnumeration.IdColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                // StockTakingStatus uses ID as the value member, unlike most enum lists, which use
                // NUMERIC_INDEX.
                case ItemListType.StockTakingStatus:
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "ID";
                    BindingSource.DataSource = StockTakingStatusEnumManageList;
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Sarfasls:
                    // Sarfasl items display the codeWithName column and keep the id column as the
                    // value.
                    BindingSource.DataSource = chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.sarfasl.ToString();
                    cmxData.DisplayMember = chapYarDataSet.sarfasl.codeWithNameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.sarfasl.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                // Both process types bind identically; the access-group filter is applied only in
                // the fill.
                case ItemListType.Process:
                    BindingSource.DataSource = orderDataSet1;
                    BindingSource.DataMember = orderDataSet1.processes.ToString();
                    cmxData.DisplayMember = orderDataSet1.processes.nameColumn.ToString();
                    cmxData.ValueMember = orderDataSet1.processes.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Process_BasedOn_accessGroupID:
                    BindingSource.DataSource = orderDataSet1;
                    BindingSource.DataMember = orderDataSet1.processes.ToString();
                    cmxData.DisplayMember = orderDataSet1.processes.nameColumn.ToString();
                    cmxData.ValueMember = orderDataSet1.processes.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.User_All:
                case ItemListType.UserByType:
                    BindingSource.DataSource = chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.users.ToString();
                    cmxData.DisplayMember = chapYarDataSet.users.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.users.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.WrapupTypeEnum:
                    BindingSource.DataSource = WrapupTypeEnumList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.ScheduleDayTypeEnum:
                    BindingSource.DataSource = ScheduleDayTypeEnumList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.DayOfWeek:
                    BindingSource.DataSource = DayOfWeekList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.BedehkarBestankar:
                    BindingSource.DataSource = BedehkarBestankarEnumList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.TelerikTheme:
                    BindingSource.DataSource = TelerikThemeEnumList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.ProgramLanguage:
                    BindingSource.DataSource = LanguageEnumList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.ProgramSegmentType:
                    BindingSource.DataSource = ProgramSegmentTypeEnumList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.BankAccount:
                    BindingSource.DataSource = chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.bankAccounts.ToString();
                    // Bank accounts display the nameNumber column and keep the id column as the
                    // value.
                    cmxData.DisplayMember = chapYarDataSet.bankAccounts.nameNumberColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.bankAccounts.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.BankSandoogh:
                    // bankSandoogh items are read through their NAME and bankOrSandooghID
                    // properties.
                    BindingSource.DataSource = BankSandooghList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "bankOrSandooghID";
                    cmxData.DataSource = BindingSource;
                    break;
            }
            // ResetBindings(false) makes the bound dropdown read the list again; false states that
            // the schema has not changed.
            BindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Shows the bar on top of the dropdown and sets cmxData.DataSource to null. The dropdown
        /// stays detached while LoadDataSetAsync fills tables on the worker thread, and StopWaiting
        /// attaches it again.
        /// </summary>
        public void StartWaiting()
        {
            bar.Visible = true;
            bar.BringToFront();
            bar.StartWaiting();
            cmxData.DataSource = null;
        }

        /// <summary>
        /// Hides the bar, binds cmxData again to the BindingSource that the completion handler has
        /// just set up, and passes -1 to SelectedValue. In multi-select mode that setter ignores
        /// the value, so nothing is cleared through it.
        /// </summary>
        public void StopWaiting()
        {
            bar.Visible = false;
            bar.StopWaiting();
            cmxData.DataSource = BindingSource;
            SelectedValue = -1;
        }
        /// <summary>
        /// loads *_view Table Adapters
        /// </summary>
        public void LoadDataSet(object _HelperValue1 = null, object _HelperValue2 = null, bool _async = false)
        {
            // Fills the source for the current ListType. LoadDataSetAsync runs this method with
            // _async true as its worker body; there only the fill happens, and the dropdown is
            // neither rebuilt nor bound. Exceptions are written through errorHandler and rethrown
            // to the caller.
            try
            {
                // The inner dropdown is rebuilt on each load so that a MultiSelect value set after
                // construction takes effect; the constructor already built it once with the
                // default value. The background path rebuilds it on the UI thread before it starts.
                if (!_async)
                    UpdateMainControl(MultiSelect);
                // Both helper values are stored before the switch, because the cases read
                // HelperValue1 and not the parameter. A call with no arguments therefore resets
                // both to null.
                HelperValue1 = _HelperValue1;                
                HelperValue2 = _HelperValue2;


                // These adapters and managers are created on every call, whatever the list type;
                // cases that need another adapter create it inside their own branch. Generated
                // typed adapters clear the table before filling unless ClearBeforeFill is turned
                // off, so a reload replaces rows rather than adding to them.
                kalaTableAdapter kahTA = new kalaTableAdapter();
                rasteTableTableAdapter raTA = new rasteTableTableAdapter();
                paperTableAdapter paTA = new paperTableAdapter();
                idNameTableTableAdapter itaTA = new idNameTableTableAdapter();
                storeTableAdapter storeTA = new storeTableAdapter();
                vahedTableAdapter vTA = new vahedTableAdapter();
                LithographyNewTableAdapter liTA = new LithographyNewTableAdapter();
                ZinkTableAdapter zTA = new ZinkTableAdapter();
                ZinkPreparationTypeEnumManager zptemList = new ZinkPreparationTypeEnumManager();
                StuffTypeManager stuffTypeList = new StuffTypeManager();
                serviceTableAdapter sTA = new serviceTableAdapter();
                StockTakingEnumerationTableAdapter stecTA = new StockTakingEnumerationTableAdapter();
                sarfaslTableAdapter sarfaslTA = new sarfaslTableAdapter();
                processesTableAdapter pTA = new processesTableAdapter();
                usersTableAdapter uTA = new usersTableAdapter();
                bankAccountsTableAdapter baTA = new bankAccountsTableAdapter();
                switch (ListType)
                {
                    case ItemListType.Kala_All:
                        // Multi-select fills with Fill(table, -1) and single-select with
                        // FillByExtendedRow. Both land in chapYarDataSet.kala, which
                        // Kala_BasedOn_raste_Group shares.
                        if (MultiSelect)
                        {
                            kahTA.Fill(this.chapYarDataSet.kala, -1);
                        }
                        else
                            kahTA.FillByExtendedRow(this.chapYarDataSet.kala);
                        break;
                    case ItemListType.Groups_BasedOn_Raste:
                        groupsTableAdapter gTA = new groupsTableAdapter();
                        // HelperValue1 is passed as the FillByRaste filter, with null mapped to
                        // -1. It must be a boxed int, since the cast unboxes it.
                        gTA.FillByRaste(this.chapYarDataSet.groups, (int)(HelperValue1 ?? -1), 2);
                        break;
                    case ItemListType.Raste:
                        // Both raste types fill the same rasteTable with the same four flags; only
                        // the adapter query differs.
                        raTA.FillByExtended(this.chapYarDataSet.rasteTable, false, false, false, true);
                        break;
                    case ItemListType.Raste_offset_digitall:
                        raTA.FillByOffsetDigitallExtended(this.chapYarDataSet.rasteTable, false, false, false, true);
                        break;
                    case ItemListType.Kala_BasedOn_raste_Group:
                        // HelperValue1 is passed as the group id, with null mapped to -1. The
                        // multi-select fill adds a trailing -1 argument.
                        if (MultiSelect)
                        {
                            kahTA.FillByGroupID(this.chapYarDataSet.kala, (int)(HelperValue1 ?? -1), -1);
                        }
                        else
                            kahTA.FillByGroupIDExtendedRow(this.chapYarDataSet.kala, (int)(HelperValue1 ?? -1));
                        break; 
                    case ItemListType.ObjectPropertyType:
                        ObjectTypeEnumManager otemList = new ObjectTypeEnumManager();
                        // Replaces the list field, so the SetBindingSource that follows binds the
                        // new list.
                        ObjectTypeEnumManagerList = otemList.getList();
                        break;
                    case ItemListType.Properties:
                        // HelperValue1 must be an ObjectTypeEnum array: the explicit cast throws
                        // for any other type, and Length needs a non-null value. An empty array
                        // loads through FillByExtendedRow. Otherwise the numeric values are joined
                        // with commas, so types with values 1 and 4 are passed as "1,4".
                        ObjectTypeEnum[] objectTypes = (ObjectTypeEnum[])HelperValue1;
                        objectPropertyTableAdapter opTA = new objectPropertyTableAdapter();
                        if (objectTypes.Length == 0)
                            opTA.FillByExtendedRow(this.chapYarDataSet.objectProperty);
                        else
                            opTA.FillByTypes(this.chapYarDataSet.objectProperty, string.Join(",", objectTypes.Select(x => (int)x).ToList().ToArray()));
                        break;
                    case ItemListType.Device:
                        deviceTableAdapter dTA = new deviceTableAdapter();
                        dTA.Fill(this.chapYarDataSet.device, true, -1, true, -1, true);
                        break;
                    case ItemListType.DefaultPaperSize:
                        defaultPaperSizeTableAdapter dpsTA = new defaultPaperSizeTableAdapter();
                        dpsTA.FillByExtendedRow(this.chapYarDataSet.defaultPaperSize);
                        break;
                    case ItemListType.Service_Basedon_raste_group:
                        sTA.FillByGroupID(this.chapYarDataSet.service, (int)(HelperValue1 ?? -1));
                        break;
                    case ItemListType.Service_All:
                        sTA.FillByExtendedRow(this.chapYarDataSet.service);
                        break;
                    case ItemListType.paperSizeHierarchy_class:
                        // The query runs between openConnection and closeConnection on the same
                        // object, and the list it returns replaces pshcList.
                        mChapyar.database_classes.PaperSizeHierarchyClass pshc = new mChapyar.database_classes.PaperSizeHierarchyClass();
                        pshc.openConnection();
                        pshcList = pshc.getList(pshc.selectRelToColumn("", null, "", ""));
                        pshc.closeConnection();
                        break;
                    case ItemListType.Store:
                        storeTA.FillByExtendedRow(this.chapYarDataSet.store);
                        break;
                    case ItemListType.Store_ByPerson:
                        storeTA.FillByExtendedRow_WithAmani(this.chapYarDataSet.store);
                        break;
                    case ItemListType.Paper_All:
                        // Paper_All passes true and -1. The group-based type passes false and
                        // HelperValue1, with null mapped to -1. Both fill the same paper table.
                        paTA.FillByGroupExtended(this.chapYarDataSet.paper, true, -1);
                        break;
                    case ItemListType.Paper_BasedOn_raste_Group:
                        paTA.FillByGroupExtended(this.chapYarDataSet.paper, false, (int)(HelperValue1 ?? -1));
                        break;
                    case ItemListType.IDNameTable:
                        // HelperValue1 is the table id here; btnSearch_Click casts the same value
                        // to tablesEnum.
                        itaTA.FillByTableIDExtendedRow(this.chapYarDataSet.idNameTable, (int)(HelperValue1 ?? -1));
                        break;
                    case ItemListType.Vaheds:
                        vTA.Fill(this.chapYarDataSet.vahed);
                        break;
                    case ItemListType.Vahed_By_Paper:
                        // Vahed_By_Paper passes HelperValue1 as the paper id, with null mapped to
                        // -1, while Vaheds fills without a filter.
                        vTA.FillByPaperID(this.chapYarDataSet.vahed, (int)(HelperValue1 ?? -1));
                        break;
                    case ItemListType.Lithography:
                        // Lithography and Zink fill tables of offsetDataSet1, which
                        // SetBindingSource switches to for these types.
                        liTA.FillByUnKnownRow(offsetDataSet1.LithographyNew);
                        break;
                    case ItemListType.Zink:
                        zTA.Fill(offsetDataSet1.Zink);
                        break;
                    case ItemListType.ZinkPreparationType:                        
                        // ZinkPreparationType and the StuffType types use the instance managers
                        // created above; the other enum lists come from static getList calls.
                        ZinkPreparationTypeEnumList = zptemList.getList();                        
                        break;
                    case ItemListType.StuffType_KalaPaper:
                        StuffTypeEnumList = stuffTypeList.getKalaPaperList();
                        break;
                    case ItemListType.StuffType_All:
                        StuffTypeEnumList = stuffTypeList.getAllList();
                        break;
                    case ItemListType.Banks:
                        banksTableAdapter bTA = new banksTableAdapter();
                        bTA.Fill(this.chapYarDataSet.banks);
                        break;
                    case ItemListType.StockTakingEnumeration:
                        stecTA.Fill(inventoryDataSet1.StockTakingEnumeration);
                        break;
                    case ItemListType.StockTakingStatus:
                        StockTakingStatusEnumManageList = StockTakingStatusEnumManager.getList();
                        break;
                    case ItemListType.StockTakingEnumeration_Status:
                        // The direct cast unboxes HelperValue1, so it must be a non-null boxed
                        // int. Null makes the cast throw NullReferenceException, which is logged
                        // and rethrown below.
                        stecTA.FillByStatus(inventoryDataSet1.StockTakingEnumeration, (int)HelperValue1);
                        break;
                    case ItemListType.Sarfasls:
                        sarfaslTA.FillByNone(this.chapYarDataSet.sarfasl);
                        break;
                    case ItemListType.Process:
                        // The first argument is true in single-select mode and false in
                        // multi-select mode. Process passes -1 and true where the access-group
                        // type passes HelperValue1 and false.
                        pTA.Fill(orderDataSet1.processes, !MultiSelect, -1, true, -1, true);
                        break;
                    case ItemListType.Process_BasedOn_accessGroupID:
                        pTA.Fill(orderDataSet1.processes, !MultiSelect, (int)(HelperValue1 ?? -1), false, -1, true);
                        break;
                    case ItemListType.User_All:
                        // Users follow the same pattern: User_All passes -1 and true, and
                        // UserByType passes HelperValue1 and false. UserByType's direct cast needs
                        // a non-null boxed int.
                        uTA.Fill(this.chapYarDataSet.users, !MultiSelect, -1, true);
                        break;
                    case ItemListType.UserByType:
                        uTA.Fill(this.chapYarDataSet.users, !MultiSelect, (int)HelperValue1, false);
                        break;
                    case ItemListType.WrapupTypeEnum:
                        WrapupTypeEnumList = WrapupTypeEnumManager.getList();
                        break;
                    case ItemListType.ScheduleDayTypeEnum:
                        ScheduleDayTypeEnumList = ScheduleDayTypeEnumManager.getList();
                        break;
                    case ItemListType.DayOfWeek:
                        DayOfWeekList = DayOfWeekEnumManager.getList();
                        break;
                    case ItemListType.BedehkarBestankar:
                        BedehkarBestankarEnumList = BedehkarBestankarEnumManager.getList();
                        break;
                    case ItemListType.TelerikTheme:
                        TelerikThemeEnumList = TelerikThemeEnumManager.getList();
                        break;
                    case ItemListType.ProgramLanguage:
                        LanguageEnumList = LanguageEnumManager.getList();
                        break;
                    case ItemListType.ProgramSegmentType:
                        ProgramSegmentTypeEnumList = ProgramSegmentTypeEnumManager.getList();
                        break;
                    case ItemListType.BankAccount:
                        baTA.Fill(this.chapYarDataSet.bankAccounts);
                        break;
                    case ItemListType.BankSandoogh:
                        bankSandoogh tmpBS = new bankSandoogh();
                        // HelperValue1 is unboxed directly, so it must be a non-null int. The
                        // returned list replaces BankSandooghList.
                        BankSandooghList = tmpBS.getBankSandooghList((int)HelperValue1);
                        break;
                    default:
                        break;
                }
                // Binding is set after the fill so the display and value members point at the
                // table or list this load just replaced; the background path binds on completion.
                // There the selection is left alone here and reset later by StopWaiting; in the
                // synchronous path -1 clears the selection, since no list uses -1 as an item value.
                if(!_async)
                {
                    SetBindingSource();
                    SelectedValue = -1;
                }

                // Multi-select mode ignores the SelectedValue setter above, so the checkbox
                // dropdown's selection is cleared through SelectedItem instead.
                if (MultiSelect && !_async)
                {
                    cmxData.SelectedItem = null;
                }
            }
            catch (Exception ex)
            {
                // Logged with the class code and the LoadDataSet code, then rethrown. Inside the
                // worker, the exception ends DoWork.
                errorHandler.writeError(classEnum.ucSelectItem, subErrors.LoadDataSet, ex);
                throw ex;
            }
        }

        public void LoadDataSetAsync(object _HelperValue1 = null, object _HelperValue2 = null)
        {
            try
            {
                // The BindingSource is unbound even when the worker is busy and this call starts
                // nothing. In that case the running load's completion handler binds it again
                // through SetBindingSource.
                BindingSource.DataMember = "";
                BindingSource.DataSource = null;
                // A new DoWork and RunWorkerCompleted handler is made on each call; both are
                // attached only when this call starts the worker, and detach themselves once it
                // completes, so the next load runs with its own helper values alone.
                DoWorkEventHandler work = new DoWorkEventHandler((object s, DoWorkEventArgs e) => {
                    // Runs on the worker thread with _async true, so only the fill happens there.
                    // UpdateMainControl, StartWaiting and the binding stay on the calling thread.
                    LoadDataSet(_HelperValue1, _HelperValue2, true);
                });
                // Declared as null first so the lambda below can refer to itself when it
                // unsubscribes; C# rejects a local variable used inside its own initializer.
                RunWorkerCompletedEventHandler done = null;
                done = new RunWorkerCompletedEventHandler((object s, RunWorkerCompletedEventArgs e) => {
                    bgw.DoWork -= work;
                    bgw.RunWorkerCompleted -= done;
                    // RunWorkerCompleted is raised through the synchronization context of the
                    // thread that started the worker, so from a WinForms UI thread the binding
                    // here touches the controls on that thread. SetBindingSource runs before
                    // StopWaiting, so the dropdown it attaches again sees the new members.
                    SetBindingSource();
                    StopWaiting();
                });
                // When a load is already running no new one starts; the running load's helper
                // values stay in effect.
                if (!bgw.IsBusy)
                {
                    bgw.DoWork += work;
                    bgw.RunWorkerCompleted += done;
                    // The dropdown is rebuilt before StartWaiting, so the instance StartWaiting
                    // detaches is the one left in pnlMain.
                    UpdateMainControl(MultiSelect);
                    StartWaiting();
                    // RunWorkerAsync returns at once. DoWork then runs on a pool thread, and the
                    // completion handler later binds the data and hides the bar.
                    bgw.RunWorkerAsync();
                }

            }
            catch (Exception ex)
            {
                // Exceptions from this setup code are rethrown. Exceptions inside the worker are
                // delivered to RunWorkerCompleted instead of reaching this catch.
                throw ex;
            }
        }


        /// <summary>
        /// clears the dataset/collection of the control
        /// </summary>
        internal void ClearControl()
        {
            try
            {
                // Empties the table or list behind the current ListType. Table-backed types clear
                // their typed table, so a dropdown bound to it loses its rows. ObjectPropertyType,
                // paperSizeHierarchy_class, ZinkPreparationType and the StuffType types unbind the
                // BindingSource instead, and the other enum-style lists are cleared in place.
                // Types without a case, such as Service_All, clear nothing.
                switch (ListType)
                {
                    case ItemListType.Kala_All:
                    case ItemListType.Kala_BasedOn_raste_Group:
                        chapYarDataSet.kala.Clear();
                        break;
                    case ItemListType.Groups_BasedOn_Raste:
                        chapYarDataSet.groups.Clear();
                        break;
                    case ItemListType.Raste:
                    case ItemListType.Raste_offset_digitall:
                        chapYarDataSet.rasteTable.Clear();
                        break;
                    case ItemListType.ObjectPropertyType:
                        BindingSource.DataSource = null;
                        break;
                    case ItemListType.Properties:
                        chapYarDataSet.objectProperty.Clear();
                        break;
                    case ItemListType.Device:
                        chapYarDataSet.device.Clear();
                        break;
                    case ItemListType.DefaultPaperSize:
                        chapYarDataSet.defaultPaperSize.Clear();
                        break;
                    case ItemListType.Service_Basedon_raste_group:
                        chapYarDataSet.service.Clear();
                        break;
                    case ItemListType.paperSizeHierarchy_class:
                        BindingSource.DataSource = null;
                        break;
                    case ItemListType.Store:
                    case ItemListType.Store_ByPerson:
                        chapYarDataSet.store.Clear();
                        break;
                    case ItemListType.Paper_All:
                    case ItemListType.Paper_BasedOn_raste_Group:
                        chapYarDataSet.paper.Clear();
                        break;
                    case ItemListType.IDNameTable:
                        chapYarDataSet.idNameTable.Clear();
                        break;
                    case ItemListType.Vaheds:
                    case ItemListType.Vahed_By_Paper:
                        chapYarDataSet.vahed.Clear();
                        break;
                    case ItemListType.Lithography:
                        offsetDataSet1.LithographyNew.Clear();
                        break;
                    case ItemListType.Zink:
                        offsetDataSet1.Zink.Clear();
                        break;
                    case ItemListType.ZinkPreparationType:
                        BindingSource.DataSource = null;
                        break;
                    case ItemListType.StuffType_KalaPaper:
                    case ItemListType.StuffType_All:
                        BindingSource.DataSource = null;
                        break;
                    case ItemListType.Banks:
                        chapYarDataSet.banks.Clear();
                        break;
                    case ItemListType.StockTakingEnumeration:
                    case ItemListType.StockTakingEnumeration_Status:
                        inventoryDataSet1.StockTakingEnumeration.Clear();
                        break;
                    case ItemListType.StockTakingStatus:
                        StockTakingStatusEnumManageList.Clear();
                        break;
                    case ItemListType.Sarfasls:
                        chapYarDataSet.sarfasl.Clear();
                        break;
                    case ItemListType.Process:
                    case ItemListType.Process_BasedOn_accessGroupID:
                        orderDataSet1.processes.Clear();
                        break;
                    case ItemListType.User_All:
                    case ItemListType.UserByType:
                        chapYarDataSet.users.Clear();
                        break;
                    case ItemListType.WrapupTypeEnum:
                        WrapupTypeEnumList.Clear();
                        break;
                    case ItemListType.ScheduleDayTypeEnum:
                        ScheduleDayTypeEnumList.Clear();
                        break;
                    case ItemListType.DayOfWeek:
                        DayOfWeekList.Clear();
                        break;
                    case ItemListType.BedehkarBestankar:
                        BedehkarBestankarEnumList.Clear();
                        break;
                    case ItemListType.TelerikTheme:
                        TelerikThemeEnumList.Clear();
                        break;
                    case ItemListType.ProgramLanguage:
                        LanguageEnumList.Clear();
                        break;
                    case ItemListType.ProgramSegmentType:
                        ProgramSegmentTypeEnumList.Clear();
                        break;
                    case ItemListType.BankAccount:
                        chapYarDataSet.bankAccounts.Clear();
                        break;
                    case ItemListType.BankSandoogh:
                        BankSandooghList.Clear();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged with the class code and the ClearControl code, then rethrown.
                errorHandler.writeError(classEnum.ucSelectItem, subErrors.ClearControl, ex);
                throw ex;
            }
        }

        /// <summary>
        /// updates the visiability of search button
        /// </summary>
        void updateBtnSearchVisibility()
        {
            // Reads ListType at call time. For Properties the button keeps its current visibility,
            // which is visible as the designer builds it, so ShowSearchButton has no effect once
            // ListType is Properties before this runs.
            if (ListType != ItemListType.Properties)
                    btnSearch.Visible = ShowSearchButton;
        }

        /// <summary>
        /// ues for multi select
        /// </summary>
        /// <param name="_multiSelect"></param>
        private void UpdateMainControl(bool _multiSelect)
        {
            // Detaches the event handlers from the dropdown in pnlMain, clears the panel, then
            // installs and wires the requested instance. Handler removal uses new delegates, which
            // still match the attached ones because delegate equality compares target and method.
            // Removing the handlers first means a rebuild leaves one subscription of each rather
            // than stacking them.
            if (pnlMain.Controls.Count > 0)
            {
                // The CustomDropDownList test comes first because that type is also a
                // RadDropDownList (it is assigned to cmxData), so the plain test alone would match
                // it too.
                if(pnlMain.Controls[0] as CustomDropDownList != null)
                {
                    try
                    {
                        (pnlMain.Controls[0] as RadDropDownList).PopupClosed -= new RadPopupClosedEventHandler(cmxData_PopupClosed);
                    }
                    catch (Exception) { }
                }
                else
                {
                    if (pnlMain.Controls[0] as RadDropDownList != null)
                    {
                        try
                        {
                            (pnlMain.Controls[0] as RadDropDownList).SelectedIndexChanged -= new PositionChangedEventHandler(cmxData_SelectedIndexChanged);
                            (pnlMain.Controls[0] as RadDropDownList).KeyPress -= new KeyPressEventHandler(cmxData_KeyPress);
                        }
                        catch (Exception) { }
                    }
                }
                // Controls.Clear removes the controls without disposing them, which lets the same
                // two instances be added again on the next rebuild.
                pnlMain.Controls.Clear();
            }
            // The designer's maroon background is replaced with transparent only at run time,
            // because the constructor skips this method in the designer.
            pnlMain.BackColor = Color.Transparent;
            if (_multiSelect)
            {
                // The multi-select branch wires PopupClosed but no SelectedIndexChanged or
                // KeyPress handler. The control's SelectedIndexChanged event and the KeyPress
                // character conversion therefore apply only in single-select mode.
                cmxData = CustomDropDownCtrl;
                cmxData.Dock = DockStyle.Fill;
                cmxData.PopupClosed += cmxData_PopupClosed;
                cmxData.AutoSizeItems = false;
                cmxData.VisualListItemFormatting += Ctrl_VisualListItemFormatting;
                CustomDropDownCtrl.EditorElement.AutoCompleteMode = AutoCompleteMode.Suggest;
                CustomDropDownCtrl.EditorElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Prefix;
                // Keeps the current minimum height and sets a minimum popup width of 300, wider
                // than the control's default width of 228.
                cmxData.DropDownMinSize = new Size(300, cmxData.DropDownMinSize.Height);
                pnlMain.Controls.Add(cmxData);
                // The tooltip starts with the fixed placeholder text, and ToolTip1_Popup
                // recomputes it each time the tip is shown.
                toolTip1.SetToolTip(cmxData, "خالی");
            }
            else
            {
                cmxData = DropDownCtrl;
                cmxData.Dock = DockStyle.Fill;
                // In the plain dropdown, SelectedIndexChanged is forwarded, KeyPress converts
                // typed characters, and the stored DropDownStyle is applied.
                cmxData.SelectedIndexChanged += new PositionChangedEventHandler(cmxData_SelectedIndexChanged);
                cmxData.KeyPress += new KeyPressEventHandler(cmxData_KeyPress);
                cmxData.AutoCompleteMode = AutoCompleteMode.Suggest;
                cmxData.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Prefix;
                cmxData.DropDownStyle = DropDownStyle;
                cmxData.DropDownMinSize = new Size(300, cmxData.DropDownMinSize.Height);
                pnlMain.Controls.Add(cmxData);
                toolTip1.SetToolTip(cmxData, "خالی");
            }
        }

        void Ctrl_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
        }

        /// <summary>
        /// Set while the Popup handler itself calls SetToolTip, so a Popup raised during that call
        /// returns at once instead of entering the handler again.
        /// </summary>
        bool _updatingToolTip = false;
        /// <summary>
        /// Rebuilds the tip text just before it shows, for either dropdown. Multi-select joins the
        /// texts of MySelectedItems in order with the separator string, so two checked items give
        /// both texts in one line. Single-select uses the dropdown's text. An empty result, or
        /// whitespace only in single-select mode, shows the placeholder text.
        /// </summary>
        private void ToolTip1_Popup(object sender, PopupEventArgs e)
        {
            if (_updatingToolTip)
                return;
            if (e.AssociatedControl is RadDropDownList)
            {
                if (MultiSelect)
                {
                    string result = string.Join("، ", ((cmxData as CustomDropDownList).MySelectedItems.Select(x => x.Text).ToList().ToArray()));
                    try
                    {
                        _updatingToolTip = true;
                        toolTip1.SetToolTip(cmxData, string.IsNullOrEmpty(result) ? "خالی" : result);
                    }
                    finally
                    {
                        _updatingToolTip = false;
                    }
                }
                else
                {
                    try
                    {
                        _updatingToolTip = true;
                        toolTip1.SetToolTip(cmxData, string.IsNullOrWhiteSpace(cmxData.Text) ? "خالی" : cmxData.Text);
                    }
                    finally
                    {
                        _updatingToolTip = false;
                    }
                }
            }
        }

        private void cmxData_PopupClosed(object sender, RadPopupClosedEventArgs args)
        {
            // Forwards the event with this control as sender; with no subscribers, nothing
            // happens.
            if (PopupClosed != null)
                PopupClosed(this, args);
        }

        public override string ToString()
        {
            // Builds a one-line summary of the binding: data member, display and value members,
            // the BindingSource row count and cmxData's own ToString. It reads cmxData without a
            // null test.
            return "Data Member: " + BindingSource.DataMember + " - Display Member: " + cmxData.DisplayMember + " - Value Member: " + cmxData.ValueMember + " - Count: " + BindingSource.Count + " " + cmxData.ToString();
        }
        protected override void OnGotFocus(EventArgs e)
        {
            // Focus moves to the inner dropdown before the base handler runs, so focusing the user
            // control lands in the dropdown.
            cmxData.Focus();
            base.OnGotFocus(e);
        }
        #endregion
        #region events

        private void ucSelectItem_Load(object sender, EventArgs e)
        {
            // Load applies the caption and search-button settings made before the control was
            // shown.
            updateBtnSearchVisibility();
            updateCaption();
            if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;
        }

        private void cmxData_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {

            if (this.DesignMode)
                return;
            // The inner dropdown, not this control, is passed as sender; e carries the new
            // position.
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(cmxData, e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }


        void cmxData_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.DesignMode)
                return;
            // Each typed character goes through convertArabicToFarsiString. Convert.ToChar(string)
            // throws unless the result has exactly one character, so the converter must map one
            // character to one character.
            e.KeyChar = Convert.ToChar(toolsSpace.tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        /// <summary>
        /// Each branch opens the matching management form modally and reloads synchronously through
        /// LoadDataSet, which rebuilds the dropdown and clears the selection. Where the form
        /// reports a selected id, the branch then assigns it straight to cmxData.SelectedValue, not
        /// through this control's SelectedValue property. List types without a branch do nothing on
        /// click.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {

            if (ListType == ItemListType.Kala_All)
            {
                using (frmManageKala manageKala = new frmManageKala())
                {
                    manageKala.selectMode = true;
                    manageKala.ShowDialog();
                    // Kala_All reloads with both helper values null, while the group-based branch
                    // below passes both values back.
                    LoadDataSet(null,null,false);
                    cmxData.SelectedValue = manageKala.selectedID;
                }
            }
            else if (ListType == ItemListType.Kala_BasedOn_raste_Group)
            {
                using (frmManageKala manageKala = new frmManageKala())
                {
                    manageKala.selectMode = true;
                    manageKala.ShowDialog();
                    LoadDataSet(HelperValue1, HelperValue2, false);
                    cmxData.SelectedValue = manageKala.selectedID;
                }
            }
            else if (ListType == ItemListType.Groups_BasedOn_Raste)
            {
                using (BELNOREL.ChapyarForms.frmManageGroups manageGroup = new BELNOREL.ChapyarForms.frmManageGroups())
                {
                    manageGroup.selectMode = true;
                    manageGroup.ShowDialog();
                    // This one-argument reload sets HelperValue2 to null; only HelperValue1
                    // carries over.
                    LoadDataSet(HelperValue1);
                    cmxData.SelectedValue = manageGroup.selectedID;
                }
            }
            else if (ListType == ItemListType.Raste || ListType == ItemListType.Raste_offset_digitall)
            {
                using (BELNOREL.ChapyarForms.FrmManageRaste mRaste = new BELNOREL.ChapyarForms.FrmManageRaste())
                {
                    mRaste.SelectMode = true;
                    mRaste.ShowDialog();
                    LoadDataSet();
                    cmxData.SelectedValue = mRaste.SelectedID;
                }
            }
            else if (ListType == ItemListType.ObjectPropertyType)
            {
                using (frmManageObjectProperty mp = new frmManageObjectProperty())
                {
                    mp.selectMode = true;
                    mp.ShowDialog();
                    LoadDataSet();
                    cmxData.SelectedValue = mp.selectedID;
                }
            }
            else if (ListType == ItemListType.Device)
            {
                using (BELNOREL.ChapyarForms.frmManageDevice mManageDevice = new BELNOREL.ChapyarForms.frmManageDevice())
                {
                    mManageDevice.selectMode = true;
                    mManageDevice.ShowDialog();
                    LoadDataSet();
                    cmxData.SelectedValue = mManageDevice.selectedID;
                }
            }
            else if (ListType == ItemListType.DefaultPaperSize)
            {
                using (frmDefaultPaperSize mDefaultPaperSize = new frmDefaultPaperSize())
                {
                    // This form is not put in select mode here, so the list is only reloaded and
                    // the selection stays cleared.
                    mDefaultPaperSize.ShowDialog();
                    LoadDataSet();
                }
            }
            else if (ListType == ItemListType.Service_Basedon_raste_group)
            {
                using (frmManageService mService = new frmManageService())
                {
                    if (SearchManageFormRestricted)
                    {
                        // Restricted mode unboxes HelperValue1 as the group id, so it must be a
                        // non-null int. The group's RASTE is looked up and passed to the form as
                        // well, and the form's group and raste pickers are turned off.
                        mService.LoadGroupID = (int)HelperValue1;
                        mService.EnableGroups = false;
                        groupsClass tmpGroup = new groupsClass();
                        tmpGroup.select(mService.LoadGroupID, false);
                        mService.LoadRasteID = tmpGroup.RASTE;
                        mService.EnableRaste = false;
                    }
                    mService.ShowDialog();
                    // No selected id is read back from the service form, so the reload leaves the
                    // selection cleared.
                    LoadDataSet(HelperValue1);
                }
            }
            else if (ListType == ItemListType.Store || ListType == ItemListType.Store_ByPerson)
            {
                using (frmManageStore manageStore = new frmManageStore())
                {
                    manageStore.selectMode = true;
                    manageStore.ShowDialog();
                    LoadDataSet();
                    cmxData.SelectedValue = manageStore.selectedID;
                }
            }
            else if (ListType == ItemListType.IDNameTable)
            {
                using (BELNOREL.ChapyarForms.frmIDNameTable mIDNameTable = new BELNOREL.ChapyarForms.frmIDNameTable())
                {
                    mIDNameTable.selectMode = true;
                    // A null HelperValue1 becomes -1 before the cast to tablesEnum.
                    mIDNameTable.tableID = (tablesEnum)(HelperValue1 ?? -1);
                    mIDNameTable.ShowDialog();
                    LoadDataSet(HelperValue1);
                    cmxData.SelectedValue = mIDNameTable.selectedID;
                }
            }
            else if (ListType == ItemListType.paperSizeHierarchy_class)
            {
                using (frmManagePaperSizeHierarchy mPaperSizeHierarchy = new frmManagePaperSizeHierarchy())
                {
                    // Only shows the form; the list is neither reloaded nor reselected here.
                    mPaperSizeHierarchy.ShowDialog();
                }
            }
            else if (ListType == ItemListType.Vaheds || ListType == ItemListType.Vahed_By_Paper)
            {
                using (BELNOREL.ChapyarForms.frmManageVahed mVahed = new BELNOREL.ChapyarForms.frmManageVahed())
                {
                    mVahed.ShowDialog();
                    LoadDataSet();
                }
            }
            else if (ListType == ItemListType.Lithography)
            {
                using (frmManageLithography mLithography = new frmManageLithography())
                {
                    mLithography.SelectMode = true;                    
                    mLithography.ShowDialog();
                    LoadDataSet();
                    cmxData.SelectedValue = mLithography.SelectedID;
                }
            }
            else if (ListType == ItemListType.Zink)
            {
                using (frmManageZink mZink = new frmManageZink())
                {
                    mZink.SelectMode = true;
                    mZink.ShowDialog();
                    LoadDataSet();
                    cmxData.SelectedValue = mZink.SelectedID;
                }
            }
            else if (ListType == ItemListType.Paper_All || ListType == ItemListType.Paper_BasedOn_raste_Group)
            {
                // The paper form is constructed with true and put in select mode. The reload
                // passes HelperValue1 back, so the group-based type keeps its filter.
                using (frmManagePaper mPaper = new frmManagePaper(true))
                {
                    mPaper.SelectMode = true;                    
                    mPaper.ShowDialog();
                    LoadDataSet(HelperValue1);
                    cmxData.SelectedValue = mPaper.SelectedID;
                }
            }
            else if (ListType == ItemListType.Banks)
            {
                using (BELNOREL.ChapyarForms.frmManageBank mBank = new BELNOREL.ChapyarForms.frmManageBank())
                {
                    mBank.SelectMode = true;
                    mBank.ShowDialog();
                    LoadDataSet();
                    cmxData.SelectedValue = mBank.SelectedID;
                }
            }
            else if (ListType == ItemListType.StockTakingEnumeration || ListType == ItemListType.StockTakingEnumeration_Status)
            {
                using (BELNOREL.ChapyarForms.FrmManageStockTakingEnumeration mStockTakingEnumeration = new BELNOREL.ChapyarForms.FrmManageStockTakingEnumeration())
                {
                    mStockTakingEnumeration.SelectMode = true;
                    mStockTakingEnumeration.ShowDialog();
                    LoadDataSet();
                    cmxData.SelectedValue = mStockTakingEnumeration.SelectedID;
                }
            }
            else if (ListType == ItemListType.Sarfasls)
            {
                using (BELNOREL.ChapyarForms.frmManageSarfasl mSarfasl = new BELNOREL.ChapyarForms.frmManageSarfasl())
                {
                    mSarfasl.selectMode = true;
                    mSarfasl.ShowDialog();
                    LoadDataSet();
                    cmxData.SelectedValue = mSarfasl.SelectedID;
                }
            }
            else if (ListType == ItemListType.Process || ListType == ItemListType.Process_BasedOn_accessGroupID)
            {
                using (BELNOREL.ChapyarForms.frmManageProcess eProcess = new BELNOREL.ChapyarForms.frmManageProcess())
                {
                    eProcess.selectMode = true;
                    eProcess.ShowDialog();
                    // Process reloads without a filter, while the access-group type unboxes
                    // HelperValue1 to int and passes it back. No selected id is applied after
                    // either reload.
                    if (ListType == ItemListType.Process)
                        LoadDataSet();
                    else if (ListType == ItemListType.Process_BasedOn_accessGroupID)
                        LoadDataSet((int)HelperValue1);
                }
            }
            else if (ListType == ItemListType.UserByType || ListType == ItemListType.User_All)
            {
                using (BELNOREL.ChapyarForms.frmManageUser mUser = new BELNOREL.ChapyarForms.frmManageUser())
                {
                    mUser.SelectMode = true;
                    mUser.ShowDialog();
                    // Users follow the same pattern: User_All reloads unfiltered, and UserByType
                    // passes its unboxed HelperValue1 back. No selected id is applied.
                    if (ListType == ItemListType.User_All)
                        LoadDataSet();
                    else if (ListType == ItemListType.UserByType)
                        LoadDataSet((int)HelperValue1);
                }
            }
            else if (ListType == ItemListType.BankAccount)
            {
                using (BELNOREL.ChapyarForms.frmManageAccounts mBankAccount = new BELNOREL.ChapyarForms.frmManageAccounts())
                {
                    mBankAccount.SelectMode = true;
                    mBankAccount.ShowDialog();
                    // Bank accounts are reloaded without a filter, and no selected id is read back
                    // from the form.
                    LoadDataSet();
                }
            }
        }
        #endregion

    }
    #endregion
}
