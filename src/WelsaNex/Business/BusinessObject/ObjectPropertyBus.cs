/*
 * Turns a property's stored bytes into display text: the bytes are decoded as a string, and for
 * Set-type properties that string is read as the ID of an ObjectProperty_SetList entry whose text
 * is shown instead.
 */
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using BELNOREL;
using System;

namespace WelsaNex.Business.BusinessObject
{
    public class ObjectPropertyBus
    {
        public string GetDisplayValue(IObjectProperty objectproperty, byte[] propertyValue)
        {
            if (propertyValue == null)
                return string.Empty;

            String result = propertyValue.GetUnicodeString();
            if (objectproperty.OBJECT_TYPE == ObjectTypeEnum.Set)
            {
                int id = result.ToInt();
                ObjectProperty_SetListBus objectPropertySetBus = new ObjectProperty_SetListBus();
                ObjectProperty_SetListVO setValue = objectPropertySetBus.GetEntity(id);
                // Image lists show the entry's Description, others its StringValue; a missing
                // entry gives an empty string.
                if (setValue != null && ((setValue.ObjectType == ObjectTypeEnum.ListOfImages) || (objectproperty.SetType == ObjectTypeEnum.ListOfImages)))
                    result = setValue.Description ?? "";
                else
                    result = setValue?.StringValue ?? "";
            }
            return result;
        }
    }
}
