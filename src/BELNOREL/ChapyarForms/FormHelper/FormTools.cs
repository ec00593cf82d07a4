using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.Controls.FormHelper;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.FormHelper
{
    public class FormTools
    {
        public List<object> ReadHumanReadableControlText(Form frm, Action<object> action = null)
        {
            List<object> RetString = new List<object>();
            foreach (object ctrl in frm.Controls)
            {
                ReadHumanReadableControlTextInAControl(ctrl, ref RetString, action);
            }

            return RetString;
        }

        /// <summary>
        /// Every visited object is added and passed to action before its children, so the order is
        /// depth first with parents first.
        /// </summary>
        private void ReadHumanReadableControlTextInAControl(object ctrl, ref List<object> RetString, Action<object> action = null)
        {
            ControlTypeEnum mycontrolType = GetControlType(ctrl);
            RetString.Add(ctrl);
            if(action == null) { } else action(ctrl);
            switch (mycontrolType)
            {

                case ControlTypeEnum.Regular:
                    Control regControl = ctrl as Control;
                    // The Regular case includes anything that is not a grid or grid column, so the
                    // cast to Control returns null for other types.
                    foreach (object childControl in regControl.Controls)
                    {
                        ReadHumanReadableControlTextInAControl(childControl, ref RetString, action);
                    }

                    break;
                case ControlTypeEnum.RadGridView:
                    // Grid columns are the only grid children walked; controls placed inside a
                    // RadGridView are not visited.
                    foreach (GridViewDataColumn col in (ctrl as RadGridView).Columns)
                    {
                        ReadHumanReadableControlTextInAControl(col, ref RetString, action);
                    }
                    break;
            }
        }

        public static ControlTypeEnum GetControlType(object ctrl)
        {
            // The grid check runs first so a RadGridView is never treated as a Regular control.
            if (ctrl is RadGridView) return ControlTypeEnum.RadGridView;
            else if (ctrl is GridViewColumn) return ControlTypeEnum.GridViewColumn;
            else return ControlTypeEnum.Regular;
        }

        public static void UpdateForm(Form frm)
        {
            FormTools myTools = new FormTools();
            myTools.ReadHumanReadableControlText(frm, (o) =>
            {
                ControlTypeEnum mycontrolType = GetControlType(o);
                switch (mycontrolType)
                {
                    case ControlTypeEnum.Regular:
                        Control regControl = o as Control;
                        // Matching needs both the control name and the form's type name; the first
                        // match found is used.
                        var reg = LocalizationClass.StaticLocalizationParts.Find(x => x.ControlName == regControl.Name && x.ProgramSegment == frm.GetType().Name);
                        if (reg != null)
                        {
                            // A blank translation leaves the current text unchanged.
                            if (!string.IsNullOrWhiteSpace(reg.Translation)) regControl.Text = reg.Translation;
                        }

                        break;
                    case ControlTypeEnum.RadGridView:
                        var gridView = o as RadGridView;
                        var grid = LocalizationClass.StaticLocalizationParts.Find(x => x.ControlName == gridView.Name && x.ProgramSegment == frm.GetType().Name);
                        if (grid != null)
                        {
                            if (!string.IsNullOrWhiteSpace(grid.Translation)) gridView.Text = grid.Translation;
                        }
                        break;
                    case ControlTypeEnum.GridViewColumn:
                        var col = o as GridViewColumn;
                        var gcol = LocalizationClass.StaticLocalizationParts.Find(x => x.ControlName == col.Name && x.ProgramSegment == frm.GetType().Name);
                        if (gcol != null)
                        {
                            if (!string.IsNullOrWhiteSpace(gcol.Translation)) col.HeaderText = gcol.Translation;
                        }
                        break;
                }
            });
        }

        public static LocalizationPartClass GetLocalizationPartClass(string programSegment, object control)
        {
            LocalizationPartClass newLocalization = new LocalizationPartClass();
            newLocalization.Language = LocalizationClass.GetLanguageReg();
            newLocalization.ProgramSegmentType = ProgramSegmentTypeEnum.General;
            newLocalization.ProgramSegment = programSegment;
            // A null control returns a fresh object without the language and segment set above.
            if (control == null) return new LocalizationPartClass();
            else newLocalization.ControlType = (int)GetControlType(control);
            switch (newLocalization.ControlType)
            {
                case (int)ControlTypeEnum.GridViewColumn:
                    var col = control as GridViewColumn;
                    newLocalization.Phrase = col.HeaderText;
                    newLocalization.ControlName = col.Name;
                    break;
                case (int)ControlTypeEnum.RadGridView:
                    // Grids produce no phrase or name, so the caller's blank check drops them.
                    break;
                case (int)ControlTypeEnum.Regular:
                    var reg = control as Control;
                    newLocalization.Phrase = reg.Text;
                    newLocalization.ControlName = reg.Name;
                    break;
            }

            return newLocalization;
        }
    }
}
