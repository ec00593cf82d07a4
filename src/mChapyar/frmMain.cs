/*
 * Hosts the main ribbon window as an MDI container. showForm opens child forms inside it and adds
 * a status-strip button for each one, with the caption cut to 15 characters. The child and its
 * button are given the same Tag, equal to the child's index, so focus highlighting, button clicks
 * and closing can map between them. When a child closes, reduceTagProperty shifts the indexes of
 * later entries down by one, and then the child's button is removed. A hardware-lock checker
 * reports each miss to a callback that escalates from slower polling, to a queued warning, to
 * closing the form, to ending the process. A message timer shows queued alerts one per tick as
 * pinned desktop alerts, and the constructor also sets up and translates the automatic updater.
 */
#region Using Directives

using BELNOREL.Controls.Alert;
using Microsoft.Win32;
using mChapyar.database_classes;
using mChapyar.Properties;
using mChapyar.utils_class;
using System;
using BELNOREL.ChapyarForms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;
using wyDay.Controls;

#endregion

namespace mChapyar
{
    public partial class frmMain : RadRibbonForm, IViewForm
    {
        private DIS_CallerID_DLL.CallerID_ActiveX_class cid;
        private RadRibbonBar radRibbonBar1;
        /// <summary>
        /// Holds one button per open child form; showForm, form_FormClosed and reduceTagProperty
        /// keep each button's position and Tag in step with its child's index in MdiChildren.
        /// </summary>
        private RadStatusStrip statusStrip;
        private RibbonTab tabAccounting;
        private RadRibbonBarGroup radRibbonBarGroup1;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private RadButtonElement btnFrmPay;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup1;
        private RadButtonElement btnFrmPay_darayaft;
        private RadButtonElement btnFrmPay_pardakht;
        private RadButtonElement btnFrmPay_havale;
        private RadRibbonBarGroup radRibbonBarGroup2;
        private RadButtonElement btnFrmAccountReport_person;
        private RadButtonElement btnFrmAccountReport_cash;
        private RadRibbonBarGroup radRibbonBarGroup3;
        private RadButtonElement btnFrmManageCheque;
        private RadButtonElement btnFrmAccountReport_bankAccounts;
        private RadRibbonBarGroup radRibbonBarGroup4;
        private RadButtonElement btnFrmManageAccount;
        private RadButtonElement btnFrmManageCash;
        private RadButtonElement btnFrmManageSarfasl;
        private RibbonTab tabBasicInfo;
        private RadRibbonBarGroup radRibbonBarGroup5;
        private RadButtonElement btnFrmManagePerson;
        private RibbonTab tabInventory;
        private RadRibbonBarGroup radRibbonBarGroup6;
        private RadRibbonBarGroup radRibbonBarGroup7;
        private RadButtonElement btnFrmManageKala;
        private RibbonTab tabOrder;
        private RadRibbonBarGroup radRibbonBarGroup8;
        private RadButtonElement btnFrmManageOrders;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup2;
        private RadButtonElement btnFrmDBConfig;
        private RadButtonElement btnFrmManagePriority;
        private RadButtonElement btnFrmShowAllAccount_persons;
        private RadRibbonBarGroup radRibbonBarGroup10;
        private RadButtonElement btnFrmManageStore;
        private RadRibbonBarGroup radRibbonBarGroup11;
        private RadButtonElement btnFrmKalaLogs;
        private RadButtonElement btnFrmManageChequeBand;
        private RibbonTab tabSetting;
        private RadRibbonBarGroup radRibbonBarGroup12;
        private RadButtonElement btnFrmConfiguration;
        private RadRibbonBarGroup radRibbonBarGroup13;
        private RadButtonElement btnFrmManagePriceGroup;
        private RadButtonElement btnFrmManageComapny;
        private RadButtonElement btnFrmManageAccYear;
        private RadButtonElement btnFrmManageUsers;
        private RadButtonElement btnFrmManageServices;
        private RadButtonElement btnFrmSearchTransactionSanad;
        private RadButtonElement btnFrmSearchSanadAnbar;
        private RadStatusStrip mainStatusStrip;
        private RadLabelElement radLabelElement1;
        private RadLabelElement lblTime;
        private RadRibbonBarGroup radRibbonBarGroup15;
        private RadButtonElement btnFrmManageDevice;
        private RadRibbonBarGroup radRibbonBarGroup16;
        private RadButtonElement btnFrmAdvSearchOrder;
        private RadRibbonBarGroup radRibbonBarGroup17;
        private RadButtonElement btnFrmOrderChoosedForPack;
        private RadButtonElement btnFrmManageAccessGroup;
        private RadButtonElement btnFrmManageComments;
        private System.Windows.Forms.Timer startUpdateChack;
        private RadRibbonBarGroup radRibbonBarGroup9;
        private RadButtonElement btnBackup;
        private RadButtonElement btnRestore;
        private RadButtonElement btnFrmBuyOrder_Bargasht;
        private RadButtonElement btnFrmOrder_Bargasht;
        private RadRibbonBarGroup radRibbonBarGroup19;
        private RadButtonElement btnFrmAboutUS;
        private CommandBarSeparator commandBarSeparator1;
        private RadLabelElement radLabelElement2;
        private RadLabelElement lblUserName;
        private RadButtonElement btnFrmOrder;
        private RadButtonElement btnFrmBuyOrder;
        private RadButtonElement btnFrmAccountReport_company;
        private System.Windows.Forms.Timer dateTimer;
        private RadButtonElement btnCalc;
        private CommandBarSeparator commandBarSeparator2;
        private RibbonTab ribbonTab1;
        private RadRibbonBarGroup radRibbonBarGroup20;
        private RadButtonElement btnFrmSendSMS;
        private RadButtonElement btnFrmManageDefaultSMSBody;
        private RibbonTab ribbonTab2;
        private RadButtonElement btnCharge;
        private RadRibbonBarGroup radRibbonBarGroup21;
        private RadButtonElement btnFrmSendSMS_justManager;
        private RadLabelElement radLabelElement3;
        private RadLabelElement lblCurrentName;
        private CommandBarSeparator commandBarSeparator3;
        private RadRibbonBarGroup radRibbonBarGroup22;
        private RadButtonElement btnDeleteLayout;
        private RadRibbonBarGroup radRibbonBarGroup23;
        private RadButtonElement btnFrmManageProcess;
        private RadRibbonBarGroup radRibbonBarGroup24;
        private RadButtonElement btnFrmManageOrderAtFirst;
        private RadButtonElement btnFrmSood;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup3;
        private RadButtonElement btnFrmAccountReport_col;
        private RadButtonElement btnFrmAccountReport_moein;
        private RadButtonElement btnFrmAccountReport_tafzili;
        private RadButtonElement btnFrmQuickOrder;
        private RibbonTab ribbonTab3;
        private RadButtonElement btnFrmAccountReport_roozname;
        private RadButtonElement btnFrmExpermientalTaraz;
        private RadButtonElement btnFrmTransaction;
        private RadRibbonBarGroup radRibbonBarGroup25;
        private RadButtonElement btnFrmSanadAnbar;
        private RadButtonElement btnFrmKalaRemainCount;
        private System.Windows.Forms.Timer callerIDTimer;
        private RadButtonElement btnFrmManageGroups;
        private RadRibbonBarGroup radRibbonBarGroup26;
        private RadButtonElement radButtonElement4;
        private RadButtonElement btnFrmManageMarkazHazine;
        private RadLabelElement lblSupportAlert;
        private RadButtonElement radButtonElement6;
        private RadButtonElement btnFrmManageOrderItems;
        private System.Windows.Forms.Timer dbCallerIDTimer;
        private RadButtonElement btnFrmMAnageOrderItem_workBook;
        private RadButtonElement btnFrmCallEventLog;
        private RadButtonElement btnUpdateDataBase;
        private RadRibbonBarGroup radRibbonBarGroup27;
        private RadButtonElement btnFrmManageOnlineRegisteratino;
        private RadRibbonBarGroup radRibbonBarGroup28;
        private RadRibbonBarGroup radRibbonBarGroup29;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup4;
        private RadButtonElement btnOldFrmManageOrder;
        private RadButtonElement btnOfFrmmanageOrder_workBook;
        private RadLabelElement radLabelElement4;
        private RadRibbonBarGroup radRibbonBarGroup30;
        private RadButtonElement btnFrmSendEmail;
        private RadRibbonBarGroup radRibbonBarGroup31;
        private RadButtonElement btnFrmMergeFactors;
        private RibbonTab tabOnline;
        private RadRibbonBarGroup radRibbonBarGroup32;
        private RadButtonElement btnFrmManageNews;
        private RadButtonElement btnFrmManageObjectProperty;
        private RadButtonElement btnFrmManageFormula;
        private RadButtonElement btnFrmManageRaste;
        private RadButtonElement radButtonElement1;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup5;
        private RadButtonElement btnFrmManageVahed;
        private RadButtonElement btnFrmManagePaperSizeHierarchy;
        private RadRibbonBarGroup radRibbonBarGroup14;
        private RadButtonElement btnFrmManageTelegramRegisteration;
        private RadRibbonBarGroup radRibbonBarGroup18;
        private RadButtonElement btnFrmManageTelegramKeyboards;
        private RadRibbonBarGroup radRibbonBarGroup33;
        private RadButtonElement btnFrmManageTicket;
        private RadLabelElement lblError;
        private System.Windows.Forms.Timer callerIDStarterTimer;
        private System.Windows.Forms.Button button1;
        private RadButtonElement btnFrmManageStockTaking;
        private RadButtonElement btnFrmUpgradeChapyar;
        private RadButtonElement radButtonElement3;
        private RadButtonElement btnfrmQuickBuyOrder;
        private AutomaticUpdater automaticUpdater1;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup6;
        private RadButtonElement btnFrmCheckAccountConflict;
        private RadButtonElement btnFrmEslahat;
        private RadButtonElement radButtonElement2;
        private RadButtonElement btnFrmManageWrapup;
        private RadButtonElement btnFrmSendFeedBack;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup7;
        private RadButtonElement btnFrmNotification;
        private RadButtonElement btnOpenTM;
        private RadButtonElement btnFrmManageHelp;
        private RadButtonElement btnSearchShuttline;
        private RadButtonElement btnUpgradChapyar;
        /// <summary>
        /// Shows how many milliseconds the last showForm call took, read from its Stopwatch.
        /// </summary>
        private System.Windows.Forms.Label lblUpTime;

        
        /// <summary>
        /// Pending alerts: the lock callback in the constructor adds to it, and _messageTimer_Tick
        /// removes and shows at most one per tick, so several messages appear one after another
        /// rather than all at once.
        /// </summary>
        public Queue<AlertMessageClass> Messages { get; set; } =
            new Queue<AlertMessageClass>();

