namespace BELNOREL.ChapyarForms.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("BELNOREL.ChapyarForms.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static System.Drawing.Bitmap GetBitmap(string name)
        {
            object obj = ResourceManager.GetObject(name, resourceCulture);
            return (System.Drawing.Bitmap)obj;
        }

        internal static System.Drawing.Bitmap account_report_20x20_1 { get { return GetBitmap("account_report_20x20_1"); } }
        internal static System.Drawing.Bitmap add { get { return GetBitmap("add"); } }
        internal static System.Drawing.Bitmap add_root_node_24_2 { get { return GetBitmap("add_root_node_24_2"); } }
        internal static System.Drawing.Bitmap add_subnode_32 { get { return GetBitmap("add_subnode_32"); } }
        internal static System.Drawing.Bitmap aggregation_24 { get { return GetBitmap("aggregation_24"); } }
        internal static System.Drawing.Bitmap alert { get { return GetBitmap("alert"); } }
        internal static System.Drawing.Bitmap all_24 { get { return GetBitmap("all_24"); } }
        internal static System.Drawing.Bitmap backup_16x16_1 { get { return GetBitmap("backup_16x16_1"); } }
        internal static System.Drawing.Bitmap basket { get { return GetBitmap("basket"); } }
        internal static System.Drawing.Bitmap basket_add1 { get { return GetBitmap("basket_add1"); } }
        internal static System.Drawing.Bitmap bill_20 { get { return GetBitmap("bill_20"); } }
        internal static System.Drawing.Bitmap box_16x16_1 { get { return GetBitmap("box_16x16_1"); } }
        internal static System.Drawing.Bitmap box_info_16x16_1 { get { return GetBitmap("box_info_16x16_1"); } }
        internal static System.Drawing.Bitmap automation1_16x16 { get { return GetBitmap("automation1_16x16"); } }
        internal static System.Drawing.Bitmap buy1 { get { return GetBitmap("buy1"); } }
        internal static System.Drawing.Bitmap calc1 { get { return GetBitmap("calc1"); } }
        internal static System.Drawing.Bitmap cancel2 { get { return GetBitmap("cancel2"); } }
        internal static System.Drawing.Bitmap chapyar_oil_blue_256 { get { return GetBitmap("chapyar-oil-blue-256"); } }
        internal static System.Drawing.Bitmap check { get { return GetBitmap("check"); } }
        internal static System.Drawing.Bitmap checkAll1 { get { return GetBitmap("checkAll1"); } }
        internal static System.Drawing.Bitmap cheque { get { return GetBitmap("cheque"); } }
        internal static System.Drawing.Bitmap closed_eye_32 { get { return GetBitmap("closed_eye_32"); } }
        internal static System.Drawing.Bitmap collapse1 { get { return GetBitmap("collapse1"); } }
        internal static System.Drawing.Bitmap collapseall { get { return GetBitmap("collapseall"); } }
        internal static System.Drawing.Bitmap column_16x16_1 { get { return GetBitmap("column_16x16_1"); } }
        internal static System.Drawing.Bitmap column_24x24_1 { get { return GetBitmap("column_24x24_1"); } }
        internal static System.Drawing.Bitmap combination1 { get { return GetBitmap("combination1"); } }
        internal static System.Drawing.Bitmap company3 { get { return GetBitmap("company3"); } }
        internal static System.Drawing.Bitmap config1 { get { return GetBitmap("config1"); } }
        internal static System.Drawing.Bitmap convert_16x16_1 { get { return GetBitmap("convert_16x16_1"); } }
        internal static System.Drawing.Bitmap copy1 { get { return GetBitmap("copy1"); } }
        internal static System.Drawing.Bitmap copy2 { get { return GetBitmap("copy2"); } }
        internal static System.Drawing.Bitmap database { get { return GetBitmap("database"); } }
        internal static System.Drawing.Bitmap database_20 { get { return GetBitmap("database_20"); } }
        internal static System.Drawing.Bitmap database1 { get { return GetBitmap("database1"); } }
        internal static System.Drawing.Bitmap decrease_font_24 { get { return GetBitmap("decrease_font_24"); } }
        internal static System.Drawing.Bitmap delete { get { return GetBitmap("delete"); } }
        internal static System.Drawing.Bitmap delete_layout_1 { get { return GetBitmap("delete_layout_1"); } }
        internal static System.Drawing.Bitmap delete4 { get { return GetBitmap("delete4"); } }
        internal static System.Drawing.Bitmap delivery1 { get { return GetBitmap("delivery1"); } }
        internal static System.Drawing.Bitmap design1 { get { return GetBitmap("design1"); } }
        internal static System.Drawing.Bitmap double_down_16 { get { return GetBitmap("double_down_16"); } }
        internal static System.Drawing.Bitmap double_up_16 { get { return GetBitmap("double_up_16"); } }
        internal static System.Drawing.Bitmap down_24_1 { get { return GetBitmap("down_24_1"); } }
        internal static System.Drawing.Bitmap down2 { get { return GetBitmap("down2"); } }
        internal static System.Drawing.Bitmap down3 { get { return GetBitmap("down3"); } }
        internal static System.Drawing.Bitmap down4 { get { return GetBitmap("down4"); } }
        internal static System.Drawing.Bitmap down_5 { get { return GetBitmap("down_5"); } }
        internal static System.Drawing.Bitmap download_16x16_1 { get { return GetBitmap("download_16x16_1"); } }
        internal static System.Drawing.Bitmap edit4 { get { return GetBitmap("edit4"); } }
        internal static System.Drawing.Bitmap email1 { get { return GetBitmap("email1"); } }
        internal static System.Drawing.Bitmap estelam2 { get { return GetBitmap("estelam2"); } }
        internal static System.Drawing.Bitmap excel1 { get { return GetBitmap("excel1"); } }
        internal static System.Drawing.Bitmap expand1 { get { return GetBitmap("expand1"); } }
        internal static System.Drawing.Bitmap expandall { get { return GetBitmap("expandall"); } }
        internal static System.Drawing.Bitmap facebook { get { return GetBitmap("facebook"); } }
        internal static System.Drawing.Bitmap file2 { get { return GetBitmap("file2"); } }
        internal static System.Drawing.Bitmap file3 { get { return GetBitmap("file3"); } }
        internal static System.Drawing.Bitmap filter_16 { get { return GetBitmap("filter_16"); } }
        internal static System.Drawing.Bitmap finish_flag_16px { get { return GetBitmap("finish_flag_16px"); } }
        internal static System.Drawing.Bitmap first1 { get { return GetBitmap("first1"); } }
        internal static System.Drawing.Bitmap flag_16px { get { return GetBitmap("flag_16px"); } }
        internal static System.Drawing.Bitmap Folder_32_1 { get { return GetBitmap("Folder_32_1"); } }
        internal static System.Drawing.Bitmap general_detail_16x16_1 { get { return GetBitmap("general_detail_16x16_1"); } }
        internal static System.Drawing.Bitmap gmail_32x32_1 { get { return GetBitmap("gmail_32x32_1"); } }
        internal static System.Drawing.Bitmap google_plus { get { return GetBitmap("google_plus"); } }
        internal static System.Drawing.Bitmap group_16x16_1 { get { return GetBitmap("group_16x16_1"); } }
        internal static System.Drawing.Bitmap group_delete_16x16_1 { get { return GetBitmap("group_delete_16x16_1"); } }
        internal static System.Drawing.Bitmap group3 { get { return GetBitmap("group3"); } }
        internal static System.Drawing.Bitmap hashtag_16 { get { return GetBitmap("hashtag_16"); } }
        internal static System.Drawing.Bitmap havale1 { get { return GetBitmap("havale1"); } }
        internal static System.Drawing.Bitmap help_16x16_1 { get { return GetBitmap("help_16x16_1"); } }
        internal static System.Drawing.Bitmap hidden_16x16_1 { get { return GetBitmap("hidden_16x16_1"); } }
        internal static System.Drawing.Bitmap hidden_16x16_3 { get { return GetBitmap("hidden_16x16_3"); } }
        internal static System.Drawing.Bitmap icons8_hash_16 { get { return GetBitmap("icons8_hash_16"); } }
        internal static System.Drawing.Bitmap icons8_link_15 { get { return GetBitmap("icons8_link_15"); } }
        internal static System.Drawing.Bitmap increase_font_24 { get { return GetBitmap("increase_font_24"); } }
        internal static System.Drawing.Bitmap info_20 { get { return GetBitmap("info_20"); } }
        internal static System.Drawing.Bitmap info2 { get { return GetBitmap("info2"); } }
        internal static System.Drawing.Bitmap info8 { get { return GetBitmap("info8"); } }
        internal static System.Drawing.Bitmap internet2 { get { return GetBitmap("internet2"); } }
        internal static System.Drawing.Bitmap kala { get { return GetBitmap("kala"); } }
        internal static System.Drawing.Bitmap last1 { get { return GetBitmap("last1"); } }
        internal static System.Drawing.Bitmap left2 { get { return GetBitmap("left2"); } }
        internal static System.Drawing.Bitmap linkedin { get { return GetBitmap("linkedin"); } }
        internal static System.Drawing.Bitmap Load_32_1 { get { return GetBitmap("Load_32_1"); } }
        internal static System.Drawing.Bitmap lock_20 { get { return GetBitmap("lock_20"); } }
        internal static System.Drawing.Bitmap lock_large_1 { get { return GetBitmap("lock_large_1"); } }
        internal static System.Drawing.Bitmap log1 { get { return GetBitmap("log1"); } }
        internal static System.Drawing.Bitmap Magnify_40px { get { return GetBitmap("Magnify@40px"); } }
        internal static System.Drawing.Bitmap minus1 { get { return GetBitmap("minus1"); } }
        internal static System.Drawing.Bitmap multiPly1 { get { return GetBitmap("multiPly1"); } }
        internal static System.Drawing.Bitmap new_file_md { get { return GetBitmap("new_file_md"); } }
        internal static System.Drawing.Bitmap next1 { get { return GetBitmap("next1"); } }
        internal static System.Drawing.Bitmap ok { get { return GetBitmap("ok"); } }
        internal static System.Drawing.Bitmap online_large_1 { get { return GetBitmap("online_large_1"); } }
        internal static System.Drawing.Bitmap open_eye_32 { get { return GetBitmap("open_eye_32"); } }
        internal static System.Drawing.Bitmap open7 { get { return GetBitmap("open7"); } }
        internal static System.Drawing.Bitmap operation_16x16_1 { get { return GetBitmap("operation_16x16_1"); } }
        internal static System.Drawing.Bitmap order1 { get { return GetBitmap("order1"); } }
        internal static System.Drawing.Bitmap paste1 { get { return GetBitmap("paste1"); } }
        internal static System.Drawing.Bitmap pdf1 { get { return GetBitmap("pdf1"); } }
        internal static System.Drawing.Bitmap person_16 { get { return GetBitmap("person_16"); } }
        internal static System.Drawing.Bitmap person1 { get { return GetBitmap("person1"); } }
        internal static System.Drawing.Bitmap person4 { get { return GetBitmap("person4"); } }
        internal static System.Drawing.Bitmap placeholder { get { return GetBitmap("placeholder"); } }
        internal static System.Drawing.Bitmap play3 { get { return GetBitmap("play3"); } }
        internal static System.Drawing.Bitmap prev1 { get { return GetBitmap("prev1"); } }
        internal static System.Drawing.Bitmap preview_16x16_1 { get { return GetBitmap("preview_16x16_1"); } }
        internal static System.Drawing.Bitmap priceTag_32_1 { get { return GetBitmap("priceTag_32_1"); } }
        internal static System.Drawing.Bitmap print_image_16x16_1 { get { return GetBitmap("print_image_16x16_1"); } }
        internal static System.Drawing.Bitmap print1 { get { return GetBitmap("print1"); } }
        internal static System.Drawing.Bitmap print3 { get { return GetBitmap("print3"); } }
        internal static System.Drawing.Bitmap process12 { get { return GetBitmap("process12"); } }
        internal static System.Drawing.Bitmap product_part_20x20_1 { get { return GetBitmap("product_part_20x20_1"); } }
        internal static System.Drawing.Bitmap project2 { get { return GetBitmap("project2"); } }
        internal static System.Drawing.Bitmap property16 { get { return GetBitmap("property16"); } }
        internal static System.Drawing.Bitmap roll_quantity_16 { get { return GetBitmap("roll_quantity_16"); } }
        internal static System.Drawing.Bitmap roll_spool_16 { get { return GetBitmap("roll_spool_16"); } }
        internal static System.Drawing.Bitmap paper_roll_20x20_1 { get { return GetBitmap("paper_roll_20x20_1"); } }
        internal static System.Drawing.Bitmap quantity { get { return GetBitmap("quantity"); } }
        internal static System.Drawing.Bitmap refresh_pause_25x25_1 { get { return GetBitmap("refresh_pause_25x25_1"); } }
        internal static System.Drawing.Bitmap refresh_play_16x16_2 { get { return GetBitmap("refresh_play_16x16_2"); } }
        internal static System.Drawing.Bitmap refresh16 { get { return GetBitmap("refresh16"); } }
        internal static System.Drawing.Bitmap refresh3 { get { return GetBitmap("refresh3"); } }
        internal static System.Drawing.Bitmap refresh5 { get { return GetBitmap("refresh5"); } }
        internal static System.Drawing.Bitmap report1 { get { return GetBitmap("report1"); } }
        internal static System.Drawing.Bitmap report3 { get { return GetBitmap("report3"); } }
        internal static System.Drawing.Bitmap restore_16x16_1 { get { return GetBitmap("restore_16x16_1"); } }
        internal static System.Drawing.Bitmap restore_20x20_1 { get { return GetBitmap("restore_20x20_1"); } }
        internal static System.Drawing.Bitmap right2 { get { return GetBitmap("right2"); } }
        internal static System.Drawing.Bitmap save1 { get { return GetBitmap("save1"); } }
        internal static System.Drawing.Bitmap seachFile1 { get { return GetBitmap("seachFile1"); } }
        internal static System.Drawing.Bitmap search1 { get { return GetBitmap("search1"); } }
        internal static System.Drawing.Bitmap send1 { get { return GetBitmap("send1"); } }
        internal static System.Drawing.Bitmap send3 { get { return GetBitmap("send3"); } }
        internal static System.Drawing.Bitmap send5 { get { return GetBitmap("send5"); } }
        internal static System.Drawing.Bitmap service_16x16 { get { return GetBitmap("service_16x16"); } }
        internal static System.Drawing.Bitmap service1 { get { return GetBitmap("service1"); } }
        internal static System.Drawing.Bitmap show_16x16_1 { get { return GetBitmap("show_16x16_1"); } }
        internal static System.Drawing.Bitmap skull_20 { get { return GetBitmap("skull-20"); } }
        internal static System.Drawing.Bitmap sms_large_1 { get { return GetBitmap("sms_large_1"); } }
        internal static System.Drawing.Bitmap sort_16 { get { return GetBitmap("sort_16"); } }
        internal static System.Drawing.Bitmap stop1 { get { return GetBitmap("stop1"); } }
        internal static System.Drawing.Bitmap swap { get { return GetBitmap("swap"); } }
        internal static System.Drawing.Bitmap system_diagnostic_24 { get { return GetBitmap("system_diagnostic_24"); } }
        internal static System.Drawing.Bitmap tag1 { get { return GetBitmap("tag1"); } }
        internal static System.Drawing.Bitmap tax_logo_16 { get { return GetBitmap("tax_logo_16"); } }
        internal static System.Drawing.Bitmap telegram_16x16_1 { get { return GetBitmap("telegram_16x16_1"); } }
        internal static System.Drawing.Bitmap ticket_20x20_1 { get { return GetBitmap("ticket_20x20_1"); } }
        internal static System.Drawing.Bitmap time4 { get { return GetBitmap("time4"); } }
        internal static System.Drawing.Bitmap tree_16x16 { get { return GetBitmap("tree_16x16"); } }
        internal static System.Drawing.Bitmap twitter_1 { get { return GetBitmap("twitter_1"); } }
        internal static System.Drawing.Bitmap uncheckAll1 { get { return GetBitmap("uncheckAll1"); } }
        internal static System.Drawing.Bitmap unit_24 { get { return GetBitmap("unit_24"); } }
        internal static System.Drawing.Bitmap unlock_20 { get { return GetBitmap("unlock_20"); } }
        internal static System.Drawing.Bitmap up_24_1 { get { return GetBitmap("up_24_1"); } }
        internal static System.Drawing.Bitmap up4 { get { return GetBitmap("up4"); } }
        internal static System.Drawing.Bitmap up_5 { get { return GetBitmap("up_5"); } }
        internal static System.Drawing.Bitmap user_login_icon { get { return GetBitmap("user_login_icon"); } }
        internal static System.Drawing.Bitmap user1 { get { return GetBitmap("user1"); } }
        internal static System.Drawing.Bitmap warning_sign { get { return GetBitmap("warning_sign"); } }
        internal static System.Drawing.Bitmap word_16x16_1 { get { return GetBitmap("word_16x16_1"); } }
        internal static System.Drawing.Bitmap Zero_32_1 { get { return GetBitmap("Zero_32_1"); } }
    }
}
