/*
 * A trial balance that reuses frmTableRows but replaces its row read with a grouped query.
 */
using System.Data;
using System.Data.SqlClient;
using mChapyar.database_classes;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// تراز آزمایشی: جمع بدهکار و بستانکار هر سرفصل در سال مالی جاری
    /// </summary>
    public class frmExperimentalTaraz : frmTableRows
    {
        public frmExperimentalTaraz()
            : base("transactionSanad_list", classEnum.sarfaslClass)
        {
            Name = "frmExperimentalTaraz";
            Text = "تراز آزمایشی";
        }

        /// <summary>
        /// Sums bedehkar and bestankar per sarfaslCode for the accYearID in settings. mande is
        /// their difference, so 500 and 200 give 300, and it is negative when bestankar is larger.
        /// </summary>
        protected override IDataReader readRows(mainDataBase db)
        {
            return db.RunReaderQuery("SELECT sarfaslCode, SUM(bedehkar) AS bedehkar, SUM(bestankar) AS bestankar, SUM(bedehkar) - SUM(bestankar) AS mande FROM transactionSanad_list WHERE accYearID=@accYearID GROUP BY sarfaslCode ORDER BY sarfaslCode",
                new SqlParameter("@accYearID", Properties.Settings.Default.accYearID));
        }
    }
}
