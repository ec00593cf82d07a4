/*
 * Gives the shared images by name from the assembly's embedded resources. Each property asks the
 * ResourceManager again on every read. A name that is not among the resources gives null.
 */
using System.Drawing;
using System.Resources;

namespace BELNOREL
{
    /// <summary>
    /// Images the screens share (message types, dashboard cards, the file placeholder), kept in
    /// GlobalResourceManager.resx beside this class.
    /// </summary>
    public static class GlobalResourceManager
    {
        /// <summary>
        /// The base name must match the namespace and name of the embedded resource file, or every
        /// lookup fails.
        /// </summary>
        static readonly ResourceManager resourceManager = new ResourceManager("BELNOREL.GlobalResourceManager", typeof(GlobalResourceManager).Assembly);

        static Bitmap GetImage(string name)
        {
            return (Bitmap)resourceManager.GetObject(name);
        }

        public static Bitmap ChangeStatus { get { return GetImage("ChangeStatus"); } }
        public static Bitmap Schedule_48 { get { return GetImage("Schedule_48"); } }
        public static Bitmap Chat { get { return GetImage("Chat"); } }
        public static Bitmap Website { get { return GetImage("Website"); } }
        public static Bitmap SupportTicket { get { return GetImage("SupportTicket"); } }
        public static Bitmap Cash { get { return GetImage("Cash"); } }
        public static Bitmap Bankk1 { get { return GetImage("Bankk1"); } }
        public static Bitmap Unknown_File { get { return GetImage("Unknown_File"); } }
    }
}
