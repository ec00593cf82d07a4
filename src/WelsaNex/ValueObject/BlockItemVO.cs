/*
 * Holds one block item row: its own Id, the group and block it belongs to, a referenced item given
 * by RefType and RefId, display text, an image path, a link, a priority, int-valued active and
 * delete flags, and image data. Each setter writes its field and then calls NotifyPropertyChanged,
 * which sets the base IsChange flag and raises PropertyChanged. Setting ImageByte also rebuilds
 * the Img picture, Extension is worked out from Image_path on every read, and PrimaryKey returns
 * Id. The companion mapper keeps Extension, Img, BussinessObject, IsChange and PrimaryKey out of
 * storage.
 */
using System;
using System.Linq;
using System.ComponentModel;

using WelsaNex.IValueObjectNS;
using System.Drawing;
using System.Runtime.CompilerServices;
using BELNOREL;

namespace WelsaNex.ValueObject {
#region BlockItemVO_Class

    //--------------------------------------------------------------
    //Date		: 08/02/1393-12:14
    //Abstract	: BlockItemVO class
    //--------------------------------------------------------------
    public class BlockItemVO : ValueObjectBase, INotifyPropertyChanged , IBlockItemVO
    {
        //--------------------------------------------------------------------------
        #region Variables & Properties Definition

        #region Member Variables
        //----------------------------------------------------------
        //Variable Name		:  id
        //Creation Date		:  08/02/1393-12:14


        private int id;

        //----------------------------------------------------------
        //Variable Name		:  blockGroupId
        //Creation Date		:  08/02/1393-12:14


        private int blockGroupId;

        //----------------------------------------------------------
        //Variable Name		:  blockId
        //Creation Date		:  08/02/1393-12:14


        private int blockId;

        //----------------------------------------------------------
        //Variable Name		:  refType
        //Creation Date		:  08/02/1393-12:14


        private int refType;

        //----------------------------------------------------------
        //Variable Name		:  refId
        //Creation Date		:  08/02/1393-12:14


        private int refId;

        //----------------------------------------------------------
        //Variable Name		:  title
        //Creation Date		:  08/02/1393-12:14


        private string title = string.Empty;

        //----------------------------------------------------------
        //Variable Name		:  image_path
        //Creation Date		:  08/02/1393-12:14


        private string image_path = string.Empty;

        //----------------------------------------------------------
        //Variable Name		:  linkAddress
        //Creation Date		:  08/02/1393-12:14


        private string linkAddress = string.Empty;

        //----------------------------------------------------------
        //Variable Name		:  isActive
        //Creation Date		:  08/02/1393-12:14


        private int isActive;

        //----------------------------------------------------------
        //Variable Name		:  isDelete
        //Creation Date		:  08/02/1393-12:14


        private int isDelete;

        //----------------------------------------------------------
        //Variable Name		:  imageByte
        //Creation Date		:  08/02/1393-12:14


        private byte[] imageByte = null;

        //----------------------------------------------------------
        //Variable Name		:  img
        //Creation Date		:  08/02/1393-12:14


        private Image img = null;

        //----------------------------------------------------------
        //Variable Name		:  bus
        //Creation Date		:  08/02/1393-12:14


        private ChapyarHelper.IBussinessObject.IBlockItemBus bus;

        //----------------------------------------------------------
        //Variable Name		:  description
        //Creation Date		:  08/02/1393-12:14


        private string description = "";

        /// <summary>
        /// Priority starts at 0. The mapper does not exclude it, so AutoMap stores it with the
        /// other columns.
        /// </summary>
        private int priority;
        #endregion

        #region Member Properties

        #region Property : Id
        //----------------------------------------------------------
        //Property Name: Id        Type: int
        //Creation Date  : 08/02/1393-12:14


        public int Id
        {
            get { return id; }
            set { id = value;
            // Like every setter here, this one notifies even when the value has not changed, so
            // IsChange becomes true on any assignment.
            NotifyPropertyChanged("Id");}
        }
        #endregion

        #region Property : BlockGroupId
        //----------------------------------------------------------
        //Property Name: BlockGroupId        Type: int
        //Creation Date  : 08/02/1393-12:14


        public int BlockGroupId
        {
            get { return blockGroupId; }
            set { blockGroupId = value;
            // BlockGroupId and BlockId are set independently, and nothing here keeps the two
            // consistent with each other.
            NotifyPropertyChanged("BlockGroupId");}
        }
        #endregion

        #region Property : BlockId
        //----------------------------------------------------------
        //Property Name: BlockId        Type: int
        //Creation Date  : 08/02/1393-12:14


        public int BlockId
        {
            get { return blockId; }
            set { blockId = value;
            NotifyPropertyChanged("BlockId");}
        }
        #endregion

        #region Property : RefType
        //----------------------------------------------------------
        //Property Name: RefType        Type: int
        //Creation Date  : 08/02/1393-12:14


        public int RefType
        {
            // RefType and RefId default to 0 here, while BlockGroupVO starts its RefType and RefId
            // at -1.
            get { return refType; }
            set { refType = value;
            NotifyPropertyChanged("RefType");}
        }
        #endregion

        #region Property : RefId
        //----------------------------------------------------------
        //Property Name: RefId        Type: int
        //Creation Date  : 08/02/1393-12:14


        public int RefId
        {
            get { return refId; }
            set { refId = value;
            NotifyPropertyChanged("RefId");}
        }
        #endregion

