/*
 * Edits one news item: it either loads an existing record through newsClass or starts a blank one
 * dated by the server clock, then saves the title, HTML body and combined date and time through
 * the same object. The caller sets ID before the form loads and reads submitted afterwards; after
 * an insert, ID also holds the new key. Opening and closing are written to the user behaviour log,
 * and exceptions during load or save go to the error handler. Escape and F2 route to the cancel
 * and submit handlers, and pastes into the editor are reduced to plain text.
 */
using System;
using System.Windows.Forms;
using mChapyar.database_classes;

namespace mChapyar
{
    public class frmNews : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Read by the caller after the form closes. It stays false unless a save completed, and
        /// the cancel path resets it to false.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// -1 means a new item; any other value is the key of the item to edit. Set it before the
        /// form loads.
        /// </summary>
        public int ID = -1;
        /// <summary>
        /// Shared by load and submit: select fills ENTRY_DATE, TITLE and TEXT, and insert, update
        /// and SelectMaxPriority act on this same instance.
        /// </summary>
        public newsClass nc = new newsClass();

        public frmNews()
        {
            InitializeComponent();
        }

        private void frmNews_Load(object sender, EventArgs e)
        {
            try
            {
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, Name, "");

                // The font-name box is hidden again at runtime, so text keeps the editor's Tahoma
                // default and body style.
                newsEditor.CmbFontName.Visible = false;

                if (ID != -1)
                {
                    // select must run before the fields below, because they are read from nc's
                    // properties.
                    nc.select(ID);

                    fadpEntryDate.SelectedDateTime = nc.ENTRY_DATE;
                    txtEntryTime.Text = nc.ENTRY_DATE.ToShortTimeString();
                    txtNewsTitle.Text = nc.TITLE;
                    newsEditor.BodyHtml = nc.TEXT;
                }
                else
                {
                    // New items default to the database server's clock, not the local one.
                    var now = dataBaseUtils.get_server_current_dateTime();
                    fadpEntryDate.SelectedDateTime = now;
                    txtEntryTime.Text = now.ToShortTimeString();
                }
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.frmNews, utils_class.subErrors.formLoad, ex);
                // Close is posted instead of called, so it runs after the Load handler has
                // returned. The error is logged first.
                BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            Close();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Keeps DateTime's default only briefly: the branch without a date returns before
                // this value is used.
                DateTime entryDate = new DateTime();

                // The picker's short date and the masked time are joined and parsed with the
                // current culture. A time that cannot be parsed throws, is logged below, and
                // leaves the form open.
                if (fadpEntryDate.SelectedDateTime.HasValue) entryDate = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
                else
                {
                    toolsSpace.tools.showMessageBox("خطا", "تاریخ را مشخص نکرده‌اید");
                    fadpEntryDate.Focus();
                    return;
                }
                // Only an exactly empty title is rejected.
                if (txtNewsTitle.Text == "")
                {
                    toolsSpace.tools.showMessageBox("خطا", "عنوان خبر را مشخص نکرده‌اید");
                    txtNewsTitle.Focus();
                    return;
                }

