/*
 * Startup, shutdown, the ribbon's button handlers and two polling timers of the main ribbon
 * window. Load reads the configuration first, because the caller-ID setup, tab visibility,
 * currency label and ribbon state all read it; it then loads the user, starts two worker threads
 * and the background jobs, and restores the clock display mode from the registry. FormClosing may
 * run a database backup, and FormClosed logs the close, saves the clock mode, stops the jobs and
 * exits. Nearly every ribbon handler builds a form, sometimes behind an access check, and passes
 * it to showForm with a title and a flag. dateTimer shows server time, and callerIDTimer reads
 * calls from a device or an Access file and logs normalised phone numbers.
 */
using System;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using BELNOREL.ChapyarForms;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Diagnostics;
using mChapyar.database_classes;
using toolsSpace;
using System.Threading;
using System.IO;
using mChapyar.utils_class;

using FastReport.Utils;
using System.Transactions;
using System.Data.OleDb;
using BELNOREL.SMS;

using System.Web;
using FastReport.Export.OoXML;

namespace mChapyar
{
    public partial class frmMain : RadRibbonForm
    {
        #region "Load and Disopse"

        /// <summary>
        /// When doNotBackup is set, the backup decision is skipped entirely. When ALWAYS_BACKUP is
        /// set, or the updater has raised closeAppNow, the backup runs without asking. Otherwise
        /// the user is asked, and Cancel stops the close. Example: ALWAYS_BACKUP false, closeAppNow
        /// false, answer No gives no backup, then the windows are closed and the form closes.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.doNotBackup)
            {
                bool backup = this.config.ALWAYS_BACKUP;
                if (closeAppNow) backup = true;

                // In this branch backup starts out false, so any dialog result other than Cancel
                // or Yes leaves it false.
                if (!this.config.ALWAYS_BACKUP && !closeAppNow)
                {
                    DialogResult r = tools.showMessageBox("سوال*", "آیا مایل به پشتیبان‌گیری از اطلاعات برنامه هستید؟", false);

                    if (r == DialogResult.Cancel)
                    {
                        // Returning here keeps the main window open and also skips
                        // closeAllOpenWindows, so the child windows stay as they were.
                        e.Cancel = true;
                        return;
                    }
                    else if (r == DialogResult.Yes) backup = true;
                    else if (r == DialogResult.No) backup = false;
                }


                if (backup)
                {
                    // upgradeDB is passed as both flags of backupWithProcess. It becomes false for
                    // an automatic backup on a client database, and whenever the app is closing
                    // for an update. Example: ALWAYS_BACKUP true and isClient true gives a backup
                    // with both flags false.
                    bool upgradeDB = true;
                    if (this.config.ALWAYS_BACKUP && dataBaseInfo.isClient) upgradeDB = false;
                    if(closeAppNow) upgradeDB = false;

                    dataBaseUtils.backupWithProcess(this.config.DEFAULTBACKUPPATH, upgradeDB, upgradeDB);
                }
            }

            // Every close that is not cancelled reaches this call, including the doNotBackup path.
            closeAllOpenWindows("");

            // Clearing Cancel here lets the close go ahead once the backup step is finished.
            e.Cancel = false;
        }

        /// <summary>
        /// Opens frmPay in its default finance mode, with no access check, unlike the three
        /// transfer handlers below.
        /// </summary>
        private void btnFrmPay_Click(object sender, EventArgs e)
        {
            showForm(new BELNOREL.ChapyarForms.frmPay(), "امورمالی اتوماتیک", false);
        }

