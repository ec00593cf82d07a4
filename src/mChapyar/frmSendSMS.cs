/*
 * Drives a four-page wizard for composing a message and sending it by SMS, Telegram request or
 * email. The pages are body, attachments, receivers and send. The body text may hold variable
 * names dragged in from a list; for each receiver, variable.calcSMSString renders it against a
 * placeholder order whose PERSON is reloaded for that receiver. Receivers gather in rlvMobiles,
 * where each item's Key is the mobile or email address and its Tag is a person id, or -1 for an
 * address typed in by hand. The public fields sendJustToManager, isEmail, personIDs, TelNumbers
 * and attachments must be set before the form is shown, because Load reads them to choose which
 * pages to drop and what to preload. SMS and Telegram sends only insert queue rows; email is sent
 * directly, on the emailBG worker.
 */
using BELNOREL.TypeExtension;
using mChapyar.database_classes;
using mChapyar.mpSMS;
using mChapyar.Properties;
using mChapyar.user_control;
using mChapyar.utils_class;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;
using orderDataSet = BELNOREL.ChapyarBT.orderDataSet;
using BELNOREL.ChapyarForms;
using BELNOREL;

namespace mChapyar
{
    public partial class frmSendSMS : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Used only for its smscounter method, which turns the body text into the count shown in
        /// lblSMSCount.
        /// </summary>
        WSSMS sms = new WSSMS();
        /// <summary>
        /// Filled by config.select in Load and disposed in FormClosed; it supplies the send-type
        /// defaults, the manager mobile and the email credentials.
        /// </summary>
        configurationClass config = new configurationClass();
        /// <summary>
        /// When true, the receivers page is removed and one SMS goes to config.MANAGERMOBILE,
        /// prefixed with the current user's name.
        /// </summary>
        public bool sendJustToManager = false;
        /// <summary>
        /// Person ids whose addresses Load adds to the receivers list through addPersonToList.
        /// </summary>
        public List<int> personIDs = new List<int>();
        /// <summary>
        /// Raw numbers or emails that Load adds through addNumberToList, each with Tag -1.
        /// </summary>
        public List<string> TelNumbers = new List<string>();
        /// <summary>
        /// Switches the whole form to email mode: the attachments page stays, SMS-only controls are
        /// hidden, and btnSend hands the work to emailBG.
        /// </summary>
        public bool isEmail = false;
        /// <summary>
        /// File paths that Load puts on the attachments page; a non-empty list also sets a default
        /// invoice subject.
        /// </summary>
        public List<string> attachments=new List<string>();
        /// <summary>
        /// Placeholder order passed to variable.calcSMSString; only PERSON_ID and PERSON are
        /// changed per receiver, so person variables resolve and order variables see these default
        /// values.
        /// </summary>
        public orderClass _order = new orderClass(-1,"", orderTypeEnum.unKnown, false, "", default(DateTime), default(DateTime), default(DateTime), -1,"", "", default(DateTime), "", false, "", "", "", 0, false, -1, 0, 0, 0, 0, 0, 0, 0, -1, 0, -1, -1, -1, 0, 0, 0, 0, false, 0L,0,0,0,0,false,"");
        /// <summary>
        /// Last count produced by smsCounterBackgWorker; written on the worker and read by
        /// TextChanged and RunWorkerCompleted.
        /// </summary>
        string s = "";
        /// <summary>
        /// Filled by emailBG_DoWork with "name(email)" for each failed send and listed in the
        /// completion message.
        /// </summary>
        List<string> notOkEmails = new List<string>();

        public frmSendSMS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Logs the form opening, checks access, loads lookup and person data, and then shapes the
        /// wizard for the chosen mode.
        /// </summary>
        private void frmSendSMS_Load(object sender, EventArgs e)
        {
            // Paired with the close_form entry written in FormClosed.
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.open_form, this.Name);
            if (cmxDefaultSMSBody.DropDownListElement.AutoCompleteSuggest != null) cmxDefaultSMSBody.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
           
