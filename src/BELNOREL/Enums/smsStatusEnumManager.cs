/*
 * Turns numeric send results into smsStatusEnum values, and those values into Persian display
 * text. getAppropriateSmsStatus maps a result code onto a status, getList holds the display table,
 * and getName or getNameStatic looks a status up in it. Instances carry an index, its integer and
 * a name, but the lookup methods do not use them.
 */
using System.Collections.Generic;

namespace BELNOREL.Enums
{
    public class smsStatusEnumManager
    {
        /// <summary>
        /// The defaults -1, an empty name and unKnown mark an instance made by the parameterless
        /// constructor, which getNameStatic uses only to reach getList.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        smsStatusEnum index = smsStatusEnum.unKnown;
        public smsStatusEnumManager() { }
        /// <summary>
        /// The numeric field is taken from the enum at construction; the setters do not keep the
        /// two in step afterwards.
        /// </summary>
        public smsStatusEnumManager(smsStatusEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }



        public smsStatusEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }

        public int NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Builds twenty-two pairs on each call; unKnown has no entry, so a name lookup for it
        /// returns an empty string.
        /// </summary>
        public List<smsStatusEnumManager> getList()
        {
            List<smsStatusEnumManager> list = new List<smsStatusEnumManager>();
            list.Add(new smsStatusEnumManager(smsStatusEnum.Initiator, "[نامعین]"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.added_or_notSent_tryAgain, "اضافه شده یا تلاش برای ارسال مجدد"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.sent, "با موفقیت ارسال شد"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.received, "دریافت شد"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.removed, "حذف شد"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.blockedNumber, "این شماره برای پیام های تبلیغاتی مسدود است"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.HighTraffic, "ترافیک شبکه زیاد است"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.smsBodyLarge, "متن پیامک بیش از حد مجاز است"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.unAuthorizedSmsBody, "متن پیامک غیر مجاز است، کلمات را چک کرده و دوباره ارسال کنید"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.wrongNumber, "شماره اشتباه است"));
            //webservice
            list.Add(new smsStatusEnumManager(smsStatusEnum.Application_Charge_End, "شارژ سالیانه حساب کاربري به پایان رسیده است"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.No_credit, "موجودي اعتبار حساب کاربري شما به اتمام رسیده است"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.SMS_Is_Null, "متن پیامک خالی است"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.User_account_is_disabled, "حساب کاربري مورد نظر غیر فعال است"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.Username_or_password_is_wrong, "نام کاربري یا رمز عبور اشتباه است"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.FATAL_ERROR, "خطاي سیستمی"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.NoMessageSendingPath, "هیچ مسیر ارسالی مشخص نشده است"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.NoDeviceFound, "دستگاه یافت نشد"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.DeviceConnected, "دستگاه متصل شد"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.NotSent, "ارسال نشد"));
            list.Add(new smsStatusEnumManager(smsStatusEnum.Phone_number_Charge_end, "اعتبار سالیانه خط ارسال پیامک شما به اتمام رسیده است."));
            list.Add(new smsStatusEnumManager(smsStatusEnum.InProgress, "در حال ارسال"));


            return list;
        }

        /// <summary>
        /// Builds a throwaway instance and list on each call, e.g.
        /// getNameStatic(smsStatusEnum.sent) returns the sent label after checking three entries.
        /// </summary>
        public static string getNameStatic(smsStatusEnum index)
        {
            smsStatusEnumManager obj = new smsStatusEnumManager();
            return obj.getName(index, obj.getList());
        }

        /// <summary>
        /// The first match wins; a status not in the list gives an empty string rather than an
        /// exception.
        /// </summary>
        public string getName(smsStatusEnum index, List<smsStatusEnumManager> list)
        {
            foreach (smsStatusEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }
            return "";
        }

        //get smsStatusEnum by Answer Code
        public static smsStatusEnum getAppropriateSmsStatus(long retL)
        {
            // Every negative code returns blockedNumber here, before the switch is reached.
            if (retL < 0)
                return smsStatusEnum.blockedNumber;

            // A non-negative code with five or more digits, that is 10000 or above, counts as
            // sent; e.g. 12345 gives sent.
            if (retL.ToString().Length >= 5)
                return smsStatusEnum.sent;

            // Only 0..9999 reach the switch: 20 and 27 give blockedNumber, 1001–1011 map to the
            // listed failures, and anything else, e.g. 5 or 1012, gives unKnown.
            switch (retL)
            {
                case -111:
                case 20:
                case 27:
                    return smsStatusEnum.blockedNumber;

                case 1001:
                    return smsStatusEnum.wrongNumber;
                case 1003:
                    return smsStatusEnum.No_credit;
                case 1006:
                    return smsStatusEnum.User_account_is_disabled;
                case 1007:
                    return smsStatusEnum.Application_Charge_End;
                case 1009:
                case 1010:
                    return smsStatusEnum.Username_or_password_is_wrong;
                case 1002:
                case 1004:
                case 1005:
                case 1008:
                    return smsStatusEnum.FATAL_ERROR;
                case 1011:
                    return smsStatusEnum.SMS_Is_Null;
                default:
                    return smsStatusEnum.unKnown;
            }
        }
    }
}
