/*
 * Runs a background SMS loop and shows its messages in a grid. On load, a 60-second countdown
 * starts the send and receive timers; each timer starts a BackgroundWorker. The send worker pushes
 * queued database rows through smsHelper and writes each result back, and the receive worker
 * stores incoming messages as new rows. Separate timers refresh the credit and today's counts
 * every 3 s, the clock label, and the grid every minute. The grid shows either the latest 50 rows
 * or the search panel's filters. Closing only hides the form unless cancelClose is false, and the
 * grid layout is saved per user.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using mRenveria.database_classes;
using mRenveria.utils_class;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;
using BELNOREL.SMS;
using mRenveria;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;
using System.Linq;
using Telerik.WinControls.Data;
using System.Threading;
using smsManager.Properties;

namespace smsManager
{
   
    public partial class frmMain : RadRibbonForm
    {
        /// <summary>
        /// Backend that sends and receives messages. It is public and not assigned in this class,
        /// so it must be set before formUpdateTimer's first tick, because that worker calls
        /// GetCredit on every run.
        /// </summary>
        public ISMS smsHelper;
        public configurationClass config = new configurationClass();
        /// <summary>
        /// Shared instance that search() and the resend menu use for queries and updates; the send
        /// worker declares its own local smc that hides this one.
        /// </summary>
        public smsMessageClass smc = new smsMessageClass();
        /// <summary>
        /// List currently bound to the grid; searchAndFill replaces it as a whole.
        /// </summary>
        public List<smsMessageClass> smcList = new List<smsMessageClass>();
        public smsTypeEnumManager stemc = new smsTypeEnumManager();
        public List<smsTypeEnumManager> stemcList = new List<smsTypeEnumManager>();
        public smsStatusEnumManager ssemc = new smsStatusEnumManager();
        public List<smsStatusEnumManager> ssemcList = new List<smsStatusEnumManager>();
        /// <summary>
        /// True means closing only hides the form; the close button and a successful re-login set
        /// it to false so the application really exits.
        /// </summary>
        public bool cancelClose = true;
        /// <summary>
        /// Set for the length of one send pass and cleared in its finally block, so a pass that
        /// starts while another is running returns at once.
        /// </summary>
        private bool IsSending = false;
        /// <summary>
        /// Read between messages in the send loop, so Stop ends the current pass after the message
        /// in progress.
        /// </summary>
        bool isRunning = false;
        /// <summary>
        /// Countdown length in ticks; startTimer ticks every 1000 ms, so this is about 60 seconds.
        /// </summary>
        private const int startUpCount = 60;
        int startUpTimer = 0;
        /// <summary>
        /// Makes the low-credit question appear at most once while the form lives, whatever the
        /// user answers.
        /// </summary>
        bool showLowChargeAlert = false;

        /// <summary>
        /// Collects the rows that updateDGV finds to be new.
        /// </summary>
        public List<smsMessageClass> insertedSMC = new List<smsMessageClass>();

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the countdown first so startTimer_Tick cannot call this again; the countdown also
        /// calls it directly with null arguments.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            startTimer.Stop();
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            startAllTimers();
            isRunning = true;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            stopAllTimers();
            isRunning = false;
        }

        /// <summary>
        /// Swaps the binding source's data for the given list; ResetBindings(false) makes the grid
        /// rebuild its rows while keeping its column metadata.
        /// </summary>
        private void fillGridView(List<smsMessageClass> _smcList)
        {
            try
            {
                this.smsMessageClassBindingSource.DataSource = _smcList;
                this.smsMessageClassBindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.p_frmMain, subErrors.pr_fillGridView, ex);
            }
        }

        /// <summary>
        /// Opens smc's connection and closes it in finally even when the query throws; exceptions
        /// still reach the caller. The visible search panel decides between filtered and
        /// latest-rows mode.
        /// </summary>
        private List<smsMessageClass> search()
        {
            try
            {
                List<smsMessageClass> smcList = new List<smsMessageClass>();

                smc.openConnection();

                if (pnlSearch.Visible)
                {
                    // An unset picker becomes DateTime(0) instead of null, and a set one goes
                    // through the tools helpers. An unselected dropdown yields -1, which is cast
                    // to the enum.
                    DateTime FROMorToDate = fadpFromDate.SelectedDateTime == null ? new DateTime(0) : tools.getZeroTime(fadpFromDate.SelectedDateTime).Value;
                    DateTime ToDate = fadpToDate.SelectedDateTime == null ? new DateTime(0) : tools.get24Time(fadpToDate.SelectedDateTime).Value;
                    smcList = smc.getList(smc.search(FROMorToDate, ToDate, (smsTypeEnum)(cmxSMSType.SelectedValue ?? -1),
                                                                                (smsStatusEnum)(cmxStatus.SelectedValue ?? -1),
                                                                                txtFromNumber.Text, txtToNumber.Text, txtSender.Text, txtReceiver.Text,
                                                                                txtBody.Text));
                }
                else
                {
                    // Latest 50 rows by descending id, matching the note shown above the grid.
                    smcList = smc.getList(smc.selectRelToColumn(50, "",null, "id DESC", ""));
                }

                return smcList;
            }
            finally
            {
                smc.closeConnection();
            }
        }
        /// <summary>
        /// Failures are logged under fillGridView's error code, and the grid keeps whatever rows it
        /// already had.
        /// </summary>
        private void searchAndFill()
        {
            try
            {
                smcList = search();
                fillGridView(smcList);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.p_frmMain, subErrors.pr_fillGridView, ex);
            }
        }

        /// <summary>
        /// Restores the saved grid layout if its file exists. The path joins userID, form name and
        /// grid name with no separator, the same path FormClosed and Deactivate write.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                if(File.Exists(Application.StartupPath + @"\layouts\" + Settings.Default.userID +this.Name+ dgvData.Name))
                {
                    dgvData.LoadLayout(Application.StartupPath + @"\layouts\" +Settings.Default.userID+ this.Name + dgvData.Name);
                }
                config.select(false, true);
                startUpTimer = startUpCount;
                // The user may press Start before the countdown ends; btnStart_Click stops this
                // timer.
                startTimer.Start();
                formUpdateTimer.Start();
            

                // Both dropdown sources are filled before the first search.
                ssemcList = ssemc.getList();
                smsStatusEnumManagerBindingSource.DataSource = ssemcList;
                smsStatusEnumManagerBindingSource.ResetBindings(false);

                stemcList = stemc.getList();
                smsTypeEnumManagerBindingSource.DataSource = stemcList;
                smsTypeEnumManagerBindingSource.ResetBindings(false);
                // The search panel is hidden at load, so this fills the grid with the latest 50
                // rows.
                searchAndFill();
                // Both pickers default to the server's current date for when the search panel is
                // opened.
                fadpFromDate.SelectedDateTime = dataBaseUtils.get_server_current_dateTime();
                fadpToDate.SelectedDateTime = dataBaseUtils.get_server_current_dateTime();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.p_frmMain, subErrors.pr_frmMain_Load, ex);
            }
        }

        /// <summary>
        /// Reached only when FormClosing did not cancel. It creates the layouts folder if needed,
        /// saves the layout, then ends the application.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!Directory.Exists(Application.StartupPath + @"\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\layouts");
            }
            dgvData.SaveLayout(Application.StartupPath + @"\layouts\" + Settings.Default.userID + this.Name + dgvData.Name);
            Application.Exit();
        }

        private void startTimer_Tick(object sender, EventArgs e)
        {
            lblNotification.ForeColor = Color.Blue;
            // Post-decrement shows the value before it drops: 60, 59, … 1. After the tick that
            // shows 1 the counter is 0, so the timer stops and Start is pressed automatically.
            lblNotification.Text = (startUpTimer--).ToString() + " ثانیه تا شروع به کار برنامه";
            if (startUpTimer <= 0)
            {
                startTimer.Stop();
                lblNotification.Text = "";
                btnStart_Click(null, null);
            }
        }

        /// <summary>
        /// Starts only send and receive; formUpdateTimer has been running since Load.
        /// </summary>
        private void startAllTimers()
        {
            sendTimer.Start();
            receiveTimer.Start();
            lblNotification.ForeColor = Color.Green;
            lblNotification.Text = "ارسال و دریافت شروع شد " + getSMSLoginDetails();
        }

        /// <summary>
        /// Labels the backend by its runtime type; an unmatched type or a null smsHelper gives an
        /// empty string.
        /// </summary>
        private string getSMSLoginDetails()
        {
            string details = "";
            if (smsHelper is GSMHelper)
            {
                details = "مودم سیمکارت";
            }
            else if (smsHelper is WebBasedSMS)
            {
                details = "اینترنت";
            }
            else if (smsHelper is HyperSMS)
            {
                details = "مودم سیمکارت و اینترنت بصورت ترکیبی";
            }
            return details;
        }
        /// <summary>
        /// Also stops startTimer, so pressing Stop during the countdown cancels the automatic
        /// start.
        /// </summary>
        private void stopAllTimers()
        {
            sendTimer.Stop(); receiveTimer.Stop();startTimer.Stop();
            lblNotification.ForeColor = Color.Red;
            lblNotification.Text = "ارسال و دریافت متوقف شد " + getSMSLoginDetails();
        }

        /// <summary>
        /// The designer sets this timer's interval to 60000 ms. On error it logs and stops itself,
        /// and longIntervalTimer restarts it on its next tick.
        /// </summary>
        private void aSecondTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                lblNowDate.Text = tools.miladiToLongShamsiString(dataBaseUtils.get_server_current_dateTime(),true,true);

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.p_frmMain, subErrors.pr_frmMain_aSecondTimer_Tick, ex);
                aSecondTimer.Stop();
                
            }

            
        }
       
        /// <summary>
        /// Skips the tick while the previous refresh is still running, so at most one refresh runs
        /// at a time.
        /// </summary>
        private void formUpdateTimer_Tick(object sender, EventArgs e)
        {
            if (!formUpdaterBackGroundWorker.IsBusy)
            {
                formUpdaterBackGroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a worker thread, so every label change and the message box go through Invoke. A
        /// credit of -1 shows "---"; any other value is rounded to 2 decimals.
        /// </summary>
        private void formUpdaterBackGroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                double credit;
                
                    credit = smsHelper.GetCredit();
                    if (credit == -1)
                    {
                        this.Invoke((MethodInvoker)(() => lblCredit.Text = "---"));
                    }
                    else
                    {
                        this.Invoke((MethodInvoker)(() => lblCredit.Text = Math.Round(credit,2) + " عدد"));
                        // Below 100 credits, the user is asked once whether to recharge, and Yes
                        // opens the provider's site in the default browser.
                        if (credit < 100 && !showLowChargeAlert)
                        {
                            if ((DialogResult)this.Invoke(new Func<DialogResult>(() => tools.showMessageBox("سوال", "اعتبار پیامک شما در حال اتمام است، تعداد پیامک باقی‌مانده: " + credit.ToString() + " آیا مایل به شارژ مجدد هستید؟"))) == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start("http://sms.provider.example");
                            }
                            showLowChargeAlert = true;
                        }
                    }
                    
                
                // Counts today's successful sends and received messages between the two
                // server-time bounds; each bound makes its own server time call.
                int kosheSendQty, kosheReceiveQty;
                smsMessageClass smcTemp = new smsMessageClass();
                DateTime now1200 = tools.getZeroTime(dataBaseUtils.get_server_current_dateTime()).Value;
                DateTime now2400 = tools.get24Time(dataBaseUtils.get_server_current_dateTime()).Value;
                kosheSendQty = smcTemp.get_count(smsTypeEnum.Send, smsStatusEnum.send_suc, now1200, now2400);
                kosheReceiveQty = smcTemp.get_count(smsTypeEnum.Receive, smsStatusEnum.received, now1200, now2400);
                this.Invoke((MethodInvoker)(() =>
                {
                    lblReceivedSMSQty.Text = kosheReceiveQty.ToString();
                    lblSentSMSQty.Text = kosheSendQty.ToString();
                }));


            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.p_frmMain, subErrors.pr_formUpdaterBackGroundWorker_DoWork, ex);
            }
        }

        /// <summary>
        /// Compares a fresh search with the current list position by position. Example: current IDs
        /// [10,9,8] and fresh [11,10,9]: at i=0 the IDs differ, so 11 is inserted and the list is
        /// re-sorted; at i=1 the IDs match and hasNewSMS is set, so the loop breaks. Rows are
        /// refreshed in place only when no new message was found. A fresh list longer than the
        /// current one raises an exception, which the catch logs.
        /// </summary>
        private void updateDGV()
        {
            try
            {
                List<smsMessageClass> tempSMCList = search();
                List<smsMessageClass> currentList = this.smcList;

                bool hasNewSMS = false;
                for (int i = 0; i < tempSMCList.Count; i++)
                {

                    if (!pnlSearch.Visible && tempSMCList[i].ID!=currentList[i].ID)
                    {
                        hasNewSMS = true;
                        insertedSMC.Add(tempSMCList[i]);
                        currentList.Insert(i, tempSMCList[i]);
                        // After the first insert, currentList becomes a new sorted copy rather
                        // than this.smcList.
                        currentList = currentList.OrderByDescending(s => s.ID).ToList();
                        continue;
                    }
                    if (hasNewSMS)
                    {
                        break;
                    }

                    currentList[i] = tempSMCList[i];
                    // Copies the fresh values into the bound object with the same ID, then
                    // ResetItem redraws that row.
                    smsMessageClassBindingSource.OfType<smsMessageClass>().First(f => f.ID == currentList[i].ID).init(currentList[i]);
                    smsMessageClassBindingSource.ResetItem(i);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.p_frmMain, subErrors.pr_updateDGV, ex);
            }
        }

        /// <summary>
        /// Stores each incoming message as a Receive row with status received; -1 and empty strings
        /// fill the unused fields. The entry time comes from the local clock, not the server.
        /// </summary>
        private void receiveBackGroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                List<SMSContent> smss = smsHelper.ReceiveMessage();
                smsMessageClass smcTemp = new smsMessageClass();
                foreach (SMSContent sc in smss)
                {
                    smcTemp.insert(sc.From, sc.To, sc.Body, "", -1, refTypeEnum.Other, smsStatusEnum.received,-1,false,DateTime.Now,smsTypeEnum.Receive,-1,"",new DateTime(),"",TelegramKeyboardTypeEnum.none);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.p_frmMain, subErrors.pr_FormMain_receiveBackGroundWorker_DoWork, ex);
            }
            
        }

        private void btnFrmDbConfig_Click(object sender, EventArgs e)
        {
            using (frmDBConfig frm = new frmDBConfig())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// One send pass. It loads the queue with selectForSend, closes the connection, then writes
        /// results with updateColumn one field at a time. Only rows of type Send are sent; other
        /// rows in the list are passed over.
        /// </summary>
        private async void sendBackGroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (IsSending)
                return;

            IsSending = true;

            try
            {
                
                smsMessageClass smc = new smsMessageClass();
                smc.openConnection();
                List<smsMessageClass> smcList = smc.getList(smc.selectForSend());
                smc.closeConnection();

                foreach (var eachSMC in smcList)
                {
                    try
                    {

                        if (!isRunning)
                        {
                            break;
                        }

                            if (eachSMC.SMS_TYPE == smsTypeEnum.Send)
                            {
                                MessageStatus ms = smsHelper.SendSMSMessage(eachSMC.TO_NUMBER, eachSMC.BODY);


                                // Retry rule: a failure on channel 2 with a try count of at most 5
                                // goes back to waiting_for_send. Example: a failure at count 5 is
                                // requeued and becomes 6; the next failure stores send_fail.
                                if (ms.STATUS == smsStatusEnum.send_fail && ms.SMS_CONTENT.InternetOrGSM == 2 &&
                                    eachSMC.NUMBER_OF_TRY <= 5)
                                {
                                    smc.updateColumn(eachSMC.ID, smsMessageEnum.STATUS.ToString(), 
                                                smsStatusEnum.waiting_for_send);
                                    
                                }
                                else
                                    smc.updateColumn(eachSMC.ID, smsMessageEnum.STATUS.ToString(), ms.STATUS);

                                smc.updateColumn(eachSMC.ID, smsMessageEnum.SEND_CODE.ToString(), ms.RETURN_CODE);
                                // The local object is updated alongside the database for the send
                                // code and error text.
                                eachSMC.SEND_CODE = ms.RETURN_CODE;


                                // Pre-increment, so the stored value is the new try count.
                                smc.updateColumn(eachSMC.ID, smsMessageEnum.NUMBER_OF_TRY.ToString(), ++eachSMC.NUMBER_OF_TRY);

                                smc.updateColumn(eachSMC.ID, smsMessageEnum.FROM_NUMBER.ToString(), ms.SMS_CONTENT.From);

                                smc.updateColumn(eachSMC.ID, smsMessageEnum.INTERNET_OR_GSM.ToString(), ms.SMS_CONTENT.InternetOrGSM);

                                smc.updateColumn(eachSMC.ID, smsMessageEnum.EXCEPTION_DETAIL.ToString(), ms.MESSAGE);
                                eachSMC.EXCEPTION_DETAIL = ms.MESSAGE;

                            }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one message is logged and shown in the bottom strip, and
                        // the loop moves on. When the error text reports a full filegroup, the row
                        // is marked send_fail with the fixed code "25698", its try count rises and
                        // the message is stored.
                        errorHandler.writeError(classEnum.p_frmMain, subErrors.pr_fisendBackGroundWorker_DoWork_forin, ex);
                        // Shows at most 40 characters of the body; a 100-character body shows its
                        // first 40.
                        insertError(1, "خطا در ارسال پیام : " + eachSMC.BODY.Substring(0, eachSMC.BODY.Length<=40 ? eachSMC.BODY.Length : 40) + " ... ");
                        if (ex.Message.ToLower().Contains("filegroup is full"))
                        {
                            smc.updateColumn(eachSMC.ID, smsMessageEnum.STATUS.ToString(), smsStatusEnum.send_fail);
                            smc.updateColumn(eachSMC.ID, smsMessageEnum.SEND_CODE.ToString(), "25698");
                            eachSMC.SEND_CODE = "25698";
                            smc.updateColumn(eachSMC.ID, smsMessageEnum.NUMBER_OF_TRY.ToString(), ++eachSMC.NUMBER_OF_TRY);
                            smc.updateColumn(eachSMC.ID, smsMessageEnum.EXCEPTION_DETAIL.ToString(), ex.Message);
                            eachSMC.EXCEPTION_DETAIL = ex.Message;
                        }
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures outside the per-message loop, such as loading the queue, show a generic
                // error.
                errorHandler.writeError(classEnum.p_frmMain, subErrors.pr_sendBackGroundWorker_DoWork, ex);
                insertError(1, "خطا در ارسال ");
            }
            finally
            {
                // Cleared in every case so the next sendTimer tick can start a pass.
                IsSending = false;
            }
        }

        /// <summary>
        /// Sleeps 45 seconds on a thread-pool thread, so awaiting it does not block the caller.
        /// </summary>
        private async Task awaitFunction()
        {
            await Task.Run(() => { Thread.Sleep(45000); });
        }

        /// <summary>
        /// Marshals to the UI thread when called from a worker, then clears the strip so only the
        /// latest error shows. Type 2 adds a clickable button and type 1 a label; any other type
        /// leaves the strip empty.
        /// </summary>
        private void insertError(int type, string v)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => insertError(type, v)));
                return;
            }
            radStatusStrip2.Items.Clear();

            if (type == 2)
            {
                RadButtonElement rbe = new RadButtonElement();
                rbe.Text = v;
                rbe.Click += Rbe_Click;
                rbe.ForeColor = Color.Red;
                radStatusStrip2.Items.Add(rbe);
            }
            else if (type == 1)
            {
                RadLabelElement rle = new RadLabelElement();
                rle.Text = v;
                rle.ForeColor = Color.Red;
                radStatusStrip2.Items.Add(rle);

            }
        }

        private void Rbe_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the login dialog with automatic login off. On success, cancelClose is cleared so
        /// FormClosing does not turn Application.Exit into a hide.
        /// </summary>
        private void btnFrmLogin_Click(object sender, EventArgs e)
        {
            using (frmLogin frm = new frmLogin())
            {
                frm.cancelAutomaticLogin = true;
                frm.ShowDialog();
                if (frm.ok)
                {
                    cancelClose = false;
                    tools.showMessageBox("پیام", "برنامه بسته خواهد شد. مجددا برنامه را باز کنید");
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Both panels start at y=46, so the grid panel shrinks by the search panel's height and
        /// moves down by the same amount. Example: height 268 - 138 = 130, y 46 + 138 = 184.
        /// </summary>
        private void btnShowSearchPanel_Click(object sender, EventArgs e)
        {
            btnShowSearchPanel.Visible = btnRefreshPage.Visible = lblDGVNotification.Visible= false;
            pnlSearch.Visible = true;
            pnlDGV.Height -= pnlSearch.Height;
            pnlDGV.Location = new Point(pnlDGV.Location.X,pnlDGV.Location.Y+ pnlSearch.Height);
        }

        /// <summary>
        /// Exactly undoes btnShowSearchPanel_Click, so the two must alternate or the grid panel
        /// drifts. It then reloads the latest 50 rows.
        /// </summary>
        private void btnHideSearchPanel_Click(object sender, EventArgs e)
        {
            btnShowSearchPanel.Visible = btnRefreshPage.Visible = lblDGVNotification.Visible = true;
            pnlSearch.Visible = false;
            pnlDGV.Height += pnlSearch.Height;
            pnlDGV.Location = new Point(pnlDGV.Location.X, pnlDGV.Location.Y - pnlSearch.Height);
            searchAndFill();
        }

        /// <summary>
        /// Receive starts only when neither worker is busy, so these timers never run sending and
        /// receiving at the same time.
        /// </summary>
        private void receiveTimer_Tick(object sender, EventArgs e)
        {
            if (!receiveBackGroundWorker.IsBusy && !sendBackGroundWorker.IsBusy)
            {
                receiveBackGroundWorker.RunWorkerAsync();
            }
        }

        private void sendTimer_Tick(object sender, EventArgs e)
        {
            if (!receiveBackGroundWorker.IsBusy && !sendBackGroundWorker.IsBusy)
            {
                sendBackGroundWorker.RunWorkerAsync();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            searchAndFill();
        }

        private void btnRefreshPage_Click(object sender, EventArgs e)
        {
            searchAndFill();
        }

        /// <summary>
        /// With cancelClose true the close becomes a hide; the timers keep running while the form
        /// is hidden.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cancelClose)
            {
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The designer collapses this button. Clearing cancelClose lets Close reach FormClosed,
        /// which saves the layout and exits.
        /// </summary>
        private void btnCloseProgram_Click(object sender, EventArgs e)
        {
            this.cancelClose = false;
            this.Close();
        }

        /// <summary>
        /// Setting cancelClose to true makes Close only hide the form.
        /// </summary>
        private void btnHideProgram_Click(object sender, EventArgs e)
        {
            this.cancelClose = true;
            this.Close();
        }

        private void niMain_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
        }

        /// <summary>
        /// Every 60 s this reloads the grid in whichever mode is active and restarts the clock
        /// timer if it stopped itself after an error.
        /// </summary>
        private void longIntervalTimer_Tick(object sender, EventArgs e)
        {
            searchAndFill();
            if (!aSecondTimer.Enabled)
                aSecondTimer.Start();
        }

        /// <summary>
        /// On data cells this replaces the default menu with Resend and Delete. Their Tag holds the
        /// first selected row's ID, but both handlers act on every selected row.
        /// </summary>
        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            e.ContextMenu.Font = new Font("Tahoma", 8.25F);

            if (e.ContextMenuProvider is GridDataCellElement)
            {
                e.ContextMenu.Items.Clear();


                RadMenuItem riReSend = new RadMenuItem();
                riReSend.Text = "ارسال مجدد";
                riReSend.Click += riReSend_Click;
                riReSend.Tag = dgvData.SelectedRows[0].Cells["ID"].Value;

                RadMenuItem RiDelete = new RadMenuItem();
                RiDelete.Text = "حذف";
                RiDelete.Click += RiDelete_Click;
                RiDelete.Tag = dgvData.SelectedRows[0].Cells["ID"].Value;

                e.ContextMenu.Items.Add(riReSend);
                e.ContextMenu.Items.Add(RiDelete);
            }
        }

        /// <summary>
        /// Deletes each selected ID through its own smsMessageClass, then reloads the grid.
        /// </summary>
        private void RiDelete_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count == 0)
                return;

            if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر (ها) هستید؟") == DialogResult.Yes)
            {
                List<int> ids = dgvData.SelectedRows.Select(x => Convert.ToInt32(x.Cells["ID"].Value)).ToList();

                foreach (var id in ids)
                {
                    smsMessageClass smc = new smsMessageClass();
                    smc.delete(id);
                }

                searchAndFill();
            }
        }

        /// <summary>
        /// Requeues only Send, Send_Tel and Receive_Tel rows: status waiting_for_send, try count 0,
        /// future send date set to server now. Other types are skipped, and the updates go through
        /// the form's shared smc.
        /// </summary>
        private void riReSend_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count == 0)
                return;

            if (tools.showMessageBox("سوال", "آیا مایل به ارسال مجدد این سطر (ها) هستید؟") == DialogResult.Yes)
            {
                List<int> ids = dgvData.SelectedRows.Select(x => Convert.ToInt32(x.Cells["ID"].Value)).ToList();

                foreach (var id in ids)
                {
                    smsMessageClass smc = new smsMessageClass();
                    smc.select(id);
                    if (smc.SMS_TYPE == smsTypeEnum.Send || smc.SMS_TYPE == smsTypeEnum.Send_Tel || smc.SMS_TYPE == smsTypeEnum.Receive_Tel)
                    {
                        this.smc.updateColumn(smc.ID, smsMessageEnum.STATUS.ToString(), smsStatusEnum.waiting_for_send);
                        this.smc.updateColumn(smc.ID, smsMessageEnum.NUMBER_OF_TRY.ToString(), 0);
                        this.smc.updateColumn(smc.ID, smsMessageEnum.FUTURE_SEND_DATE.ToString(), dataBaseUtils.get_server_current_dateTime());
                    }
                }

                searchAndFill();
            }
        }

        private void frmMain_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Saves the grid layout each time the form loses focus, to the same per-user path that
        /// Load reads.
        /// </summary>
        private void frmMain_Deactivate(object sender, EventArgs e)
        {
            if (!Directory.Exists(Application.StartupPath + @"\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\layouts");
            }
            dgvData.SaveLayout(Application.StartupPath + @"\layouts\" + Settings.Default.userID + this.Name + dgvData.Name);
        }
    }
}
