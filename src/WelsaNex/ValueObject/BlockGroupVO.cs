using System;
using System.ComponentModel;

using System.Runtime.CompilerServices;
using BELNOREL;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject {
#region BlockGroupVO_Class

    //--------------------------------------------------------------
    //Date		: 08/02/1393-03:37
    //Abstract	: BlockGroupVO class
    //--------------------------------------------------------------
    public class BlockGroupVO : ValueObjectBase, INotifyPropertyChanged , IBlockGroupVO
    {
        //--------------------------------------------------------------------------
        #region Variables & Properties Definition

        #region Member Variables
        //----------------------------------------------------------
        //Variable Name		:  id
        //Creation Date		:  08/02/1393-03:37


        private int id;

        //----------------------------------------------------------
        //Variable Name		:  blockId
        //Creation Date		:  08/02/1393-03:37


        private int blockId;

        //----------------------------------------------------------
        //Variable Name		:  isActive
        //Creation Date		:  08/02/1393-03:37


        private bool isActive;

        //----------------------------------------------------------
        //Variable Name		:  isDelete
        //Creation Date		:  08/02/1393-03:37


        private bool isDelete;

        //----------------------------------------------------------
        //Variable Name		:  refType
        //Creation Date		:  08/02/1393-03:37


        private int refType = -1;

        //----------------------------------------------------------
        //Variable Name		:  refId
        //Creation Date		:  08/02/1393-03:37


        private int refId = -1;

        //----------------------------------------------------------
        //Variable Name		:  title
        //Creation Date		:  08/02/1393-03:37


        private string title = string.Empty;

        //----------------------------------------------------------
        //Variable Name		:  bus
        //Creation Date		:  08/02/1393-03:37


        private ChapyarHelper.IBussinessObject.IBlockGroupBus bus;

        #endregion

        #region Member Properties

        #region Property : Id
        //----------------------------------------------------------
        //Property Name: Id        Type: int
        //Creation Date  : 08/02/1393-03:37


        public int Id
        {
            // Every setter below funnels through NotifyPropertyChanged, which marks the object as
            // changed even when the new value equals the old one.
            get { return id; }
            set { id = value;
            NotifyPropertyChanged("Id");}
        }
        #endregion

        #region Property : BlockId
        //----------------------------------------------------------
        //Property Name: BlockId        Type: int
        //Creation Date  : 08/02/1393-03:37


        public int BlockId
        {
            get { return blockId; }
            set { blockId = value;
            NotifyPropertyChanged("BlockId");}
        }
        #endregion

        #region Property : IsActive
        //----------------------------------------------------------
        //Property Name: IsActive        Type: bool
        //Creation Date  : 08/02/1393-03:37


        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value;
            NotifyPropertyChanged("IsActive");}
        }
        #endregion

        #region Property : IsDelete
        //----------------------------------------------------------
        //Property Name: IsDelete        Type: bool
        //Creation Date  : 08/02/1393-03:37


        public bool IsDelete
        {
            get { return isDelete; }
            set { isDelete = value;
            NotifyPropertyChanged("IsDelete");}
        }
        #endregion

        #region Property : RefType
        //----------------------------------------------------------
        //Property Name: RefType        Type: int
        //Creation Date  : 08/02/1393-03:37


        public int RefType
        {
            // Starts at -1 rather than 0, so a new group reads as having no reference type until
            // one is set.
            get { return refType; }
            set { refType = value;
            NotifyPropertyChanged("RefType");}
        }
        #endregion

        #region Property : RefId
        //----------------------------------------------------------
        //Property Name: RefId        Type: int
        //Creation Date  : 08/02/1393-03:37


        public int RefId
        {
            // Like RefType, defaults to -1 so an unset reference differs from a real id of 0.
            get { return refId; }
            set { refId = value;
            NotifyPropertyChanged("RefId");}
        }
        #endregion

        #region Property : Title
        //----------------------------------------------------------
        //Property Name: Title        Type: string
        //Creation Date  : 08/02/1393-03:37


        public string Title
        {
            get { return title; }
            set { title = value;
            NotifyPropertyChanged("Title");}
        }
        #endregion

        #region Property : BussinessObject
        //----------------------------------------------------------
        //Property Name: BussinessObject        Type: IBlockGroupBus
        //Creation Date  : 08/02/1393-03:37


        public ChapyarHelper.IBussinessObject.IBlockGroupBus BussinessObject
        {
            // Assigning the business object also raises a change and sets IsChange, although the
            // mapper keeps it out of the table.
            get { return bus; }
            set { bus = value;
            NotifyPropertyChanged("BussinessObject");}
        }
        #endregion

		/// <summary>
		/// Free slot for caller data; the mapper ignores it, so nothing here is stored.
		/// </summary>
		public Object Tag { get; set; }
		public override int PrimaryKey
		{
			// Mirrors Id; anything keyed by PrimaryKey follows a change to Id.
			get { return Id; }
		}
		#endregion
		#endregion

		#region Methods Definition

		#region ToString
		//-------------------------------------
		//Creation Date	: 08/02/1393-03:37
		//Abstract		: Overrided ToString of VO
		//-------------------------------------
        public override string ToString()
        {
            // Dump is an extension from the BELNOREL namespace; ToString output depends on it.
            return this.Dump();
        }
        #endregion

        #endregion

		#region Events

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName only fills the name when it is left out; every call in this class
		/// passes an explicit string, which must match the property name for bindings to refresh.
		/// </summary>
		private void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
		{
            // Set before the event is raised, so a handler that reads IsChange already sees true.
            this.IsChange = true;
			// With no subscribers the event is null, so this check avoids a
			// NullReferenceException.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
	#endregion
}
