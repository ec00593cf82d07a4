namespace BELNOREL.UserControls.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BELNOREL.UserControls.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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

        internal static global::System.Drawing.Bitmap @add
        {
            get
            {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap box_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("box_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap box_info_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("box_info_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap calc1
        {
            get
            {
                object obj = ResourceManager.GetObject("calc1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap cancel2
        {
            get
            {
                object obj = ResourceManager.GetObject("cancel2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap checkAll1
        {
            get
            {
                object obj = ResourceManager.GetObject("checkAll1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap cheque
        {
            get
            {
                object obj = ResourceManager.GetObject("cheque", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap column_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("column_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap copy1
        {
            get
            {
                object obj = ResourceManager.GetObject("copy1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap copy2
        {
            get
            {
                object obj = ResourceManager.GetObject("copy2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap day_visitor_8768851
        {
            get
            {
                object obj = ResourceManager.GetObject("day_visitor_8768851", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap delete
        {
            get
            {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap delete4
        {
            get
            {
                object obj = ResourceManager.GetObject("delete4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap design1
        {
            get
            {
                object obj = ResourceManager.GetObject("design1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap down2
        {
            get
            {
                object obj = ResourceManager.GetObject("down2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap down4
        {
            get
            {
                object obj = ResourceManager.GetObject("down4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap edit4
        {
            get
            {
                object obj = ResourceManager.GetObject("edit4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap excel1
        {
            get
            {
                object obj = ResourceManager.GetObject("excel1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap filter_16
        {
            get
            {
                object obj = ResourceManager.GetObject("filter_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap group3
        {
            get
            {
                object obj = ResourceManager.GetObject("group3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap help_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("help_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ic_timelapse_18pt
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_timelapse_18pt", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap icons8_hash_16
        {
            get
            {
                object obj = ResourceManager.GetObject("icons8_hash_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap icons8_hash_161
        {
            get
            {
                object obj = ResourceManager.GetObject("icons8_hash_161", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap info_20
        {
            get
            {
                object obj = ResourceManager.GetObject("info_20", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap info8
        {
            get
            {
                object obj = ResourceManager.GetObject("info8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap kala_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("kala_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap language_20_1
        {
            get
            {
                object obj = ResourceManager.GetObject("language_20_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap multiPly1
        {
            get
            {
                object obj = ResourceManager.GetObject("multiPly1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap new_file_md
        {
            get
            {
                object obj = ResourceManager.GetObject("new_file_md", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap next1
        {
            get
            {
                object obj = ResourceManager.GetObject("next1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ok
        {
            get
            {
                object obj = ResourceManager.GetObject("ok", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap open7
        {
            get
            {
                object obj = ResourceManager.GetObject("open7", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap orderitemservice
        {
            get
            {
                object obj = ResourceManager.GetObject("orderitemservice", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap orderitemservicecomment
        {
            get
            {
                object obj = ResourceManager.GetObject("orderitemservicecomment", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap page_size_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("page_size_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap paste1
        {
            get
            {
                object obj = ResourceManager.GetObject("paste1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap person_16
        {
            get
            {
                object obj = ResourceManager.GetObject("person_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap person1
        {
            get
            {
                object obj = ResourceManager.GetObject("person1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap person4
        {
            get
            {
                object obj = ResourceManager.GetObject("person4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap placeholder
        {
            get
            {
                object obj = ResourceManager.GetObject("placeholder", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap prev1
        {
            get
            {
                object obj = ResourceManager.GetObject("prev1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap preview_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("preview_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap price_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("price_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap print1
        {
            get
            {
                object obj = ResourceManager.GetObject("print1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap property16
        {
            get
            {
                object obj = ResourceManager.GetObject("property16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap quantity
        {
            get
            {
                object obj = ResourceManager.GetObject("quantity", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap question_16x16_2
        {
            get
            {
                object obj = ResourceManager.GetObject("question_16x16_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap refresh16
        {
            get
            {
                object obj = ResourceManager.GetObject("refresh16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap refresh3
        {
            get
            {
                object obj = ResourceManager.GetObject("refresh3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap restore_20x20_1
        {
            get
            {
                object obj = ResourceManager.GetObject("restore_20x20_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap search1
        {
            get
            {
                object obj = ResourceManager.GetObject("search1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap send5
        {
            get
            {
                object obj = ResourceManager.GetObject("send5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap servicename
        {
            get
            {
                object obj = ResourceManager.GetObject("servicename", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap singlePage_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("singlePage_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap telegram_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("telegram_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap time4
        {
            get
            {
                object obj = ResourceManager.GetObject("time4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap uncheckAll1
        {
            get
            {
                object obj = ResourceManager.GetObject("uncheckAll1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap up4
        {
            get
            {
                object obj = ResourceManager.GetObject("up4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
