/*
 * Loads the program's modules and their on/off state from an encrypted XML file next to the
 * executable, and turns that list into display text. setProgramVersion reads the whole file and
 * decrypts it with the given product code through tools.Decrypt. It writes the plaintext to a
 * temporary file and scans that file for Module elements, and the resulting list replaces
 * MySetting.programVersionList. GetModules reads that shared list, so it only reports modules
 * after setProgramVersion has succeeded.
 */
using static mChapyar.utils_class.mySettingClass;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using toolsSpace;

namespace mChapyar.utils_class
{
    /// <summary>
    /// One module entry holding an enum value, a description and an enabled flag; an instance also
    /// acts as the loader through setProgramVersion.
    /// </summary>
    public class programVersion
    {
        public ModulesEnum moduleName;
        public string moduleDesc = "";
        public bool isActive = false;

        public programVersion() { }
        public programVersion(ModulesEnum mn, string md, bool ia)
        {
            moduleName = mn;
            moduleDesc = md;
            isActive = ia;
        }

        /// <summary>
        /// Returns true once the shared list is replaced; a failure while reading, decrypting or
        /// opening the XML is logged and returns false, and the previous list stays in place.
        /// </summary>
        public bool setProgramVersion(string _productCode)
        {
            try
            {
                string path = System.Windows.Forms.Application.StartupPath + @"\gdiGuide.dll";// File to be read
                // GetTempFileName creates an empty, uniquely named file, which gives XmlReader a
                // path to read the decrypted text from.
                string tempPath = System.IO.Path.GetTempFileName();

                StreamReader sr = new StreamReader(path);
                StreamWriter sw = new StreamWriter(tempPath);

                string dst = sr.ReadToEnd();
                sr.Close();

                var xmlFile = path;
                XmlReader reader = null;

                string decrypted = tools.Decrypt(dst, _productCode, true);
                sw.Write(decrypted);
                sw.Close();

                xmlFile = tempPath;
                reader = XmlReader.Create(xmlFile);

                List<programVersion> ls = new List<programVersion>();
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Module")
                    {
                        // Each Module element is parsed in its own try, so an element with a
                        // missing desc or a desc that is not a ModulesEnum member is logged and
                        // skipped while the rest still load.
                        try
                        {
                            string name = reader.GetAttribute("name");
                            string desc = reader.GetAttribute("desc");
                            // The attributes cross over: desc must name a ModulesEnum member and
                            // becomes moduleName, while name becomes moduleDesc; for example
                            // desc="GSM" name="X" gives moduleName GSM and moduleDesc "X".
                            ModulesEnum desc_ = (ModulesEnum)Enum.Parse(typeof(ModulesEnum), desc);
                            // A missing isActive gives false; any text other than true or false,
                            // in any letter case, throws, and the element is skipped.
                            bool isActive = Convert.ToBoolean(reader.GetAttribute("isActive"));

                            ls.Add(new programVersion(desc_, name, isActive));
                        }
                        catch (Exception ex)
                        {
                            errorHandler.writeError(classEnum.programVersion, subErrors.setProgramVersion, ex, false, "");
                        }
                    }
                }
                MySetting.programVersionList = ls;

                // Closing the reader releases its handle on the temporary file so the delete that
                // follows can succeed.
                reader.Close();
                File.Delete(tempPath);
                return true;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.mainForm, subErrors.IDontKnow, ex, false, "");
                return false;
            }
        }

        /// <summary>
        /// Returns a fixed message when no list has been loaded, an empty string when no listed
        /// module is active, and otherwise the sorted display names of active modules.
        /// </summary>
        public static string GetModules()
        {
            try
            {
                List<string> persian_p = new List<string>();

                if (MySetting.programVersionList == null)
                {
                    return "ماژول‌ها پیدا نشد، حتما نرم‌افزار را ارتقا دهید";
                }
                else
                {
                    foreach (programVersion item in MySetting.programVersionList)
                    {
                        // Inactive entries and enum values with no branch here add nothing; a
                        // module listed twice as active appears twice.
                        if (item.moduleName == ModulesEnum.GSM && item.isActive)
                        {
                            persian_p.Add("ارسال پیامک از طریق سیمکارت");
                        }
                        else if (item.moduleName == ModulesEnum.TelegramYar && item.isActive)
                        {
                            persian_p.Add("تلگرامیار");
                        }
                        else if (item.moduleName == ModulesEnum.ادغام && item.isActive)
                        {
                            persian_p.Add("ادغام فاکتورها");
                        }
                        else if (item.moduleName == ModulesEnum.سامانه_فوق_هوشمند_پیامک && item.isActive)
                        {
                            persian_p.Add("ارسال پیامک اینترنتی");
                        }
                        else if (item.moduleName == ModulesEnum.واسطه_گری && item.isActive)
                        {
                            persian_p.Add("واسطه و مدیریت پروژه‌ها");
                        }
                        else if (item.moduleName == ModulesEnum.کالرآیدی && item.isActive)
                        {
                            persian_p.Add("کالرآیدی");
                        }
                        else if (item.moduleName == ModulesEnum.کالای_ترکیبی && item.isActive)
                        {
                            persian_p.Add("کالای ترکیبی");
                        }
                        else if (item.moduleName == ModulesEnum.آنلاین && item.isActive)
                        {
                            persian_p.Add("سایت آنلاین");
                        }
                        else if (item.moduleName == ModulesEnum.Telegram && item.isActive)
                        {
                            persian_p.Add("ربات تلگرامی");
                        }
                    }

                    // Sorting uses the default culture-aware string comparison, so the order
                    // follows the display text and not the order of the file.
                    persian_p.Sort();
                    return String.Join("، ", persian_p);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.programVersion, subErrors.GetModules, ex, false, "");
                throw ex;
            }
        }
    }
}
