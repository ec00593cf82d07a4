namespace BELNOREL.ChapyarBT.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BELNOREL.ChapyarBT.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap new_file_md
        {
            get
            {
                object obj = ResourceManager.GetObject("new_file_md", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap file2
        {
            get
            {
                object obj = ResourceManager.GetObject("file2", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap pdf1
        {
            get
            {
                object obj = ResourceManager.GetObject("pdf1", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap video_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("video_16x16_1", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Col
        {
            get
            {
                object obj = ResourceManager.GetObject("Col", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Moein
        {
            get
            {
                object obj = ResourceManager.GetObject("Moein", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Tafzili
        {
            get
            {
                object obj = ResourceManager.GetObject("Tafzili", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap UnKnown
        {
            get
            {
                object obj = ResourceManager.GetObject("UnKnown", resourceCulture);
                return (Bitmap)obj;
            }
        }
    }
}
