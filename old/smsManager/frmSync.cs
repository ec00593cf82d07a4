/*
 * Runs a two-pass database synchronisation in the background and shows its progress. The Sync Now
 * button, the periodic syncTimer, and the delaySyncTimer that arms it all lead to
 * btnSyncNow_Click, which probes both databases and then starts syncWorker. The worker runs
 * startSync on a pool thread: it calls syncDB once per table against the local side and then, only
 * if that whole pass succeeded, against the net side. syncDB adds one syncingClass per table to
 * the grid's binding source and reports each row, so every UI update is marshalled to the form's
 * thread. On completion the grid is cleared and desktop alerts announce errors, new registration
 * requests and new net orders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Contexts;
using System.Transactions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BELNOREL.XMLRepository;
using toolsSpace;

using mChapyar;
using mChapyar.database_classes;
using mChapyar.utils_class;

namespace smsManager
{
    public partial class frmSync : Telerik.WinControls.UI.RadForm
    {

        public MethodInvoker addClassToBindingSource;
        public frmSync()
        {
            InitializeComponent(); 
        }
        /// <summary>
        /// Per-pass totals that startSync resets before each side and writes into that side's sync
        /// log row: tables with a non-empty work list, and rows synced without error.
        /// </summary>
        int NRows = 0;
        int NTables = 0;
        configurationClass config = new configurationClass();
        /// <summary>
        /// While true, closing the form only hides it; FormClosed, and with it Application.Exit, is
        /// reached only after this is set to false.
        /// </summary>
        public bool cancelClose = true;
        /// <summary>
        /// Work-list counts captured during the net pass and announced, then zeroed, in
        /// syncWorker_RunWorkerCompleted.
        /// </summary>
        int numberOfNetOrders = 0;
        int numberOfRegisteredPersons = 0;
        /// <summary>
        /// Raised by syncWorker_ProgressChanged while it resets the binding source, so
        /// Sc_progressNumberChanged skips its label update during that reset; inResetMode guards
        /// the opposite direction.
        /// </summary>
        public bool wyncWorker_inResetMode = false;
        private void frmSync_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cancelClose)
            {
                e.Cancel = true;
                this.Hide();
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// A real close ends the whole application, not just this form.
        /// </summary>
        private void frmSync_FormClosed(object sender, FormClosedEventArgs e)
        {
            config.Dispose();
            Application.Exit();
        }

        /// <summary>
        /// Cells are reused, so a progress bar added on an earlier pass is removed before a new one
        /// is built; otherwise bars would stack. A table with zero dirty rows gets Maximum 1 and
        /// Value1 1, a full bar, which avoids a zero range. With 40 dirty and 10 synced, the bar
        /// shows 10/40, a quarter. The casts need both counts boxed as int, which the designer's
        /// int column types supply.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {

                if (e.CellElement.ColumnInfo is GridViewDataColumn && ((GridViewDataColumn)e.CellElement.ColumnInfo).Name == "progressColumn")
                {

                    if (e.CellElement.Children.Count > 0)
                    {
                        e.CellElement.Children.RemoveAt(0);
                    }
                    if (e.Row.Cells["NUMBER_OF_DIRTY_ROWS"].Value != null && e.Row.Cells["NUMBER_OF_SYNCED_ROWS"].Value != null)
                    {
                        RadProgressBarElement progressBar = new RadProgressBarElement();
                        progressBar.Minimum = 0;
                        progressBar.Maximum = ((int)e.Row.Cells["NUMBER_OF_DIRTY_ROWS"].Value) == 0 ? 1 : ((int)e.Row.Cells["NUMBER_OF_DIRTY_ROWS"].Value);
                        progressBar.StretchHorizontally = true;
                        progressBar.StretchVertically = true;
                        progressBar.Value1 = ((int)e.Row.Cells["NUMBER_OF_DIRTY_ROWS"].Value) == 0 ? 1 : ((int)e.Row.Cells["NUMBER_OF_SYNCED_ROWS"].Value);
                        if (progressBar.Value1 < progressBar.Maximum && e.Row.Cells["TABLE_NAME"].Value.ToString() != "سفارشات")
                        {
                            string pp = e.Row.Cells["TABLE_NAME"].Value.ToString();
                        }
                        e.CellElement.Children.Add(progressBar);


                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmSync, subErrors.exp_MasterTemplate_CellFormatting, ex, true, "", false);
            }
        }

        /// <summary>
        /// Opens the database settings dialog modally and disposes it when the dialog closes.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            using (frmDBConfig conf = new frmDBConfig())
            {
                conf.ShowDialog();
            }
        }


        /// <summary>
        /// Counts calls to startSync. The local ItemBuffer table is synced only when this is even,
        /// so every second run: 1 skips it, 2 includes it.
        /// </summary>
        int SyncCount = 0;
        /// <summary>
        /// Runs on the worker thread. Each side inserts its own sync log row, then syncs its tables
        /// in the fixed order below. An exception from any syncDB call abandons the rest of that
        /// side. If the local side fails, the method returns before the net side is attempted, so
        /// the net side never runs on stale local data.
        /// </summary>
        private void startSync()
        {
            SyncCount++;
            NRows = 0;
            NTables = 0;
            bool shouldUpdateLocalLastSync = false;
            bool shouldUpdateNetLastSync = false;
            syncLogClass sl = new syncLogClass();
            int syncLogID = -1;
            try
            {
                sl.con.ConnectionString = dataBaseInfo.ConnectionString;
                // The returned log ID is passed to every syncDB call so detail rows link to this
                // run.
                syncLogID = sl.insert(false, -1, -1);
                syncDB(refTypeEnum.Person, syncLogID, true);
                syncDB(refTypeEnum.CustomersConfig, syncLogID, true);
                syncDB(refTypeEnum.MessageConfig, syncLogID, true);
                syncDB(refTypeEnum.ConfigandSmall, syncLogID, true);
                syncDB(refTypeEnum.Category, syncLogID, true);
                syncDB(refTypeEnum.Items, syncLogID, true);
                syncDB(refTypeEnum.Video, syncLogID, true);
                syncDB(refTypeEnum.Brand, syncLogID, true);
                syncDB(refTypeEnum.BRAND_SPECIALTIES_GROUP, syncLogID, true);
                syncDB(refTypeEnum.Order, syncLogID, true);
                syncDB(refTypeEnum.OrderBackUp, syncLogID, true);
                syncDB(refTypeEnum.ItemImages, syncLogID, true);
                syncDB(refTypeEnum.IMAGE_SIZE, syncLogID, true);
                if (SyncCount % 2 == 0)
                    syncDB(refTypeEnum.ItemBuffer, syncLogID, true);
                syncDB(refTypeEnum.Message, syncLogID, true);
                syncDB(refTypeEnum.MessageSendStatus, syncLogID, true);
                syncDB(refTypeEnum.MessageBackUp, syncLogID, true);
                syncDB(refTypeEnum.Users, syncLogID, true);
                syncDB(refTypeEnum.UserAccessLevel, syncLogID, true);
                syncDB(refTypeEnum.ComplaintGroup, syncLogID, true);
                syncDB(refTypeEnum.Complaint, syncLogID, true);
                syncDB(refTypeEnum.DescriptionGroup, syncLogID, true);
                syncDB(refTypeEnum.AmountConditions, syncLogID, true);
                syncDB(refTypeEnum.ConditionActions, syncLogID, true);
                syncDB(refTypeEnum.ItemCodeReplacements, syncLogID, true);
                syncDB(refTypeEnum.AmountConditionGroups, syncLogID, true);
                syncDB(refTypeEnum.Discounts, syncLogID, true);
                syncDB(refTypeEnum.Surveys, syncLogID, true);


                // Reached only when every syncDB call above returned without throwing.
                shouldUpdateLocalLastSync = true;
                setLblError("");
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmSync, subErrors.exp_syncWorker_DoWork, ex, false, "", false);
                setLblError("خطا در هماهنگ‌سازی سمت محلی - چنانچه این پیغام در هماهنگی‌های بعدی نیز دیده شد با دفتر تماس بگیرید");
            }

            if (shouldUpdateLocalLastSync)
            {
                // Reloads the log row through selectLast so that sl.ID and sl.ENTRY_DATE are
                // available for the updates and the label below.
                sl.selectLast();
                sl.updateColumn(sl.ID, syncLogEnum.isSuccessfull.ToString(), true);
                sl.updateColumn(sl.ID, syncLogEnum.number_of_tables.ToString(), NTables);
                sl.updateColumn(sl.ID, syncLogEnum.number_of_rows.ToString(), NRows);
                // The label belongs to the UI thread. Invoke blocks this worker until the text is
                // set.
                if (lblLastSyncDate.InvokeRequired)
                {
                    lblLastSyncDate.Invoke(new MethodInvoker(delegate
                    {
                        lblLastSyncDate.Text = tools.miladiToShamsiString(sl.ENTRY_DATE, false, true, true);
                    }));
                }
                else
                {
                    lblLastSyncDate.Text = tools.miladiToShamsiString(sl.ENTRY_DATE, false, true, true);
                }
            }
            else
                return;
            // The net side keeps its own counts in its own log row.
            NRows = 0;
            NTables = 0;
            try
            {
                // The same log object is pointed at the net database, so the insert and the later
                // updates land there.
                sl.con.ConnectionString = dataBaseInfo.NetConnectionString;
                syncLogID = sl.insert(false, -1, -1);
                // These two results are work-list sizes, not successful row counts. They feed the
                // alerts shown after the worker completes.
                numberOfRegisteredPersons = syncDB(refTypeEnum.Person_Online_Requests, syncLogID, false);
                syncDB(refTypeEnum.Category, syncLogID, false);
                syncDB(refTypeEnum.Items, syncLogID, false);
                syncDB(refTypeEnum.Video, syncLogID, false);
                numberOfNetOrders = syncDB(refTypeEnum.Order, syncLogID, false);
                syncDB(refTypeEnum.OrderBackUp, syncLogID, false);
                syncDB(refTypeEnum.ItemImages, syncLogID, false);
                syncDB(refTypeEnum.IMAGE_SIZE, syncLogID, false);
                syncDB(refTypeEnum.Message, syncLogID, false);
                syncDB(refTypeEnum.MessageSendStatus, syncLogID, false);
                syncDB(refTypeEnum.ItemBuffer, syncLogID, false);
                syncDB(refTypeEnum.MessageBackUp, syncLogID, false);
                syncDB(refTypeEnum.Users, syncLogID, false);
                shouldUpdateNetLastSync = true;
                setLblError("");
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmSync, subErrors.exp_syncWorker_DoWork_1, ex, false, "", false);
                setLblError("خطا در هماهنگ‌سازی سمت نت - چنانچه این پیغام در هماهنگی‌های بعدی نیز دیده شد با دفتر تماس بگیرید");
            }
            if (shouldUpdateNetLastSync)
            {
                sl.selectLast();
                sl.updateColumn(sl.ID, syncLogEnum.isSuccessfull.ToString(), true);
                sl.updateColumn(sl.ID, syncLogEnum.number_of_tables.ToString(), NTables);
                sl.updateColumn(sl.ID, syncLogEnum.number_of_rows.ToString(), NRows);
                // Order IDs queued in the XML file during net Order inserts are marked
                // IS_NET_DIRTY one at a time, each inside its own transaction together with
                // removal from the file. A failure is logged and the loop moves on to the next ID.
                List<int> lis = NotSyncedOrderXML.GetOrderIDs();
                orderClass order = new orderClass();
                foreach (var item in lis)
                {
                    try
                    {
                        using (TransactionScope ts = dataBaseUtils.getTransaction())
                        {
                            order.updateColumn(item, orderEnum.IS_NET_DIRTY.ToString(), true);

                            NotSyncedOrderXML.RemoveOrderID(item);
                            ts.Complete();
                        }
                    }
                    catch (Exception ex)
                    {
                        errorHandler.writeError(classEnum.frmSync, subErrors.exp_SyncNotSyncedNetOrders, ex, false, "", false);
                    }
                }
                if (lblLastSyncDate.InvokeRequired)
                {
                    lblLastSyncDate.Invoke(new MethodInvoker(delegate
                    {
                        lblLastSyncDate.Text = tools.miladiToShamsiString(sl.ENTRY_DATE, false, true, true);
                    }));
                }
                else
                {
                    lblLastSyncDate.Text = tools.miladiToShamsiString(sl.ENTRY_DATE, false, true, true);
                }
            }
        }
        /// <summary>
        /// Safe from either thread. BeginInvoke posts the update without blocking the worker. An
        /// empty string marks success; RunWorkerCompleted shows an error alert whenever the label
        /// is not empty.
        /// </summary>
        private void setLblError(string s)
        {
            if (lblError.InvokeRequired)
            {
                lblError.BeginInvoke(new MethodInvoker(delegate
                {
                    lblError.Text = s;
                }));
            }
            else
            {
                lblError.Text = s;
            }
        }
        /// <summary>
        /// Type 1 is an error, 2 a new net order and 3 a new registration request; any other value
        /// gets an empty title and no image. Settings are reloaded on every call so the auto-close
        /// delays reflect current settings.
        /// </summary>
        private void showAlert(int type, string s)
        {
            config.select(false, true);
            RadDesktopAlert alert = new RadDesktopAlert();
            alert.ShowOptionsButton = false;
            alert.ShowPinButton = false;
            string title = "";
            switch (type)
            {
                case 1:
                    title = "خطا";
                    alert.ContentImage = smsManager.Properties.Resources.delete;
                    break;
                case 2:
                    title = "سفارش اینترنتی جدید";
                    alert.ContentImage = smsManager.Properties.Resources.online_32x32_1;
                    alert.AutoCloseDelay = config.NET_NEW_ORDER_POPUP_DELAY;
                    alert.SoundToPlay = System.Media.SystemSounds.Beep;
                    break;
                case 3:
                    title = "درخواست عضویت جدید";
                    alert.ContentImage = smsManager.Properties.Resources.user1;
                    alert.AutoCloseDelay = config.NET_NEW_REGISTRATION_REQUEST_POPUP_DELAY;
                    alert.SoundToPlay = System.Media.SystemSounds.Beep;
                    break;

            }
            alert.PlaySound = true;
            alert.CaptionText = title;
            alert.ContentText = s;
            alert.FixedSize = new Size(500, 100);
            alert.RightToLeft = RightToLeft.Yes;
            alert.Show();
        }
        
        /// <summary>
        /// File-backed list of order IDs inserted on the net side that still need the IS_NET_DIRTY
        /// mark applied in startSync.
        /// </summary>
        XMLOrder NotSyncedOrderXML = new XMLOrder("NotSyncedOrders.xml");
        /// <summary>
        /// Syncs one table on one side and returns the size of its work list. The syncingClass is
        /// added to the binding source on the UI thread; Invoke blocks until the grid owns it. Each
        /// row is synced, counted, reported and logged to the side's detail table. A row failure is
        /// logged with full context and rethrown; the outer catch logs it again and rethrows, which
        /// aborts the current side in startSync.
        /// </summary>
        private int syncDB(refTypeEnum _db, int _syncLogID, bool _isLocal)
        {
            try
            { 
                syncLogDetailsClass sld = new syncLogDetailsClass();
                sld.con.ConnectionString = _isLocal ? dataBaseInfo.ConnectionString : dataBaseInfo.NetConnectionString;
                syncingClass sc = new syncingClass((int)_db, _isLocal);
                sc.progressNumberChanged += Sc_progressNumberChanged;
                // Keeps the most recently started table object reachable through the public ThisSC
                // field.
                ThisSC = sc;
                if (MasterTemplate.InvokeRequired)
                {
                    MasterTemplate.Invoke(new MethodInvoker(delegate { syncingClassBindingSource.Add(sc); }));
                }
                else
                {
                    syncingClassBindingSource.Add(sc);
                }
                var _syncIDList = _isLocal ? sc.SICC_LOCAL_LIST : sc.SICC_NET_LIST;
                // Only tables with pending work count toward NTables; an empty list still adds a
                // grid row.
                if (_syncIDList.Count > 0) NTables++;
                // Progress text has the form "synced / total", for example "0 / 10" here and "3 /
                // 10" after three rows.
                sc.PROGRESS_NUMBER = "0 / " + _syncIDList.Count;
                Stopwatch sw = new Stopwatch();
                sw.Start();
                foreach (var item in _syncIDList)
                {

                    try
                    {
                        sc.syncTableRow(item, _isLocal, _syncLogID);
                        sc.NUMBER_OF_SYNCED_ROWS++;
                        sc.PROGRESS_NUMBER = sc.NUMBER_OF_SYNCED_ROWS + " / " + _syncIDList.Count;
                        // Raises syncWorker_ProgressChanged on the UI thread, which refreshes the
                        // grid's current item.
                        syncWorker.ReportProgress(1);
                        NRows++;
                        sld.insert(_syncLogID, true, (int)_db, item.SOURCE_ID, (int)item.ACTION_NEXT);
                        // Only net-side Order rows whose action is Insert are recorded, by
                        // DEST_ID, for the IS_NET_DIRTY pass in startSync.
                        if (_db == refTypeEnum.Order && (!_isLocal) && item.ACTION_NEXT == actionNextEnum.Insert)
                        {
                            NotSyncedOrderXML.AddOrderID(item.DEST_ID);
                        }
                        // The local ItemBuffer sync stops after 120 seconds. The check runs after
                        // each successful row, so the row that crosses the limit still completes;
                        // on this path the method still returns the full list count.
                        if (_db == refTypeEnum.ItemBuffer && _isLocal && sw.Elapsed.TotalSeconds > 120)
                        {
                            break;
                        }
                            
                    }
                    catch(Exception ex)
                    {
                        errorHandler.writeError(classEnum.frmSync,
                            subErrors.exp_syncDB,
                            ex,
                            false,
                            string.Format("Error Details: \r\n SyncLogID: {0} \r\n Table Name: {1} \r\n isLocal: {2} \r\n SyncIDCorrelationClass: \r\n {3} \r\n Elapsed Time: {4} \r\n Progress Number: {5}"
                            , _syncLogID
                            , ((refTypeEnum)_db).ToString()
                            , _isLocal.ToString()
                            , item.ToJSON()
                            , sw.Elapsed.ToString()
                            , sc.PROGRESS_NUMBER), false);

                        throw ex;
                    }
                }
                // Clears the description, sends a final refresh, and detaches the handler so the
                // finished table object no longer drives the download labels.
                sc.ITEM_DESCRIPTION = "";
                syncWorker.ReportProgress(1);
                sc.progressNumberChanged -= Sc_progressNumberChanged;
                return _syncIDList.Count;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmSync, subErrors.exp_syncDB_1, ex, false, "Error encountered in following table: " + _db.ToString(), false);
                throw ex;
            } 
        }

        bool inResetMode = false;
        /// <summary>
        /// Events may arrive on the worker thread, so the handler re-posts itself to the UI thread
        /// with BeginInvoke and returns. On the UI thread it updates the download labels only when
        /// neither reset flag is raised. The finally block always lowers inResetMode, even if a
        /// label update throws.
        /// </summary>
        private void Sc_progressNumberChanged(object sender, string oldString, string newString)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    Sc_progressNumberChanged(sender, oldString, newString);
                }));
                return;
            }
            try
            {
                if (!inResetMode && !wyncWorker_inResetMode)
                {
                    inResetMode = true;
                    lblFileDownload.Text = ((syncingClass)sender).PROGRESS_NUMBER;
                    txtItemDescription.Text = "فایل در حال دانلود: \r\n" + ((syncingClass)sender).ITEM_DESCRIPTION;
                }
            }
            finally
            {
                inResetMode = false;
            }

            
        }


        /// <summary>
        /// Copies the progress text into every grid row that matches the table ID and has IS_LOCAL
        /// true. Net-side rows are never matched. It reads grid rows, so it must run on the UI
        /// thread.
        /// </summary>
        public void refreshRow(syncingClass sc)
        {
            
            for (int i = 0; i < MasterTemplate.Rows.Count; i++)
            {
                if (Convert.ToInt32(MasterTemplate.Rows[i].Cells["TABLE_ID"].Value) == sc.TABLE_ID && Convert.ToBoolean(MasterTemplate.Rows[i].Cells["IS_LOCAL"].Value))
                {
                    MasterTemplate.Rows[i].Cells["PROGRESS_NUMBER"].Value = sc.PROGRESS_NUMBER;
                }
            }
        }
        /// <summary>
        /// Adds directly to the grid-bound source, so callers must already be on the UI thread.
        /// </summary>
        public void addClassToBinde(syncingClass sc)
        {
            syncingClassBindingSource.Add(sc);
        }

        public syncingClass ThisSC = new syncingClass();
        /// <summary>
        /// Both databases are probed with a 10-second connect timeout before any sync starts. If
        /// either probe fails, the periodic timer is stopped, the settings dialog is shown and the
        /// method returns. Automatic syncing then stays off until a later successful click starts
        /// the timer again. The button stays disabled until the worker completes, or until a probe
        /// fails.
        /// </summary>
        private void btnSyncNow_Click(object sender, EventArgs e)
        {
            btnSyncNow.Enabled = false;

            System.Data.SqlClient.SqlConnectionStringBuilder sqlb = new SqlConnectionStringBuilder(dataBaseInfo.ConnectionString);

            sqlb.ConnectTimeout = 10;
            SqlConnection con = new SqlConnection(sqlb.ConnectionString);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                syncTimer.Stop();
                toolsSpace.tools.showMessageBox("خطا", "ارتباط با پایگاه محلی برقرار نشد", false);
                using (frmDBConfig conf = new frmDBConfig())
                {
                    conf.ShowDialog();
                }
                btnSyncNow.Enabled = true;
                return;
            }
            finally
            {
                con.Close();
            }

            sqlb = new SqlConnectionStringBuilder(dataBaseInfo.NetConnectionString);
            sqlb.ConnectTimeout = 10;
            con = new SqlConnection(sqlb.ConnectionString);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                syncTimer.Stop();
                toolsSpace.tools.showMessageBox("خطا", "ارتباط با پایگاه اینترنتی برقرار نشد", false);
                using (frmDBConfig conf = new frmDBConfig())
                {
                    conf.ShowDialog();
                }
                btnSyncNow.Enabled = true;
                return;
            }
            finally
            {
                con.Close();
            }
            // Starts the worker only when idle, so overlapping clicks or ticks never run two syncs
            // at once.
            syncTimer.Start();
            if (!syncWorker.IsBusy)
                syncWorker.RunWorkerAsync();
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();

        }

        /// <summary>
        /// Runs on a thread-pool thread; that is why startSync and syncDB marshal every control
        /// access.
        /// </summary>
        private void syncWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            startSync();
        }
        /// <summary>
        /// Refreshes the grid's current item. The flag blocks Sc_progressNumberChanged from
        /// touching the labels while the reset is under way, and the check skips the reset while a
        /// label update is running.
        /// </summary>
        private void syncWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (!wyncWorker_inResetMode && !inResetMode)
            {
                wyncWorker_inResetMode = true;
                if (syncingClassBindingSource != null)
                    syncingClassBindingSource.ResetCurrentItem();
                wyncWorker_inResetMode = false;
            }
            
        }

        /// <summary>
        /// Runs on the UI thread after startSync returns, whether or not a side failed. The counts
        /// are zeroed after their alerts so each one is announced only once.
        /// </summary>
        private void syncWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MasterTemplate.Rows.Clear();
            btnSyncNow.Enabled = true;
            lblFileDownload.Text = "";
            txtItemDescription.Text = "";
            if (lblError.Text != "")
            {
                showAlert(1, lblError.Text);
            }
            if (numberOfRegisteredPersons > 0)
            {
                showAlert(3, numberOfRegisteredPersons + " درخواست عضویت جدید");
                numberOfRegisteredPersons = 0;
            }
            if (numberOfNetOrders > 0)
            {
                showAlert(2, numberOfNetOrders + " سفارش اینترنتی جدید");
                numberOfNetOrders = 0;
            }

        }

        /// <summary>
        /// A tick goes through the full click path, probes included, and is skipped while a sync is
        /// still running.
        /// </summary>
        private void syncTimer_Tick(object sender, EventArgs e)
        {

            if (!syncWorker.IsBusy)
                btnSyncNow_Click(null, null);

        }

        /// <summary>
        /// Acts as a one-shot delay: 30 seconds after Load, and only when AutoMessageSend is
        /// active, it starts the periodic timer and stops itself. The first automatic sync
        /// therefore comes one full sync period after that.
        /// </summary>
        private void delaySyncTimer_Tick(object sender, EventArgs e)
        {
            syncTimer.Start();
            delaySyncTimer.Stop();
        }

        /// <summary>
        /// Ctrl+Alt+E without Shift writes a test error entry. The designer's KeyPreview lets the
        /// form see the keys before the focused control.
        /// </summary>
        private void frmSync_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.E && e.Control && e.Alt && !e.Shift)
            {
                mChapyar.utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.frmSync, mChapyar.utils_class.subErrors.other_TestSyncError, new Exception(" Testing ..."), true, "", false);
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        /// <summary>
        /// Toggles automatic syncing. Stopping halts both timers but not a sync that is already
        /// running. Starting arms syncTimer directly and skips the startup delay.
        /// </summary>
        bool IsRunning = true;
        private void btnStartStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsRunning)
                {
                    btnStartStop.Image = smsManager.Properties.Resources.play3;
                    btnStartStop.Text = "روشن";
                    syncTimer.Stop();
                    delaySyncTimer.Stop();
                    IsRunning = false;
                }
                else
                {
                    btnStartStop.Image = smsManager.Properties.Resources.stop1;
                    btnStartStop.Text = "خاموش";
                    syncTimer.Start();
                    IsRunning = true;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmSync, subErrors.exp_btnStartStop_Click, ex, true, "", false);
            }
        }

        /// <summary>
        /// Loads settings, shows the date of the last local sync log row, and sets the sync period
        /// from minutes, for example 15 minutes gives 15 × 60 × 1000 = 900000 ms. A period of zero
        /// or less makes Timer.Interval throw, which lands in the catch.
        /// </summary>
        private void frmSync_Load(object sender, EventArgs e)
        {
            try
            {
                if (mySettingClass.isModuleActive(ModulesEnum.AutoMessageSend))
                    delaySyncTimer.Start();
                config.select(false, true);
                syncLogClass syncClass = new syncLogClass(dataBaseInfo.ConnectionString);
                syncClass.selectLast();
                lblLastSyncDate.Text = tools.miladiToShamsiString(syncClass.ENTRY_DATE, false, true, true);
                syncTimer.Interval = config.SYNC_PERIOD_IN_MINUTE * 60 * 1000;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmSync, subErrors.frmSync_Load, ex, false, "", false);
                // Close is posted so it runs after Load returns. While cancelClose is still true,
                // FormClosing turns it into a hide.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }
    }
}
