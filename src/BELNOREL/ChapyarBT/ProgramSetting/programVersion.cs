using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using BELNOREL.ExceptionHandling;
using toolsSpace;

namespace BELNOREL.ChapyarBT.ProgramSetting
{
    /// <summary>
    /// One module entry from the licence file: which feature it is, its text, and whether it is
    /// switched on.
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
        /// Reads the licence file gdiGuide.dll beside the program, decrypts it with the product code
        /// and replaces MySetting.programVersionList. Without the file, or when it cannot be read,
        /// returns false and the list is left as it was.
        /// </summary>
        public bool setProgramVersion(string _productCode)
        {
            try
            {
                string path = Path.Combine(System.Windows.Forms.Application.StartupPath, "gdiGuide.dll");
                List<programVersion> ls;
                if (!TryParseEncryptedModules(_productCode, File.ReadAllText(path), out ls, true))
                    return false;
                mySettingClass.MySetting.programVersionList = ls;
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.programVersion, subErrors.setProgramVersion, ex);
                return false;
            }
        }

        /// <summary>
        /// Decrypts a licence text with the product code and reads its Module elements. The "desc"
        /// attribute holds the enum member name and "name" the display text. An entry that does not
        /// parse is skipped; false when the text does not decrypt or is not XML.
        /// </summary>
        public static bool TryParseEncryptedModules(string _productCode, string _cipher, out List<programVersion> modules, bool _logErrors)
        {
            modules = null;
            try
            {
                string decrypted = tools.Decrypt(_cipher, _productCode, true);
                List<programVersion> ls = new List<programVersion>();
                using (XmlReader reader = XmlReader.Create(new StringReader(decrypted)))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Module")
                        {
                            try
                            {
                                ModulesEnum desc_ = (ModulesEnum)Enum.Parse(typeof(ModulesEnum), reader.GetAttribute("desc"));
                                bool isActive = Convert.ToBoolean(reader.GetAttribute("isActive"));
                                ls.Add(new programVersion(desc_, reader.GetAttribute("name"), isActive));
                            }
                            catch (Exception ex)
                            {
                                if (_logErrors)
                                    ErrorHandler.writeError(classEnum.programVersion, subErrors.setProgramVersion, ex);
                            }
                        }
                    }
                }
                modules = ls;
                return true;
            }
            catch (Exception ex)
            {
                if (_logErrors)
                    ErrorHandler.writeError(classEnum.programVersion, subErrors.setProgramVersion, ex);
                return false;
            }
        }
    }
}
