/*
 * Merges two sources of report print settings behind one set of read-only properties: a general
 * configuration record and the user's latest temporary report configuration, plus an order record
 * used for the title, alias name and description. Both select overloads always load the general
 * configuration first, then try the temporary configuration, and clear the preferConfig flag when
 * that lookup succeeds. Each computed property then returns the temporary value when the flag is
 * false and the general one when it is true. A select call or the setters must therefore run
 * before the properties are read.
 */
using System;
using FactorSizeEnum = BELNOREL.ChapyarBT.BUS.FactorSizeEnum;

namespace mChapyar.database_classes
{
    public class ConfigOrTempReportConfigClass
    {
        /// <summary>
        /// True by default, so an instance whose select found no temporary configuration reads from
        /// the general configuration. Only select clears it, and only the PREFER_CONFIG setter can
        /// set it back.
        /// </summary>
        bool preferConfig=true;
        /// <summary>
        /// All three backing objects are created up front, so the properties have an object to read
        /// even before any select runs.
        /// </summary>
        configurationClass config = new configurationClass();
        TempReportConfigurationClass tempReportConfig = new TempReportConfigurationClass();
        orderClass order = new orderClass();

        /// <summary>
        /// Loads nothing. The caller must call a select overload or assign the properties before
        /// reading values that depend on stored data.
        /// </summary>
        public ConfigOrTempReportConfigClass()
        {
            
        }

        /// <summary>
        /// Loads immediately. Pass -1 for either id to skip that lookup.
        /// </summary>
        public ConfigOrTempReportConfigClass(int userID,int orderID)
        {
            select(userID, orderID);
        }

        /// <summary>
        /// The order of steps is fixed: the general configuration is loaded first, so it is
        /// available even when the temporary lookup misses, then the user's latest temporary
        /// configuration, then the order.
        /// </summary>
        public void select(int userID, int orderID)
        {
            config.select(false, false);

            // -1 means no user, so the temporary lookup is skipped and preferConfig keeps its
            // current value.
            if (userID != -1)
            {
                // Only a successful lookup switches the properties to the temporary source. A miss
                // leaves the flag as it was, and it is never set back to true here.
                if(tempReportConfig.selectLastByUserID(userID))
                    preferConfig=false;
            }

            // With -1 the order field keeps whatever object it already held.
            if (orderID != -1)
            {
                order.select(orderID, false,false);
            }

        }

        /// <summary>
        /// Works like the id-based overload, but takes an order that is already loaded instead of
        /// reading it by id. The reference is stored as given.
        /// </summary>
        public void select(int userID, orderClass oc)
        {
            config.select(false, false);

            if (userID != -1)
            {
                if (tempReportConfig.selectLastByUserID(userID))
                    preferConfig = false;
            }

            // A null order leaves the current order object in place rather than clearing it.
            if (oc != null)
            {
               
                order = oc;
            }
        }
    

