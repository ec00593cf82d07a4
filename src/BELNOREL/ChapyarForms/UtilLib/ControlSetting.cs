/*
 * Saves and restores a form's window layout for the logged-in user through userFormConfigClass,
 * one row per propertyNames key. saveFormSetting writes size and position only for a normal
 * window, and it always writes the maximized flag. loadFormSetting reads that flag first. True
 * maximizes the form. False restores the normal state, then applies the saved size and position.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ReportLib;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.UtilLib
{
    public static class ControlSetting
    {
        public static void saveFormSetting(Form c)
        {
            userFormConfigClass fc = new userFormConfigClass();
            #region normalWindowStateSetting
            // Size and position are stored only in the normal state, so a maximized form keeps the
            // last normal bounds.
            if (c.WindowState == FormWindowState.Normal)
            {
                // The form's Name fills both the form slot and the control slot here, where
                // frmAccessGroup passes a control's name in the second slot.
                fc.updateOrInsert(mainDataBase.GlobalUserID, c.Name, c.Name, propertyNames.width.ToString(), c.Width.ToString());
                fc.updateOrInsert(mainDataBase.GlobalUserID, c.Name, c.Name, propertyNames.height.ToString(), c.Height.ToString());
                fc.updateOrInsert(mainDataBase.GlobalUserID, c.Name, c.Name, propertyNames.xLocation.ToString(), c.Location.X.ToString());
                fc.updateOrInsert(mainDataBase.GlobalUserID, c.Name, c.Name, propertyNames.yLocation.ToString(), c.Location.Y.ToString());
            }
            #endregion
            // The maximized flag is always stored. When loading, the other values are read only if
            // this flag exists.
            fc.updateOrInsert(mainDataBase.GlobalUserID, c.Name, c.Name, propertyNames.isMaximized.ToString(), (c.WindowState == FormWindowState.Maximized).ToString());
        }
        public static void loadFormSetting(Form c)
        {
            userFormConfigClass fc = new userFormConfigClass();
            // select reports whether a row was found and leaves its value in PROPERTY_VALUE. Each
            // later select replaces that value, so it is read right after each call.
            if (fc.select(mainDataBase.GlobalUserID, c.Name, c.Name, propertyNames.isMaximized.ToString()))
            {
                // This parses the "True" or "False" text that bool.ToString wrote in
                // saveFormSetting.
                if (Convert.ToBoolean(fc.PROPERTY_VALUE))
                    c.WindowState = FormWindowState.Maximized;
                else
                {
                    // The state is set first so the size and location that follow apply to a
                    // normal window.
                    c.WindowState = FormWindowState.Normal;
                    if (fc.select(mainDataBase.GlobalUserID, c.Name, c.Name, propertyNames.width.ToString()))
                        c.Width = Convert.ToInt32(fc.PROPERTY_VALUE);
                    if (fc.select(mainDataBase.GlobalUserID, c.Name, c.Name, propertyNames.height.ToString()))
                        c.Height = Convert.ToInt32(fc.PROPERTY_VALUE);
                    // Example: a saved x of 0 with a saved y of 120 leaves the location unchanged,
                    // the same as when no row exists.
                    int xLocation = 0, yLocation = 0;
                    if (fc.select(mainDataBase.GlobalUserID, c.Name, c.Name, propertyNames.xLocation.ToString()))
                        xLocation = Convert.ToInt32(fc.PROPERTY_VALUE);
                    if (fc.select(mainDataBase.GlobalUserID, c.Name, c.Name, propertyNames.yLocation.ToString()))
                        yLocation = Convert.ToInt32(fc.PROPERTY_VALUE);
                    // A saved 0 on either axis is treated the same as a missing value, so the form
                    // keeps its default location.
                    if (xLocation != 0 && yLocation != 0)
                    {
                        c.Location = new System.Drawing.Point(xLocation, yLocation);
                    }
                }
            }
        }
    }
}
