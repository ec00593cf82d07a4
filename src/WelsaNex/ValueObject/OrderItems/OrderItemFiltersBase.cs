/*
 * Holds the search criteria shared by the order and order item searches, and lets a saved template
 * bring them back. Each setter goes through SetProperty, which raises PropertyChanged only when
 * the value really changes. SaveTemplate writes the whole object to JSON with Json.NET and stores
 * it with BelongsTo as its numeric key. LoadFromTemplate reads that JSON back into a fresh T and
 * copies its settable properties onto this instance. The NotConsider… flags are computed on each
 * read from the current values.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS.OrderItem;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject.OrderItems
{
    /// <summary>
    /// The criteria the order search and the order items search share. -1 means "no filter" for
    /// the selected ids, an empty text or list turns its filter off, and each NotConsider… flag
    /// tells whether a criterion is skipped. BelongsTo names the search, so that its saved
    /// templates are told apart.
    /// </summary>
    public abstract class OrderItemFiltersBase : IOrderItemFiltersBase, INotifyPropertyChanged
    {
        /// <summary>
        /// A new instance filters on nothing: every id starts at -1. Both lists start empty, so
        /// SelectedProcess and FormatRegistererUserIds have a list to work on from the start.
        /// </summary>
        protected OrderItemFiltersBase(BelongsToEnum belongsTo)
        {
            BelongsTo = belongsTo;
            justPishFactorSelectedValue = -1;
            selectedDesigner = -1;
            selectedRaste = -1;
            selectedGroup = -1;
            selectedOrderStatus = -1;
            selectedOrderType = -1;
            personId = -1;
            processSelectedInts = new List<int>();
            registererUserIds = new List<int>();
        }

        /// <summary>
        /// BelongsTo is left out of the JSON. The template stores it in its own column instead,
        /// through the (int)BelongsTo passed in SaveTemplate.
        /// </summary>
        [JsonIgnore]
        public BelongsToEnum BelongsTo { get; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The default comparer compares lists by reference. Assigning a different list with the
        /// same contents therefore still raises the event.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Stores these filters as JSON in searchTemplate under the given name.
        /// </summary>
        public BELNOREL.ChapyarBT.BUS.searchClass SaveTemplate(string name)
        {
            // Json.NET also writes the get-only properties, such as the NotConsider… flags and
            // SelectedProcess. LoadFromTemplate skips them when it reads the template back.
            string extra = JsonConvert.SerializeObject(this);
            int id = new BELNOREL.ChapyarBT.BUS.searchTemplateClass().SaveTemplate(extra, (int)BelongsTo, name);
            return new BELNOREL.ChapyarBT.BUS.searchClass { Id = id, Name = name, BelongsTo = (int)BelongsTo, Extra = extra };
        }

        /// <summary>
        /// Takes every filter value of the template's stored JSON (read as T), each through its
        /// setter, so the bound fields follow.
        /// </summary>
        public void LoadFromTemplate<T>(BELNOREL.ChapyarBT.BUS.searchTemplateClass template) where T : OrderItemFiltersBase
        {
            // T has to be a concrete filter type, because this base class is abstract.
            T source = JsonConvert.DeserializeObject<T>(template.Extra);
            // Only read-write, non-indexed properties are copied. BelongsTo and the computed flags
            // of this instance therefore stay as they are.
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                property.SetValue(this, property.GetValue(source));
        }

        /// <summary>
        /// The positive ids as a comma list, for example 3 and 7 give "3,7"; no id gives "".
        /// </summary>
        public static string FormatRegistererUserIds(IEnumerable<int> userIds)
        {
            // A null list gives "". Zero and negative ids are dropped, so -1, 3, 0 and 7 give
            // "3,7".
            return string.Join(",", (userIds ?? Enumerable.Empty<int>()).Where(id => id > 0));
        }

        string searchString;
        public string SearchString { get => searchString; set => SetProperty(ref searchString, value); }
        public bool NotConsiderSearchString => string.IsNullOrWhiteSpace(SearchString);

        DateTime? fromDate;
        /// <summary>
        /// The getter passes the stored value through the toolsSpace.tools helper on every read.
        /// SetProperty compares against the raw stored field, not the adjusted value.
        /// </summary>
        public DateTime? FromDate { get => toolsSpace.tools.getZeroTime(fromDate); set => SetProperty(ref fromDate, value); }
        DateTime? toDate;
        public DateTime? ToDate { get => toolsSpace.tools.get24Time(toDate); set => SetProperty(ref toDate, value); }
        /// <summary>
        /// These are virtual, so a derived search can change when a date counts. A default DateTime
        /// is treated the same as null.
        /// </summary>
        public virtual bool NotConsiderFromDate => FromDate == null || FromDate == default(DateTime);
        public virtual bool NotConsiderToDate => ToDate == null || ToDate == default(DateTime);

        int justPishFactorSelectedValue;
        /// <summary>
        /// -1 takes both, 0 only invoices and 1 only pre-invoices.
        /// </summary>
        public int JustPishFactorSelectedValue { get => justPishFactorSelectedValue; set => SetProperty(ref justPishFactorSelectedValue, value); }
        /// <summary>
        /// Only 1 gives true. Both 0 and -1 give false, so callers also need
        /// NotConsiderJustPishFactor to tell "invoices only" from "all".
        /// </summary>
        public bool JustPishFactor => JustPishFactorSelectedValue == 1;
        public bool NotConsiderJustPishFactor => JustPishFactorSelectedValue == -1;

        int selectedDesigner;
        public int SelectedDesigner { get => selectedDesigner; set => SetProperty(ref selectedDesigner, value); }
        public bool NotConsiderSelectedDesigner => SelectedDesigner == -1;

        int selectedRaste;
        public int SelectedRaste { get => selectedRaste; set => SetProperty(ref selectedRaste, value); }
        public bool NotConsiderSelectedRaste => SelectedRaste == -1;

        int selectedGroup;
        public int SelectedGroup { get => selectedGroup; set => SetProperty(ref selectedGroup, value); }
        public bool NotConsiderSelectedGroup => SelectedGroup == -1;

        int selectedOrderStatus;
        public int SelectedOrderStatus { get => selectedOrderStatus; set => SetProperty(ref selectedOrderStatus, value); }
        public bool NotConsiderOrderStatus => SelectedOrderStatus == -1;

        int selectedOrderType;
        public int SelectedOrderType { get => selectedOrderType; set => SetProperty(ref selectedOrderType, value); }
        public bool NotConsiderOrderType => SelectedOrderType == -1;

        string formNumber;
        public string FormNumber { get => formNumber; set => SetProperty(ref formNumber, value); }
        public bool NotConsiderFormNumber => string.IsNullOrWhiteSpace(FormNumber);

        int personId;
        public int PersonId { get => personId; set => SetProperty(ref personId, value); }
        public bool NotConsiderSelectedPerson => PersonId == -1;

        List<int> processSelectedInts;
        /// <summary>
        /// Replace makes the deserializer build a new list and assign it through the setter.
        /// Without it, the items would be added into the list the getter already holds.
        /// </summary>
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<int> ProcessSelectedInts { get => processSelectedInts ?? (processSelectedInts = new List<int>()); set => SetProperty(ref processSelectedInts, value ?? new List<int>()); }
        /// <summary>
        /// Non-positive ids are skipped, so 0, 4 and 9 give "4,9". A list with no positive id gives
        /// "", which turns the next flag on.
        /// </summary>
        public string SelectedProcess => string.Join(",", ProcessSelectedInts.Where(id => id > 0));
        public bool NotConsiderSelectedProcesses => string.IsNullOrEmpty(SelectedProcess);

        List<int> registererUserIds;
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<int> RegistererUserIds { get => registererUserIds ?? (registererUserIds = new List<int>()); set => SetProperty(ref registererUserIds, value ?? new List<int>()); }

        /// <summary>
        /// An empty or whitespace-only value switches this filter off.
        /// </summary>
        string taxCollectorStatus;
        public string TaxCollectorStatus { get => taxCollectorStatus; set => SetProperty(ref taxCollectorStatus, value); }
        public bool NotConsiderTaxCollectorStatus => string.IsNullOrWhiteSpace(TaxCollectorStatus);
    }
}
