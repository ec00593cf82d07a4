namespace BELNOREL.Controls.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute, System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("BELNOREL.Controls.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap add
        {
            get
            {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap cancel2
        {
            get
            {
                object obj = ResourceManager.GetObject("cancel2", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap checkAll1
        {
            get
            {
                object obj = ResourceManager.GetObject("checkAll1", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap database11
        {
            get
            {
                object obj = ResourceManager.GetObject("database11", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap delete
        {
            get
            {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap design1
        {
            get
            {
                object obj = ResourceManager.GetObject("design1", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap down_24_1
        {
            get
            {
                object obj = ResourceManager.GetObject("down_24_1", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap edit4
        {
            get
            {
                object obj = ResourceManager.GetObject("edit4", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap email1
        {
            get
            {
                object obj = ResourceManager.GetObject("email1", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap help_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("help_16x16_1", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap ok
        {
            get
            {
                object obj = ResourceManager.GetObject("ok", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap question_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("question_16x16_1", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap send1
        {
            get
            {
                object obj = ResourceManager.GetObject("send1", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap uncheckAll1
        {
            get
            {
                object obj = ResourceManager.GetObject("uncheckAll1", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }

        internal static System.Drawing.Bitmap up_24_1
        {
            get
            {
                object obj = ResourceManager.GetObject("up_24_1", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }
    }
}
