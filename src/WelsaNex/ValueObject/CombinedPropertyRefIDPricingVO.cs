/*
 * Holds one pricing row that links a referenced item, given by RefID and RefType, to a combined
 * property with a decimal Price. Each setter stores the value and then calls
 * NotifyPropertyChanged, which sets the base IsChange flag and raises PropertyChanged for any
 * subscribed binder. PrimaryKey exposes Id to the base class, and the companion mapper keeps
 * IsChange, PrimaryKey and BussinessObject out of storage.
 */
using System;
using System.ComponentModel;

using WelsaNex.IValueObjectNS;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject {
#region CombinedPropertyRefIDPricingVO_Class

    //--------------------------------------------------------------
    //Date		: 07/29/1393-02:26
    //Abstract	: CombinedPropertyRefIDPricingVO class
    //--------------------------------------------------------------
    public class CombinedPropertyRefIDPricingVO : ValueObjectBase, INotifyPropertyChanged , ICombinedPropertyRefIDPricingVO
    {
        //--------------------------------------------------------------------------
        #region Variables & Properties Definition

        #region Member Variables
        //----------------------------------------------------------
        //Variable Name		:  id
        //Creation Date		:  07/29/1393-02:26


        private int id;

        //----------------------------------------------------------
        //Variable Name		:  refID
        //Creation Date		:  07/29/1393-02:26


        private int refID;

        //----------------------------------------------------------
        //Variable Name		:  refType
        //Creation Date		:  07/29/1393-02:26


        private int refType;

        //----------------------------------------------------------
        //Variable Name		:  combinedPropertyID
        //Creation Date		:  07/29/1393-02:26


        private int combinedPropertyID;

        //----------------------------------------------------------
        //Variable Name		:  price
        //Creation Date		:  07/29/1393-02:26


        private decimal price;

        //----------------------------------------------------------
        //Variable Name		:  bus
        //Creation Date		:  07/29/1393-02:26


        private ChapyarHelper.IBussinessObject.ICombinedPropertyRefIDPricingBus bus;

        #endregion

        #region Member Properties

        #region Property : Id
        //----------------------------------------------------------
        //Property Name: Id        Type: int
        //Creation Date  : 07/29/1393-02:26


        public int Id
        {
            get { return id; }
            set { id = value;
            // Setting Id also changes PrimaryKey, but only an Id notification is raised, never one
            // for PrimaryKey.
            NotifyPropertyChanged("Id");}
        }
        #endregion

        #region Property : RefID
        //----------------------------------------------------------
        //Property Name: RefID        Type: int
        //Creation Date  : 07/29/1393-02:26


        public int RefID
        {
            get { return refID; }
            set { refID = value;
            // RefID and RefType are set separately, and nothing here checks them as a pair.
            NotifyPropertyChanged("RefID");}
        }
        #endregion

        #region Property : RefType
        //----------------------------------------------------------
        //Property Name: RefType        Type: int
        //Creation Date  : 07/29/1393-02:26


        public int RefType
        {
            get { return refType; }
            set { refType = value;
            NotifyPropertyChanged("RefType");}
        }
        #endregion

        #region Property : CombinedPropertyID
        //----------------------------------------------------------
        //Property Name: CombinedPropertyID        Type: int
        //Creation Date  : 07/29/1393-02:26


        public int CombinedPropertyID
        {
            get { return combinedPropertyID; }
            set { combinedPropertyID = value;
            // CombinedPropertyID is stored as given; no lookup or range check happens here.
            NotifyPropertyChanged("CombinedPropertyID");}
        }
        #endregion

        #region Property : Price
        //----------------------------------------------------------
        //Property Name: Price        Type: decimal
        //Creation Date  : 07/29/1393-02:26


        public decimal Price
        {
            get { return price; }
            set { price = value;
            // Price is a decimal, so amounts keep their exact decimal digits; zero and negative
            // amounts are accepted as they are.
            NotifyPropertyChanged("Price");}
        }
        #endregion

        #region Property : BussinessObject
        //----------------------------------------------------------
        //Property Name: BussinessObject        Type: ICombinedPropertyRefIDPricingBus
        //Creation Date  : 07/29/1393-02:26


        public ChapyarHelper.IBussinessObject.ICombinedPropertyRefIDPricingBus BussinessObject
        {
            get { return bus; }
            set { bus = value;
            // Assigning the business object marks the row as changed too, even though this
            // property is not a stored column.
            NotifyPropertyChanged("BussinessObject");}
        }
        #endregion

		public override int PrimaryKey
		{
			// Returns Id, so base-class code keyed on PrimaryKey sees the same number.
			get { return Id; }
		}
		#endregion
		#endregion


		#region Events

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Every setter passes an explicit name, which overrides CallerMemberName; that default
		/// would give the same names anyway.
		/// </summary>
		private void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
		{
            // IsChange is set on every call, even when a property is set to the value it already
            // held, and nothing in this class clears it.
            this.IsChange = true;
			// Handlers run synchronously inside the setter, after the field already holds the new
			// value.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
	#endregion
}
