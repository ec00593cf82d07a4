/*
 * Keeps twelve serviceClass objects in static fields: eight for colour services and four for the
 * Yekroo and Doroo services. init loads each one through selectByEnumID with its
 * ChapyarServiceEnum member, and get-only static properties expose them. The fields exist from
 * type initialisation, so the getters never yield null. Before init, however, they return objects
 * on which selectByEnumID has not yet been called, so init has to run before the getters are read
 * for their loaded state.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.Utils
{
    public static class ChapyarServices
    {
        /// <summary>
        /// These are the colour holders: the four process colours, then golden, silver, metallic
        /// and fluorescence. Each is filled by its own call in init.
        /// </summary>
        private static serviceClass ColorCyan = new serviceClass();
        private static serviceClass ColorMagenta = new serviceClass();
        private static serviceClass ColorYellow = new serviceClass();
        private static serviceClass ColorKey = new serviceClass();
        private static serviceClass ColorGolden = new serviceClass();
        private static serviceClass ColorSilver = new serviceClass();
        private static serviceClass ColorMetalic = new serviceClass();
        private static serviceClass ColorFluorescence = new serviceClass();

        /// <summary>
        /// These hold the Yekroo and Doroo service entries, which init loads after the colours.
        /// </summary>
        private static serviceClass Yekroo = new serviceClass();
        private static serviceClass Doroo = new serviceClass();
        private static serviceClass DorooKetabi = new serviceClass();
        private static serviceClass DorooSekeii = new serviceClass();
        public static void init()
        {
            // The calls run top to bottom with false as the second argument each time. A throw
            // stops the sequence, leaving later holders as they were and earlier ones already
            // loaded.
            try
            {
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
            catch (Exception ex)
            {
                // The failure is written to the error log with the classEnum and subErrors values
                // given here. It is then rethrown unchanged, so init's caller still sees the
                // original exception.
                ErrorHandler.writeError(classEnum.ChapyarGroups, subErrors.chapyarGroupsGlobalVariable, ex);
                throw;
            }
        }
        #region public getters

        /// <summary>
        /// The getters only read the static fields. Without setters, no caller can swap a holder,
        /// and every reader reaches the same field.
        /// </summary>
        public static serviceClass COLOR_CYAN
        {
            get
            {
                return ColorCyan;
            }
        }

        public static serviceClass COLOR_MAGENTA
        {
            get
            {
                return ColorMagenta;
            }
        }

        public static serviceClass COLOR_YELLOW
        {
            get
            {
                return ColorYellow;
            }
        }

        public static serviceClass COLOR_Key
        {
            get
            {
                return ColorKey;
            }
        }

        public static serviceClass COLOR_GOLDEN
        {
            get
            {
                return ColorGolden;
            }
        }

        public static serviceClass COLOR_SILVER
        {
            get
            {
                return ColorSilver;
            }
        }

        public static serviceClass COLOR_Metalic
        {
            get
            {
                return ColorMetalic;
            }
        }

        public static serviceClass COLOR_FLUORESCENCE
        {
            get
            {
                return ColorFluorescence;
            }
        }

        public static serviceClass YEKROO
        {
            get
            {
                return Yekroo;
            }
        }

        public static serviceClass DOROO
        {
            get
            {
                return Doroo;
            }
        }
        public static serviceClass DOROO_KETABI
        {
            get
            {
                return DorooKetabi;
            }
        }
        public static serviceClass DOROO_SEKEII
        {
            get
            {
                return DorooSekeii;
            }
        }

        #endregion
    }
}
