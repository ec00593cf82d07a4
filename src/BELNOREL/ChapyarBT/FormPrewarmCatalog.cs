/*
 * Keeps a fixed table that pairs each preloadable form with a Persian display name and a startup
 * default, and answers lookups against that table. Find scans the table in order and returns the
 * first entry whose Target matches, or null. The two getters build on Find and fall back to false
 * or to the enum name when no entry exists.
 */
using System;

namespace BELNOREL.ChapyarBT
{
    /// <summary>
    /// فرم هایی که می توانند هنگام شروع برنامه از پیش بارگذاری شوند
    /// </summary>
    public enum FormPrewarmTarget
    {
        frmQuickOrder,
        frmManageOrderItems,
        FrmManagePersons,
        FrmManageKala
    }

    public sealed class FormPrewarmTargetInfo
    {
        public FormPrewarmTargetInfo(FormPrewarmTarget target, string displayName, bool defaultStartupPrewarmEnabled)
        {
            Target = target;
            DisplayName = displayName;
            DefaultStartupPrewarmEnabled = defaultStartupPrewarmEnabled;
        }

        public FormPrewarmTarget Target { get; }
        public string DisplayName { get; }
        public bool DefaultStartupPrewarmEnabled { get; }
    }

    /// <summary>
    /// فهرست فرم های قابل پیش بارگذاری با نام نمایشی و پیش فرض هر کدام
    /// </summary>
    public static class FormPrewarmCatalog
    {
        /// <summary>
        /// Find searches in this order, so a duplicated target would only ever return its first
        /// entry. Only the first two forms default to startup preloading.
        /// </summary>
        public static readonly FormPrewarmTargetInfo[] All =
        {
            new FormPrewarmTargetInfo(FormPrewarmTarget.frmQuickOrder, "ثبت سریع سفارش", true),
            new FormPrewarmTargetInfo(FormPrewarmTarget.frmManageOrderItems, "مدیریت اقلام سفارش", true),
            new FormPrewarmTargetInfo(FormPrewarmTarget.FrmManagePersons, "مدیریت اشخاص", false),
            new FormPrewarmTargetInfo(FormPrewarmTarget.FrmManageKala, "مدیریت کالا", false),
        };

        public static FormPrewarmTargetInfo Find(FormPrewarmTarget target)
        {
            for (int i = 0; i < All.Length; i++)
            {
                if (All[i].Target == target) return All[i];
            }
            return null;
        }

        public static bool GetDefaultStartupPrewarmEnabled(FormPrewarmTarget target)
        {
            FormPrewarmTargetInfo info = Find(target);
            // A target with no entry counts as disabled.
            return info != null && info.DefaultStartupPrewarmEnabled;
        }

        public static string GetDisplayName(FormPrewarmTarget target)
        {
            FormPrewarmTargetInfo info = Find(target);
            // Without an entry, FrmManageKala would display as "FrmManageKala".
            return info == null ? target.ToString() : info.DisplayName;
        }
    }
}
