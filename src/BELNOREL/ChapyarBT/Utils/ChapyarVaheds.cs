/*
 * Caches six vahedClass objects, one per ChapyarVahedEnum unit, and exposes them through static
 * getters. init fills each through selectByEnumID, with the enum value cast to int. The class also
 * defines the default unit set for offset work, both as enum values and as vahedClass objects
 * loaded on each read. It is not marked static, but all its members are static.
 */
using System;
using System.Collections.Generic;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.Utils
{
    public class ChapyarVaheds
    {
        private static vahedClass varagh = new vahedClass();
        private static vahedClass band = new vahedClass();
        private static vahedClass kiloo = new vahedClass();
        private static vahedClass adad = new vahedClass();
        private static vahedClass metrMoraba = new vahedClass();
        private static vahedClass palet = new vahedClass();


        public static void init()
        {
            // Each unit is loaded in turn. A failure is logged under ChapyarVaheds and rethrown,
            // so any unit after the failing one is left untouched.
            try
            {
                varagh.selectByEnumID((int)ChapyarVahedEnum.Varagh, false);
                band.selectByEnumID((int)ChapyarVahedEnum.Band, false);
                kiloo.selectByEnumID((int)ChapyarVahedEnum.Kiloo, false);
                adad.selectByEnumID((int)ChapyarVahedEnum.Adad, false);
                metrMoraba.selectByEnumID((int)ChapyarVahedEnum.MetrMoraba, false);
                palet.selectByEnumID((int)ChapyarVahedEnum.Palet, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ChapyarVaheds, subErrors.chapyarGroupsGlobalVariable, ex);
                throw;
            }

        }        
        
        #region public getters

        public static vahedClass Varagh
        {
            get
            {
                return varagh;
            }
        }

        public static vahedClass Band
        {
            get
            {
                return band;
            }
        }

        public static vahedClass Kiloo
        {
            get
            {
                return kiloo;
            }
        }

        public static vahedClass Adad
        {
            get
            {
                return adad;
            }
        }
        public static vahedClass MetrMoraba
        {
            get
            {
                return metrMoraba;
            }
        }
        public static vahedClass Palet
        {
            get
            {
                return palet;
            }
        }

        /// <summary>
        /// A new list is built on every read, holding Varagh, Palet and Band in that order. A
        /// caller that edits the list therefore cannot change what later reads return.
        /// </summary>
        public static List<ChapyarVahedEnum> DefaultOffsetVaheds
        {
            get
            {
                return new List<ChapyarVahedEnum>() {
                    ChapyarVahedEnum.Varagh,
                    ChapyarVahedEnum.Palet,
                    ChapyarVahedEnum.Band
                };
            }
        }

        /// <summary>
        /// Walks DefaultOffsetVaheds and, for each value, takes vahedClass.EmptyClass, calls
        /// selectByEnumID on it and adds it to the result. The cached fields above are not reused,
        /// so each read repeats the three loads, and the result keeps the same order.
        /// </summary>
        public static List<vahedClass> DefaultOffsetVahedClasses
        {
            get
            {
                List<vahedClass> res = new List<vahedClass>();
                foreach (var item in DefaultOffsetVaheds)
                {
                    vahedClass vc = vahedClass.EmptyClass;
                    vc.selectByEnumID((int)item, false);

                    res.Add(vc);
                }

                return res;
            }
        }
        #endregion
    }
}
