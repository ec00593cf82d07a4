/*
 * Holds one row that pairs a property, given by PropertyID, with a raw byte value for a referenced
 * item identified by RefID and RefType. Setters store the value and call NotifyPropertyChanged,
 * which marks the object as changed through the base IsChange flag and raises PropertyChanged.
 * PrimaryKey returns Id, and the companion mapper keeps IsChange, PrimaryKey and BussinessObject
 * out of the table.
 */
using System;
using System.ComponentModel;
using WelsaNex.IValueObjectNS;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject {
#region CombinedPropertyValueForPricingVO_Class

    //--------------------------------------------------------------
    //Date		: 08/02/1393-03:28
    //Abstract	: CombinedPropertyValueForPricingVO class
    //--------------------------------------------------------------
    public class CombinedPropertyValueForPricingVO : ValueObjectBase, INotifyPropertyChanged , IcombinedPropertyValueForPricingVO
    {
        //--------------------------------------------------------------------------
        #region Variables & Properties Definition

        #region Member Variables
        //----------------------------------------------------------
        //Variable Name		:  id
        //Creation Date		:  08/02/1393-03:28


        private int id;

        //----------------------------------------------------------
        //Variable Name		:  propertyID
        //Creation Date		:  08/02/1393-03:28


        private int propertyID;

        //----------------------------------------------------------
        //Variable Name		:  propertyValue
        //Creation Date		:  08/02/1393-03:28


        private byte[] propertyValue;

        //----------------------------------------------------------
        //Variable Name		:  refID
        //Creation Date		:  08/02/1393-03:28


        private int refID;

        //----------------------------------------------------------
        //Variable Name		:  refType
        //Creation Date		:  08/02/1393-03:28


        private int refType;

        //----------------------------------------------------------
        //Variable Name		:  bus
        //Creation Date		:  08/02/1393-03:28


        private ChapyarHelper.IBussinessObject.ICombinedPropertyValueForPricingBus bus;

        #endregion

        #region Member Properties

        #region Property : Id
        //----------------------------------------------------------
        //Property Name: Id        Type: int
        //Creation Date  : 08/02/1393-03:28


        public int Id
        {
            get { return id; }
            set { id = value;
            // Id feeds PrimaryKey directly, so changing it changes the key without any separate
            // PrimaryKey notification.
            NotifyPropertyChanged("Id");}
        }
        #endregion

        #region Property : PropertyID
        //----------------------------------------------------------
        //Property Name: PropertyID        Type: int
        //Creation Date  : 08/02/1393-03:28


        public int PropertyID
        {
            get { return propertyID; }
            set { propertyID = value;
            // PropertyID is stored as given, with no check made on its value.
            NotifyPropertyChanged("PropertyID");}
        }
        #endregion

        #region Property : PropertyValue
        //----------------------------------------------------------
        //Property Name: PropertyValue        Type: byte[]
        //Creation Date  : 08/02/1393-03:28


        public byte[] PropertyValue
        {
            // The getter hands out the stored array itself, so callers can change its contents in
            // place.
            get { return propertyValue; }
            // The setter keeps the array reference rather than a copy. Later changes to its bytes
            // neither raise PropertyChanged nor set IsChange; assign a new array to record a
            // change.
            set { propertyValue = value;
            NotifyPropertyChanged("PropertyValue");}
        }
        #endregion

        #region Property : RefID
        //----------------------------------------------------------
        //Property Name: RefID        Type: int
        //Creation Date  : 08/02/1393-03:28


        public int RefID
        {
            get { return refID; }
            set { refID = value;
            // RefID and RefType have independent setters, so setting both raises two
            // notifications.
            NotifyPropertyChanged("RefID");}
        }
        #endregion

        #region Property : RefType
        //----------------------------------------------------------
        //Property Name: RefType        Type: int
        //Creation Date  : 08/02/1393-03:28


        public int RefType
        {
            get { return refType; }
            set { refType = value;
            NotifyPropertyChanged("RefType");}
        }
        #endregion

        #region Property : BussinessObject
        //----------------------------------------------------------
        //Property Name: BussinessObject        Type: ICombinedPropertyValueForPricingBus
        //Creation Date  : 08/02/1393-03:28


        public ChapyarHelper.IBussinessObject.ICombinedPropertyValueForPricingBus BussinessObject
        {
            get { return bus; }
            set { bus = value;
            // Assigning the business object also marks the row as changed, though the mapper does
            // not store it.
            NotifyPropertyChanged("BussinessObject");}
        }
        #endregion

		public override int PrimaryKey
		{
			get { return Id; }
		}
		#endregion
		#endregion


		#region Events

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Every setter passes its own property name, so the CallerMemberName default is never used
		/// here.
		/// </summary>
		private void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
		{
            // This is set before the event fires and whether or not anyone listens; nothing here
            // resets it.
            this.IsChange = true;
			if (PropertyChanged != null)
			{
				// The event is raised with this object as the sender, after the field already
				// holds the new value.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
	#endregion
}
