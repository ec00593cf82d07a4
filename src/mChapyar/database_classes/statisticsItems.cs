/*
 * Holds a named row of statistics: an order number, a name, up to six untyped values, a type from
 * statisticItemTypeEnum and a color. Each value can be read as an object or through a _STRING
 * property. The constructor fills every field at once, and the setters can change them later.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarBT.BUS;

namespace mChapyar.database_classes
{
    public class statisticsItems
    {
        private int itemOrder = 0;
        private string itemName;
        private object itemValue1;
        private object itemValue2;
        private object itemValue3;
        private object itemValue4;
        private object itemValue5;
        private object itemValue6;
        private System.Drawing.Color ItemColor;
        private statisticItemTypeEnum itemType = statisticItemTypeEnum.general;


        /// <summary>
        /// Only the order, name, first value and type are required. The other values default to
        /// null and the color defaults to White. For example, new statisticsItems(1, "x", 10,
        /// statisticItemTypeEnum.general) leaves values 2 to 6 null, so ITEM_VALUE2_STRING returns
        /// "".
        /// </summary>
        public statisticsItems(int _itemOrder, string _itemName, object _itemValue1,statisticItemTypeEnum _itemType, object _itemValue2 = null, object _itemValue3 = null, object _itemValue4 = null, object _itemValue5 = null, object _itemValue6 = null,System.Drawing.Color? _itemColor=null)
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
            // A nullable color is needed as the parameter because a Color value cannot be a
            // default parameter value, so null stands for White.
            ItemColor =( _itemColor!=null)? _itemColor.GetValueOrDefault():System.Drawing.Color.White;
        }
        public string ITEM_NAME
        {
            get
            {
                return itemName;
            }
            set
            {
                itemName = value;
            }
        }

        public object ITEM_VALUE1
        {
            get
            {
                return itemValue1;
            }
            set
            {
                itemValue1 = value;
            }
        }

        public object ITEM_VALUE2
        {
            get
            {
                return itemValue2;
            }
            set
            {
                itemValue2 = value;
            }
        }

        public object ITEM_VALUE3
        {
            get
            {
                return itemValue3;
            }
            set
            {
                itemValue3 = value;
            }
        }

        public object ITEM_VALUE4
        {
            get
            {
                return itemValue4;
            }
            set
            {
                itemValue4 = value;
            }
        }

        public object ITEM_VALUE5
        {
            get
            {
                return itemValue5;
            }
            set
            {
                itemValue5 = value;
            }
        }

        public object ITEM_VALUE6
        {
            get
            {
                return itemValue6;
            }
            set
            {
                itemValue6 = value;
            }
        }


        /// <summary>
        /// Unlike the other _STRING properties, this one has no empty-string fallback, so
        /// itemValue1 must not be null when it is read.
        /// </summary>
        public string ITEM_VALUE1_STRING
        {
            get
            {
                return itemValue1.ToString();
            }
        }
        /// <summary>
        /// A null value becomes "", and any other value uses its own ToString.
        /// </summary>
        public string ITEM_VALUE2_STRING
        {
            get
            {
                return (itemValue2 ?? "").ToString();
            }
        }

        public string ITEM_VALUE3_STRING
        {
            get
            {
                return (itemValue3 ?? "").ToString();
            }
        }

        public string ITEM_VALUE4_STRING
        {
            get
            {
                return (itemValue4 ?? "").ToString();
            }
        }

        public string ITEM_VALUE5_STRING
        {
            get
            {
                return (itemValue5 ?? "").ToString();
            }
        }

        public string ITEM_VALUE6_STRING
        {
            get
            {
                return (itemValue6 ?? "").ToString();
            }
        }

        public System.Drawing.Color ITEM_COLOR
        {
            get
            {
                return ItemColor;
            }
            set
            {
                ItemColor = value;
            }
        }

        public statisticItemTypeEnum ITEM_TYPE
        {
            get
            {
                return itemType;
            }
            set
            {
                itemType = value;
            }
        }

    }
}
