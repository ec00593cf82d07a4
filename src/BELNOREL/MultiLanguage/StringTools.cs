/*
 * Maps keys of stringEnum to fixed display labels through one shared static dictionary read by
 * key; most labels carry a keyboard shortcut in parentheses.
 */
using System.Collections.Generic;

namespace BELNOREL.MultiLanguage
{
    public static class StringTools
    {
      /// <summary>
      /// Holds 13 of the enum's keys: looking up Initiator, NoIdontHave, IdontHaveFile or SendOrder
      /// with the indexer throws KeyNotFoundException, while TryGetValue returns false for them.
      /// </summary>
      public static Dictionary<stringEnum, string> stringDict =
        new Dictionary<stringEnum, string>
        {
            { stringEnum.Accepted            , "مورد تایید است"      },
            { stringEnum.NotAccepted         , "مورد تایید نیست"     },
            { stringEnum.Yes                 , "بله"                 },
            { stringEnum.No                  , "خیر"                 },
            { stringEnum.Yes_F2              , "بله (F2)"             },
            { stringEnum.No_Alt_o            , "خیر (Alt + O)"         },
            { stringEnum.OK_F2               , "تایید (F2)"           },
            { stringEnum.Abort_DEL           , "لغو (DEL)"            },
            { stringEnum.Cancel_ESC          , "انصراف (ESC)"          },
            { stringEnum.Ignor_Alt_i         , "رد کردن (Alt + I)"     },
            { stringEnum.Retry_F5            , "تلاش مجدد (F5)"         },
            { stringEnum.Continue_F2         , "ادامه (F2)"            },
            { stringEnum.Help                , "راهنما"                },
        };
    }

    public enum stringEnum
    {
      /// <summary>
      /// Set to -1 so the implicit numbering that follows starts at OK_F2 = 0 and ends at Help =
      /// 15.
      /// </summary>
      Initiator = -1,
      OK_F2,
      Accepted,
      NotAccepted,
      Yes,
      Yes_F2,
      No_Alt_o,
      No,
      Abort_DEL,
      Cancel_ESC,
      Ignor_Alt_i,
      Retry_F5,
      Continue_F2,
      NoIdontHave,
      IdontHaveFile,
      SendOrder,
      Help
    }
}