        /// <summary>
        /// No Interval is set, so it ticks at the WinForms default of 100 ms once the constructor
        /// starts it.
        /// </summary>
        private System.Windows.Forms.Timer _messageTimer = new System.Windows.Forms.Timer(); 

        /// <summary>
        /// Checks for the hardware lock using the configured network mode and server address; its
        /// TinyLockNotFound callback, set in the constructor, decides what each miss triggers.
        /// </summary>
        public BELNOREL.LockTools.IntervalTinyChecker TinyChecker { get; set; }

        /// <summary>
        /// While false, showForm returns before opening or focusing anything.
        /// </summary>
        private bool okConflict = true;


        database_classes.accessGroupSubItemsClass agsc =
            new database_classes.accessGroupSubItemsClass();


        private int callerIDStarterSeconds = 1;

        private int callerIDStarterSecondStep = 1;

        System.Threading.Timer DueTimer = null;
        List<activeCallClass> accs = new List<activeCallClass>();

        /// <summary>
        /// Set by the lock callback just before it closes the form, so closing code can tell this
        /// shutdown apart from one the user started.
        /// </summary>
        public bool closeAppNow = false;
        public bool doNotBackup = false;
        public configurationClass config = new configurationClass();
        /// <summary>
        /// Gives other code read access to the designer-created updater.
        /// </summary>
        public AutomaticUpdater Updater => automaticUpdater1;

