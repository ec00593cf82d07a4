using System.Data.SqlClient;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// تراز آزمایشی: جمع بدهکار و بستانکار هر سرفصل در سال مالی جاری
    /// </summary>
    public class frmExperimentalTaraz : frmManageList
    {
        public frmExperimentalTaraz() : base("تراز آزمایشی", classEnum.sarfaslClass, () => selectRows(
            "SELECT sarfaslCode, SUM(bedehkar) AS bedehkar, SUM(bestankar) AS bestankar, SUM(bedehkar) - SUM(bestankar) AS mande FROM transactionSanad_list WHERE accYearID=@accYearID GROUP BY sarfaslCode ORDER BY sarfaslCode",
            new SqlParameter("@accYearID", Properties.Settings.Default.accYearID)))
        {
            Name = "frmExperimentalTaraz";
        }
    }
}