        /// <summary>
        /// The whole sequence runs inside one try. An exception at any step skips every later step
        /// and is logged by errorHandler, and the finally block still removes the waiting window.
        /// </summary>
        public void frmMain_Load(object sender, EventArgs e)
        {
            LocalizationClass.UpdateControl();

            Process waitingProcess = null;
            try
            {
                // The configuration must be loaded before anything below reads config values.
                this.config.select(false, true);

                // Caller-ID setup happens only when both the module and the configuration flag are
                // on. An exception inside it is shown in a message box and does not stop the rest
                // of the load.
                if (mySettingClass.isModuleActive(ModulesEnum.کالرآیدی))
                {
                    if (this.config.CALLER_ID_IS_ACTIVE)
                    {
                        try
                        {
                            // For TechnoCaller no device object is created here, and
                            // callerIDTimer_Tick returns at once for this device type.
                            if (this.config.CALLER_ID_DEVICE_TYPE == callerIDDeviceTypeEnum.TechnoCaller)
                            {
                            }
                            else
                            {
                                // Read type 1 uses the ActiveX object cid, which
                                // callerIDTimer_Tick reads through Read_Buffer. Any other read
                                // type makes that tick poll an Access file instead, so cid is
                                // created only when it will be read.
                                if (this.config.CALLERID_READTYPE == 1)
                                {
                                    cid = new DIS_CallerID_DLL.CallerID_ActiveX_class();
                                    byte p = 1;
                                    cid.Select_Device(ref p);//ایندکس پورتی که دستگاه بهش وصله
                                    cid.Enable_CallerID();
                                }
                            }

                            // Only the machine set as caller-ID server polls the device.
                            // dbCallerIDTimer is enabled for users who may view either incoming or
                            // outgoing calls; one of the two rights is enough.
                            if (this.config.IS_CALLER_ID_SERVER)
                            {
                                callerIDTimer.Enabled = true;
                            }

                            if (accessGroupUtils.checkAccess(programPartsEnum.امکانـمشاهدهـتماسـورودی, accessTypeEnum.use, false) ||
                                accessGroupUtils.checkAccess(programPartsEnum.امکانـمشاهدهـتماسـخروجی, accessTypeEnum.use, false))
                            {
                                dbCallerIDTimer.Enabled = true;
                            }
                        }
                        catch (Exception exp)
                        {
                            tools.showMessageBox("خطا", "خطا در شناسایی کالرآیدی\r\nشرح خطا: \r\n" + exp.Message, false);
                        }
                    }
                }

                // Without the online module the online ribbon tab is collapsed, not removed.
                if (!mySettingClass.isModuleActive(ModulesEnum.آنلاین))
                {
                    this.tabOnline.Visibility = ElementVisibility.Collapsed;
                }

                // The waiting form is a separate process. DoEvents lets the main window paint
                // before the slow steps below.
                waitingProcess = tools.showWaitingForm();
                System.Windows.Forms.Application.DoEvents();

                // The handler is removed during loading so shortcuts cannot fire halfway through.
                // It is re-added at the end of the load. Removing first also avoids a double
                // subscription if this public method runs again, since removing a handler that is
                // not attached does nothing.
                this.KeyDown -= frmMain_KeyDown;

                this.tabOrder.IsSelected = true;

                usersClass user = new usersClass();
                // The user id comes from the saved application settings, and the loaded NAME fills
                // the user label.
                user.select(Properties.Settings.Default.userID, false, false);

                this.lblUserName.Text = user.NAME;

                RegisterMethodsToReport();

                this.WindowState = FormWindowState.Maximized;
                accessGroupItems.createNodes();

                tools.setFont(this, "Tahoma");

                frmNotification f = new frmNotification();
                f.closeForm = true;

                frmNewVersionDetails fNV = new frmNewVersionDetails();
                // The new-version details form is shown on every start.
                showForm(fNV, "ویژگی های جدید", false);


                // The worker thread only hands its delegate to the UI thread through Invoke, so
                // the form work itself runs on the UI thread once it processes messages.
                // frmManageAccYear is opened hidden (invisible, zero opacity, minimised,
                // programmerLoad set) and closed at once, so its load logic runs without the user
                // seeing it.
                Thread t = new Thread(delegate()
                {
                    this.Invoke(new MethodInvoker(delegate()
                    {
                        frmManageAccYear fm = new frmManageAccYear();
                        fm.Visible = false;
                        fm.programmerLoad = true;
                        fm.Opacity = 0;
                        fm.WindowState = FormWindowState.Minimized;
                        showForm(fm, "", false);
                        fm.Close();
                    }));
                });
                t.Start();

                // A missing registry value gives mode 0. Calling the tick handler directly fills
                // the clock label now, instead of waiting for the first timer tick.
                this.timeMode = Convert.ToInt32(tools.getRegistery("timeMode", @"PHAB") ?? 0);
                dateTimer_Tick(null, null);

                // The currency label shows the name of the configured default program currency.
                this.lblCurrentName.Text = tools.getCurrencyName((int)this.config.DEFAULT_PROGRAM_CURRENCY);

                // CheckSupport fills both dates by reference. Its result is kept in supportOk,
                // which later decides whether startUpdateChack forces an update check. When
                // support has lapsed, the label shows endDate minus startDate in days; for
                // example, endDate 45 days after startDate shows 45. A warning box is also shown.
                Thread h = new Thread(delegate()
                {
                    DateTime startDate = new DateTime();
                    DateTime endDate = new DateTime();

                    this.supportOk = URLParser.CheckSupport(ref startDate, ref endDate, false);

                    if (!this.supportOk)
                    {
                        this.lblSupportAlert.Visibility = ElementVisibility.Visible;
                        this.lblSupportAlert.Text = "پشتیبانی سالانه شما " + endDate.Subtract(startDate).TotalDays + " روز پیش به اتمام رسیده است. لطفا برای تمدید پشتیبانی تماس بگیرید. 05100000000";
                        tools.showMessageBox("هشدار", "پشتیبانی شما در تاریخ " + tools.miladiToShamsiString(startDate, false, false, false) + " به اتمام رسیده است، لطفا جهت تمدید پشتیبانی تماس بگیرید، توجه داشته باشید که از این تاریخ به بعد شرکت هیچ تعهدی نسبت به عملکرد صحیح نرم افزار و پشتیبانی آن ندارد. تماس جهت تمدید پشتیبانی: 05100000000", false);
                    }
                });
                h.Start();


                this.KeyDown += frmMain_KeyDown;

                // loaded is set only after every step above has succeeded. An exception earlier
                // leaves it unset.
                loaded = true;
                // The background jobs (inbox, tasks, user notifications, audit purge) run while
                // the main window is open.
                BELNOREL.Jobs.JobHelper.StartJobs();
                // The waiting process is killed here. The finally block kills it again inside an
                // empty catch, because it may already be gone by then.
                waitingProcess.Kill();
                // The ribbon bar starts expanded or collapsed according to the configuration.
                this.radRibbonBar1.Expanded = this.config.EXPAND_MAIN_RIBBON_BAR_AT_FIRST;
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.frmMain, subErrors.formLoad, exp, true);
            }
            finally
            {
                try { if (waitingProcess != null) waitingProcess.Kill(); }
                catch (Exception) { }
            }
        }


        #endregion


        #region "ribbon bar items"

        #region "theme"

        private void themeChange_click(object sender, EventArgs e)
        {
            // The theme name is the Tag of the clicked menu item, so each theme item must carry a
            // non-null Tag, or ToString throws. Setting ApplicationThemeName restyles the
            // application's Telerik controls.
            string themeName = ((RadMenuItem)sender).Tag.ToString();
            ThemeResolutionService.ApplicationThemeName = themeName;
        }

        #endregion
        #region "havale"

        /// <summary>
        /// Both checks must pass: the use right, with true as third argument, and then the
        /// askPassword check, with false. Because &amp;&amp; stops at the first false, askPassword
        /// is only checked when use is granted.
        /// </summary>
        private void btnFrmPay_darayaft_Click(object sender, EventArgs e)
        {
            if (accessGroupUtils.checkAccess(programPartsEnum.دریافت_از, accessTypeEnum.use, true) &&
                accessGroupUtils.checkAccess(programPartsEnum.دریافت_از, accessTypeEnum.askPassword, false))
            {
                // The receive, pay and transfer handlers all use frmPay. Each sets pageFinance for
                // its mode and gives the form its own Name: frmPay_daryaft, frmPay_pardakht or
                // frmPay_havale.
                BELNOREL.ChapyarForms.frmPay frm = new BELNOREL.ChapyarForms.frmPay();
                frm.pageFinance = financeType.daryaft;
                frm.Name = "frmPay_daryaft";
                this.showForm(frm, "دریافت از", false);
            }
        }

        private void btnFrmPay_pardakht_Click(object sender, EventArgs e)
        {
            if (accessGroupUtils.checkAccess(programPartsEnum.پرداخت_به, accessTypeEnum.use, true) &&
                accessGroupUtils.checkAccess(programPartsEnum.پرداخت_به, accessTypeEnum.askPassword, false))
            {
                BELNOREL.ChapyarForms.frmPay frm = new BELNOREL.ChapyarForms.frmPay();
                frm.pageFinance = financeType.pardakht;
                frm.Name = "frmPay_pardakht";
                this.showForm(frm, "پرداخت به", false);
            }
        }

        private void btnFrmPay_havale_Click(object sender, EventArgs e)
        {
            if (accessGroupUtils.checkAccess(programPartsEnum.حواله, accessTypeEnum.use, true) &&
                accessGroupUtils.checkAccess(programPartsEnum.حواله, accessTypeEnum.askPassword, false))
            {
                BELNOREL.ChapyarForms.frmPay frm = new BELNOREL.ChapyarForms.frmPay();
                frm.pageFinance = financeType.havale;
                frm.Name = "frmPay_havale";
                this.showForm(frm, "حواله", false);
            }
        }

        #endregion
        #region "goz.".

        #region "goz. person"

        /// <summary>
        /// Account reports share one form, chosen by a numeric page type cast to
        /// AccountReportPageType. Person is 1, cash 2, bank accounts 3, company 4, and the col,
        /// moein and tafzili handlers further down use 5, 6 and 7. The name string given with each
        /// one matches its button.
        /// </summary>
        private void btnFrmAccountReport_person_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_person", false, (BELNOREL.Enums.AccountReportPageType)1);
            this.showForm(frm, "صورت‌حساب فرد", false);
        }

        #endregion
        #region "goz. cash"

        private void btnFrmAccountReport_cash_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_cash", false, (BELNOREL.Enums.AccountReportPageType)2);
            this.showForm(frm, "صورت‌حساب صندوق", false);
        }

        #endregion
        #region "goz. bank"

        private void btnFrmManageCheque_Click(object sender, EventArgs e)
        {
            this.showForm(new FrmManageCheque(false), "مدیریت چک‌ها", false);
        }

        private void btnFrmAccountReport_bankAccounts_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_bankAccounts", false, (BELNOREL.Enums.AccountReportPageType)3);
            this.showForm(frm, "ریزعملکرد بانک", false);
        }

        private void btnFrmManageAccount_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageAccounts(), "مدیریت حساب‌ها", false);
        }

        #endregion
        #region "goz. etebari"

        private void btnFrmManageCash_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageCash(), "صندوق‌ها", false);
        }

        private void btnFrmAccountReport_company_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_company", false, (BELNOREL.Enums.AccountReportPageType)4);
            this.showForm(frm, "صورت‌حساب سازمانی", false);
        }

        #endregion
        #region "goz. sarfasl"

        private void btnFrmManageSarfasl_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageSarfasl(), "سرفصل‌ها", false);
        }

        #endregion

        #endregion
        #region "kala"

        private void btnFrmManagePerson_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManagePersons(), "مدیریت افراد", false);
        }

        private void btnFrmManageKala_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageKala(), "مدیریت کالا", false);
        }

        #endregion
        #region "order"

        private void btnFrmManageOrders_Click(object sender, EventArgs e)
        {
            // This uses the three-argument constructor. The workbook button further down passes a
            // fourth true argument and its own name.
            frmManageOrderItems frm = new frmManageOrderItems("frmManageOrders_new", true, false);
            this.showForm(frm, "مدیریت سفارشات", false);
        }

        private void btnFrmBuyOrder_Click(object sender, EventArgs e)
        {
            // Open in Insert mode with id -1 starts a new order rather than loading one. The order
            // type decides buy or sell. The return-order and quick-buy handlers call the same form
            // with other types or titles.
            BELNOREL.ChapyarForms.frmOrder frm = new BELNOREL.ChapyarForms.frmOrder();
            frm.Open(BELNOREL.InsertEditDeleteEum.Insert, -1, BELNOREL.ChapyarBT.BUS.orderTypeEnum.buy);
            this.showForm(frm, "سفارش خرید", true);
        }

        private void btnFrmOrder_Click(object sender, EventArgs e)
        {
            BELNOREL.ChapyarForms.frmOrder frm = new BELNOREL.ChapyarForms.frmOrder();
            frm.Open(BELNOREL.InsertEditDeleteEum.Insert, -1, BELNOREL.ChapyarBT.BUS.orderTypeEnum.sell);
            this.showForm(frm, "سفارش فروش", true);
        }

        #endregion
        #region "other"

        private void btnFrmDBConfig_Click(object sender, EventArgs e)
        {
            this.showForm(new frmDBConfig(), "مدیریت پایگاه‌داده", false);
        }

        private void btnFrmSearchOrderItemFiles_Click(object sender, EventArgs e)
        {
            this.showForm(new frmSearchOrderItemFiles(), "جستجوی فایل‌ها", false);
        }

        private void btnFrmManagePriority_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManagePriority(), "مدیریت اولویت‌ها", false);
        }

        private void btnFrmShowAllAccount_persons_Click(object sender, EventArgs e)
        {
            this.showForm(new BELNOREL.ChapyarForms.frmShowAllAccount(false), "صورت‌حساب کلی", false);
        }

        private void btnFrmManageStore_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageStore(), "مدیریت انبار", false);
        }

        private void btnFrmKalaLogs_Click(object sender, EventArgs e)
        {
            this.showForm(new frmKalaLog(), "مشاهده کاردکس کالا", false);
        }

        private void btnFrmManageChequeBand_Click(object sender, EventArgs e)
        {
            this.showForm(new FrmManageChequeBands(), "مدیریت دسته چک‌ها", false);
        }

        /// <summary>
        /// Runs after the window has closed. It logs the close, disposes the configuration, writes
        /// timeMode back under the same registry key Load read it from, stops the jobs Load
        /// started, and ends the application.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");

            this.config.Dispose();

            tools.setRegistery("timeMode", this.timeMode, @"PHAB");
            BELNOREL.Jobs.JobHelper.StopJobs();
            Application.Exit();
        }

        #endregion

        #region "config"

        private void btnFrmConfiguration_Click(object sender, EventArgs e)
        {
            this.showForm(new frmConfiguration(false), "تنظیمات برنامه", false);
        }

        private void btnFrmManagePriceGroup_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManagePriceGroups(false), "گروه‌های قیمت", false);
        }

        private void btnFrmManageComapny_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageCompany(), "مدیریت سازمان‌ها", false);
        }

        private void btnFrmManageAccYear_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageAccYear(), "سال مالی", false);
        }

        private void btnFrmManageUsers_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageUser(), "مدیریت کاربران", false);
        }

        #endregion

        #region "report"

        private void btnFrmSearchTransactionSanad_Click(object sender, EventArgs e)
        {
            this.showForm(new FrmSearchTransactionSanad(), "گزارش اسناد حسابداری", false);
        }

        private void btnFrmSearchSanadAnbar_Click(object sender, EventArgs e)
        {
            FrmSearchSanadAnbar frm = new FrmSearchSanadAnbar();
            this.showForm(frm, "گزارش اسناد انبارداری", false);
        }

        #endregion

        private void btnFrmManageServices_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageService(), "مدیریت خدمات", false);
        }

        private void btnFrmManageDevice_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageDevice(), "مدیریت دستگاه\u200C\u200Cها", true);
        }

        private void btnFrmAdvSearchOrder_Click(object sender, EventArgs e)
        {
            this.showForm(new FrmAdvSearchOrder(), "جستجوی پیشرفته", false);
        }

        private void btnFrmOrderChoosedForPack_Click(object sender, EventArgs e)
        {
            if (accessGroupUtils.checkAccess(programPartsEnum.چینش_تصاویر, accessTypeEnum.use, true) &&
                accessGroupUtils.checkAccess(programPartsEnum.چینش_تصاویر, accessTypeEnum.askPassword, false))
                this.showForm(new frmOrderChoosedForPack(), "چینش", false);
        }

        /// <summary>
        /// Ctrl+Alt+Shift+1 is the only combination here with a body: it sends a test exception
        /// through errorHandler so the error path can be seen. Keys.D1 is the top-row 1 key. The
        /// other matched combinations have empty bodies.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && !e.Shift && e.Control && e.Alt)
            {
            }
            else
                if (e.KeyCode == Keys.V && !e.Shift && e.Control && e.Alt)
                {
                }
                else
                    if (e.KeyCode == Keys.E && !e.Shift && e.Control && e.Alt)
                    {
                    }
                    else
                        if (e.KeyCode == Keys.M && !e.Shift && e.Control && e.Alt)
                        {
                        }
                        else
                            if (e.KeyCode == Keys.D1 && e.Shift && e.Control && e.Alt)
                            {
                                errorHandler.writeError(classEnum.frmMain, subErrors.keyDownEvent, new Exception(" Testing ... "), true);
                            }
                            else
                                if (e.KeyCode == Keys.T && e.Shift && e.Control && e.Alt)
                                {
                                }
                                else
                                    if (e.KeyCode == Keys.Back && e.Shift && e.Control && e.Alt)
                                    {
                                    }
        }

        private void btnFrmManageAccessGroup_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageAccessGroup(), "مدیریت گروه‌های دسترسی", false);
        }

        private void btnFrmManageComments_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageComments(), "مدیریت توضیحات", false);
        }

        /// <summary>
        /// This timer fires once, since it stops itself after the first tick. It reads supportOk as
        /// thread h has left it at that moment, and forces an update check only when support is
        /// valid.
        /// </summary>
        private void startUpdateChack_Tick(object sender, EventArgs e)
        {
            if (supportOk)
            {
                this.automaticUpdater1.ForceCheckForUpdate(true);
            }

            startUpdateChack.Stop();
        }

        private void automaticUpdater1_UpdateAvailable(object sender, EventArgs e)
        {
        }

        #endregion

        #region "4"

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Backup and restore share frmBackupRestore, and isBackup selects the mode.
            frmBackupRestore frm = new frmBackupRestore();
            frm.isBackup = true;
            this.showForm(frm, "پشتیبان‌گیری", false);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            frmBackupRestore frm = new frmBackupRestore();
            frm.isBackup = false;
            this.showForm(frm, "بازیابی", false);
        }

        private void btnFrmOrder_Bargasht_Click(object sender, EventArgs e)
        {

            // The sell-return and buy-return handlers each set their own Name before Open, with
            // order types bargashtSell and bargashtBuy.
            BELNOREL.ChapyarForms.frmOrder frm = new BELNOREL.ChapyarForms.frmOrder();
            frm.Name = "frmOrder_bargasht";
            frm.Open(BELNOREL.InsertEditDeleteEum.Insert, -1, BELNOREL.ChapyarBT.BUS.orderTypeEnum.bargashtSell);
            showForm(frm, "سفارش برگشت از فروش", true);
        }


        private void btnFrmBuyOrder_Bargasht_Click(object sender, EventArgs e)
        {
            BELNOREL.ChapyarForms.frmOrder frm = new BELNOREL.ChapyarForms.frmOrder();
            frm.Name = "frmBuyOrder_bargasht";
            frm.Open(BELNOREL.InsertEditDeleteEum.Insert, -1, BELNOREL.ChapyarBT.BUS.orderTypeEnum.bargashtBuy);
            showForm(frm, "سفارش برگشت از خرید", true);
        }

        private void radButtonElement3_Click(object sender, EventArgs e)
        {
            showForm(new frmManageLithography(), "لیتوگرافی‌ها", false);
        }

        private void btnfrmQuickBuyOrder_Click(object sender, EventArgs e)
        {
            BELNOREL.ChapyarForms.frmOrder fqsa = new BELNOREL.ChapyarForms.frmOrder();
            // Same setup as btnFrmBuyOrder_Click, but shown with a different title and with false
            // as the last showForm argument.
            fqsa.Open(BELNOREL.InsertEditDeleteEum.Insert, -1, BELNOREL.ChapyarBT.BUS.orderTypeEnum.buy);

            showForm(fqsa, "ثبت سریع خرید", false);
        }

        private void btnFrmUpgradeChapyar_Click(object sender, EventArgs e)
        {
            frmUpgradeChapyar frm = new frmUpgradeChapyar();
            frm.productCode = Properties.Settings.Default.productCode;
            showForm(frm, "ارتقا نرم‌افزار", false);
        }

        private void btnFrmAboutUS_Click(object sender, EventArgs e)
        {
            showForm(new frmAboutUS(), "درباره ما", false);
        }

        /// <summary>
        /// Skips the update while an ambient System.Transactions transaction exists on this thread,
        /// so the server-time query does not run inside it. If reading Transaction.Current throws,
        /// it also returns quietly. Mode 1 uses the short Shamsi form; 0 and any other value use
        /// the long form. A failure stops the timer for good and logs the error.
        /// </summary>
        private void dateTimer_Tick(object sender, EventArgs e)
        {
            Transaction tran = null;
            try
            {
                tran = Transaction.Current;
            }
            catch (Exception)
            {
                return;
            }

            try
            {
                if (tran != null) return;

                if (this.timeMode == 0)
                {
                    this.lblTime.Text = tools.miladiToLongShamsiString(dataBaseUtils.get_server_current_dateTime(), true, true);
                }
                else if (this.timeMode == 1)
                {
                    this.lblTime.Text = tools.miladiToShamsiString(dataBaseUtils.get_server_current_dateTime(), false, true, true);
                }
                else
                {
                    this.lblTime.Text = tools.miladiToLongShamsiString(dataBaseUtils.get_server_current_dateTime(), true, true);
                }
            }
            catch (Exception exp)
            {
                dateTimer.Stop();
                errorHandler.writeError(classEnum.frmMain, subErrors.dateTimer_Tick, exp, true);
            }
        }

        private void lblTime_Click(object sender, EventArgs e)
        {
            // Toggles between 0 and 1: 0 gives 1, and 1 gives 2, which becomes 0. A stored value
            // such as 5 gives 6, which becomes 0. The label is then refreshed at once.
            timeMode++;
            timeMode %= 2;
            dateTimer_Tick(null, null);
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            // Starts the system calculator through the shell.
            Process.Start("calc.exe");
        }

        #endregion

        #region "SET5"

        private void btnFrmSendSMS_Click(object sender, EventArgs e)
        {
            showForm(new frmSendSMS(), "ارسال پیامک", true);
        }

        private void btnFrmManageDefaultSMSBody_Click(object sender, EventArgs e)
        {
            showForm(new frmManageDefaultSMSBody(), "مدیرست متن‌های پیشفرض", false);
        }

        #endregion

        private void btnCharge_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address with the shell's default handler.
            Process.Start("http://sms.example");
        }

        private void btnFrmNotification_Click(object sender, EventArgs e)
        {
            showForm(new frmNotification(), "اطلاعیه‌ها", false);
        }

        private void btnFrmSendSMS_justManager_Click(object sender, EventArgs e)
        {
            frmSendSMS frm = new frmSendSMS();
            // The same SMS form is reused with sendJustToManager set and its own Name.
            frm.sendJustToManager = true;
            frm.Name = "frmSendSMS_justManager";
            showForm(frm, "ارسال پیام به مدیر", false);
        }

        private void btnDeleteLayout_Click(object sender, EventArgs e)
        {
            try
            {
                // All windows are closed before the layouts folder under the startup path is
                // deleted recursively. Once the folder is gone, layouts are no longer found there.
                // On failure the error is logged and the user is told to delete the folder by
                // hand.
                closeAllOpenWindows("");

                string layoutsPath = Path.Combine(Application.StartupPath, "layouts");
                if (Directory.Exists(layoutsPath))
                {
                    Directory.Delete(layoutsPath, true);
                }

                tools.showMessageBox("پیام", "بازگردانی به حالت پیش‌فرض با موفقیت انجام شد", false);
            }
            catch (Exception exp)
            {
                errorHandler.writeError(classEnum.frmMain, subErrors.btnDeleteLayout_Click, exp, true);
                tools.showMessageBox("خطا", "لطفا پوشه layout را به صورت دستی در مسیر نصب برنامه پاک کنید", false);
            }
        }

        /// <summary>
        /// Builds a string b of the form L, line number, status or CID:number, then @. It reads b
        /// from the ActiveX buffer for read type 1, or from the newest row of an Access table
        /// otherwise. Incoming and dialled numbers are normalised and written to the call log. It
        /// does nothing for TechnoCaller or while an ambient transaction exists.
        /// </summary>
        private void callerIDTimer_Tick(object sender, EventArgs e)
        {
            if (this.config.CALLER_ID_DEVICE_TYPE == callerIDDeviceTypeEnum.TechnoCaller)
                return;

            Transaction tran = null;
            try
            {
                tran = Transaction.Current;
            }
            catch (Exception)
            {
                return;
            }

            try
            {
                if (tran != null)
                {
                    return;
                }

                string b = "";

                if (this.config.CALLERID_READTYPE == 1)
                {
                    b = cid.Read_Buffer();
                }
                else
                {
                    string connstr = @"Provider=Microsoft.ACE.OLEDB.4.0;Data Source=C:\CallerIDMonitor\CallerID-Output.mdb;" +
                      "\r\nPersist Security Info=False;";

                    OleDbConnection conn = new OleDbConnection(connstr);

                    try
                    {
                        OleDbCommand cmd = new OleDbCommand("SELECT TOP 1 * FROM NumberList ORDER BY ID DESC", conn);
                        conn.Open();


                        OleDbDataReader rd = cmd.ExecuteReader();
                        while (rd.Read())
                        {
                            int id = rd.GetInt32(0);

                            if (id != mySettingClass.MySetting.lastCallerIDNumberRead)
                            {
                                b = "L" + rd[1].ToString() + (rd[2].ToString().ToLower().Contains("onhook") || rd[2].ToString().ToLower().Contains("offhook") || rd[2].ToString().ToLower().Contains("dialed") ? rd[2].ToString() : ("CID:" + rd[2].ToString())) + "@";
                            }
                            else
                                b = "";

                            // The last ID read is saved to the settings on each read, so it
                            // survives a restart.
                            mySettingClass.MySetting.lastCallerIDNumberRead = id;
                            mySettingClass.MySetting.Save();
                        }
                    }
                    catch (Exception exTemp)
                    {
                        // Any read error is rethrown to the outer catch, and the finally block
                        // still closes the connection.
                        throw exTemp;
                    }
                    finally
                    {
                        conn.Close();
                    }
                }


                if (!string.IsNullOrEmpty(b))
                {
                    // Only incoming (cid) and dialled entries are logged; hook-state entries are
                    // ignored. The line is the second character: L1CID:... gives 1. A string
                    // containing cid counts as received (daryaft), any other as outgoing
                    // (pardakht).
                    if (b.ToLower().Contains("cid") || b.ToLower().Contains("dialed"))
                    {
                        int line = -1 ;
                        if (b.Contains("L")) line = Convert.ToInt32(b[1].ToString());
                        callTypeEnum type = b.ToLower().Contains("cid")?callTypeEnum.daryaft:callTypeEnum.pardakht; //0 = daryaft, 1 = pardakht
                        // The number is the text between the first colon and the first @. For
                        // L1CID:9120000000@ the colon is at 5 and the @ at 16, so Substring(6, 10)
                        // gives 9120000000.
                        string tel = b.Substring(b.IndexOf(":") + 1, (b.IndexOf("@") - b.IndexOf(":")) - 1);
                        
                        if(!tel.StartsWith("0")){
                            tel.Insert(0, "0");
                        }

                        // "+98" is written as "0098" first, so both forms lose the country code
                        // alike: "+989120000000" and "00989120000000" give "09120000000".
                        if (tel.StartsWith("+") || tel.StartsWith("00"))
                        {
                            tel = tel.Replace("+98", "0098");
                            tel = tel.Remove(0, 4).Insert(0, "0");
                        }

                        // A number that is not 11 characters long gets the configured PISH_SHOMARE
                        // prefix. For example, an 8-digit local number with a 3-character prefix
                        // becomes 11 characters.
                        if (tel.Length != 11)
                        {
                            string shishVarAval = config.PISH_SHOMARE;
                            tel = tel.Insert(0, shishVarAval);
                        }

                        // A number that still does not start with 0 and have 11 characters is
                        // dropped. This return also skips resetting callerIDStarterSecondStep.
                        if (!(tel.StartsWith("0") && tel.Length == 11)) return;

                        callLogClass w = new callLogClass();
                        // The line is stored as text, and is -1 when b contains no L.
                        w.insert(
                            "" + line, 
                            type, 
                            tel);
                    }
                }
                // A successful tick resets the back-off step to 1.
                this.callerIDStarterSecondStep = 1;
                                
            }
            catch (Exception exp)
            {
                // On failure, polling stops and a warning label is shown. The back-off step
                // doubles up to a limit of 128, and callerIDStarterTimer is started with that many
                // as callerIDStarterSeconds. Example: 1 becomes 2, 4 and so on, reaching 128 after
                // seven failures in a row and staying there. The error is logged with false as
                // last argument.
                this.lblError.Text = "کالرآیدی موقتا غیرفعال شده است.";
                this.lblError.Visibility = ElementVisibility.Visible;

                this.callerIDTimer.Stop();

                this.callerIDStarterSecondStep *= 2;
                if (this.callerIDStarterSecondStep > 128) this.callerIDStarterSecondStep = 128;
                
                this.callerIDStarterSeconds = this.callerIDStarterSecondStep;
                this.callerIDStarterTimer.Start();


                errorHandler.writeError(classEnum.frmMain, subErrors.callerIDTimer_Tick, exp, false);
            }
        }

        #region new buttons


        private void btnFrmManageProcess_Click(object sender, EventArgs e)
        {
            this.showForm(new frmManageProcess(), "مدیریت روندهای موجود", false);
        }

        private void btnFrmManageOrderAtFirst_Click(object sender, EventArgs e)
        {
            frmManageOrderItems frm = new frmManageOrderItems("frmManageOrder_new_workbook", true, false, true);
            frm.Text = "کارتابل سفارشی";
            this.showForm(frm, "کارتابل سفارشی", false);
        }

        private void btnFrmSood_Click(object sender, EventArgs e)
        {
            this.showForm(new FrmSood(), "محاسبه سود", true);
        }

        #endregion

        private void btnFrmAccountReport_col_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_col", false, (BELNOREL.Enums.AccountReportPageType)5);
            this.showForm(frm, "دفتر کل", false);
        }

        private void btnFrmAccountReport_moein_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_moein", false, (BELNOREL.Enums.AccountReportPageType)6);
            this.showForm(frm, "دفتر معین", false);
        }

        private void btnFrmAccountReport_tafzili_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_tafzili", false, (BELNOREL.Enums.AccountReportPageType)7);
            this.showForm(frm, "دفتر تفضیلی", false);
        }

        private void automaticUpdater1_CloseAppNow(object sender, EventArgs e)
        {
            // Set by the updater before it closes the app. FormClosing then backs up without
            // asking and with both upgrade flags false.
            this.closeAppNow = true;
        }

        private void btnFrmQuickOrder_Click(object sender, EventArgs e)
        {
            this.showForm(new frmQuickOrder(), "ثبت سریع فروش", true);
        }

        private void btnFrmExpermientalTaraz_Click(object sender, EventArgs e)
        {
            showForm(new frmExperimentalTaraz(), "تراز آزمایشی", false);
        }

        private void btnFrmTransaction_Click(object sender, EventArgs e)
        {
            // Opens a new accounting document in Insert mode, on the shared MainDBEmptyClass
            // connection.
            showForm(new FrmTransaction(BELNOREL.Enums.TransactionSanadMode.Insert, BELNOREL.ChapyarBT.mainDataBase.MainDBEmptyClass.con),"صدور سند حسابداری", true);
        }

        private void btnFrmSanadAnbar_Click(object sender, EventArgs e)
        {
            showForm(new frmSanadAnbar(), "صدور سند انبارداری", true);
        }

        private void btnFrmKalaRemainCount_Click(object sender, EventArgs e)
        {
            showForm(new frmKalaRemainCount(), "گزارش موجودی کالا", false);
        }

    }
}