        private bool supportOk = true;

        /// <summary>
        /// Until this is true, from_keyDown ignores keys, so Escape does not close child forms.
        /// </summary>
        private bool loaded = false;

        private int timeMode = 0;

        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            // Must run first, because the try block below uses designer-created fields such as
            // automaticUpdater1.
            InitializeComponent();
            try
            {
                _messageTimer.Tick += _messageTimer_Tick;
                _messageTimer.Start();

                // The callback assigned next reads LockNotFoundCount, so each miss's action
                // depends only on how many misses have built up.
                TinyChecker = new BELNOREL.LockTools.IntervalTinyChecker(dataBaseInfo.networkMode, dataBaseInfo.ServerIP);

                TinyChecker.TinyLockNotFound = () =>
                {
                    // On the first miss the check is slowed to every 90 seconds; misses 2 to 5
                    // match none of the branches and do nothing.
                    if (TinyChecker.LockNotFoundCount == 1)
                    {
                        TinyChecker.Timer.Change(TimeSpan.FromSeconds(90), TimeSpan.FromSeconds(90));
                    }
                    // On the sixth miss a warning is queued saying the program will close in five
                    // minutes, and the period is stretched to 300 seconds so the next check comes
                    // after that grace period.
                    if (TinyChecker.LockNotFoundCount == 6)
                    {
                        var title = "خطا";
                        var content = "قفل سخت افزاری پیدا نشد. قفل را وصل کنید در غیر اینصورت ۵ دقیقه دیگر نرم‌افزار بسته خواهد شد، چنانچه کار ذخیره نشده‌ای دارید آنها را ذخیره کنید " + "\r\n" + " کد خطا: " + TinyChecker.LockErrorCode;
                        Messages.Enqueue(new AlertMessageClass(title, content));

                        TinyChecker.Timer.Change(TimeSpan.FromSeconds(300), TimeSpan.FromSeconds(300));
                    }
                    else if (TinyChecker.LockNotFoundCount >= 8)
                    {
                        // This test comes before the >= 7 branch, so an eighth or later miss ends
                        // the process at once through FailFast, which skips finally blocks and the
                        // normal closing events.
                        Environment.FailFast("Lock not found");
                    }
                    else if (TinyChecker.LockNotFoundCount >= 7)
                    {
                        // On the seventh miss the shutdown flag is set, and Close is posted with
                        // BeginInvoke so it runs on the form's UI thread whatever thread raised
                        // the callback.
                        closeAppNow = true;
                        this.BeginInvoke(new MethodInvoker(this.Close));
                    }
                };

                // Passes the product code to the updater, wrapped in quotes, as its -urlargs
                // argument.
                automaticUpdater1.wyUpdateCommandline = "-urlargs:\"" + Settings.Default.productCode + "\"";

                // translate AutomaticUpdater
                automaticUpdater1.Translation.CheckForUpdatesMenu = "آیا آپدیت جدیدی وجود دارد؟";
                automaticUpdater1.Translation.DownloadUpdateMenu = "دانلود و آپدیت کردن هم‌اکنون";
                automaticUpdater1.Translation.InstallUpdateMenu = "نصب آپدیت‌ها هم‌اکنون";
                automaticUpdater1.Translation.CancelUpdatingMenu = "انصراف از آپدیت";
                automaticUpdater1.Translation.CancelCheckingMenu = "انصراف از بررسی برای آپدیت";
                automaticUpdater1.Translation.HideMenu = "پنهان‌کردن";
                // %version% stays as a literal token in these strings for the updater to fill in.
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
            catch (Exception ex)
            {
                // A failure anywhere in the try block, including the message timer or lock-checker
                // setup, is logged under the translation subcode and the form is still created.
                mChapyar.utils_class.errorHandler.writeError(classEnum.frmMain, subErrors.Translate_AutomaticUpdater, ex);
            }
        }

