/*
 * Dialog that creates or edits one comment record through cc. On load it logs the opening, checks
 * insert or edit rights depending on ID, fills the group list with type-4 groups and, when
 * editing, copies the stored record into the controls. Leaving the text box rebuilds the summary
 * from it. Submit validates the enabled fields, then updates or inserts through cc, and closes
 * only when ID ends up other than -1. Closing logs the event and saves form settings.
 */
using BELNOREL.ChapyarBT;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;

using mChapyar.database_classes;
using mChapyar.utils_class;
using mChapyar.user_control;
using BELNOREL.UserControls.InheritedControls;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using BELNOREL.ChapyarForms;
using groupTypeEnum = BELNOREL.ChapyarBT.BUS.groupTypeEnum;

namespace mChapyar
{
    /// <summary>
    /// Dialog that adds or edits one comment; callers read submitted and ID after it closes.
    /// </summary>
    public class frmComments : RadForm
    {
        public frmComments()
        {
            // Builds and wires all controls; ID has to be set after construction and before the
            // form is shown, because Load reads it.
            InitializeComponent();
        }
      #region Initilize
        
        /// <summary>
        /// -1 marks a new comment; after a successful insert it holds the key returned by
        /// cc.insert.
        /// </summary>
        public int ID = -1;
        /// <summary>
        /// Becomes true only in btnSubmit_Click once ID is other than -1; closing by Escape or
        /// Cancel leaves it false.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// One instance serves both loading (select) and saving (update or insert).
        /// </summary>
        public commentsClass cc = new commentsClass();

        #endregion

       
        #region Control Event

