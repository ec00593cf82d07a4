/*
 * Holds the settings of an advanced order-item search and turns each setting into a value plus a
 * NotConsider flag that tells a query whether to skip that criterion. Every stored value is
 * written through the base SetProperty. Id lists are exposed as comma-joined strings. Sentinels
 * switch filters off: -1 for single ids, 0 for numeric bounds, an empty list for selections, and a
 * null or default date for date ranges. The constructor passes BelongsToEnum.OrderItemsTable to
 * the base and seeds all of these defaults.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS.OrderItem;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelsaNex.ValueObject.OrderItems
{
    public class AdvancedOrderItemFilters : OrderItemFiltersBase
    {
        /// <summary>
        /// Every list starts empty because the kala, device and object-property members read their
        /// lists without null checks. The -1 values turn the service, old status, old process and
        /// user filters off. isDeletedValue starts at 1 and has no off switch.
        /// </summary>
        public AdvancedOrderItemFilters() : base(BelongsToEnum.OrderItemsTable)
        {
            kalaSelectedInts = new List<int>();
            partnerSelectedInts = new List<int>();
            deviceSelectedInts = new List<int>();
            objectPropertySelectedInts = new List<int>();
            acceptTypeSelectedInts = new List<int>();
            deliveryTypeSelectedInts = new List<int>();

            selectedService = -1;
            oldOrderStatus = -1;
            oldProcessId = -1;
            userId = -1;
            isDeletedValue = 1;

        }

        bool notConsiderOrderDate;
        public bool NotConsiderOrderDate { get => notConsiderOrderDate; set => SetProperty(ref notConsiderOrderDate, value); }

        /// <summary>
        /// When NotConsiderOrderDate is set, both ends of the base date range are skipped, whatever
        /// the base rule alone would say.
        /// </summary>
        public override bool NotConsiderFromDate => base.NotConsiderFromDate || NotConsiderOrderDate;
        public override bool NotConsiderToDate => base.NotConsiderToDate || NotConsiderOrderDate;

        DateTime? fromFactorDate;
        /// <summary>
        /// The getter returns the value through toolsSpace.tools.getZeroTime, and To* dates go
        /// through get24Time. What callers read is that result, while SetProperty compares against
        /// the raw field.
        /// </summary>
        public DateTime? FromFactorDate { get => toolsSpace.tools.getZeroTime(fromFactorDate); set => SetProperty(ref fromFactorDate, value); }

        DateTime? toFactorDate;
        public DateTime? ToFactorDate { get => toolsSpace.tools.get24Time(toFactorDate); set => SetProperty(ref toFactorDate, value); }

        bool notConsiderFactorDate;
        public bool NotConsiderFactorDate { get => notConsiderFactorDate; set => SetProperty(ref notConsiderFactorDate, value); }

        /// <summary>
        /// A null or default(DateTime) bound always counts as not considered, and only a real date
        /// lets NotConsiderFactorDate decide. For example, FromFactorDate null gives true; a real
        /// date with NotConsiderFactorDate false gives false, so the bound is applied.
        /// </summary>
        public bool NotConsiderFromFactorDate => FromFactorDate != null && FromFactorDate != default(DateTime) ? NotConsiderFactorDate : true;
        public bool NotConsiderToFactorDate => ToFactorDate != null && ToFactorDate != default(DateTime) ? NotConsiderFactorDate : true;

        DateTime? fromDeliveryDate;
        public DateTime? FromDeliveryDate { get => toolsSpace.tools.getZeroTime(fromDeliveryDate); set => SetProperty(ref fromDeliveryDate, value); }

        DateTime? toDeliveryDate;
        public DateTime? ToDeliveryDate { get => toolsSpace.tools.get24Time(toDeliveryDate); set => SetProperty(ref toDeliveryDate, value); }

        bool notConsiderDeliveryDate;
        public bool NotConsiderDeliveryDate { get => notConsiderDeliveryDate; set => SetProperty(ref notConsiderDeliveryDate, value); }
        /// <summary>
        /// Delivery dates follow the same rule as the factor-date pair.
        /// </summary>
        public bool NotConsiderFromDelivaryDate => FromDeliveryDate != null && FromDeliveryDate != default(DateTime) ? NotConsiderDeliveryDate : true;
        public bool NotConsiderToDeliveryDate => ToDeliveryDate != null && ToDeliveryDate != default(DateTime) ? NotConsiderDeliveryDate : true;

        List<int> acceptTypeSelectedInts;
        /// <summary>
        /// With Replace, Json.NET assigns a new list instead of appending to the empty one the
        /// constructor made, so loaded ids are not merged. The setter stores null as an empty list
        /// and the getter recreates a missing one, so the list is never null.
        /// </summary>
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<int> AcceptTypeSelectedInts { get => acceptTypeSelectedInts ?? (acceptTypeSelectedInts = new List<int>()); set => SetProperty(ref acceptTypeSelectedInts, value ?? new List<int>()); }
        /// <summary>
        /// Only positive ids are joined, so [0, 3, -1, 7] gives "3,7". If no id is positive, the
        /// string is empty and NotConsiderSelectedAcceptType is true.
        /// </summary>
        public string SelectedAcceptType => string.Join(",", AcceptTypeSelectedInts.Where(id => id > 0));
        public bool NotConsiderSelectedAcceptType => string.IsNullOrEmpty(SelectedAcceptType);

        /// <summary>
        /// Single-value view of the list. Reading returns the first positive id, or -1 when there
        /// is none. Writing seeds the list only when the value is positive and the list is empty;
        /// otherwise the write is ignored, so setting 5 while the list holds [2] leaves [2].
        /// </summary>
        public int AcceptType
        {
            get => NotConsiderSelectedAcceptType ? -1 : AcceptTypeSelectedInts.First(id => id > 0);
            set
            {
                if (value <= 0 || AcceptTypeSelectedInts.Count > 0)
                    return;

                AcceptTypeSelectedInts = new List<int>() { value };
            }
        }
        /// <summary>
        /// Json.NET calls this by naming convention and never writes AcceptType, so only the list
        /// is saved. An AcceptType value found in JSON is still read and goes through the setter
        /// rule above.
        /// </summary>
        public bool ShouldSerializeAcceptType() => false;
        string keyword;
        public string Keyword { get => keyword; set => SetProperty(ref keyword, value); }
        /// <summary>
        /// A null, empty or whitespace-only keyword disables keyword filtering.
        /// </summary>
        public bool NotConsiderKeyword => string.IsNullOrEmpty(keyword) || string.IsNullOrWhiteSpace(Keyword);
        int selectedService;
        public int SelectedService { get => selectedService; set => SetProperty(ref selectedService, value); }
        /// <summary>
        /// -1 is the off value set by the constructor. Zero is treated as a real service id.
        /// </summary>
        public bool NotConsiderSelectedService => SelectedService == -1;

        List<int> partnerSelectedInts;
        public List<int> PartnerSelectedInts { get => partnerSelectedInts; set => SetProperty(ref partnerSelectedInts, value); }
        /// <summary>
        /// Both members tolerate a null list even though the setter stores null as given. Unlike
        /// the accept and delivery lists, non-positive ids are kept here.
        /// </summary>
        public string SelectedPartner => string.Join(",", PartnerSelectedInts ?? new List<int>());
        public bool NotConsiderSelectedPartner => PartnerSelectedInts == null || PartnerSelectedInts.Count == 0;
        bool hasAvarez;
        public bool HasAvarez { get => hasAvarez; set => SetProperty(ref hasAvarez, value); }
        bool hasTax;
        public bool HasTax { get => hasTax; set => SetProperty(ref hasTax, value); }

        List<int> deliveryTypeSelectedInts;
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<int> DeliveryTypeSelectedInts { get => deliveryTypeSelectedInts ?? (deliveryTypeSelectedInts = new List<int>()); set => SetProperty(ref deliveryTypeSelectedInts, value ?? new List<int>()); }
        public string SelectedDeliveryType => string.Join(",", DeliveryTypeSelectedInts.Where(id => id > 0));
        public bool NotConsiderSelectedDeliveryType => string.IsNullOrEmpty(SelectedDeliveryType);

        /// <summary>
        /// Same reading, writing and serialization rules as AcceptType, applied to the delivery
        /// list.
        /// </summary>
        public int DeliveryType
        {
            get => NotConsiderSelectedDeliveryType ? -1 : DeliveryTypeSelectedInts.First(id => id > 0);
            set
            {
                if (value <= 0 || DeliveryTypeSelectedInts.Count > 0)
                    return;

                DeliveryTypeSelectedInts = new List<int>() { value };
            }
        }
        public bool ShouldSerializeDeliveryType() => false;
        bool notConsiderRasteGroups;
        public bool NotConsiderRasteGroups { get => notConsiderRasteGroups; set => SetProperty(ref notConsiderRasteGroups, value); }

        int orderIdLessThan;
        public int OrderIdLessThan { get => orderIdLessThan; set => SetProperty(ref orderIdLessThan, value); }
        /// <summary>
        /// Zero is the off value for this bound and for every float bound below, so a bound of
        /// exactly 0 can never be applied.
        /// </summary>
        public bool NotConsiderOrderIdLessThan => OrderIdLessThan == 0;

        int orderIdGreaterThan;
        public int OrderIdGreaterThan { get => orderIdGreaterThan; set => SetProperty(ref orderIdGreaterThan, value); }
        public bool NotConsiderOrderIdGreaterThan => OrderIdGreaterThan == 0;

        float widthLessThan;
        public float WidthLessThan { get => widthLessThan; set => SetProperty(ref widthLessThan, value); }
        /// <summary>
        /// The float bounds are compared exactly against 0f, so any nonzero value, however small,
        /// turns the bound on.
        /// </summary>
        public bool NotConsiderWidthLessThan => WidthLessThan == 0f;

        float widthGreaterThan;
        public float WidthGreaterThan { get => widthGreaterThan; set => SetProperty(ref widthGreaterThan, value); }
        public bool NotConsiderWidthGreaterThan => WidthGreaterThan == 0f;

        float heightLessThan;
        public float HeightLessThan { get => heightLessThan; set => SetProperty(ref heightLessThan, value); }
        public bool NotConsiderHeightLessThan => HeightLessThan == 0f;

        float heightGreaterThan;
        public float HeightGreaterThan { get => heightGreaterThan; set => SetProperty(ref heightGreaterThan, value); }
        public bool NotConsiderHeightGreaterThan => HeightGreaterThan == 0f;

        float meterageLessThan;
        public float MeterageLessThan { get => meterageLessThan; set => SetProperty(ref meterageLessThan, value); }
        public bool NotConsiderMeterageLessThan => MeterageLessThan == 0f;
        float meterageGreaterThan;
        public float MeterageGreaterThan { get => meterageGreaterThan; set => SetProperty(ref meterageGreaterThan, value); }
        public bool NotConsiderMeterageGreaterThan => MeterageGreaterThan == 0f;

        float qtyLessThan;
        public float QtyLessThan { get => qtyLessThan; set => SetProperty(ref qtyLessThan, value); }
        public bool NotConsiderQtyLessThan => QtyLessThan == 0f;
        float qtyGreaterThan;
        public float QtyGreaterThan { get => qtyGreaterThan; set => SetProperty(ref qtyGreaterThan, value); }
        public bool NotConsiderQtyGreaterThan => QtyGreaterThan == 0f;

        bool isCm;
        public bool IsCm { get => isCm; set => SetProperty(ref isCm, value); }
        /// <summary>
        /// This is true only when all six width, height and meterage bounds are zero, so IsCm
        /// matters only once one of them is set. The quantity bounds do not count toward it.
        /// </summary>
        public bool NotConsiderIsCM => NotConsiderWidthLessThan && NotConsiderWidthGreaterThan && NotConsiderHeightLessThan && NotConsiderHeightGreaterThan && NotConsiderMeterageLessThan && NotConsiderMeterageGreaterThan;
        bool isMeter;
        public bool IsMeter { get => isMeter; set => SetProperty(ref isMeter, value); }
        bool relateToCover;
        public bool RelateToCover { get => relateToCover; set => SetProperty(ref relateToCover, value); }
        /// <summary>
        /// These two flags filter only when true. False means no filter, not "must be false".
        /// </summary>
        public bool NotConsiderRelateToCover => !RelateToCover;
        bool hasDesign;
        public bool HasDesign { get => hasDesign; set => SetProperty(ref hasDesign, value); }
        public bool NotConsiderHasDesign => !HasDesign;

        bool oneSideSelected;
        public bool OneSideSelected { get => oneSideSelected; set => SetProperty(ref oneSideSelected, value); }
        bool twoSideSelected;
        public bool TwoSideSelected { get => twoSideSelected; set => SetProperty(ref twoSideSelected, value); }
        /// <summary>
        /// This gives 1 when one side is ticked and 2 otherwise, even when neither is ticked, so
        /// check UndeterminedSide first. If both are ticked, the result is 1.
        /// </summary>
        public int SelectedSide => OneSideSelected ? 1 : 2;
        public bool UndeterminedSide => !OneSideSelected && !TwoSideSelected;

        int userId;
        public int UserId { get => userId; set => SetProperty(ref userId, value); }
        /// <summary>
        /// -1 is the off value, matching the constructor default.
        /// </summary>
        public bool NotConsiderUserId => UserId == -1;

        int oldOrderStatus;
        public int OldOrderStatus { get => oldOrderStatus; set => SetProperty(ref oldOrderStatus, value); }
        public bool NotConsiderOldOrderStatus => OldOrderStatus == -1;
        int oldProcessId;
        public int OldProcessId { get => oldProcessId; set => SetProperty(ref oldProcessId, value); }
        public bool NotConsiderOldProcessId => OldProcessId == -1;

        int isDeletedValue;
        public int IsDeletedValue { get => isDeletedValue; set => SetProperty(ref isDeletedValue, value); }
        List<int> kalaSelectedInts;
        public List<int> KalaSelectedInts { get => kalaSelectedInts; set => SetProperty(ref kalaSelectedInts, value); }
        /// <summary>
        /// These lists must stay non-null because the join and the count read them directly. The
        /// constructor supplies empty ones.
        /// </summary>
        public string SelectedKala => string.Join(",", KalaSelectedInts);
        public bool NotConsiderSelectedKala => KalaSelectedInts.Count == 0;

        List<int> deviceSelectedInts;
        public List<int> DeviceSelectedInts { get => deviceSelectedInts; set => SetProperty(ref deviceSelectedInts, value); }
        public string SelectedDevices => string.Join(",", DeviceSelectedInts);
        public bool NotConsiderSelecedDevices => DeviceSelectedInts.Count == 0;

        List<int> objectPropertySelectedInts;
        public List<int> ObjectPropertySelectedInts { get => objectPropertySelectedInts; set => SetProperty(ref objectPropertySelectedInts, value); }
        public string SelectedObjectProperty => string.Join(",", ObjectPropertySelectedInts);
        public bool NotConsiderSelectedObjectProperty => ObjectPropertySelectedInts.Count == 0;
    }
}
