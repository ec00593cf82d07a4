/*
 * Decides whether the current user may perform a given kind of action on a part of the program,
 * and manages which grid columns each access group may see. checkAccess loads the user's access
 * group and that group's row for the part, and may show a modal password dialog. writeColumnsData
 * records a grid's form, grid and column names in an XML file next to the executable, building a
 * form/grid/column tree. setColumnVisible hides columns using per-group visibility rows. Because
 * writeColumnsData skips columns hidden from the column chooser, running setColumnVisible first
 * keeps denied columns out of the XML.
 */
using mChapyar.database_classes;
using BELNOREL.ChapyarBT.BUS;
using mChapyar.utils_class;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace mChapyar.database_classes
{
    public static class accessGroupUtils
    {
        /// <summary>
        /// Built from Application.StartupPath, so the file sits beside the executable;
        /// writeColumnsData creates it if absent and rewrites it on every call.
        /// </summary>
        public static string xmlPath = Application.StartupPath + "\\formGridColumnAccess.xml";

        /// <summary>
        /// بررسی مجاز بودن کاربر برای دسترسی به قسمتی از نرم افزار
        /// </summary>
        /// <param name="ppe">بخشی از نرم افزاری که لازم داریم مجاز بودن یا نبودن کاربر را برای دسترسی به آن بررسی کنیم</param>
        /// <param name="_AccessType">نوع دسترسی به بخشی از نرم افزار از قبیل رفتن به قسمتی، ریختن تجهیز، ویرایش اطلاعات و ...</param>
        /// <param name="showAlert">آیا پیام خطا برای کاربر نمایش داده شود</param>
        /// <returns>درست در صورت مجاز بودن یا غلط در صورت غیر مجاز بودن کاربر </returns>
        public static Boolean checkAccess(programPartsEnum ppe, accessTypeEnum _AccessType, Boolean showAlert = true)
        {
            // A stored userID of -1 grants every access type at once, with no database lookup and
            // no alert.
            if (Properties.Settings.Default.userID == -1) return true;

            usersClass userC = new usersClass();
            userC.select(Properties.Settings.Default.userID);
            accessGroupSubItemsClass accessGroupSubItemsC = new accessGroupSubItemsClass();
            Boolean hasAccess = false;
            // When the group has no row for this part, hasAccess stays false, so every access type
            // is denied and the alert is shown if requested; an access type not handled in the
            // switch is denied the same way.
            if (accessGroupSubItemsC.select(userC.ACCESS_GROUP_ID, (int)ppe))
            {
                switch (_AccessType)
                {
                    // Asks for a password only when the group row's ASK_PASSWORD flag is set,
                    // otherwise passes at once. The modal dialog grants access only if its
                    // submitted flag is true after it closes; closing it any other way denies.
                    case accessTypeEnum.askPassword:
                        if (accessGroupSubItemsC.ASK_PASSWORD)
                        {
                            using (frmLogin frm = new frmLogin())
                            {
                                frm.pageType = 3;
                                frm.ShowDialog();
                                if (frm.submitted)
                                    hasAccess = true;
                            }
                        }
                        else
                            hasAccess = true;
                        break;
                    case accessTypeEnum.delete:
                        hasAccess = accessGroupSubItemsC.ALLOW_DELETE;
                        break;
                    case accessTypeEnum.edit:
                        hasAccess = accessGroupSubItemsC.ALLOW_EDIT;
                        break;
                    case accessTypeEnum.insert:
                        hasAccess = accessGroupSubItemsC.ALLOW_INSERT;
                        break;
                    case accessTypeEnum.print:
                        hasAccess = accessGroupSubItemsC.ALLOW_PRINT;
                        break;
                    case accessTypeEnum.use:
                        hasAccess = accessGroupSubItemsC.ALLOW_USE;
                        break;
                }
            }
            // The non-short-circuit & evaluates both booleans but gives the same result as &&: the
            // alert appears only on denial and only when showAlert is true.
            if (!hasAccess & showAlert)
            {
                toolsSpace.tools.showMessageBox("خطا", "شما اجازه دسترسی به این قسمت را ندارید");
            }
            return hasAccess;
        }

        /// <summary>
        /// نوشتن داده های اجزای صفحه
        /// </summary>
        /// <param name="formName">نام فرم</param>
        public static void writeColumnsData(string formName, Telerik.WinControls.UI.RadGridView rgv, string fa_formName, string _faGridName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // Writes a document holding only an empty chxml root when the file is missing, so
                // the Load below succeeds and DocumentElement exists for appending forms.
                if (!File.Exists(xmlPath))
                {
                    XmlWriter w = XmlWriter.Create(xmlPath);
                    w.WriteStartDocument();
                    w.WriteStartElement("chxml");
                    w.WriteEndElement();
                    w.WriteEndDocument();
                    w.Close();
                }
                doc.Load(xmlPath);
                // Forms are matched by en_name only. A missing form gets en_name and fa_name; an
                // existing form keeps its stored fa_name even if fa_formName differs.
                XmlNode frmNode = doc.SelectSingleNode("/chxml/form[@en_name='" + formName + "']");
                if (frmNode == null)
                {
                    XmlAttribute frmAtt1 = doc.CreateAttribute("en_name");
                    frmAtt1.Value = formName;
                    XmlAttribute frmAtt2 = doc.CreateAttribute("fa_name");
                    frmAtt2.Value = fa_formName;
                    frmNode = doc.CreateElement("form");
                    frmNode.Attributes.Append(frmAtt1);
                    frmNode.Attributes.Append(frmAtt2);
                    doc.DocumentElement.AppendChild(frmNode);
                }
                // Selects the form node again from the document, so later steps use the element
                // now in the tree whether it was found or just appended.
                frmNode = doc.SelectSingleNode("/chxml/form[@en_name='" + formName + "']");
                XmlNode rgvNode = doc.SelectSingleNode("/chxml/form[@en_name='" + formName + "']/grid[@en_name='" + rgv.Name + "']");
                if (rgvNode == null)
                {
                    XmlAttribute rgvAtt1 = doc.CreateAttribute("en_name");
                    rgvAtt1.Value = rgv.Name;
                    XmlAttribute rgvAtt2 = doc.CreateAttribute("fa_name");
                    rgvAtt2.Value = _faGridName;
                    rgvNode = doc.CreateElement("grid");
                    rgvNode.Attributes.Append(rgvAtt1);
                    rgvNode.Attributes.Append(rgvAtt2);
                    frmNode.AppendChild(rgvNode);
                }
                rgvNode = doc.SelectSingleNode("/chxml/form[@en_name='" + formName + "']/grid[@en_name='" + rgv.Name + "']");
                // Only columns visible in the column chooser are recorded. Existing column entries
                // keep their stored fa_name (the header text when first written), and entries for
                // columns no longer in the grid are left in the file.
                for (int i = 0; i < rgv.Columns.Count; i++)
                {
                    if (!rgv.Columns[i].VisibleInColumnChooser) continue;
                    XmlNode childNode = doc.SelectSingleNode("/chxml/form[@en_name='" + formName + "']/grid[@en_name='" + rgv.Name + "']/column[@en_name='" + rgv.Columns[i].Name + "']");
                    if (childNode == null)
                    {
                        XmlAttribute childAtt1 = doc.CreateAttribute("en_name");
                        childAtt1.Value = rgv.Columns[i].Name;
                        XmlAttribute childAtt2 = doc.CreateAttribute("fa_name");
                        childAtt2.Value = rgv.Columns[i].HeaderText;
                        childNode = doc.CreateElement("column");
                        childNode.Attributes.Append(childAtt1);
                        childNode.Attributes.Append(childAtt2);
                        rgvNode.AppendChild(childNode);
                    }
                }
                // The document is saved once at the end; any exception before this is logged by
                // errorHandler and swallowed, so the file keeps its previous content.
                doc.Save(xmlPath);
            }
            catch (Exception ec)
            {
                errorHandler.writeError(classEnum.accessGroupClass, subErrors.writeColumnsData, ec);
            }
        }

        /// <summary>
        /// ستون های مجاز به نمایش فرم های نوشته شده را در گرید ها نمایش می دهد
        /// </summary>
        public static void setColumnVisible(int _accessGroupID, string _formName, Telerik.WinControls.UI.RadGridView rgv, int _userID = -1)
        {
            // A user ID other than -1 replaces the passed _accessGroupID with that user's group.
            if (_userID != -1)
            {
                usersClass userC = new usersClass();
                userC.select(_userID);
                _accessGroupID = userC.ACCESS_GROUP_ID;
            }

            userGridColumnAccessClass userGridColumnAccessC = new userGridColumnAccessClass();
            for (int j = 0; j < rgv.Columns.Count; j++)
            {
                // Columns with no row for this group, form, grid and column name are left exactly
                // as they are.
                if (userGridColumnAccessC.select(_accessGroupID, _formName, rgv.Name, rgv.Columns[j].Name))
                {
                    // A visible column can be hidden but a hidden one is never made visible here.
                    // Chooser visibility is set to IS_VISIBLE in both cases, so a denied column
                    // cannot be brought back through the column chooser.
                    if (rgv.Columns[j].IsVisible)
                        rgv.Columns[j].IsVisible = userGridColumnAccessC.IS_VISIBLE;
                    rgv.Columns[j].VisibleInColumnChooser = userGridColumnAccessC.IS_VISIBLE;
                }
            }
        }
    }
}
