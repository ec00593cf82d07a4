/*
 * Turns a BPM terminal Result into a user-facing message. ReturnCode picks the case, and for code
 * 109 the ReasonCode is looked up in a small table of known reasons.
 */
using POS_PC_v3;
using System.Collections.Generic;

namespace BELNOREL.Pos.PosResults
{
    internal sealed class PosResultDescriptions
    {
        static Dictionary<int, string> posDescriptions;

        static PosResultDescriptions()
        {
            posDescriptions = new Dictionary<int, string>();
            posDescriptions.Add(51, "موجودی حساب کافي نیست");
            posDescriptions.Add(55, "رمز نادرست است");
            posDescriptions.Add(68, "پاسخي از صادر کننده کارت دريافت نشد");
            posDescriptions.Add(79, "کارت غیر فعال است");
        }

        internal static string Get(Result result)
        {
            switch (result.ReturnCode)
            {
                case 100:
                    return "عملیات موفق";
                case 109:
                    try
                    {
                        // ReasonCode is parsed to an int first. A code such as "51" finds its
                        // table entry, while a parsed code that is missing from the table, such as
                        // 61, falls to the catch and returns a generic message ending in that
                        // code.
                        return posDescriptions[int.Parse(result.ReasonCode)];
                    }
                    catch (KeyNotFoundException)
                    {
                        return "خطای شماره " + result.ReasonCode;
                    }
                case 114:
                    return "انجام تراکنش توسط کاربر لغو شد";
                default:
                    return string.Format("خطایی در ارتباط با دستگاه رخ داد. کد خطا {0}", result.ReturnCode);
            }
        }
    }
}
