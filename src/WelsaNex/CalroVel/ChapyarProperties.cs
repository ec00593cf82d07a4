/*
 * Holds three shared property objects, one each for YekrooDoroo, Colors and ExtraColor, and
 * exposes them through read-only static properties. The objects are created when the type is
 * initialised, and init loads each one from its enum ID. Until init runs, the properties return
 * freshly constructed objects that have not been loaded. The class is marked Obsolete, so every
 * use raises a compiler warning.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using System;
using ChapyarHelper.ChapyarSystem.Enums;

namespace WelsaNex.CalroVel
{
    [Obsolete("به دلیل استفاده از آبجکت پراپتری این خصوصیت بلااستفاده شده است")]
    public static class ChapyarProperties
    {
        public static objectPropertyClass YEKROO_DOROO
        {
            get
            {
                return YekrooDoroo;
            }
        }

        public static objectPropertyClass COLORS
        {
            get
            {
                return Colors;
            }
        }

        public static objectPropertyClass EXTRA_COLORS
        {
            get
            {
                return ExtraColor;
            }
        }

        static objectPropertyClass YekrooDoroo = new objectPropertyClass();
        static objectPropertyClass Colors = new objectPropertyClass();
        static objectPropertyClass ExtraColor = new objectPropertyClass();
        /// <summary>
        /// Loads the three objects in a fixed order. If one load throws, the error is logged and
        /// rethrown, so earlier objects stay loaded and later ones are left unloaded.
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
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.ChapyarProperties, BELNOREL.ExceptionHandling.subErrors.init, exc, "", false, null, null, null);

                throw;
            }

        }
    }
}
