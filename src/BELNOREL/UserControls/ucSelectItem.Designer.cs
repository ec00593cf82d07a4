using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls
{
    [DefaultEvent("SelectedIndexChanged")]
    public class ucSelectItem : UserControl
    {
        public const int UngroupedPersonValue = -2;
        bool _listedTextOnly = false;
        Font _globalDropdownFont;
        bool _dropDownFillsControl = false;

        private System.Windows.Forms.BindingSource BindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private System.Windows.Forms.Label lblCaption;
        private BELNOREL.ChapyarBT.OffsetDataSet offsetDataSet1;
        private BELNOREL.ChapyarBT.inventoryDataSet inventoryDataSet1;
        private System.Windows.Forms.FlowLayoutPanel pnlMain;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet1;
        private System.Windows.Forms.ToolTip toolTip1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;

        public event Telerik.WinControls.UI.Data.PositionChangedEventHandler SelectedIndexChanged;
        public event RadPopupClosedEventHandler PopupClosed;
        public event EventHandler SearchRequested;
        List<BELNOREL.ChapyarBT.BUS.ObjectTypeEnumManager> ObjectTypeEnumManagerList = new List<BELNOREL.ChapyarBT.BUS.ObjectTypeEnumManager>();
        List<BELNOREL.ChapyarBT.BUS.PaperSizeHierarchyClass> pshcList = new List<BELNOREL.ChapyarBT.BUS.PaperSizeHierarchyClass>();
        List<BELNOREL.ChapyarBT.BUS.StockTakingStatusEnumManager> StockTakingStatusEnumManageList
            = new List<BELNOREL.ChapyarBT.BUS.StockTakingStatusEnumManager>();
        List<BELNOREL.ChapyarBT.BUS.ZinkPreparationTypeEnumManager> ZinkPreparationTypeEnumList = new List<BELNOREL.ChapyarBT.BUS.ZinkPreparationTypeEnumManager>();
        List<BELNOREL.ChapyarBT.BUS.StuffTypeManager> StuffTypeEnumList = new List<BELNOREL.ChapyarBT.BUS.StuffTypeManager>();
        List<BELNOREL.ChapyarBT.BUS.WrapupTypeEnumManager> WrapupTypeEnumList = new List<BELNOREL.ChapyarBT.BUS.WrapupTypeEnumManager>();
        List<BELNOREL.ChapyarBT.BUS.ScheduleDayTypeEnumManager> ScheduleDayTypeEnumList = new List<BELNOREL.ChapyarBT.BUS.ScheduleDayTypeEnumManager>();
        List<BELNOREL.IChapyarBT.Enums.DayOfWeekEnumManager> DayOfWeekList = new List<BELNOREL.IChapyarBT.Enums.DayOfWeekEnumManager>();
        List<BELNOREL.IChapyarBT.Enums.BedehkarBestankarEnumManager> BedehkarBestankarEnumList = new List<BELNOREL.IChapyarBT.Enums.BedehkarBestankarEnumManager>();
        List<BELNOREL.UserControls.ConfigurationPages.TelerikThemeEnumManager> TelerikThemeEnumList = new List<BELNOREL.UserControls.ConfigurationPages.TelerikThemeEnumManager>();
        List<BELNOREL.ChapyarBT.Utils.LanguageEnumManager> LanguageEnumList = new List<BELNOREL.ChapyarBT.Utils.LanguageEnumManager>();
        List<BELNOREL.ChapyarBT.Utils.ProgramSegmentTypeEnumManager> ProgramSegmentTypeEnumList = new List<BELNOREL.ChapyarBT.Utils.ProgramSegmentTypeEnumManager>();
        List<BELNOREL.ChapyarBT.BUS.bankSandoogh> BankSandooghList = new List<BELNOREL.ChapyarBT.BUS.bankSandoogh>();

        BackgroundWorker bgw = new BackgroundWorker();
        RadWaitingBar bar = new RadWaitingBar();
        ItemListType listType = ItemListType.Initiator;
        bool showSearchButton = false;
        string caption = "";
        int captionWidth = 50;
        bool _searchManageFormRestricted = false;
        bool multiSelect = false;
        bool _updatingToolTip = false;
        RadDropDownStyle _dropdownStyle = RadDropDownStyle.DropDownList;

        private RadDropDownList DropDownCtrl = new RadDropDownList();
        private BELNOREL.Controls.CustomDropDownList CustomDropDownCtrl = new BELNOREL.Controls.CustomDropDownList();
        private RadDropDownList _cmxData = new RadDropDownList();

        private System.ComponentModel.IContainer components = null;

        public ucSelectItem()
        {
            InitializeComponent();

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode)
                return;

            bar = BELNOREL.Controls.Helper.GetRectangularWaitingBar();
            bar.Visible = false;
            this.Controls.Add(bar);

            UpdateMainControl(this.MultiSelect);

            if (this.cmxData.DropDownListElement != null && this.cmxData.DropDownListElement.AutoCompleteSuggest != null)
                this.cmxData.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
        }

        #region Properties
        [Category("Data")]
        public ItemListType ListType
        {
            get { return listType; }
            set { listType = value; }
        }

        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object SelectedValue
        {
            get
            {
                if (this.cmxData != null)
                {
                    if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                        return -1;
                    else if (this.MultiSelect)
                        return -1;
                    else
                        return this.cmxData.SelectedValue;
                }
                return -1;
            }
            set
            {
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    return;

                if (!this.MultiSelect && cmxData != null)
                {
                    cmxData.BeginInit();
                    cmxData.SelectedValue = value;
                    cmxData.EndInit();
                }
            }
        }

        public bool ShowSearchButton
        {
            get
            {
                return this.showSearchButton;
            }
            set
            {
                this.showSearchButton = value;
                this.updateBtnSearchVisibility();
            }
        }

        public void UseIconOnlySearchButton()
        {
            btnSearch.Text = "";
            btnSearch.AutoSize = false;
            btnSearch.ImageAlignment = ContentAlignment.MiddleCenter;
            btnSearch.TextImageRelation = TextImageRelation.Overlay;
            btnSearch.Margin = new Padding(0);
            btnSearch.Padding = new Padding(1);
            btnSearch.MinimumSize = new Size(26, 26);
            btnSearch.MaximumSize = new Size(26, 26);
            btnSearch.Size = new Size(26, 26);
            btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left;

            if (myTableLayoutPanel1.ColumnStyles.Count > 2)
                myTableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 26);

            toolTip1.SetToolTip(btnSearch, "جستجو");
            if (btnSearch.ButtonElement != null)
                btnSearch.ButtonElement.ToolTipText = "جستجو";
        }

        public RadButton ReleaseSearchButton()
        {
            _dropDownFillsControl = true;
            UseIconOnlySearchButton();
            ApplyFilledDropDown();

            if (btnSearch.Parent != null)
                btnSearch.Parent.Controls.Remove(btnSearch);

            btnSearch.Margin = Padding.Empty;
            return btnSearch;
        }

        void ApplyFilledDropDown()
        {
            if (!_dropDownFillsControl || cmxData == null)
                return;

            if (myTableLayoutPanel1.ColumnStyles.Count > 0)
                myTableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Absolute, 0);

            if (myTableLayoutPanel1.ColumnStyles.Count > 2)
                myTableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 0);

            lblCaption.Visible = false;
            lblCaption.Margin = Padding.Empty;
            pnlMain.Visible = false;
            pnlMain.MinimumSize = Size.Empty;
            myTableLayoutPanel1.Visible = false;

            if (btnSearch.Parent == myTableLayoutPanel1)
                myTableLayoutPanel1.Controls.Remove(btnSearch);

            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                RadDropDownList list = this.Controls[i] as RadDropDownList;
                if (list != null && list != cmxData)
                    this.Controls.Remove(list);
            }

            cmxData.Margin = Padding.Empty;
            if (cmxData.RootElement != null)
                cmxData.RootElement.MinSize = Size.Empty;
            cmxData.Dock = DockStyle.Fill;
            if (cmxData.Parent != this)
                this.Controls.Add(cmxData);
            cmxData.BringToFront();
        }

        public void UseListedSuggest()
        {
            _listedTextOnly = true;
            this.DropDownStyle = RadDropDownStyle.DropDownList;
            ApplyListedSuggest();
        }

        public void ShowListedValue(string text)
        {
            if (cmxData == null || this.MultiSelect)
                return;

            string value = (text ?? "").Trim();
            if (value.Length == 0)
            {
                cmxData.SelectedIndex = -1;
                cmxData.Text = "";
                return;
            }

            this.SelectedValue = value;
            RadListDataItem item = FindListedItem(value);
            if (item != null)
                cmxData.SelectedItem = item;

            if (!string.Equals((cmxData.Text ?? "").Trim(), value, StringComparison.CurrentCultureIgnoreCase))
                cmxData.Text = value;
        }

        public string AcceptedListedText()
        {
            string value = (this.SelectedText ?? "").Trim();
            return FindListedItem(value) == null ? "" : value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int SelectedInt
        {
            get
            {
                try
                {
                    if (cmxData != null)
                    {
                        if (this.MultiSelect)
                            return -1;
                        else
                            return (int?)this.cmxData.SelectedValue ?? -1;
                    }
                    else
                        return -1;
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            set
            {
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    return;

                if (!this.MultiSelect && cmxData != null)
                {
                    this.SelectedValue = value;
                }
            }
        }

        [Category("Data")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get
            {
                if (cmxData != null)
                {
                    if (this.MultiSelect)
                        return -1;
                    else
                        return this.cmxData.SelectedIndex;
                }
                else
                    return -1;
            }
            set
            {
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    return;

                if (!this.MultiSelect && cmxData != null)
                    cmxData.SelectedIndex = value;
            }
        }

        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public RadDropDownList DropDownList
        {
            get { return cmxData; }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; updateCaption(); }
        }

        public int CaptionWidth
        {
            get
            {
                return captionWidth;
            }
            set { captionWidth = value; updateCaption(); }
        }

        public Object HelperValue1 { get; set; }
        public Object HelperValue2 { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedObject
        {
            get
            {
                if (this.DesignMode)
                    return null;

                switch (this.ListType)
                {
                    case ItemListType.paperSizeHierarchy_class:
                        var pap = new BELNOREL.ChapyarBT.BUS.PaperSizeHierarchyClass();
                        pap.select(this.SelectedInt);
                        return pap;
                    case ItemListType.Paper_All:
                    case ItemListType.Paper_BasedOn_raste_Group:
                        var ppr = new BELNOREL.ChapyarBT.BUS.paperClass();
                        ppr.select(this.SelectedInt, false, false);
                        return ppr;
                    case ItemListType.Lithography:
                        var lit = new BELNOREL.ChapyarBT.BUS.LithographyClass();
                        lit.select(this.SelectedInt, true, false);
                        return lit;
                    case ItemListType.Zink:
                        var znk = new BELNOREL.ChapyarBT.BUS.ZinkClass();
                        znk.select(this.SelectedInt);
                        return znk;
                    case ItemListType.ZinkPreparationType:
                        return (BELNOREL.ChapyarBT.BUS.ZinkPreparationTypeEnum)this.SelectedInt;
                    case ItemListType.StuffType_KalaPaper:
                    case ItemListType.StuffType_All:
                        return (BELNOREL.ChapyarBT.BUS.StuffTypeEnum)this.SelectedInt;
                    case ItemListType.Store:
                    case ItemListType.Store_ByPerson:
                        var sto = new BELNOREL.ChapyarBT.BUS.storeClass();
                        sto.select(this.SelectedInt, false);
                        return sto;
                    case ItemListType.Banks:
                        var bnk = new BELNOREL.ChapyarBT.BUS.banksClass();
                        bnk.select(this.SelectedInt, false);
                        return bnk;
                    case ItemListType.StockTakingEnumeration:
                    case ItemListType.StockTakingEnumeration_Status:
                        var ste = new BELNOREL.ChapyarBT.BUS.StockTakingEnumerationClass();
                        ste.select(this.SelectedInt);
                        return ste;
                    case ItemListType.StockTakingStatus:
                        return (BELNOREL.ChapyarBT.BUS.StockTakingStatusEnum)this.SelectedInt;
                    case ItemListType.Sarfasls:
                        var sar = new BELNOREL.ChapyarBT.BUS.sarfaslClass();
                        sar.select(this.SelectedInt, false);
                        return sar;
                    case ItemListType.User_All:
                    case ItemListType.UserByType:
                        var usr = new BELNOREL.ChapyarBT.BUS.usersClass();
                        usr.select(this.SelectedInt, false, false);
                        return usr;
                    case ItemListType.WrapupTypeEnum:
                        return (BELNOREL.ChapyarBT.BUS.WrapupTypeEnum)this.SelectedInt;
                    case ItemListType.ScheduleDayTypeEnum:
                        return (BELNOREL.ChapyarBT.BUS.ScheduleDayTypeEnum)this.SelectedInt;
                    case ItemListType.DayOfWeek:
                        return (DayOfWeek)this.SelectedInt;
                    case ItemListType.BedehkarBestankar:
                        return (BELNOREL.IChapyarBT.Enums.BedehkarBestankarEnum)this.SelectedInt;
                    case ItemListType.TelerikTheme:
                        return (BELNOREL.UserControls.ConfigurationPages.TelerikThemeEnum)this.SelectedInt;
                    case ItemListType.ProgramLanguage:
                        return (BELNOREL.ChapyarBT.Utils.LanguageEnum)this.SelectedInt;
                    case ItemListType.ProgramSegmentType:
                        return (BELNOREL.ChapyarBT.Utils.ProgramSegmentTypeEnum)this.SelectedInt;
                    case ItemListType.BankAccount:
                        var ba = new BELNOREL.ChapyarBT.BUS.bankAccountClass();
                        ba.select(this.SelectedInt, false);
                        return ba;
                    case ItemListType.BankSandoogh:
                        return this.BindingSource.Current as BELNOREL.ChapyarBT.BUS.bankSandoogh;
                    case ItemListType.Groups_BasedOn_Raste:
                    case ItemListType.AllGroups:
                    case ItemListType.GroupsBasedOnType:
                        var gr = new BELNOREL.ChapyarBT.BUS.groupsClass();
                        gr.select(this.SelectedInt, false, false);
                        return gr;
                    default:
                        return null;
                }
            }
        }

        #region SelectedText
        public string SelectedText
        {
            get
            {
                return this.cmxData.Text;
            }
        }
        #endregion

        public bool SearchManageFormRestricted
        {
            get
            {
                return _searchManageFormRestricted;
            }
            set { _searchManageFormRestricted = value; }
        }

        public bool MultiSelect
        {
            get { return multiSelect; }
            set
            {
                multiSelect = value;
                this.ShowInvertSelectionButton = value;
            }
        }

        [Category("Data")]
        [DefaultValue(false)]
        public bool IncludeUngroupedPersonOption { get; set; }

        [Category("Behavior")]
        [DefaultValue(false)]
        public bool ShowInvertSelectionButton
        {
            get { return this.CustomDropDownCtrl.EditorElement.ShowInvertSelectionButton; }
            set { this.CustomDropDownCtrl.EditorElement.ShowInvertSelectionButton = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public RadDropDownList cmxData
        {
            get { return _cmxData; }
            set { _cmxData = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<RadListDataItem> SelectedItems
        {
            get
            {
                if (!this.MultiSelect)
                    return cmxData.SelectedItems.ToList();
                else
                    return (this.cmxData as BELNOREL.Controls.CustomDropDownList)?.MySelectedItems;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<BELNOREL.ChapyarBT.BUS.serviceClass> SelectedServices
        {
            get
            {
                if (this.ListType == ItemListType.Service_Basedon_raste_group)
                {
                    List<BELNOREL.ChapyarBT.BUS.serviceClass> cnr = new List<BELNOREL.ChapyarBT.BUS.serviceClass>();
                    foreach (var i in this.SelectedItems)
                    {
                        int id = (int)i.Value;
                        BELNOREL.ChapyarBT.BUS.serviceClass s = new BELNOREL.ChapyarBT.BUS.serviceClass();
                        s.select(id, true, false);
                        cnr.Add(s);
                    }
                    return cnr;
                }
                return null;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<int> SelectedInts
        {
            get
            {
                if (this.SelectedItems?.Count > 0)
                {
                    return this.SelectedItems.Select(x => (int)x.Value).ToList();
                }
                else
                {
                    return new List<int>();
                }
            }
            set
            {
                if (this.DesignMode)
                    return;

                this.ClearAllSelected();
                if (value != null)
                {
                    foreach (var item in value)
                    {
                        if (!this.MultiSelect)
                            cmxData.Items.Where(x => (int)x.Value == item).Take(1).ToList().ForEach(x => x.Selected = true);
                        else
                        {
                            var edt = this.cmxData as BELNOREL.Controls.CustomDropDownList;
                            if (edt != null)
                            {
                                edt.EditorElement.SetCheckedByValue(item, true);
                            }
                        }
                    }
                }
                if (this.MultiSelect)
                {
                    var edt = this.cmxData as BELNOREL.Controls.CustomDropDownList;
                    if (edt != null)
                    {
                        edt.EditorElement.SynchronizeText();
                    }
                }
            }
        }

        private void ClearAllSelected()
        {
            if (cmxData.SelectedItem != null)
                cmxData.SelectedItem.Selected = false;
            if (this.SelectedItems != null && this.SelectedItems.Any())
            {
                List<int> cnr = new List<int>();
                cnr.AddRange(this.SelectedInts);
                var edt = this.cmxData as BELNOREL.Controls.CustomDropDownList;
                if (edt != null)
                {
                    foreach (var value in cnr)
                    {
                        var match = edt.EditorElement.Items.Where(x => (int)x.Value == value);
                        if (match != null && match.Any())
                        {
                            ((edt.EditorElement.Items.Where(x => (int)x.Value == value).First()) as BELNOREL.Controls.CustomListDataItem).Checked = false;
                        }
                    }
                }
            }
        }

        public RadDropDownStyle DropDownStyle
        {
            get
            {
                return _dropdownStyle;
            }
            set
            {
                _dropdownStyle = value;
                if (this.cmxData != null)
                {
                    if (!this.MultiSelect)
                    {
                        this.cmxData.DropDownStyle = value;
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public static Func<ItemListType, object, object, bool, int> CallManageKala { get; set; }

        #endregion

        private void updateCaption()
        {
            lblCaption.Visible = !string.IsNullOrEmpty(Caption);
            lblCaption.Text = Caption;
            this.lblCaption.Width = CaptionWidth;
        }

        public void LoadDataSet(BindingSource bs, string ValueMember, string DisplayMember)
        {
            BindingSource = bs;
            cmxData.DisplayMember = DisplayMember;
            cmxData.ValueMember = ValueMember;
            cmxData.DataSource = BindingSource;
        }

        public void LoadDataSet(object _DataSource, string ValueMember, string DisplayMember)
        {
            this.UpdateMainControl(this.MultiSelect);

            BindingSource.DataSource = _DataSource;
            cmxData.DisplayMember = DisplayMember;
            cmxData.ValueMember = ValueMember;
            cmxData.DataSource = BindingSource;
        }

        #region SetBindingSource
        private void SetBindingSource()
        {
            switch (this.ListType)
            {
                case ItemListType.Kala_All:
                case ItemListType.Kala_BasedOn_raste_Group:
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.kala.ToString();
                    cmxData.DisplayMember = chapYarDataSet.kala.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.kala.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Groups_BasedOn_Raste:
                case ItemListType.AllGroups:
                case ItemListType.GroupsBasedOnType:
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.groups.ToString();
                    cmxData.DisplayMember = chapYarDataSet.groups.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.groups.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Raste:
                case ItemListType.Raste_offset_digitall:
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.rasteTable.ToString();
                    cmxData.DisplayMember = chapYarDataSet.rasteTable.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.rasteTable.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.ObjectPropertyType:
                    BindingSource.DataSource = ObjectTypeEnumManagerList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Properties:
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.objectProperty.ToString();
                    cmxData.DisplayMember = chapYarDataSet.objectProperty.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.objectProperty.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Device:
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.device.ToString();
                    cmxData.DisplayMember = chapYarDataSet.device.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.device.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.DefaultPaperSize:
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.defaultPaperSize.ToString();
                    cmxData.DisplayMember = chapYarDataSet.defaultPaperSize.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.defaultPaperSize.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Service_Basedon_raste_group:
                case ItemListType.Service_All:
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.service.ToString();
                    cmxData.DisplayMember = chapYarDataSet.kala.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.kala.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.paperSizeHierarchy_class:
                    BindingSource.DataSource = this.pshcList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "ID";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Store:
                case ItemListType.Store_ByPerson:
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.store.ToString();
                    cmxData.DisplayMember = chapYarDataSet.store.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.store.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Paper_All:
                case ItemListType.Paper_BasedOn_raste_Group:
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.paper.ToString();
                    cmxData.DisplayMember = chapYarDataSet.paper.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.paper.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.IDNameTable:
                    BindingSource.DataSource = chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.idNameTable.ToString();
                    cmxData.DisplayMember = chapYarDataSet.idNameTable.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.idNameTable.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Vaheds:
                case ItemListType.Vahed_By_Paper:
                    BindingSource.DataSource = chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.vahed.ToString();
                    cmxData.DisplayMember = chapYarDataSet.vahed.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.vahed.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Lithography:
                    BindingSource.DataSource = offsetDataSet1;
                    BindingSource.DataMember = offsetDataSet1.LithographyNew.ToString();
                    cmxData.DisplayMember = offsetDataSet1.LithographyNew.nameColumn.ToString();
                    cmxData.ValueMember = offsetDataSet1.LithographyNew.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.Zink:
                    BindingSource.DataSource = offsetDataSet1;
                    BindingSource.DataMember = offsetDataSet1.Zink.ToString();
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
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.banks.ToString();
                    cmxData.DisplayMember = chapYarDataSet.banks.nameColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.banks.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.StockTakingEnumeration:
                case ItemListType.StockTakingEnumeration_Status:
                    BindingSource.DataSource = inventoryDataSet1;
                    BindingSource.DataMember = inventoryDataSet1.StockTakingEnumeration.ToString();
                    cmxData.DisplayMember = inventoryDataSet1.StockTakingEnumeration.nameColumn.ToString();
                    cmxData.ValueMember = inventoryDataSet1.StockTakingEnumeration.IdColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.StockTakingStatus:
                    BindingSource.DataSource = StockTakingStatusEnumManageList;
                    cmxData.DataSource = BindingSource;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "NUMERIC_INDEX";
                    break;
                case ItemListType.Sarfasls:
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.sarfasl.ToString();
                    cmxData.DisplayMember = chapYarDataSet.sarfasl.codeWithNameColumn.ToString();
                    cmxData.ValueMember = this.chapYarDataSet.sarfasl.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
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
                    BindingSource.DataSource = this.chapYarDataSet;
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
                    BindingSource.DataSource = this.chapYarDataSet;
                    BindingSource.DataMember = chapYarDataSet.bankAccounts.ToString();
                    cmxData.DisplayMember = chapYarDataSet.bankAccounts.nameNumberColumn.ToString();
                    cmxData.ValueMember = chapYarDataSet.bankAccounts.idColumn.ToString();
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.BankSandoogh:
                    BindingSource.DataSource = BankSandooghList;
                    cmxData.DisplayMember = "NAME";
                    cmxData.ValueMember = "bankOrSandooghID";
                    cmxData.DataSource = BindingSource;
                    break;
                case ItemListType.ObjectProperties:
                    BindingSource.DataSource = this.chapYarDataSet.objectProperty;
                    cmxData.DisplayMember = "name";
                    cmxData.ValueMember = "id";
                    cmxData.DataSource = BindingSource;
                    break;
            }
            this.BindingSource.ResetBindings(false);

            this.ApplyTelerikDropdownFont();
        }

        Font GetOrCreateGlobalDropdownFont()
        {
            FontFamily fontFamily = BELNOREL.ChapyarBT.ConfigWrapper.Instance?.GlobalFontFamily;
            if (fontFamily == null)
                return null;

            float fontSize = fontFamily.Name.ToLower() == "tahoma" ? 8.25f : 9f;
            if (_globalDropdownFont != null
                && _globalDropdownFont.FontFamily.Name == fontFamily.Name
                && Math.Abs(_globalDropdownFont.Size - fontSize) < .01f
                && _globalDropdownFont.Style == FontStyle.Regular)
            {
                return _globalDropdownFont;
            }

            _globalDropdownFont = new Font(fontFamily, fontSize, FontStyle.Regular);
            return _globalDropdownFont;
        }

        void ApplyTelerikDropdownFont()
        {
            Font globalFont = this.GetOrCreateGlobalDropdownFont();
            if (globalFont == null || this.cmxData == null)
                return;

            this.cmxData.Font = globalFont;

            if (this.cmxData.DropDownListElement != null)
                this.cmxData.DropDownListElement.Font = globalFont;

            if (this.cmxData.ListElement != null)
                this.cmxData.ListElement.Font = globalFont;

            foreach (RadListDataItem item in this.cmxData.Items)
                this.ApplyFontToListItem(item);
        }

        void ApplyFontToListItem(RadListDataItem item)
        {
            Font globalFont = this.GetOrCreateGlobalDropdownFont();
            if (globalFont == null || item == null)
                return;

            item.Font = globalFont;
        }
        #endregion

        #region Loading Data Methods
        public void StartWaiting()
        {
            this.bar.Visible = true;
            this.bar.BringToFront();
            this.bar.StartWaiting();
            cmxData.DataSource = null;
        }

        public void StopWaiting()
        {
            this.bar.Visible = false;
            this.bar.StopWaiting();
            cmxData.DataSource = this.BindingSource;
            this.SelectedValue = -1;
        }

        public void LoadDataSet(object _HelperValue1 = null, object _HelperValue2 = null, bool _async = false)
        {
            try
            {
                if (!_async)
                    this.UpdateMainControl(this.MultiSelect);

                this.HelperValue1 = _HelperValue1;
                this.HelperValue2 = _HelperValue2;

                var kalaTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.kalaTableAdapter();
                var rasteTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
                var paperTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.paperTableAdapter();
                var idNameTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter();
                var storeTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.storeTableAdapter();
                var vahedTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.vahedTableAdapter();
                var LithographyNewTableAdapter = new BELNOREL.ChapyarBT.OffsetDataSetTableAdapters.LithographyNewTableAdapter();
                var ZinkTableAdapter = new BELNOREL.ChapyarBT.OffsetDataSetTableAdapters.ZinkTableAdapter();
                var zinkPreparationTypeManage = new BELNOREL.ChapyarBT.BUS.ZinkPreparationTypeEnumManager();
                var stuffTypeManage = new BELNOREL.ChapyarBT.BUS.StuffTypeManager();
                var serviceTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter();
                var StockTakingEnumerationTableAdapter = new BELNOREL.ChapyarBT.inventoryDataSetTableAdapters.StockTakingEnumerationTableAdapter();
                var sarfaslTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.sarfaslTableAdapter();
                var processesTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.processesTableAdapter();
                var usersTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter();
                var bankAccountsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.bankAccountsTableAdapter();
                var groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
                var objectPropertyTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.objectPropertyTableAdapter();

                switch (this.ListType)
                {
                    case ItemListType.Kala_All:
                        if (this.MultiSelect)
                        {
                            kalaTableAdapter.Fill(this.chapYarDataSet.kala);
                        }
                        else
                            kalaTableAdapter.FillByExtendedRow(this.chapYarDataSet.kala);
                        break;
                    case ItemListType.Groups_BasedOn_Raste:
                        groupsTableAdapter.FillByRaste(this.chapYarDataSet.groups, (int?)(_HelperValue1 ?? -1), 2);
                        break;
                    case ItemListType.Raste:                        
                        rasteTableTableAdapter.FillByExtended(this.chapYarDataSet.rasteTable, false, false, false, true);
                        break;
                    case ItemListType.Raste_offset_digitall:
                        rasteTableTableAdapter.FillByOffsetDigitallExtended(this.chapYarDataSet.rasteTable, false, false, false, true);
                        break;
                    case ItemListType.Kala_BasedOn_raste_Group:
                        int groupid = (int?)(_HelperValue1 ?? -1) ?? -1;
                        int rasteid = -1;
                        if (_HelperValue2 != null && !int.TryParse(_HelperValue2.ToString(), out rasteid))
                            rasteid = -1;

                        if (rasteid >= 0)
                        {
                            kalaTableAdapter.FillByRasteGroup(this.chapYarDataSet.kala, rasteid, groupid, -1);
                        }
                        else
                        {
                            if (this.MultiSelect)
                            {
                                kalaTableAdapter.FillByGroupID(this.chapYarDataSet.kala, groupid, -1);
                            }
                            else
                                kalaTableAdapter.FillByGroupIDExtendedRow(this.chapYarDataSet.kala, groupid);
                        }
                        break;
                    case ItemListType.ObjectPropertyType:
                        var objectTypeEnumManage = new BELNOREL.ChapyarBT.BUS.ObjectTypeEnumManager();
                        var objectTypeEnumManagerRestrictedTypeList = (List<WelsaNex.IValueObjectNS.ObjectTypeEnum>)(_HelperValue1 ?? new List<WelsaNex.IValueObjectNS.ObjectTypeEnum>());

                        this.ObjectTypeEnumManagerList = objectTypeEnumManage.getList(objectTypeEnumManagerRestrictedTypeList);
                        break;
                    case ItemListType.Properties:                        
                        WelsaNex.IValueObjectNS.ObjectTypeEnum[] pp = (WelsaNex.IValueObjectNS.ObjectTypeEnum[])_HelperValue1;
                        var propertiesTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.objectPropertyTableAdapter();
                        if (pp.Length == 0)
                            propertiesTableAdapter.FillByExtendedRow(this.chapYarDataSet.objectProperty);
                        else
                            propertiesTableAdapter.FillByTypes(this.chapYarDataSet.objectProperty, string.Join(",", pp.Select(x => (int)x).ToList()));
                        break;
                    case ItemListType.Device:                        
                        var deviceTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter();
                        deviceTableAdapter.Fill(this.chapYarDataSet.device, true, -1, true, -1, true);
                        break;
                    case ItemListType.DefaultPaperSize:
                        var defaultPaperSizeTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.defaultPaperSizeTableAdapter();
                        defaultPaperSizeTableAdapter.FillByExtendedRow(this.chapYarDataSet.defaultPaperSize);
                        break;
                    case ItemListType.Service_Basedon_raste_group:
                        serviceTableAdapter.FillByGroupID(this.chapYarDataSet.service, (int?)(_HelperValue1 ?? -1));
                        break;
                    case ItemListType.Service_All:
                        serviceTableAdapter.FillByExtendedRow(this.chapYarDataSet.service);
                        break;
                    case ItemListType.paperSizeHierarchy_class:
                        var pshc = new BELNOREL.ChapyarBT.BUS.PaperSizeHierarchyClass();
                        pshc.openConnection();
                        this.pshcList = pshc.getList(pshc.selectRelToColumn("", null, "", ""));
                        pshc.closeConnection();
                        break;
                    case ItemListType.Store:
                        storeTableAdapter.FillByExtendedRow(this.chapYarDataSet.store);
                        break;
                    case ItemListType.Store_ByPerson:
                        storeTableAdapter.FillByExtendedRow_WithAmani(this.chapYarDataSet.store);
                        break;
                    case ItemListType.Paper_All:
                        paperTableAdapter.FillByGroupExtended(this.chapYarDataSet.paper, true, -1);
                        break;
                    case ItemListType.Paper_BasedOn_raste_Group:
                        paperTableAdapter.FillByGroupExtended(this.chapYarDataSet.paper, false, (int?)(_HelperValue1 ?? -1));
                        break;
                    case ItemListType.IDNameTable:
                        if (this.MultiSelect)
                            idNameTableTableAdapter.FillByTableID(this.chapYarDataSet.idNameTable, (int?)(_HelperValue1 ?? -1));
                        else
                            idNameTableTableAdapter.FillByTableIDExtendedRow(this.chapYarDataSet.idNameTable, (int?)(_HelperValue1 ?? -1) ?? -1);
                        break;
                    case ItemListType.Vaheds:
                        vahedTableAdapter.Fill(this.chapYarDataSet.vahed);
                        break;
                    case ItemListType.Vahed_By_Paper:
                        vahedTableAdapter.FillByPaperID(this.chapYarDataSet.vahed, (int)(_HelperValue1 ?? -1));
                        break;
                    case ItemListType.Lithography:
                        LithographyNewTableAdapter.FillByUnKnownRow(this.offsetDataSet1.LithographyNew);
                        break;
                    case ItemListType.Zink:
                        ZinkTableAdapter.Fill(this.offsetDataSet1.Zink);
                        break;
                    case ItemListType.ZinkPreparationType:
                        this.ZinkPreparationTypeEnumList = zinkPreparationTypeManage.getList();
                        break;
                    case ItemListType.StuffType_KalaPaper:
                        this.StuffTypeEnumList = stuffTypeManage.getKalaPaperList();
                        break;
                    case ItemListType.StuffType_All:
                        this.StuffTypeEnumList = stuffTypeManage.getAllList();
                        break;
                    case ItemListType.Banks:
                        var banksTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.banksTableAdapter();
                        banksTableAdapter.Fill(this.chapYarDataSet.banks);
                        break;
                    case ItemListType.StockTakingEnumeration:
                        StockTakingEnumerationTableAdapter.Fill(this.inventoryDataSet1.StockTakingEnumeration);
                        break;
                    case ItemListType.StockTakingStatus:
                        this.StockTakingStatusEnumManageList = BELNOREL.ChapyarBT.BUS.StockTakingStatusEnumManager.getList();
                        break;
                    case ItemListType.StockTakingEnumeration_Status:
                        StockTakingEnumerationTableAdapter.FillByStatus(this.inventoryDataSet1.StockTakingEnumeration, (int)this.HelperValue1);
                        break;
                    case ItemListType.Sarfasls:
                        sarfaslTableAdapter.FillByNone(this.chapYarDataSet.sarfasl);
                        break;
                    case ItemListType.Process:
                        processesTableAdapter.Fill(this.orderDataSet1.processes, !MultiSelect, -1, true, -1, true);
                        break;
                    case ItemListType.Process_BasedOn_accessGroupID:
                        processesTableAdapter.Fill(this.orderDataSet1.processes, !MultiSelect, (int?)(_HelperValue1 ?? -1), false, -1, true);
                        break;
                    case ItemListType.User_All:
                        usersTableAdapter.Fill(this.chapYarDataSet.users, !MultiSelect, -1, true, -1);
                        break;
                    case ItemListType.UserByType:
                        usersTableAdapter.Fill(this.chapYarDataSet.users, !MultiSelect, (int)this.HelperValue1, false, -1);
                        break;
                    case ItemListType.WrapupTypeEnum:
                        this.WrapupTypeEnumList = BELNOREL.ChapyarBT.BUS.WrapupTypeEnumManager.getList();
                        break;
                    case ItemListType.ScheduleDayTypeEnum:
                        this.ScheduleDayTypeEnumList = BELNOREL.ChapyarBT.BUS.ScheduleDayTypeEnumManager.getList();
                        break;
                    case ItemListType.DayOfWeek:
                        this.DayOfWeekList = BELNOREL.IChapyarBT.Enums.DayOfWeekEnumManager.getList();
                        break;
                    case ItemListType.BedehkarBestankar:
                        this.BedehkarBestankarEnumList = BELNOREL.IChapyarBT.Enums.BedehkarBestankarEnumManager.getList();
                        break;
                    case ItemListType.TelerikTheme:
                        this.TelerikThemeEnumList = BELNOREL.UserControls.ConfigurationPages.TelerikThemeEnumManager.getList();
                        break;
                    case ItemListType.ProgramLanguage:
                        this.LanguageEnumList = BELNOREL.ChapyarBT.Utils.LanguageEnumManager.getList();
                        break;
                    case ItemListType.ProgramSegmentType:
                        this.ProgramSegmentTypeEnumList = BELNOREL.ChapyarBT.Utils.ProgramSegmentTypeEnumManager.getList();
                        break;
                    case ItemListType.BankAccount:
                        bankAccountsTableAdapter.Fill(this.chapYarDataSet.bankAccounts);
                        break;
                    case ItemListType.BankSandoogh:
                        var bankSandoogh = new BELNOREL.ChapyarBT.BUS.bankSandoogh();
                        this.BankSandooghList = bankSandoogh.getBankSandooghList((int)this.HelperValue1);
                        break;
                    case ItemListType.GroupsBasedOnType:
                        groupsTableAdapter.FillByGroupTypeNotExtended(this.chapYarDataSet.groups, (int?)(_HelperValue1 ?? -1));
                        break;
                    case ItemListType.AllGroups:
                        groupsTableAdapter.Fill(this.chapYarDataSet.groups);
                        break;
                    case ItemListType.ObjectProperties:
                        objectPropertyTableAdapter.Fill(this.chapYarDataSet.objectProperty);
                        break;
                    default:
                        break;
                }

                this.AddUngroupedPersonOption();
                if (!_async)
                {
                    this.SetBindingSource();
                    this.SelectedValue = -1;
                }

                if (this.MultiSelect && !_async)
                {
                    this.cmxData.SelectedItem = null;
                }
            }
            catch (Exception ee)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.ChapyarUC, BELNOREL.ExceptionHandling.subErrors.ucSelectItem, ee, "", false);
                throw ee;
            }
        }

        void AddUngroupedPersonOption()
        {
            if (this.IncludeUngroupedPersonOption
                && this.ListType == ItemListType.GroupsBasedOnType
                && Convert.ToInt32(this.HelperValue1 ?? -1) == 0
                && this.chapYarDataSet.groups.FindByid(UngroupedPersonValue) == null)
            {
                var row = this.chapYarDataSet.groups.NewgroupsRow();
                row.id = UngroupedPersonValue;
                row.name = "بدون گروه";
                row.groupType = 0;
                this.chapYarDataSet.groups.Rows.InsertAt(row, 0);
                row.AcceptChanges();
            }
        }

        public void LoadDataSetAsync(object _HelperValue1 = null, object _HelperValue2 = null)
        {
            try
            {
                this.BindingSource.DataMember = "";
                this.BindingSource.DataSource = null;

                // The handlers are attached only when this call starts the worker, and detach
                // themselves once it completes, so the next load runs with its own values alone.
                DoWorkEventHandler work = (s, e) =>
                {
                    LoadDataSet(_HelperValue1, _HelperValue2, true);                    
                };

                RunWorkerCompletedEventHandler done = null;
                done = (s, e) =>
                  {
                      bgw.DoWork -= work;
                      bgw.RunWorkerCompleted -= done;
                      SetBindingSource();
                      StopWaiting();
                  };

                if (!bgw.IsBusy)
                {
                    bgw.DoWork += work;
                    bgw.RunWorkerCompleted += done;
                    this.UpdateMainControl(this.MultiSelect);
                    this.StartWaiting();
                    bgw.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ClearControl()
        {
            try
            {
                switch (this.ListType)
                {
                    case ItemListType.Kala_All:
                    case ItemListType.Kala_BasedOn_raste_Group:
                        this.chapYarDataSet.kala.Clear();
                        break;
                    case ItemListType.Groups_BasedOn_Raste:
                    case ItemListType.AllGroups:
                    case ItemListType.GroupsBasedOnType:
                        this.chapYarDataSet.groups.Clear();
                        break;
                    case ItemListType.Raste:
                    case ItemListType.Raste_offset_digitall:
                        this.chapYarDataSet.rasteTable.Clear();
                        break;
                    case ItemListType.ObjectPropertyType:
                        this.BindingSource.DataSource = null;
                        break;
                    case ItemListType.Properties:
                        this.chapYarDataSet.objectProperty.Clear();
                        break;
                    case ItemListType.Device:
                        this.chapYarDataSet.device.Clear();
                        break;
                    case ItemListType.DefaultPaperSize:
                        this.chapYarDataSet.defaultPaperSize.Clear();
                        break;
                    case ItemListType.Service_Basedon_raste_group:
                        this.chapYarDataSet.service.Clear();
                        break;
                    case ItemListType.paperSizeHierarchy_class:
                        this.BindingSource.DataSource = null;
                        break;
                    case ItemListType.Store:
                    case ItemListType.Store_ByPerson:
                        this.chapYarDataSet.store.Clear();
                        break;
                    case ItemListType.Paper_All:
                    case ItemListType.Paper_BasedOn_raste_Group:
                        this.chapYarDataSet.paper.Clear();
                        break;
                    case ItemListType.IDNameTable:
                        this.chapYarDataSet.idNameTable.Clear();
                        break;
                    case ItemListType.Vaheds:
                    case ItemListType.Vahed_By_Paper:
                        this.chapYarDataSet.vahed.Clear();
                        break;
                    case ItemListType.Lithography:
                        this.offsetDataSet1.LithographyNew.Clear();
                        break;
                    case ItemListType.Zink:
                        this.offsetDataSet1.Zink.Clear();
                        break;
                    case ItemListType.ZinkPreparationType:
                    case ItemListType.StuffType_KalaPaper:
                    case ItemListType.StuffType_All:
                        this.BindingSource.DataSource = null;
                        break;
                    case ItemListType.Banks:
                        this.chapYarDataSet.banks.Clear();
                        break;
                    case ItemListType.StockTakingEnumeration:
                    case ItemListType.StockTakingEnumeration_Status:
                        this.inventoryDataSet1.StockTakingEnumeration.Clear();
                        break;
                    case ItemListType.StockTakingStatus:
                        this.StockTakingStatusEnumManageList.Clear();
                        break;
                    case ItemListType.Sarfasls:
                        this.chapYarDataSet.sarfasl.Clear();
                        break;
                    case ItemListType.Process:
                    case ItemListType.Process_BasedOn_accessGroupID:
                        this.orderDataSet1.processes.Clear();
                        break;
                    case ItemListType.User_All:
                    case ItemListType.UserByType:
                        this.chapYarDataSet.users.Clear();
                        break;
                    case ItemListType.WrapupTypeEnum:
                        this.WrapupTypeEnumList.Clear();
                        break;
                    case ItemListType.ScheduleDayTypeEnum:
                        this.ScheduleDayTypeEnumList.Clear();
                        break;
                    case ItemListType.DayOfWeek:
                        this.DayOfWeekList.Clear();
                        break;
                    case ItemListType.BedehkarBestankar:
                        this.BedehkarBestankarEnumList.Clear();
                        break;
                    case ItemListType.TelerikTheme:
                        this.TelerikThemeEnumList.Clear();
                        break;
                    case ItemListType.ProgramLanguage:
                        this.LanguageEnumList.Clear();
                        break;
                    case ItemListType.ProgramSegmentType:
                        this.ProgramSegmentTypeEnumList.Clear();
                        break;
                    case ItemListType.BankAccount:
                        this.chapYarDataSet.bankAccounts.Clear();
                        break;
                    case ItemListType.BankSandoogh:
                        this.BankSandooghList.Clear();
                        break;
                    case ItemListType.ObjectProperties:
                        this.chapYarDataSet.objectProperty.Clear();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.ChapyarUC, BELNOREL.ExceptionHandling.subErrors.ucSelectItem_ClearControl, ex, "", false);
                throw ex;
            }
        }
        #endregion

        #region Methods

        void updateBtnSearchVisibility()
        {
            if (this.ListType != ItemListType.Properties)
            {
                this.btnSearch.Visible = this.ShowSearchButton;
            }
        }

        void ApplyListedSuggest()
        {
            if (!this._listedTextOnly || this.cmxData == null || this.MultiSelect)
                return;

            this.cmxData.DropDownStyle = RadDropDownStyle.DropDownList;
            this.cmxData.AutoCompleteMode = AutoCompleteMode.Suggest;
            if (this.cmxData.DropDownListElement != null && this.cmxData.DropDownListElement.AutoCompleteSuggest != null)
                this.cmxData.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
            this.cmxData.Leave -= ListedText_Leave;
            this.cmxData.Leave += ListedText_Leave;
        }

        void ListedText_Leave(object sender, EventArgs e)
        {
            if (!this._listedTextOnly || this.cmxData == null)
                return;

            if (!this.IsHandleCreated)
            {
                CommitListedText();
                return;
            }

            try
            {
                this.BeginInvoke(new Action(CommitListedText));
            }
            catch (InvalidOperationException)
            {
                CommitListedText();
            }
        }

        void CommitListedText()
        {
            if (!this._listedTextOnly || this.cmxData == null || this.cmxData.IsDisposed)
                return;

            string text = (this.cmxData.Text ?? "").Trim();
            RadListDataItem item = FindListedItem(text);
            if (item == null)
            {
                if (text.Length == 0)
                    return;

                this.cmxData.SelectedIndex = -1;
                this.cmxData.Text = "";
                return;
            }

            if (!object.Equals(this.cmxData.SelectedItem, item))
                this.cmxData.SelectedItem = item;
        }

        RadListDataItem FindListedItem(string text)
        {
            if (this.cmxData == null || string.IsNullOrWhiteSpace(text))
                return null;

            foreach (RadListDataItem item in this.cmxData.Items)
            {
                if (string.Equals((item.Text ?? "").Trim(), text.Trim(), StringComparison.CurrentCultureIgnoreCase))
                    return item;
            }

            return null;
        }

        private void UpdateMainControl(bool _multiSelect)
        {
            if (this.cmxData != null)
            {
                var multi = this.cmxData as BELNOREL.Controls.CustomDropDownList;
                if (multi != null)
                {
                    try
                    {
                        multi.PopupClosed -= cmxData_PopupClosed;
                        multi.PopupOpening -= cmxData_PopupOpening;
                        multi.VisualListItemFormatting -= Ctrl_VisualListItemFormatting;
                    }
                    catch(Exception)
                    { }
                }
                else
                {
                    var single = this.cmxData as RadDropDownList;
                    if (single != null)
                    {
                        try
                        {
                            single.SelectedIndexChanged -= cmxData_SelectedIndexChanged;
                            single.KeyPress -= cmxData_KeyPress;
                            single.PopupOpening -= cmxData_PopupOpening;
                            single.VisualListItemFormatting -= Ctrl_VisualListItemFormatting;
                        }
                        catch(Exception)
                        { }
                    }
                }
                this.pnlMain.Controls.Clear();
            }

            this.pnlMain.BackColor = Color.Transparent;
            if (_multiSelect)
            {
                var cmxData = this.CustomDropDownCtrl;
                this.cmxData = cmxData;
                cmxData.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                cmxData.PopupClosed += cmxData_PopupClosed;
                cmxData.PopupOpening += cmxData_PopupOpening;
                cmxData.AutoSizeItems = false;
                cmxData.VisualListItemFormatting += Ctrl_VisualListItemFormatting;
                cmxData.EditorElement.AutoCompleteMode = AutoCompleteMode.Suggest;
                cmxData.EditorElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
                cmxData.DropDownMinSize = new Size(300, this.cmxData.DropDownMinSize.Height);
                cmxData.TabIndex = 1;
                cmxData.Margin = new Padding(0);

                this.pnlMain.Controls.Add(cmxData);
                toolTip1.SetToolTip(this.cmxData, "خالی");
            }
            else
            {
                var cmxData = this.DropDownCtrl;
                this.cmxData = cmxData;
                cmxData.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                cmxData.SelectedIndexChanged += cmxData_SelectedIndexChanged;
                cmxData.KeyPress += cmxData_KeyPress;
                cmxData.PopupOpening += cmxData_PopupOpening;
                cmxData.AutoCompleteMode = AutoCompleteMode.Suggest;
                cmxData.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
                cmxData.DropDownStyle = this.DropDownStyle;
                if (this._listedTextOnly)
                    this.ApplyListedSuggest();
                cmxData.VisualListItemFormatting += Ctrl_VisualListItemFormatting;
                cmxData.DropDownMinSize = new Size(300, this.cmxData.DropDownMinSize.Height);
                cmxData.TabIndex = 1;
                cmxData.Margin = new Padding(0);

                this.pnlMain.Controls.Add(cmxData);
                toolTip1.SetToolTip(this.cmxData, "خالی");
            }

            toolsSpace.tools.SetFont(this, BELNOREL.ChapyarBT.ConfigWrapper.Instance.GlobalFontFamily, System.Drawing.FontStyle.Regular);
            this.ApplyTelerikDropdownFont();
            this.ApplyFilledDropDown();
        }

        private void Ctrl_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
            Font globalFont = this.GetOrCreateGlobalDropdownFont();
            if (globalFont != null && args.VisualItem != null)
                args.VisualItem.Font = globalFont;
        }

        private void ToolTip1_Popup(object sender, System.Windows.Forms.PopupEventArgs e)
        {
            if (_updatingToolTip)
                return;

            if ((e.AssociatedControl) is RadDropDownList)
            {
                if (this.MultiSelect)
                {
                    var selectedItemsText = string.Join("، ", (this.cmxData as BELNOREL.Controls.CustomDropDownList).MySelectedItems.Select(x => x.Text).ToList());

                    try
                    {
                        _updatingToolTip = true;
                        toolTip1.SetToolTip(this.cmxData, string.IsNullOrEmpty(selectedItemsText) ? "خالی" : selectedItemsText);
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
                        toolTip1.SetToolTip(this.cmxData, string.IsNullOrWhiteSpace(cmxData.Text) ? "خالی" : cmxData.Text);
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
            if (PopupClosed != null)
                PopupClosed(this, args);
        }

        #endregion

        #region ToString override

        public override string ToString()
        {
            return "Data Member: " + this.BindingSource.DataMember + " - " + "Display Member: " + this.cmxData.DisplayMember + " - " + "Value Member: " + this.cmxData.ValueMember + " - " + "Count: " + this.BindingSource.Count.ToString() + " " + this.cmxData.ToString();
        }
        #endregion

        #region override methods, events
        protected override void OnGotFocus(EventArgs e)
        {
            this.cmxData.Focus();
            base.OnGotFocus(e);
        }

        private void ucSelectItem_Load(object sender, EventArgs e)
        {
            this.updateBtnSearchVisibility();
            this.updateCaption();
        }

        private void cmxData_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (this.DesignMode)
                return;

            if (this.SelectedIndexChanged != null)
                this.SelectedIndexChanged(this.cmxData, e);
        }

        private void cmxData_PopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.ApplyTelerikDropdownFont();
            RadDropDownListManager.ExtendDropDownWidth(sender, 20);
            RadDropDownListManager.KeepPopupInScreenBounds(sender, 12);
            this.BeginInvoke((MethodInvoker)(() =>
            {
                RadDropDownListManager.KeepPopupInScreenBounds(sender, 12);
            }));
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        private void cmxData_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.DesignMode)
                return;

            e.KeyChar = Convert.ToChar(toolsSpace.tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.SearchRequested != null)
            {
                this.SearchRequested(this, e);
            }
            else
            {
                int op = -1;
                if (ucSelectItem.CallManageKala != null)
                {
                    op = ucSelectItem.CallManageKala(this.ListType, this.HelperValue1, this.HelperValue2, this.SearchManageFormRestricted);
                }

                if (this.ListType == ItemListType.Initiator || this.ListType == ItemListType.Kala_BasedOn_raste_Group)
                {
                    LoadDataSet(this.HelperValue1, this.HelperValue2);
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.Groups_BasedOn_Raste)
                {
                    LoadDataSet(this.HelperValue1);
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.Raste || this.ListType == ItemListType.Raste_offset_digitall)
                {
                    LoadDataSet();
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.ObjectPropertyType)
                {
                    LoadDataSet();
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.Device)
                {
                    LoadDataSet();
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.DefaultPaperSize)
                {
                    LoadDataSet();
                }
                else if (this.ListType == ItemListType.Service_Basedon_raste_group)
                {
                    LoadDataSet(this.HelperValue1);
                }
                else if (this.ListType == ItemListType.Store || this.ListType == ItemListType.Store_ByPerson)
                {
                    LoadDataSet();
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.IDNameTable)
                {
                    LoadDataSet(this.HelperValue1);
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.paperSizeHierarchy_class)
                {
                    return;
                }
                else if (this.ListType == ItemListType.Vaheds || this.ListType == ItemListType.Vahed_By_Paper)
                {
                    LoadDataSet();
                }
                else if (this.ListType == ItemListType.Lithography)
                {
                    LoadDataSet();
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.Zink)
                {
                    LoadDataSet();
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.Paper_All || this.ListType == ItemListType.Paper_BasedOn_raste_Group)
                {
                    LoadDataSet(this.HelperValue1);
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.Banks)
                {
                    LoadDataSet();
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.StockTakingEnumeration || this.ListType == ItemListType.StockTakingEnumeration_Status)
                {
                    this.LoadDataSet(this.HelperValue1);
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.Sarfasls)
                {
                    LoadDataSet();
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.Process || this.ListType == ItemListType.Process_BasedOn_accessGroupID)
                {
                    if (this.ListType ==
                        ItemListType.Process)
                        this.LoadDataSet();
                    else if (this.ListType == ItemListType.Process_BasedOn_accessGroupID)
                        this.LoadDataSet((int)this.HelperValue1);
                }
                else if (this.ListType == ItemListType.UserByType || this.ListType == ItemListType.User_All)
                {
                    if (this.ListType == ItemListType.User_All)
                        this.LoadDataSet();
                    else if (this.ListType == ItemListType.UserByType)
                        this.LoadDataSet((int)this.HelperValue1);
                }
                else if (this.ListType == ItemListType.BankAccount)
                {
                    this.LoadDataSet();
                }
                else if (this.ListType == ItemListType.GroupsBasedOnType)
                {
                    this.LoadDataSet(this.HelperValue1);
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.AllGroups)
                {
                    this.LoadDataSet(this.HelperValue1);
                    this.cmxData.SelectedValue = op;
                }
                else if (this.ListType == ItemListType.ObjectProperties)
                {
                    this.LoadDataSet();
                    this.cmxData.SelectedValue = op;
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.BindingSource = new System.Windows.Forms.BindingSource();
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.offsetDataSet1 = new BELNOREL.ChapyarBT.OffsetDataSet();
            this.inventoryDataSet1 = new BELNOREL.ChapyarBT.inventoryDataSet();
            this.orderDataSet1 = new BELNOREL.ChapyarBT.orderDataSet();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.pnlMain = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).BeginInit();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.ToolTip1_Popup);
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = this.chapYarDataSet;
            this.BindingSource.Position = 0;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // offsetDataSet1
            // 
            this.offsetDataSet1.DataSetName = "OffsetDataSet";
            this.offsetDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // inventoryDataSet1
            // 
            this.inventoryDataSet1.DataSetName = "inventoryDataSet";
            this.inventoryDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // orderDataSet1
            // 
            this.orderDataSet1.DataSetName = "orderDataSet";
            this.orderDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel1.ColumnCount = 3;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.pnlMain, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.lblCaption, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.btnSearch, 2, 0);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 1;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(203, 19);
            this.myTableLayoutPanel1.TabIndex = 4;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlMain.AutoSize = true;
            this.pnlMain.BackColor = System.Drawing.Color.Maroon;
            this.pnlMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMain.Location = new System.Drawing.Point(60, 4);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.MinimumSize = new System.Drawing.Size(100, 10);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(100, 10);
            this.pnlMain.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(163, 3);
            this.lblCaption.Margin = new System.Windows.Forms.Padding(3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(37, 13);
            this.lblCaption.TabIndex = 2;
            this.lblCaption.Text = "عنوان:";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.AutoSize = true;
            this.btnSearch.Image = BELNOREL.UserControls.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(3, 0);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.btnSearch.Size = new System.Drawing.Size(54, 18);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ucSelectItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.myTableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucSelectItem";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(203, 19);
            this.Load += new System.EventHandler(this.ucSelectItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).EndInit();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