        private void frmComments_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes the form; KeyPreview lets the form see it before child
            // controls.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                this.Close();
            }
        }
        private void frmComments_Load(object sender, EventArgs e)
        {
            // The open is logged before the access check, so a form closed for missing rights is
            // still recorded as opened.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");
            #region check access
            // ID of -1 means a new entry, so insert rights are checked; any other ID needs edit
            // rights.
            if (ID != -1)
            {
                if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_توضیحات_پیشفرض_برنامه, accessTypeEnum.edit, true))
                {
                    // Close is posted with BeginInvoke because closing a form from inside its own
                    // Load handler is not allowed; return skips loading data for a form that is
                    // about to close.
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
            }
            else
            {
                if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_توضیحات_پیشفرض_برنامه, accessTypeEnum.insert, true))
                {
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
            }

            #endregion

            // Group type 4 limits the list to comment groups; it must load before the stored
            // GROUP_ID is selected below.
            groupsTableAdapter.FillByGroupType(chapYarDataSet.groups, 4);
            if (ID != -1)
            {
              // select fills cc's fields, which are copied into the controls; the stored GROUP_ID
              // is matched against the rows just filled.
              cc.select(ID);
              cmxGroups.SelectedValue = cc.GROUP_ID;
              txtMatn.Text = cc.MATN;
              txtSummary.Text = cc.SUMMARY;
            }
        }
        private void cmxGroups_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool cancel = false;
            // The cast to int assumes the bound "id" column holds ints; -1 is also treated as no
            // choice.
            if (cmxGroups.SelectedValue == null || (int)cmxGroups.SelectedValue == -1)
            {
                errorProvider1.SetError(cmxGroups, "لطفا مقدار معتبری وارد کنید");

                cancel = true;
            }
            // A cancelled result makes ValidateChildren return false, which stops btnSubmit_Click
            // before any save.
            e.Cancel = cancel;
        }    
        private void frmComments_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This also runs when Load closes the form for missing rights, so that path logs a
            // close and saves settings too.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");
            controlSetting.saveFormSetting(this);
        }
        private void txtMatn_Leave(object sender, EventArgs e)
        {
            // Summary length is a third of the text, capped at 60 chars. Example: 300 chars gives
            // 60, 90 chars gives 30.
            int length = (txtMatn.Text.Length / 3) > 60 ? 60 : (txtMatn.Text.Length / 3);
            // Below 10 the whole text is used, so text under 30 chars is copied in full; empty
            // text gives an empty prefix plus " ... ".
            length = length < 10 ? txtMatn.Text.Length : length;
            // Every time the text box loses focus, this replaces any summary typed before.
            // Example: 45 chars gives 45/3 = 15, which is at least 10, so the summary is the first
            // 15 chars plus " ... ".
            txtSummary.Text = txtMatn.Text.Substring(0, length) + " ... ";
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The form sets AutoValidate to Disable, so field checks run only here, on every
            // enabled child, before anything is saved.
            if (!this.ValidateChildren(ValidationConstraints.Enabled))
                return;

            if (ID != -1)
            {
                // The int cast depends on cmxGroups_Validating having already rejected a null
                // selection.
                cc.update(ID, txtMatn.Text, (int)cmxGroups.SelectedValue, txtSummary.Text);
            }
            else
            {
                // A return value of -1 is read below as a failed insert.
                ID = cc.insert(txtMatn.Text, (int)cmxGroups.SelectedValue, txtSummary.Text);
            }
            // After an insert, ID holds the returned key; -1 leaves the dialog open with submitted
            // still false.
            if (ID != -1)
            {
                submitted = true;
                this.Close();
            }
        }
        private void btnSearchGroups_Click(object sender, EventArgs e)
        {
            // The using block disposes the group manager after selectedID has been read.
            using (frmManageGroups frmMG = new frmManageGroups())
            {
                frmMG.selectMode = true;
                frmMG.type = groupTypeEnum.relateToComments;
                frmMG.ShowDialog();
                // The group list is refilled after the group manager closes, so groups added there
                // can be selected.
                groupsTableAdapter.FillByGroupType(chapYarDataSet.groups, 4);
                // The selection is applied after the refill, so a group created in the manager is
                // already in the list; -1 means nothing was picked.
                if (frmMG.selectedID != -1)
                {
                    cmxGroups.SelectedValue = frmMG.selectedID;
                }
            }
        }
        private void txt_validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool cancel = false;
            // Shared by both text boxes, so the sender is always a TextBox here.
            if(string.IsNullOrEmpty(((TextBox)sender).Text))
            {
                errorProvider1.SetError(((TextBox)sender), "پرکردن این فیلد اجباری است");

                cancel = true;
            }
            // Empty text or an empty summary blocks the save in the same way as an empty group
            // selection.
            e.Cancel = cancel;
        }
        #endregion

        #region Windows Form Designer generated code

        private RadButton btnCancel;
        private RadButton btnSubmit;
        private GroupBox groupBox1;
        private RadDropDownList cmxGroups;
        private Label label1;
        private chapYarDataSet chapYarDataSet;
        private BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private ErrorProvider errorProvider1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSummary;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMatn;
        private Label label3;
        private Label label2;
        private Label label5;
        private RadButton btnSearchGroups;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components owns the binding source and error provider, so disposing it releases them
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds cmxGroups to the groups table, showing "name" and returning "id". It routes both
        /// text boxes to txt_validating and wires the Load, KeyDown and FormClosed handlers that
        /// drive the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.btnSearchGroups = new RadButton();
            this.label5 = new Label();
            this.txtSummary = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtMatn = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxGroups = new RadDropDownList();
            this.groupsBindingSource = new BindingSource(this.components);
            this.chapYarDataSet = new chapYarDataSet();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.btnCancel = new RadButton();
            this.btnSubmit = new RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSearchGroups);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtSummary);
            this.groupBox1.Controls.Add(this.txtMatn);
            this.groupBox1.Controls.Add(this.cmxGroups);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(518, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnSearchGroups
            // 
            this.btnSearchGroups.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearchGroups.Font = new Font("Tahoma", 8.25F);
            this.btnSearchGroups.Image = Properties.Resources.search1;
            this.btnSearchGroups.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSearchGroups.Location = new Point(239, 20);
            this.btnSearchGroups.Name = "btnSearchGroups";
            this.btnSearchGroups.Size = new Size(33, 19);
            this.btnSearchGroups.TabIndex = 1;
            this.btnSearchGroups.Text = "...";
            this.btnSearchGroups.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearchGroups.Click += new EventHandler(this.btnSearchGroups_Click);
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 6.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(330, 157);
            this.label5.Name = "label5";
            this.label5.Size = new Size(116, 11);
            this.label5.TabIndex = 3;
            this.label5.Text = " خلاصه متن را حتما وارد کنید.";
            // 
            // txtSummary
            // 
            this.txtSummary.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSummary.ALLOW_NEGATIVE = false;
            this.txtSummary.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSummary.BackColor = Color.FromArgb(234, 242, 255);
            this.txtSummary.BorderStyle = BorderStyle.FixedSingle;
            this.txtSummary.Location = new Point(6, 174);
            this.txtSummary.MaxScaleDigits = 4;
            this.txtSummary.MONEY = false;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.NUMERIC = false;
            this.txtSummary.ON_FOCUS_COLOR = Color.White;
            this.txtSummary.ON_NOT_FOCUS_COLOR = Color.FromArgb(234, 242, 255);
            this.txtSummary.SELECT_ALL_ON_FOCUS = true;
            this.txtSummary.Size = new Size(438, 20);
            this.txtSummary.TabIndex = 4;
            this.txtSummary.Validating += new System.ComponentModel.CancelEventHandler(this.txt_validating);
            // 
            // txtMatn
            // 
            this.txtMatn.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtMatn.ALLOW_NEGATIVE = false;
            this.txtMatn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMatn.BackColor = Color.FromArgb(234, 242, 255);
            this.txtMatn.BorderStyle = BorderStyle.FixedSingle;
            this.txtMatn.Location = new Point(6, 45);
            this.txtMatn.MaxScaleDigits = 4;
            this.txtMatn.MONEY = false;
            this.txtMatn.Multiline = true;
            this.txtMatn.Name = "txtMatn";
            this.txtMatn.NUMERIC = false;
            this.txtMatn.ON_FOCUS_COLOR = Color.White;
            this.txtMatn.ON_NOT_FOCUS_COLOR = Color.FromArgb(234, 242, 255);
            this.txtMatn.ScrollBars = ScrollBars.Vertical;
            this.txtMatn.SELECT_ALL_ON_FOCUS = true;
            this.txtMatn.Size = new Size(438, 107);
            this.txtMatn.TabIndex = 2;
            this.txtMatn.Leave += new EventHandler(this.txtMatn_Leave);
            this.txtMatn.Validating += new System.ComponentModel.CancelEventHandler(this.txt_validating);
            // 
            // cmxGroups
            // 
            this.cmxGroups.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmxGroups.AutoCompleteDisplayMember = "name";
            this.cmxGroups.AutoCompleteValueMember = "id";
            this.cmxGroups.DataSource = this.groupsBindingSource;
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.Font = new Font("Tahoma", 8.25F);
            this.cmxGroups.Location = new Point(278, 20);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.Size = new Size(166, 19);
            this.cmxGroups.TabIndex = 0;
            this.cmxGroups.Text = "انتخاب کنید";
            this.cmxGroups.ValueMember = "id";
            this.cmxGroups.Validating += new System.ComponentModel.CancelEventHandler(this.cmxGroups_Validating);
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(450, 176);
            this.label3.Name = "label3";
            this.label3.Size = new Size(62, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "خلاصه متن:";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(450, 47);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "متن:";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(450, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(31, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "گروه:";
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Tahoma", 8.25F);
            this.btnCancel.Image = Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new Point(393, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(58, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSubmit.Font = new Font("Tahoma", 8.25F);
            this.btnSubmit.Image = Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new Point(457, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(58, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "تایید";
            this.btnSubmit.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new Point(3, 6);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 200);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(518, 33);
            this.panel1.TabIndex = 10001;
            // 
            // frmComments
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.Disable;
            this.ClientSize = new Size(518, 233);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmComments";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "توضیحات برنامه";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new FormClosedEventHandler(this.frmComments_FormClosed);
            this.Load += new EventHandler(this.frmComments_Load);
            this.KeyDown += new KeyEventHandler(this.frmComments_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
