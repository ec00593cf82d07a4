/*
 * Builds the order-item search panel: a grid of filter controls whose values live in a shared
 * `OrderItemFilters` instance (`bindingWrapper.Data`), plus saved search templates, an optional
 * spool filter and a registerer filter. The constructor adds the runtime-only fields, wires
 * events, attaches data sources and bindings, loads lookup lists, registers shortcut keys and
 * loads stored templates, in that order. Flow, order status and process are held by the hidden
 * `ucSelectFlowProcess1` rather than by the bindings. These values are copied into or out of
 * `Data` whenever a template is saved or applied. Search, print, template and reset actions all
 * end by raising events that carry `bindingWrapper.Data` to the host.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionManager;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.Tools;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using GalrelorHelper.Business.BusinessObject;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject.Accounting;
using WelsaNex.ValueObject.OrderItems;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using toolsSpace;

namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems
{
    public partial class UCOrderItemSearchFields : UserControl
    {
        /// <summary>
        /// Named sets of fields to disable together; only `AdvancedAutomation` has an effect in
        /// `SetFieldSet`.
        /// </summary>
        public enum FilterGroupingSetEnum
        {
            None = 0,
            AdvancedAutomation = 1,//پیشرفته اتوماسیون
        }
        /// <summary>
        /// Signature of `SearchFire`, which receives the live filter object held by
        /// `bindingWrapper`.
        /// </summary>
        public delegate void SearchFireHandler(OrderItemFilters model);
        /// <summary>
        /// Signature of `SaveFilter` and `LoadFilter`, which receive a template name or the checked
        /// radio's text.
        /// </summary>
        public delegate void TemplateHandler(string templateName);

        /// <summary>
        /// Each of the following sources is attached to its combo in `SetDataSources` and filled in
        /// `FetchData`, so the combos refresh when a source's `DataSource` is replaced.
        /// </summary>
        readonly BindingSource _orderTypeBindingSource;
        readonly BindingSource _personBindingSource;
        readonly BindingSource _projectBindingSource;
        readonly BindingSource _inquiryBindingSource;
        readonly BindingSource _rasteBindingSource;
        readonly BindingSource _groupsBindingSource;
        readonly BindingSource _devicesBindingSource;
        readonly BindingSource _designersBindingSource;
        /// <summary>
        /// Shared tooltip provider for the template radios, the reset radio and the show-more
        /// button.
        /// </summary>
        readonly ToolTip _tooltip;
        /// <summary>
        /// Store object used to read, delete and rename saved templates.
        /// </summary>
        readonly searchTemplateClass _search;
        /// <summary>
        /// In-memory template list; its `CollectionChanged` handler creates and disposes the radio
        /// buttons, so adding or removing here changes the template strip.
        /// </summary>
        readonly ObservableCollection<searchClass> _searchTemplates;
        /// <summary>
        /// Defaults to true without calling `ShowOrdersChanged`, so the raste, group, device,
        /// designer and form-number fields stay visible until the property is assigned.
        /// </summary>
        private bool _showOrders = true;
        /// <summary>
        /// Still false while the constructor runs `FetchData`, so the status list and designer list
        /// are loaded for the non-workbook case at construction.
        /// </summary>
        private bool _workbookMode = false;
        private FilterGroupingSetEnum _CurrentGroupingFieldSet;
        /// <summary>
        /// Number of template radios shown in the strip; the reset radio occupies one extra slot at
        /// index 0, and further templates are reachable only through the load dialog.
        /// </summary>
        const int MaximumSearchTemplatesCount = 8;
        /// <summary>
        /// Holds the `OrderItemFilters` instance that bound controls read from and write to; every
        /// forwarding property below goes through its `Data`.
        /// </summary>
        readonly BindingWrapper<OrderItemFilters> bindingWrapper;
        /// <summary>
        /// Tag value that marks the reset radio and separates it from template radios, whose tags
        /// are `searchClass` objects.
        /// </summary>
        const string ResetSearchTag = "RESET";
        /// <summary>
        /// While true, checking the reset radio clears the form without starting a search; set only
        /// inside `SelectResetTemplateSilently`.
        /// </summary>
        bool _suppressTemplateSearch;

        /// <summary>
        /// Created only when the roll module is active, so every use checks for null.
        /// </summary>
        ucSelectItem _spoolPicker;
        /// <summary>
        /// Search button taken out of `_spoolPicker` so it can sit in its own grid cell.
        /// </summary>
        RadButton _spoolSearchButton;
        /// <summary>
        /// Multi-select user picker added at run time; null at design time.
        /// </summary>
        ucSelectItem _registererPicker;

        /// <summary>
        /// نام/شماره اسپول وارد شده در فیلتر جستجوی سفارش‌ها (خالی اگر فیلتر فعال نباشد).
        /// </summary>
        public string SpoolSearchText =>
            _spoolPicker == null ? "" : _spoolPicker.AcceptedListedText();

        /// <summary>
        /// Raised when the spool picker's selection changes and after a spool is chosen through the
        /// pick dialog.
        /// </summary>
        public event EventHandler SpoolSearchTextChanged;

        /// <summary>
        /// Order matters: controls must exist before the runtime fields are added to `mainLayout`,
        /// data sources must be attached before `FetchData` replaces their contents, and templates
        /// load last because checking a radio triggers a search.
        /// </summary>
        public UCOrderItemSearchFields()
        {
            InitializeComponent();
            if (!this.DesignMode)
            {
                // Lets the hidden selector drive the visible flow, process and status controls and
                // their labels, so the properties that forward to it affect those controls.
                ucSelectFlowProcess1.BindHostControls(cmxOrdFlow, ucOrdProcess, cmxOrdStatus, lblOrdFlow, lblOrdProcess, lblOrdStatus);
            }
            _orderTypeBindingSource = new BindingSource();
            _personBindingSource = new BindingSource();
            _projectBindingSource = new BindingSource();
            _inquiryBindingSource = new BindingSource();
            _rasteBindingSource = new BindingSource();
            _groupsBindingSource = new BindingSource();
            _devicesBindingSource = new BindingSource();
            _designersBindingSource = new BindingSource();
            _tooltip = new ToolTip();
            _searchTemplates = new ObservableCollection<searchClass>();
            _search = new searchTemplateClass();
            bindingWrapper = new BindingWrapper<OrderItemFilters>();
            // Stays hidden until at least one template exists; `UpdateSearchTemplatesVisibility`
            // toggles it afterwards.
            searchTemplatesLayout.Visible = false;
            // Both field builders run outside the design-time guard because each checks design
            // time itself and returns early.
            AddSpoolSearchField();
            AddRegistererField();
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                SubscribeEvents(true);
                SetDataSources();
                SetControlsBinding();
                FetchData();
                InitShortCut();
                LoadSearchTemplates();
            }
        }

        /// <summary>
        /// Binds each filter control to one property of `bindingWrapper.Data`; flow, status,
        /// process, spool and registerers are not bound and are copied by hand elsewhere.
        /// </summary>
        void SetControlsBinding()
        {
            txtOrderId.DataBindings.Add(bindingWrapper.GetBindingForText(nameof(OrderItemFilters.FactorOrderID)));
            txtSearch.DataBindings.Add(bindingWrapper.GetBindingForText(nameof(OrderItemFilters.SearchString)));
            ucFromDate.DataBindings.Add(bindingWrapper.GetBindingForSelectedDate(nameof(OrderItemFilters.FromDate)));
            ucToDate.DataBindings.Add(bindingWrapper.GetBindingForSelectedDate(nameof(OrderItemFilters.ToDate)));
            cmxJustPishFactor.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.JustPishFactorSelectedValue)));
            cmxOrderType.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.SelectedOrderType)));
            txtFactorID.DataBindings.Add(bindingWrapper.GetBindingForText(nameof(OrderItemFilters.FactorID)));
            txtFormNumber.DataBindings.Add(bindingWrapper.GetBindingForText(nameof(OrderItemFilters.FormNumber)));
            chxReadyToDelivery.DataBindings.Add(bindingWrapper.GetBindingForChecked(nameof(OrderItemFilters.ReadyToDelivery)));
            // Three bindings pass a second argument: 0 here and for VAT status, the configured
            // default sort column, and a fixed key for the tax-collector status.
            cmxTasvieStatus.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.TasvieStatus), 0));
            cmxVatStatus.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.VatStatus), 0));
            cmxDesigner.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.SelectedDesigner)));
            cmxRaste.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.SelectedRaste)));
            cmxGroups.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.SelectedGroup)));
            cmxDevice.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.SelectedDevice)));
            cmxProject.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.SelectedProject)));
            cmxOrderByColumn.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.OrderByColumn), ConfigWrapper.Instance.DefaultOrderByColumnInOrders));
            txtMinimumOrderPrice.DataBindings.Add(bindingWrapper.GetBindingForValue(nameof(OrderItemFilters.MinimumOrderPrice)));
            txtMaximumOrderPrice.DataBindings.Add(bindingWrapper.GetBindingForValue(nameof(OrderItemFilters.MaximumOrderPrice)));
            cmxPerson.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.PersonId)));
            cmxTaxCollectorStatus.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue(nameof(OrderItemFilters.TaxCollectorStatus), "INITIATOR"));
        }
        /// <summary>
        /// Setting this shows or hides the extra product fields through `ShowOrdersChanged`;
        /// reading it just returns the stored flag.
        /// </summary>
        public bool ShowOrders
        {
            get => _showOrders;
            set
            {
                _showOrders = value;
                ShowOrdersChanged(value);
            }
        }

        /// <summary>
        /// Setting this locks or unlocks the order-status selector through `WorkbookModeChanged`.
        /// </summary>
        public bool WorkbookMode
        {
            get => _workbookMode;
            set
            {
                _workbookMode = value;
                WorkbookModeChanged(value);
            }
        }



        /// <summary>
        /// Forwarded to the flow/process selector, not stored in the filter model.
        /// </summary>
        public bool OrderStatusEnabled
        {
            get => ucSelectFlowProcess1.OrderStatusEnabled;
            set => ucSelectFlowProcess1.OrderStatusEnabled = value;
        }

        public string TrackingCode
        {
            get => bindingWrapper.Data.TrackingCode; set => bindingWrapper.Data.TrackingCode = value;
        }

        public string FactorOrderID
        {
            get => bindingWrapper.Data.FactorOrderID; set => bindingWrapper.Data.FactorOrderID = value;
        }

        public string SearchString
        {
            get => bindingWrapper.Data.SearchString; set => bindingWrapper.Data.SearchString = value;
        }

        /// <summary>
        /// Held by the flow/process selector, not by `bindingWrapper.Data`; `BtnSaveTemplate_Click`
        /// copies it into `Data` before saving.
        /// </summary>
        public int SelectedFlowID
        {
            get => ucSelectFlowProcess1.SelectedFlowID;
            set => ucSelectFlowProcess1.SelectedFlowID = value;
        }

        public DateTime? FromDate
        {
            get => bindingWrapper.Data.FromDate; set => bindingWrapper.Data.FromDate = value;
        }

        public DateTime? ToDate
        {
            get => bindingWrapper.Data.ToDate; set => bindingWrapper.Data.ToDate = value;
        }

        /// <summary>
        /// Read-only values computed by `OrderItemFilters`; they have no setter here.
        /// </summary>
        public bool JustPishFactor => bindingWrapper.Data.JustPishFactor;
        public bool NotConsiderJustPishFactor => bindingWrapper.Data.NotConsiderJustPishFactor;

        public int JustPishFactorSelectedValue
        {
            get => bindingWrapper.Data.JustPishFactorSelectedValue; set => bindingWrapper.Data.JustPishFactorSelectedValue = value;
        }

        public bool IsOnline
        {
            get => bindingWrapper.Data.IsOnline; set => bindingWrapper.Data.IsOnline = value;
        }

        public int SelectedOrderType
        {
            get => bindingWrapper.Data.SelectedOrderType; set => bindingWrapper.Data.SelectedOrderType = value;
        }

        public string FactorID
        {
            get => bindingWrapper.Data.FactorID; set => bindingWrapper.Data.FactorID = value;
        }

        public string FormNumber
        {
            get => bindingWrapper.Data.FormNumber; set => bindingWrapper.Data.FormNumber = value;
        }

        public bool ReadyToDelivery
        {
            get => bindingWrapper.Data.ReadyToDelivery; set => bindingWrapper.Data.ReadyToDelivery = value;
        }

        public int VatStatus
        {
            get => bindingWrapper.Data.VatStatus; set => bindingWrapper.Data.VatStatus = value;
        }

        public int TasvieStatus
        {
            get => bindingWrapper.Data.TasvieStatus; set => bindingWrapper.Data.TasvieStatus = value;
        }

        public int SelectedDesigner
        {
            get => bindingWrapper.Data.SelectedDesigner; set => bindingWrapper.Data.SelectedDesigner = value;
        }

        public int SelectedRaste
        {
            get => bindingWrapper.Data.SelectedRaste; set => bindingWrapper.Data.SelectedRaste = value;
        }

        public int SelectedGroup
        {
            get => bindingWrapper.Data.SelectedGroup; set => bindingWrapper.Data.SelectedGroup = value;
        }

        public int SelectedDevice
        {
            get => bindingWrapper.Data.SelectedDevice; set => bindingWrapper.Data.SelectedDevice = value;
        }

        /// <summary>
        /// Also held by the flow/process selector; workbook mode forces it to the accessible
        /// status.
        /// </summary>
        public int SelectedOrderStatus
        {
            get => ucSelectFlowProcess1.SelectedOrderStatus;
            set => ucSelectFlowProcess1.SelectedOrderStatus = value;
        }

        public int SelectedProject
        {
            get => bindingWrapper.Data.SelectedProject; set => bindingWrapper.Data.SelectedProject = value;
        }

        public int OrderByColumn
        {
            get => bindingWrapper.Data.OrderByColumn; set => bindingWrapper.Data.OrderByColumn = value;
        }

        public int SelectedInquiryStatus
        {
            get => bindingWrapper.Data.SelectedInquiryStatus; set => bindingWrapper.Data.SelectedInquiryStatus = value;
        }

        /// <summary>
        /// Process ids chosen in the flow/process selector; like flow and status, this list is
        /// copied into `Data` only when a template is saved.
        /// </summary>
        public List<int> ProcessSelectedInts
        {
            get => ucSelectFlowProcess1.SelectedInts;
            set => ucSelectFlowProcess1.SelectedInts = value;
        }

        public decimal MinimumOrderPrice
        {
            get => bindingWrapper.Data.MinimumOrderPrice; set => bindingWrapper.Data.MinimumOrderPrice = value;
        }

        public decimal MaximumOrderPrice
        {
            get => bindingWrapper.Data.MaximumOrderPrice; set => bindingWrapper.Data.MaximumOrderPrice = value;
        }

        public int PersonId
        {
            get => bindingWrapper.Data.PersonId; set => bindingWrapper.Data.PersonId = value;
        }

        /// <summary>
        /// Returns a new empty list when the picker does not exist or has no selection, so callers
        /// never get null; setting it without a picker does nothing, and setting null clears the
        /// selection.
        /// </summary>
        public System.Collections.Generic.List<int> RegistererUserIds
        {
            get
            {
                if (_registererPicker == null) return new System.Collections.Generic.List<int>();
                return _registererPicker.SelectedInts ?? new System.Collections.Generic.List<int>();
            }
            set
            {
                if (_registererPicker == null) return;
                _registererPicker.SelectedInts = value ?? new System.Collections.Generic.List<int>();
            }
        }

        /// <summary>
        /// Setting this applies the field set immediately through `SetFieldSet`.
        /// </summary>
        public FilterGroupingSetEnum CurrentGroupingFieldSet
        {
            get => _CurrentGroupingFieldSet;
            set
            {
                _CurrentGroupingFieldSet = value;
                SetFieldSet(value);
            }
        }

        public string TaxCollectorStatus
        {
            get => bindingWrapper.Data.TaxCollectorStatus; set => bindingWrapper.Data.TaxCollectorStatus = value;
        }

        /// <summary>
        /// Read-only flag computed by `OrderItemFilters`.
        /// </summary>
        public bool NotConsiderTaxCollectorStatus => bindingWrapper.Data.NotConsiderTaxCollectorStatus;

        public event SearchFireHandler SearchFire;
        public event TemplateHandler SaveFilter;
        public event TemplateHandler LoadFilter;
        /// <summary>
        /// Raised before `SearchFire` on every search, with the same `Data` instance in its
        /// arguments.
        /// </summary>
        public event EventHandler<OrderItemSearchEventArgs> OnSearchClicked;
        public event EventHandler<OrderItemSearchEventArgs> OnPrintResultClicked;

        /// <summary>
        /// Disables the automation-irrelevant fields and forces the order type to 0; other values,
        /// including `None`, make no change.
        /// </summary>
        void SetFieldSet(FilterGroupingSetEnum set)
        {
            if (set == FilterGroupingSetEnum.AdvancedAutomation)
            {
                ucSelectFlowProcess1.Enabled = false;
                cmxOrderType.Enabled = false;
                SelectedOrderType = 0;
                cmxOrderByColumn.Enabled = false;
                cmxJustPishFactor.Enabled = false;
                chxReadyToDelivery.Enabled = false;
                btnPrintResult.Enabled = false;
            }
        }

        /// <summary>
        /// Copies every property of `value` into the bound model so bound controls update, then
        /// pushes the registerer list into its picker, which has no binding.
        /// </summary>
        public void LoadFromOrderItemSearchFields(OrderItemFilters value)
        {
            bindingWrapper.Data.SetProperties(value);
            RegistererUserIds = bindingWrapper.Data.RegistererUserIds;
        }

        /// <summary>
        /// Clears every filter, then checks the reset radio with searching suppressed, so the
        /// template strip matches the cleared form without running a query.
        /// </summary>
        public void ResetToDefault()
        {
            ClearForm();
            SelectResetTemplateSilently();
        }

        /// <summary>
        /// Only attaches the binding sources; their contents arrive in `FetchData`.
        /// </summary>
        void SetDataSources()
        {
            cmxOrderType.DataSource = _orderTypeBindingSource;
            cmxPerson.DataSource = _personBindingSource;
            cmxProject.DataSource = _projectBindingSource;
            cmxRaste.DataSource = _rasteBindingSource;
            cmxGroups.DataSource = _groupsBindingSource;
            cmxDevice.DataSource = _devicesBindingSource;
            cmxDesigner.DataSource = _designersBindingSource;
            cmxPerson.AutoFilter = true;
        }

        /// <summary>
        /// Loads every lookup list once at construction; any exception is logged and swallowed, so
        /// sources after the failing step stay empty.
        /// </summary>
        void FetchData()
        {
            try
            {
                _orderTypeBindingSource.DataSource = orderTypeEnumManager.GetOrderTypes();
                _inquiryBindingSource.DataSource = InquiryStatusManager.GetInquiryStatusesText();
                // `WorkbookMode` is false during construction, so the full status list is loaded
                // here.
                ucSelectFlowProcess1.SetDataSources(WorkbookMode ? orderStatusEnum.Accessible : orderStatusEnum.All);
                FillGroups();
                FillDevices();
                // The Fill methods append items directly to the combos, so each must run only once
                // or entries will repeat.
                FillJustPishFactorFilter();
                FillOrderByColumnFilter();
                FillTasvyeStatusFilter();
                FillTaxCollectorStatusFilter();
                FillVatStatusFilter();
                var personTable = new orderDataSet.personDataTable();
                // Loads person rows into a typed table; the three -1 arguments are passed as
                // shown.
                PersonSelectorDataProvider.Fill(personTable, -1, -1, -1);
                _personBindingSource.DataSource = personTable;
                ConfigurePersonSelector();

                using (var rasteTableBus = new RasteTableBus())
                using (var usersAdapter = new ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter())
                using (var markaz_hazineTableAdapter = new ChapyarBT.accountingDataSetTableAdapters.markaz_hazineTableAdapter())
                {
                    _projectBindingSource.DataSource = markaz_hazineTableAdapter.GetDataByExtendedRow(false, false);
                    _rasteBindingSource.DataSource = rasteTableBus.GetRasteNames(true);
                    // In workbook mode the last argument is -1 for an admin and the current user's
                    // id otherwise; outside workbook mode it is -1.
                    _designersBindingSource.DataSource = usersAdapter.GetData(true, 1, false, WorkbookMode ? mainDataBase.GlobalUser.USER_TYPE == userTypeEnum.Admin ? -1 : mainDataBase.GlobalUserID : -1);
                }
                // The registerer picker loads its own user list.
                if (_registererPicker != null) _registererPicker.LoadDataSet(null, null, false);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }
        /// <summary>
        /// Applies display/value members, the filter columns and a 400-pixel minimum width to the
        /// person combo.
        /// </summary>
        void ConfigurePersonSelector()
        {
            PersonSelectorComboConfigurator.Configure(
                cmxPerson, new PersonSelectorComboOptions
                {
                    DisplayMember = "name",
                    ValueMember = "id",
                    PreferredFilterPropertyName = "searchColumn",
                    FallbackFilterPropertyName = "name",
                    MinWidth = 400
                });
        }

        /// <summary>
        /// Adds one item per entry of `TaxStatusVO.StatusText`, with the entry's value as the text
        /// and its key as the item value.
        /// </summary>
        void FillTaxCollectorStatusFilter()
        {
            foreach (var item in TaxStatusVO.StatusText)
            {
                cmxTaxCollectorStatus.Items.Add(new RadListDataItem(item.Value, item.Key));
            }
        }

        /// <summary>
        /// Values 0, 1 and 2 match the default of 0 passed when binding `VatStatus`, so a fresh
        /// model selects the first item.
        /// </summary>
        void FillVatStatusFilter()
        {
            cmxVatStatus.Items.Add(new RadListDataItem("[نامعین]", 0));
            cmxVatStatus.Items.Add(new RadListDataItem("دارد", 1));
            cmxVatStatus.Items.Add(new RadListDataItem("ندارد", 2));
        }

        /// <summary>
        /// Same 0/1/2 scheme as the VAT list; 0 is the default value given to its binding.
        /// </summary>
        void FillTasvyeStatusFilter()
        {
            RadListDataItem dataItem = new RadListDataItem("[نامعین]", 0);
            RadListDataItem dataItem1 = new RadListDataItem("تسویه\u200Cشده\u200Cها", 1);
            RadListDataItem dataItem2 = new RadListDataItem("تسویه\u200Cنشده\u200Cها", 2);
            cmxTasvieStatus.Items.Add(dataItem);
            cmxTasvieStatus.Items.Add(dataItem1);
            cmxTasvieStatus.Items.Add(dataItem2);
        }

        /// <summary>
        /// Item values 1 to 5 are what `OrderByColumn` stores; each item also carries a column key
        /// in its `Tag`.
        /// </summary>
        void FillOrderByColumnFilter()
        {
            RadListDataItem factorDateItem = new RadListDataItem("تاریخ ثبت", 1) { Tag = "entryDate" };
            RadListDataItem entryDateItem = new RadListDataItem("تاریخ فاکتور", 2) { Tag = "factorDate" };
            RadListDataItem factorIdItem = new RadListDataItem("شماره فاکتور", 3) { Tag = "factorID" };
            RadListDataItem orderIdItem = new RadListDataItem("شناسه سفارش", 4) { Tag = "orderID" };
            RadListDataItem modifyDateItem = new RadListDataItem("آخرین تاریخ ویرایش", 5) { Tag = "modifyDate" };
            cmxOrderByColumn.Items.Add(factorDateItem);
            cmxOrderByColumn.Items.Add(entryDateItem);
            cmxOrderByColumn.Items.Add(factorIdItem);
            cmxOrderByColumn.Items.Add(orderIdItem);
            cmxOrderByColumn.Items.Add(modifyDateItem);
        }

        /// <summary>
        /// Values -1, 0 and 1 are stored in `JustPishFactorSelectedValue`.
        /// </summary>
        void FillJustPishFactorFilter()
        {
            RadListDataItem dataItem = new RadListDataItem("[نامعین]", -1);
            RadListDataItem dataItem1 = new RadListDataItem("فقط فاکتور\u200Cها", 0);
            RadListDataItem dataItem2 = new RadListDataItem("فقط پیش\u200Cفاکتورها", 1);
            cmxJustPishFactor.Items.Add(dataItem);
            cmxJustPishFactor.Items.Add(dataItem1);
            cmxJustPishFactor.Items.Add(dataItem2);
        }



        /// <summary>
        /// Depends on `SelectedRaste` already being set, which is why
        /// `CmxRaste_SelectedValueChanged` assigns it before calling here.
        /// </summary>
        void FillGroups()
        {
            using (var groupsAdapter = new GroupsBus())
            {
                _groupsBindingSource.DataSource = groupsAdapter.GetGroupsOfRaste(SelectedRaste, groupTypeEnum.Services, true);
            }
        }

        void FillDevices()
        {
            using (var devicesAdapter = new DeviceBus())
            {
                _devicesBindingSource.DataSource = devicesAdapter.GetDevices(true, -1, -1);
            }
        }
        /// <summary>
        /// `value` true hides the raste, group, device, designer and form-number fields and shrinks
        /// their column to 0 width; false shows them and restores 100 pixels.
        /// </summary>
        void ShowOrdersChanged(bool value)
        {
            lblRaste.Visible = !value;
            lblGroups.Visible = !value;
            lblDevice.Visible = !value;
            lblDesigner.Visible = !value;
            lblFormNumber.Visible = !value;
            cmxRaste.Visible = !value;
            cmxGroups.Visible = !value;
            cmxDevice.Visible = !value;
            cmxDesigner.Visible = !value;

            // The designer combo sits in the grid column shared by the raste, group and device
            // combos, so resizing that column affects all four.
            var col = mainLayout.GetColumn(cmxDesigner);
            if (value)
            {
                mainLayout.ColumnStyles[col].Width = 0;
            }
            else
                mainLayout.ColumnStyles[col].Width = 100;

            txtFormNumber.Visible = !value;
        }
        /// <summary>
        /// In workbook mode the status selector is disabled and fixed to the accessible status;
        /// leaving workbook mode only re-enables it.
        /// </summary>
        void WorkbookModeChanged(bool isWorkbook)
        {
            OrderStatusEnabled = !isWorkbook;
            if (isWorkbook)
                SelectedOrderStatus = (int)orderStatusEnum.Accessible;
        }

        /// <summary>
        /// Adds or removes the same set of handlers so the Disposed handler can detach everything
        /// it attached.
        /// </summary>
        void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                _searchTemplates.CollectionChanged += SearchTemplates_CollectionChanged;
                btnClearSearch.Click += BtnClearSearch_Click;
                btnLoadTemplate.Click += BtnLoadTemplate_Click;
                btnPrintResult.Click += BtnPrintResult_Click;
                btnSaveTemplate.Click += BtnSaveTemplate_Click;
                btnSearch.Click += BtnSearch_Click;
                cmxOrderType.SelectedValueChanged += CmxOrderType_SelectedValueChanged;
                cmxRaste.SelectedValueChanged += CmxRaste_SelectedValueChanged;
                cmxRaste.PopupOpening += CmxRaste_PopupOpening;
                // Raste and group combos share one handler that widens their drop-down by 20
                // before it opens.
                cmxGroups.PopupOpening += CmxRaste_PopupOpening;
                Disposed += UCOrderItemSearchFields_Disposed;
                KeyDown += UcOrderItemSearchFields_KeyDown;
            }
            else
            {
                _searchTemplates.CollectionChanged -= SearchTemplates_CollectionChanged;
                btnClearSearch.Click -= BtnClearSearch_Click;
                btnLoadTemplate.Click -= BtnLoadTemplate_Click;
                btnPrintResult.Click -= BtnPrintResult_Click;
                btnSaveTemplate.Click -= BtnSaveTemplate_Click;
                btnSearch.Click -= BtnSearch_Click;
                cmxOrderType.SelectedValueChanged -= CmxOrderType_SelectedValueChanged;
                cmxRaste.SelectedValueChanged -= CmxRaste_SelectedValueChanged;
                cmxRaste.PopupOpening -= CmxRaste_PopupOpening;
                cmxGroups.PopupOpening -= CmxRaste_PopupOpening;
                Disposed -= UCOrderItemSearchFields_Disposed;
                KeyDown -= UcOrderItemSearchFields_KeyDown;
            }
        }

        void CmxRaste_PopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RadDropDownListManager.ExtendDropDownWidth(sender, 20);
        }

        /// <summary>
        /// Passes the new order type to the flow/process selector, then enables the
        /// ready-to-deliver and pre-invoice filters only when the order type is -1 or 0.
        /// </summary>
        void CmxOrderType_SelectedValueChanged(object sender, EventArgs e)
        {
            ucSelectFlowProcess1.OnOrderTypeChange((orderTypeEnum)cmxOrderType.SelectedValue);
            if (SelectedOrderType == -1 || SelectedOrderType == 0)
            {
                chxReadyToDelivery.Enabled = true;
                cmxJustPishFactor.Enabled = true;
            }
            else
            {
                chxReadyToDelivery.Enabled = false;
                cmxJustPishFactor.Enabled = false;
            }
        }

        void UCOrderItemSearchFields_Disposed(object sender, EventArgs e)
        {
            SubscribeEvents(false);
        }

        /// <summary>
        /// Keeps the radio strip in step with `_searchTemplates`: adding creates a radio (or the
        /// show-more button once the strip is full) and removing disposes the matching radio.
        /// </summary>
        void SearchTemplates_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // The control count includes the reset radio. With the reset radio plus seven
                // templates (8 controls) one more radio is added; at 9 controls the next template
                // triggers the show-more button instead.
                if (searchTemplatesLayout.Controls.Count <= MaximumSearchTemplatesCount)
                {
                    if (e.NewItems[0] is searchClass model)
                    {
                        // A template at collection index 2 gets the tooltip Ctrl+3 and becomes
                        // control 3, because the reset radio is control 0; this matches
                        // `FireShortCutItem`.
                        var count = _searchTemplates.IndexOf(model) + 1;
                        // The radio's `Name` is the template id, which `BtnLoadTemplate_Click` and
                        // the rename command use to find it again.
                        RadRadioButton radio = new RadRadioButton
                        {
                            Name = model.Id.ToString(),
                            Text = model.Name,
                            Tag = model,
                            BackColor = Color.Transparent,
                            Margin = new Padding(0, 0, 0, 0),
                            Anchor = AnchorStyles.Left
                        };
                        tools.SetFont(radio, ConfigWrapper.Instance.GlobalFontFamily);
                        if (!searchTemplatesLayout.Contains(radio))
                        {
                            radio.CheckStateChanged += Radio_CheckStateChanged;
                            _tooltip.SetToolTip(radio, "Ctrl+" + count);
                            searchTemplatesLayout.Controls.Add(radio);
                        }
                    }
                }
                else
                {
                    GenerateShowMoreTemplatesButton();
                }
                UpdateSearchTemplatesVisibility();
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                // Only the first eight templates have radios; control index is the collection
                // index plus one for the reset radio, and disposing the radio removes it from the
                // strip.
                if (e.OldStartingIndex < MaximumSearchTemplatesCount)
                {
                    if (searchTemplatesLayout.Controls[e.OldStartingIndex + 1] is RadRadioButton radio)
                        radio.Dispose();
                }
                // When the last template is gone the reset radio and show-more button are removed
                // too; the next save re-adds the reset radio because the strip is empty.
                if (_searchTemplates.Count == 0)
                    searchTemplatesLayout.Controls.Clear();
                UpdateSearchTemplatesVisibility();
            }
        }

        /// <summary>
        /// Stores the chosen raste, reloads its groups, then presets group and device from
        /// configuration for each listed raste; other values above -1 reload groups but keep the
        /// current group and device.
        /// </summary>
        void CmxRaste_SelectedValueChanged(object sender, EventArgs e)
        {
            SelectedRaste = cmxRaste.SelectedValue.ToInt();
            if (SelectedRaste > -1)
            {
                FillGroups();
                switch ((rasteEnum)SelectedRaste)
                {

                    case rasteEnum.طراحی:
                        SelectedGroup = ConfigWrapper.Instance.DefaultGroupIDForDesign;
                        SelectedDevice = ConfigWrapper.Instance.DefaultDeviceIDDesign;
                        break;
                    case rasteEnum.دیجیتال:
                        SelectedGroup = ConfigWrapper.Instance.DefaultGroupIDForDigitall;
                        SelectedDevice = ConfigWrapper.Instance.DefaultDeviceIDDigitall;
                        break;
                    case rasteEnum.پرینت_لارج_فرمت:
                        SelectedGroup = ConfigWrapper.Instance.DefaultGroupIDForLargeFormat;
                        SelectedDevice = ConfigWrapper.Instance.DefaultDeviceIDLargeFormat;
                        break;
                    case rasteEnum.لیزر:
                        SelectedGroup = ConfigWrapper.Instance.DefaultGroupIDForLaser;
                        SelectedDevice = ConfigWrapper.Instance.DefaultDeviceIDLaser;
                        break;
                    case rasteEnum.افست:
                        SelectedGroup = ConfigWrapper.Instance.DefaultGroupIDForOffset;
                        SelectedDevice = ConfigWrapper.Instance.DefaultDeviceIDOffset;
                        break;
                    case rasteEnum.سایر:
                        SelectedGroup = ConfigWrapper.Instance.DefaultGroupIDForSayer;
                        SelectedDevice = ConfigWrapper.Instance.DefaultDeviceIDOther;
                        break;
                }
            }
        }

        /// <summary>
        /// Asks for a name, copies the unbound values (flow, status, process, registerers) into
        /// `Data` so they are part of the saved template, saves it, and adds the result to the
        /// collection.
        /// </summary>
        void BtnSaveTemplate_Click(object sender, EventArgs e)
        {
            using (frmInputText frm = new frmInputText("عنوان الگوی مدنظر را وارد کنید", controlTypeEnum.TextBox))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bindingWrapper.Data.SelectedFlowID = SelectedFlowID;
                    bindingWrapper.Data.SelectedOrderStatus = SelectedOrderStatus;
                    bindingWrapper.Data.ProcessSelectedInts = ProcessSelectedInts;
                    bindingWrapper.Data.RegistererUserIds = RegistererUserIds;
                    var save = bindingWrapper.Data.SaveTemplate(frm.Result);

                    // Adds the reset radio first when the strip is empty so it stays at index 0
                    // ahead of every template radio.
                    if (searchTemplatesLayout.Controls.Count == 0) AddResetSearchButton();
                    _searchTemplates.Add(save);
                    SaveFilter?.Invoke(frm.Result);
                }
            }
        }

        /// <summary>
        /// Opens the selector with (id, name) pairs; its commands go to `Frm_OnCommand`. After OK,
        /// the radio whose name equals the selected item is checked, which applies that template
        /// and searches; if no radio has that name nothing is checked here.
        /// </summary>
        void BtnLoadTemplate_Click(object sender, EventArgs e)
        {
            if (_searchTemplates.Any())
            {
                var data = _searchTemplates.Select(p => new Tuple<int, string>(p.Id, p.Name)).ToList();
                using (frmItemSelector frm = new frmItemSelector())
                {
                    frm.Open(data);
                    frm.CloseFormOnSelectItem = true;
                    frm.OnCommand += Frm_OnCommand;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var targetTag = frm.SelectedItem.ToString();
                        var radio = searchTemplatesLayout.Controls[targetTag] as RadRadioButton;
                        if (radio != null)
                        {
                            radio.IsChecked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes control values to the model, sets `SpoolNo` (null without a spool picker,
        /// otherwise its text, possibly empty) and raises the print event with the live model.
        /// </summary>
        void BtnPrintResult_Click(object sender, EventArgs e)
        {
            this.WriteValueToModel();
            bindingWrapper.Data.SpoolNo = _spoolPicker == null ? null : SpoolSearchText;
            OnPrintResultClicked?.Invoke(sender, new OrderItemSearchEventArgs() { SearchFields = bindingWrapper.Data });
        }

        /// <summary>
        /// Same preparation as printing, then raises `OnSearchClicked` and `SearchFire` in that
        /// order with the same model instance.
        /// </summary>
        void BtnSearch_Click(object sender, EventArgs e)
        {
            this.WriteValueToModel();
            bindingWrapper.Data.SpoolNo = _spoolPicker == null ? null : SpoolSearchText;
            OnSearchClicked?.Invoke(sender, new OrderItemSearchEventArgs() { SearchFields = bindingWrapper.Data });
            SearchFire?.Invoke(bindingWrapper.Data);
        }

        /// <summary>
        /// Clears all filters and searches once. If the reset radio was unchecked, checking it here
        /// runs `RadioReset_CheckStateChanged`, which clears and searches. If it was already
        /// checked or does not exist, `reset` stays false and the block below does the clearing and
        /// searching itself.
        /// </summary>
        void BtnClearSearch_Click(object sender, EventArgs e)
        {
            var reset = false;
            RadRadioButton resetControl = null;
            foreach (var control in searchTemplatesLayout.Controls)
            {
                if (control is RadRadioButton radio)
                {
                    if (radio.Tag.ToString() == ResetSearchTag)
                    {
                        resetControl = radio;
                        reset = !radio.IsChecked;
                        radio.IsChecked = true;
                    }
                    else
                        radio.IsChecked = false;
                }
            }

            if (!reset)
            {
                ClearForm();
                if (resetControl != null) resetControl.IsChecked = true;
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Enter runs a search; `OnKeyDown` lets a host feed keys into this handler.
        /// </summary>
        void UcOrderItemSearchFields_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Enter, e))
            {
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Loads templates stored with a `BelongsTo` value of 0. With 11 stored templates, the
        /// reset radio and 8 template radios are created, the other 3 go into the collection only,
        /// and the show-more button is added.
        /// </summary>
        void LoadSearchTemplates()
        {
            var data = _search.getList(_search.selectByBelongsTo(0));
            if (data.Any())
            {
                AddResetSearchButton();
                AddItems(data.Take(MaximumSearchTemplatesCount));
                if (data.Count > MaximumSearchTemplatesCount)
                {
                    // Detaching the handler keeps the extra templates from creating radios or
                    // repeated show-more attempts; it is reattached right after.
                    _searchTemplates.CollectionChanged -= SearchTemplates_CollectionChanged;
                    AddItems(data.Skip(MaximumSearchTemplatesCount));
                    _searchTemplates.CollectionChanged += SearchTemplates_CollectionChanged;
                    GenerateShowMoreTemplatesButton();
                }
            }
            UpdateSearchTemplatesVisibility();
        }

        /// <summary>
        /// Converts stored template rows into `searchClass` items; each add goes through
        /// `CollectionChanged` when the handler is attached.
        /// </summary>
        void AddItems(IEnumerable<searchTemplateClass> inputCollection)
        {
            foreach (var item in inputCollection)
            {
                _searchTemplates.Add(new searchClass { Id = item.ID, BelongsTo = item.BelongsTo, Extra = item.Extra, Name = item.NAME });
            }
        }

        /// <summary>
        /// The reset radio clears the form when checked; its tag `ResetSearchTag` is how other
        /// methods recognise it.
        /// </summary>
        void AddResetSearchButton()
        {
            var radio = new RadRadioButton
            {
                Name = "resetSearchTemplate",
                Text = "هیچ کدام",
                Tag = ResetSearchTag,
                BackColor = Color.Transparent,
                Margin = new Padding(0, 0, 0, 0),
                Anchor = AnchorStyles.Left
            };
            tools.SetFont(radio, ConfigWrapper.Instance.GlobalFontFamily);
            radio.CheckStateChanged += RadioReset_CheckStateChanged;
            _tooltip.SetToolTip(radio, "عدم اعمال الگو");
            searchTemplatesLayout.Controls.Add(radio);
            UpdateSearchTemplatesVisibility();
        }

        /// <summary>
        /// The strip is shown only while templates exist, and the action buttons are moved to suit.
        /// </summary>
        void UpdateSearchTemplatesVisibility()
        {
            searchTemplatesLayout.Visible = _searchTemplates.Any();
            UpdateActionButtonsRows();
        }

        /// <summary>
        /// With the strip visible the search and clear buttons stay in row 0 beside it and print
        /// and template buttons in rows 1 and 2; with it hidden, all move down one row.
        /// </summary>
        void UpdateActionButtonsRows()
        {
            var offset = searchTemplatesLayout.Visible ? 0 : 1;
            mainLayout.SetRow(btnSearch, offset);
            mainLayout.SetRow(btnClearSearch, offset);
            mainLayout.SetRow(btnPrintResult, 1 + offset);
            mainLayout.SetRow(btnLoadTemplate, 2 + offset);
            mainLayout.SetRow(btnSaveTemplate, 2 + offset);
        }

        /// <summary>
        /// A hidden menu strip carries nine items with Ctrl+0 to Ctrl+8 as shortcut keys; each
        /// item's `Tag` is its digit.
        /// </summary>
        void InitShortCut()
        {
            var keyCount = 9;

            MenuStrip menuStrip = new MenuStrip();
            menuStrip.Visible = false;

            for (int i = 0; i < keyCount; i++)
            {
                ToolStripMenuItem menuShortcut = new ToolStripMenuItem();
                menuShortcut.Name = "menuItem" + i;

                // Digit keys are consecutive in `Keys`, so `D0` plus `i` gives `D0` through `D8`.
                var asc = (int)Keys.D0;
                menuShortcut.ShortcutKeys = (Keys.Control | (Keys)(asc + i));
                menuShortcut.Tag = i;
                menuShortcut.Click += MenuItemShortCut_Click;
                menuStrip.Items.Add(menuShortcut);
            }
            this.Controls.Add(menuStrip);
        }
        /// <summary>
        /// Passes the item's digit to `FireShortCutItem`; items without an integer tag are ignored.
        /// </summary>
        void MenuItemShortCut_Click(object sender, EventArgs e)
        {
            var send = sender as ToolStripMenuItem;

            if (send != null)
            {
                if (send.Tag != null)
                {
                    if (send.Tag is int)
                    {
                        var value = (int)send.Tag;
                        FireShortCutItem(value);
                    }
                }
            }
        }
        /// <summary>
        /// Checks the radio at that strip index: 0 is the reset radio and 3 is the third template.
        /// Indexes past the end, or controls that are not radios, are ignored.
        /// </summary>
        void FireShortCutItem(int ItemNo)
        {
            if (searchTemplatesLayout.Controls.Count > ItemNo)
            {
                if (searchTemplatesLayout.Controls[ItemNo] is RadRadioButton radio)
                    radio.IsChecked = true;
            }
        }

        /// <summary>
        /// Replaces every bound value with a fresh `OrderItemFilters`, then clears the unbound
        /// state: spool selection, registerers, and flow/status set to -1 with no processes.
        /// </summary>
        void ClearForm()
        {
            bindingWrapper.Data.SetProperties(new OrderItemFilters());
            if (_spoolPicker != null) _spoolPicker.SelectedIndex = -1;
            RegistererUserIds = new System.Collections.Generic.List<int>();
            SetUCSelectFlowProcess(-1, -1, new List<int>());
        }

        /// <summary>
        /// Caption text comes from `RollKalaSnapshot.ResolveSpoolTitle` with the configured title,
        /// followed by a colon; the tag matches the designer labels that keep their own font size.
        /// </summary>
        internal static Label CreateSpoolCaption(string configurationTitle)
        {
            var label = new Label
            {
                Name = "lblSpoolNo",
                Anchor = AnchorStyles.Right,
                AutoSize = true,
                Font = new Font("Tahoma", 7.25F),
                Tag = "respect-font-size",
                Text = RollKalaSnapshot.ResolveSpoolTitle(null, configurationTitle) + ":",
                TextAlign = ContentAlignment.TopRight
            };
            return label;
        }

        /// <summary>
        /// Any exception while reading configuration yields null, which is then passed on to the
        /// title resolver.
        /// </summary>
        static string ReadConfiguredSpoolTitle()
        {
            try
            {
                return ConfigWrapper.Instance.DefaultSpoolTitle;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts an auto-size row before the final percent row so the stretch row stays last,
        /// updates `RowCount` to match, and places the label and multi-select user picker in
        /// columns 2 and 3 of that row.
        /// </summary>
        void AddRegistererField()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            var label = new Label
            {
                Name = "lblRegisterer",
                AutoSize = true,
                Dock = DockStyle.None,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.TopLeft,
                Font = new Font("Tahoma", 8.25F),
                Margin = new Padding(3, 4, 3, 0),
                Text = "ثبت\u200Cکننده:"
            };
            _registererPicker = new ucSelectItem
            {
                Name = "cmxRegisterer",
                Caption = "",
                CaptionWidth = 0,
                MultiSelect = true,
                ListType = ItemListType.Users,
                ShowSearchButton = true,
                Anchor = AnchorStyles.Left | AnchorStyles.Right,
                Margin = new Padding(0)
            };
            _registererPicker.UseIconOnlySearchButton();
            _registererPicker.SearchRequested += RegistererSearchRequested;
            mainLayout.RowStyles.Insert(5, new RowStyle(SizeType.AutoSize));
            mainLayout.RowCount = mainLayout.RowStyles.Count;
            mainLayout.Controls.Add(label, 2, 5);
            mainLayout.Controls.Add(_registererPicker, 3, 5);
        }

        /// <summary>
        /// Opens user management in select mode; a selected id of 0 or less is treated as no
        /// choice. Otherwise the picker list is reloaded and the id added once: with [3, 7]
        /// selected, picking 9 gives [3, 7, 9] and picking 7 leaves it unchanged.
        /// </summary>
        void RegistererSearchRequested(object sender, EventArgs e)
        {
            using (var frm = new frmManageUser())
            {
                frm.SelectMode = true;
                frm.ShowDialog();
                if (frm.SelectedID <= 0) return;
                _registererPicker.LoadDataSet(null, null, false);
                var current = _registererPicker.SelectedInts ?? new List<int>();
                if (!current.Contains(frm.SelectedID))
                    current.Add(frm.SelectedID);
                _registererPicker.SelectedInts = current;
            }
        }

        /// <summary>
        /// Runs only at run time and when the roll module is active. It puts caption, picker and
        /// its detached search button in columns 10 to 12 of row 4, keeps their height equal to the
        /// project combo, and loads spool choices once a window handle exists.
        /// </summary>
        void AddSpoolSearchField()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            if (!RollMoveCoordinator.ModuleIsActive()) return;
            var label = CreateSpoolCaption(ReadConfiguredSpoolTitle());
            _spoolPicker = new ucSelectItem
            {
                Name = "txtSpoolNo",
                Caption = "",
                CaptionWidth = 0,
                ShowSearchButton = true,
                AutoSize = false,
                Anchor = AnchorStyles.Left | AnchorStyles.Right,
                Margin = new Padding(0)
            };
            _spoolPicker.UseListedSuggest();
            _spoolPicker.SearchRequested += SpoolSearch_Click;
            _spoolPicker.SelectedIndexChanged += (s, ev) => { TxtSpool_TextChanged(this, EventArgs.Empty); };
            // Binds an empty list first so the picker is usable before the background load
            // finishes.
            BindSpoolPicker(new List<RollSpoolChoice>(), "");

            _spoolSearchButton = _spoolPicker.ReleaseSearchButton();
            _spoolSearchButton.Anchor = AnchorStyles.Left;
            _spoolSearchButton.Margin = new Padding(0);

            mainLayout.Controls.Add(label, 10, 4);
            mainLayout.Controls.Add(_spoolPicker, 11, 4);
            mainLayout.Controls.Add(_spoolSearchButton, 12, 4);
            // Each layout pass re-matches the size and may enlarge the host so the spool row is
            // not cut off.
            mainLayout.Layout += (s, ev) =>
            {
                MatchSpoolPickerSize();
                EnsureSpoolRowOnScreen();
            };
            cmxProject.SizeChanged += (s, ev) => { MatchSpoolPickerSize(); };
            HandleCreated += SpoolPicker_HandleCreated;
            MatchSpoolPickerSize();
            // If the handle already exists the `HandleCreated` event will not fire again, so the
            // load starts here.
            if (IsHandleCreated) StartSpoolChoiceLoad();
        }

        /// <summary>
        /// Detaches itself so the load is tried only on the first handle creation.
        /// </summary>
        void SpoolPicker_HandleCreated(object sender, EventArgs e)
        {
            HandleCreated -= SpoolPicker_HandleCreated;
            StartSpoolChoiceLoad();
            EnsureSpoolRowOnScreen();
        }

        /// <summary>
        /// Set once a choice list has been bound; stops further background loads.
        /// </summary>
        bool _spoolChoicesLoaded;
        /// <summary>
        /// True while a background load is queued or running, so a second one is not started.
        /// </summary>
        bool _spoolChoicesLoading;
        /// <summary>
        /// Incremented for each load and by `SpoolSearch_Click`; a callback whose captured number
        /// no longer matches discards its result.
        /// </summary>
        int _spoolChoiceGeneration;
        /// <summary>
        /// Counts how many times `EnsureSpoolRowOnScreen` has enlarged a host; checks stop once it
        /// exceeds 4.
        /// </summary>
        int _spoolGrowAttempts;

        /// <summary>
        /// Reads spool choices on a thread-pool thread and binds them on the UI thread through
        /// `BeginInvoke`. Any read failure becomes an empty list.
        /// </summary>
        void StartSpoolChoiceLoad()
        {
            if (_spoolPicker == null || _spoolChoicesLoaded || _spoolChoicesLoading) return;
            _spoolChoicesLoading = true;
            int generation = ++_spoolChoiceGeneration;
            // Text entered before the load starts; used as the selection if the picker is empty
            // when results arrive.
            string keep = (_spoolPicker.SelectedText ?? "").Trim();
            ThreadPool.QueueUserWorkItem(_ =>
            {
                List<RollSpoolChoice> choices;
                try
                {
                    choices = ReadSpoolChoices();
                }
                catch (Exception)
                {
                    choices = new List<RollSpoolChoice>();
                }
                try
                {
                    // Without a live handle `BeginInvoke` cannot run, so the loading flag is
                    // cleared and the result dropped.
                    if (!IsHandleCreated || IsDisposed)
                    {
                        _spoolChoicesLoading = false;
                        return;
                    }
                    BeginInvoke((Action)(() =>
                    {
                        // A newer generation means `SpoolSearch_Click` has already bound a fresh
                        // list and reset both flags, so this older result is skipped.
                        if (generation != _spoolChoiceGeneration || IsDisposed || _spoolPicker == null) return;
                        string now = (_spoolPicker.SelectedText ?? "").Trim();
                        // Text typed while loading wins over the text captured before the load.
                        BindSpoolPicker(choices, now.Length > 0 ? now : keep);
                        _spoolChoicesLoaded = true;
                        _spoolChoicesLoading = false;
                    }));
                }
                catch (Exception)
                {
                    // Covers `BeginInvoke` failing when the handle is destroyed between the check
                    // and the call.
                    _spoolChoicesLoading = false;
                }
            });
        }

        /// <summary>
        /// Scrolls the spool picker into view, then walks its ancestors up to the first `Form`. The
        /// first ancestor whose visible bottom is more than 2 pixels above the picker's bottom is
        /// grown by that gap plus 8. Example: picker bottom 710 and host bottom 700 give a growth
        /// of 10 and a request of 18.
        /// </summary>
        public void EnsureSpoolRowOnScreen()
        {
            if (_spoolPicker == null || !_spoolPicker.IsHandleCreated
                || _spoolPicker.Parent == null || _spoolGrowAttempts > 4) return;
            MatchSpoolPickerSize();
            // A height under 8 means the picker has not been laid out yet, so measuring would be
            // meaningless.
            if (_spoolPicker.Height < 8) return;
            try { ScrollControlIntoView(_spoolPicker); }
            catch (Exception) { return; }
            Rectangle r = _spoolPicker.RectangleToScreen(_spoolPicker.ClientRectangle);
            if (r.Height < 8) return;
            for (Control clip = _spoolPicker.Parent; clip != null; clip = clip.Parent)
            {
                Rectangle cr = clip.RectangleToScreen(clip.ClientRectangle);
                int growth = r.Bottom - cr.Bottom;
                if (growth > 2 && GrowClipHost(clip, growth + 8))
                {
                    _spoolGrowAttempts++;
                    return;
                }
                // Stops at the first form even when it could not be grown.
                if (clip is Form) return;
            }
        }

        /// <summary>
        /// Grows a docking tab strip (the control itself or its parent) or else a normal,
        /// non-MDI-child form, by at most 120 pixels; returns false when neither applies so the
        /// caller keeps walking up.
        /// </summary>
        static bool GrowClipHost(Control clip, int overflow)
        {
            if (overflow > 120) overflow = 120;
            var tab = clip as Telerik.WinControls.UI.Docking.ToolTabStrip ?? clip.Parent as Telerik.WinControls.UI.Docking.ToolTabStrip;
            if (tab != null)
            {
                int newHeight = tab.Height + overflow;
                // Switching to absolute size mode makes the new height stick. The width keeps the
                // existing absolute width, or the current width if none is set, and is at least
                // 200.
                tab.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
                int tabW = tab.SizeInfo.AbsoluteSize.Width > 0 ? tab.SizeInfo.AbsoluteSize.Width : tab.Width;
                tab.SizeInfo.AbsoluteSize = new Size(Math.Max(tabW, 200), newHeight);
                if (tab.Parent != null) tab.Parent.PerformLayout();
                return true;
            }
            var form = clip as Form;
            if (form != null && !form.IsMdiChild && form.WindowState == FormWindowState.Normal)
            {
                form.ClientSize = new Size(form.ClientSize.Width, form.ClientSize.Height + overflow);
                return true;
            }
            return false;
        }

        /// <summary>
        /// هم‌ارتفاع کردن ucSelectItem و دکمهٔ جستجو با کنترل مرجع پنل فیلتر (cmxProject)؛ عرض دکمهٔ جستجو ۲۶.
        /// </summary>
        void MatchSpoolPickerSize()
        {
            // Pins the picker's minimum and maximum height to the project combo's height and fixes
            // the search button at 26 by that height. A height under 8 means layout has not
            // happened yet, so nothing changes.
            if (_spoolPicker == null || cmxProject == null) return;
            int target = cmxProject.Height;
            if (target < 8) return;
            if (_spoolPicker.Height != target || _spoolPicker.MinimumSize.Height != target)
            {
                _spoolPicker.MinimumSize = new Size(0, target);
                _spoolPicker.MaximumSize = new Size(0, target);
                _spoolPicker.Height = target;
            }
            if (_spoolSearchButton != null
                && (_spoolSearchButton.Height != target || _spoolSearchButton.Width != 26))
            {
                _spoolSearchButton.MinimumSize = new Size(26, target);
                _spoolSearchButton.MaximumSize = new Size(26, target);
                _spoolSearchButton.Size = new Size(26, target);
            }
        }

        /// <summary>
        /// Lets the user pick a spool in a dialog; an empty result changes nothing. Otherwise it
        /// invalidates any pending background load, rebinds synchronously with the chosen value,
        /// marks the list loaded and raises `SpoolSearchTextChanged`.
        /// </summary>
        void SpoolSearch_Click(object sender, EventArgs e)
        {
            string selected = RollMoveCoordinator.PickSpool(FindForm());
            if (string.IsNullOrWhiteSpace(selected)) return;
            _spoolChoiceGeneration++;
            _spoolChoicesLoaded = false;
            BindSpoolPicker(ReadSpoolChoices(), selected.Trim());
            _spoolChoicesLoaded = true;
            _spoolChoicesLoading = false;
            TxtSpool_TextChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Any error while reading spools becomes an empty list, so callers always get a list.
        /// </summary>
        static List<RollSpoolChoice> ReadSpoolChoices()
        {
            try
            {
                return new RollKalaStore().ListSpoolChoices();
            }
            catch (Exception)
            {
                return new List<RollSpoolChoice>();
            }
        }

        /// <summary>
        /// Keeps only non-null choices with a non-blank `SpoolNo` and hands the list and requested
        /// value to `RollSpoolListRules.EnsureChoice` before binding. It then shows the requested
        /// value, or clears the selection when that value is empty.
        /// </summary>
        void BindSpoolPicker(IList<RollSpoolChoice> choices, string select)
        {
            if (_spoolPicker == null) return;
            var table = new List<RollSpoolChoice>();
            if (choices != null)
            {
                foreach (var c in choices)
                {
                    if (c != null && !string.IsNullOrWhiteSpace(c.SpoolNo)) table.Add(c);
                }
            }
            RollSpoolListRules.EnsureChoice(table, select);
            _spoolPicker.ShowSearchButton = true;
            _spoolPicker.UseListedSuggest();
            _spoolPicker.LoadDataSet(table, "SpoolNo", "SpoolNo");
            if (!string.IsNullOrEmpty(select)) _spoolPicker.ShowListedValue(select);
            else _spoolPicker.SelectedIndex = -1;
        }

        void TxtSpool_TextChanged(object sender, EventArgs e)
        {
            SpoolSearchTextChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Checks only the reset radio and unchecks the template radios. The flag keeps the reset
        /// handler from searching, and `finally` clears it even if a handler throws.
        /// </summary>
        void SelectResetTemplateSilently()
        {
            _suppressTemplateSearch = true;
            try
            {
                foreach (var control in searchTemplatesLayout.Controls)
                {
                    if (control is RadRadioButton radio)
                        radio.IsChecked = radio.Tag != null && radio.Tag.ToString() == ResetSearchTag;
                }
            }
            finally
            {
                _suppressTemplateSearch = false;
            }
        }

        /// <summary>
        /// Pushes flow, status and process into the flow/process selector, which holds them outside
        /// the bound model.
        /// </summary>
        void SetUCSelectFlowProcess(int flowId, int orderStatus, List<int> selectedProess)
        {
            SelectedFlowID = flowId;
            SelectedOrderStatus = orderStatus;
            ProcessSelectedInts = selectedProess;
        }

        /// <summary>
        /// Runs on both check and uncheck; only a newly checked template radio acts. It loads the
        /// template into the model and applies its unbound parts, then searches and raises
        /// `LoadFilter` with the radio's text. Errors are logged.
        /// </summary>
        void Radio_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                var send = (RadRadioButton)sender;
                if (!send.IsChecked) return;

                if (send.Tag is searchClass template)
                {
                    bindingWrapper.Data.LoadFromTemplate(template);
                    SetUCSelectFlowProcess(bindingWrapper.Data.SelectedFlowID, bindingWrapper.Data.SelectedOrderStatus, bindingWrapper.Data.ProcessSelectedInts);
                    RegistererUserIds = bindingWrapper.Data.RegistererUserIds;
                    btnSearch.PerformClick();
                    LoadFilter?.Invoke(send.Text);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// Clears the form whenever the reset radio becomes checked, and searches unless
        /// `_suppressTemplateSearch` is set.
        /// </summary>
        void RadioReset_CheckStateChanged(object sender, EventArgs e)
        {
            if (sender is RadRadioButton radio)
            {
                if (radio.IsChecked)
                {
                    ClearForm();
                    if (!_suppressTemplateSearch)
                        btnSearch.PerformClick();
                }
            }
        }

        /// <summary>
        /// Handles selector commands for the template with id `ID`; `First` expects that id to
        /// exist in `_searchTemplates`.
        /// </summary>
        void Frm_OnCommand(UCItemSelector.CommandListEnum commandName, int ID, string newName = null)
        {
            var current = _searchTemplates.First(p => p.Id == ID);
            if (commandName == UCItemSelector.CommandListEnum.Select)
            {
                // Select applies the template's stored JSON directly, and is skipped when that
                // JSON is empty.
                if (string.IsNullOrEmpty(current.Extra)) return;
                bindingWrapper.Data.SetProperties(JsonConvert.DeserializeObject<OrderItemFilters>(current.Extra));
                SetUCSelectFlowProcess(bindingWrapper.Data.SelectedFlowID, bindingWrapper.Data.SelectedOrderStatus, bindingWrapper.Data.ProcessSelectedInts);
                RegistererUserIds = bindingWrapper.Data.RegistererUserIds;
                btnSearch.PerformClick();
                LoadFilter?.Invoke(current.Name);
            }
            else if (commandName == UCItemSelector.CommandListEnum.Delete)
            {
                // The stored template is deleted first; removing it from the collection then
                // disposes its radio if it has one.
                _search.delete(ID);
                _searchTemplates.Remove(current);
            }
            else if (commandName == UCItemSelector.CommandListEnum.Rename)
            {
                // An empty new name is ignored. Otherwise the stored name, the in-memory item and
                // the radio text, looked up by the id used as its name, are all updated.
                if (string.IsNullOrEmpty(newName)) return;
                _search.updateColumn(ID, searchTemplateEnum.name.ToString(), newName);
                current.Name = newName;
                if (searchTemplatesLayout.Controls[ID.ToString()] is RadRadioButton radio)
                    radio.Text = newName;
            }
        }

        /// <summary>
        /// Lets a host forward key presses; the base call raises `KeyDown`, so Enter triggers a
        /// search.
        /// </summary>
        public void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Adds the show-more button at most once, found by its name; clicking it opens the same
        /// template dialog as `btnLoadTemplate`.
        /// </summary>
        void GenerateShowMoreTemplatesButton()
        {
            if (!searchTemplatesLayout.Controls.ContainsKey("btnMore"))
            {
                var loadAllBtn = new MyRadButton();
                loadAllBtn.Click += BtnLoadTemplate_Click;
                loadAllBtn.Anchor = AnchorStyles.Left;
                loadAllBtn.DisplayStyle = DisplayStyle.ImageAndText;
                loadAllBtn.Font = new Font("Tahoma", 8.25F);
                loadAllBtn.Image = Properties.Resources.expand1;
                loadAllBtn.ImageAlignment = ContentAlignment.MiddleCenter;
                loadAllBtn.TextImageRelation = TextImageRelation.TextBeforeImage;
                loadAllBtn.Name = "btnMore";
                loadAllBtn.Text = "•••";
                loadAllBtn.RightToLeft = RightToLeft.Yes;
                loadAllBtn.AutoSize = true;
                searchTemplatesLayout.Controls.Add(loadAllBtn);
                _tooltip.SetToolTip(loadAllBtn, "سایر الگوها");
            }
        }
    }
}
