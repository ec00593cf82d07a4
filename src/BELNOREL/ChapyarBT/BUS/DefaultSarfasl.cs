/*
 * Caches the default headings in static collections: InitSarfaslClasses loads every
 * DefaultHeadingsClass row, loads a sarfaslClass for each heading code, and fills two dictionaries
 * keyed by the heading's ENUM_ID. The Get methods read only these caches, so InitSarfaslClasses
 * must run first; GetSarfaslCode enforces this by throwing when its dictionary is empty, while the
 * other two fall back to empty objects. UpdateDefaultSarfasl writes to the database without
 * touching the caches, so a later InitSarfaslClasses call is needed to see the change.
 */
using System.Collections.Generic;
using BELNOREL.ExceptionHandling;
using System;

namespace BELNOREL.ChapyarBT.BUS
{
    public static class DefaultSarfasl
    {
        public static List<DefaultHeadingsClass> AllDefaultHeadings = new List<DefaultHeadingsClass>();
        public static Dictionary<sarfasls, string> sarfaslCodeDic = new Dictionary<sarfasls, string>();
        public static Dictionary<sarfasls, sarfaslClass> DefaultSarfaslClasses = new Dictionary<sarfasls, sarfaslClass>();

        public static void InitSarfaslClasses()
        {
            if (AllDefaultHeadings.Count > 0) AllDefaultHeadings.Clear();
            if (sarfaslCodeDic.Count > 0) sarfaslCodeDic.Clear();
            if (DefaultSarfaslClasses.Count > 0) DefaultSarfaslClasses.Clear();

            DefaultHeadingsClass defaultHeadings = new DefaultHeadingsClass();

            try
            {
                // selectRelToColumn with no arguments selects the whole table but doesn't open the
                // connection itself, so it is opened here and closed only after getList has read
                // the reader to its end.
                defaultHeadings.openConnection();
                AllDefaultHeadings = defaultHeadings.getList(defaultHeadings.selectRelToColumn());
            }
            finally
            {
                defaultHeadings.closeConnection();
            }

            // A second heading with the same ENUM_ID makes Dictionary.Add throw, leaving both
            // dictionaries partly filled.
            foreach (DefaultHeadingsClass d in AllDefaultHeadings)
            {
                sarfaslClass s = new sarfaslClass();
                s.selectBySarfaslCode(d.HEADING_CODE, false);
                DefaultSarfaslClasses.Add(d.ENUM_ID,s);

                sarfaslCodeDic.Add(d.ENUM_ID, d.HEADING_CODE);
            }
        }


        public static string GetSarfaslCode(sarfasls sfs)
        {
            try
            {
                if (sarfaslCodeDic.Count == 0)
                {
                    throw new Exception("Please call the 'DefaultSarfasl.InitSarfaslClasses()' before accessing the GetSarfashCode. thanks.");
                }

                if (sarfaslCodeDic.ContainsKey(sfs)) return sarfaslCodeDic[sfs];
                return "unKnown";
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.DefaultSarfasl, subErrors.GetSarfaslCode, ex);
                throw ex;
            }
        }

        public static sarfaslClass GetSarfaslClass(sarfasls sfs)
        {
            try
            {
                // Returns a fresh empty sarfaslClass for an unknown key, including when the caches
                // were never filled.
                if (sarfaslCodeDic.ContainsKey(sfs)) return DefaultSarfaslClasses[sfs];
                return new sarfaslClass();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.DefaultSarfasl, subErrors.GetSarfaslClass, ex);
                throw ex;
            }
        }

        public static SarfaslCodeWrapper GetSarfaslWrapper(sarfasls sfs)
        {
            try
            {
                if (sarfaslCodeDic.ContainsKey(sfs)) return new SarfaslCodeWrapper(DefaultSarfaslClasses[sfs]);
                return new SarfaslCodeWrapper();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.DefaultSarfasl, subErrors.GetSarfaslWrapper, ex);
                throw ex;
            }
        }

        public static void UpdateDefaultSarfasl(sarfasls _heading, string _headingCode)
        {
            DefaultHeadingsClass defHC = new DefaultHeadingsClass();
            defHC.UpdateUserHeadingCode(_heading, _headingCode);
        }
    }
}
