/*
 * Runs a year-end closing by building an ordered list of step objects from values supplied through
 * the fluent setters, then running them one by one. Before each step, progress is pushed to any
 * observers subscribed through SetProgressHandler. Every step shares the same accYear and
 * isTemporary values, and the next year's database name and connection string are both derived
 * from nextYearName. All setters must be called before StartConclusion, because AddSteps copies
 * the field values into the step constructors only the first time it runs. The run stops at the
 * first step that reports failure, and an exception is logged and then rethrown.
 */
using System;
using System.Collections.Generic;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.Accounting.ConclusionSteps;
using WelsaNex.ValueObject;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IChapyarBT;
using System.Data.SqlClient;

namespace WelsaNex.Business.Accounting
{
    public class EndOfYearConclusion
    {
        #region Properties

        /// <summary>
        /// Filled lazily by AddSteps and kept for later calls, so every StartConclusion call reuses
        /// the same step instances.
        /// </summary>
        readonly List<EndOfYearStepBase> steps;
        IConclusionMediator mediator;
        bool isTemporary;
        string nextYearName;
        accYearClass accYear;
        string sellingPriceHeading;
        string storeConclusionHeading;
        SarfaslCodeWrapper profitHeading;
        string currentYearName;
        DateTime conclusionDate;
        string dbPath;
        DateTime nextYearOpeningDate;
        readonly ProgressTracker progressTracker;
        ProgressBarVO progressBarVO;

        #endregion

        #region Construct

