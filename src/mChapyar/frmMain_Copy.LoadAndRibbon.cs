/*
 * Builds the ribbon main window's startup and its command handlers. frmMain_Load loads config
 * first, then sets up caller ID, the user label and the clock, and starts two background threads:
 * one loads the financial-year form, the other runs the support check. That check sets supportOk,
 * which startUpdateChack_Tick reads before it forces an update check. Most ribbon buttons build a
 * form, set a page mode or Name on it, and pass it to showForm, some only after access checks. Two
 * timers poll in the background: dateTimer for the server clock and callerIDTimer for caller ID,
 * and each one skips its work while an ambient transaction exists.
 */
namespace mChapyar
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using mChapyar.database_classes;
    using mChapyar.Properties;
    using mChapyar.utils_class;
    using System.Web;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Threading;
    using Telerik.WinControls;
    using Telerik.WinControls.Themes;
    using Telerik.WinControls.UI;
    using toolsSpace;
    using wyDay.Controls;
    using Telerik.WinControls.Data;
    using System.Transactions;
    using System.Linq;

  

    public partial class frmMain_Copy : RadRibbonForm
    {
        #region Form Events

        public void frmMain_Load(object sender, EventArgs e)
        {
            Process waitingForm = null;
            try
            {
                // Config is loaded before anything else, because every caller-ID, ribbon and
                // currency decision below reads its values.
                config.select(false, true);
                
                if (mySettingClass.isModuleActive(ModulesEnum.کالرآیدی))
                {
                    #region CallerID initializing
                    // Caller ID starts only when the module is licensed and switched on in config.
                    // Any failure here is shown in a message box and the rest of the load goes on.
                    if (config.CALLER_ID_IS_ACTIVE)
                    {
                        try
                        {
                            if (config.CALLER_ID_DEVICE_TYPE == callerIDDeviceTypeEnum.TechnoCaller)
                            {
                            }
                            else
                            {
                                // With read type 1 the device is read through a COM object created
                                // from its CLSID, using device 1. With any other read type,
                                // callerIDTimer_Tick reads the last row of an Access database
                                // instead.
                                if (config.CALLERID_READTYPE == 1)
                                {
                                    this.cid = (DIS_CallerID_DLL.CallerID_ActiveX_class)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("2E16BB46-8E6E-4341-9099-306D2D7A8193")));
                                    byte device = 1;
                                    this.cid.Select_Device(ref device);
                                    this.cid.Enable_CallerID();
                                }
                                
                            }
                            // Only the machine set up as the caller-ID server polls the device,
                            // through callerIDTimer. dbCallerIDTimer is switched on for any user
                            // allowed to see incoming or outgoing calls.
                            if (config.IS_CALLER_ID_SERVER)
                            {
                                callerIDTimer.Enabled = true;
                            }
                            if (accessGroupUtils.checkAccess(programPartsEnum.امکانـمشاهدهـتماسـورودی, accessTypeEnum.use, false)
                                ||
                                accessGroupUtils.checkAccess(programPartsEnum.امکانـمشاهدهـتماسـخروجی, accessTypeEnum.use, false))
                            {
                                dbCallerIDTimer.Enabled = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            tools.showMessageBox("خطا", "خطا در شناسایی کالرآیدی\r\nشرح خطا: \r\n" + ex.Message, false);
                        }
                    }
                    #endregion
                }
                if (!mySettingClass.isModuleActive(ModulesEnum.آنلاین))
                    this.tabOnline.Visibility = ElementVisibility.Collapsed;

                // The waiting form runs as a separate process, so it is ended with Kill rather
                // than Close. DoEvents lets it appear before the slow steps below.
                waitingForm = tools.showWaitingForm();
                Application.DoEvents();
                // The shortcut handler is detached during loading and attached again near the end,
                // so the key combinations in frmMain_KeyDown cannot open forms while the window is
                // still being set up.
                this.KeyDown -= this.frmMain_KeyDown;
                this.tabOrder.IsSelected = true;
                usersClass us = new usersClass();
                us.select(Settings.Default.userID, false, false);
                this.lblUserName.Text = us.NAME;
                RegisterMethodsToReport();
                this.WindowState = FormWindowState.Maximized;
                accessGroupItems.createNodes();
                tools.setFont(this, "Tahoma");
                frmNotification frmNoti = new frmNotification();
                frmNoti.closeForm = true;
                frmNewVersionDetails frmVersion = new frmNewVersionDetails();
                showForm(frmVersion, "ویژگی های جدید", false);
                // The worker thread only marshals the work back through Invoke, so the hidden
                // financial-year form is created on the UI thread. It is shown with programmerLoad
                // set, minimized and fully transparent, and then closed at once.
                new Thread(delegate()
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        frmManageAccYear frm = new frmManageAccYear();
                        frm.Visible = false;
                        frm.programmerLoad = true;
                        frm.Opacity = 0;
                        frm.WindowState = FormWindowState.Minimized;
                        showForm(frm, "", false);
                        frm.Close();
                    }));
                }).Start();

                // The clock display mode comes from the registry and falls back to 0 when no value
                // is stored. frmMain_FormClosed writes it back.
                timeMode = Convert.ToInt32((tools.getRegistery("timeMode", "PHAB") ?? 0));
                // Called directly so the time label is filled at once instead of waiting for the
                // first timer tick.
                dateTimer_Tick(null, null);
                lblCurrentName.Text = tools.getCurrencyName((int)config.DEFAULT_PROGRAM_CURRENCY);
          
                // The support check runs on its own thread so a slow check does not hold up the
                // form. Its result in supportOk decides whether startUpdateChack_Tick forces an
                // update check.
                new Thread(delegate()
                {
                    DateTime endDate, startdate;
                    supportOk = URLParser.CheckSupport(out startdate, out endDate, false);
                    if (supportOk == false)
                    {
                        this.lblSupportAlert.Visibility = ElementVisibility.Visible;
                        this.lblSupportAlert.Text = "پشتیبانی سالانه شما " + (endDate - startdate).TotalDays + " روز پیش به اتمام رسیده است. لطفا برای تمدید پشتیبانی تماس بگیرید. 05130000000";
                        tools.showMessageBox("هشدار", "پشتیبانی شما در تاریخ " + tools.miladiToShamsiString(startdate) + " به اتمام رسیده است، لطفا جهت تمدید پشتیبانی تماس بگیرید، توجه داشته باشید که از این تاریخ به بعد شرکت هیچ تعهدی نسبت به عملکرد صحیح نرم افزار و پشتیبانی آن ندارد. تماس جهت تمدید پشتیبانی: 05130000000", false);
                    }
                }).Start();
                this.KeyDown += this.frmMain_KeyDown;
                loaded = true;
                // The waiting form is killed here on success, and again in finally. The second
                // Kill may throw because the process has already ended, so the finally block
                // swallows any exception.
                waitingForm.Kill();

                radRibbonBar1.Expanded = config.EXPAND_MAIN_RIBBON_BAR_AT_FIRST;
                
            }
            catch (Exception ex)
            {
                // Any load failure is logged through errorHandler. The finally block still closes
                // the waiting form.
                errorHandler.writeError(classEnum.frmMain, subErrors.formLoad, ex, true, "", false, false);
            }
            finally
            {
                try
                {
                    if (waitingForm != null)
                        waitingForm.Kill();
                }
                catch (Exception)
                {
                }
            }
        }

        private void themeChange_click(object sender, EventArgs e)
        {
            // Each theme menu item carries the theme name in its Tag, and that name is applied to
            // the whole application.
            string tag = ((RadMenuItem)sender).Tag.ToString();
            ThemeResolutionService.ApplicationThemeName = tag;


        }

        #region permission Events
        private void btnFrmPay_darayaft_Click(object sender, EventArgs e)
        {
            // Both checks must pass. Because && short-circuits, the askPassword check runs only
            // after the use check succeeds. The same pattern guards the payment, transfer and
            // arrangement buttons below.
            if (accessGroupUtils.checkAccess(programPartsEnum.دریافت_از, accessTypeEnum.use, true) && accessGroupUtils.checkAccess(programPartsEnum.دریافت_از, accessTypeEnum.askPassword, false))
            {
                frmPay fr = new frmPay();
                fr.pageFinance = financeType.daryaft;
                // The three finance pages share the frmPay class and differ by pageFinance and by
                // the Name given here.
                fr.Name = "frmPay_daryaft";
                showForm(fr, "دریافت از", false);
            }
        }

        private void btnFrmPay_pardakht_Click(object sender, EventArgs e)
        {
            if (accessGroupUtils.checkAccess(programPartsEnum.پرداخت_به, accessTypeEnum.use, true) && accessGroupUtils.checkAccess(programPartsEnum.پرداخت_به, accessTypeEnum.askPassword, false))
            {
                frmPay fr = new frmPay();
                fr.pageFinance = financeType.pardakht;
                fr.Name = "frmPay_pardakht";
                showForm(fr, "پرداخت به", false);
            }
        }

        private void btnFrmPay_havale_Click(object sender, EventArgs e)
        {
            if (accessGroupUtils.checkAccess(programPartsEnum.حواله, accessTypeEnum.use, true) && accessGroupUtils.checkAccess(programPartsEnum.حواله, accessTypeEnum.askPassword, false))
            {
                frmPay fr = new frmPay();
                fr.pageFinance = financeType.havale;
                fr.Name = "frmPay_havale";
                showForm(fr, "حواله", false);
            }
        }

        private void btnFrmAccountReport_person_Click(object sender, EventArgs e)
        {
            // frmAccountReport takes a page name in its constructor and a numeric pageType. The
            // handlers in this file use 1 person, 2 cash, 3 bank accounts, 4 company, 5 general
            // ledger, 6 moein and 7 tafzili.
            frmAccountReport frm = new frmAccountReport("frmAccountReport_person");
            frm.pageType = 1;
            showForm(frm, "صورت‌حساب فرد", false);
        }

        private void btnFrmAccountReport_cash_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_cash");
            frm.pageType = 2;
            showForm(frm, "صورت‌حساب صندوق", false);
        }

        private void btnFrmManageCheque_Click(object sender, EventArgs e)
        {
            showForm(new frmManageCheque1(), "مدیریت چک‌ها", false);
        }

        private void btnFrmAccountReport_bankAccounts_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_bankAccounts");
            frm.pageType = 3;
            showForm(frm, "ریزعملکرد بانک", false);
        }

        private void btnFrmManageAccount_Click(object sender, EventArgs e)
        {
            showForm(new frmManageAccounts(), "مدیریت حساب‌ها", false);
        }

        private void btnFrmManageCash_Click(object sender, EventArgs e)
        {
            showForm(new frmManageCash(), "صندوق‌ها", false);
        }

        private void btnFrmManageSarfasl_Click(object sender, EventArgs e)
        {
            showForm(new frmManageSarfasl(), "سرفصل‌ها", false);
        }

        private void btnFrmManagePerson_Click(object sender, EventArgs e)
        {
            showForm(new frmManagePersons(), "مدیریت افراد", false);
        }

        private void btnFrmManageKala_Click(object sender, EventArgs e)
        {
            showForm(new frmManageKala(), "مدیریت کالا", false);
        }

        private void btnFrmManageOrders_Click(object sender, EventArgs e)
        {
            frmManageOrderItems_new fr = new frmManageOrderItems_new();
            // Sets showOrders and its own Name. The workbook variant in
            // btnFrmManageOrderAtFirst_Click also sets workBookMode and a different Name.
            fr.showOrders = true;
            fr.Name = "frmManageOrders_new";
            showForm(fr, "مدیریت سفارشات", false);
        }

        private void btnFrmBuyOrder_Click(object sender, EventArgs e)
        {
            frmOrder_new02 frm = new frmOrder_new02();
            // Buy and sell orders use the same form class. Only the buy page sets pageType to
            // BuyOrder, and the sell handler keeps the form's default.
            frm.pageType = frmOrder_new02.pageTypeEnum.BuyOrder;
            showForm(frm, "سفارش خرید", true);

        }

        private void btnFrmOrder_Click(object sender, EventArgs e)
        {
            showForm(new frmOrder_new02(), "سفارش فروش", true);
        }

        private void btnFrmDBConfig_Click(object sender, EventArgs e)
        {
            showForm(new frmDBConfig(), "مدیریت پایگاه‌داده", false);
        }

        private void btnFrmSearchOrderItemFiles_Click(object sender, EventArgs e)
        {
            showForm(new frmSearchOrderItemFiles(), "جستجوی فایل‌ها", false);
        }

        private void btnFrmManagePriority_Click(object sender, EventArgs e)
        {
            showForm(new frmManagePriority(), "مدیریت اولویت‌ها", false);
        }

        private void btnFrmShowAllAccount_persons_Click(object sender, EventArgs e)
        {
            showForm(new frmShowAllAccount(), "صورت‌حساب کلی", false);
        }

        private void btnFrmManageStore_Click(object sender, EventArgs e)
        {
            showForm(new frmManageStore(), "مدیریت انبار", false);
        }

        private void btnFrmKalaLogs_Click(object sender, EventArgs e)
        {
            showForm(new frmKalaLog_new(), "مشاهده کاردکس کالا", false);
        }

        private void btnFrmManageChequeBand_Click(object sender, EventArgs e)
        {
            showForm(new frmManageChequeBands(), "مدیریت دسته چک‌ها", false);
        }

        /// <summary>
        /// Closing the main window logs the close, disposes config, saves the current clock mode to
        /// the registry, and then ends the whole application.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {

            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");
            this.config.Dispose();

            tools.setRegistery("timeMode", timeMode, "PHAB");
            Application.Exit();
        }

        private void btnFrmConfiguration_Click(object sender, EventArgs e)
        {
            showForm(new frmConfiguration(), "تنظیمات برنامه", false);
        }

        private void btnFrmManagePriceGroup_Click(object sender, EventArgs e)
        {
            showForm(new frmManagePriceGroup_new(), "گروه‌های قیمت", false);
        }

        private void btnFrmManageComapny_Click(object sender, EventArgs e)
        {
            showForm(new frmManageCompany(), "مدیریت سازمان‌ها", false);
        }

        private void btnFrmManageAccYear_Click(object sender, EventArgs e)
        {
            showForm(new frmManageAccYear(), "سال مالی", false);
        }

        private void btnFrmManageUsers_Click(object sender, EventArgs e)
        {
            showForm(new frmManageUser(), "مدیریت کاربران", false);
        }

        private void btnFrmManageServices_Click(object sender, EventArgs e)
        {
            showForm(new frmManageService(), "مدیریت خدمات", false);
        }

        private void btnFrmSearchTransactionSanad_Click(object sender, EventArgs e)
        {
            showForm(new frmSearchTransactionSanad(), "گزارش اسناد حسابداری", false);
        }

        private void btnFrmSearchSanadAnbar_Click(object sender, EventArgs e)
        {
            showForm(new frmSearchSanadAnbar(), "گزارش اسناد انبارداری", false);
        }

        private void btnFrmManageDevice_Click(object sender, EventArgs e)
        {
            showForm(new frmManageDevice(), "مدیریت دستگاه\u200C\u200Cها", true);
        }
        private void btnFrmAdvSearchOrder_Click(object sender, EventArgs e)
        {
            showForm(new frmAdvSearchOrder(), "جستجوی پیشرفته", false);
        }

        private void btnFrmOrderChoosedForPack_Click(object sender, EventArgs e)
        {
            if (accessGroupUtils.checkAccess(programPartsEnum.چینش_تصاویر, accessTypeEnum.use, true) && accessGroupUtils.checkAccess(programPartsEnum.چینش_تصاویر, accessTypeEnum.askPassword, false))
                showForm(new frmOrderChoosedForPack(), "چینش", false);
        }

        /// <summary>
        /// Hidden shortcuts: Ctrl+Alt+M without Shift opens data import, Ctrl+Alt+Shift+1 writes a
        /// test error through errorHandler, and Ctrl+Alt+Shift+Backspace opens the programmer
        /// tools.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.M && !e.Shift && e.Control && e.Alt)
            {
                showForm(new frmImportData(), "ورود داده‌ها", false);
            }
            else if (e.KeyCode == Keys.D1 && e.Shift && e.Control && e.Alt)
            {
                errorHandler.writeError(classEnum.frmMain, subErrors.keyDownEvent, new Exception(" Testing ... "), true, "", false, false);
            }
            else if (e.KeyCode == Keys.Back && e.Shift && e.Control && e.Alt)
            {
                showForm(new frmProgrammerTools(), "", false);

            }

        }

        private void btnFrmManageAccessGroup_Click(object sender, EventArgs e)
        {
            showForm(new frmManageAccessGroup(), "مدیریت گروه‌های دسترسی", false);
        }

        private void btnFrmManageComments_Click(object sender, EventArgs e)
        {
            showForm(new frmManageComments(), "مدیریت توضیحات", false);
        }


        /// <summary>
        /// One-shot timer: it forces an update check only when the support check has set supportOk,
        /// and it stops itself after the first tick either way.
        /// </summary>
        private void startUpdateChack_Tick(object sender, EventArgs e)
        {
            if (supportOk)
            {
        
                automaticUpdater1.ForceCheckForUpdate(true);

            }

            startUpdateChack.Stop();
        }

        #endregion

        #endregion

        private void automaticUpdater1_UpdateAvailable(object sender, EventArgs e)
        {

        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Backup and restore share frmBackupRestore, and the isBackup flag chooses the mode.
            frmBackupRestore frm = new frmBackupRestore();
            frm.isBackup = true;
            showForm(frm, "پشتیبان‌گیری", false);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            frmBackupRestore frm = new frmBackupRestore();
            frm.isBackup = false;
            showForm(frm, "بازیابی", false);
        }

        private void btnFrmOrder_Bargasht_Click(object sender, EventArgs e)
        {
            // Return orders use the older frmOrder class with isBargasht set. The buy-return
            // variant also sets pageType to 2 and has its own Name.
            frmOrder frm = new frmOrder();
            frm.Name = "frmOrder_bargasht";
            frm.isBargasht = true;
            showForm(frm, "سفارش برگشت از فروش", true);
        }

        private void btnFrmBuyOrder_Bargasht_Click(object sender, EventArgs e)
        {
            frmOrder frm = new frmOrder();
            frm.Name = "frmBuyOrder_bargasht";
            frm.isBargasht = true;
            frm.pageType = 2;
            showForm(frm, "سفارش برگشت از خرید", true);
        }

        private void btnFrmUpgradeRenveria_Click(object sender, EventArgs e)
        {
            frmUpgradeRenveria frm = new frmUpgradeRenveria();
            frm.productCode = Settings.Default.productCode;
            showForm(frm, "ارتقا نرم‌افزار", false);
        }

        private void btnFrmAboutUS_Click(object sender, EventArgs e)
        {
            showForm(new frmAboutUS(), "درباره ما", false);
        }

        private void btnFrmAccountReport_company_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_company");
            frm.pageType = 4;
            showForm(frm, "صورت‌حساب سازمانی", false);
        }

        /// <summary>
        /// Shows the server's current date and time in the ribbon label, using the format chosen by
        /// timeMode.
        /// </summary>
        private void dateTimer_Tick(object sender, EventArgs e)
        {
            Transaction ts = null;
            try
            {
                // If reading Transaction.Current itself throws, the tick is skipped without
                // logging.
                ts = Transaction.Current;
            }
            catch (Exception)
            {
                return;
            }
            try
            {

                // While an ambient transaction is active, the tick does nothing, so the server
                // time query does not run inside it.
                if (ts != null)
                    return;

                // Mode 1 uses miladiToShamsiString. Mode 0, and any other value read from the
                // registry, uses the long form.
                if (timeMode == 0)
                {
                    this.lblTime.Text = tools.miladiToLongShamsiString(dataBaseUtils.get_server_current_dateTime(""), true, true);
                }
                else if (timeMode == 1)
                {
                    this.lblTime.Text = tools.miladiToShamsiString(dataBaseUtils.get_server_current_dateTime(""), false, true, true);
                }
                else
                {
                    this.lblTime.Text = tools.miladiToLongShamsiString(dataBaseUtils.get_server_current_dateTime(""), true, true);
                }
            }
            catch (Exception ex)
            {
                // The timer is stopped before logging, so one persistent failure is reported once
                // and not on every tick.
                dateTimer.Stop();
                errorHandler.writeError(classEnum.frmMain, subErrors.dateTimer_Tick, ex, true, "", false, false);
            }
        }

        private void lblTime_Click(object sender, EventArgs e)
        {
            // Clicking the clock toggles timeMode between 0 and 1 (0→1, 1→0), and even an
            // out-of-range registry value lands in that range. The label is then refreshed at
            // once.
            timeMode++;
            timeMode %= 2;

            dateTimer_Tick(null, null);
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            Process.Start(@"calc.exe");
        }

        private void btnFrmSendSMS_Click(object sender, EventArgs e)
        {
            showForm(new frmSendSMS(), "ارسال پیامک", true);
        }

        private void btnFrmManageDefaultSMSBody_Click(object sender, EventArgs e)
        {
            showForm(new frmManageDefaultSMSBody(), "مدیرست متن‌های پیشفرض", false);
        }

        private void btnCharge_Click(object sender, EventArgs e)
        {
            Process.Start("http://sms.example");
        }
        private void btnFrmNotification_Click(object sender, EventArgs e)
        {
            showForm(new frmNotification(), "اطلاعیه‌ها", false);
        }

        private void btnFrmSendSMS_justManager_Click(object sender, EventArgs e)
        {
            frmSendSMS frm = new frmSendSMS();
            // Same SMS form, but with sendJustToManager set and its own Name.
            frm.sendJustToManager = true;
            frm.Name = "frmSendSMS_justManager";
            showForm(frm, "ارسال پیام به مدیر", false);
        }

        private void btnDeleteLayout_Click(object sender, EventArgs e)
        {
            try
            {
                // All open windows are closed first, and then the layouts folder under the startup
                // path is deleted with its contents. On failure the error is logged and the user
                // is asked to delete the folder by hand.
                closeAllOpenWindows("");
                if (Directory.Exists(Application.StartupPath + "\\layouts"))
                {
                    Directory.Delete(Application.StartupPath + "\\layouts", true);
                }
                tools.showMessageBox("پیام", "بازگردانی به حالت پیش‌فرض با موفقیت انجام شد", false);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmMain, subErrors.btnDeleteLayout_Click, ex, true, "", false, false);
                tools.showMessageBox("خطا", "لطفا پوشه layout را به صورت دستی در مسیر نصب برنامه پاک کنید", false);
            }
        }

        private void btnFrmManageProcess_Click(object sender, EventArgs e)
        {
            showForm(new frmManageProcess(), "مدیریت روندهای موجود", false);
        }

        private void btnFrmManageOrderAtFirst_Click(object sender, EventArgs e)
        {
            frmManageOrderItems_new fr = new frmManageOrderItems_new();
            fr.showOrders = true;
            // Same form class as the order manager, with workBookMode, its own Name and caption
            // added.
            fr.workBookMode = true;
            fr.Name = "frmManageOrder_new_workbook";
            fr.Text = "کارتابل سفارشی";
            showForm(fr, "کارتابل سفارشی", false);
        }

        private void btnFrmSood_Click(object sender, EventArgs e)
        {
            showForm(new frmSood(), "محاسبه سود", true);
        }

        private void btnFrmAccountReport_col_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_col");
            frm.pageType = 5;
            showForm(frm, "دفتر کل", false);
        }

        private void btnFrmAccountReport_moein_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_moein");
            frm.pageType = 6;
            showForm(frm, "دفتر معین", false);
        }

        private void btnFrmAccountReport_tafzili_Click(object sender, EventArgs e)
        {
            frmAccountReport frm = new frmAccountReport("frmAccountReport_tafzili");
            frm.pageType = 7;
            showForm(frm, "دفتر تفضیلی", false);
        }

        /// <summary>
        /// Raised by the updater. It only records the request in closeAppNow.
        /// </summary>
        private void automaticUpdater1_CloseAppNow(object sender, EventArgs e)
        {
            this.closeAppNow = true;
        }

        private void btnFrmQuickOrder_Click(object sender, EventArgs e)
        {
            showForm(new frmQuickOrder(), "ثبت سریع فروش", true);
        }

        private void btnFrmExpermientalTaraz_Click(object sender, EventArgs e)
        {
            showForm(new frmExperimentalTaraz(), "تراز آزمایشی", false);
        }

        private void btnFrmTransaction_Click(object sender, EventArgs e)
        {
            showForm(new frmTransaction(), "صدور سند حسابداری", true);
        }

        private void btnFrmSanadAnbar_Click(object sender, EventArgs e)
        {

            // -1 and the SanadAnbar page mode open the quick warehouse-document form for a new
            // entry of that kind.
            showForm(new frmQuickSanadAnbar(-1, frmQuickSanadAnbar.PageModeEnum.SanadAnbar), "صدور سند انبارداری", true);
        }

        private void btnFrmKalaRemainCount_Click(object sender, EventArgs e)
        {
            showForm(new frmKalaRemainCount(), "گزارش موجودی کالا", false);
        }

        /// <summary>
        /// Polls the caller-ID source, turns the reading into a normalized 11-digit number, and
        /// stores it through callLogClass. TechnoCaller devices are skipped here.
        /// </summary>
        private void callerIDTimer_Tick(object sender, EventArgs e)
        {
            if (config.CALLER_ID_DEVICE_TYPE == callerIDDeviceTypeEnum.TechnoCaller) return;
            Transaction ts = null;
            try
            {
                ts = Transaction.Current;
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                // As in dateTimer_Tick, polling is skipped while an ambient transaction is active.
                if (ts != null)
                {
                    return;
                }

                    string number = "";
                    if (config.CALLERID_READTYPE == 1)
                    {
                        number = this.cid.Read_Buffer();
                    }
                    else
                    {
                        // With the database read type, only the newest row of NumberList is read,
                        // and its values are rebuilt into the same "L…@" text shape the parsing
                        // below expects.
                        System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(@"Provider=Microsoft.ACE.OLEDB.4.0;Data Source=C:\CallerIDMonitor\CallerID-Output.mdb;
Persist Security Info=False;");
                        System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand("SELECT TOP 1 * FROM NumberList ORDER BY ID DESC", con);
                        con.Open();
                        System.Data.OleDb.OleDbDataReader m_DBReader = com.ExecuteReader();
                        while (m_DBReader.Read())
                        {
                            // The row ID is compared with the last ID saved in the settings, so
                            // the same call is not logged again on later ticks. The ID is saved on
                            // every tick whether or not the row was new.
                            if (m_DBReader.GetInt32(0) != mySettingClass.MySetting.lastCallerIDNumberRead)
                                number = "L" + m_DBReader[1].ToString() + ("" + (m_DBReader[2].ToString().ToLower().Contains("onhook") || m_DBReader[2].ToString().ToLower().Contains("offhook") || m_DBReader[2].ToString().ToLower().Contains("dialed") ? m_DBReader[2].ToString() : "CID:" + m_DBReader[2].ToString()) + "@");
                            else
                                number = "";
                            mySettingClass.MySetting.lastCallerIDNumberRead = m_DBReader.GetInt32(0);
                            mySettingClass.MySetting.Save();
                        }
                        con.Close();
                    }
                if (!string.IsNullOrEmpty(number))
                {
                    if (number.ToLower().Contains("cid") || number.ToLower().Contains("dialed"))
                    {
                        int lineID = -1;
                        if (number.Contains("L"))
                           lineID= Convert.ToInt32(number[1].ToString());
                        callTypeEnum cType = number.ToLower().Contains("cid") ? callTypeEnum.in_call : callTypeEnum.out_call;
                        // Takes the text between the first ":" and the "@". In the example above
                        // that is "05131234567".
                        string numbers = number.Substring(number.IndexOf(":") + 1, number.IndexOf("@") - number.IndexOf(":") - 1);
                        if ((!numbers.StartsWith("0")))
                            numbers.Insert(0,"0");
                        if (numbers.StartsWith("+"))
                        {
                            // An international "+98" prefix becomes "0", so "+989121234567"
                            // becomes "09121234567".
                            numbers = numbers.Replace("+98", "0");
                        }
                        else if (numbers.StartsWith("00"))
                        {
                            // A "00" prefix drops four characters and adds a leading "0", so
                            // "00989121234567" becomes "09121234567".
                            numbers = numbers.Remove(0, 4).Insert(0, "0");
                        }
                        if (numbers.Length != 11)
                        {
                            // A number that is still not 11 digits long gets the configured area
                            // prefix PISH_SHOMARE added in front.
                            numbers = numbers.Insert(0, config.PISH_SHOMARE);
                        }
                        // Anything that does not end up as 11 characters starting with "0" is
                        // dropped without being logged.
                        if ((!numbers.StartsWith("0")) || numbers.Length != 11) 
                            return;
                        callLogClass logClass = new callLogClass();
                        logClass.insert(lineID.ToString(), cType, numbers);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any error the timer stops for good, and the user is told to restart the
                // program to start caller ID again.
                callerIDTimer.Stop();
                tools.showMessageBox("خطا", "به دلیل خطای پیش‌آمده کالرآی‌دی متوقف شد. برای اجرای مجدد نرم‌افزار را بسته و دوباره باز کنید", false);
                errorHandler.writeError(classEnum.frmMain, subErrors.callerIDTimer_Tick, ex, true, "", false, false);
            }
        }


    }
}
