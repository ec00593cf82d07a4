/*
 * Drives a wizard for composing a message and collecting receivers, in either SMS mode or email
 * mode, which the caller chooses by setting isEmail before the form loads. On load it checks
 * access, fills the person grid and the variables list, and seeds the receiver list from personIDs
 * and TelNumbers. Receivers go into rlvMobiles keyed by number or email; the Tag holds the person
 * id, or -1 for entries typed in by hand. While the SMS body is edited, a debounced HTTP call
 * fetches the page count. The public fields must be set before Load, because Load reads them only
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using WelsaNex.Business.BusinessObject;
using BELNOREL.UserControls;
using WelsaNex.ValueObject;
using Newtonsoft.Json.Linq;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public partial class frmSendSMS : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Created in code rather than in the designer; the constructor adds it to groupBox35 and
        /// hooks it to the same toggle handler as the Rubika box.
        /// </summary>
        private readonly RadCheckBox chxSendType_Bale = new RadCheckBox()
        {
            Name = "chxSendType_Bale",
            Text = "بله",
            AutoSize = true,
            Anchor = AnchorStyles.Top | AnchorStyles.Left,
            RightToLeft = RightToLeft.Yes,
        };

        private readonly RadCheckBox chxSendType_Rubika = new RadCheckBox()
        {
            Name = "chxSendType_Rubika",
            Text = "روبیکا",
            AutoSize = true,
            Anchor = AnchorStyles.Top | AnchorStyles.Left,
            RightToLeft = RightToLeft.Yes,
        };

        /// <summary>
        /// Groups rapid edits so that only the last change within 200 ms sends a page-count
        /// request.
        /// </summary>
        private readonly DebounceDispatcher debounce;
        /// <summary>
        /// A single client serves every page-count request, and any request taking longer than 3
        /// seconds is cancelled.
        /// </summary>
        private readonly HttpClient client;
        private readonly PersonSMSMobilesBus personMobileBus;
        private readonly PersonBus personBus;
        /// <summary>
        /// Shared by every AddPersonToList call and cleared before each item is built.
        /// </summary>
        private StringBuilder stringBuilder;
        private bool signatureShown;
        private readonly ChapyarBT.BUS.configurationClass config = new ChapyarBT.BUS.configurationClass();

        /// <summary>
        /// Must be set before Load; it picks which access part is checked and removes the receivers
        /// page.
        /// </summary>
        public bool sendJustToManager = false;
        /// <summary>
        /// Load assigns this same list to the grid as its chosen IDs and adds each person as a
        /// receiver.
        /// </summary>
        public List<int> personIDs = new List<int>();
        public List<string> TelNumbers = new List<string>();
        /// <summary>
        /// Switches the form between email and SMS mode; Load and each add method read it.
        /// </summary>
        public bool isEmail = false;
        /// <summary>
        /// File paths that Load lists as attachments, only in email mode.
        /// </summary>
        public List<string> attachments = new List<string>();
        public orderClass _order = new orderClass();
        private WhatsappRestrictionBanner _whatsappRestrictionBanner;
        private List<string> notOkEmails = new List<string>();

        public frmSendSMS()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that groupBox35 already exists.
            groupBox35.Controls.Add(chxSendType_Bale);
            groupBox35.Controls.Add(chxSendType_Rubika);
            chxSendType_Bale.ToggleStateChanged += chxSendType_ToggleStateChanged;
            chxSendType_Rubika.ToggleStateChanged += chxSendType_ToggleStateChanged;

            debounce = new DebounceDispatcher();
            
            client = new HttpClient
            {
                Timeout = TimeSpan.FromSeconds(3)
            };

            personMobileBus = new PersonSMSMobilesBus();
            personBus = new PersonBus();
            stringBuilder = new StringBuilder();
        }

        private void frmSendSMS_Load(object sender, EventArgs e)
        {
            //checkAccess for check be send all person or only manager or...

            if (sendJustToManager)
            {
                // Both openPart and editPartData must pass. On failure, BeginInvoke queues Close
                // to run after Load returns, and the return skips all the loading below.
                if (!AuthorizationHelper.CheckAccess(
                        programPartsEnum.frmSendSMSToMangers,
                        accessTypeEnum.openPart, true) ||
                    !AuthorizationHelper.CheckAccess(
                        programPartsEnum.frmSendSMSToMangers,
                        accessTypeEnum.editPartData, false))
                {
                    this.BeginInvoke(new MethodInvoker(Close));
                    return;
                }
            }
            else
            {
                // The same two checks, against the send-to-all part.
                if (!AuthorizationHelper.CheckAccess(
                        programPartsEnum.frmSendSMSToAll,
                        accessTypeEnum.openPart, true) ||
                    !AuthorizationHelper.CheckAccess(
                        programPartsEnum.frmSendSMSToAll,
                        accessTypeEnum.editPartData, false))
                {
                    this.BeginInvoke(new MethodInvoker(Close));
                    return;
                }
            }


            // The grid starts with the passed personIDs already chosen.
            dgvData.ChoosedIDs = personIDs;
            dgvData.LoadLayout("");
            // Fills groups of type 0, and selecting -1 starts with no group chosen, so
            // GetSelectedGroupId returns -1.
            groupsTableAdapter.FillByGroupType(chapYarDataSet.groups, 0);
            cmxGroups.SelectedValue = -1;


           
            // The wait form is a separate process; the finally block kills it even when the fill
            // throws.
            Process frmWait = toolsSpace.tools.showWaitingForm();
            try
            {
                // Lets pending UI messages run before the blocking query starts.
                Application.DoEvents();

                // Uses the same arguments as btnSearch_Click: the search text passed through
                // replaceACharWithPercent, then 0, the group id, -1 and -1.
                personTableAdapter.FillBySearchAccountAll(
                    orderDataSet.person,
                    toolsSpace.tools.replaceACharWithPercent(txtSearch.Text),
                    0,
                    GetSelectedGroupId(),
                    -1,
                    -1
                );
            }
            finally
            {
                frmWait.SafeKill();
            }
            
            // Email mode offers Latin and Persian variables without separators; SMS mode offers
            // person variables together with the payment form.
            olvVariablesInSMS.LoadDataSet(isEmail
                ? variable.VariablesFillTypeEnum.
                    FillPersonVariablesInLatinAndPersianVO_withoutSeparators
                : variable.VariablesFillTypeEnum
                    .FillPersonVariablesAndPaymentFormForPrint);
            rlvMobiles.Items.Clear();
            lvAttachments.Items.Clear();
            // The future send date defaults to the database server's current time.
            fadpSendFutureDate.SelectedDate = dataBaseUtils.get_server_current_dateTime();
            pageViewMain.SelectedPage = pageSMSBody;

            // In manager mode btnNextPhase_SMSBody_Click goes straight to the send page, so the
            // receivers page is removed.
            if (sendJustToManager)
                pageViewMain.Pages.Remove(pageReceivers);

            // Loads the configuration whose SEND_TYPE flags are copied into the checkboxes below.
            config.select(false, true);
            
            if (isEmail)
            {
                if (attachments.Count > 0)
                {
                    // Presets a subject that contains an order-number placeholder.
                    txtSubject.Text = " فاکتور شماره [شماره-سفارش]";
                    foreach (string f in attachments)
                    {
                        if (lvAttachments.FindItemByKey(f) != null)
                            continue;

                        FileInfo fi = new FileInfo(f);
                        ListViewDataItem item = new ListViewDataItem();
                        item.Text = fi.Name;
                        item.Tag = f;
                        item.Image = Properties.Resources.email1;

                        lvAttachments.Items.Add(item);
                    }
                }
            }

            // Person receivers are added before the raw numbers.
            foreach (int personID in personIDs)
                AddPersonToList(personID);

            foreach (string tel in TelNumbers)
                AddNumberToList(tel);

            if (isEmail)
            {
                // One chained assignment hides every control that only applies to SMS.
                lblSendNotificatino.Visible =
                    lblSMSCount.Visible =
                        lblSmsCountNotification.Visible =
                            lblSmsNo.Visible =
                                chxSendFuture.Visible =
                                    fadpSendFutureDate.Visible =
                                        btnSelectRandom.Visible = false;

                lblEmailOrNumber.Text = "ایمیل:";
                // Turns off numeric-only input so that an email address can be typed.
                txtEmailOrMobile.NUMERIC = false;
            }
            else
            {
                // SMS mode has no attachments, and the subject box is disabled.
                pageViewMain.Pages.Remove(pageAttachments);
                txtSubject.Enabled = false;
            }

            // Three send types come from config and four from the ConfigWrapper singleton.
            chxSendType_bot.Checked = config.SEND_TYPE_BOT;
            chxSendType_Telegramyar.Checked = config.SEND_TYPE_TELEGRAMYAR;
            chxSendType_SMS.Checked = config.SEND_TYPE_SMS;

            chxSendType_Whatsapp.Checked = ConfigWrapper.Instance.SendViaWhatsapp;
            chxSendType_Eitaa.Checked = ConfigWrapper.Instance.SendViaEitaa;
            chxSendType_Bale.Checked = ConfigWrapper.Instance.SendViaBale;
            chxSendType_Rubika.Checked = ConfigWrapper.Instance.SendViaRubika;
            
            
            // Created together with the form and disposed in frmSendSMS_FormClosed.
            _whatsappRestrictionBanner = new WhatsappRestrictionBanner(this);
            // Applies this form's column visibility for the current user.
            accessGroupUtils.setColumnVisible(-1, Name, dgvData, mainDataBase.GlobalUserID);
        }

        /// <summary>
        /// Each edit restarts a 200 ms debounce at ApplicationIdle priority. When it fires, the
        /// text of ucMessageChooser1 is posted to the counter service with an empty form body. The
        /// continuation runs on the UI context captured here, so it can set lblSMSCount safely. The
        /// catch only sees exceptions raised while scheduling; failures inside the request or the
        /// continuation never reach it.
        /// </summary>
        private void txtSMSBody_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                debounce.Debounce(200, (_) =>
                {
                    // Escaping makes the text safe inside the query string; for example "a b"
                    // becomes "a%20b".
                    string ss = Uri.EscapeDataString(
                        ucMessageChooser1.Text);
                    string url = "https://services.mizbansms.com/api/Customer/SmsCounter?message=" + ss;
                    client.PostAsync(
                            new Uri(url),
                            new StringContent(string.Empty, Encoding.UTF8, "application/x-www-form-urlencoded"))
                        .ContinueWith(task =>
                        {
                            // Only a successful status is parsed, and a response without a
                            // pageCount key leaves the label unchanged.
                            if (task.IsCompleted && task.Result.IsSuccessStatusCode)
                            {
                                var json = JObject.Parse(task.Result.Content.ReadAsStringAsync().Result);
                                lblSMSCount.Text = json.TryGetValue("pageCount", out var token) ? $"{token}" : lblSMSCount.Text;
                            }
                        }, TaskScheduler.FromCurrentSynchronizationContext());
                },null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            }
            catch (Exception ex)
            {
                // Logs the exception and resets the shown count to "0".
                GlobalLogHelper.AddExceptionLog(ex, new DateTime(), "txtSMSBody_TextChanged");
                lblSMSCount.Text = "0";
            }
        }

        private void chxSendFuture_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The date picker is enabled only while future sending is checked.
            fadpSendFutureDate.Enabled = chxSendFuture.Checked;
        }

        /// <summary>
        /// Sets the page order: email goes body, attachments; SMS goes body, receivers, send;
        /// manager mode goes body, send.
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

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Same wait-form pattern and query as in Load, re-run with the current search text and
            // group.
            Process frmWait = toolsSpace.tools.showWaitingForm();
            try
            {
                Application.DoEvents();

                personTableAdapter.FillBySearchAccountAll(
                    orderDataSet.person,
                    toolsSpace.tools.replaceACharWithPercent(txtSearch.Text),
                    0,
                    GetSelectedGroupId(),
                    -1,
                    -1
                );
            }
            finally
            {
                frmWait.SafeKill();
            }
        }

        /// <summary>
        /// A null selection maps to -1, the same value Load selects; a selected value of 5 returns
        /// 5.
        /// </summary>
        private int GetSelectedGroupId()
        {
            return cmxGroups.SelectedValue == null ? -1 : Convert.ToInt32(cmxGroups.SelectedValue);
        }

        private void btnManagePersons_Click(object sender, EventArgs e)
        {
            object selectedGroup;
            using (FrmManagePersons frm = new FrmManagePersons(false))
            {
                frm.ShowDialog(this);
            }

            // Saves the selection after the dialog closes so that it can be restored once the
            // refill below rebinds the combo. The search then re-runs to show any edits.
            selectedGroup = cmxGroups.SelectedValue ?? -1;
            groupsTableAdapter.FillByGroupType(chapYarDataSet.groups, 0);
            cmxGroups.SelectedValue = selectedGroup;
            btnSearch_Click(null, null);
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            dgvData.ChooseAllRows(true);
        }

        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            dgvData.ChooseAllRows(false);
        }

        private void btnAddPersonsToReceiver_Click(object sender, EventArgs e)
        {
            // Each chosen ID goes through AddPersonToList, which skips keys already in the list.
            dgvData.ChoosedIDs.ForEach(AddPersonToList);
        }

        /// <summary>
        /// Loads the person and, in SMS mode, adds each valid mobile as "number(NameCompany)" keyed
        /// by the number. For example, 09121234567 for company "Shop" shows as "09121234567(Shop)".
        /// In email mode it adds the person's emails the same way. A person with no valid mobile or
        /// email adds nothing. The Tag holds the person id.
        /// </summary>
        private void AddPersonToList(int _personID)
        {
            PersonVO _person = personBus.GetEntity(_personID);

            if (!isEmail)
            {
                if (personMobileBus.TryGetValidMobiles(_person, out IEnumerable<string> _validnumbers))
                {
                    foreach (string validnumber in _validnumbers)
                    {
                        if (rlvMobiles.FindItemByKey(validnumber) != null)
                            continue;

                        ListViewDataItem item = new ListViewDataItem();
                        // The builder is shared, so it is cleared before each item.
                        stringBuilder.Clear();
                        stringBuilder.Append(validnumber);
                        stringBuilder.Append("(");
                        stringBuilder.Append(_person.NameCompany);
                        stringBuilder.Append(")");

                        item.Text = stringBuilder.ToString();
                        item.Key = validnumber;
                        item.Image = Properties.Resources.person4;
                        item.Tag = _person.Id;

                        rlvMobiles.Items.Add(item);
                    }
                }
            }
            else
            {
                // The email bus is disposed as soon as the lookup and the loop are done.
                using (PersonEmailsBus perEmBus = new PersonEmailsBus())
                {
                    if (perEmBus.TryGetPersonEmails(_person.Id,
                            out List<PersonEmailsVO> emails))
                    {
                        foreach (PersonEmailsVO email in emails)
                        {
                            if (rlvMobiles.FindItemByKey(email) != null)
                                continue;

                            ListViewDataItem item = new ListViewDataItem();
                            item.Text = email + "(" + _person.NameCompany + ")";
                            item.Key = email;
                            item.Image = Properties.Resources.email1;
                            item.Tag = _person.Id;

                            rlvMobiles.Items.Add(item);
                        }
                    }
                }
            }
        }

        private void btnAddMobileToReceiver_Click(object sender, EventArgs e)
        {
            // Compares the raw typed text with the existing keys before any format check.
            if (rlvMobiles.FindItemByKey(txtEmailOrMobile.Text) != null)
            {
                toolsSpace.tools.showMessageBox("خطا", "این " + (isEmail ? "ایمیل" : "شماره") + " وجود دارد");
                return;
            }

            if (!isEmail)
            {
                // A mobile number must be exactly 11 characters and start with "09": 09123456789
                // passes, but 9123456789 fails because it has only 10 characters.
                if (txtEmailOrMobile.Text.Length != 11 || !txtEmailOrMobile.Text.StartsWith("09"))
                {
                    toolsSpace.tools.showMessageBox("خطا",
                        "شماره مورد نظر اشتباه است، فرمت یک شماره صحیح: 09123456789");
                    return;
                }
            }
            else
            {
                if (!toolsSpace.tools.IsValidEmail(txtEmailOrMobile.Text))
                {
                    toolsSpace.tools.showMessageBox("خطا",
                        "ایمیل مورد نظر اشتباه است، فرمت یک ایمیل صحیح: info@shop.example");
                    return;
                }
            }

            // Clears the box and refocuses it so that the next entry can be typed straight away.
            AddNumberToList(txtEmailOrMobile.Text);
            txtEmailOrMobile.Text = "";
            txtEmailOrMobile.Focus();
            txtEmailOrMobile.SelectAll();
        }

        /// <summary>
        /// Ignores an empty string and tags the item -1, meaning it is not tied to a person. It
        /// does no duplicate check of its own; btnAddMobileToReceiver_Click checks before calling
        /// it.
        /// </summary>
        private void AddNumberToList(string number)
        {
            if (number != "")
            {
                ListViewDataItem item = new ListViewDataItem();
                item.Text = number;
                item.Key = number;
                item.Image = !isEmail ? Properties.Resources.send3 : Properties.Resources.email1;
                item.Tag = -1;
                rlvMobiles.Items.Add(item);
            }
        }

        private void btnDeleteNumber_Click(object sender, EventArgs e)
        {
            if (rlvMobiles.SelectedItems.Count > 0)
            {
                // The selected items are copied first, because removing items changes
                // SelectedItems while the loop would still be reading it.
                List<ListViewDataItem> ItemsToDelete = new List<ListViewDataItem>();
                for (int i = 0; i < rlvMobiles.SelectedItems.Count; i++)
                {
                    ItemsToDelete.Add(this.rlvMobiles.SelectedItems[i]);
                }

                for (int i = 0; i < ItemsToDelete.Count; i++)
                {
                    rlvMobiles.Items.Remove(ItemsToDelete[i]);
                }
            }
        }

        private void btnShowJustBedehkar_Click(object sender, EventArgs e)
        {
            // Unlike btnSearch_Click, this shows no wait form, passes -1 where the group id goes,
            // and passes 0 as the last argument.
            personTableAdapter.FillBySearchAccountAll(orderDataSet.person,
                toolsSpace.tools.replaceACharWithPercent(txtSearch.Text), -1, -1, -1, 0);
        }

        private void frmSendSMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the grid layout, then disposes the banner and the config; nulling the banner
            // prevents a second dispose.
            dgvData.SaveLayout("");
            _whatsappRestrictionBanner?.Dispose();
            _whatsappRestrictionBanner = null;
            config.Dispose();
        }

        private void frmSendSMS_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Esc closes the form, and plain Enter triggers the action of whichever text box
            // has focus.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Shift && !e.Control)
            {
                if (txtEmailOrMobile.Focused)
                    btnAddMobileToReceiver_Click(null, null);
                else if (txtSearch.Focused)
                    btnSearch_Click(null, null);
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                accessGroupUtils.writeColumnsData(Name, dgvData, "ارسال پیامک", "افراد");
            }
        }

        private System.ComponentModel.IContainer components = null;
    }
}
