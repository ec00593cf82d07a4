/*
 * Lists the product's help files, optionally only those for one form, marks the ones already saved
 * in a chosen folder, and lets the user download, open or cancel each one from a grid. A
 * BackgroundWorker fetches the list through URLParser.GetHelpFiles and checks the disk. Its
 * completion handler copies the result into MainhfcList, which holds the full set, and the search
 * filter then builds hfcList, which is bound to the grid. Downloads wait in a FIFO queue drained
 * by PumpDownloadQueue, which limits how many it starts by a counter and is pumped again from each
 * item's DownloadCompleted event. A timer repaints the grid while downloads are active, and a
 * hidden management panel inserts, edits and deletes records through helpfilesClass database
 * calls.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarForms;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.Tools;
using BELNOREL.Tools.ProcessTools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.ProgramSetting;
using toolsSpace;
using static toolsSpace.tools;
using BELNOREL.ReportLib;
using BELNOREL.ChapyarBT.Utils;

namespace BELNOREL.ChapyarForms
{
    public partial class frmManageHelpFiles : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm, IManageHelpFilesForm
    {
        #region properties
        /// <summary>
        /// Set by the caller before the form is shown; a non-empty value is copied into the search
        /// box and applied on load.
        /// </summary>
        public string SearchString { get; set; }= "";
        /// <summary>
        /// Form filter passed to GetHelpFiles and shown in txtForm; the management panel stores it
        /// wrapped in single quotes inside the FORM column.
        /// </summary>
        public string FormName { get; set; } = "";
        #endregion 

        /// <summary>
        /// Upper bound on the counter PumpDownloadQueue checks before starting an item; with 2 and
        /// five queued items, two start and each completion lets the next one leave the queue.
        /// </summary>
        private const int MaxConcurrentDownloads = 2;
        /// <summary>
        /// Replaced in Load by a new worker that has the handlers attached.
        /// </summary>
        private BackgroundWorker bgw = new BackgroundWorker();
        /// <summary>
        /// Also replaced in Load before its Tick handler is attached and it is started.
        /// </summary>
        private Timer utilityTimer = new Timer();
        /// <summary>
        /// The filtered list currently bound to the grid; btnSearch_Click rebuilds it from
        /// MainhfcList, so removals through the binding source touch only this list.
        /// </summary>
        private BindingList<helpfilesClass> hfcList = new BindingList<helpfilesClass>();
        /// <summary>
        /// Full result of the last successful load, kept so that filtering can always start again
        /// from every row.
        /// </summary>
        private BindingList<helpfilesClass> MainhfcList = new BindingList<helpfilesClass>();
        /// <summary>
        /// Written by Bgw_DoWork on the worker thread and read on the UI thread only after the
        /// worker completes.
        /// </summary>
        private BindingList<helpfilesClass> loadedhfcList = new BindingList<helpfilesClass>();
        /// <summary>
        /// FIFO of items waiting for a free download slot.
        /// </summary>
        private readonly Queue<helpfilesClass> pendingDownloads = new Queue<helpfilesClass>();
        /// <summary>
        /// Mirrors pendingDownloads so that an item already waiting is rejected; the two are always
        /// filled, dequeued and cleared together.
        /// </summary>
        private readonly HashSet<helpfilesClass> queuedDownloads = new HashSet<helpfilesClass>();
        /// <summary>
        /// Downloads started and not yet finished; every decrement is clamped at zero.
        /// </summary>
        private int activeDownloadCount = 0;
        /// <summary>
        /// Empty means success; filled through ref by GetHelpFiles on the worker thread and checked
        /// by the completion handler.
        /// </summary>
        private string error = "";

        public frmManageHelpFiles()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Explicit interface implementation, so callers holding the IMyForm interface open the
        /// form modally.
        /// </summary>
        void IMyForm.ShowDialog()
        {
            this.ShowDialog();
        }

        /// <summary>
        /// Detaches the handlers attached in Load. Removing with a new delegate instance works
        /// because delegates compare equal by target and method; any exception is swallowed so that
        /// closing continues.
        /// </summary>
        void unregisterEvents()
        {
            try
            {
                bgw.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
                bgw.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
                bgw.ProgressChanged -= new System.ComponentModel.ProgressChangedEventHandler(this.Bgw_ProgressChanged);
                utilityTimer.Tick -= new EventHandler(UtilityTimer_Tick);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// When true, btnUploadFile updates the record found by updateLink instead of inserting or
        /// linking a record.
        /// </summary>
        bool UpdateMode = false;
        /// <summary>
        /// LINK of the row chosen for editing, kept apart from txtLink so the record can still be
        /// found after the link text is changed.
        /// </summary>
        string updateLink = "";
        private void frmManageHelpFiles_Load(object sender, EventArgs e)
        {
            // The stored help folder; the value "-1" is treated as no folder.
            string helpPath = (RegistryClass.GetRegistry(RegistryVariables.help_path)).ToString();

            txtPath.Text = helpPath == "-1" ? "" : helpPath;
            // A fresh worker gets its handlers attached once per load, matching the removals in
            // unregisterEvents.
            bgw = new BackgroundWorker();
            bgw.WorkerReportsProgress = true;
            bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            bgw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.Bgw_ProgressChanged);
            utilityTimer = new Timer();
            // Ticks every 100 ms, but the handler does work only while downloads are active.
            utilityTimer.Interval = 100;
            utilityTimer.Tick += new EventHandler(UtilityTimer_Tick);
            utilityTimer.Start();
            
            // The folder is passed as the argument so the worker never reads txtPath from its own
            // thread.
            if (!bgw.IsBusy)
                bgw.RunWorkerAsync(txtPath.Text);
            txtForm.Text = FormName;
            // A preset search runs through the button so the same filter code is used. It filters
            // MainhfcList, which may still be empty while the worker runs; the completion filters
            // the loaded list again by the same text.
            if (SearchString != "")
            {
                txtSearch.Text = SearchString;
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Asks the table element to refresh its cells as after a property change, so PROGRESS
        /// cells show the current values; with nothing downloading or no rows the tick returns at
        /// once.
        /// </summary>
        private void UtilityTimer_Tick(object sender, EventArgs e)
        {
            if (activeDownloadCount <= 0 || dgvData.RowCount == 0)
                return;

            dgvData.TableElement.Update(GridUINotifyAction.PropertyChanged);
        }

        /// <summary>
        /// Receives on the UI thread the percentages reported by Bgw_DoWork.
        /// </summary>
        private void Bgw_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            mainProgressBar.Value1 = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread once the worker has ended.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A failed load keeps the grid area disabled, as it starts in the designer, and
            // enables btnRetry.
            if (error != "")
            {
                mainProgressBar.Text = error;
                mainProgressBar.ForeColor = Color.Red;
                groupBox2.Enabled = false;
                btnRetry.Enabled = true;
            }
            else
            {
                // The loaded list becomes the working list, and a copy of it becomes the full set
                // for searching.
                hfcList = loadedhfcList;
                MainhfcList = new BindingList<helpfilesClass>(hfcList.ToList());
                // A form-specific request that returns no files closes the form after a message,
                // unless m_101 is active, in which case the form stays open with an empty grid.
                if (!string.IsNullOrEmpty(FormName) && hfcList.Count == 0)
                {
                    if (!mySettingClass.isModuleActive(ModulesEnum.m_101))
                    {
                        toolsSpace.tools.showMessageBox("پیام", "برای این بخش فعلا فایل آموزشی وجود ندارد. درآینده اضافه خواهد شد", false, RightToLeft: RightToLeft.Yes);
                        // BeginInvoke defers Close until this handler has returned.
                        this.BeginInvoke(new MethodInvoker(this.Close));
                    }
                }
                mainProgressBar.Text = "";
                mainProgressBar.ForeColor = Color.Black;
                groupBox2.Enabled = true;
                btnRetry.Enabled = false;
                // Reapplies the current search text to the new full list and rebinds the grid; an
                // empty search box keeps every row.
                btnSearch_Click(null, null);
            }
        }
        #endregion


        /// <summary>
        /// Runs off the UI thread, on the folder passed in as the argument. It fills loadedhfcList
        /// and sets error through ref, cleared first so a retry can succeed; both lists are
        /// replaced from it and the grid is rebound only in RunWorkerCompleted. MainhfcList keeps
        /// the full set so search can filter from it.
        /// </summary>
        private void Bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            error = "";
            GlobalLogHelper.AddLog("[http] GetHelpFiles");
            loadedhfcList = URLParser.GetHelpFiles(SharedSetting.ProductCode, ref error, FormName);
            GlobalLogHelper.AddLog("[http] GetHelpFiles returned");
            if (error == "")
            {
                // With 3 items the reports are floor(1/3*100)=33, then 66, then 100; with no items
                // nothing is reported.
                int count = loadedhfcList.Count;
                for (int i = 0; i < count; i++)
                {
                    bgw.ReportProgress((int)Math.Floor(decimal.Divide(i + 1, count) * 100));
                    helpfilesClass item = loadedhfcList[i];
                    // A file already present under its FileName in the chosen folder is marked
                    // downloaded at full progress; the other items keep the status the list came
                    // with.
                    string p = Path.Combine((string)e.Argument, item.FileName);
                    if (File.Exists(p))
                    {
                        item.STATUS = HelpFileStatus.downloaded;
                        item.PROGRESS = 100;
                    }
                }
            }
        }

        /// <summary>
        /// Waiting items are dropped and the counter reset, then each item in hfcList, the filtered
        /// list, is detached from HelpFile_DownloadFinished and disposed.
        /// </summary>
        private void frmManageHelpFiles_FormClosed(object sender, FormClosedEventArgs e)
        {
            pendingDownloads.Clear();
            queuedDownloads.Clear();
            activeDownloadCount = 0;
            foreach (helpfilesClass hfc in hfcList)
            {
                hfc.DownloadCompleted -= HelpFile_DownloadFinished;
                hfc.Dispose();
            }
            bgw.Dispose();
            // Saved so that the next Load restores the folder.
            RegistryClass.SetRegistry(RegistryVariables.help_path, txtPath.Text);
            unregisterEvents();
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Grid cell elements are reused across rows, so the local DrawText value is reset
            // before any column-specific formatting.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            if (e.Column.Name == "STATUS")
            {
                GridCommandCellElement cmd = e.CellElement as GridCommandCellElement;
                if (cmd != null)
                {
                    cmd.CommandButton.ImageAlignment = ContentAlignment.MiddleLeft;
                    cmd.CommandButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                    // The cell value is the item's STATUS; statuses not listed here, such as
                    // waiting_to_delete_to_update, leave the button's image and text as they were.
                    switch ((HelpFileStatus)e.CellElement.Value)
                    {
                        case HelpFileStatus.need_to_download:
                            cmd.CommandButton.Image = BELNOREL.ChapyarForms.Properties.Resources.download_16x16_1;
                            cmd.CommandButton.Text = "دانلود";
                            break;
                        // A click on a cell in this state reaches the cancel branch of
                        // ExecuteHelpFileCommand, which calls cancelDownload.
                        case HelpFileStatus.cancel:
                            cmd.CommandButton.Image = BELNOREL.ChapyarForms.Properties.Resources.delete;
                            cmd.CommandButton.Text = "کنسل کردن";
                            break;
                        case HelpFileStatus.download_completed:
                            cmd.CommandButton.Image = BELNOREL.ChapyarForms.Properties.Resources.ok;
                            cmd.CommandButton.Text = "دانلود تمام شد";
                            break;
                        case HelpFileStatus.downloaded:
                            cmd.CommandButton.Image = BELNOREL.ChapyarForms.Properties.Resources.open7;
                            cmd.CommandButton.Text = "باز کردن";
                            break;
                        default:
                            break;
                    }

                }

            }
            else if (e.Column.Name == "delete")
            {
                GridCommandCellElement cmd = e.CellElement as GridCommandCellElement;
                if (cmd != null)
                {
                    cmd.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                    cmd.CommandButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                    cmd.CommandButton.Image = BELNOREL.ChapyarForms.Properties.Resources.delete;
                }
            }else if (e.Column.Name == "update")
            {
                GridCommandCellElement cmd = e.CellElement as GridCommandCellElement;
                if (cmd != null)
                {
                    cmd.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                    cmd.CommandButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                    cmd.CommandButton.Image = BELNOREL.ChapyarForms.Properties.Resources.edit4;
                }
            }
            else if (e.Column.Name == "PROGRESS")
            {
                // An existing RadProgressBarElement child is reused; otherwise the cell's children
                // are cleared and a single bar with range 0 to 100 is added.
                RadProgressBarElement pb = null;
                if (e.CellElement.Children.Count > 0)
                    pb = e.CellElement.Children[0] as RadProgressBarElement;
                if (null == pb)
                {
                    e.CellElement.Children.Clear();
                    pb = new RadProgressBarElement();
                    pb.Minimum = 0;
                    pb.Maximum = 100;
                    pb.StretchHorizontally = true;
                    pb.StretchVertically = true;
                    e.CellElement.Children.Add(pb);
                }
                // A missing or non-numeric value shows 0, and Value1 is assigned only when it
                // differs from the current value.
                int val = 0;
                if (e.Row.Cells["PROGRESS"].Value != null)
                    int.TryParse(e.Row.Cells["PROGRESS"].Value.ToString(), out val);
                if (pb.Value1 != val)
                    pb.Value1 = val;
            }
            else if (e.Column.Name.ToLower().Contains("date"))
            {
                // Reached for ENTRY_DATE and MODIFY_DATE, matched by "date" in the lowercased
                // column name; the cell shows the text from tools.miladiToShamsiString.
                e.CellElement.Text = tools.miladiToShamsiString((DateTime)e.CellElement.Value);
            }
            else if (e.Column.Name == ("TOPIC"))
            {
                e.CellElement.AutoToolTip = true;
            }
            else if (e.Column.Name == ("radif"))
            {
                // A 1-based row number taken from the row index, so the first row shows 1.
                e.CellElement.Text = (e.Row.Index + 1).ToString();
            }
        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            // The worker is restarted only when idle; Bgw_DoWork clears the previous error itself.
            if (!bgw.IsBusy)
            {
                mainProgressBar.Text = "لطفا چند لحظه صبر کنید .. در حال خواندن اطلاعات";
                mainProgressBar.ForeColor = Color.Black;
                bgw.RunWorkerAsync(txtPath.Text);
            }
        }

        /// <summary>
        /// The chosen folder is used by later downloads and saved on close; the statuses in the
        /// grid are not rechecked until the next load.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = fbd.SelectedPath;
                }
            }
        }

        private void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Header rows and other rows that are not data rows are ignored.
            if (e.Row is GridViewDataRowInfo)
            {
                if (e.Column.Name == "STATUS" )
                {
                    try
                    {
                        // The item is taken from the binding source's Current, not from e.Row.
                        helpfilesClass hfc = (helpfilesClass)helpfilesClassBindingSource.Current;

                        // Runs the action that matches STATUS; any exception is logged rather than
                        // shown.
                        ExecuteHelpFileCommand(hfc, false);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.writeError(classEnum.m_181, subErrors.s_302, ex);
                    }
                }
                else if (e.Column.Name == "delete")
                {
                    try
                    {
                        // Asks for confirmation, since the record is removed for every form that
                        // uses it.
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این فیلم هستید؟ با حذف این فیلم از این فرم، دیگر فرمهایی که از این فیلم استفاده می کنند نیز دیگر دسترسی نخواهند داشت", false) == DialogResult.Yes)
                        {
                            helpfilesClass hfc = (helpfilesClass)helpfilesClassBindingSource.Current;
                            // The row is read again by its LINK and passed to InitializeVariables
                            // before hfc.delete is called with hfc.ID.
                            hfc.con.ConnectionString = dataBaseInfo.NetConnectionString;
                            hfc.openConnection();
                            hfc.InitializeVariables(hfc.selectRelToColumn(helpfilesEnum.LINK.ToString(), hfc.LINK), true);
                            hfc.closeConnection();
                            hfc.delete(hfc.ID);
                            // Removes the row from the bound list only; MainhfcList keeps it until
                            // the next load.
                            helpfilesClassBindingSource.RemoveCurrent();
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.writeError(classEnum.m_181, subErrors.s_301, ex);
                    }
                }
                else if (e.Column.Name == "update")
                {
                    // Fills the management fields and switches btnUploadFile into edit mode;
                    // txtForm is left unchanged.
                    helpfilesClass hfc = (helpfilesClass)helpfilesClassBindingSource.Current;
                    txtSubForm.Text = hfc.SUB_FORM;
                    txtLink.Text = hfc.LINK;
                    txtTopic.Text = hfc.TOPIC;
                    updateLink = hfc.LINK;
                    UpdateMode = true;
                    btnUploadFile.Image = BELNOREL.ChapyarForms.Properties.Resources.edit4;
                    btnUploadFile.Text = "ویرایش";
                }
            }
        }

        /// <summary>
        /// A true downloadAll suppresses opening the file and the missing-file message.
        /// need_to_download and waiting_to_delete_to_update are queued, downloaded opens the file
        /// or requeues it when the file is gone, cancel stops the running download, and other
        /// statuses do nothing.
        /// </summary>
        private void ExecuteHelpFileCommand(helpfilesClass hfc, bool downloadAll = false)
        {
            string p = Path.Combine(txtPath.Text, hfc.FileName);
            switch (hfc.STATUS)
            {
                case HelpFileStatus.need_to_download:
                case HelpFileStatus.waiting_to_delete_to_update:
                    if (!EnsureHelpStoragePath())
                        return;
                    EnqueueHelpFileDownload(hfc);
                    break;
                case HelpFileStatus.downloaded:
                    if (File.Exists(p))
                    {
                        if (!downloadAll)
                            ProcessTools.OpenProcess(p);
                    }
                    else
                    {
                        if (!downloadAll)
                            tools.showMessageBox("خطا", "این فایل وجود ندارد، دوباره باید دانلود شود", false);
                        // The item is reset first, because an item left as downloaded would
                        // otherwise still show as done after it is queued.
                        hfc.STATUS = HelpFileStatus.need_to_download;
                        hfc.PROGRESS = 0;
                        if (!EnsureHelpStoragePath())
                            return;
                        EnqueueHelpFileDownload(hfc);
                    }
                    break;
                case HelpFileStatus.cancel:
                    hfc.cancelDownload();
                    break;
            }
        }

        /// <summary>
        /// Returns false with a message when no folder is set; a missing folder is created so that
        /// callers can write into it.
        /// </summary>
        private bool EnsureHelpStoragePath()
        {
            if (string.IsNullOrEmpty(txtPath.Text))
            {
                tools.showMessageBox("خطا", "مسیر ذخیره‌سازی فایل مشخص نیست.", false);
                return false;
            }

            if (!Directory.Exists(txtPath.Text))
                Directory.CreateDirectory(txtPath.Text);

            return true;
        }

        /// <summary>
        /// True while anything is running or waiting; it decides whether the Download All button
        /// starts downloads or cancels them.
        /// </summary>
        private bool HasActiveOrQueuedDownloads
        {
            get { return activeDownloadCount > 0 || pendingDownloads.Count > 0; }
        }

        private void UpdateDownloadAllButton()
        {
            if (HasActiveOrQueuedDownloads)
            {
                btnDownloadAll.Text = "کنسل همه";
                btnDownloadAll.Image = BELNOREL.ChapyarForms.Properties.Resources.delete;
            }
            else
            {
                btnDownloadAll.Text = "دانلود همه";
                btnDownloadAll.Image = BELNOREL.ChapyarForms.Properties.Resources.download_16x16_1;
            }
        }

        /// <summary>
        /// An item that is already downloading (STATUS cancel) or already waiting is ignored, so
        /// repeated clicks add nothing; the queue is then pumped at once.
        /// </summary>
        private void EnqueueHelpFileDownload(helpfilesClass hfc)
        {
            if (hfc == null || hfc.STATUS == HelpFileStatus.cancel || queuedDownloads.Contains(hfc))
                return;

            queuedDownloads.Add(hfc);
            pendingDownloads.Enqueue(hfc);
            PumpDownloadQueue();
            UpdateDownloadAllButton();
        }

        /// <summary>
        /// Starts queued items while a slot is free. An item cancelled while it waited is dropped,
        /// and one whose file already exists is marked downloaded without using a slot.
        /// </summary>
        private void PumpDownloadQueue()
        {
            while (activeDownloadCount < MaxConcurrentDownloads && pendingDownloads.Count > 0)
            {
                helpfilesClass hfc = pendingDownloads.Dequeue();
                queuedDownloads.Remove(hfc);
                if (hfc.STATUS == HelpFileStatus.cancel)
                    continue;

                string p = Path.Combine(txtPath.Text, hfc.FileName);
                try
                {
                    // The handler is removed before it is added, so it is attached once even if
                    // the item was handled before.
                    hfc.DownloadCompleted -= HelpFile_DownloadFinished;
                    hfc.DownloadCompleted += HelpFile_DownloadFinished;
                    if (File.Exists(p))
                    {
                        hfc.STATUS = HelpFileStatus.downloaded;
                        hfc.PROGRESS = 100;
                        hfc.DownloadCompleted -= HelpFile_DownloadFinished;
                        continue;
                    }

                    // The slot is taken before download is called; each exit below gives it back
                    // unless the download is left running.
                    activeDownloadCount++;
                    // A false return means the download was not started, so the slot and the
                    // handler are released and the next queued item is tried.
                    if (!hfc.download(p))
                    {
                        activeDownloadCount = Math.Max(0, activeDownloadCount - 1);
                        hfc.DownloadCompleted -= HelpFile_DownloadFinished;
                        continue;
                    }

                    // After a successful start, only a STATUS of cancel counts as running; any
                    // other status is treated as already done, so the slot is returned without
                    // waiting for DownloadCompleted.
                    if (hfc.STATUS != HelpFileStatus.cancel)
                    {
                        activeDownloadCount = Math.Max(0, activeDownloadCount - 1);
                        hfc.DownloadCompleted -= HelpFile_DownloadFinished;
                        continue;
                    }

                    // Reports the started download to the server with the product code and the
                    // item's link.
                    URLParser.SendHelpFileLogCommand(SharedSetting.ProductCode, hfc.LINK);
                }
                catch (Exception ex)
                {
                    // An exception releases the slot and resets the item to need_to_download at 0
                    // so it can be clicked again; the loop then moves on to the next item.
                    activeDownloadCount = Math.Max(0, activeDownloadCount - 1);
                    hfc.DownloadCompleted -= HelpFile_DownloadFinished;
                    hfc.STATUS = HelpFileStatus.need_to_download;
                    hfc.PROGRESS = 0;
                    ErrorHandler.writeError(classEnum.m_181, subErrors.s_302, ex);
                }
            }

            UpdateDownloadAllButton();
        }

        /// <summary>
        /// If it is raised off the UI thread, the call is posted back to the UI thread; once the
        /// form is disposed it is ignored. It frees one slot and pumps the queue again.
        /// </summary>
        private void HelpFile_DownloadFinished(object sender, EventArgs e)
        {
            if (IsDisposed)
                return;

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(HelpFile_DownloadFinished), sender, e);
                return;
            }

            // Clamped at zero because FormClosed resets the counter to 0 while downloads can still
            // report back.
            activeDownloadCount = Math.Max(0, activeDownloadCount - 1);

            helpfilesClass hfc = sender as helpfilesClass;
            if (hfc != null)
                hfc.DownloadCompleted -= HelpFile_DownloadFinished;

            PumpDownloadQueue();
            UpdateDownloadAllButton();
        }

        /// <summary>
        /// Clears the waiting items, then calls cancelDownload on each item whose STATUS is cancel.
        /// It walks the full list when one is loaded, so rows hidden by the search are cancelled
        /// too; activeDownloadCount is not changed here.
        /// </summary>
        private void CancelAllDownloads()
        {
            pendingDownloads.Clear();
            queuedDownloads.Clear();
            foreach (helpfilesClass hfc in MainhfcList != null && MainhfcList.Count > 0 ? MainhfcList : hfcList)
            {
                if (hfc.STATUS == HelpFileStatus.cancel)
                    hfc.cancelDownload();
            }

            UpdateDownloadAllButton();
        }

        /// <summary>
        /// Works as Cancel All while anything is active or queued. Otherwise it queues the bound
        /// rows that need a download, so only rows that pass the current search are included.
        /// </summary>
        private void btnDownloadAll_Click(object sender, EventArgs e)
        {
            if (HasActiveOrQueuedDownloads)
            {
                CancelAllDownloads();
                return;
            }

            if (!EnsureHelpStoragePath())
                return;

            foreach (helpfilesClass hfc in helpfilesClassBindingSource)
            {
                if (hfc.STATUS == HelpFileStatus.need_to_download || hfc.STATUS == HelpFileStatus.waiting_to_delete_to_update)
                    EnqueueHelpFileDownload(hfc);
                else if (hfc.STATUS == HelpFileStatus.downloaded)
                {
                    // A downloaded row whose file is missing from the current folder is reset and
                    // queued.
                    string p = Path.Combine(txtPath.Text, hfc.FileName);
                    if (!File.Exists(p))
                    {
                        hfc.STATUS = HelpFileStatus.need_to_download;
                        hfc.PROGRESS = 0;
                        EnqueueHelpFileDownload(hfc);
                    }
                }
            }

            UpdateDownloadAllButton();
        }

        private void frmManageHelpFiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.I && e.Control && e.Shift && e.Alt)
            {
                btnManage.Visible = !btnManage.Visible;
            }
            else if (KeyTools.IsKey(Keys.Enter, e))
            {
                if (txtSearch.ContainsFocus)
                    btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Records are matched by LINK, in edit mode by the edited row's LINK, so a changed link
        /// updates that row. In edit mode the first match is updated. Otherwise, when
        /// the current form is already listed in FORM, only MODIFY_DATE is refreshed on
        /// confirmation; if it is not listed, the form is added to the set. With no match, a new
        /// record is inserted. The list is then reloaded.
        /// </summary>
        private void btnUploadFile_Click(object sender, EventArgs e)
        {
            try
            {
                // This object is used as the connection and query handle; updateColumn and insert
                // are called on it, and insert reads its TYPE_FILE.
                helpfilesClass hfc = new helpfilesClass("", "", "", txtLink.Text, DateTime.MinValue);
                hfc.con.ConnectionString = dataBaseInfo.NetConnectionString;
                hfc.openConnection();
                // In edit mode the search uses updateLink, so a changed link still finds the
                // original record.
                var resultList = hfc.getList(hfc.selectRelToColumn(helpfilesEnum.LINK.ToString(), UpdateMode ? updateLink : txtLink.Text));
                hfc.closeConnection();
                if (resultList.Count > 0)
                {
                    if (UpdateMode)
                    {
                        resultList[0].update(resultList[0].ID, txtSubForm.Text, txtTopic.Text, txtLink.Text);
                        UpdateMode = false;
                        btnUploadFile.Image = BELNOREL.ChapyarForms.Properties.Resources.ok;
                        btnUploadFile.Text = "ثبت";
                        tools.showMessageBox("پیام", "با موفقیت ویرایش شد", false);
                    }
                    else
                    {
                        // Form names are stored in single quotes, so the check matches whole
                        // names: if FORM holds 'Sales', a txtForm of Sale searches for 'Sale' and
                        // does not match.
                        if (resultList[0].FORM.Contains("'"+txtForm.Text +"'"))
                        {
                            // Yes sets modifyDate to the server's current time; No changes
                            // nothing.
                            if (tools.showMessageBox("سوال", "این فایل برای این فرم ثبت شده است، چنانچه این فیلم جدید است بله را کلیک کرده و در غیر این صورت نه را کلیک کنید", false) == DialogResult.Yes)
                                hfc.updateColumn(resultList[0].ID, helpfilesEnum.modifyDate.ToString(), dataBaseUtils.get_server_current_dateTime(hfc.con.ConnectionString, 30));
                        }
                        else
                        {
                            // The quoted form name is merged into the record's FORM value through
                            // AddToSet.
                            hfc.updateColumn(resultList[0].ID, helpfilesEnum.FORM.ToString(), resultList[0].FORM.AddToSet( "'"+ txtForm.Text +"'"));
                            tools.showMessageBox("پیام", "این فایل قبلا برای فرم دیگری ثبت شده بود، به این فرم نیز اضافه گردید", false);
                        }
                    }
                }
                else
                {
                    // A new record stores the form name quoted, the same way the check above
                    // expects, and the returned value is shown to the user as the new ID.
                    int result = hfc.insert("'"+txtForm.Text+"'", txtSubForm.Text, txtTopic.Text, txtLink.Text, hfc.TYPE_FILE);
                    tools.showMessageBox("پیام", "فایل جدید به شناسه " + result + "با موفقیت ثبت شد", false);
                }
                // Reloads the list so the grid shows the change, unless a load is already running.
                if (!bgw.IsBusy)
                    bgw.RunWorkerAsync(txtPath.Text);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.m_181, subErrors.s_300, ex);
            }
        }

        private void btnManage_Click(object sender, EventArgs e)
        {
            // Without m_101 access is refused. Past this check, every isModuleActive call below
            // returns the same true result.
            if(!mySettingClass.isModuleActive(ModulesEnum.m_101)){
                tools.showMessageBox("خطا", "شما اجازه دسترسی به این قسمت را ندارید", false);
                return;
            }
            pnlUploadManagement.Visible = mySettingClass.isModuleActive(ModulesEnum.m_101);
            dgvData.Columns["delete"].IsVisible = mySettingClass.isModuleActive(ModulesEnum.m_101);
            dgvData.Columns["update"].IsVisible = mySettingClass.isModuleActive(ModulesEnum.m_101);
            dgvData.Columns["FORM"].VisibleInColumnChooser = mySettingClass.isModuleActive(ModulesEnum.m_101);
            dgvData.Columns["ENTRY_DATE"].VisibleInColumnChooser = mySettingClass.isModuleActive(ModulesEnum.m_101);
            dgvData.Columns["MODIFY_DATE"].VisibleInColumnChooser = mySettingClass.isModuleActive(ModulesEnum.m_101);
            dgvData.Columns["LINK"].VisibleInColumnChooser = mySettingClass.isModuleActive(ModulesEnum.m_101);
        }

        /// <summary>
        /// Case-sensitive substring match on TOPIC, and empty text keeps every row. Rebinding
        /// replaces hfcList, so later loops over the binding source see only the matching rows.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            hfcList = new BindingList<helpfilesClass>(MainhfcList.Where(x => x.TOPIC.Contains(txtSearch.Text)).ToList());
            helpfilesClassBindingSource.DataSource = hfcList;
            helpfilesClassBindingSource.ResetBindings(false);

        }
    }

}
