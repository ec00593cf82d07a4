/*
 * Holds one block row: a title, active and delete flags, an icon id, a section type, and an icon
 * supplied as Base64-encoded SVG text that is turned into a drawable image when assigned. The
 * nested enum lists the section kinds, and blockSectionTypeEnumManager pairs each kind with a
 * fixed text label so code can build pick lists, look up labels and get a related RefType number.
 * Stored properties notify through NotifyPropertyChanged, which also sets the base IsChange flag;
 * Tag, IconBase64 and IconImage go around it. SectionName is computed from SectionType, and the
 * mapper keeps it and the icon members out of storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using tools = toolsSpace.tools;

using System.IO;
using WelsaNex.IValueObjectNS;
using System.Drawing;
using System.Runtime.CompilerServices;
using BELNOREL;

namespace WelsaNex.ValueObject {
#region BlockVO_Class

    //--------------------------------------------------------------
    //Date		: 08/02/1393-12:34
    //Abstract	: BlockVO class
    //--------------------------------------------------------------
    public class BlockVO : ValueObjectBase, INotifyPropertyChanged , IBlockVO
    {
        //--------------------------------------------------------------------------
        #region Enum Definition

        public enum blockSectionTypeEnum
        {
            /// <summary>
            /// Initiator, -1, is the unset value. It is the manager's default index and the -1 case
            /// in both GetRelatedRefType and SectionName.
            /// </summary>
            Initiator = -1,
            SpecialStuff = 1,
            OurCustomers = 2,
            Slider = 3,
            SpecialOffer = 4,
            FooterHelp = 5,
            FooterNamad = 6
        }

        /// <summary>
        /// Instances are plain label entries. The list-building and lookup methods use no instance
        /// state, so any instance can call them.
        /// </summary>
        public class blockSectionTypeEnumManager
        {
            /// <summary>
            /// numericIndex equals (int)index only after the two-argument constructor. The INDEX
            /// and NUMERIC_INDEX setters each change one field and leave the other alone.
            /// </summary>
            int numericIndex = -1;
            string name = "";
            blockSectionTypeEnum index = blockSectionTypeEnum.Initiator;

			/// <summary>
			/// The parameterless form leaves the entry at Initiator, -1 and an empty name.
			/// </summary>
			public blockSectionTypeEnumManager() { }

            public blockSectionTypeEnumManager(blockSectionTypeEnum _index,string _name)
            {
                this.index = _index;
                this.numericIndex = (int)_index;
                this.name = _name;
            }



            public blockSectionTypeEnum INDEX
            {
                get { return index; }
                set { index = value; }
            }
            public int NUMERIC_INDEX
            {
                get { return numericIndex; }
                set { numericIndex = value; }
            }
            public string NAME
            {
                get { return name; }
                set { name = value; }
            }

            /// <summary>
            /// Maps a section type number to a RefType number: SpecialStuff and SpecialOffer give
            /// 8, OurCustomers gives 2, and Slider, FooterHelp and FooterNamad give -1. For
            /// example, GetRelatedRefType(4) returns 8.
            /// </summary>
            public static int GetRelatedRefType(int sectionType)
            {
                switch (sectionType)
                {
                    // -1 and any number outside the enum, including 0, both return 0.
                    case -1:
                        return 0;
                    case (int)blockSectionTypeEnum.SpecialStuff:
                    case (int)blockSectionTypeEnum.SpecialOffer:
                        return 8;

                    case (int)blockSectionTypeEnum.OurCustomers:
                        return 2;

                    case (int)blockSectionTypeEnum.Slider:
                    case (int)blockSectionTypeEnum.FooterHelp:
                    case (int)blockSectionTypeEnum.FooterNamad:
                        return -1;
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Builds the section pick list in enum order and skips every section whose number
            /// appears in exceptList. A null list skips nothing and gives seven entries.
            /// </summary>
            public List<blockSectionTypeEnumManager> getFrmKalaList(List<int> exceptList = null)
            {
                List<blockSectionTypeEnumManager> list = new List<blockSectionTypeEnumManager>();
                // The Initiator entry is always added first, so it cannot be excluded.
                list.Add(new blockSectionTypeEnumManager(blockSectionTypeEnum.Initiator, "[نامعین]"));
                // For example, exceptList {3, 6} leaves five entries: Initiator, SpecialStuff,
                // OurCustomers, SpecialOffer and FooterHelp.
                if (exceptList == null || !exceptList.Any(p=> p == (int)blockSectionTypeEnum.SpecialStuff))
                    list.Add(new blockSectionTypeEnumManager(blockSectionTypeEnum.SpecialStuff, "کالاهای منتخب"));

                if (exceptList == null || !exceptList.Any(p => p == (int)blockSectionTypeEnum.OurCustomers))
                    list.Add(new blockSectionTypeEnumManager(blockSectionTypeEnum.OurCustomers, "مشتریان ما"));

                if (exceptList == null || !exceptList.Any(p => p == (int)blockSectionTypeEnum.Slider))
                    list.Add(new blockSectionTypeEnumManager(blockSectionTypeEnum.Slider, "اسلایدر"));
                
                if (exceptList == null || !exceptList.Any(p => p == (int)blockSectionTypeEnum.SpecialOffer))
                    list.Add(new blockSectionTypeEnumManager(blockSectionTypeEnum.SpecialOffer, "پیشنهاد ویژه"));

                if (exceptList == null || !exceptList.Any(p => p == (int)blockSectionTypeEnum.FooterHelp))
                    list.Add(new blockSectionTypeEnumManager(blockSectionTypeEnum.FooterHelp, "بلاک راهنما در فوتر"));

                if (exceptList == null || !exceptList.Any(p => p == (int)blockSectionTypeEnum.FooterNamad))
                    list.Add(new blockSectionTypeEnumManager(blockSectionTypeEnum.FooterNamad, "بلاک نمادها در فوتر"));

                return list;
            }

            /// <summary>
            /// Scans the given list in order and returns the NAME of the first entry whose INDEX
            /// matches.
            /// </summary>
            public string getName(blockSectionTypeEnum index, List<blockSectionTypeEnumManager> list)
            {
                foreach (blockSectionTypeEnumManager item in list)
                {
                    if (item.INDEX == index)
                        return item.NAME;
                }
                // An empty list or an index that is not found gives an empty string.
                return "";
            }

        }

        #endregion


        #region Variables & Properties Definition

        #region Member Variables
        //----------------------------------------------------------
        //Variable Name		:  id
        //Creation Date		:  08/02/1393-12:34


        private int id;

        //----------------------------------------------------------
        //Variable Name		:  title
        //Creation Date		:  08/02/1393-12:34


        private string title = string.Empty;

        //----------------------------------------------------------
        //Variable Name		:  isActive
        //Creation Date		:  08/02/1393-12:34


        private bool isActive;

        //----------------------------------------------------------
        //Variable Name		:  isDelete
        //Creation Date		:  08/02/1393-12:34


        private bool isDelete;

        //----------------------------------------------------------
        //Variable Name		:  icon_id
        //Creation Date		:  08/02/1393-12:34


        private int icon_id;

        //----------------------------------------------------------
        //Variable Name		:  bus
        //Creation Date		:  08/02/1393-12:34


        private ChapyarHelper.IBussinessObject.IBlockBus bus;

        /// <summary>
        /// _tag, iconBase64 and iconImage are runtime-only; the mapper ignores the properties that
        /// expose them.
        /// </summary>
        private object _tag;
        private string iconBase64;
        private Image iconImage;
        /// <summary>
        /// sectionType starts at 0, which no enum member uses, so a new block has an empty
        /// SectionName and GetRelatedRefType gives 0 for it.
        /// </summary>
        private int sectionType;
        #endregion

        #region Member Properties

        #region Property : Id
        //----------------------------------------------------------
        //Property Name: Id        Type: int
        //Creation Date  : 08/02/1393-12:34


        public int Id
        {
            get { return id; }
            set { id = value;
            // Every notifying setter here marks the block as changed, even when the value stays
            // the same.
            NotifyPropertyChanged("Id");}
        }
        #endregion

        #region Property : Title
        //----------------------------------------------------------
        //Property Name: Title        Type: string
        //Creation Date  : 08/02/1393-12:34


        public string Title
        {
            get { return title; }
            set { title = value;
            NotifyPropertyChanged("Title");}
        }
        #endregion

        #region Property : IsActive
        //----------------------------------------------------------
        //Property Name: IsActive        Type: bool
        //Creation Date  : 08/02/1393-12:34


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
        //Creation Date  : 08/02/1393-12:34


        public bool IsDelete
        {
            get { return isDelete; }
            set { isDelete = value;
            NotifyPropertyChanged("IsDelete");}
        }
        #endregion

        #region Property : Icon_id
        //----------------------------------------------------------
        //Property Name: Icon_id        Type: int
        //Creation Date  : 08/02/1393-12:34


        public int Icon_id
        {
            get { return icon_id; }
            set { icon_id = value;
            NotifyPropertyChanged("Icon_id");}
        }
        #endregion


        /// <summary>
        /// This is stored as an int, not the enum, so any number is accepted; unknown values just
        /// give an empty SectionName.
        /// </summary>
        public int SectionType
        {
            get { return sectionType; }
            set { sectionType = value; NotifyPropertyChanged("SectionType"); }
        }

        /// <summary>
        /// Computed on every read from SectionType. Changing SectionType does not raise a
        /// notification for SectionName.
        /// </summary>
        public string SectionName
        {
            get
            {
				// These labels are separate literals from those in getFrmKalaList, so editing one
				// set does not change the other.
				switch (SectionType)
				{
					// -1 and any unknown number both give an empty string.
					case -1:
						return "";
                    case (int) blockSectionTypeEnum.OurCustomers:
						return "مشتریان ما";
                    case (int)blockSectionTypeEnum.SpecialStuff:
						return "کالاهای منتخب";
                    case (int)blockSectionTypeEnum.Slider:
						return "اسلایدر";
                    case (int)blockSectionTypeEnum.SpecialOffer:
                        return "پیشنهاد ویژه";
                    case (int)blockSectionTypeEnum.FooterHelp:
                        return "بلاک راهنمای فوتر";
                    case (int)blockSectionTypeEnum.FooterNamad:
                        return "بلاک نماد در فوتر";
                    default:
						return "";
				}
			}
		}

        #region Property : BussinessObject
        //----------------------------------------------------------
        //Property Name: BussinessObject        Type: IBlockBus
        //Creation Date  : 08/02/1393-12:34


        public ChapyarHelper.IBussinessObject.IBlockBus BussinessObject
        {
            get { return bus; }
            set { bus = value;
            // Assigning the business object also marks the block as changed, though the mapper
            // does not store it.
            NotifyPropertyChanged("BussinessObject");}
        }
        #endregion

		/// <summary>
		/// Tag holds any object a caller supplies. It raises no notification and leaves IsChange
		/// untouched.
		/// </summary>
		public Object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		/// <summary>
		/// Assigning stores the text, then decodes it from Base64, reads the bytes as an SVG
		/// document and renders it into IconImage.
		/// </summary>
		public string IconBase64
        {
            get { return iconBase64; }
            set
            {
                iconBase64 = value;
                // Null or empty text skips the decoding and leaves any earlier IconImage in place.
                if (!String.IsNullOrEmpty(value))
                {
                    // we are getting svg text here
                    try
                    {
                        // Text that is not valid Base64 throws FormatException here, before any
                        // stream is opened.
                        byte[] byteArray = Convert.FromBase64String(value);

                        using (MemoryStream stream = new MemoryStream(byteArray))
                        {
                            // The XmlException catch below handles errors raised while this parses
                            // the SVG markup.
                            var svgDocument  = Svg.SvgDocument.Open<Svg.SvgDocument>(stream);
                            // Draw renders the document into a new bitmap, which replaces
                            // iconImage.
                            iconImage = svgDocument.Draw();
                        }
                    }
                    catch (FormatException fEx)
                    {
                        // Both kinds of failure are logged with the offending text and then
                        // swallowed, so the setter returns normally and IconImage keeps its
                        // previous value. Any other exception type still reaches the caller.
                        BELNOREL.ExceptionHandling.ErrorHandler.writeError(fEx, "The value is: " + value);
                    }
                    catch (System.Xml.XmlException xEx)
                    {
                        BELNOREL.ExceptionHandling.ErrorHandler.writeError(xEx, "The value is: " + value);
                    }
                }
            }
		}
		
		/// <summary>
		/// Setting IconImage directly does not update IconBase64 and raises no notification.
		/// </summary>
		public Image IconImage
        {
            get { return iconImage; }
            set { iconImage = value; }
        }
		
		public override int PrimaryKey
		{
			// Returns Id, so base-class code that works by PrimaryKey sees the block's Id.
			get { return Id; }
		}
		#endregion
		#endregion

		#region Methods Definition

		#region ToString
		//-------------------------------------
		//Creation Date	: 08/02/1393-12:34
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
		private void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
		{
            // IsChange is set before any handler runs, and even when there are no subscribers.
            this.IsChange = true;
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
	#endregion
}
