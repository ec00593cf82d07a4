/*
 * Holds a category row, an id and a name, whose setters set IsChange and raise PropertyChanged for
 * bindings. It also carries a business object reference, a list of order items and a current order
 * item. Only the list and current item are set without marking a change or raising an event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    public class categoryVO : ValueObjectBase, INotifyPropertyChanged, IcategoryVO
    {
        int id;
        string catName = string.Empty;
        public int Id
        {
            get { return id; }
            set
            {
                id = value;
                // Raised even when the new value equals the old one, so reassigning the same id
                // still marks the object changed.
                NotifyPropertyChanged("Id");
            }
        }

        public string CatName
        {
            get { return catName; }
            set
            {
                catName = value;
                NotifyPropertyChanged("CatName");
            }
        }

        /// <summary>
        /// Reads Id through its property, and the mapper ignores it.
        /// </summary>
        public override int PrimaryKey
        {
            get { return this.Id; }
        }

        ChapyarHelper.IBussinessObject.IcategoryBus bus;
        public ChapyarHelper.IBussinessObject.IcategoryBus BussinessObject
        {
            get
            {
                return this.bus;
            }
            set
            {
                this.bus = value;
                // Assigning the business object also sets IsChange, just like a data column.
                NotifyPropertyChanged("BussinessObject");
            }
        }

        /// <summary>
        /// Not mapped and not change-tracked; it stays null until a caller assigns it.
        /// </summary>
        private List<OrderItemVOBase> _lstOrderItems;

        public List<OrderItemVOBase> lstOrderItems
        {
            get { return _lstOrderItems; }
            set { _lstOrderItems = value; }
        }

        private OrderItemVOBase _CurrentOrderItem;

        public OrderItemVOBase CurrentOrderItem
        {
            get { return _CurrentOrderItem; }
            // Plain assignment, so selecting another item neither sets IsChange nor refreshes
            // bindings.
            set { _CurrentOrderItem = value; }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        void NotifyPropertyChanged([CallerMemberName()]String propertyName = "")
        {
            // Set before raising, so handlers already read IsChange as true.
            this.IsChange = true;
            // With no subscribers the event is null; skipping the call avoids a
            // NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
