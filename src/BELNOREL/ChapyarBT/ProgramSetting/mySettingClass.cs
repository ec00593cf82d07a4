/*
 * Reports whether a module is enabled by looking it up in the shared MySetting list, which
 * programVersion.setProgramVersion fills from the licence file. Until that list is set, or on any
 * error, every module reads as inactive.
 */
using System;
using System.Collections.Generic;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.ProgramSetting
{
    public static class mySettingClass
    {
        public static mySetting MySetting = new mySetting();

        public static bool isModuleActive(ModulesEnum me)
        {
            try
            {
                if (MySetting.programVersionList != null)
                {
                    // Find returns the first entry for the module, so a later duplicate in the
                    // licence text has no effect.
                    programVersion version = MySetting.programVersionList.Find(x => x.moduleName == me);
                    if (version != null)
                    {
                        return version.isActive;
                    }
                }
                return false;
            }
            catch (Exception exception)
            {
                ErrorHandler.writeError(classEnum.mySettingClass, subErrors.isModuleActive, exception);
                return false;
            }
        }
    }

    /// <summary>
    /// The modules read from the licence file; empty until programVersion.setProgramVersion succeeds.
    /// </summary>
    public class mySetting
    {
        public List<programVersion> programVersionList;
    }
}
