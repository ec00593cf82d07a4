using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using System.Data.SqlClient;
namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    /// <summary>
    /// Prepares the database environment for the next fiscal year.
    /// <para>
    /// This step performs minimal post-transfer operations:
    /// </para>
    /// <list type="bullet">
    ///   <item>Deletes temporary transactions</item>
    ///   <item>Re-initializes sarfasl (account) classes</item>
    ///   <item>For full (permanent) conclusion: renames the database to match the new fiscal year</item>
    /// </list>
    /// <para>
    /// <b>Note:</b> Permanent sarfasl cleanup (deleted sarfasls, unused temp-only sarfasls)
    /// has been moved to <see cref="ConclusionSteps.MainConclusionStep.Execute"/> to run
    /// AFTER the closing entry (EKHTETAMIE) is recorded, ensuring correct balance calculations.
    /// </para>
    /// </summary>
    public class PrepareEnvironmentStep : EndOfYearStepBase
    {
        private readonly accYearClass accYear;
        private readonly string newCurrentYearName;

        /// <summary>
        /// The year is loaded from its ID at construction time, so RELATED_DB reflects the database
        /// state at that moment, not when Execute runs.
        /// </summary>
        public PrepareEnvironmentStep(bool isTemporary, int accYearId, string newCurrentYearName) : base(isTemporary)
        {
            this.newCurrentYearName = newCurrentYearName;
            accYear = new accYearClass();
            accYear.select(accYearId);
        }
        public override string Description => "تغییر نام پایگاه داده به نام سال مالی";

        public override ActionResult Execute(IConclusionMediator mediator)
        {
            transactionSanadClass.NewEmptyClass.deleteJunkTransactions();
            DefaultSarfasl.InitSarfaslClasses();
            // If Full Conclusion was chosen, rename the current database to the new year's name
            //    --> CHANGE DATABASE NAME FOR PERMANET CONCLUSION
            if (string.IsNullOrEmpty(accYear.RELATED_DB))
            {
                string currentCatalog = QuoteIdentifier(dataBaseInfo.MsSqlCatalog);
                string newCatalog = QuoteIdentifier(newCurrentYearName);
                mainDataBase mdb = new mainDataBase();
                // SINGLE_USER WITH ROLLBACK IMMEDIATE drops other sessions so the rename can
                // proceed. MULTI_USER must target the new name, because the old one no longer
                // exists.
                mdb.RunNonQuery($" ALTER DATABASE {currentCatalog} SET SINGLE_USER WITH ROLLBACK IMMEDIATE; " +
                $"ALTER DATABASE {currentCatalog} Modify Name = {newCatalog}; " +
                $"ALTER DATABASE {newCatalog} SET MULTI_USER;");
                // Update the local connection settings to point to the renamed database
                dataBaseInfo.MsSqlCatalog = newCurrentYearName;
                dataBaseInfo.Save();
                dataBaseInfo.ResetConnectionString();
                // The catalog and dataset connection strings are both rewritten, and accYear gets
                // a fresh connection, because its old connection still names the previous catalog.
                dataBaseInfo.SaveDataSetConnectionString(dataBaseInfo.ConnectionString, dataBaseInfo.NetConnectionString);
                accYear.con = new SqlConnection(dataBaseInfo.ConnectionString);
                accYear.updateColumn(accYear.ID, accYearEnum.CurrentYearName.ToString(), newCurrentYearName);
            }
            return new ActionResult(true);
        }

        private static string QuoteIdentifier(string name)
        {
            // Doubling "]" keeps a name that contains a bracket inside the identifier. A null name
            // becomes "[]".
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }
    }
}
