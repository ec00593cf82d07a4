/*
 * Keeps six unit records loaded from the database by their enum IDs and hands them out through
 * static properties, along with the default units for offset work. init fills all six static
 * instances in one pass and must be called before the properties return loaded records. The
 * default units come in two forms: the enum values, and matching records built fresh on every
 * read.
 */
using System;
using BELNOREL.ChapyarBT.Utils;
using System.Collections.Generic;
using mChapyar.database_classes;

namespace mChapyar.utils_class
{
    public class ChapyarVaheds
    {

        static mChapyar.database_classes.vahedClass varagh = new mChapyar.database_classes.vahedClass();
        static mChapyar.database_classes.vahedClass band = new mChapyar.database_classes.vahedClass();
        static mChapyar.database_classes.vahedClass kiloo = new mChapyar.database_classes.vahedClass();
        static mChapyar.database_classes.vahedClass adad = new mChapyar.database_classes.vahedClass();
        static mChapyar.database_classes.vahedClass metrMoraba = new mChapyar.database_classes.vahedClass();
        static mChapyar.database_classes.vahedClass palet = new mChapyar.database_classes.vahedClass();

        /// <summary>
        /// An exception from any unit stops the units after it from loading; the error is written
        /// and then rethrown to the caller.
        /// </summary>
        public static void init()
        {
            try
            {
                varagh.selectByEnumID((int)ChapyarVahedEnum.Varagh, false);
                band.selectByEnumID((int)ChapyarVahedEnum.Band, false);
                kiloo.selectByEnumID((int)ChapyarVahedEnum.Kiloo, false);
                adad.selectByEnumID((int)ChapyarVahedEnum.Adad, false);
                metrMoraba.selectByEnumID((int)ChapyarVahedEnum.MetrMoraba, false);
                palet.selectByEnumID((int)ChapyarVahedEnum.Palet, false);
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.ChapyarVaheds, subErrors.init, exc, false);
                throw;
            }
        }


        #region enums

        public static vahedClass Varagh
        {
            get{return varagh;}
        }
        public static vahedClass Band
        {
            get { return band; }
        }
        public static vahedClass Kiloo
        {
            get { return kiloo; }
        }
        public static vahedClass Adad
        {
            get { return adad; }
        }
        public static vahedClass MetrMoraba
        {
            get { return metrMoraba; }
        }
        public static vahedClass Palet
        {
            get { return palet; }
        }
        public static List<ChapyarVahedEnum> DefaultOffsetVaheds
        {
            // A new list is returned on each read, so a caller may change it without affecting
            // later reads; the order is Varagh, Palet, Band.
            get { return new List<ChapyarVahedEnum> { ChapyarVahedEnum.Varagh , ChapyarVahedEnum.Palet , ChapyarVahedEnum.Band }; }
        }
        public static List<vahedClass> DefaultOffsetVahedClasses
        {
            // Walks DefaultOffsetVaheds and loads a record for each value through selectByEnumID,
            // giving three entries in the same order, e.g. index 1 holds the Palet record. Unlike
            // the static unit fields, this calls selectByEnumID again on every read.
            get
            {
                List<vahedClass> result = new List<vahedClass>();
                foreach (ChapyarVahedEnum vahEnum in DefaultOffsetVaheds)
                {
                    vahedClass vah = mChapyar.database_classes.vahedClass.EmptyClass;
                    vah.selectByEnumID((int)vahEnum, false);
                    result.Add(vah);
                }
                return result;
            }
        }
        #endregion
    }
}
