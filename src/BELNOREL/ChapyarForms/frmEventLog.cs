/*
 * Adds or edits one event log record. On load it checks access, fills the three drop-downs from
 * the manager lists, and shows the public preset fields. When ID names an existing record, the
 * stored values replace the presets. Submit either inserts or updates through eventLogClass, and
 * closes with submitted set when a valid ID results. Callers set ID and the preset fields before
 * showing the form, then read submitted and ID after it closes.
 */
using FarsiLibrary.Win;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.IChapyarBT;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.Tools;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;

namespace BELNOREL.ChapyarForms
{
    public partial class frmEventLog : MyRadForm
    {
        public frmEventLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set to true only after a save that yields an ID other than -1; cancel sets it to false.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// -1 means a new record. Any other value is the record to load and update. After an insert
        /// it holds the ID returned by insert.
        /// </summary>
        public int ID = -1;


        eventLogClass elc = new eventLogClass();

        public eventTypeEnumManager etemc = new eventTypeEnumManager();
        public List<eventTypeEnumManager> etemcs = new List<eventTypeEnumManager>();

        public refTypeEnumManager rtemc = new refTypeEnumManager();
        public List<refTypeEnumManager> rtemcs = new List<refTypeEnumManager>();


        public subEventTypeEnumManager setemc = new subEventTypeEnumManager();
        public List<subEventTypeEnumManager> setemcs = new List<subEventTypeEnumManager>();



        /// <summary>
        /// Preset values shown on load. They only count for a new record, because an existing
        /// record's stored fields overwrite them.
        /// </summary>
        public eventTypeEnum _eventType = eventTypeEnum.notDefined;
        public subEventTypeEnum _subEventType = subEventTypeEnum.notDefined;
        public string _callNo = "";
        public int _refID = 0;
        public refTypeEnum _refType = refTypeEnum.notDefined;
        public string _description = "";

        /// <summary>
        /// Converts CRLF and lone CR to LF and drops trailing empty lines. It then rejoins the
        /// lines with Environment.NewLine and adds one newline, so typing continues on a fresh
        /// line. Example: "a\r\nb\r\n\r\n" splits into a, b, "", "". That gives lastIndex 1 and the
        /// result "a", newline, "b", newline. Null or empty input comes back unchanged; input with
        /// only line breaks returns a single newline.
        /// </summary>
        static string EnsureTrailingBlankLine(string description)
        {
            if (string.IsNullOrEmpty(description))
                return description;

            const string newLine = "\n";
            string normalized = description
                .Replace("\r\n", newLine)
                .Replace("\r", newLine);

            string[] lines = normalized.Split(new[] { '\n' }, StringSplitOptions.None);
            int lastIndex = lines.Length - 1;

            // Walks back over empty entries from trailing line breaks; whitespace-only lines are
            // kept.
            while (lastIndex >= 0 && lines[lastIndex] == string.Empty)
                lastIndex--;

            if (lastIndex < 0)
                return Environment.NewLine;

            string base_ = string.Join(
                Environment.NewLine,
                lines, 0, lastIndex + 1);

            return base_ + Environment.NewLine;
        }

        /// <summary>
        /// Puts the caret after the last character and scrolls to it, so the user appends to the
        /// text.
        /// </summary>
        void MoveDescriptionCaretToEnd()
        {
            txtDescription.Focus();
            txtDescription.SelectionStart = txtDescription.Text.Length;
            txtDescription.SelectionLength = 0;
            txtDescription.ScrollToCaret();
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.submitted = false;
            this.Close();
        }

