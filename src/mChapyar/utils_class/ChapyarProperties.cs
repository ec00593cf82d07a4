/*
 * Holds three property records loaded from the database by fixed enum IDs and exposes them through
 * static getters, alongside a small serializable pair of a property record and its string value.
 * ChapyarProperties.init must run before the getters return loaded data; until then each getter
 * returns an object that was only constructed. A failure during loading is logged and then
 * rethrown, so the caller still sees the exception.
 */
using System;
using BELNOREL.ChapyarBT.Utils;

namespace mChapyar.utils_class
{
   public static class ChapyarProperties
    {
       static mChapyar.database_classes.objectPropertyClass YekrooDoroo = new mChapyar.database_classes.objectPropertyClass();

       static mChapyar.database_classes.objectPropertyClass Colors = new mChapyar.database_classes.objectPropertyClass();
       static mChapyar.database_classes.objectPropertyClass ExtraColor = new mChapyar.database_classes.objectPropertyClass();




       /// <summary>
       /// The three records load in a fixed order; if one throws, the ones after it are not
       /// attempted.
       /// </summary>
       public static void init()
        {
            try
            {
                YekrooDoroo.selectByEnumID(ChapyarPropertyEnum.YekrooDoroo, false);
               Colors.selectByEnumID(ChapyarPropertyEnum.Colors, false);
               ExtraColor.selectByEnumID(ChapyarPropertyEnum.ExtraColor, false);
                
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.ChapyarProperties, subErrors.init, exc, false);
                // The bare throw keeps the original stack trace once the error has been written.
                throw;
            }
        }

       public static mChapyar.database_classes.objectPropertyClass YEKROO_DOROO
        {
            get { return YekrooDoroo; }
        }

       public static mChapyar.database_classes.objectPropertyClass COLORS
       {
           get { return Colors; }
       }
       public static mChapyar.database_classes.objectPropertyClass EXTRA_COLORS
       {
           get { return ExtraColor; }
       }
    }

   /// <summary>
   /// Pairs a property record with a value held as plain text.
   /// </summary>
   [Serializable()]
   public class PropertyDuplex
   {
       mChapyar.database_classes.objectPropertyClass property = new database_classes.objectPropertyClass();

       public mChapyar.database_classes.objectPropertyClass PROPERTY
       {
           get { return property; }
           set { property = value; }
       }

       string propertyValue;
       public string PROPERTY_VALUE
       {
           get { return propertyValue; }
           set { propertyValue = value; }
       }


       public PropertyDuplex(mChapyar.database_classes.objectPropertyClass _property, string _propertyValue)
       {
           PROPERTY = _property;
           PROPERTY_VALUE = _propertyValue;
       }

       /// <summary>
       /// Here the record is built inside the constructor and loaded through select with the given
       /// ID, instead of being passed in already loaded.
       /// </summary>
       public PropertyDuplex(int _propertyID,string _propertyValue)
       {
           PROPERTY = new database_classes.objectPropertyClass();
           PROPERTY.select(_propertyID, false);
           PROPERTY_VALUE = _propertyValue;
       }
   }
}
