/*
 * Defines SMS delivery and account statuses and pairs each with a display label.
 * smsStatusEnumManager serves both as a single label entry and as the builder of the full table:
 * getList creates the entries, and getName searches such a list by status. The static
 * getAppropriateSmsStatus turns a numeric provider result into a status without needing any list.
 */
using BELNOREL.tools;
using System.Collections.Generic;
namespace BELNOREL.SMS
{
    /// <summary>
    /// Values are set explicitly, so statuses can be stored or compared as integers. Initiator is
    /// -1 and unKnown is 999, outside the 0 to 16 run used by the others.
    /// </summary>
    public enum smsStatusEnum
    {
        Initiator=-1,
        added_or_notSent_tryAgain=0,
        sent=1,
        received=2,
        wrongNumber=3,
        blockedNumber=4,
        removed=5,
        smsBodyLarge=6,
        HighTraffic=7,
        unAuthorizedSmsBody=8,
        No_credit=9,
        SMS_Is_Null=10,
        User_account_is_disabled=11,
        Application_Charge_End=12,
        Username_or_password_is_wrong=13,
        FATAL_ERROR=14,
        LoginSuccessful=15,
        LoginUnSuccessful = 16, 
        unKnown = 999,
    }

    public class smsStatusEnumManager
    {
        /// <summary>
        /// These defaults pair -1 with unKnown (999), so a parameterless instance has numeric and
        /// enum indexes that disagree. Only the two-argument constructor sets both consistently,
        /// and each setter changes its own field alone.
        /// </summary>
        int numericIndex = -1;
        string name = "";
        smsStatusEnum index = smsStatusEnum.unKnown;

        public smsStatusEnumManager() { }

        public smsStatusEnumManager(smsStatusEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public smsStatusEnum INDEX
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }

        public int NUMERIC_INDEX
        {
            get
            {
                return this.numericIndex;
            }
            set
            {
                this.numericIndex = value;
            }
        }

        public string NAME
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Builds a new list on every call, in an order that does not follow the enum values.
        /// LoginSuccessful, LoginUnSuccessful and unKnown get no entry.
        /// </summary>
        public List<smsStatusEnumManager> getList()
        {
            List<smsStatusEnumManager> smsTMInfos = new List<smsStatusEnumManager>();
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.Initiator, "[نامعین]"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.added_or_notSent_tryAgain, "اضافه شده یا تلاش برای ارسال مجدد"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.sent, "با موفقیت ارسال شد"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.received, "دریافت شد"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.removed, "حذف شد"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.blockedNumber, "این شماره برای پیام های تبلیغاتی مسدود است"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.HighTraffic, "ترافیک شبکه زیاد است"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.smsBodyLarge, "متن پیامک بیش از حد مجاز است"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.unAuthorizedSmsBody, "متن پیامک غیر مجاز است، کلمات را چک کرده و دوباره ارسال کنید"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.wrongNumber, "شماره اشتباه است"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.Application_Charge_End, "شارژ سالیانه حساب کاربري به پایان رسیده است"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.No_credit, "موجودي اعتبار حساب کاربري شما به اتمام رسیده است"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.SMS_Is_Null, "متن پیامک خالی است"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.User_account_is_disabled, "حساب کاربري مورد نظر غیر فعال است"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.Username_or_password_is_wrong, "نام کاربري یا رمز عبور اشتباه است"));
            smsTMInfos.Add(new smsStatusEnumManager(smsStatusEnum.FATAL_ERROR, "خطاي سیستمی"));
            return smsTMInfos;
        }

        /// <summary>
        /// Linear search that returns the label of the first matching entry. A status with no
        /// entry, such as LoginSuccessful, yields an empty string. The list is passed in so callers
        /// can build it once with getList and reuse it.
        /// </summary>
        public string getName(smsStatusEnum index, List<smsStatusEnumManager> list)
        {
            foreach (smsStatusEnumManager smsTMI in list)
            {
                if (smsTMI.INDEX == index)
                    return smsTMI.NAME;
            }
            return "";
        }

        /// <summary>
        /// Maps a provider result code to a status: -111 and 27 mean a blocked number, and the
        /// listed codes from 1001 to 1010 select specific number or account errors. Any other
        /// value, for example 0 or 1002, falls through to FATAL_ERROR.
        /// </summary>
        public static smsStatusEnum getAppropriateSmsStatus(long retL)
        {
            long retLInverse = retL;
            switch (retLInverse)
            {
                case -111: return smsStatusEnum.blockedNumber;
                case 27: return smsStatusEnum.blockedNumber;
            }
            switch (retLInverse)
            {
                case 1001: return smsStatusEnum.wrongNumber;
                case 1003: return smsStatusEnum.No_credit;
                case 1006: return smsStatusEnum.User_account_is_disabled;
                case 1007: return smsStatusEnum.Application_Charge_End;
                case 1009: return smsStatusEnum.Username_or_password_is_wrong;
                // Both 1009 and 1010 yield the same wrong-credentials status.
                case 1010: return smsStatusEnum.Username_or_password_is_wrong;
            }
            return smsStatusEnum.FATAL_ERROR;
        }

    }
}