        private void frmEventLog_Load(object sender, EventArgs e)
        {

            // Incoming calls are checked against callLogEdit and all other types against
            // userLogEdit. Editing an existing ID needs the authorized level; a new entry needs
            // normal.
            if (this._eventType == eventTypeEnum.incomeCall)
            {
                if (ID != -1)
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.callLogEdit, accessTypeEnum.authorized, mainDataBase.GlobalUserID, true))
                    {
                        // Close is posted with BeginInvoke rather than called inside Load. The
                        // return skips filling the controls.
                        this.BeginInvoke((MethodInvoker)this.Close);
                        return;
                    }
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.callLogEdit, accessTypeEnum.normal, mainDataBase.GlobalUserID, true))
                    {
                        this.BeginInvoke((MethodInvoker)this.Close);
                        return;
                    }
                }
            }
            else
            {
                if (ID != -1)
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.userLogEdit, accessTypeEnum.authorized, mainDataBase.GlobalUserID, true))
                    {
                        this.BeginInvoke((MethodInvoker)this.Close);
                        return;
                    }
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.userLogEdit, accessTypeEnum.normal, mainDataBase.GlobalUserID, true))
                    {
                        this.BeginInvoke((MethodInvoker)this.Close);
                        return;
                    }
                }
            }


            // The lists are bound before any SelectedValue is set, so the numeric values have
            // items to match.
            etemcs = etemc.getList();
            eventTypeEnumManagerBindingSource.DataSource = etemcs;
            eventTypeEnumManagerBindingSource.ResetBindings(false);

            rtemcs = rtemc.getList();
            refTypeEnumManagerBindingSource.DataSource = rtemcs;
            refTypeEnumManagerBindingSource.ResetBindings(false);

            setemcs = setemc.getList();
            subEventTypeEnumManagerBindingSource.DataSource = setemcs;
            subEventTypeEnumManagerBindingSource.ResetBindings(false);



            // Presets go in first so a new entry shows what the caller passed.
            cmxEventType.SelectedValue = (int)this._eventType;
            this.cmxSubEventType.SelectedValue = (int)this._subEventType;
            txtCallNo.Text = this._callNo;
            txtRefID.Text = this._refID.ToString();
            cmxRefType.SelectedValue = (int)this._refType;
            txtDescription.Text = this._description;

            if (ID != -1)
            {
                // Loads the stored record into elc; its fields then replace each preset shown
                // above.
                elc.select(ID);
                cmxEventType.SelectedValue = (int)elc.EVENT_TYPE;
                this.cmxSubEventType.SelectedValue = (int)elc.SUB_EVENT_TYPE;
                txtCallNo.Text = elc.CALL_NO;
                txtRefID.Text = elc.REF_ID.ToString();
                cmxRefType.SelectedValue = (int)elc.REF_TYPE;
                txtDescription.Text = elc.DESCRIPTION;
            }

            // Runs only when a preset description was passed, but it reformats the current text,
            // which may be the stored description.
            if (!string.IsNullOrEmpty(this._description))
            {
                txtDescription.Text = EnsureTrailingBlankLine(txtDescription.Text);
            }

            if (txtDescription.Text != "")
            {
                // Deferred until the load handler has returned, so the focus and caret move happen
                // after Load.
                this.BeginInvoke((MethodInvoker)MoveDescriptionCaretToEnd);
            }
        }

        /// <summary>
        /// Both drop-downs use this handler, but it reads only the event type. The call number row
        /// shows only for incomeCall; no selection maps to -1 and hides it.
        /// </summary>
        private void cmxEventType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

            lblCallNo.Visible = txtCallNo.Visible = (((int?)cmxEventType.SelectedValue) ?? -1) == (int)eventTypeEnum.incomeCall;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // This local instance shadows the elc field. Each empty drop-down is cast from -1 to
            // its enum.
            eventLogClass elc = new eventLogClass();
            if (ID != -1)
            {
                elc.update(ID, txtDescription.Text, mainDataBase.GlobalUserID, txtRefID.getNumber(),
                       (refTypeEnum)(((int?)cmxRefType.SelectedValue) ?? -1), (eventTypeEnum)(((int?)cmxEventType.SelectedValue) ?? -1), (subEventTypeEnum)(((int?)cmxSubEventType.SelectedValue) ?? -1), txtCallNo.Text);
                if (ID != -1)
                    toolsSpace.tools.showMessageBox("پیام", "تاریخچه تماس به شماره " + ID.ToString() + " ویرایش شد");
            }
            else
            {
                // The returned value becomes ID. If it is -1, the form stays open and submitted
                // stays false.
                ID = elc.insert(txtDescription.Text, mainDataBase.GlobalUserID, txtRefID.getNumber(),
                   (refTypeEnum)(((int?)cmxRefType.SelectedValue) ?? -1), (eventTypeEnum)(((int?)cmxEventType.SelectedValue) ?? -1), (subEventTypeEnum)(((int?)cmxSubEventType.SelectedValue) ?? -1), txtCallNo.Text);
                if (ID != -1)
                    toolsSpace.tools.showMessageBox("پیام", "تاریخچه تماس به شماره " + ID.ToString() + " ثبت شد");

            }
            if (ID != -1)
            {
                submitted = true;
                this.Close();
            }
        }

        private void frmEventLog_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// With KeyPreview on, Escape and F2 reach here before child controls and run the cancel
        /// and submit handlers with null arguments.
        /// </summary>
        private void frmEventLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                this.btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                this.btnSubmit_Click(null, null);
            }

        }

    }
}