        /// <summary>
        /// Shows the oldest queued message, if there is one; a null entry is still removed from the
        /// queue but shows nothing.
        /// </summary>
        private void _messageTimer_Tick(object sender, EventArgs e)
        {
            if (Messages.Any())
            {
                var ac = Messages.Dequeue();
                if (ac != null)
                {
                    var rda = new RadDesktopAlert();
                    rda.Popup.AlertElement.CaptionElement.TextAndButtonsElement.TextElement.ForeColor = Color.Blue;

                    rda.ShowCloseButton = false;
                    rda.CanMove = false;
                    rda.ShowPinButton = false;
                    // The alert is pinned, and the close, pin and move controls are hidden, which
                    // leaves the OK button added below as the visible way to dismiss it.
                    rda.IsPinned = true;
                    rda.AutoCloseDelay = 100000;
                    RadButtonElement brb = new RadButtonElement("تایید", Properties.Resources.ok);
                    // The lambda captures this alert object, so each OK button hides only its own
                    // alert.
                    brb.Click += (object o, EventArgs e1) =>
                      {
                          rda.Hide();
                      };
                    brb.TextImageRelation = TextImageRelation.ImageBeforeText;
                    rda.ButtonItems.Add(brb);
                    rda.ShowOptionsButton = true;
                    rda.Popup.AlertElement.Font = new Font("Tahoma", 10, FontStyle.Bold);
                    rda.Popup.AlertElement.ContentElement.ForeColor = Color.Red;
                    rda.AutoSize = true;
                    // Right-to-left layout so the Persian caption and content read correctly.
                    rda.Popup.AlertElement.RightToLeft = true;

                    rda.CaptionText = ac.Title;
                    rda.ContentText = @ac.Content;
                    rda.ScreenPosition = AlertScreenPosition.BottomRight;
                    rda.Opacity = 1;
                    rda.Show();
                }

            }
        }

