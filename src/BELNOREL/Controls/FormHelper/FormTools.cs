/*
 * Walks a form's controls depth-first, adding every visited node to one list in visit order and
 * passing each to an optional callback. Regular controls recurse into their child controls, and a
 * RadGridView recurses into its columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.Controls.FormHelper
{
    public class FormTools
    {
        /// <summary>
        /// The walk starts from the form's direct children, so the form itself is not in the list.
        /// </summary>
        public List<object> ReadHumanReadableControlText(Form frm, Action<object> action = null)
        {
            List<object> colStrText = new List<object>();

            foreach (object ctrl in frm.Controls)
            {
                ReadHumanReadableControlTextInAControl(ctrl, ref colStrText, action);
            }

            return colStrText;
        }

        private void ReadHumanReadableControlTextInAControl(object ctrl, ref List<object> retString, Action<object> action = null)
        {
            ControlTypeEnum cType = GetControlType(ctrl);
            
            // A node is added and the callback runs before its children, so parents come first: a
            // Panel holding a Button yields Panel, then Button.
            retString.Add(ctrl);
            action?.Invoke(ctrl);
            switch (cType)
            {
                case ControlTypeEnum.Regular:
                    Control ctrlCal = ctrl as Control;
                    foreach (object child in ctrlCal.Controls)
                    {
                        ReadHumanReadableControlTextInAControl(child, ref retString, action);
                    }

                    break;
                case ControlTypeEnum.RadGridView:
                    // Columns are classified as GridViewColumn, which has no case in the switch,
                    // so the walk ends at them.
                    foreach (GridViewDataColumn child in (ctrl as RadGridView).Columns)
                    {
                        ReadHumanReadableControlTextInAControl(child, ref retString, action);
                    }

                    break;
            }
        }

        /// <summary>
        /// RadGridView is tested before GridViewColumn; anything that is neither counts as Regular.
        /// </summary>
        public static ControlTypeEnum GetControlType(object ctrl)
        {
            if (ctrl is RadGridView)
                return ControlTypeEnum.RadGridView;
            else if (ctrl is GridViewColumn)
                return ControlTypeEnum.GridViewColumn;
            else
                return ControlTypeEnum.Regular;
        }
    }

    public enum ControlTypeEnum
    {
        Regular = 0,
        RadGridView,
        GridViewColumn
    }
}
