/*
 * Holds one groupsClass object per offset group in static fields and fills each in init by calling
 * selectByEnumID with the matching ChapyarGroupEnum member. Read-only static properties hand out
 * those fields. The fields are created when the type is initialised, so the properties never
 * return null. Until init runs, though, they return objects on which selectByEnumID has not been
 * called. Calling init again reuses the same fields, so callers reading the properties see the new
 * state.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.Utils
{
    public static class ChapyarGroups
    {
        private static groupsClass OffsetRanghaAsli = new groupsClass();
        private static groupsClass OffsetLitography = new groupsClass();
        private static groupsClass OffsetPooshesh = new groupsClass();
        private static groupsClass OffsetSahafi = new groupsClass();
        private static groupsClass OffsetYekroo = new groupsClass();
        private static groupsClass OffsetDorooTypes = new groupsClass();
        private static groupsClass OffsetRanghaSpot = new groupsClass();


        public static void init()
        {
            // The seven calls run in order. If one throws, the error is logged and rethrown, the
            // later holders are left untouched, and the earlier ones keep what they were given.
            try
            {
                OffsetRanghaAsli.selectByEnumID(ChapyarGroupEnum.OffsetRanghaAsli, false);
                OffsetLitography.selectByEnumID(ChapyarGroupEnum.OffsetLitography, false);
                OffsetPooshesh.selectByEnumID(ChapyarGroupEnum.OffsetPooshesh, false);
                OffsetSahafi.selectByEnumID(ChapyarGroupEnum.OffsetSahafi, false);
                OffsetYekroo.selectByEnumID(ChapyarGroupEnum.OffsetYekroo, false);
                OffsetDorooTypes.selectByEnumID(ChapyarGroupEnum.OffsetDorooTypes, false);
                OffsetRanghaSpot.selectByEnumID(ChapyarGroupEnum.OffsetRanghaSpot, false);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarGroups, subErrors.chapyarGroupsGlobalVariable, ex);
                throw;
            }
        }

        #region public getters

        /// <summary>
        /// The properties have no setters, so no caller can replace a holder. Only init changes
        /// them, through selectByEnumID.
        /// </summary>
        public static groupsClass OFFSET_RANGHA_ASLI
        {
            get
            {
                return OffsetRanghaAsli;
            }
        }

        public static groupsClass OFFSET_LITOGRAPHY
        {
            get
            {
                return OffsetLitography;
            }
        }

        public static groupsClass OFFSET_POOSHESH
        {
            get
            {
                return OffsetPooshesh;
            }
        }

        public static groupsClass OFFSET_SAHAFI
        {
            get
            {
                return OffsetSahafi;
            }
        }

        public static groupsClass OFFSET_YEKROO
        {
            get
            {
                return OffsetYekroo;
            }
        }

        public static groupsClass OFFSET_DOROO_TYPES
        {
            get
            {
                return OffsetDorooTypes;
            }
        }

        public static groupsClass OFFSET_RANGHA_SPOT
        {
            get
            {
                return OffsetRanghaSpot;
            }
        }

        #endregion
    }
}
