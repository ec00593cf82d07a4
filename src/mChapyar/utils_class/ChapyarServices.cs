/*
 * Keeps twelve service records in static fields, each built when the class is first used and
 * filled only when init looks it up by its ChapyarServiceEnum value. The properties hand out those
 * fields directly and do no loading themselves, so init must run before their data is read. Four
 * records cover the process colours, four the special colours, and four the remaining enum
 * entries.
 */
using System;
using BELNOREL.ChapyarBT.Utils;

namespace mChapyar.utils_class
{
   /// <summary>
   /// Holds the colour and printing-side service records loaded once by init. The getters return
   /// the same shared instances every time, so changes made through them are seen by every caller.
   /// </summary>
   public static class ChapyarServices
    {
       /// <summary>
       /// Constructed eagerly, so every getter returns a non-null object even if init never ran or
       /// stopped part way.
       /// </summary>
       static mChapyar.database_classes.serviceClass ColorCyan = new database_classes.serviceClass();
       static mChapyar.database_classes.serviceClass ColorMagenta = new database_classes.serviceClass();
       static mChapyar.database_classes.serviceClass ColorYellow = new database_classes.serviceClass();
        static mChapyar.database_classes.serviceClass ColorKey = new database_classes.serviceClass();

       static mChapyar.database_classes.serviceClass ColorGolden = new database_classes.serviceClass();
       static mChapyar.database_classes.serviceClass ColorSilver = new database_classes.serviceClass();
        static mChapyar.database_classes.serviceClass ColorMetalic = new database_classes.serviceClass();
       static mChapyar.database_classes.serviceClass ColorFluorescence = new database_classes.serviceClass();

        static mChapyar.database_classes.serviceClass Yekroo = new database_classes.serviceClass();
        static mChapyar.database_classes.serviceClass Doroo = new database_classes.serviceClass();

        static mChapyar.database_classes.serviceClass DorooKetabi = new database_classes.serviceClass();
        static mChapyar.database_classes.serviceClass DorooSekeii = new database_classes.serviceClass();



       /// <summary>
       /// No guard against repeat calls: each call runs all twelve lookups again on the same shared
       /// instances.
       /// </summary>
       public static void init()
        {
            try
            {
                // Order matters only on failure. The first load that throws skips all the loads
                // after it, and those services stay as constructed.
                ColorCyan.selectByEnumID(ChapyarServiceEnum.ColorCyan, false);
                ColorMagenta.selectByEnumID(ChapyarServiceEnum.ColorMagenta, false);
                ColorYellow.selectByEnumID(ChapyarServiceEnum.ColorYellow, false);
                ColorKey.selectByEnumID(ChapyarServiceEnum.ColorKey, false);

                ColorGolden.selectByEnumID(ChapyarServiceEnum.ColorGolden, false);
                ColorSilver.selectByEnumID(ChapyarServiceEnum.ColorSilver, false);
                ColorMetalic.selectByEnumID(ChapyarServiceEnum.ColorMetalic, false);
                ColorFluorescence.selectByEnumID(ChapyarServiceEnum.ColorFluorescence, false);

                Yekroo.selectByEnumID(ChapyarServiceEnum.Yekroo, false);
                Doroo.selectByEnumID(ChapyarServiceEnum.Doroo, false);

                DorooKetabi.selectByEnumID(ChapyarServiceEnum.DorooKetabi, false);
                DorooSekeii.selectByEnumID(ChapyarServiceEnum.DorooSekeii, false);
            }
            catch (Exception exc)
            {
                // Logs the failure, then the bare throw passes the original exception and its
                // stack trace on to the caller.
                errorHandler.writeError(classEnum.ChapyarGroups, subErrors.init, exc, false);
                throw;
            }
        }

       /// <summary>
       /// Gives the shared instance, not a copy.
       /// </summary>
       public static mChapyar.database_classes.serviceClass COLOR_CYAN
        {
            // Returns the field even when init has not run; nothing here checks whether the record
            // was loaded.
            get { return ColorCyan; }
        }
       public static mChapyar.database_classes.serviceClass COLOR_MAGENTA
       {
           get { return ColorMagenta; }
       }
       public static mChapyar.database_classes.serviceClass COLOR_YELLOW
       {
           get { return ColorYellow; }
       }
       public static mChapyar.database_classes.serviceClass COLOR_Key
       {
           get { return ColorKey; }
       }

       /// <summary>
       /// The special colours use the same pattern, each getter returning the field that init fills
       /// from the enum value of the same name.
       /// </summary>
       public static mChapyar.database_classes.serviceClass COLOR_GOLDEN
       {
           get { return ColorGolden; }
       }
       public static mChapyar.database_classes.serviceClass COLOR_SILVER
       {
           get { return ColorSilver; }
       }
       public static mChapyar.database_classes.serviceClass COLOR_Metalic
       {
           get { return ColorMetalic; }
       }
       public static mChapyar.database_classes.serviceClass COLOR_FLUORESCENCE
       {
           get { return ColorFluorescence; }
       }
       /// <summary>
       /// The four properties from here to the end also follow that pattern, with no load check of
       /// their own.
       /// </summary>
       public static mChapyar.database_classes.serviceClass YEKROO
       {
           get { return Yekroo; }
       }
        public static mChapyar.database_classes.serviceClass DOROO
        {
            get { return Doroo; }
        }
        public static mChapyar.database_classes.serviceClass DOROO_KETABI
        {
            get { return DorooKetabi; }
        }
        /// <summary>
        /// Last of the twelve; since init works on this same object, a caller holding the reference
        /// also sees what a later init call loads into it.
        /// </summary>
        public static mChapyar.database_classes.serviceClass DOROO_SEKEII
        {
            get { return DorooSekeii; }
        }
    }
}
