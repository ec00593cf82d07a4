/*
 * Keeps one shared settings object for the program and forwards module checks to the library,
 * logging any failure.
 */
namespace mChapyar.utils_class
{
    using System;

    public static class mySettingClass
    {
        /// <summary>
        /// Created when the class is first used. All callers share this single instance.
        /// </summary>
        public static mySetting MySetting = new mySetting();

        public static bool isModuleActive(ModulesEnum me)
        {
            try
            {
                // The start fills the library's list, which its screens read too.
                return BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive((BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum)me);
            }
            catch (Exception exception)
            {
                errorHandler.writeError(classEnum.mySettingClass, subErrors.isModuleActive, exception);
                // On failure, the module is treated as inactive once the error is logged.
                return false;
            }
        }
    }
}
