/*
 * Serves every print setting a factor report needs from one of two sources: the global
 * configuration record, or the last temporary report configuration saved for a user. It also holds
 * the order being printed. select loads the global record first and then tries the user's
 * temporary record. Finding one clears preferConfig, and from then on nearly every property reads
 * the temporary record instead. FACTOR_TITLE and ORDER_DESCRIPTION go back to the global side when
 * IsMoreThanOneOrder is set, and the page width, height and landing properties switch to
 * accounting-report values whenever a factor size override is set. Call select, or the
 * two-argument constructor, before reading properties, since a bare instance holds only freshly
 * constructed objects that select has not loaded.
 */
using System;
using System.Drawing;


namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Every property is computed on each read and nothing is cached, so changing PREFER_CONFIG,
    /// CONFIG, TEMP_REPORT_CONFIG or ORDER afterwards changes what later reads return.
    /// </summary>
    public class ConfigOrTempReportConfigClass
    {

        /// <summary>
        /// Null means no override, and ACTIVE_FACTOR_SIZE then falls back to DEFAULT_FACTOR_SIZE.
        /// Any non-null value, whichever size it holds, also switches DefaultFactorWidth,
        /// DefaultFactorHeight and DefaultLanding to the accounting-report values.
        /// </summary>
        FactorSizeEnum? factorSizeOverride = null;
        /// <summary>
        /// Passing null clears the override and restores both fallbacks.
        /// </summary>
        public void SetFactorSizeOverride(FactorSizeEnum? size) => factorSizeOverride = size;
        /// <summary>
        /// Example: with no override and PREFER_CONFIG false this yields
        /// TEMP_REPORT_CONFIG.DEFAULT_FACTOR_SIZE; after SetFactorSizeOverride with a value it
        /// yields that value, whichever source is active.
        /// </summary>
        public FactorSizeEnum ACTIVE_FACTOR_SIZE => factorSizeOverride ?? this.DEFAULT_FACTOR_SIZE;

        /// <summary>
        /// Starts true so the global record is used until select finds a temporary record. select
        /// only ever sets it to false, so calling select again for a user without a temporary
        /// record leaves an earlier false in place. Only the PREFER_CONFIG setter turns it back on.
        /// </summary>
        bool preferConfig = true;
        /// <summary>
        /// Some properties read this field directly and others read it through CONFIG; both name
        /// the same object, so replacing it through the CONFIG setter affects both.
        /// </summary>
        configurationClass config = new configurationClass();
        TempReportConfigurationClass tempReportConfig = new TempReportConfigurationClass();
        /// <summary>
        /// Built with 0 so that, while no order has been loaded or given, FACTOR_TITLE sees ID 0
        /// and falls back to the company name.
        /// </summary>
        orderClass order = new orderClass(0);

        public ConfigOrTempReportConfigClass() { }
        /// <summary>
        /// Runs select directly; pass -1 for either argument to skip that load.
        /// </summary>
        public ConfigOrTempReportConfigClass( int userID, int orderID ) { select( userID, orderID ); }
        public void select(int userID, int orderID ) 
        { 
            // The global record is loaded unconditionally, even when a temporary record will then
            // be preferred, because FACTOR_TITLE still reads the global record when
            // IsMoreThanOneOrder is set.
            config.select( false, false );  
            // -1 means no user. Otherwise the temporary record wins only when selectLastByUserID
            // reports that it found one.
            if( userID != -1 ) 
                if( tempReportConfig.selectLastByUserID( userID ) )
                    preferConfig = false;
            // -1 skips the load and leaves whatever order the field already held, at first the ID
            // 0 placeholder.
            if( orderID != -1 )
                order.select( orderID, false, false );
        }

        /// <summary>忽略ordreID，因為傳進來的已經是物件了</summary>
        public void select(int userID, orderClass oc )
        {
            // Same steps as the int overload, except that the order is taken as given instead of
            // being loaded.
            config.select(false, false);
            if (userID != -1)
                if (tempReportConfig.selectLastByUserID(userID))
                    preferConfig = false;
            // A null order keeps the current one rather than clearing it, so the placeholder or a
            // previously assigned order stays.
            if (oc != null)
            {
                order = oc;
            }
        }
        /// <summary>
        /// Setting this by hand picks the source for every branching property without reloading
        /// either record.
        /// </summary>
        public bool PREFER_CONFIG { get => preferConfig; set => preferConfig = value; }
        public configurationClass CONFIG { get => config; set => config = value; }
        public TempReportConfigurationClass TEMP_REPORT_CONFIG { get => tempReportConfig; set => tempReportConfig = value; }
        /// <summary>
        /// Hides ORDER from property grids and keeps the Windows Forms designer from serializing it
        /// into generated code.
        /// </summary>
        [System.ComponentModel.Browsable( false )]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        public orderClass ORDER { get => order; set => order = value; }
        /// <summary>
        /// Returns the configuration row ID on the global side and the temporary record's ID
        /// otherwise, so the number alone doesn't show which source it came from.
        /// </summary>
        public int ID => this.PREFER_CONFIG ? this.CONFIG.ID : this.TEMP_REPORT_CONFIG.ID;
        /// <summary>
        /// On the global side the template ID comes from FACTOR_TYPE_ID, a differently named
        /// member.
        /// </summary>
        public int PRINT_TEMPLATE_ID => this.PREFER_CONFIG ? this.CONFIG.FACTOR_TYPE_ID : this.TEMP_REPORT_CONFIG.PRINT_TEMPLATE_ID;
        /// <summary>
        /// On the global side the user comes from mainDataBase.GlobalUserID rather than from the
        /// configuration record.
        /// </summary>
        public int USER_ID => this.PREFER_CONFIG ? mainDataBase.GlobalUserID : this.TEMP_REPORT_CONFIG.USER_ID;
        public string FACTOR_DESCRIPTION => this.PREFER_CONFIG ? this.CONFIG.FACTORDESCRIPTION : this.TEMP_REPORT_CONFIG.FACTOR_DESCRIPTION;
        public FactorSizeEnum DEFAULT_FACTOR_SIZE => this.PREFER_CONFIG ? this.CONFIG.DEFAULT_FACTOR_SIZE : this.TEMP_REPORT_CONFIG.DEFAULT_FACTOR_SIZE;

        public bool PRINT_COMAPNY_ADDRESS_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_COMPANY_ADDRESS_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_COMAPNY_ADDRESS_ON_FACTOR;
        public bool PRINT_COMPANY_TEL_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_COMPANY_TEL_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_COMPANY_TEL_ON_FACTOR;
        public bool PRINT_COMPANY_NAME_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_COMPANY_NAME_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_COMPANY_NAME_ON_FACTOR;
        public bool PRINT_ORDER_DESCRIPTION_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_ORDER_DESCRIPTION_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_ORDER_DESCRIPTION_ON_FACTOR;
        /// <summary>
        /// Here and in several properties below, the two sources use different member names, such
        /// as PRINT_DARYAFTI_PARDAKHTI_ON_FACTOR against PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR. A
        /// rename must follow the correct side.
        /// </summary>
        public bool PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_DARYAFTI_PARDAKHTI_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR;
        public bool PRINT_ORDER_REMAIN_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_ORDER_REMAIN_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_ORDER_REMAIN_ON_FACTOR;
        public bool PRINT_PERSON_REMAIN_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_PERSON_REMAIN_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_PERSON_REMAIN_ON_FACTOR;
        public bool PRINT_PRINT_TIME_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_PRINT_TIME_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_PRINT_TIME_ON_FACTOR;
        public bool PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR;
        public bool PRINT_EGHTESADI_CODE_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_EGHTESADI_CODE : this.TEMP_REPORT_CONFIG.PRINT_EGHTESADI_CODE_ON_FACTOR;
        public bool PRINT_POSTAL_CODE_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_POSTAL_CODE_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_POSTAL_CODE_ON_FACTOR;
        public bool PRINT_ORDER_TITLE_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_ORDER_TITLE_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_ORDER_TITLE_ON_FACTOR;
        public bool PRINT_SIZE_FOR_QUANTITY_BASED_THINGS => this.PREFER_CONFIG ? this.CONFIG.PRINT_SIZE_FOR_QUANTITY_BASED_ONES : this.TEMP_REPORT_CONFIG.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS;
        public bool PRINT_THUMBNAILS_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_THUMBNAIL_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_THUMBNAILS_ON_FACTOR;
        public bool PRINT_COMPANY_ICON_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_COMPANY_ICON_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_COMPANY_ICON_ON_FACTOR;
        public int IMAGE_DPI_FOR_PRINT => this.PREFER_CONFIG ? this.CONFIG.IMAGE_DPI_FOR_PRINT : this.TEMP_REPORT_CONFIG.IMAGE_DPI_FOR_PRINT;
        public bool PRINT_FACTOR_IMAGES_AT_END => this.PREFER_CONFIG ? this.CONFIG.PRINT_FACTOR_IMAGES_AT_END : this.TEMP_REPORT_CONFIG.PRINT_FACTOR_IMAGES_AT_END;
        public bool PRINT_KALA_NAME_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_KALA_NAME_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_KALA_NAME_ON_FACTOR;
        public bool PRINT_FACTOR_DATE_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_FACTOR_DATE_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_FACTOR_DATE_ON_FACTOR;
        public bool PRINT_USER_NAME_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_USER_NAME_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_USER_NAME_ON_FACTOR;
        public bool PRINT_SIGNATURE_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_SIGNATURE_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_SIGNATURE_ON_FACTOR;
        public int PRINT_SIGNATURE_ON_FACTOR_TYPE => this.PREFER_CONFIG ? this.CONFIG.PRINT_SIGNATURE_ON_FACTOR_TYPE : this.TEMP_REPORT_CONFIG.PRINT_SIGNATURE_ON_FACTOR_TYPE;
        public string DEFAULT_FACTOR_DESIGN_NAME => this.PREFER_CONFIG ? this.CONFIG.DEFAULT_FACTOR_DESIGN_NAME : this.TEMP_REPORT_CONFIG.DEFAULT_FACTOR_DESIGN_NAME;
        public bool PRINT_ITEM_DESIGN_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_ITEM_DESIGN_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_ITEM_DESIGN_ON_FACTOR;
        public bool PRINT_ITEM_SERVICE_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_ITEM_SERVICE_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_ITEM_SERVICE_ON_FACTOR;
        public bool PRINT_ITEM_PROPERTY_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_ITEM_PROPERTY_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_ITEM_PROPERTY_ON_FACTOR;
        public bool PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_ROW_WITH_ZERO_VALUES : this.TEMP_REPORT_CONFIG.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR;
        /// <summary>
        /// On the global side the name is taken from the current ORDER, not from the configuration,
        /// so it depends on select having loaded or been given the order.
        /// </summary>
        public string PERSON_ALIAS_NAME => this.PREFER_CONFIG ? this.order.EXHIBITIVAE_NAME : this.TEMP_REPORT_CONFIG.PERSON_ALIAS_NAME;
        /// <summary>
        /// Uses the global side when PREFER_CONFIG or IsMoreThanOneOrder is true, and the temporary
        /// record's title otherwise. On the global side, the nested chain picks the title if
        /// DEFAULT_FACTOR_TITLE equals the fixed Persian literal or either title flag is set. In
        /// that chain, an order that is null or has ID 0 or -1 gives COMPANYNAME. Otherwise the
        /// company-name flag gives COMPANYNAME, then the order-title flag gives
        /// ORDER_TYPE_STRING_2, and anything else gives an empty string. Example: the literal
        /// title, order ID 5, company flag off and order-title flag on give ORDER_TYPE_STRING_2.
        /// Title "X" with both flags off gives "X".
        /// </summary>
        public string FACTOR_TITLE => ( this.PREFER_CONFIG || IsMoreThanOneOrder ) ? this.CONFIG.DEFAULT_FACTOR_TITLE == "نامعین" 
                                                                                                  ? ( ( this.ORDER == null || this.ORDER.ID == 0 || this.ORDER.ID == -1 ) ? config.COMPANYNAME : ( this.CONFIG.PRINT_COMPANY_NAME_ON_FACTOR ? this.CONFIG.COMPANYNAME : ( this.CONFIG.PRINT_ORDER_TITLE_ON_FACTOR ? this.ORDER.ID == -1 ? this.CONFIG.COMPANYNAME : this.ORDER.ORDER_TYPE_STRING_2 : "" ) ) ) 
                                                                                                  : ( ( this.CONFIG.PRINT_ORDER_TITLE_ON_FACTOR || this.CONFIG.PRINT_COMPANY_NAME_ON_FACTOR ) 
                                                                                                      ? ( ( this.ORDER == null || this.ORDER.ID == 0 || this.ORDER.ID == -1 ) ? config.COMPANYNAME : ( this.CONFIG.PRINT_COMPANY_NAME_ON_FACTOR ? this.CONFIG.COMPANYNAME : ( this.CONFIG.PRINT_ORDER_TITLE_ON_FACTOR ? this.ORDER.ID == -1 ? this.CONFIG.COMPANYNAME : this.ORDER.ORDER_TYPE_STRING_2 : "" ) ) ) 
                                                                                                      : this.CONFIG.DEFAULT_FACTOR_TITLE )
                                                                                                  : this.TEMP_REPORT_CONFIG.FACTOR_TITLE;


        public decimal HEADER_HEIGHT => this.PREFER_CONFIG ? this.CONFIG.FACTOR_HEADER_HEIGHT : this.TEMP_REPORT_CONFIG.HEADER_HEIGHT;
        public bool PRINT_HEADER_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_FACTOR_HEADER : this.TEMP_REPORT_CONFIG.PRINT_HEADER_ON_FACTOR;
        public bool PRINT_MELLI_CODE_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_MELLI_CODE : this.TEMP_REPORT_CONFIG.PRINT_MELLI_CODE_ON_FACTOR;
        /// <summary>
        /// The global side has no stored date: it calls dataBaseUtils.get_server_current_dateTime
        /// on every read, so two reads can return different times.
        /// </summary>
        public DateTime ENTRY_DATE => this.PREFER_CONFIG ? dataBaseUtils.get_server_current_dateTime("", 30) : this.TEMP_REPORT_CONFIG.ENTRY_DATE; 
        public bool PRINT_FACTOR_HEADER_WITH_MAIN_HEADER => this.PREFER_CONFIG ? this.CONFIG.PRINT_FACTOR_HEADER_WITH_MAIN_HEADER : this.TEMP_REPORT_CONFIG.PRINT_FACTOR_HEADER_WITH_MAIN_HEADER; 
        public decimal THUMBNAIL_SIZE_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.THUMBNAIL_SIZE_ON_FACTOR : this.TEMP_REPORT_CONFIG.THUMBNAIL_SIZE_ON_FACTOR; 
        public bool PRINT_FACTOR_TIME_ON_FACTOR => this.PREFER_CONFIG ? this.CONFIG.PRINT_FACTOR_TIME_ON_FACTOR : this.TEMP_REPORT_CONFIG.PRINT_FACTOR_TIME_ON_FACTOR;
        /// <summary>
        /// Like FACTOR_TITLE, IsMoreThanOneOrder forces the global side, which here reads the
        /// description from the current ORDER.
        /// </summary>
        public string ORDER_DESCRIPTION => ( this.PREFER_CONFIG || IsMoreThanOneOrder ) ? this.ORDER.DESCRIPTION : this.TEMP_REPORT_CONFIG.ORDER_DESCRIPTION;
        /// <summary>
        /// From here on the global side names the config field directly; it is the same object that
        /// CONFIG returns.
        /// </summary>
        public bool PRINT_SHARAYET_FOROOSH => this.PREFER_CONFIG ? config.PRINT_SHARAYET_FOROOSH :  this.TEMP_REPORT_CONFIG.PRINT_SHARAYET_FOROOSH;
        public bool IS_FACTOR_NAGHDI => this.PREFER_CONFIG ? config.IS_FACTOR_NAGHDI :   this.TEMP_REPORT_CONFIG.IS_FACTOR_NAGHDI;
        public bool IS_FACTOR_NON_NAGHDI => this.PREFER_CONFIG ? config.IS_FACTOR_NON_NAGHDI :  this.TEMP_REPORT_CONFIG.IS_FACTOR_NON_NAGHDI;
        public string FACTOR_SUB_TITLE => this.PREFER_CONFIG ? config.FACTOR_SUB_TITLE :  this.TEMP_REPORT_CONFIG.FACTOR_SUB_TITLE;
        public bool PRINT_ORDER_CAPTION_ON_FACTOR => this.PREFER_CONFIG ? config.PRINT_ORDER_CAPTION_ON_FACTOR :  this.TEMP_REPORT_CONFIG.PRINT_ORDER_CAPTION_ON_FACTOR;  
        /// <summary>
        /// tempReportConfig is the same object that TEMP_REPORT_CONFIG returns, so both spellings
        /// read the same record.
        /// </summary>
        public bool PRINT_MAIN_HEADER_ON_FACTOR => this.PREFER_CONFIG ? config.PRINT_MAIN_HEADER_ON_FACTOR :  this.tempReportConfig.PRINT_MAIN_HEADER_ON_FACTOR;

        public bool PRINT_VAT_ON_FACTOR => this.PREFER_CONFIG ? config.PRINT_VAT_ON_FACTOR :  this.tempReportConfig.PRINT_VAT_ON_FACTOR;
        public bool PRINT_AVAREZ_ON_FACTOR => this.PREFER_CONFIG ? config.PRINT_AVAREZ_ON_FACTOR :  this.tempReportConfig.PRINT_AVAREZ_ON_FACTOR;

        public bool PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL => this.PREFER_CONFIG ? config.PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL :  this.tempReportConfig.PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL;
        public bool PRINT_PAY_DETAIL => this.PREFER_CONFIG ? config.PRINT_PAY_DETAIL :  this.tempReportConfig.PRINT_PAY_DETAIL;
        public bool PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER => this.PREFER_CONFIG ? config.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER :  this.tempReportConfig.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER;
        public bool PRINT_BUYER_BOX => this.PREFER_CONFIG ? config.PRINT_BUYER_BOX :  this.tempReportConfig.PRINT_BUYER_BOX;
        public bool PRINT_SELLER_BOX => this.PREFER_CONFIG ? config.PRINT_SELLER_BOX :  this.tempReportConfig.PRINT_SELLER_BOX;
        public bool PRINT_PIC_DESCRIPTION => this.PREFER_CONFIG ? config.PRINT_PIC_DESCRIPTION :  this.tempReportConfig.PRINT_PIC_DESCRIPTION;
        public string DELIVERY_DETAIL_TEXT => this.PREFER_CONFIG ? config.DELIVERY_DETAIL_TEXT :  this.tempReportConfig.DELIVERY_DETAIL_TEXT;
        public bool PRINT_DELIVERY_DATE_ON_DELIVERY_REPORT => this.PREFER_CONFIG ? config.PRINT_DELIVERY_DATE_ON_DELIVERY_REPORT :  this.tempReportConfig.PRINT_DELIVERY_DATE_ON_DELIVERY_REPORT;
        public bool PRINT_PERSON_NAME_ON_DELIVERY_REPORTY => this.PREFER_CONFIG ? config.PRINT_PERSON_NAME_ON_DELIVERY_REPORTY :  this.tempReportConfig.PRINT_PERSON_NAME_ON_DELIVERY_REPORTY;

        /// <summary>
        /// From here on the global side reads ConfigWrapper.Instance instead of the config field,
        /// so replacing CONFIG through its setter does not change these values. The temporary side
        /// still reads tempReportConfig, and nullable results pass a null straight through to the
        /// caller.
        /// </summary>
        public bool? PrintFactorIdOnFactor => PREFER_CONFIG ? ConfigWrapper.Instance.PrintFactorIdOnFactor : tempReportConfig.PrintFactorIdOnFactor;

        /// <summary>
        /// Only the presence of an override matters here. With one set, the accounting-report width
        /// is used when it is non-null, otherwise ConfigWrapper's default width, and the temporary
        /// record is ignored even when PREFER_CONFIG is false. Example: with an override set,
        /// AccountingReportFactorWidth null and DefaultFactorWidth 21, the result is 21.
        /// </summary>
        public decimal? DefaultFactorWidth => factorSizeOverride != null
                                                    ? (  ConfigWrapper.Instance.AccountingReportFactorWidth != null ? ConfigWrapper.Instance.AccountingReportFactorWidth : ConfigWrapper.Instance.DefaultFactorWidth ) 
                                                    : PREFER_CONFIG ? ConfigWrapper.Instance.DefaultFactorWidth : tempReportConfig.DefaultFactorWidth;

        /// <summary>
        /// Same rule as DefaultFactorWidth, applied to the height values.
        /// </summary>
        public decimal? DefaultFactorHeight => factorSizeOverride != null
                                                    ? ( ConfigWrapper.Instance.AccountingReportFactorHeight != null ? ConfigWrapper.Instance.AccountingReportFactorHeight : ConfigWrapper.Instance.DefaultFactorHeight )
                                                    : PREFER_CONFIG ? ConfigWrapper.Instance.DefaultFactorHeight : tempReportConfig.DefaultFactorHeight;

        /// <summary>
        /// Same rule again: with an override set, AccountingReportLanding is used when non-null,
        /// otherwise DefaultLanding.
        /// </summary>
        public bool? DefaultLanding => factorSizeOverride != null
                                                    ? ( ConfigWrapper.Instance.AccountingReportLanding != null ? ConfigWrapper.Instance.AccountingReportLanding : ConfigWrapper.Instance.DefaultLanding )
                                                    : PREFER_CONFIG ? ConfigWrapper.Instance.DefaultLanding : tempReportConfig.DefaultLanding;

        /// <summary>
        /// The three signature texts all follow PREFER_CONFIG, so they always come from one source
        /// together and never mix between records.
        /// </summary>
        public string SignatureRightText => PREFER_CONFIG ? ConfigWrapper.Instance.SignatureRightText : tempReportConfig.SignatureRightText;
        public string SignatureMiddleText => PREFER_CONFIG ? ConfigWrapper.Instance.SignatureMiddleText : tempReportConfig.SignatureMiddleText;
        public string SignatureLeftText => PREFER_CONFIG ? ConfigWrapper.Instance.SignatureLeftText : tempReportConfig.SignatureLeftText;
        public int? DiffDefaultAndNewFontSize => PREFER_CONFIG ? ConfigWrapper.Instance.DiffDefaultAndNewFontSize : tempReportConfig.DiffDefaultAndNewFontSize;
        

        /// <summary>
        /// A plain flag set by callers; select never touches it. Only FACTOR_TITLE and
        /// ORDER_DESCRIPTION read it, making them use the global side and the current ORDER even
        /// when a temporary record is preferred.
        /// </summary>
        public bool IsMoreThanOneOrder { get; set; }

        public bool PrintOrderIdOnPishFactor => PREFER_CONFIG ? ConfigWrapper.Instance.PrintOrderIdOnPishFactor : tempReportConfig.PrintOrderIdOnPishFactor;

        public Color FactorColor => PREFER_CONFIG ? ConfigWrapper.Instance.FactorColor : tempReportConfig.FactorColor;

        /// <summary>
        /// On the global side these branch-code flags read ConfigWrapper.Instance, unlike
        /// PRINT_SELLER_BOX and PRINT_BUYER_BOX above, which read the config field.
        /// </summary>
        public bool PrintSellerBranchCode => PREFER_CONFIG ? ConfigWrapper.Instance.PrintSellerBranchCode : tempReportConfig.PrintSellerBranchCode;
        public bool PrintBuyerBranchCode => PREFER_CONFIG ? ConfigWrapper.Instance.PrintBuyerBranchCode : tempReportConfig.PrintBuyerBranchCode;
	}
}
