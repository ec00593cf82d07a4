/*
 * Collects a reply text and saves it as an inbox message tied to a reference record, with the
 * given person recorded as its receiver. The constructor stores the reference and recipient. The
 * send handler checks the text, inserts the message, uses the returned ID to insert the receiver
 * row, and closes with OK. Enter and Escape reach the form's key handler first and trigger send or
 * close.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ExceptionManager;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using WelsaNex.Business.BusinessObject;
using BELNOREL.Tools;


namespace BELNOREL.ChapyarForms
{
    public partial class frmSendTicketReply : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private int refID;
        private int refType;
        private int personID;
        /// <summary>
        /// Assigned on each send attempt before the insert, so it holds the last attempted message
        /// even if saving fails.
        /// </summary>
        public InboxVO inboxVO { get; set; }
        public frmSendTicketReply(int refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType, int personID, string personName)
        {
            InitializeComponent();
            this.refID = refID;
            this.refType = (int)refType;
            this.personID = personID;
            // Appends the recipient's name to the caption set in the designer.
            groupBoxTitle.Text += personName;
            this.txtReply.Focus();
        }

        private void btnSendReply_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, and nothing is saved.
            if (string.IsNullOrWhiteSpace(txtReply.Text))
            {
                toolsSpace.tools.showMessageBox("خطا", "متن پیام خالی است", false);
                return;
            }
            try
            {
                using (ChapyarHelper.IBussinessObject.IInboxBus inboxBus = new WelsaNex.Business.BusinessObject.InboxBus())
                {
                    ChapyarHelper.IBussinessObject.IInboxReceiverBus iInboxReceiverBus = new WelsaNex.Business.BusinessObject.InboxReceiverBus();
                    inboxVO = new InboxVO
                    {
                        Message = txtReply.Text,
                        CreatedDate = DateTime.Now,
                        MessageType = 5,
                        Sender = mainDataBase.GlobalUserID,
                        SenderName = mainDataBase.GlobalUser.NAME,
                        SenderPersonID = -1,
                        RefID = refID,
                        RefType = refType
                    };
                    // The receiver row needs the ID returned here, so the two inserts must stay in
                    // this order.
                    int inboxID = inboxBus.Insert(inboxVO);
                    WelsaNex.ValueObject.InboxReceiverVO receiverVO = new WelsaNex.ValueObject.InboxReceiverVO
                    {
                        InboxID = inboxID,
                        Receiver = -1,
                        ReceiverPersonID = personID
                    };
                    int receiverId = iInboxReceiverBus.Insert(receiverVO);
                    // Reached only when both inserts succeed.
                    DialogResult = DialogResult.OK;
                }
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
                // The error is logged and shown, and the dialog stays open with the typed reply.
                DialogResult = DialogResult.None;
            }

        }

        private void frmSendTicketReply_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Return, e))
            {
                // Going through the button runs the same empty-text check as a mouse click.
                btnSendReply.PerformClick();
            }
            else if (KeyTools.IsKey(Keys.Escape, e))
            {
                this.Close();
            }
        }

    }
}