                if (ID == -1)
                {
                    // A new item goes after all existing ones: a highest priority of 7 gives 8.
                    int maxPriority = nc.SelectMaxPriority();
                    // The returned key replaces -1 in ID, so the caller can locate the new item
                    // after the form closes.
                    ID = nc.insert(txtNewsTitle.Text, newsEditor.BodyHtml, maxPriority + 1, entryDate);
                }
                else
                {
                    // Editing leaves the stored priority alone; only the title, body and date are
                    // sent.
                    nc.update(ID, txtNewsTitle.Text, newsEditor.BodyHtml, entryDate);
                }
                // This is set only after the save succeeds. On failure the form stays open and
                // this keeps its value.
                submitted = true;
                // Closing fires FormClosed, which writes the close entry to the behaviour log.
                Close();
            }
            catch (Exception ex)
            {
                // The exception stops here after logging. The caller learns of the failure only
                // because submitted is not set.
                utils_class.errorHandler.writeError(utils_class.classEnum.frmNews, utils_class.subErrors.btnSubmit_Click, ex);
            }
        }

        private void newsEditor_Pasting(object sender, SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs.PastingHtmlEventArgs e)
        {
            // Every paste is replaced by the clipboard's plain text, so formatting is not pasted.
            string data = Clipboard.GetText();
            e.PastingHtml = data;
        }

        private void frmNews_KeyDown(object sender, KeyEventArgs e)
        {
            // Only unmodified keys count. Keys typed in child controls reach this handler because
            // KeyPreview is set on the form.
            if (e.KeyCode == Keys.Escape && !e.Shift && !e.Control && !e.Alt)
            {
                // Neither handler uses sender or its arguments, so null is passed for both.
                btnCancel_Click(null, null);
            }
            if (e.KeyCode == Keys.F2 && !e.Shift && !e.Control && !e.Alt)
            {
                btnSubmit_Click(null, null);
            }
        }

        private void frmNews_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs however the form closes, including the posted close after a load failure,
            // so the open entry written in Load gets its matching close.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, Name, "");
        }



        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtNewsTitle;
        /// <summary>
        /// Masked as 00:00. Its Text, with any '-' removed, is the time half parsed on submit.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtEntryTime;
        private FarsiLibrary.Win.Controls.FADatePicker fadpEntryDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        /// <summary>
        /// The BodyHtml of this editor is stored as the item's text, and its Pasting event is wired
        /// to newsEditor_Pasting.
        /// </summary>
        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor newsEditor;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources that are not controls. It is null when
            // none were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNews));
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo dictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.newsEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this.txtEntryTime = new System.Windows.Forms.MaskedTextBox();
            this.fadpEntryDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNewsTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.newsEditor.Toolbar1.SuspendLayout();
            this.newsEditor.Toolbar2.SuspendLayout();
            this.newsEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.newsEditor);
            this.groupBox1.Controls.Add(this.txtEntryTime);
            this.groupBox1.Controls.Add(this.fadpEntryDate);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtNewsTitle);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(734, 423);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "خبر";
            // 
            // newsEditor
            // 
            this.newsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.newsEditor.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.newsEditor.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.newsEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newsEditor.BodyStyle = "OVERFLOW: auto; FONT-FAMILY: Tahoma; COLOR: black; DIRECTION: rtl";
            // 
            // 
            // 
            this.newsEditor.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnAlignCenter.Image")));
            this.newsEditor.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this.newsEditor.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            this.newsEditor.BtnAlignCenter.Text = "Align Centre";
            // 
            // 
            // 
            this.newsEditor.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnAlignLeft.Image")));
            this.newsEditor.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this.newsEditor.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            this.newsEditor.BtnAlignLeft.Text = "Align Left";
            // 
            // 
            // 
            this.newsEditor.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnAlignRight.Image")));
            this.newsEditor.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this.newsEditor.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            this.newsEditor.BtnAlignRight.Text = "Align Right";
            // 
            // 
            // 
            this.newsEditor.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnBodyStyle.Image")));
            this.newsEditor.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this.newsEditor.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
            this.newsEditor.BtnBodyStyle.Text = "Document Style ";
            // 
            // 
            // 
            this.newsEditor.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnBold.Image")));
            this.newsEditor.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnBold.Name = "_factoryBtnBold";
            this.newsEditor.BtnBold.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnBold.Text = "Bold";
            // 
            // 
            // 
            this.newsEditor.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnCopy.Enabled = false;
            this.newsEditor.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnCopy.Image")));
            this.newsEditor.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnCopy.Name = "_factoryBtnCopy";
            this.newsEditor.BtnCopy.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnCopy.Text = "Copy";
            // 
            // 
            // 
            this.newsEditor.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnCut.Enabled = false;
            this.newsEditor.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnCut.Image")));
            this.newsEditor.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnCut.Name = "_factoryBtnCut";
            this.newsEditor.BtnCut.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnCut.Text = "Cut";
            // 
            // 
            // 
            this.newsEditor.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnFontColor.Image")));
            this.newsEditor.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnFontColor.Name = "_factoryBtnFontColor";
            this.newsEditor.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnFontColor.Text = "Apply Font Color";
            // 
            // 
            // 
            this.newsEditor.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnFormatRedo.Image")));
            this.newsEditor.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnFormatRedo.Name = "_factoryBtnRedo";
            this.newsEditor.BtnFormatRedo.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnFormatRedo.Text = "Redo";
            // 
            // 
            // 
            this.newsEditor.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnFormatReset.Image")));
            this.newsEditor.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this.newsEditor.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
            this.newsEditor.BtnFormatReset.Text = "Remove Format";
            // 
            // 
            // 
            this.newsEditor.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnFormatUndo.Image")));
            this.newsEditor.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnFormatUndo.Name = "_factoryBtnUndo";
            this.newsEditor.BtnFormatUndo.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnFormatUndo.Text = "Undo";
            // 
            // 
            // 
            this.newsEditor.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnHighlightColor.Image")));
            this.newsEditor.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this.newsEditor.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            this.newsEditor.BtnHighlightColor.Text = "Apply Highlight Color";
            // 
            // 
            // 
            this.newsEditor.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnHorizontalRule.Image")));
            this.newsEditor.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this.newsEditor.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            this.newsEditor.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            // 
            // 
            // 
            this.newsEditor.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnHyperlink.Image")));
            this.newsEditor.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this.newsEditor.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnHyperlink.Text = "Hyperlink";
            // 
            // 
            // 
            this.newsEditor.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnImage.Image")));
            this.newsEditor.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnImage.Name = "_factoryBtnImage";
            this.newsEditor.BtnImage.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnImage.Text = "Image";
            // 
            // 
            // 
            this.newsEditor.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnIndent.Image")));
            this.newsEditor.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnIndent.Name = "_factoryBtnIndent";
            this.newsEditor.BtnIndent.Size = new System.Drawing.Size(27, 26);
            this.newsEditor.BtnIndent.Text = "Indent";
            // 
            // 
            // 
            this.newsEditor.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnInsertYouTubeVideo.Image")));
            this.newsEditor.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this.newsEditor.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            // 
            // 
            // 
            this.newsEditor.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnItalic.Image")));
            this.newsEditor.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnItalic.Name = "_factoryBtnItalic";
            this.newsEditor.BtnItalic.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnItalic.Text = "Italic";
            // 
            // 
            // 
            this.newsEditor.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnNew.Image")));
            this.newsEditor.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnNew.Name = "_factoryBtnNew";
            this.newsEditor.BtnNew.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnNew.Text = "New";
            // 
            // 
            // 
            this.newsEditor.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnOpen.Image")));
            this.newsEditor.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnOpen.Name = "_factoryBtnOpen";
            this.newsEditor.BtnOpen.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnOpen.Text = "Open";
            // 
            // 
            // 
            this.newsEditor.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnOrderedList.Image")));
            this.newsEditor.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this.newsEditor.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.newsEditor.BtnOrderedList.Text = "Numbered List";
            // 
            // 
            // 
            this.newsEditor.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnOutdent.Image")));
            this.newsEditor.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnOutdent.Name = "_factoryBtnOutdent";
            this.newsEditor.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            this.newsEditor.BtnOutdent.Text = "Outdent";
            // 
            // 
            // 
            this.newsEditor.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnPaste.Enabled = false;
            this.newsEditor.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnPaste.Image")));
            this.newsEditor.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnPaste.Name = "_factoryBtnPaste";
            this.newsEditor.BtnPaste.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnPaste.Text = "Paste";
            // 
            // 
            // 
            this.newsEditor.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnPasteFromMSWord.Enabled = false;
            this.newsEditor.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnPasteFromMSWord.Image")));
            this.newsEditor.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this.newsEditor.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            // 
            // 
            // 
            this.newsEditor.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnPrint.Image")));
            this.newsEditor.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnPrint.Name = "_factoryBtnPrint";
            this.newsEditor.BtnPrint.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnPrint.Text = "Print";
            // 
            // 
            // 
            this.newsEditor.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnSave.Image")));
            this.newsEditor.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnSave.Name = "_factoryBtnSave";
            this.newsEditor.BtnSave.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnSave.Text = "Save";
            // 
            // 
            // 
            this.newsEditor.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnSearch.Image")));
            this.newsEditor.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnSearch.Name = "_factoryBtnSearch";
            this.newsEditor.BtnSearch.Size = new System.Drawing.Size(24, 26);
            this.newsEditor.BtnSearch.Text = "Search";
            // 
            // 
            // 
            this.newsEditor.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnSpellCheck.Image")));
            this.newsEditor.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this.newsEditor.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            this.newsEditor.BtnSpellCheck.Text = "Check Spelling";
            // 
            // 
            // 
            this.newsEditor.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnStrikeThrough.Image")));
            this.newsEditor.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this.newsEditor.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            this.newsEditor.BtnStrikeThrough.Text = "Strike Thru";
            // 
            // 
            // 
            this.newsEditor.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnSubscript.Image")));
            this.newsEditor.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnSubscript.Name = "_factoryBtnSubscript";
            this.newsEditor.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            this.newsEditor.BtnSubscript.Text = "Subscript";
            // 
            // 
            // 
            this.newsEditor.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnSuperScript.Image")));
            this.newsEditor.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this.newsEditor.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            this.newsEditor.BtnSuperScript.Text = "Superscript";
            // 
            // 
            // 
            this.newsEditor.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnSymbol.Image")));
            this.newsEditor.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnSymbol.Name = "_factoryBtnSymbol";
            this.newsEditor.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnSymbol.Text = "Insert Symbols";
            // 
            // 
            // 
            this.newsEditor.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnTable.Image")));
            this.newsEditor.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnTable.Name = "_factoryBtnTable";
            this.newsEditor.BtnTable.Size = new System.Drawing.Size(24, 26);
            this.newsEditor.BtnTable.Text = "Table";
            // 
            // 
            // 
            this.newsEditor.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnUnderline.Image")));
            this.newsEditor.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnUnderline.Name = "_factoryBtnUnderline";
            this.newsEditor.BtnUnderline.Size = new System.Drawing.Size(23, 26);
            this.newsEditor.BtnUnderline.Text = "Underline";
            // 
            // 
            // 
            this.newsEditor.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newsEditor.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("newsEditor.BtnUnOrderedList.Image")));
            this.newsEditor.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newsEditor.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newsEditor.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this.newsEditor.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.newsEditor.BtnUnOrderedList.Text = "Bullet List";
            // 
            // 
            // 
            this.newsEditor.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.newsEditor.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.newsEditor.CmbFontName.MaxDropDownItems = 17;
            this.newsEditor.CmbFontName.Name = "_factoryCmbFontName";
            this.newsEditor.CmbFontName.Size = new System.Drawing.Size(125, 29);
            this.newsEditor.CmbFontName.Text = "Tahoma";
            this.newsEditor.CmbFontName.Visible = false;
            // 
            // 
            // 
            this.newsEditor.CmbFontSize.Name = "_factoryCmbFontSize";
            this.newsEditor.CmbFontSize.Size = new System.Drawing.Size(75, 29);
            this.newsEditor.CmbFontSize.Text = "12pt";
            // 
            // 
            // 
            this.newsEditor.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this.newsEditor.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            this.newsEditor.DefaultFontFamily = "Tahoma";
            this.newsEditor.DocumentHtml = resources.GetString("newsEditor.DocumentHtml");
            this.newsEditor.EditorContextMenuStrip = null;
            this.newsEditor.HeaderStyleContentElementID = "page_style";
            this.newsEditor.HorizontalScroll = null;
            this.newsEditor.Location = new System.Drawing.Point(6, 72);
            this.newsEditor.Name = "newsEditor";
            this.newsEditor.Options.ConvertFileUrlsToLocalPaths = true;
            this.newsEditor.Options.CustomDOCTYPE = null;
            this.newsEditor.Options.FooterTagNavigatorFont = null;
            this.newsEditor.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this.newsEditor.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Active;
            this.newsEditor.Options.FTPSettingsForRemoteResources.Host = null;
            this.newsEditor.Options.FTPSettingsForRemoteResources.Password = null;
            this.newsEditor.Options.FTPSettingsForRemoteResources.Port = null;
            this.newsEditor.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.newsEditor.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.newsEditor.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.newsEditor.Options.FTPSettingsForRemoteResources.UserName = null;
            this.newsEditor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.newsEditor.ScrollBarSetting = SpiceLogic.HtmlEditorControl.Domain.BOs.ScrollBarVisibility.Automatic;
            this.newsEditor.Size = new System.Drawing.Size(719, 329);
            // 
            // newsEditor.SpellCheckOptions
            // 
            this.newsEditor.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            dictionaryFileInfo1.AffixFilePath = null;
            dictionaryFileInfo1.DictionaryFilePath = null;
            dictionaryFileInfo1.EnableUserDictionary = true;
            dictionaryFileInfo1.UserDictionaryFilePath = null;
            this.newsEditor.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
            this.newsEditor.SpellCheckOptions.InlineSpellCheckMisSpelledWordCSS = null;
            this.newsEditor.SpellCheckOptions.NHunspellDllFolderPath = null;
            this.newsEditor.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this.newsEditor.TabIndex = 11;
            this.newsEditor.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this.newsEditor.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
            this.newsEditor.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this.newsEditor.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
            this.newsEditor.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this.newsEditor.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
            this.newsEditor.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this.newsEditor.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
            this.newsEditor.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this.newsEditor.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            this.newsEditor.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this.newsEditor.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            this.newsEditor.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this.newsEditor.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            this.newsEditor.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this.newsEditor.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            this.newsEditor.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this.newsEditor.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            // 
            // 
            // 
            this.newsEditor.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newsEditor.BtnNew,
            this.newsEditor.BtnOpen,
            this.newsEditor.BtnSave,
            this.newsEditor.TlstrpSeparator1,
            this.newsEditor.CmbFontName,
            this.newsEditor.CmbFontSize,
            this.newsEditor.TlstrpSeparator4,
            this.newsEditor.BtnCut,
            this.newsEditor.BtnCopy,
            this.newsEditor.BtnPaste,
            this.newsEditor.BtnPasteFromMSWord,
            this.newsEditor.TlstrpSeparator3,
            this.newsEditor.BtnBold,
            this.newsEditor.BtnItalic,
            this.newsEditor.BtnUnderline,
            this.newsEditor.TlstrpSeparator2,
            this.newsEditor.BtnFormatReset,
            this.newsEditor.BtnFormatUndo,
            this.newsEditor.BtnFormatRedo,
            this.newsEditor.BtnPrint,
            this.newsEditor.BtnSpellCheck,
            this.newsEditor.BtnSearch});
            this.newsEditor.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this.newsEditor.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this.newsEditor.Toolbar1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.newsEditor.Toolbar1.Size = new System.Drawing.Size(719, 29);
            this.newsEditor.Toolbar1.TabIndex = 0;
            // 
            // 
            // 
            this.newsEditor.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newsEditor.CmbTitleInsert,
            this.newsEditor.TlstrpSeparator8,
            this.newsEditor.BtnHighlightColor,
            this.newsEditor.BtnFontColor,
            this.newsEditor.TlstrpSeparator5,
            this.newsEditor.BtnHyperlink,
            this.newsEditor.BtnImage,
            this.newsEditor.BtnInsertYouTubeVideo,
            this.newsEditor.TlstrpSeparator6,
            this.newsEditor.BtnTable,
            this.newsEditor.BtnSymbol,
            this.newsEditor.BtnHorizontalRule,
            this.newsEditor.TlstrpSeparator9,
            this.newsEditor.BtnOrderedList,
            this.newsEditor.BtnUnOrderedList,
            this.newsEditor.BtnAlignLeft,
            this.newsEditor.BtnAlignCenter,
            this.newsEditor.BtnAlignRight,
            this.newsEditor.BtnOutdent,
            this.newsEditor.BtnIndent,
            this.newsEditor.TlstrpSeparator7,
            this.newsEditor.BtnStrikeThrough,
            this.newsEditor.BtnSuperScript,
            this.newsEditor.BtnSubscript,
            this.newsEditor.BtnBodyStyle});
            this.newsEditor.Toolbar2.Location = new System.Drawing.Point(0, 29);
            this.newsEditor.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this.newsEditor.Toolbar2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.newsEditor.Toolbar2.Size = new System.Drawing.Size(719, 29);
            this.newsEditor.Toolbar2.TabIndex = 0;
            this.newsEditor.ToolbarContextMenuStrip = null;
            // 
            // 
            // 
            this.newsEditor.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.newsEditor.ToolbarFooter.Location = new System.Drawing.Point(0, 304);
            this.newsEditor.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this.newsEditor.ToolbarFooter.Size = new System.Drawing.Size(719, 25);
            this.newsEditor.ToolbarFooter.TabIndex = 7;
            this.newsEditor.VerticalScroll = null;
            this.newsEditor.z__ignore = false;
            this.newsEditor.Pasting += this.newsEditor_Pasting;
            // 
            // txtEntryTime
            // 
            this.txtEntryTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEntryTime.Location = new System.Drawing.Point(342, 20);
            this.txtEntryTime.Mask = "00:00";
            this.txtEntryTime.Name = "txtEntryTime";
            this.txtEntryTime.Size = new System.Drawing.Size(90, 20);
            this.txtEntryTime.TabIndex = 3;
            this.txtEntryTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntryTime.ValidatingType = typeof(System.DateTime);
            // 
            // fadpEntryDate
            // 
            this.fadpEntryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpEntryDate.Location = new System.Drawing.Point(438, 20);
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.Size = new System.Drawing.Size(212, 20);
            this.fadpEntryDate.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(656, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "تاریخ خبر:";
            // 
            // txtNewsTitle
            // 
            this.txtNewsTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtNewsTitle.ALLOW_NEGATIVE = false;
            this.txtNewsTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewsTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtNewsTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewsTitle.Location = new System.Drawing.Point(6, 46);
            this.txtNewsTitle.MaxScaleDigits = 4;
            this.txtNewsTitle.MONEY = false;
            this.txtNewsTitle.Name = "txtNewsTitle";
            this.txtNewsTitle.NUMERIC = false;
            this.txtNewsTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtNewsTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtNewsTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtNewsTitle.Size = new System.Drawing.Size(644, 20);
            this.txtNewsTitle.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(40, 390);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(688, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "برای راست به چپ شدن متن کلید کنترل سمت راست را نگهداشته و شیفت سمت راست را فشار" +
    " دهید.";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(656, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "عنوان خبر:";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::mChapyar.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(643, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(88, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(546, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "بستن (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 4);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 423);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(734, 31);
            this.panel1.TabIndex = 10001;
            // 
            // frmNews
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 454);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmNews";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خبر";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNews_FormClosed);
            this.Load += new System.EventHandler(this.frmNews_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNews_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.newsEditor.Toolbar1.ResumeLayout(false);
            this.newsEditor.Toolbar1.PerformLayout();
            this.newsEditor.Toolbar2.ResumeLayout(false);
            this.newsEditor.Toolbar2.PerformLayout();
            this.newsEditor.ResumeLayout(false);
            this.newsEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
