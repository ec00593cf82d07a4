/*
 * Small shared helpers: a debug switch that also configures global logging, a check that a control
 * is both visible and enabled, and a base class for cloning.
 */
using System;
using BELNOREL.Tools;

namespace BELNOREL
{
    public class DebugHelper
    {
        public static bool DebugMode { get; set; } = false;
        public static void EnableDebugMode()
        {
            // Debug mode depends only on the stored product code matching a fixed literal. The two
            // logging settings below are applied either way.
            DebugMode = RegistryClass.GetRegistry(RegistryVariables.productCode).ToString() == "1MMM111MMM11M";
            GlobalLogHelper.StdoutFile = AppConfiguration.StdOutFile;
            GlobalLogHelper.VerbosityLevel = VerbosityLevelEnum.VERBOSE_DEBUG;
        }
    }

    public class ControlHelper
    { 
        public static bool IsActive(System.Windows.Forms.Control c) => c.Visible && c.Enabled;
    }

    public abstract class AbstractCloneable : System.ICloneable
    {
        public object Clone()
        {
            // MemberwiseClone copies fields shallowly. Subclasses override HandleCloned to give
            // the copy its own instances of anything that must not be shared.
            AbstractCloneable clone = (AbstractCloneable)MemberwiseClone();
            HandleCloned(clone);
            return clone;
        }

        protected virtual void HandleCloned(AbstractCloneable clone)
        {
        }
    }

}