        #region Property : IsActive
        //----------------------------------------------------------
        //Property Name: IsActive        Type: int
        //Creation Date  : 08/02/1393-12:14


        public int IsActive
        {
            // In this class IsActive and IsDelete are ints, not bools as in BlockVO and
            // BlockGroupVO, so any int value is accepted.
            get { return isActive; }
            set { isActive = value;
            NotifyPropertyChanged("IsActive");}
        }
        #endregion

        #region Property : IsDelete
        //----------------------------------------------------------
        //Property Name: IsDelete        Type: int
        //Creation Date  : 08/02/1393-12:14


        public int IsDelete
        {
            get { return isDelete; }
            set { isDelete = value;
            NotifyPropertyChanged("IsDelete");}
        }
        #endregion

        #region Property : Title
        //----------------------------------------------------------
        //Property Name: Title        Type: string
        //Creation Date  : 08/02/1393-12:14


        public string Title
        {
            get { return title; }
            set { title = value;
            // Title starts as an empty string rather than null.
            NotifyPropertyChanged("Title");}
        }
        #endregion

        #region Property : Image_path
        //----------------------------------------------------------
        //Property Name: Image_path        Type: string
        //Creation Date  : 08/02/1393-12:14


        public string Image_path
        {
            get { return image_path; }
            set { image_path = value;
            // Changing Image_path also changes what Extension returns, but no notification is
            // raised for Extension.
            NotifyPropertyChanged("Image_path");}
        }
        #endregion

        #region Property : Description
        //----------------------------------------------------------
        //Property Name: Description        Type: string
        //Creation Date  : 08/02/1393-12:14


        public string Description
        {
            get { return description; }
            set { description = value;
            // Description starts empty, and any string, including null, is stored as given.
            NotifyPropertyChanged("Description");}
        }
        #endregion

        #region Property : Priority
        //----------------------------------------------------------
        //Property Name: Priority        Type: int
        //Creation Date  : 08/02/1393-12:14


        public int Priority
        {
            get { return priority; }
            set { priority = value;
            NotifyPropertyChanged("Priority");}
        }
        #endregion

		/// <summary>
		/// Returns the lower-cased text after the last dot of Image_path, or jpg when the path has
		/// no dot.
		/// </summary>
		public string Extension
		{
            get
            {
                // An empty path, which is the default, has no dot and so yields jpg.
                if (!Image_path.Contains(".")) return "jpg";
                var idx = Image_path.LastIndexOf('.');
                // For example, img/Photo.PNG gives png, and a path that ends in a dot, such as
                // photo., gives an empty string.
                return Image_path.Substring(idx + 1).ToLower();
			}
		}

        #region Property : BussinessObject
        //----------------------------------------------------------
        //Property Name: BussinessObject        Type: IBlockItemBus
        //Creation Date  : 08/02/1393-12:14


        public ChapyarHelper.IBussinessObject.IBlockItemBus BussinessObject
        {
            get { return bus; }
            set { bus = value;
            // Assigning the business object also marks the item as changed, even though the mapper
            // does not store it.
            NotifyPropertyChanged("BussinessObject");}
        }
        #endregion

        #region Property : LinkAddress
        //----------------------------------------------------------
        //Property Name: LinkAddress        Type: string
        //Creation Date  : 08/02/1393-12:14


        public string LinkAddress
        {
            get { return linkAddress; }
            set { linkAddress = value;
            // LinkAddress starts as an empty string and is stored exactly as given.
            NotifyPropertyChanged("LinkAddress");}
        }
        #endregion

        #region Property : Img
        //----------------------------------------------------------
        //Property Name: Img        Type: Image
        //Creation Date  : 08/02/1393-12:14


        public Image Img
        {
            // Img can be set directly, which leaves ImageByte unchanged, so the two may then
            // describe different pictures.
            get { return img; }
            set { img = value;
            NotifyPropertyChanged("Img");}
        }
        #endregion

        #region Property : ImageByte
        //----------------------------------------------------------
        //Property Name: ImageByte        Type: byte[]
        //Creation Date  : 08/02/1393-12:14


        public byte[] ImageByte
        {
            get { return imageByte; }
            set
            {
                // The bytes are stored and announced first, so a handler for ImageByte still sees
                // the previous Img.
                imageByte = value;
                NotifyPropertyChanged("ImageByte");
                // Img is rebuilt by writing the field directly, so no Img notification is raised;
                // listeners must watch ImageByte instead.
                img = toolsSpace.tools.ConvertByteArrayToImage(value);
            }
        }
        #endregion

		public override int PrimaryKey
		{
			// PrimaryKey is Id. The mapper ignores it, so it is never written as a column of its
			// own.
			get { return Id; }
		}
		#endregion
		#endregion

		#region Methods Definition

		#region ToString
		//-------------------------------------
		//Creation Date	: 08/02/1393-12:14
		//Abstract		: Overrided ToString of VO
		//-------------------------------------
        public override string ToString()
        {
            // The text comes entirely from the Dump extension in BELNOREL.
            return this.Dump();
        }
        #endregion

        #endregion

		#region Events

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Each setter passes its name explicitly, so the CallerMemberName default is not used.
		/// </summary>
		private void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
		{
            // This is set before any handler runs, and even when no one subscribes; nothing in
            // this class resets it.
            this.IsChange = true;
			if (PropertyChanged != null)
			{
				// Handlers run synchronously inside the setter, with this item as the sender.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
	#endregion
}
