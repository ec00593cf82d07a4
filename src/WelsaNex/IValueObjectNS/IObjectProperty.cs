/*
 * Property definition typed by ObjectTypeEnum through OBJECT_TYPE and SetType, with a byte-array
 * DEFAULT_VALUE, a read-only DefaultValueByType, a BindingList of IObjectProperty_SetListVO
 * entries, GetSet mapping a string to a string array, and Clone.
 */
using System.ComponentModel;
namespace WelsaNex.IValueObjectNS
{
    public interface IObjectProperty
    {
        ObjectTypeEnum OBJECT_TYPE { get; set; }
        ObjectTypeEnum SetType { get; set; }
        byte[] DEFAULT_VALUE { get; set; }
        object DefaultValueByType { get; }
        string STRING_OF_WORDS { get; set; }
        string NAME { get; set; }
        int NUMBER_OF_FLOATING_NUMBERS { get; set; }
        int ID { get; set; }
        BindingList<IObjectProperty_SetListVO> SetList { get; set; }
        string[] GetSet(string input);
        IObjectProperty Clone();
    }    
}
