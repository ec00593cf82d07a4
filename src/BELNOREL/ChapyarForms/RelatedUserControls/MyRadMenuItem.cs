/*
 * Menu item that collapses itself when AuthorizationHelper denies the permission held in
 * PermissionNeeded. The check runs in the constructor, while the field is still 0, and again on
 * every set of PermissionNeeded. Design mode skips it. Theme lookup reports the stock RadMenuItem
 * type, so the item is styled like one.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Runtime.CompilerServices;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    public class MyRadMenuItem : Telerik.WinControls.UI.RadMenuItem
    {
        PermissionListEnum _PermissionNeeded = 0;


        public MyRadMenuItem()
            :base()
        {
            if (DesignMode)
                return;
            CheckPermission();
        }
        void CheckPermission()
        {
            // This only ever collapses the item and nothing here restores it, so a later permitted
            // value leaves an already hidden item hidden.
            if (!DesignMode && !AuthorizationHelper.CheckAccessPermission(PermissionNeeded))
            {
                this.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }
        }
        public PermissionListEnum PermissionNeeded
        {
            get { return _PermissionNeeded; }
            set
            {
                _PermissionNeeded = value;
                CheckPermission();
            }
        }

        protected override Type ThemeEffectiveType
        {
            get
            {
                return typeof(Telerik.WinControls.UI.RadMenuItem);
            }
        }
    }

}