        public bool PREFER_CONFIG { get { return preferConfig; } set { preferConfig = value; } }
        public configurationClass CONFIG { get { return config; } set { config = value; } }
        public TempReportConfigurationClass TEMP_REPORT_CONFIG { get { return tempReportConfig; } set { tempReportConfig = value; } }
        public orderClass ORDER { get { return order; } set { order = value; } }
        /// <summary>
        /// Each property below picks CONFIG or TEMP_REPORT_CONFIG by PREFER_CONFIG at the moment it
        /// is read, so changing the flag or either object later changes the results.
        /// </summary>
        public int ID
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.ID : TEMP_REPORT_CONFIG.ID;
            }
        }

        /// <summary>
        /// With the general configuration, the template id comes from its FACTOR_TYPE_ID.
        /// </summary>
        public int PRINT_TEMPLATE_ID
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.FACTOR_TYPE_ID : TEMP_REPORT_CONFIG.PRINT_TEMPLATE_ID;
            }
        }

        /// <summary>
        /// With the general configuration there is no stored user, so the id comes from the
        /// application settings.
        /// </summary>
        public int USER_ID
        {
            get
            {
                return PREFER_CONFIG ? mChapyar.Properties.Settings.Default.userID : TEMP_REPORT_CONFIG.USER_ID;
            }
        }

        public string FACTOR_DESCRIPTION
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.FACTORDESCRIPTION : TEMP_REPORT_CONFIG.FACTOR_DESCRIPTION;
            }
        }

        public FactorSizeEnum DEFAULT_FACTOR_SIZE
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.DEFAULT_FACTOR_SIZE : TEMP_REPORT_CONFIG.DEFAULT_FACTOR_SIZE;
            }
        }

        public bool PRINT_COMAPNY_ADDRESS_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_COMPANY_ADDRESS_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_COMAPNY_ADDRESS_ON_FACTOR;
            }
        }

    
        public bool PRINT_COMPANY_TEL_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_COMPANY_TEL_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_COMPANY_TEL_ON_FACTOR;
            }
        }

     
        public bool PRINT_COMPANY_NAME_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_COMPANY_NAME_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_COMPANY_NAME_ON_FACTOR;
            }
        }

       
        public bool PRINT_ORDER_DESCRIPTION_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_ORDER_DESCRIPTION_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_ORDER_DESCRIPTION_ON_FACTOR;
            }
        }

     
        public bool PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_DARYAFTI_PARDAKHTI_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_DARYAFTI_OR_PARDAKHTI_ON_FACTOR;
            }
        }

  
        public bool PRINT_ORDER_REMAIN_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_ORDER_REMAIN_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_ORDER_REMAIN_ON_FACTOR;
            }
        }

      
        public bool PRINT_PERSON_REMAIN_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_PERSON_REMAIN_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_PERSON_REMAIN_ON_FACTOR;
            }
        }

   
        public bool PRINT_PRINT_TIME_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_PRINT_TIME_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_PRINT_TIME_ON_FACTOR;
            }
        }

    
        public bool PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR;
            }
        }

      
        public bool PRINT_EGHTESADI_CODE_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_EGHTESADI_CODE : TEMP_REPORT_CONFIG.PRINT_EGHTESADI_CODE_ON_FACTOR;
            }
        }

       
        public bool PRINT_POSTAL_CODE_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_POSTAL_CODE_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_POSTAL_CODE_ON_FACTOR;
            }
        }

    
        public bool PRINT_ORDER_TITLE_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_ORDER_TITLE_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_ORDER_TITLE_ON_FACTOR;
            }
        }

      
        public bool PRINT_SIZE_FOR_QUANTITY_BASED_THINGS
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_SIZE_FOR_QUANTITY_BASED_ONES : TEMP_REPORT_CONFIG.PRINT_SIZE_FOR_QUANTITY_BASED_THINGS;
            }
        }

    
        public bool PRINT_THUMBNAILS_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_THUMBNAIL_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_THUMBNAILS_ON_FACTOR;
            }
        }

     
        public bool PRINT_COMPANY_ICON_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_COMPANY_ICON_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_COMPANY_ICON_ON_FACTOR;
            }
        }

 
        public int IMAGE_DPI_FOR_PRINT
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.IMAGE_DPI_FOR_PRINT : TEMP_REPORT_CONFIG.IMAGE_DPI_FOR_PRINT;
            }
        }

      
        public bool PRINT_FACTOR_IMAGES_AT_END
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_FACTOR_IMAGES_AT_END : TEMP_REPORT_CONFIG.PRINT_FACTOR_IMAGES_AT_END;
            }
        }

       
        public bool PRINT_KALA_NAME_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_KALA_NAME_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_KALA_NAME_ON_FACTOR;
            }
        }

        public bool PRINT_FACTOR_DATE_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_FACTOR_DATE_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_FACTOR_DATE_ON_FACTOR;
            }
        }

       
        public bool PRINT_USER_NAME_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_USER_NAME_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_USER_NAME_ON_FACTOR;
            }
        }

       
        public bool PRINT_SIGNATURE_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_SIGNATURE_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_SIGNATURE_ON_FACTOR;
            }
        }

     
        public int PRINT_SIGNATURE_ON_FACTOR_TYPE
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_SIGNATURE_ON_FACTOR_TYPE : TEMP_REPORT_CONFIG.PRINT_SIGNATURE_ON_FACTOR_TYPE;
            }
        }

      
        public string DEFAULT_FACTOR_DESIGN_NAME
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.DEFAULT_FACTOR_DESIGN_NAME : TEMP_REPORT_CONFIG.DEFAULT_FACTOR_DESIGN_NAME;
            }
        }

     
        public bool PRINT_ITEM_DESIGN_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_ITEM_DESIGN_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_ITEM_DESIGN_ON_FACTOR;
            }
        }

    
        public bool PRINT_ITEM_SERVICE_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_ITEM_SERVICE_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_ITEM_SERVICE_ON_FACTOR;
            }
        }

      
        public bool PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.PRINT_ROW_WITH_ZERO_VALUES : TEMP_REPORT_CONFIG.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR;
            }
        }

       
        /// <summary>
        /// With the general configuration, the alias comes from the order's EXHIBITIVAE_NAME rather
        /// than from CONFIG.
        /// </summary>
        public string PERSON_ALIAS_NAME
        {
            get
            {
                return PREFER_CONFIG ? order.EXHIBITIVAE_NAME : TEMP_REPORT_CONFIG.PERSON_ALIAS_NAME;
            }
        }

      
        /// <summary>
        /// With the temporary source, this is just its FACTOR_TITLE. Otherwise the title is derived
        /// when DEFAULT_FACTOR_TITLE equals the literal marker string or
        /// PRINT_ORDER_TITLE_ON_FACTOR is on. No usable order (null, ID 0 or -1) gives COMPANYNAME.
        /// Failing that, the company-name flag gives COMPANYNAME, then the order-title flag gives
        /// ORDER_TYPE_STRING_2, else an empty string. In any other case DEFAULT_FACTOR_TITLE is
        /// returned as is. Example: the marker title, order ID 12, the company-name flag off and
        /// the order-title flag on give ORDER_TYPE_STRING_2.
        /// </summary>
        public string FACTOR_TITLE
        {
            get
            {
                return PREFER_CONFIG ? CONFIG.DEFAULT_FACTOR_TITLE == "نامعین" ? !(ORDER != null && ORDER.ID != 0 && ORDER.ID != -1) ? config.COMPANYNAME : CONFIG.PRINT_COMPANY_NAME_ON_FACTOR ? CONFIG.COMPANYNAME : CONFIG.PRINT_ORDER_TITLE_ON_FACTOR ? (ORDER.ID == -1 ? CONFIG.COMPANYNAME : ORDER.ORDER_TYPE_STRING_2) : "" : CONFIG.PRINT_ORDER_TITLE_ON_FACTOR ? !(ORDER != null && ORDER.ID != 0 && ORDER.ID != -1) ? config.COMPANYNAME : CONFIG.PRINT_COMPANY_NAME_ON_FACTOR ? CONFIG.COMPANYNAME : CONFIG.PRINT_ORDER_TITLE_ON_FACTOR ? (ORDER.ID == -1 ? CONFIG.COMPANYNAME : ORDER.ORDER_TYPE_STRING_2) : "" : CONFIG.DEFAULT_FACTOR_TITLE : TEMP_REPORT_CONFIG.FACTOR_TITLE;
            }
        }

     
        public decimal HEADER_HEIGHT { get { return PREFER_CONFIG ? CONFIG.FACTOR_HEADER_HEIGHT : TEMP_REPORT_CONFIG.HEADER_HEIGHT; } }

       
        public bool PRINT_HEADER_ON_FACTOR { get { return PREFER_CONFIG ? CONFIG.PRINT_FACTOR_HEADER : TEMP_REPORT_CONFIG.PRINT_HEADER_ON_FACTOR; } }

     
        public bool PRINT_MELLI_CODE_ON_FACTOR { get { return PREFER_CONFIG ? CONFIG.PRINT_MELLI_CODE : TEMP_REPORT_CONFIG.PRINT_MELLI_CODE_ON_FACTOR; } }

       
        /// <summary>
        /// With the general configuration, this queries the server's current time on every read, so
        /// two reads can differ. The temporary source returns its stored ENTRY_DATE.
        /// </summary>
        public DateTime ENTRY_DATE { get { return PREFER_CONFIG ? dataBaseUtils.get_server_current_dateTime("") : TEMP_REPORT_CONFIG.ENTRY_DATE; } }


        public bool PRINT_FACTOR_HEADER_WITH_MAIN_HEADER { get { return PREFER_CONFIG ? CONFIG.PRINT_FACTOR_HEADER_WITH_MAIN_HEADER : TEMP_REPORT_CONFIG.PRINT_FACTOR_HEADER_WITH_MAIN_HEADER; } }

     
        public decimal THUMBNAIL_SIZE_ON_FACTOR { get { return PREFER_CONFIG ? CONFIG.THUMBNAIL_SIZE_ON_FACTOR : TEMP_REPORT_CONFIG.THUMBNAIL_SIZE_ON_FACTOR; } }

       
        public bool PRINT_FACTOR_TIME_ON_FACTOR { get { return PREFER_CONFIG ? CONFIG.PRINT_FACTOR_TIME_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_FACTOR_TIME_ON_FACTOR; } }

 
        /// <summary>
        /// With the general configuration, the description comes from the loaded order.
        /// </summary>
        public string ORDER_DESCRIPTION { get { return PREFER_CONFIG ? ORDER.DESCRIPTION : TEMP_REPORT_CONFIG.ORDER_DESCRIPTION; } }

   
        public bool PRINT_SHARAYET_FOROOSH { get { return PREFER_CONFIG ? config.PRINT_SHARAYET_FOROOSH : TEMP_REPORT_CONFIG.PRINT_SHARAYET_FOROOSH; } }

     
        public bool IS_FACTOR_NAGHDI { get { return PREFER_CONFIG ? config.IS_FACTOR_NAGHDI : TEMP_REPORT_CONFIG.IS_FACTOR_NAGHDI; } }


        public bool IS_FACTOR_NON_NAGHDI { get { return PREFER_CONFIG ? config.IS_FACTOR_NON_NAGHDI : TEMP_REPORT_CONFIG.IS_FACTOR_NON_NAGHDI; } }

        public string FACTOR_SUB_TITLE { get { return PREFER_CONFIG ? config.FACTOR_SUB_TITLE : TEMP_REPORT_CONFIG.FACTOR_SUB_TITLE; } }

       
        public bool PRINT_ORDER_CAPTION_ON_FACTOR { get { return PREFER_CONFIG ? config.PRINT_ORDER_CAPTION_ON_FACTOR : TEMP_REPORT_CONFIG.PRINT_ORDER_CAPTION_ON_FACTOR; } }

        /// <summary>
        /// From here the temporary values are read through the field instead of the property. Both
        /// refer to the same object.
        /// </summary>
        public bool PRINT_MAIN_HEADER_ON_FACTOR { get { return PREFER_CONFIG ? config.PRINT_MAIN_HEADER_ON_FACTOR : tempReportConfig.PRINT_MAIN_HEADER_ON_FACTOR; } }

 
        public bool PRINT_VAT_ON_FACTOR { get { return PREFER_CONFIG ? config.PRINT_VAT_ON_FACTOR : tempReportConfig.PRINT_VAT_ON_FACTOR; } }

        public bool PRINT_AVAREZ_ON_FACTOR { get { return PREFER_CONFIG ? config.PRINT_AVAREZ_ON_FACTOR : tempReportConfig.PRINT_AVAREZ_ON_FACTOR; } }


        public bool PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL { get { return PREFER_CONFIG ? config.PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL : tempReportConfig.PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL; } }

        public bool PRINT_PAY_DETAIL { get { return PREFER_CONFIG ? config.PRINT_PAY_DETAIL : tempReportConfig.PRINT_PAY_DETAIL; } }

        public bool PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER { get { return PREFER_CONFIG ? config.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER : tempReportConfig.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER; } }
    }
}
