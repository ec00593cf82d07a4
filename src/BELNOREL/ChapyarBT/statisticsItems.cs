/*
 * Holds one statistics row: a name, a type, a color, a nullable decimal second value and five
 * untyped values, all set through one constructor whose later arguments are optional. Each value
 * has a read/write property, and the *_STRING properties turn values into display text, with
 * values 2 to 6 falling back to an empty string when absent.
 */
using System;

using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarBT
{
    public class statisticsItems
    {
        private Int32 itemOrder = 0;
        private String itemName ;
        private Object itemValue1 ;
        /// <summary>
        /// Value2 is the only typed value and may be null; ITEM_VALUE2 then reads as null.
        /// </summary>
        private Decimal? itemValue2 ;
        /// <summary>
        /// Values 3 to 6 take any object, and their string forms rely on that object's own
        /// ToString.
        /// </summary>
        private Object itemValue3;
        private Object itemValue4;
        private Object itemValue5;
        private Object itemValue6;
        /// <summary>
        /// The constructor always overwrites this initializer, because it requires an item type.
        /// </summary>
        private statisticItemTypeEnum itemType = statisticItemTypeEnum.general;
        private System.Drawing.Color ItemColor; 

        /// <summary>
        /// The color arrives as a nullable because a default parameter must be a compile-time
        /// constant, which Color.White is not.
        /// </summary>
        public statisticsItems(Int32 _itemOrder,String _itemName, Object _itemValue1, statisticItemTypeEnum _itemType, Decimal? _itemValue2=null,Object _itemValue3=null, 
            Object _itemValue4=null,Object _itemValue5=null,Object _itemValue6=null, System.Drawing.Color? _itemColor=null)
        {
            itemOrder = _itemOrder;
            itemName = _itemName;
            itemValue1 = _itemValue1;
            itemValue2 = _itemValue2;
            itemValue3 = _itemValue3;
            itemValue4 = _itemValue4;
            itemValue5 = _itemValue5;
            itemValue6 = _itemValue6;
            itemType = _itemType;
            ItemColor = _itemColor??System.Drawing.Color.White;
        }

        //PROPERTIES
        public String ITEM_NAME
        {
            get { return itemName; }
            set { itemName = value; }
        }
        public Object ITEM_VALUE1
        {
            get { return itemValue1; }
            set { itemValue1 = value; }
        }
        /// <summary>
        /// A row built without a second value reads as null.
        /// </summary>
        public Decimal? ITEM_VALUE2
        {
            get { return itemValue2; }
            set { itemValue2 = value; }
        }
        public Object ITEM_VALUE3
        {
            get { return itemValue3; }
            set { itemValue3 = value; }
        }
        public Object ITEM_VALUE4
        {
            get { return itemValue4; }
            set { itemValue4 = value; }
        }
        public Object ITEM_VALUE5
        {
            get { return itemValue5; }
            set { itemValue5 = value; }
        }
        public Object ITEM_VALUE6
        {
            get { return itemValue6; }
            set { itemValue6 = value; }
        }
        //For to print out string
        public String ITEM_VALUE1_STRING
        {
            // Unlike the other string forms, this one has no null fallback, so value1 must be
            // non-null before it is read.
            get { return itemValue1.ToString(); }
        }
        public String ITEM_VALUE2_STRING
        {
            // Decimal keeps its scale, so 12.50m prints as "12.50" rather than "12.5", formatted
            // with the current culture.
            get { return itemValue2.HasValue ? itemValue2.Value.ToString() : ""; }
        }
        public String ITEM_VALUE3_STRING
        {
            // A null value becomes "" before ToString is called, so an unset value prints as an
            // empty string.
            get { return (itemValue3 ?? "").ToString(); }
        }
        public String ITEM_VALUE4_STRING
        {
            get { return (itemValue4 ?? "").ToString(); }
        }
        public String ITEM_VALUE5_STRING
        {
            get { return (itemValue5 ?? "").ToString(); }
        }
        public String ITEM_VALUE6_STRING
        {
            get { return (itemValue6 ?? "").ToString(); }
        }
        /// <summary>
        /// White unless the constructor received a color or this setter changed it.
        /// </summary>
        public System.Drawing.Color ITEM_COLOR
        {
            get { return ItemColor; }
            set { ItemColor = value; }
        }
        public statisticItemTypeEnum ITEM_TYPE
        {
            get { return itemType; }
            set { itemType = value; }
        }
    }
}
