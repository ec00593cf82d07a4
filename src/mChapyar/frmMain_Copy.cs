/*
 * Acts as the main MDI shell of the application: a Telerik ribbon window whose buttons open child
 * forms through showForm. Each child opened this way gets a matching button on statusStrip, and
 * the form and its button share an integer Tag equal to the child's position in MdiChildren.
 * form_GotFocus, rbe_Click, form_FormClosed and reduceTagProperty all depend on that shared index
 * to highlight, refocus and remove entries, so they must keep the Tags in step. The constructor
 * sets up the automatic updater's command line and its Persian interface texts. On closing, the
 * form decides whether to run a database backup before closing every open window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using mChapyar.utils_class;
using toolsSpace;

namespace mChapyar
{
    public partial class frmMain_Copy : Telerik.WinControls.UI.RadRibbonForm
    {
        DIS_CallerID_DLL.CallerID_ActiveX_class cid;
        private Telerik.WinControls.UI.RadRibbonBar radRibbonBar1;
        private Telerik.WinControls.UI.RadStatusStrip statusStrip;
        private Telerik.WinControls.UI.RibbonTab tabAccounting;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup1;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private Telerik.WinControls.UI.RadButtonElement btnFrmPay;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup1;
        private Telerik.WinControls.UI.RadButtonElement btnFrmPay_darayaft;
        private Telerik.WinControls.UI.RadButtonElement btnFrmPay_pardakht;
        private Telerik.WinControls.UI.RadButtonElement btnFrmPay_havale;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup2;
        private Telerik.WinControls.UI.RadButtonElement btnFrmAccountReport_person;
        private Telerik.WinControls.UI.RadButtonElement btnFrmAccountReport_cash;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup3;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageCheque;
        private Telerik.WinControls.UI.RadButtonElement btnFrmAccountReport_bankAccounts;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup4;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageAccount;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageCash;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageSarfasl;
        private Telerik.WinControls.UI.RibbonTab tabBasicInfo;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup5;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManagePerson;
        private Telerik.WinControls.UI.RibbonTab tabInventory;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup6;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup7;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageKala;
        private Telerik.WinControls.UI.RibbonTab tabOrder;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup8;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageOrders;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup2;
        private Telerik.WinControls.UI.RadButtonElement btnFrmDBConfig;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManagePriority;
        private Telerik.WinControls.UI.RadButtonElement btnFrmShowAllAccount_persons;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup10;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageStore;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup11;
        private Telerik.WinControls.UI.RadButtonElement btnFrmKalaLogs;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageChequeBand;
        private Telerik.WinControls.UI.RibbonTab tabSetting;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup12;
        private Telerik.WinControls.UI.RadButtonElement btnFrmConfiguration;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup13;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManagePriceGroup;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageComapny;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageAccYear;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageUsers;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageServices;
        private Telerik.WinControls.UI.RadButtonElement btnFrmSearchTransactionSanad;
        private Telerik.WinControls.UI.RadButtonElement btnFrmSearchSanadAnbar;
        private Telerik.WinControls.UI.RadStatusStrip mainStatusStrip;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private Telerik.WinControls.UI.RadLabelElement lblTime;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup15;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageDevice;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup16;
        private Telerik.WinControls.UI.RadButtonElement btnFrmAdvSearchOrder;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup17;
        private Telerik.WinControls.UI.RadButtonElement btnFrmOrderChoosedForPack;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageAccessGroup;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageComments;
        private System.Windows.Forms.Timer startUpdateChack;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup9;
        private Telerik.WinControls.UI.RadButtonElement btnBackup;
        private Telerik.WinControls.UI.RadButtonElement btnRestore;
        private Telerik.WinControls.UI.RadButtonElement btnFrmBuyOrder_Bargasht;
        private Telerik.WinControls.UI.RadButtonElement btnFrmOrder_Bargasht;
        private Telerik.WinControls.UI.RadButtonElement btnFrmUpgradeRenveria;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup19;
        private Telerik.WinControls.UI.RadButtonElement btnFrmAboutUS;
        private Telerik.WinControls.UI.CommandBarSeparator commandBarSeparator1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement2;
        private Telerik.WinControls.UI.RadLabelElement lblUserName;
        private Telerik.WinControls.UI.RadButtonElement btnFrmOrder;
        private Telerik.WinControls.UI.RadButtonElement btnFrmBuyOrder;
        private Telerik.WinControls.UI.RadButtonElement btnFrmAccountReport_company;
        private System.Windows.Forms.Timer dateTimer;
        private Telerik.WinControls.UI.RadButtonElement btnCalc;
        private Telerik.WinControls.UI.CommandBarSeparator commandBarSeparator2;
        private Telerik.WinControls.UI.RibbonTab ribbonTab1;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup20;
        private Telerik.WinControls.UI.RadButtonElement btnFrmSendSMS;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageDefaultSMSBody;
        private Telerik.WinControls.UI.RibbonTab ribbonTab2;
        private Telerik.WinControls.UI.RadButtonElement btnCharge;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup21;
        private Telerik.WinControls.UI.RadButtonElement btnFrmNotification;
        private Telerik.WinControls.UI.RadButtonElement btnFrmSendSMS_justManager;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement3;
        private Telerik.WinControls.UI.RadLabelElement lblCurrentName;
        private Telerik.WinControls.UI.CommandBarSeparator commandBarSeparator3;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup22;
        private Telerik.WinControls.UI.RadButtonElement btnDeleteLayout;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup23;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageProcess;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup24;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageOrderAtFirst;
        private Telerik.WinControls.UI.RadButtonElement btnFrmSood;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup3;
        private Telerik.WinControls.UI.RadButtonElement btnFrmAccountReport_col;
        private Telerik.WinControls.UI.RadButtonElement btnFrmAccountReport_moein;
        private Telerik.WinControls.UI.RadButtonElement btnFrmAccountReport_tafzili;
        private Telerik.WinControls.UI.RadButtonElement btnFrmQuickOrder;
        private Telerik.WinControls.UI.RibbonTab ribbonTab3;
        private Telerik.WinControls.UI.RadButtonElement btnFrmAccountReport_roozname;
        private Telerik.WinControls.UI.RadButtonElement btnFrmExpermientalTaraz;
        private Telerik.WinControls.UI.RadButtonElement btnFrmTransaction;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup25;
        private Telerik.WinControls.UI.RadButtonElement btnFrmSanadAnbar;
        private Telerik.WinControls.UI.RadButtonElement btnFrmKalaRemainCount;
        private System.Windows.Forms.Timer callerIDTimer;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageGroups;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup26;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement4;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageMarkazHazine;
        private Telerik.WinControls.UI.RadLabelElement lblSupportAlert;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement6;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageOrderItems;
        private System.Windows.Forms.Timer dbCallerIDTimer;
        private Telerik.WinControls.UI.RadButtonElement btnFrmMAnageOrderItem_workBook;
        private Telerik.WinControls.UI.RadButtonElement btnFrmCallEventLog;
        private Telerik.WinControls.UI.RadButtonElement btnUpdateDataBase;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup27;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageOnlineRegisteratino;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup28;
        private Telerik.WinControls.UI.RadButtonElement btnFrmCheckAccountConflict;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup29;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup4;
        private Telerik.WinControls.UI.RadButtonElement btnOldFrmManageOrder;
        private Telerik.WinControls.UI.RadButtonElement btnOfFrmmanageOrder_workBook;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement4;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup30;
        private Telerik.WinControls.UI.RadButtonElement btnFrmSendEmail;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup31;
        private Telerik.WinControls.UI.RadButtonElement btnFrmMergeFactors;
        private Telerik.WinControls.UI.RibbonTab tabOnline;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup32;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageNews;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageObjectProperty;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageFormula;
        private Telerik.WinControls.UI.RadButtonElement btnOpenTM;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageHelp;
        public wyDay.Controls.AutomaticUpdater automaticUpdater1;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageRaste;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement1;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup5;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageVahed;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManagePaperSizeHierarchy;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup14;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageTelegramRegisteration;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup18;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageTelegramKeyboards;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup33;
        private Telerik.WinControls.UI.RadButtonElement btnFrmManageTicket;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement2;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup6;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement3;
        private Telerik.WinControls.UI.RadButtonElement btnfrmQuickBuyOrder;

        /// <summary>
        /// Gates showForm: while false, no child form is opened or focused.
        /// </summary>
        private bool okConflict = true;
        /// <summary>
        /// Created along with the form; it is not read anywhere in this part of the class.
        /// </summary>
        private database_classes.accessGroupSubItemsClass agsc = new database_classes.accessGroupSubItemsClass();

        private int callerIDStarterSeconds = 1;
        private int callerIDStarterSecondStep = 1;
        private List<activeCallClass> accs = new List<activeCallClass>();
        /// <summary>
        /// When set, closing the main form backs up without asking the user and passes false to
        /// both flags of backupWithProcess.
        /// </summary>
        public bool closeAppNow = false;
        /// <summary>
        /// Supplies ALWAYS_BACKUP and DEFAULTBACKUPPATH to frmMain_FormClosing.
        /// </summary>
        public database_classes.configurationClass config = new database_classes.configurationClass();

        private bool supportOk = true;
        /// <summary>
        /// form_keyDown ignores all keys until this is true, so Escape does not close child windows
        /// before loading has finished.
        /// </summary>
        private bool loaded = false;
        private int timeMode = 0;
        private System.ComponentModel.IContainer components = null;

        public frmMain_Copy()
        {
            InitializeComponent();
            // Passes the product code from settings to the updater as quoted URL arguments,
            // producing -urlargs:"<productCode>" for the update process.
            automaticUpdater1.wyUpdateCommandline = "-urlargs:\"" + Properties.Settings.Default.productCode + "\"";
            // The Translation entries below replace the updater's menu, button, status and error
            // texts with Persian strings; the %version% placeholders are left in place for the
            // updater to fill in.
            automaticUpdater1.Translation.CheckForUpdatesMenu = "آیا آپدیت جدیدی وجود دارد؟";
            automaticUpdater1.Translation.DownloadUpdateMenu = "دانلود و آپدیت کردن هم‌اکنون";
            automaticUpdater1.Translation.InstallUpdateMenu = "نصب آپدیت‌ها هم‌اکنون";
            automaticUpdater1.Translation.CancelUpdatingMenu = "انصراف از آپدیت";
            automaticUpdater1.Translation.CancelCheckingMenu = "انصراف از بررسی برای آپدیت";
            automaticUpdater1.Translation.HideMenu = "پنهان‌کردن";
            automaticUpdater1.Translation.ViewChangesMenu = "مشاهده تغییرات در نسخه %version%";
            automaticUpdater1.Translation.PrematureExitTitle = "نرم‌افزار به روزرسان به طور غیرمنتظره‌ای خارج شد";
            automaticUpdater1.Translation.PrematureExitMessage = "نرم‌افزار به‌روزرسان قبل از آن‌که آپدیت کنونی به پایان برسر خارج شد";
            automaticUpdater1.Translation.StopChecking = "لغو بررسی برای آپدیت نرم‌افزار هم‌اکنون";
            automaticUpdater1.Translation.StopDownloading = "لغو دانلود آپدیت نرم‌افزار";
            automaticUpdater1.Translation.StopExtracting = "لغو از حالت فشرده خارج کردن آپدیت";
            automaticUpdater1.Translation.TryAgainLater = "تلاش مجدد بعدا";
            automaticUpdater1.Translation.TryAgainNow = "تلاش مجدد هم‌اکنون";
            automaticUpdater1.Translation.ViewError = "مشاهده جزییات خطا";
            automaticUpdater1.Translation.CloseButton = "بستن";
            automaticUpdater1.Translation.ErrorTitle = "خطا";
            automaticUpdater1.Translation.UpdateNowButton = "به‌روزرسانی هم اکنون";
            automaticUpdater1.Translation.ChangesInVersion = "تغییرات در نسخه %version%";
            automaticUpdater1.Translation.FailedToCheck = "خطا در بررسی آپدیت";
            automaticUpdater1.Translation.FailedToDownload = "خطا در دانلود آپدیت";
            automaticUpdater1.Translation.FailedToExtract = "خطا در از حالت فشرده خارج کردن آپدیت‌ها";
            automaticUpdater1.Translation.Checking = "بررسی آپدیت جدید";
            automaticUpdater1.Translation.Downloading = "دانلود آپدیت";
            automaticUpdater1.Translation.Extracting = "از حالت فشرده خارج کردن آپدیت";
            automaticUpdater1.Translation.UpdateAvailable = "آپدیت‌ها آماده نصب شدن می‌باشند";
            automaticUpdater1.Translation.InstallOnNextStart = "آپدیت‌ها در اجرای مجدد نرم افزار نصب خواهند شد";
            automaticUpdater1.Translation.AlreadyUpToDate = "شما هم‌اکنون آخرین نسخه نرم‌افزار را دارید";
            automaticUpdater1.Translation.SuccessfullyUpdated = "با موفقیت به نسخه %version% نرم افزار آپدیت شد";
            automaticUpdater1.Translation.UpdateFailed = "خطا در نصب آپدیت";
        }

        /// <summary>
        /// Makes five helpers from the tools class callable from FastReport expressions, grouped
        /// under the "MyMethod" function category that is shown as "Farsi Methods".
        /// </summary>
        private void RegisterMethodsToReport()
        {
            // هر گزارشی می تواند تعداد محدودی از متودها را به شناجر خاصی اضافه کند اما شناسایی که در اینجا آماده سازی شده همه گزارشها قابل روئیت است
            FastReport.Utils.RegisteredObjects.AddFunctionCategory("MyMethod", "Farsi Methods");

            // GetMethod matches both name and exact parameter types, so each Type array below must
            // mirror the tools signature exactly, or no method is found for that entry.
            Type t = typeof(tools);
            // انتخاب تابع برای افزودن به گزارش بر اساس
            //نام تابع و نوع پارامترها
            System.Reflection.MethodInfo m = t.GetMethod("numberToMoney",
            new Type[] { typeof(string), typeof(bool) });
            // Adds numberToMoney(string, bool) to the category; the later calls add the other
            // helpers the same way, reusing the variable m.
            FastReport.Utils.RegisteredObjects.AddFunction(m, "MyMethod");

            m = t.GetMethod("numericToFarsiString",
            new Type[] { typeof(string) });
            FastReport.Utils.RegisteredObjects.AddFunction(m, "MyMethod");

            m = t.GetMethod("ConvertCurrency",
            new Type[] { typeof(decimal),typeof(int), typeof(int) });
            FastReport.Utils.RegisteredObjects.AddFunction(m, "MyMethod");

            m = t.GetMethod("getCurrencyName",
            new Type[] { typeof(int) });
            FastReport.Utils.RegisteredObjects.AddFunction(m, "MyMethod");

            m = t.GetMethod("miladiToShamsiString",
            new Type[] { typeof(DateTime), typeof(bool), typeof(bool), typeof(bool) });
            FastReport.Utils.RegisteredObjects.AddFunction(m, "MyMethod");
        }

        /// <summary>
        /// Opens f as an MDI child of this window and adds a status-strip button labelled with
        /// formCaption. If a child with the same Name is already open and allowMulti is false, it
        /// focuses that child instead. A separate waiting-form process runs for the length of the
        /// call.
        /// </summary>
        public void showForm(Form f, string formCaption, bool allowMulti = false)
        {
            // The waiting process is started before any check, and the finally block kills it, so
            // the early returns below still remove it.
            Process pp = tools.showWaitingForm();
            try
            {
                Stopwatch watch = new Stopwatch();
                watch.Start();

                // This return happens inside try, so the finally still runs and the waiting
                // process is still killed.
                if (!okConflict) return;
                // Handles pending window messages before the checks and the layout work below.
                Application.DoEvents();
                // A disposed form cannot be shown again, so callers must pass a new instance each
                // time, as btnFrmPay_Click does.
                if (f.IsDisposed) return;
                // Yields the position of an already-open child with f's Name, or -1 if none is
                // open.
                int index = tools.IsMdiContainForm(this.MdiChildren, f.Name);
                // The non-short-circuit | evaluates both operands; a new window is opened when no
                // child with this Name exists or when duplicates are allowed.
                if (index == -1 | allowMulti)
                {
                    // Setting MdiParent before Show places f among MdiChildren, which the Tag
                    // calculation below counts.
                    f.MdiParent = this;
                    f.FormClosed += new FormClosedEventHandler(form_FormClosed);
                    f.GotFocus += new EventHandler(form_GotFocus);
                    f.Activated += new EventHandler(form_GotFocus);
                    // KeyPreview lets form_keyDown see Escape even while a child control has
                    // focus.
                    f.KeyPreview = true;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.Show();
                    // The key handler is attached after Show, so the form is already visible when
                    // Escape handling becomes active.
                    f.KeyDown += form_keyDown;
                    tools.setFont(f, "Tahoma");
                    // Captions longer than 15 characters are cut down: a 20-character caption
                    // becomes its first 15 characters followed by "...", so strip buttons stay
                    // short.
                    Telerik.WinControls.UI.RadButtonElement rbe = new Telerik.WinControls.UI.RadButtonElement(formCaption.Length > 15 ? formCaption.Substring(0, 15) + "..." : formCaption);
                    rbe.Click += rbe_Click;
                    // Tag is MdiChildren.Length - 1, the position the newly shown form takes when
                    // it is last in the list; with two children already open, the new button and
                    // form both get Tag 2.
                    rbe.Tag = this.MdiChildren.Length - 1;
                    statusStrip.Items.Add(rbe);
                    // Gives the form the same index as its button, so form_FormClosed can find and
                    // remove the right strip item.
                    f.Tag = rbe.Tag;
                    // Calls the focus handler directly so the new button is highlighted at once,
                    // without waiting for a focus event.
                    form_GotFocus(f, null);
                }
                else
                {
                    // Only the existing child is focused here; the new instance f is neither shown
                    // nor attached to any handler.
                    this.MdiChildren[index].Focus();
                }
                this.Refresh();
                watch.Stop();
            }
            catch (NullReferenceException nrex)
            {
                // Null references are logged separately from other exceptions and with a false
                // final argument; neither case is rethrown, so a failed open leaves the main
                // window running.
                errorHandler.writeError(classEnum.frmMain, subErrors.showForm_nullReferenceException, nrex, false);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmMain, subErrors.showForm, ex);
            }
            finally
            {
                try
                {
                    // Kills the waiting process only if it is still running; any error raised
                    // while killing it is logged, not rethrown.
                    if (!pp.HasExited)
                        pp.Kill();
                }
                catch (Exception ex2) { errorHandler.writeError(classEnum.frmMain, subErrors.showForm, ex2, false); }
            }
        }
        
        /// <summary>
        /// Colours the status-strip button whose Tag equals the sender's MdiChildren position red,
        /// and all other buttons black, so the active child stands out.
        /// </summary>
        public void form_GotFocus(object sender, EventArgs e)
        {
            int index = tools.IsMdiContainForm(this.MdiChildren, ((Form)sender).Name);

            for (int i = 0; i < statusStrip.Items.Count; i++)
            {
                // Unboxes each item's Tag straight to int, so every item in statusStrip must carry
                // an int Tag, or this cast throws.
                if ((int)statusStrip.Items[i].Tag == index)
                {
                    (statusStrip.Items[i] as Telerik.WinControls.VisualElement).ForeColor = Color.Red;
                }
                else
                    (statusStrip.Items[i] as Telerik.WinControls.VisualElement).ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Closes a child window when Escape is pressed alone; Escape combined with Alt, Control or
        /// Shift is ignored.
        /// </summary>
        public void form_keyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (!loaded) return;
                if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
                {
                    Form f = ((Form)sender);
                    // BeginInvoke defers Close until the current key event has finished, instead
                    // of tearing the form down inside its own KeyDown handler.
                    f.BeginInvoke(new MethodInvoker(f.Close));
                }
            }
            catch (Exception ex){errorHandler.writeError(classEnum.frmMain, subErrors.form_keyDown, ex, false);}
        }

        /// <summary>
        /// Removes the closed child's status-strip button, shifts the indexes of later entries,
        /// unhooks the handlers and disposes the form.
        /// </summary>
        public void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Lowers the Tags from the next position onward. For example, with strip Tags 0, 1
                // and 2, closing the form tagged 1 calls reduceTagProperty(2), which turns Tag 2
                // into 1 so that the Tags again match positions after the removal.
                reduceTagProperty(Convert.ToInt32(((Form)sender).Tag) + 1);
                // Removes the closed form's button at its own Tag position; this uses the form's
                // Tag, which the shift above does not change, because the shift starts one place
                // later.
                statusStrip.Items.RemoveAt(Convert.ToInt32(((Form)sender).Tag));
                ((Form)sender).FormClosed -= new FormClosedEventHandler(form_FormClosed);
                ((Form)sender).GotFocus -= new EventHandler(form_GotFocus);
                ((Form)sender).Activated -= new EventHandler(form_GotFocus);
            }
            catch (Exception ex) { errorHandler.writeError(classEnum.frmMain, subErrors.form_FormClosed, ex, false); }
            finally
            {
                ((Form)sender).Dispose();
                // Runs in finally, so the form is disposed and the window refreshed even if the
                // bookkeeping above threw.
                this.Refresh();
            }
        }

        /// <summary>
        /// Brings back the child window whose MdiChildren index is stored in the clicked button's
        /// Tag, making it visible first if it was hidden.
        /// </summary>
        private void rbe_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.MdiChildren[Convert.ToInt32(((Telerik.WinControls.UI.RadButtonElement)sender).Tag)].Visible)
                    this.MdiChildren[Convert.ToInt32(((Telerik.WinControls.UI.RadButtonElement)sender).Tag)].Visible = true;
                this.MdiChildren[Convert.ToInt32(((Telerik.WinControls.UI.RadButtonElement)sender).Tag)].Focus();
            }
            catch (IndexOutOfRangeException ioor)
            {
                // A Tag that no longer points into MdiChildren is logged, and its button is
                // removed so the stale entry cannot be clicked again.
                errorHandler.writeError(classEnum.frmMain, subErrors.rbe_Click, ioor, false);
                statusStrip.Items.Remove(((Telerik.WinControls.UI.RadButtonElement)sender));
            }
        }

        /// <summary>
        /// Decrements the Tag of each MDI child and of each strip item from position i onward, by
        /// exactly one each.
        /// </summary>
        public void reduceTagProperty(int i)
        {
            // The loop runs up to MdiChildren.Length and indexes statusStrip.Items with the same
            // p, so it expects at least as many strip items as MDI children.
            for (int p = i; p < this.MdiChildren.Length; p++)
            {
                this.MdiChildren[p].Tag = Convert.ToInt32(this.MdiChildren[p].Tag) - 1;
                statusStrip.Items[p].Tag = Convert.ToInt32(statusStrip.Items[p].Tag) - 1;
            }
        }

        /// <summary>
        /// Decides whether to back up the database when the main window closes, then closes every
        /// open child window.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cases: if ALWAYS_BACKUP is set, the backup runs without a prompt; if closeAppNow is
            // set, the backup is forced and the prompt is skipped; otherwise the user is asked.
            bool backupIt = config.ALWAYS_BACKUP;
            if (closeAppNow) backupIt = true;
            if (!config.ALWAYS_BACKUP && !closeAppNow)
            {
                DialogResult dr = tools.showMessageBox("سوال*", "آیا مایل به پشتیبان‌گیری از اطلاعات برنامه هستید؟");
                // Cancel stops the close entirely and skips both the backup and the closing of
                // child windows.
                if (dr == DialogResult.Cancel) { e.Cancel = true; return; }
                if (dr == DialogResult.Yes) backupIt = true;
                else if (dr == DialogResult.No) backupIt = false;
            }

            if (backupIt)
            {
                // This flag is true by default. It is false when always-backup runs on a client
                // database or when closeAppNow is set, and the same value is passed as both of
                // backupWithProcess's flags.
                bool beforeCloseProcess = true;
                if (config.ALWAYS_BACKUP && database_classes.dataBaseInfo.isClient) 
                    beforeCloseProcess = false;
                if (closeAppNow) beforeCloseProcess = false;
                database_classes.dataBaseUtils.backupWithProcess(config.DEFAULTBACKUPPATH,beforeCloseProcess,beforeCloseProcess);
            }

            // Runs only after any backup call has returned; e.Cancel is then cleared, so the close
            // goes ahead.
            closeAllOpenWindows("");
            e.Cancel = false;
        }

        /// <summary>
        /// Opens the payment form.
        /// </summary>
        private void btnFrmPay_Click(object sender, EventArgs e)
        {
            // A new frmPay is built on each click, and allowMulti defaults to false, so a second
            // click focuses the already-open instance instead of opening another.
            showForm(new frmPay(), "امورمالی اتوماتیک");
        }

    }
}