        /// <summary>
        /// The defaults give an empty next-year name, a conclusion date of now and an opening date
        /// one day later, so callers are expected to override them through the setters.
        /// </summary>
        public EndOfYearConclusion()
        {
            accYear = new accYearClass();
            steps = new List<EndOfYearStepBase>();
            isTemporary = false;
            mediator = null;
            nextYearName = "";
            sellingPriceHeading = "";
            storeConclusionHeading = "";
            profitHeading = new SarfaslCodeWrapper();
            currentYearName = "";
            conclusionDate = DateTime.Now;
            nextYearOpeningDate = DateTime.Now.AddDays(1);
            dbPath = "";
            progressTracker = new ProgressTracker();
            progressBarVO = new ProgressBarVO();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns a failure ActionResult naming the step type when a step reports an error, and
        /// returns success only after every enabled step has succeeded.
        /// </summary>
        public ActionResult StartConclusion()
        {
            AddSteps();
            // The division is done in int before the cast: with the 14 steps added by AddSteps,
            // 100 / 14 = 7, so the increments add up to 98.
            var step = (decimal)(100 / steps.Count);

            foreach (var conclusionStep in steps)
            {
                try
                {
                    progressBarVO.Text = conclusionStep.Description;
                    // The value accumulates on the shared progressBarVO field and is reported even
                    // for steps that are then skipped as disabled.
                    progressBarVO.IncrementValue += step;
                    progressTracker.TrackProgress(progressBarVO);

                    if (conclusionStep.IsEnabled())
                    {
                        var result = conclusionStep.Execute(mediator);

                        // Returning here leaves every later step unrun, including the final
                        // backups and the connection switch.
                        if (!result.IsSuccess)
                            return new ActionResult(false, "Conclusion process stopped due following error in step " + conclusionStep.GetType().Name
                                                           + ": " + result.ErrorMessage);
                    }
                }
                catch
                {
                    GlobalLogHelper.AddLog("Conclusion process failed due following exception in step " + conclusionStep.GetType().Name);
                    // A bare throw keeps the original stack trace after the failing step's type
                    // name has been logged.
                    throw;
                }
            }

            return new ActionResult(true);
        }

        void AddSteps()
        {
            // Without this guard, a second call would append another full set of steps to the
            // list.
            if (steps.Count != 0) return;

            // The current year's database name is built with the same prefix that GetNextDbName
            // uses for the next year.
            steps.Add(new PrepareEnvironmentStep(isTemporary, accYear.ID, "Chapyar_" + currentYearName));

            steps.Add(new UpdateHeadingsStep(isTemporary, accYear.ID, profitHeading.SarfaslCode, storeConclusionHeading, sellingPriceHeading));
            steps.Add(new SettleDeletedSarfaslStep(isTemporary, accYear));
            // The last argument is a user-facing message for the pre-conclusion backup; the two
            // later backups pass an empty string instead.
            steps.Add(new BackupDbStep(isTemporary, accYear,
                AccYearConclusionHelper.GetConclusionBackupBeforePrefix(isTemporary),
                                       "مشکل در پشتیبان گیری... ادامه عملیات فقط با تایید شما امکان پذیر است. " +
                                       "آیا باز هم مایل به ادامه عملیات هستید؟ چنانچه پشتیبانی از سال مالی قبل نداشته باشد در آینده به مشکل برخورد خواهید کرد"));
            steps.Add(new TempConclusionStep(isTemporary, accYear, conclusionDate, profitHeading));

            // The main conclusion runs only after the temporary conclusion, which received the
            // profit heading.
            steps.Add(new MainConclusionStep(isTemporary, accYear, conclusionDate, nextYearName));

            // The next year's database is created under dbPath before any data transfer or opening
            // transaction targets it, and this step takes no isTemporary flag.
            steps.Add(new CreateDBStep(accYear, GetNextDbName(), dbPath));

            // GetNextDbName and GetNextDbConnectionString are evaluated again for each step that
            // needs them, so they must give consistent results across these calls.
            steps.Add(new TransferDataStep(isTemporary, accYear, GetNextDbName(), nextYearOpeningDate, GetNextDbConnectionString()));

            steps.Add(new OpeningTransactionStep(isTemporary, accYear, GetNextDbConnectionString(), nextYearOpeningDate));

            steps.Add(new TransferStoreOpeningStep(isTemporary, nextYearOpeningDate, GetNextDbConnectionString()));

            steps.Add(new BackupDbStep(isTemporary, accYear, AccYearConclusionHelper.GetConclusionBackupEndPrefix(isTemporary), ""));

            steps.Add(new FinalizeConclusionStep(isTemporary, accYear));

            // The connection switch to the next year's database comes after finalization, so the
            // backup added after it uses the start-prefix backup name.
            steps.Add(new ChangeConnectionStringStep(isTemporary, GetNextDbName()));

            steps.Add(new BackupDbStep(isTemporary, accYear, AccYearConclusionHelper.GetConclusionBackupStartPrefix(isTemporary), ""));
        }        

        /// <summary>
        /// For example, a nextYearName of "X" yields "Chapyar_X", and the default empty name yields
        /// just "Chapyar_".
        /// </summary>
        string GetNextDbName()
        {
            return "Chapyar_" + nextYearName;
        }

        #endregion



        #region Setters

        public EndOfYearConclusion SetIsTemporary(bool isTemporary)
        {
            this.isTemporary = isTemporary;
            return this;
        }

        public EndOfYearConclusion SetConclusionMediator(IConclusionMediator mediator)
        {
            this.mediator = mediator;
            return this;
        }

        public EndOfYearConclusion SetNextYearName(string nextYearName)
        {
            this.nextYearName = nextYearName;
            return this;
        }

        public EndOfYearConclusion SetProfitHeading(SarfaslCodeWrapper profitHeading)
        {
            this.profitHeading = profitHeading;
            return this;
        }

        public EndOfYearConclusion SetAccYear(accYearClass accYear)
        {
            this.accYear = accYear;
            return this;
        }

        public EndOfYearConclusion SetConclusionStore(string storeConclusionHeading)
        {
            this.storeConclusionHeading = storeConclusionHeading;
            return this;
        }

        public EndOfYearConclusion SetSellingPrice(string sellingPriceHeading)
        {
            this.sellingPriceHeading = sellingPriceHeading;
            return this;
        }

        public EndOfYearConclusion SetCurrentYearName(string newCurrentYearName)
        {
            currentYearName = newCurrentYearName;
            return this;
        }

        public EndOfYearConclusion SetConclusionDate(DateTime date)
        {
            conclusionDate = date;
            return this;
        }

        public EndOfYearConclusion SetDbPath(string path)
        {
            dbPath = path;
            return this;
        }

        public EndOfYearConclusion SetNextYearOpeningDate(DateTime date)
        {
            nextYearOpeningDate = date;
            return this;
        }

        /// <summary>
        /// Each call adds another observer to the tracker, so calling it twice delivers every
        /// progress update to both observers.
        /// </summary>
        public EndOfYearConclusion SetProgressHandler(IObserver<ProgressBarVO> observer)
        {
            progressTracker.Subscribe(observer);
            return this;
        }

        /// <summary>
        /// Keeps the data source, user ID and password of the current connection string and swaps
        /// only the database for the next year's name. It returns the ConnectionString property of
        /// a SqlConnection built from that string, and the connection is never opened.
        /// </summary>
        string GetNextDbConnectionString()
        {
            var currentConnectionString = new SqlConnectionStringBuilder(dataBaseInfo.ConnectionString);
            var newConnectionString = dataBaseInfo.getConnectionString(currentConnectionString.DataSource, GetNextDbName(),
                currentConnectionString.UserID, currentConnectionString.Password);

            var newSqlConnection = new SqlConnection(newConnectionString);

            return newSqlConnection.ConnectionString;
        }

        #endregion
    }
}
