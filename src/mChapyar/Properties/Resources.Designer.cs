namespace mChapyar.Properties
{
    /// <summary>
    /// تصاویر و متن‌های برنامه، از فایل منابع همراه آن
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("mChapyar.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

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

        internal static global::System.Drawing.Bitmap Col
        {
            get
            {
                object obj = ResourceManager.GetObject("Col", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Folder_32_1
        {
            get
            {
                object obj = ResourceManager.GetObject("Folder_32_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Load_32_1
        {
            get
            {
                object obj = ResourceManager.GetObject("Load_32_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Moein
        {
            get
            {
                object obj = ResourceManager.GetObject("Moein", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Tafzili
        {
            get
            {
                object obj = ResourceManager.GetObject("Tafzili", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap UnKnown
        {
            get
            {
                object obj = ResourceManager.GetObject("UnKnown", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Zero_32_1
        {
            get
            {
                object obj = ResourceManager.GetObject("Zero_32_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap access1
        {
            get
            {
                object obj = ResourceManager.GetObject("access1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap account_report_20x20_1
        {
            get
            {
                object obj = ResourceManager.GetObject("account_report_20x20_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap accounting1
        {
            get
            {
                object obj = ResourceManager.GetObject("accounting1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap add
        {
            get
            {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap add_accounting_record
        {
            get
            {
                object obj = ResourceManager.GetObject("add_accounting_record", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap add_call
        {
            get
            {
                object obj = ResourceManager.GetObject("add_call", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap add_document1
        {
            get
            {
                object obj = ResourceManager.GetObject("add_document1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap add_green_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("add_green_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap add_red_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("add_red_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap backup1
        {
            get
            {
                object obj = ResourceManager.GetObject("backup1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap bank1
        {
            get
            {
                object obj = ResourceManager.GetObject("bank1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap bankreport1
        {
            get
            {
                object obj = ResourceManager.GetObject("bankreport1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap bargashtBuy1
        {
            get
            {
                object obj = ResourceManager.GetObject("bargashtBuy1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap bargashtSell
        {
            get
            {
                object obj = ResourceManager.GetObject("bargashtSell", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap basket
        {
            get
            {
                object obj = ResourceManager.GetObject("basket", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap basket_add1
        {
            get
            {
                object obj = ResourceManager.GetObject("basket_add1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap buy1
        {
            get
            {
                object obj = ResourceManager.GetObject("buy1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap buy11
        {
            get
            {
                object obj = ResourceManager.GetObject("buy11", resourceCulture);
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

        internal static global::System.Drawing.Bitmap calc2
        {
            get
            {
                object obj = ResourceManager.GetObject("calc2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap calc3
        {
            get
            {
                object obj = ResourceManager.GetObject("calc3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap calendar1
        {
            get
            {
                object obj = ResourceManager.GetObject("calendar1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap call_log_4
        {
            get
            {
                object obj = ResourceManager.GetObject("call_log_4", resourceCulture);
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

        internal static global::System.Drawing.Bitmap cash1
        {
            get
            {
                object obj = ResourceManager.GetObject("cash1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap cashReport1
        {
            get
            {
                object obj = ResourceManager.GetObject("cashReport1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap category_32x32_1
        {
            get
            {
                object obj = ResourceManager.GetObject("category_32x32_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap chapyarAbout
        {
            get
            {
                object obj = ResourceManager.GetObject("chapyarAbout", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap chapyarIntro88_96
        {
            get
            {
                object obj = ResourceManager.GetObject("chapyarIntro88_96", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap charge1
        {
            get
            {
                object obj = ResourceManager.GetObject("charge1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap cheque1
        {
            get
            {
                object obj = ResourceManager.GetObject("cheque1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap cmyk_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("cmyk_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap collapse1
        {
            get
            {
                object obj = ResourceManager.GetObject("collapse1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap color_palette1
        {
            get
            {
                object obj = ResourceManager.GetObject("color_palette1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap comapny1
        {
            get
            {
                object obj = ResourceManager.GetObject("comapny1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap combination1
        {
            get
            {
                object obj = ResourceManager.GetObject("combination1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap comment1
        {
            get
            {
                object obj = ResourceManager.GetObject("comment1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap company3
        {
            get
            {
                object obj = ResourceManager.GetObject("company3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap config1
        {
            get
            {
                object obj = ResourceManager.GetObject("config1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap conflict1
        {
            get
            {
                object obj = ResourceManager.GetObject("conflict1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap convert_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("convert_16x16_1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap database1
        {
            get
            {
                object obj = ResourceManager.GetObject("database1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap delete_layout1
        {
            get
            {
                object obj = ResourceManager.GetObject("delete_layout1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap delivery1
        {
            get
            {
                object obj = ResourceManager.GetObject("delivery1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap document_inspector
        {
            get
            {
                object obj = ResourceManager.GetObject("document_inspector", resourceCulture);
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

        internal static global::System.Drawing.Bitmap email1
        {
            get
            {
                object obj = ResourceManager.GetObject("email1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap email_32x32_1
        {
            get
            {
                object obj = ResourceManager.GetObject("email_32x32_1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap expand1
        {
            get
            {
                object obj = ResourceManager.GetObject("expand1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap file2
        {
            get
            {
                object obj = ResourceManager.GetObject("file2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap file3
        {
            get
            {
                object obj = ResourceManager.GetObject("file3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap finance1
        {
            get
            {
                object obj = ResourceManager.GetObject("finance1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap first1
        {
            get
            {
                object obj = ResourceManager.GetObject("first1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap formula_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("formula_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap goods_in_stock
        {
            get
            {
                object obj = ResourceManager.GetObject("goods_in_stock", resourceCulture);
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

        internal static global::System.Drawing.Bitmap groups1
        {
            get
            {
                object obj = ResourceManager.GetObject("groups1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap havale1
        {
            get
            {
                object obj = ResourceManager.GetObject("havale1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap help_32x32_1
        {
            get
            {
                object obj = ResourceManager.GetObject("help_32x32_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap hidden_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("hidden_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap hierarchy_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("hierarchy_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap info4
        {
            get
            {
                object obj = ResourceManager.GetObject("info4", resourceCulture);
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

        internal static global::System.Drawing.Bitmap inventory1
        {
            get
            {
                object obj = ResourceManager.GetObject("inventory1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap kala
        {
            get
            {
                object obj = ResourceManager.GetObject("kala", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap kalaReport
        {
            get
            {
                object obj = ResourceManager.GetObject("kalaReport", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap last1
        {
            get
            {
                object obj = ResourceManager.GetObject("last1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap left2
        {
            get
            {
                object obj = ResourceManager.GetObject("left2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap lock_20x20_1
        {
            get
            {
                object obj = ResourceManager.GetObject("lock_20x20_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap lock_open_20x20_1
        {
            get
            {
                object obj = ResourceManager.GetObject("lock_open_20x20_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap log1
        {
            get
            {
                object obj = ResourceManager.GetObject("log1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap log2
        {
            get
            {
                object obj = ResourceManager.GetObject("log2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap merge_32x32_1
        {
            get
            {
                object obj = ResourceManager.GetObject("merge_32x32_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap minus1
        {
            get
            {
                object obj = ResourceManager.GetObject("minus1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap multiPage_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("multiPage_16x16_1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap news_32x32_2
        {
            get
            {
                object obj = ResourceManager.GetObject("news_32x32_2", resourceCulture);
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

        internal static global::System.Drawing.Bitmap node_select_child_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("node_select_child_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap node_select_root_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("node_select_root_16x16_1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap online_32x32_1
        {
            get
            {
                object obj = ResourceManager.GetObject("online_32x32_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap online_user1
        {
            get
            {
                object obj = ResourceManager.GetObject("online_user1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap order1
        {
            get
            {
                object obj = ResourceManager.GetObject("order1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap order11
        {
            get
            {
                object obj = ResourceManager.GetObject("order11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap outgoing_call
        {
            get
            {
                object obj = ResourceManager.GetObject("outgoing_call", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap paper1
        {
            get
            {
                object obj = ResourceManager.GetObject("paper1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap paper_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("paper_16x16_1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap pdf1
        {
            get
            {
                object obj = ResourceManager.GetObject("pdf1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap price
        {
            get
            {
                object obj = ResourceManager.GetObject("price", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap priceTag_32_1
        {
            get
            {
                object obj = ResourceManager.GetObject("priceTag_32_1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap print3
        {
            get
            {
                object obj = ResourceManager.GetObject("print3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap print_image_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("print_image_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap printer
        {
            get
            {
                object obj = ResourceManager.GetObject("printer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap priority1
        {
            get
            {
                object obj = ResourceManager.GetObject("priority1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap process11
        {
            get
            {
                object obj = ResourceManager.GetObject("process11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap process12
        {
            get
            {
                object obj = ResourceManager.GetObject("process12", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap product_part_20x20_1
        {
            get
            {
                object obj = ResourceManager.GetObject("product_part_20x20_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap profit1
        {
            get
            {
                object obj = ResourceManager.GetObject("profit1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap program
        {
            get
            {
                object obj = ResourceManager.GetObject("program", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap project1
        {
            get
            {
                object obj = ResourceManager.GetObject("project1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap project2
        {
            get
            {
                object obj = ResourceManager.GetObject("project2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap property_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("property_32x32", resourceCulture);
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

        internal static global::System.Drawing.Bitmap receive_call1
        {
            get
            {
                object obj = ResourceManager.GetObject("receive_call1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap reorder1
        {
            get
            {
                object obj = ResourceManager.GetObject("reorder1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap report
        {
            get
            {
                object obj = ResourceManager.GetObject("report", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap report1
        {
            get
            {
                object obj = ResourceManager.GetObject("report1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap report2
        {
            get
            {
                object obj = ResourceManager.GetObject("report2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap report3
        {
            get
            {
                object obj = ResourceManager.GetObject("report3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap report_company
        {
            get
            {
                object obj = ResourceManager.GetObject("report_company", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap report_user
        {
            get
            {
                object obj = ResourceManager.GetObject("report_user", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap restore2
        {
            get
            {
                object obj = ResourceManager.GetObject("restore2", resourceCulture);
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

        internal static global::System.Drawing.Bitmap right2
        {
            get
            {
                object obj = ResourceManager.GetObject("right2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap save1
        {
            get
            {
                object obj = ResourceManager.GetObject("save1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap scale_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("scale_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap seachFile1
        {
            get
            {
                object obj = ResourceManager.GetObject("seachFile1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap sell1
        {
            get
            {
                object obj = ResourceManager.GetObject("sell1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap sell11
        {
            get
            {
                object obj = ResourceManager.GetObject("sell11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap sell2_fast
        {
            get
            {
                object obj = ResourceManager.GetObject("sell2_fast", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap send1
        {
            get
            {
                object obj = ResourceManager.GetObject("send1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap send11
        {
            get
            {
                object obj = ResourceManager.GetObject("send11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap send2
        {
            get
            {
                object obj = ResourceManager.GetObject("send2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap send3
        {
            get
            {
                object obj = ResourceManager.GetObject("send3", resourceCulture);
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

        internal static global::System.Drawing.Bitmap serch1
        {
            get
            {
                object obj = ResourceManager.GetObject("serch1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap service1
        {
            get
            {
                object obj = ResourceManager.GetObject("service1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap service_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("service_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap setting2
        {
            get
            {
                object obj = ResourceManager.GetObject("setting2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap show_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("show_16x16_1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap sms1
        {
            get
            {
                object obj = ResourceManager.GetObject("sms1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap sqlserver1
        {
            get
            {
                object obj = ResourceManager.GetObject("sqlserver1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap tag1
        {
            get
            {
                object obj = ResourceManager.GetObject("tag1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap telegramKeyboard_48x48_1
        {
            get
            {
                object obj = ResourceManager.GetObject("telegramKeyboard_48x48_1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap telegram_32x32_1
        {
            get
            {
                object obj = ResourceManager.GetObject("telegram_32x32_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap text_48x48_1
        {
            get
            {
                object obj = ResourceManager.GetObject("text_48x48_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ticket_48x48_1
        {
            get
            {
                object obj = ResourceManager.GetObject("ticket_48x48_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap tm_32x32_1
        {
            get
            {
                object obj = ResourceManager.GetObject("tm_32x32_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap topic1
        {
            get
            {
                object obj = ResourceManager.GetObject("topic1", resourceCulture);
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

        internal static global::System.Drawing.Bitmap user1
        {
            get
            {
                object obj = ResourceManager.GetObject("user1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap video_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("video_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap word_16x16_1
        {
            get
            {
                object obj = ResourceManager.GetObject("word_16x16_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap workbook1
        {
            get
            {
                object obj = ResourceManager.GetObject("workbook1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