        /// <summary>
        /// Makes five static helpers of toolsSpace.tools callable from FastReport expressions under
        /// the "MyMethod" category; each GetMethod call names the exact parameter types, so only
        /// the overload with that signature is registered.
        /// </summary>
        private void RegisterMethodsToReport()
        {
            FastReport.Utils.RegisteredObjects.AddFunctionCategory("MyMethod", "Farsi Methods");

            Type tool = typeof(toolsSpace.tools);

            MethodInfo mi = tool.GetMethod("numberToMoney", new Type[] { typeof(string), typeof(bool) });
            FastReport.Utils.RegisteredObjects.AddFunction(mi, "MyMethod");

            mi = tool.GetMethod("numericToFarsiString", new Type[] { typeof(string) });
            FastReport.Utils.RegisteredObjects.AddFunction(mi, "MyMethod");

            mi = tool.GetMethod("ConvertCurrency", new Type[] { typeof(decimal), typeof(int), typeof(int) });
            FastReport.Utils.RegisteredObjects.AddFunction(mi, "MyMethod");

            mi = tool.GetMethod("getCurrencyName", new Type[] { typeof(int) });
            FastReport.Utils.RegisteredObjects.AddFunction(mi, "MyMethod");

            mi = tool.GetMethod("miladiToShamsiString", new Type[] { typeof(DateTime), typeof(bool), typeof(bool), typeof(bool) });
            FastReport.Utils.RegisteredObjects.AddFunction(mi, "MyMethod");
        }

