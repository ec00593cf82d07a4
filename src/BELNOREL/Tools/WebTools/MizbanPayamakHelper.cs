/*
 * Maps an SMS sender number to a provider code by its prefix, then to a Persian display label. The
 * code is the provider enum's integer value held as a string, and "0" means no rule matched.
 */
using BELNOREL.Enums;
using System;

namespace BELNOREL.Tools.WebTools
{
    public class MizbanPayamakHelper
    {
        /// <summary>
        /// number of sms in API
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string GetSMSProviderAPI(string input)
        {

            //مگفا
            if (input.StartsWith("3000"))
                return ((int)MizbanPayamakSMSProvidersAPIS.provider3000).ToString();

            //اسناد خانه مشتریان
            if (input == "5000467254")
                return ((int)MizbanPayamakSMSProvidersAPIS.provider5000462992).ToString();

            //اپراتور 
            if (input.StartsWith("50004"))
                return ((int)MizbanPayamakSMSProvidersAPIS.provider50004).ToString();

            //آسانک            
            if (input.StartsWith("9821"))
                return ((int)MizbanPayamakSMSProvidersAPIS.provider9821).ToString();

            // These two prefixes start with "9899", so no number can match both them and "9821",
            // and their order relative to it has no effect.
            if (input.StartsWith("98999876"))
                return ((int)MizbanPayamakSMSProvidersAPIS.provider98999876).ToString();

            if (input.StartsWith("98999917"))
                return ((int)MizbanPayamakSMSProvidersAPIS.provider98999917).ToString();

            else
                return "0";
        }

        /// <summary>
        /// Converts the code string back to the enum with ToInt. Any value without a case,
        /// including an unmatched number, falls to the default label.
        /// </summary>
        public static string GetSmsNumberName(string smsNumber)
        {
            MizbanPayamakSMSProvidersAPIS resultEnum = (MizbanPayamakSMSProvidersAPIS)GetSMSProviderAPI(smsNumber).ToInt();

            switch (resultEnum)
            {
                case MizbanPayamakSMSProvidersAPIS.provider3000:
                    return "اپراتور مگفا (3000)";
                    
                case MizbanPayamakSMSProvidersAPIS.provider9821:
                    return "اپراتور آسانک (9821)";
                    
                case MizbanPayamakSMSProvidersAPIS.provider5000462992:
                    return "خط خدماتی";
                
                case MizbanPayamakSMSProvidersAPIS.provider50004:
                    return "اپراتور ارمغان (50004)";
                    
                case MizbanPayamakSMSProvidersAPIS.provider98999917:
                    return "اپراتور سامانتل (لیست سیاه)";
                    
                case MizbanPayamakSMSProvidersAPIS.provider98999876:
                    return "اپراتور آرین تل (لیست سیاه)";

                default:
                    return "شماره اختصاصی";
            }
        }
    }
}
