/*
 * Set-list entry storing a byte-array SetValue tagged with an ObjectTypeEnum and PropertyID, with
 * read-only DecimalValue, IntValue, Priority, StringValue, ImageValue and DateValue getters, and
 * Clone; System.Drawing supplies the Image type.
 */
using System.Drawing;
using System.ComponentModel;
using System;

namespace WelsaNex.IValueObjectNS
{   
    public interface IObjectProperty_SetListVO
    {
        int Id { get; set; }
        int PropertyID { get; set; }
        ObjectTypeEnum ObjectType { get; set; }
        byte[] SetValue { get; set; }
        string Description { get; set; }
        


        decimal DecimalValue { get; }
        int IntValue { get; }
       int Priority { get; }
        string StringValue { get; }
       Image ImageValue { get; }
        DateTime DateValue { get; }


        IObjectProperty_SetListVO Clone();


    }
}