        /// <summary>
        /// Entry point required by the interface; it passes its arguments unchanged to showForm.
        /// </summary>
        public void ShowForm(Form form, string formCaption, bool allowMulti)
        {
            showForm(form, formCaption, allowMulti);
        }

        /// <summary>
        /// نمایش فرم در داخل محدوده نوار نمایش فرم‌های باز
        /// </summary>
        public void showForm(Form f, string formCaption, bool allowMulti = false)
        {
            // Started first so the waiting indicator shows while loading; the finally block ends
            // it on every path, including the early returns just below.
            var waitingForm = toolsSpace.tools.showWaitingForm();
            try
            {
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                // While a conflict is flagged, no form is opened.
                if (!okConflict)
                    return;

                // Lets queued window messages run first, then checks whether the form was disposed
                // in the meantime.
                Application.DoEvents();
                if (f.IsDisposed)
                    return;

                //اگر این فرم باز
                //نشده بود آنرا باز کن
                //در غیر این صورت فوکوس را به فرم مربوطه بده
                int formIndex = toolsSpace.tools.IsMdiContainForm(this.MdiChildren, f.Name);

                // formIndex is -1 when no open child has this Name; with allowMulti set, another
                // instance opens anyway. The single | evaluates both operands, which here only
                // reads a bool.
                if (formIndex == -1 | allowMulti)
                {
                    f.MdiParent = this;
                    // form_FormClosed removes these handlers again, along with the KeyDown handler
                    // added below.
                    f.FormClosed += new FormClosedEventHandler(form_FormClosed);
                    f.GotFocus += new EventHandler(form_GotFocus);
                    f.Activated += new EventHandler(form_GotFocus);
                    f.KeyPreview = true;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.Show();
                    // KeyPreview set above lets the child see keys before its controls do, which
                    // is how Escape reaches from_keyDown.
                    f.KeyDown += new KeyEventHandler(from_keyDown);

                    toolsSpace.tools.setFont(f, "Tahoma");

                    //اضافه کردن نام فرم باز شده به نوار وضعیت
                    var rbe = new RadButtonElement(formCaption.Length > 15 ? formCaption.Substring(0, 15) + "..." : formCaption);
                    // Captions of up to 15 characters are kept whole; a 20-character caption
                    // becomes its first 15 characters plus "...", 18 characters in all.
                    rbe.Click += new EventHandler(rbe_Click);
                    // Once MdiParent is set and the form is shown it is counted in MdiChildren, so
                    // Length - 1 is taken as its index; the third open child, for example, gets
                    // Tag 2 on both its button and itself.
                    rbe.Tag = this.MdiChildren.Length - 1;
                    statusStrip.Items.Add(rbe);
                    f.Tag = rbe.Tag;

                    // Called directly so the new button is highlighted at once, without waiting
                    // for a focus event.
                    form_GotFocus(f, null);
                }
                else
                {
                    // The form is already open and allowMulti is false, so the existing instance
                    // is focused and the passed-in form is not shown.
                    this.MdiChildren[formIndex].Focus();
                }
                this.Refresh();

                stopWatch.Stop();
                lblUpTime.Text = stopWatch.ElapsedMilliseconds.ToString();

            }
            catch (NullReferenceException ex)
            {
                // Logged without the extra true argument that the general catch passes below.
                mChapyar.utils_class.errorHandler.writeError(classEnum.frmMain, subErrors.showForm_nullReferenceException, ex);
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.frmMain, subErrors.showForm, ex, true);
            }
            finally
            {
                try
                {
                    // Ends the waiting indicator unless it has already exited; a failure here is
                    // logged, not rethrown, so the caller never sees it.
                    if (!waitingForm.HasExited)
                        waitingForm.Kill();
                }
                catch (Exception ex)
                {
                    mChapyar.utils_class.errorHandler.writeError(classEnum.frmMain, subErrors.showForm, ex);
                }

            }
        }

