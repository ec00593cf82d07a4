/*
 * Reads the list of modules and their active flags from a file beside the executable.
 * getAllModules takes the file's whole text, passes it through tools.Decrypt, writes the result to
 * a temporary file and parses that as XML, turning each Module element into a Module object.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using toolsSpace;
using System.IO;

namespace mChapyar.utils_class
{
    public class Module
    {
        string name = "";
        string desc = "";
        bool isActive = false;
        public Module() { }
        public Module(string _name, string _desc, bool _isActive) {
            name = _name;
            desc = _desc;
            isActive = _isActive;
        }
        /// <summary>
        /// The copy gets the same name, description and flag, and later changes to one instance do
        /// not reach the other.
        /// </summary>
        public Module(Module md):this(md.name, md.desc, md.isActive) { }
        public string NAME {
            get { return name; }
            set { name = value; }
        }
        public string DESCRIPTION
        {
            get { return desc; }
            set { desc = value; }
        }
        public bool IS_ACTIVE
        {
            get { return isActive; }
            set { isActive = value; }
        }
    }
    public static class Modules
    {
        public static List<Module> mds = new List<Module>();

        public static List<Module> getAllModules()
        {
            List<Module> mds = new List<Module>();
            string fileName = System.IO.Path.Combine(Application.StartupPath, "muLoader.dll");
            string readFileName = System.IO.Path.GetTempFileName();
            StreamReader sr = new StreamReader(fileName);
            StreamWriter sw = new StreamWriter(readFileName);
            string enc = sr.ReadToEnd();
            sr.Close();

            string file = fileName;
            XmlReader xReader = null;

            string uLoader = tools.Decrypt(enc, "", true);
            sw.Write(uLoader);
            sw.Close();
            file = readFileName;
            xReader = XmlReader.Create(file);
            // Only the element name is checked, so Module elements are picked up at any depth. A
            // missing name or desc gives null; a missing isActive becomes false because
            // Convert.ToBoolean returns false for null, while text other than true or false throws
            // FormatException.
            while (xReader.Read())
            {

                if (xReader.NodeType == XmlNodeType.Element)
                {                    
                    if (xReader.Name == "Module")
                    {
                        string name = xReader.GetAttribute("name");
                        string desc = xReader.GetAttribute("desc");
                        bool isActive = Convert.ToBoolean(xReader.GetAttribute("isActive"));
                        mds.Add(new Module(name, desc, isActive));
                    }
                }
            }
            return mds;
        }
    }
}
