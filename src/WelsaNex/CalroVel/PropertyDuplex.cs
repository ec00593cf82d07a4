/*
 * A serializable pair of a property object and its raw byte value.
 */
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.CalroVel
{
    [System.Serializable]
    public class PropertyDuplex
    {
        /// <summary>
        /// Both constructors overwrite this default through PROPERTY, so the initial object is
        /// discarded.
        /// </summary>
        private objectPropertyClass property = new objectPropertyClass();
        private byte[] propertyValue;

        public PropertyDuplex(objectPropertyClass _property, byte[] _propertyValue)
        {
            PROPERTY = _property;
            PROPERTY_VALUE = _propertyValue;
        }

        /// <summary>
        /// Builds the property object from its ID by calling select, instead of taking an existing
        /// one.
        /// </summary>
        public PropertyDuplex(int _propertyID, byte[] _propertyValue)
        {
            PROPERTY = new objectPropertyClass();

            PROPERTY.select(_propertyID, false);
            PROPERTY_VALUE = _propertyValue;
        }

        public objectPropertyClass PROPERTY
        {
            get { return property; }
            set { property = value; }
        }

        public byte[] PROPERTY_VALUE
        {
            get { return propertyValue; }
            // Keeps the caller's array reference, so later changes to that array show through
            // here.
            set { propertyValue = value; }
        }
    }
}