        /// <summary>
        /// Finds the focused child's index by its Name, turns the status button whose Tag equals
        /// that index red, and turns every other button black.
        /// </summary>
        public void form_GotFocus(object sender, EventArgs e)
        {
            int formIndex = toolsSpace.tools.IsMdiContainForm(this.MdiChildren, ((Form)sender).Name);
            for (int i = 0; i < statusStrip.Items.Count; i++)
            {
                // The direct (int) cast needs every item's Tag to be a boxed int, which is what
                // showForm puts there.
                if ((int)statusStrip.Items[i].Tag == formIndex)
                {
                    statusStrip.Items[i].ForeColor = Color.Red;
                }
                else
                {
                    statusStrip.Items[i].ForeColor = Color.Black;
                }
            }

        }

        /// <summary>
        /// Escape with no Alt, Ctrl or Shift closes the child that raised the event; BeginInvoke
        /// delays Close until the key event has finished.
        /// </summary>
        public void from_keyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (!loaded) return;
                if (e.KeyCode == Keys.Escape && e.Alt == false && e.Control == false && e.Shift == false)
                {
                    var frm = (Form)sender;
                    frm.BeginInvoke(new MethodInvoker(frm.Close));
                }

            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.frmMain, subErrors.from_keyDown, ex);
            }
        }

        /// <summary>
        /// Renumbers later entries, removes the closed child's status button and detaches the
        /// handlers showForm added; the finally block then disposes the form and repaints, even if
        /// one of those steps failed.
        /// </summary>
        public void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Renumbering starts one past the closed form's Tag, for example at index 2 when
                // Tag 1 closes, so later Tags fall by one and stay equal to positions once the
                // button is removed.
                reduceTagProperty(Convert.ToInt32((((Form)sender).Tag)) + 1);
                // Uses the closed form's own Tag, which reduceTagProperty does not change, to
                // remove the button at that position.
                statusStrip.Items.RemoveAt(Convert.ToInt32((((Form)sender).Tag)));
                ((Form)sender).FormClosed -= new FormClosedEventHandler(form_FormClosed);
                ((Form)sender).GotFocus -= new EventHandler(form_GotFocus);
                ((Form)sender).Activated -= new EventHandler(form_GotFocus);
                ((Form)sender).KeyDown -= new KeyEventHandler(from_keyDown);
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.frmMain, subErrors.form_FormClosed, ex);
            }
            finally
            {
                ((Form)sender).Dispose();
                this.Refresh();
            }

        }

        /// <summary>
        /// Makes the child at the button's Tag index visible again if hidden, then focuses it; a
        /// Tag past the end of MdiChildren throws IndexOutOfRangeException, which is logged before
        /// the stale button is removed.
        /// </summary>
        private void rbe_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.MdiChildren[Convert.ToInt32(((RadButtonElement)sender).Tag)].Visible)
                    this.MdiChildren[Convert.ToInt32(((RadButtonElement)sender).Tag)].Visible = true;
                this.MdiChildren[Convert.ToInt32(((RadButtonElement)sender).Tag)].Focus();

            }
            catch (IndexOutOfRangeException ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.frmMain, subErrors.rbe_Click, ex);
                statusStrip.Items.Remove(((RadButtonElement)sender));
            }
        }

        /// <summary>
        /// Lowers by one the Tag of each child from index i to the last, and the Tag of the status
        /// item at the same index; this expects statusStrip to have at least as many items as
        /// MdiChildren, in the same order.
        /// </summary>
        public void reduceTagProperty(int i)
        {
            for (int j = i; j < this.MdiChildren.Length; j++)
            {
                this.MdiChildren[j].Tag = Convert.ToInt32(this.MdiChildren[j].Tag) - 1;
                statusStrip.Items[j].Tag = Convert.ToInt32(statusStrip.Items[j].Tag) - 1;
            }
        }
    }
}
