/*
 * Pairs a property definition with its raw byte value and an optional caller-owned tag, and turns
 * the value into display text. getDisplayString chooses how to render the value from the
 * property's object type. Choice values are resolved through a set-list lookup, file values show a
 * placeholder, and anything else is decoded from the bytes as a string. ToString puts the
 * property's name in front of that text.
 */
using Dapper;
using Svg;
using WelsaNex.IValueObjectNS;
using System.Data.SqlClient;
using Ionic.Zip;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarBT.BUS
{
    public class PropertyTuple
    {
        IObjectProperty propertyClass = null;
        byte[] propertyValue = null;
        /// <summary>
        /// Opaque data carried along for the caller; nothing in this class reads it except its
        /// accessor.
        /// </summary>
        object tag;

        public PropertyTuple(IObjectProperty _propertyClass, byte[] _propertyValue)
        {
            this.PropertyClass = _propertyClass;
            this.PropertyValue = _propertyValue;
        }

        public PropertyTuple(IObjectProperty _propertyClass, byte[] _propertyValue, object Tag)
            : this(_propertyClass, _propertyValue)
        {
            this.Tag = Tag;
        }
        //----------------------------
        public IObjectProperty PropertyClass //کلاس شیء
        {
            get { return propertyClass; }
            set { propertyClass = value; }
        }
        public byte[] PropertyValue //مقدار نگهداری شده در شیء
        {
            get { return propertyValue; }
            set { propertyValue = value; }
        }

        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        public PropertyTuple Clone()
        {
            // MemberwiseClone copies the fields shallowly, so the clone shares the same
            // PropertyValue array and Tag object. Only PropertyClass is replaced by its own Clone,
            // which needs PropertyClass to be non-null.
            PropertyTuple propertyTuple = MemberwiseClone() as PropertyTuple;
            propertyTuple.PropertyClass = this.PropertyClass.Clone();
            return propertyTuple;
        }

        public override string ToString()
        {
            // A missing value gives an empty string, not the name on its own.
            if (this.PropertyValue == null)
                return string.Empty;
            else
            {
                string str = getDisplayString();
                // A null PropertyClass gives a null NAME, which concatenates as empty, so the
                // result then starts with " : ".
                return this.PropertyClass?.NAME + " : " + str;
            }
        }

        public string getDisplayString()
        {
            if (this.PropertyValue == null)
                return "";
            else
                {
                string str = "";
                if (PropertyClass != null && PropertyClass.OBJECT_TYPE == ObjectTypeEnum.Choice)
                {
                    // For a choice property the bytes are decoded to text and converted with ToInt
                    // into the id of a set-list entry, which is then fetched.
                    int index = ByteArrayExtension.GetUnicodeString(this.PropertyValue).ToInt();
                    ObjectProperty_SetListBus reBus = new ObjectProperty_SetListBus();
                    IObjectProperty_SetListVO reClass = reBus.GetEntity(index);
                    // A choice shows the entry's Description when the entry or the property's set
                    // type is File, and StringValue otherwise. A missing entry fails the null
                    // test, falls to the else branch and yields an empty string.
                    if(reClass !=null && (reClass.ObjectType == ObjectTypeEnum.File || PropertyClass.SetType == ObjectTypeEnum.File))
                        str = reClass.Description ?? "";
                    else
                        str = reClass?.StringValue ?? "";
                }
                else if (PropertyClass != null && PropertyClass.OBJECT_TYPE == ObjectTypeEnum.File)
                {
                    // File values are not decoded; a fixed placeholder is shown instead.
                    str = "{عکس}";
                }
                else
                {
                    str = ByteArrayExtension.GetUnicodeString(this.PropertyValue);
                }

                return str;
            }
        }
    }
}
