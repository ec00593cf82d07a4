/*
 * Keeps a process-wide list of ChapyarBoxItem entries, each pointing at a record by ID and
 * reference type, and loads that record's value object on demand. ChapyarBox exposes one static
 * list that is created on first use and filled through AddItem. Each item holds the business
 * object used to fetch its record. LoadObjectIfNessecary uses it to refetch by RefID whenever the
 * cached value object does not pass the check in CheckLoadValueObjectNecessary.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.IBussinessObject;
using System.Collections.Generic;
using WelsaNex.ValueObject;

namespace BELNOREL.ChapyarBT
{
    public class ChapyarBox
    {
        static List<ChapyarBoxItem> __lst_Items;
        /// <summary>
        /// Static and shared by all callers; setting it to null makes the next get create a new
        /// empty list.
        /// </summary>
        public static List<ChapyarBoxItem> getListInstance
        {
            get
            {
                if (__lst_Items == null)
                    __lst_Items = new List<ChapyarBoxItem>();
                return __lst_Items;
            }
            set => __lst_Items = value;
        }

        public static void AddItem(ChapyarBoxItem item)
        {
            getListInstance.Add(item);
        }
    }
    public class ChapyarBoxItem
    {
        private int _RefID;
        private refTypeEnum _refType;
        ValueObjectBase _valueObject;
        /// <summary>
        /// New items start selected.
        /// </summary>
        bool _isSelect = true;
        IBusinessObject _businessObject;

        public ChapyarBoxItem()
        {

        }



        public ChapyarBoxItem(int refID, refTypeEnum refType) : this()
        {
            this.RefID = refID;
            this.RefType = refType;
        }

        public ChapyarBoxItem(int refID, refTypeEnum refType, ValueObjectBase valueObject, IBusinessObject busObject) : this(refID, refType)
        {
            this.ValueObject = valueObject;
            this.BusinessObject = busObject;
        }

        /// <summary>
        /// Returns false, meaning the cached object is kept, only when a value object is present,
        /// its PrimaryKey equals RefID, RefType is OrderItem and the object is an OrderItemVOBase.
        /// For example, RefID 7 with RefType OrderItem and a cached OrderItemVOBase with key 7 is
        /// kept, while any other RefType reloads even when the key matches.
        /// </summary>
        private bool CheckLoadValueObjectNecessary()
        {
            if (this.ValueObject == null)
                return true;
            else if (this.RefID != this.ValueObject.PrimaryKey)
                return true;
            else if (this.RefType == refTypeEnum.OrderItem && this.ValueObject is OrderItemVOBase)
                return false;

            return true;
        }

        /// <summary>
        /// BusinessObject must be set whenever a reload is due. A fetched entity that is not a
        /// ValueObjectBase leaves ValueObject null.
        /// </summary>
        public ValueObjectBase LoadObjectIfNessecary()
        {
            if (this.CheckLoadValueObjectNecessary())
            {
                this.ValueObject = this.BusinessObject.GetEntity(this.RefID) as ValueObjectBase;
            }

            return this.ValueObject;
        }

        public int RefID
        {
            get => _RefID;
            set => _RefID = value;
        }
        public refTypeEnum RefType
        {
            get => _refType;
            set => _refType = value;
        }
        public ValueObjectBase ValueObject
        {
            get => _valueObject;
            set => _valueObject = value;
        }
        public bool IsSelect
        {
            get => _isSelect;
            set => _isSelect = value;
        }
        public IBusinessObject BusinessObject
        {
            get => _businessObject;
            set => _businessObject = value;
        }
    }

}
