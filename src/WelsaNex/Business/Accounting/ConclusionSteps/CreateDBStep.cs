using BELNOREL.ChapyarBT.BUS;
using WelsaNex.Business.BusinessObject;
using BELNOREL.Tools.ProcessTools;
using BELNOREL.ChapyarBT;
using System;
using System.Diagnostics;
using System.IO;
namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    /// <summary>
    /// Creates a new database for the next fiscal year.
    /// <para>
    /// Executes the SQL installation utility, registers the new DB
    /// in the fiscal year table, and marks the step as complete.
    /// </para>
    /// </summary>
    internal class CreateDBStep : EndOfYearStepBase
    {
        private readonly accYearClass accYear;
        private readonly string dbPath;
        private readonly string dbName;

        /// <summary>
        /// Initializes a new <see cref="CreateDBStep"/>.
        /// </summary>
        /// <param name="accYear">The current fiscal year.</param>
        /// <param name="dbName">Name of the database to create.</param>
        /// <param name="dbPath">Path where the DB file should be created.</param>
        public CreateDBStep(accYearClass accYear, string dbName, string dbPath) : base(false)
        {
            this.accYear = accYear;
            this.dbPath = dbPath;
            this.dbName = dbName;
        }

        public override string Description => "در حال ایجاد سال مالی جدید";
        public override bool IsEnabled()
        {
            if (accYear.FINISH_CREATING_DB) return false;
            return true;
        }

        public override ActionResult Execute(IConclusionMediator mediator)
        {
            Process backupProcess = ProcessTools.OpenProcess(
                Path.Combine(Environment.CurrentDirectory, "ChapyarInitSqlInstallation.exe"),
                $"crt_db_zero \"{dbPath}\" {dbName} {dataBaseInfo.MsSqlDataSource}",
                false, false);
            // This blocks until the installer exits. Its exit code is the only success signal, and
            // 0 means the database was created.
            backupProcess.WaitForExit();
            if (backupProcess.ExitCode == 0)
            {
                // The completion flag is set first, so IsEnabled skips this step on a rerun even
                // if the next update fails.
                accYear.updateColumn(accYear.ID, accYearEnum.FinishCreatingDB.ToString(), true);
                // This assumes dbName contains an underscore. It stores the text between the first
                // and second underscore, for example "Acc_1403_x" gives "1403". A name without an
                // underscore throws IndexOutOfRangeException.
                accYear.updateColumn(accYear.ID, accYearEnum.RelatedDB.ToString(), dbName.Split('_')[1]);
                return new ActionResult(true);
            }
            else
            {
                mediator.ShowMessage("خطا", "مشکلی در ایجاد فایل سال مالی جدید بوجود آمد.");
                return new ActionResult(false);
            }
        }
    }
}
