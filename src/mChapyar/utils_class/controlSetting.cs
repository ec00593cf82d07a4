/*
 * Saves and restores a form's size, position and maximized state per user in the database, keyed
 * by user ID and form name. saveFormSetting writes each value as text through updateOrInsert, and
 * loadFormSetting reads them back with select and converts them, so both must use the same
 * property names and formats.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.UtilLib;

namespace mChapyar.utils_class 
{
    public static class controlSetting
    {
        public static void saveFormSetting(Form c)
        {
            database_classes.userFormConfigClass form = new database_classes.userFormConfigClass();
            // Size and position are written only in the normal state, so neither the maximized
            // nor the minimized bounds overwrite the last normal ones.
            if (c.WindowState == FormWindowState.Normal)
            {
                form.updateOrInsert(Properties.Settings.Default.userID, c.Name, c.Name, propertyNames.width.ToString(), c.Width.ToString());
                form.updateOrInsert(Properties.Settings.Default.userID, c.Name, c.Name, propertyNames.height.ToString(), c.Height.ToString());
                form.updateOrInsert(Properties.Settings.Default.userID, c.Name, c.Name, propertyNames.xLocation.ToString(), c.Location.X.ToString());
                form.updateOrInsert(Properties.Settings.Default.userID, c.Name, c.Name, propertyNames.yLocation.ToString(), c.Location.Y.ToString());
            }
            // Always written, as the text of a bool, which loadFormSetting parses with
            // Convert.ToBoolean; a minimized form stores False.
            form.updateOrInsert(Properties.Settings.Default.userID, c.Name, c.Name, propertyNames.isMaximized.ToString(), (c.WindowState == FormWindowState.Maximized).ToString());
        }

        public static void loadFormSetting(Form c)
        {
            database_classes.userFormConfigClass form = new database_classes.userFormConfigClass();
            // Without a saved isMaximized record nothing is restored, even if size or position
            // records exist.
            if (form.select(Properties.Settings.Default.userID, c.Name, c.Name, propertyNames.isMaximized.ToString()))
            {
                if (Convert.ToBoolean(form.PROPERTY_VALUE))
                    c.WindowState = FormWindowState.Maximized;
                else
                {
                    c.WindowState = FormWindowState.Normal;
                    // Each value is applied only if its record is found, so a missing height still
                    // lets a saved width apply.
                    if (form.select(Properties.Settings.Default.userID, c.Name, c.Name, propertyNames.width.ToString()))
                        c.Width = Convert.ToInt32(form.PROPERTY_VALUE);
                    if (form.select(Properties.Settings.Default.userID, c.Name, c.Name, propertyNames.height.ToString()))
                        c.Height = Convert.ToInt32(form.PROPERTY_VALUE);
                    int x = 0, y = 0;
                    if (form.select(Properties.Settings.Default.userID, c.Name, c.Name, propertyNames.xLocation.ToString()))
                        x = Convert.ToInt32(form.PROPERTY_VALUE);
                    if (form.select(Properties.Settings.Default.userID, c.Name, c.Name, propertyNames.yLocation.ToString()))
                        y = Convert.ToInt32(form.PROPERTY_VALUE);
                    // Position is restored only when both coordinates are non-zero: a saved (0,
                    // 120) leaves the form where it opened, because a zero here cannot be told
                    // apart from a missing record.
                    if (x != 0 && y != 0)
                    {
                        c.Location = new System.Drawing.Point(x, y);
                    }
                }
            }
        }
    }
}