            if (sendJustToManager)
            {
                // Each mode has its own access part; failing either the use check or the password
                // check ends the form.
                if (!accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.پیام_به_مدیر, database_classes.accessTypeEnum.use, true)
                    || !accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.پیام_به_مدیر, database_classes.accessTypeEnum.askPassword, false))
                {
                    // Close is queued with BeginInvoke so that it runs after Load returns, rather
                    // than from inside Load.
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
            }
            else
            {
                if (!accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.ارسال_پیامک, database_classes.accessTypeEnum.use, true)
                    || !accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.ارسال_پیامک, database_classes.accessTypeEnum.askPassword, false))
                {
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
            }

            // The grid layout file is per user: StartupPath\layouts\ followed by userID, form Name
            // and grid Name concatenated. FormClosed saves to the same path.
            if (File.Exists(Application.StartupPath + "\\layouts\\" + Settings.Default.userID + this.Name + dgvData.Name))
            {
                dgvData.LoadLayout(Application.StartupPath + "\\layouts\\" + Settings.Default.userID + this.Name + dgvData.Name);
            }

            groupsTableAdapter.FillByGroupType(renveRiaDataSet.groups,0);
            defaultSMSBodyTableAdapter.Fill(smsDataset.defaultSMSBody);
            // A separate waiting-window process stays up during the person fill; DoEvents lets it
            // and the form paint before the blocking query runs.
            Process p = tools.showWaitingForm();
            Application.DoEvents();
            // A null selected group becomes -1; the same call runs again in btnSearch_Click.
            personTableAdapter.FillBySearchAccountAll(orderDataSet.person, tools.replaceACharWithPercent(txtSearch.Text, true), 0, Convert.ToInt32(cmxGroups.SelectedValue??-1), -1,-1);
            p.Kill();
            // The variable list depends on mode: 1 in email mode, 2 for SMS. Its rows are the drag
            // source for the text boxes.
            olvVariablesInSMS.SetObjects(variable.getAllVariables(isEmail?1:2));
            // Clears the sample item the designer puts in rlvMobiles so that only real receivers
            // remain.
            rlvMobiles.Items.Clear();
            lvAttachments.Items.Clear();
            // Scheduled send defaults to the server's current date and time, not the local clock.
            fadpSendFutureDate.SelectedDateTime = dataBaseUtils.get_server_current_dateTime();
            txtSendFutureTime.Text = dataBaseUtils.get_server_current_dateTime().TimeOfDay.ToString();
            pageViewMain.SelectedPage = pageSMSBody;
            // With no receivers page, btnNextPhase_SMSBody_Click jumps straight to the send page.
            if (sendJustToManager)
                pageViewMain.Pages.Remove(pageReceivers);
            config.select(false, true);
            if (isEmail)
            {
                if (attachments.Count > 0)
                {
                    // Default email subject used when the caller supplied attachments; it holds a
                    // variable name that calcSMSString fills in.
                    this.txtSubject.Text = " فاکتور شماره [شماره-سفارش]";
                   foreach (string item in attachments)
                   {
                       // Attachments are added with only Tag set, and the path goes into Tag so
                       // emailBG_DoWork can read it back.
                       if (lvAttachments.FindItemByKey(item) != null) continue;
                       FileInfo f = new FileInfo(item);
                       ListViewDataItem L = new ListViewDataItem();
                       L.Text = f.Name;
                       L.Tag = item;
                       L.Image = Resources.email1;
                       lvAttachments.Items.Add(L);
                   }
                    
                }
                // Date, time, scheduling, SMS count, random selection and the SMS warning have no
                // meaning for email, so all are hidden together.
                lblDate.Visible =  lblSendNotificatino.Visible = lblSmsNo.Visible = lblSmsCountNotification.Visible = lblSMSCount.Visible=lblTime.Visible=chxSendFuture.Visible=fadpSendFutureDate.Visible=btnSelectRandom.Visible=txtSendFutureTime.Visible=false;
                this.lblEmailOrNumber.Text = "ایمیل:";
                // Turns off numeric-only input so that email addresses can be typed into the
                // receiver box.
                this.txtEmailOrMobile.NUMERIC = false;
            }
            else
            {
                // The attachments page exists only for email, so SMS mode drops it and
                // btnNextPhase_SMSBody_Click never targets it.
                this.pageViewMain.Pages.Remove(this.pageAttachments);
                this.txtSubject.Enabled = false;
            }
            // Send-type boxes start from the saved configuration; each change fires
            // chxSendType_ToggleStateChanged.
            chxSendType_bot.Checked = config.SEND_TYPE_BOT;
            chxSendType_Telegramyar.Checked = config.SEND_TYPE_TELEGRAMYAR;
            chxSendType_SMS.Checked = config.SEND_TYPE_SMS;

            accessGroupUtils.setColumnVisible(-1,this.Name, dgvData, Settings.Default.userID);
            tools.setFont(this, "Tahoma");

            // Preloaded receivers are added last, after the mode is fixed, because addPersonToList
            // reads isEmail to pick mobiles or emails.
            foreach (int item in personIDs)
                addPersonToList(item);

            foreach (string item in TelNumbers)
                addNumberToList(item);

            
        }

        /// <summary>
        /// Inserts the dragged variable's EN_NAME and a trailing space at the caret; DragOver has
        /// already moved the caret to the pointer.
        /// </summary>
        private void farsiTextBox1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                // Only the first dragged model object is used, even if several rows were dragged.
                string item = ((variable)((BrightIdeasSoftware.OLVDataObject)e.Data).ModelObjects[0]).EN_NAME+" ";
                ((BELNOREL.UserControls.InheritedControls.farsiTextBox)sender).SelectedText = item;
            }
        }

        /// <summary>
        /// Only ObjectListView drag data is accepted; any other data fails the cast and gets no
        /// drop effect.
        /// </summary>
        private void farsiTextBox1_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                BrightIdeasSoftware.OLVDataObject data = (BrightIdeasSoftware.OLVDataObject) e.Data;
                e.Effect = DragDropEffects.All;
            }
            catch (Exception)
            {
                e.Effect = DragDropEffects.None;
            }
            
        }

        /// <summary>
        /// Moves the caret under the pointer on every DragOver so that the drop point follows the
        /// mouse.
        /// </summary>
        private void farsiTextBox1_DragOver(object sender, DragEventArgs e)
        {
           ((BELNOREL.UserControls.InheritedControls.farsiTextBox)sender).SelectionStart = GetCaretIndexFromPoint((BELNOREL.UserControls.InheritedControls.farsiTextBox)sender, e.X, e.Y);
           ((BELNOREL.UserControls.InheritedControls.farsiTextBox)sender).SelectionLength = 0;
           ((BELNOREL.UserControls.InheritedControls.farsiTextBox)sender).Focus();
        }


        /// <summary>
        /// Converts screen coordinates into a character index for the caret, allowing the position
        /// just after the last character.
        /// </summary>
        private int GetCaretIndexFromPoint(TextBox box, int x, int y)
        {
            // Drag events give screen coordinates, so they are mapped to the box before
            // hit-testing.
            Point point = box.PointToClient(new Point(x, y));
            int index = box.GetCharIndexFromPosition(point);
            // GetCharIndexFromPosition returns at most the last character's index. For "abc", a
            // point right of the 'c' gives 2; since its X is past c's left edge, the index becomes
            // 3 and the caret lands at the end.
            if (index == box.Text.Length - 1)
            {
                Point location = box.GetPositionFromCharIndex(index);
                if (point.X > location.X)
                {
                    index++;
                }
            }
            return index;
        }

        /// <summary>
        /// Recounts synchronously when the box loses focus, which catches edits the background
        /// counter skipped while it was busy. Email mode skips this.
        /// </summary>
        private void txtSMSBody_Leave(object sender, EventArgs e)
        {
            try
            {
                // Email bodies have no SMS count, so the label is left untouched in that mode.
                if(!isEmail)
                lblSMSCount.Text =  sms.smscounter(this.txtSMSBody.Text);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmSendSms, subErrors.txtSMSBody_Leave, ex, false);
            }
        }

        private void chxSendFuture_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Date and time inputs are live only while scheduled sending is checked.
            fadpSendFutureDate.Enabled = txtSendFutureTime.Enabled = chxSendFuture.Checked;
        }

        /// <summary>
        /// Opens the template manager in select mode, then refills the templates so any edits made
        /// there appear in the drop-down.
        /// </summary>
        private void btnSearchDefaultSMSBody_Click(object sender, EventArgs e)
        {
            using (frmManageDefaultSMSBody frm = new frmManageDefaultSMSBody())
            {
                frm.selectMode = true;
                frm.ShowDialog();
                defaultSMSBodyTableAdapter.Fill(smsDataset.defaultSMSBody);
                // A selectedID of -1 means the dialog closed without choosing, so the current
                // selection is kept.
                if (frm.selectedID != -1)
                {
                    this.cmxDefaultSMSBody.SelectedValue = frm.selectedID;
                }
            }
        }

        private void btnAddDefaultSMSBody_Click(object sender, EventArgs e)
        {
            // Nothing selected means there is nothing to load.
            if (this.cmxDefaultSMSBody.SelectedIndex == -1) return;
            defaultSMSBodyClass def = new defaultSMSBodyClass();
            def.select(Convert.ToInt32(cmxDefaultSMSBody.SelectedValue ?? -1));
            // The template's title becomes the subject and its body the message text; the manual
            // Leave call then updates the SMS count at once.
            this.txtSubject.Text = def.TITLE;
            this.txtSMSBody.Text = def.BODY;
            this.txtSMSBody_Leave(null,null);
        }
        

        /// <summary>
        /// Next step depends on mode: email goes to attachments, manager mode to the send page,
        /// otherwise to receivers.
        /// </summary>
        private void btnNextPhase_SMSBody_Click(object sender, EventArgs e)
        {
            if (isEmail)
                pageViewMain.SelectedPage = pageAttachments;
            else
                pageViewMain.SelectedPage = sendJustToManager ? pageSendSMS : pageReceivers;
        }

        private void btnNextPhase_receiver_Click(object sender, EventArgs e)
        {
            pageViewMain.SelectedPage = pageSendSMS;
        }

        /// <summary>
        /// Refills the person grid with the search text after passing it through
        /// replaceACharWithPercent, filtered by the chosen group (-1 when none); the waiting window
        /// is shown during the query.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Process p = tools.showWaitingForm();
            Application.DoEvents();
            personTableAdapter.FillBySearchAccountAll(orderDataSet.person, tools.replaceACharWithPercent(txtSearch.Text,true),0,Convert.ToInt32(cmxGroups.SelectedValue??-1) ,-1,-1);
            p.Kill();
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            checkDGV(true);
            
        }

        /// <summary>
        /// Sets the "choosed" check cell of every row in dgvData.Rows to p.
        /// </summary>
        private void checkDGV(bool p)
        {
            int cc = dgvData.Rows.Count;
            for (int i = 0; i < cc; i++)
            {
                dgvData.Rows[i].Cells["choosed"].Value = p;
            }
        }

        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            checkDGV(false);
        }

        /// <summary>
        /// Adds the addresses of every person whose "choosed" cell is true, using the "id" cell as
        /// the person id.
        /// </summary>
        private void btnAddPersonsToReceiver_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvData.Rows.Count; i++)
			{
			    if(Convert.ToBoolean(dgvData.Rows[i].Cells["choosed"].Value))
			    {
                    addPersonToList(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
			    }
			}
        }

        /// <summary>
        /// Loads the person and adds each mobile (SMS mode) or email (email mode) to rlvMobiles,
        /// keyed by the address and tagged with the person id.
        /// </summary>
        private void addPersonToList(int _personID)
        {
            personClass person = new personClass();
            person.select(_personID,true,false);
            if (!isEmail)
            {
                foreach (PersonSMSMobilesClass m in person.MOBILES)
                {
                    // Only numbers starting with "09" or "9" are kept, so "09121234567" passes and
                    // "02112345678" is skipped.
                    if(!m.MOBILE.StartsWith("09") && !m.MOBILE.StartsWith("9"))
                        continue;
                    // An address already in the list under the same Key is skipped, so one person
                    // added twice, or two people sharing a number, gives one entry.
                    if (rlvMobiles.FindItemByKey(m.MOBILE) != null)
                        continue;
                    ListViewDataItem l = new ListViewDataItem();
                    // Display text is "address(name/company)"; btnSend reads only Key and Tag.
                    l.Text = m.MOBILE+"("+person.NAME_COMPANY+")";
                    l.Key = m.MOBILE;
                    l.Image = Resources.person4;
                    l.Tag = m.PERSON_ID;
                    rlvMobiles.Items.Add(l);
                }
            }
            else
            {
                foreach (personEmailsClass em in person.EMAILS)
                {
                    if (rlvMobiles.FindItemByKey(em.EMAIL) != null)
                        continue;
                    ListViewDataItem l = new ListViewDataItem();
                    l.Text = em.EMAIL+"("+person.NAME_COMPANY+")";
                    l.Key = em.EMAIL;
                    l.Image = Resources.email1;
                    l.Tag = em.PERSON_ID;
                    rlvMobiles.Items.Add(l);
                }
            }
        }

        /// <summary>
        /// Validates the typed address before adding it: duplicates first, then format for the
        /// current mode.
        /// </summary>
        private void btnAddMobileToReceiver_Click(object sender, EventArgs e)
        {
            if(rlvMobiles.FindItemByKey(txtEmailOrMobile.Text)!=null)
            {
                tools.showMessageBox("خطا", "این " + (isEmail ? "ایمیل" : "شماره") + " وجود دارد", false);
                    
                return;
            }
            if (!isEmail)
            {
                // A valid SMS number must be exactly 11 characters and start with "09".
                if (txtEmailOrMobile.Text.Length != 11
                    || !txtEmailOrMobile.Text.StartsWith("09"))
                {
                    tools.showMessageBox("خطا", "شماره مورد نظر اشتباه است، فرمت یک شماره صحیح: 09123456789",
                        false);
                    return;
                }
            }
            else
            {
                if (!tools.IsValidEmail(txtEmailOrMobile.Text))
                {
                    tools.showMessageBox("خطا", "ایمیل مورد نظر اشتباه است، فرمت یک ایمیل صحیح: info@mailbox.example",
                        false);
                    return;
                }
            }
            addNumberToList(txtEmailOrMobile.Text);
            // Clears and refocuses the box so the next address can be typed at once; Enter in this
            // box calls this handler through KeyDown.
            this.txtEmailOrMobile.Text = "";
            this.txtEmailOrMobile.Focus();
            this.txtEmailOrMobile.SelectAll();
        }

        /// <summary>
        /// Adds a bare address with Tag -1, meaning no linked person; empty strings are ignored.
        /// </summary>
        private void addNumberToList(string number)
        {
            if (number != "")
            {
                ListViewDataItem l = new ListViewDataItem();
                l.Text = number;
                l.Key = number;
                l.Image = !isEmail ?  Resources.send3: Resources.email1;
                l.Tag = -1;
                rlvMobiles.Items.Add(l);
            }
        }

        /// <summary>
        /// Removes every selected receiver.
        /// </summary>
        private void btnDeleteNumber_Click(object sender, EventArgs e)
        {
            if (rlvMobiles.SelectedItems.Count > 0)
            {
                    // Selected items are copied out first, because removing items from the list
                    // changes SelectedItems while it is being walked.
                    List<ListViewDataItem> items = new List<ListViewDataItem>();
                    for (int i = 0; i < rlvMobiles.SelectedItems.Count; i++)
                    {
                        items.Add(rlvMobiles.SelectedItems[i]);
                    }
                    for (int i = 0; i < items.Count; i++)
                    {
                       rlvMobiles.Items.Remove(items[i]);
                    }
            }

        }

        /// <summary>
        /// Refills the grid with the same search text but different trailing arguments from
        /// btnSearch_Click; the split button holding this item is hidden in the designer.
        /// </summary>
        private void btnShowJustBedehkar_Click(object sender, EventArgs e)
        {
            personTableAdapter.FillBySearchAccountAll(orderDataSet.person, tools.replaceACharWithPercent(txtSearch.Text, true), -1, -1, -1, 0);
        }

        /// <summary>
        /// Logs the close and saves the grid layout to the per-user path that Load reads, creating
        /// the layouts folder first if needed.
        /// </summary>
        private void frmSendSMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, this.Name);
            if (!Directory.Exists(Application.StartupPath + "\\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\layouts");
            }

            dgvData.SaveLayout(Application.StartupPath + "\\layouts\\" + Settings.Default.userID+this.Name + dgvData.Name);
            
            config.Dispose();
        }

        /// <summary>
        /// Starts a background count when the worker is idle; typing while it runs starts nothing
        /// new.
        /// </summary>
        private void txtSMSBody_TextChanged(object sender, EventArgs e)
        {
            if (!smsCounterBackgWorker.IsBusy)
            {
                smsCounterBackgWorker.RunWorkerAsync();
            }
            
            // Shows the previous result at once; the fresh count arrives in RunWorkerCompleted.
            lblSMSCount.Text = s;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls: Escape closes, Enter acts
        /// on the focused box, and Ctrl+Alt+W writes the grid's column data.
        /// </summary>
        private void frmSendSMS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Shift && !e.Control)
            {
                if (txtEmailOrMobile.Focused)
                {
                    btnAddMobileToReceiver_Click(null, null);
                }
                else if (txtSearch.Focused)
                {
                    btnSearch_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control )
            {
                accessGroupUtils.writeColumnsData(this.Name, dgvData, "ارسال پیامک", "افراد");
            }
        }

        /// <summary>
        /// Runs smscounter off the UI thread and stores the result in s; errors are logged and s
        /// keeps its old value.
        /// </summary>
        private void smsCounterBackgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                s= sms.smscounter(txtSMSBody.Text);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmSendSms, subErrors.smsCounterBackgWorker_DoWork, ex, false);
            }
        }

        private void smsCounterBackgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblSMSCount.Text = s;
        }

        /// <summary>
        /// Checks the send options, then queues SMS and Telegram rows per receiver, queues one SMS
        /// to the manager, or starts the email worker.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Scheduled sending applies only to SMS; any Telegram type blocks a scheduled send.
            if (chxSendFuture.Checked && (chxSendType_bot.Checked || chxSendType_Telegramyar.Checked))
            {
                tools.showMessageBox("خطا","برای پیام\u200Cهای تلگرامی و ربات امکان ارسال در آینده وجود ندارد",false);
                return;
            }

            // Email mode ignores the send-type boxes, so an empty choice blocks only SMS sending.
            if (!chxSendType_bot.Checked && !chxSendType_SMS.Checked && !chxSendType_Telegramyar.Checked && !isEmail)
            {
                tools.showMessageBox("خطا", "حداقل یکی از نحوه\u200Cهای ارسال باید تیک خورده باشد", false);
                return;
            }

            // c is the receiver count shown in the final message; manager mode resets it to 1.
            int c = rlvMobiles.Items.Count;
            if (!isEmail)
            {
                if (tools.showMessageBox("سوال", "آیا مایل به ارسال پیام هستید؟", false) == DialogResult.Yes)
                {
                    DateTime _dd = fadpSendFutureDate.SelectedDateTime.Value;
                    // Time comes from the masked text as HH:MM: for "14:30", characters 0–1 give
                    // 14 and 3–4 give 30; seconds are fixed at 0.
                    _dd =
                        new DateTime(_dd.Year, _dd.Month, _dd.Day, Convert.ToInt32(txtSendFutureTime.Text.Substring(0, 2)),
                            Convert.ToInt32(txtSendFutureTime.Text.Substring(3, 2)), 0);
                    if (!this.sendJustToManager)
                    {
                        for (int i = 0; i < c; i++)
                        {
                            string _mobile = rlvMobiles.Items[i].Key.ToString();
                            // Reloading PERSON for each receiver is what makes person variables in
                            // the body resolve per recipient; manual entries pass Tag -1.
                            _order.PERSON_ID = Convert.ToInt32(rlvMobiles.Items[i].Tag);
                            _order.PERSON.select(Convert.ToInt32(rlvMobiles.Items[i].Tag),true,false);
                            string _text = variable.calcSMSString(txtSMSBody.Text, _order, new orderItemsClass(),refTypeEnum.factorOrder, new BELNOREL.ChapyarBT.BUS.ChequeClass(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, 0, "");

                            // Drops the first character of the formatted number and prefixes 98,
                            // so a formatted 09123456789 becomes 989123456789 for the Telegram
                            // requests.
                            string _mobileInWSSMS = _mobile.GetTelephonFormat(true).Remove(0, 1).Insert(0, "98");

                            smsMessageClass _smsMessage = new smsMessageClass();
                            TelegramRequestsClass requestsClass = new TelegramRequestsClass();
                            // Telegram requests fall back to the converted number when the person
                            // has no name.
                            var fullName = string.IsNullOrWhiteSpace(_order.PERSON.NAME) ? _mobileInWSSMS : _order.PERSON.NAME;
                            // Last four digits of the converted number, e.g. "6789" from
                            // 989123456789.
                            var Mobile4Digit = _mobileInWSSMS.Substring(_mobileInWSSMS.Length - 4, 4);
                            // The SMS row keeps the number as listed (_mobile), not the converted
                            // form; its time is the chosen date when scheduled and server time
                            // otherwise.
                            if (chxSendType_SMS.Checked)
                              _smsMessage.insert("", _mobile, _text, "", -1, refTypeEnum.unKnown, default(BELNOREL.Enums.smsStatusEnum), 0, chxSendFuture.Checked, chxSendFuture.Checked ? _dd : dataBaseUtils.get_server_current_dateTime(), smsTypeEnum.send, -1, "", DateTime.MinValue, "", TelegramKeyboardTypeEnum.Initiator);


                            // Each checked type writes its own row, so one receiver can get an SMS
                            // and two Telegram requests.
                            if (chxSendType_Telegramyar.Checked)
                                requestsClass.insert(
                                    TelegramRequestTypeEnum.Send_Telegramyar_Text,
                                    $"-موبایل {_mobileInWSSMS} -متن {_text}", fullName, Mobile4Digit, _mobileInWSSMS, _text, TelegramRequestStatusEnum.Added,
                                    _order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator, _order.PERSON.ID, refTypeEnum.person,
                                    chxSendFuture.Checked, chxHasTelegramSignature.Checked, chxSendFuture.Checked ? _dd : dataBaseUtils.get_server_current_dateTime());


                            if (chxSendType_bot.Checked)
                                requestsClass.insert(
                                    TelegramRequestTypeEnum.Send_Robot_Text,
                                    $"-موبایل {_mobileInWSSMS} -متن {_text}", fullName, Mobile4Digit, _mobileInWSSMS, _text, TelegramRequestStatusEnum.Added,
                                    _order.PERSON.ID, "", TelegramKeyboardTypeEnum.Initiator,_order.PERSON.ID, refTypeEnum.person,
                                    chxSendFuture.Checked, chxHasTelegramSignature.Checked, chxSendFuture.Checked ? _dd : dataBaseUtils.get_server_current_dateTime());
                        }
                    }
                    else
                    {
                        // Manager mode ignores rlvMobiles and sends one message whose body starts
                        // with the current user's name and a line break.
                        c = 1;
                        string _mngMobile = config.MANAGERMOBILE;
                        _order.PERSON.select(-1, true, false);
                        usersClass cusr = new usersClass();
                        cusr.select(Settings.Default.userID, false, false);
                        string _txt = variable.calcSMSString(cusr.NAME + ":\r\n" + txtSMSBody.Text, _order, new orderItemsClass(), refTypeEnum.factorOrder, new BELNOREL.ChapyarBT.BUS.ChequeClass(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, 0, "");
                        smsMessageClass _smsMessage = new smsMessageClass();
                        _smsMessage.insert("", _mngMobile, _txt, "", -1, refTypeEnum.unKnown, default(BELNOREL.Enums.smsStatusEnum), 0, chxSendFuture.Checked, chxSendFuture.Checked ? _dd : dataBaseUtils.get_server_current_dateTime(), smsTypeEnum.send, -1, "", DateTime.MinValue, "", TelegramKeyboardTypeEnum.Initiator);
                    }
                    tools.showMessageBox("پیام", "تعداد " + c + " عدد پیام در صف ارسال قرار گرفته\u200Cاند. با مراجعه به بخش پشت زمینه چاپیار می\u200Cتوانید از روند ارسال آگاه شوید", false);
                    // Queuing ends the wizard; actual delivery happens elsewhere.
                    this.Close();
                }
            }
            else
            {
                // IsBusy stops a second click from starting another run; the progress bar counts
                // one step per receiver.
                if (!emailBG.IsBusy && tools.showMessageBox("سوال", "آیا مایل به ارسال ایمیل هستید؟", false) == DialogResult.Yes)
                {
                    rpbSendEmail.Visible = lblSendEmailNotification.Visible = true;
                    rpbSendEmail.Maximum = c;
                    emailBG.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Adds every number returned by the selector dialog through addNumberToList.
        /// </summary>
        private void btnSelectRandom_Click(object sender, EventArgs e)
        {
            using (frmRandomNumberSelector frm = new frmRandomNumberSelector())
            {
                frm.ShowDialog();
                foreach (string n in frm.numbers)
                {
                    addNumberToList(n);
                }
            }
        }


        /// <summary>
        /// When the send page opens, renders a preview of the body and subject for the first
        /// receiver, or for the manager message.
        /// </summary>
        private void pageViewMain_SelectedPageChanged(object sender, EventArgs e)
        {
            if (pageViewMain.SelectedPage == pageSendSMS)
            {
                if (!sendJustToManager)
                {
                    // With no receivers the user is sent back to the receivers page, so the send
                    // page cannot be reached with an empty list.
                    if (rlvMobiles.Items.Count > 0)
                    {
                        _order.PERSON_ID = Convert.ToInt32(rlvMobiles.Items[0].Tag);
                        _order.PERSON.select(Convert.ToInt32(rlvMobiles.Items[0].Tag),true,false);
                        string _text =variable.calcSMSString(txtSMSBody.Text, _order, new orderItemsClass(), refTypeEnum.factorOrder, new BELNOREL.ChapyarBT.BUS.ChequeClass(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, 0, "");
                        string _title = variable.calcSMSString(txtSubject.Text, _order, new orderItemsClass(), refTypeEnum.factorOrder, new BELNOREL.ChapyarBT.BUS.ChequeClass(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, 0, "");
                        txtShowSMSBody.Text = _text;
                        txtSampleSubject.Text = _title;
                    }
                    else
                    {
                        tools.showMessageBox("خطا", "هیچ گیرنده\u200Cای انتخاب نشده است", false);
                        pageViewMain.SelectedPage = pageReceivers;
                    }
                }
                else
                {
                    // Person id -1 clears PERSON before the preview, matching the manager branch
                    // in btnSend_Click.
                    _order.PERSON.select(-1,true,false);
                    usersClass cusr = new usersClass();
                    cusr.select(Settings.Default.userID, false, false);
                    string _txt =
                        variable.calcSMSString(cusr.NAME + ":\r\n" + txtSMSBody.Text, _order, new orderItemsClass(), refTypeEnum.factorOrder, new BELNOREL.ChapyarBT.BUS.ChequeClass(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, 0, "");
                    txtShowSMSBody.Text = _txt;
                }
            }
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            rlvMobiles.Items.Clear();
        }

        /// <summary>
        /// Appends each chosen path to txtFilePath followed by "|"; a path already in the text is
        /// skipped.
        /// </summary>
        private void btnOpenAttachment_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog o = new OpenFileDialog())
            {
                o.Filter = "All Files|*.*";
                o.Multiselect = true;
                if (o.ShowDialog() == DialogResult.OK)
                {
                    foreach (string item in o.FileNames)
                    {
                        if (txtFilePath.Text.Contains(item)) continue;
                        txtFilePath.Text += item + "|";
                    }

                }
            }
        }

        /// <summary>
        /// Splits the collected paths on "|" and lists each file by name, keeping the full path in
        /// Tag.
        /// </summary>
        private void btnAddAttachment_Click(object sender, EventArgs e)
        {
            // The trailing separator leaves an empty last element, e.g. "a.txt|b.txt|" splits to
            // "a.txt", "b.txt", "", and the empty one is skipped below.
            string[] files = txtFilePath.Text.Split('|');
            foreach (string item in files)
            {
                if (item == "") continue;
                if (lvAttachments.FindItemByKey(item) != null) continue;
                FileInfo f = new FileInfo(item);
                ListViewDataItem L = new ListViewDataItem();
                L.Text = f.Name;
                L.Tag = item;
                L.Image = Resources.email1;
                lvAttachments.Items.Add(L);
            }
            // Cleared so the same paths are not added again on the next click.
            txtFilePath.Text = "";
        }

        private void btnNextPhase_attachments_Click(object sender, EventArgs e)
        {
            pageViewMain.SelectedPage = pageReceivers;
        }

        /// <summary>
        /// Sends one email per receiver with every listed attachment, rendering body and subject
        /// against each receiver's person.
        /// </summary>
        private void emailBG_DoWork(object sender, DoWorkEventArgs e)
        {
            List<string> _attachments=new List<string>();
            // Attachment paths are read from the Tag values set when the items were added.
            for (int i = 0; i < lvAttachments.Items.Count; i++)
			{
			    _attachments.Add(lvAttachments.Items[i].Tag.ToString());
			}
            for (int i = 0; i < rlvMobiles.Items.Count; i++)
            {
                string _email = rlvMobiles.Items[i].Key.ToString();
                _order.PERSON.select(Convert.ToInt32(rlvMobiles.Items[i].Tag),true,false);
                
                string _text = variable.calcSMSString(txtSMSBody.Text, _order, new orderItemsClass(),refTypeEnum.factorOrder, new BELNOREL.ChapyarBT.BUS.ChequeClass(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, 0, "");
                string _title = variable.calcSMSString(txtSubject.Text, _order, new orderItemsClass(), refTypeEnum.factorOrder, new BELNOREL.ChapyarBT.BUS.ChequeClass(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, 0, "");
               
                

                bool _ok = emailClass.sendEmail(_order.PERSON, config.EMAIL_USER,
                    config.EMAIL_PASSWORD, _email, _title, _text, _attachments);
                // A failure is recorded and the loop carries on with the next receiver.
                if (!_ok)
                {
                    notOkEmails.Add(_order.PERSON.NAME_COMPANY+"("+_email+")");
                }
                // The worker runs off the UI thread, so progress updates go through Invoke when
                // needed.
                if (rpbSendEmail.InvokeRequired)
                {
                    this.rpbSendEmail.Invoke(new MethodInvoker(delegate { rpbSendEmail.Value1++; }));
                }
                else
                {
                    rpbSendEmail.Value1++;
                }
            }
        }

        /// <summary>
        /// Hides the progress controls, reports any failed addresses, and closes the form whether
        /// or not sends failed.
        /// </summary>
        private void emailBG_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblSendEmailNotification.Visible=rpbSendEmail.Visible = false;
            tools.showMessageBox("پیام","ارسال ایمیل انجام شد" + (notOkEmails.Count > 0 ? "\r\nایمیل\u200Cهای ناموفق عبارتند از: \r\n" + string.Join(" - ", notOkEmails) : ""), false);
            
            this.Close();
        }

        /// <summary>
        /// Adds the pasted numbers from the dialog; Numbers stays null when nothing was accepted.
        /// </summary>
        private void btnCopyPaste_Click(object sender, EventArgs e)
        {
            using (frmNumberCopyPaste frm = new frmNumberCopyPaste())
            {
                 frm.ShowDialog();
                 if (frm.Numbers != null)
                 {
                     foreach (string item in frm.Numbers)
                     {
                         addNumberToList(item);
                     }
                 }
            }
        }

        /// <summary>
        /// The Telegram signature option matters only for bot or Telegramyar sends, so it is
        /// visible only while one of them is checked.
        /// </summary>
        private void chxSendType_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            chxHasTelegramSignature.Visible = chxSendType_bot.Checked || chxSendType_Telegramyar.Checked;
        }

        

    }
}
