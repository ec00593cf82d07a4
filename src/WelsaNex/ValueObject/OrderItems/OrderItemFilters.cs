/*
 * Carries the invoice search criteria, each in a field behind a property that writes through
 * SetProperty from OrderItemFiltersBase. The constructor sets the neutral starting values. A saved
 * search restores its values by deserializing JSON into a fresh instance and copying every
 * read-write property across by reflection. This updates the existing object, and whatever is
 * bound to it, in place.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS.OrderItem;
using DapperExtensions.Mapper;
using System.Runtime.CompilerServices;
using System.Linq;
using BELNOREL.ChapyarBT.BUS;
using Newtonsoft.Json;

namespace WelsaNex.ValueObject.OrderItems
{
    /// <summary>
    /// Invoice-level search criteria for the factor table. -1 means "no filter" for flow, project,
    /// inquiry status and device.
    /// </summary>
    public class OrderItemFilters : OrderItemFiltersBase , IOrderItemFilters
    {
        int selectedFlowID;
        decimal minimumOrderPrice;
        decimal maximumOrderPrice;
        string trackingCode;
        string factorOrderID;
        int tasvieStatus;
        int vatStatus;
        bool isOnline;
        /// <summary>
        /// Nullable, so a null field reads as -1 through its property.
        /// </summary>
        int? selectedProject;
        string factorID;
        bool readyToDelivery;
        int orderByColumn;
        int selectedInquiryStatus;
        int? selectedDevice;

        /// <summary>
        /// TasvieStatus starts at 0, while flow, project, inquiry status and device start at -1,
        /// their no-filter value.
        /// </summary>
        public OrderItemFilters() : base(BelongsToEnum.FactorTable)
        {
            tasvieStatus = 0;
            selectedFlowID = -1;
            selectedProject = -1;

            // Sort column number 1 is the default.
            orderByColumn = 1;
            selectedInquiryStatus = -1;
            selectedDevice = -1;
        }

        public decimal MinimumOrderPrice
        {
            get
            {
                return minimumOrderPrice;
            }

            set
            {
                SetProperty(ref minimumOrderPrice, value);
            }
        }

        public decimal MaximumOrderPrice
        {
            get
            {
                return maximumOrderPrice;
            }

            set
            {
                SetProperty(ref maximumOrderPrice, value);
            }
        }

        public string TrackingCode
        {
            get
            {
                return trackingCode;
            }

            set
            {
                SetProperty(ref trackingCode, value);
            }
        }

        public string FactorOrderID
        {
            get
            {
                return factorOrderID;
            }

            set
            {
                SetProperty(ref factorOrderID, value);
            }
        }

        public int TasvieStatus
        {
            get
            {
                return tasvieStatus;
            }

            set
            {
                SetProperty(ref tasvieStatus, value);
            }
        }

        public int VatStatus
        {
            get
            {
                return vatStatus;
            }

            set
            {
                SetProperty(ref vatStatus, value);
            }
        }

        public int SelectedFlowID
        {
            get
            {
                return selectedFlowID;
            }

            set
            {
                SetProperty(ref selectedFlowID, value);
            }
        }

        public bool IsOnline
        {
            get
            {
                return isOnline;
            }

            set
            {
                SetProperty(ref isOnline, value);
            }
        }

        /// <summary>
        /// Stored as nullable so that null reads as -1; through this int property it can only be
        /// set to real numbers.
        /// </summary>
        public int SelectedProject
        {
            get
            {
                return selectedProject ?? -1;
            }

            set
            {
                // The type argument must be int? to match the nullable field, and the int value
                // converts to it.
                SetProperty<int?>(ref selectedProject, value);
            }
        }

        public string FactorID
        {
            get
            {
                return factorID;
            }

            set
            {
                SetProperty(ref factorID, value);
            }
        }

        public bool ReadyToDelivery
        {
            get
            {
                return readyToDelivery;
            }

            set
            {
                SetProperty(ref readyToDelivery, value);
            }
        }

        public int OrderByColumn
        {
            get
            {
                return orderByColumn;
            }

            set
            {
                SetProperty(ref orderByColumn, value);
            }
        }

        public int SelectedInquiryStatus
        {
            get
            {
                return selectedInquiryStatus;
            }

            set
            {
                SetProperty(ref selectedInquiryStatus, value);
            }
        }

        public int SelectedDevice
        {
            get
            {
                // Works like SelectedProject: null reads as -1, and the constructor already starts
                // it there.
                return selectedDevice ?? -1;
            }

            set
            {
                SetProperty<int?>(ref selectedDevice, value);
            }
        }
        /// <summary>
        /// Plain auto-property, so it raises no change notification through SetProperty.
        /// </summary>
        public string SpoolNo { get; set; }

        /// <summary>
        /// Takes every filter value of another instance, each through its setter, so the bound
        /// fields follow.
        /// </summary>
        public void SetProperties(OrderItemFilters source)
        {
            // Uses the runtime type's public properties that can be read and written and take no
            // index, including SpoolNo and any such inherited one. Each value goes through its
            // setter, in the order reflection returns the properties.
            foreach (var property in GetType().GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                property.SetValue(this, property.GetValue(source));
        }

        public void LoadFromTemplate(searchClass template)
        {
            // Properties missing from the saved JSON get the constructor's values, not the current
            // ones. For example, a template holding only TasvieStatus 2 also resets SelectedFlowID
            // to -1 and OrderByColumn to 1. If Extra deserializes to null, reading the source's
            // properties throws.
            SetProperties(JsonConvert.DeserializeObject<OrderItemFilters>(template.Extra));
        }
    }
}
