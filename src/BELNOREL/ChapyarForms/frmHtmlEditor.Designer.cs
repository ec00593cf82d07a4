namespace BELNOREL.ChapyarForms
{
    partial class frmHtmlEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHtmlEditor));
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo dictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnAccept = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.myHtmlEditor1 = new BELNOREL.UserControls.InheritedControls.MyHtmlEditor();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).BeginInit();
            this.myHtmlEditor1.Toolbar1.SuspendLayout();
            this.myHtmlEditor1.Toolbar2.SuspendLayout();
            this.myHtmlEditor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.5F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.myHtmlEditor1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.78744F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.212561F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 414);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.8771F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.12289F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnAccept, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 382);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(794, 29);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.Location = new System.Drawing.Point(567, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(109, 21);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAccept.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnAccept.Location = new System.Drawing.Point(682, 3);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(109, 23);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "ثبت";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // myHtmlEditor1
            // 
            this.myHtmlEditor1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.myHtmlEditor1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.myHtmlEditor1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myHtmlEditor1.BodyStyle = "COLOR: black; TEXT-ALIGN: right";
            this.myHtmlEditor1.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnAlignCenter.Image")));
            this.myHtmlEditor1.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this.myHtmlEditor1.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            this.myHtmlEditor1.BtnAlignCenter.Text = "Align Centre";
            this.myHtmlEditor1.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnAlignLeft.Image")));
            this.myHtmlEditor1.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this.myHtmlEditor1.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            this.myHtmlEditor1.BtnAlignLeft.Text = "Align Left";
            this.myHtmlEditor1.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnAlignRight.Image")));
            this.myHtmlEditor1.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this.myHtmlEditor1.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            this.myHtmlEditor1.BtnAlignRight.Text = "Align Right";
            this.myHtmlEditor1.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnBodyStyle.Image")));
            this.myHtmlEditor1.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this.myHtmlEditor1.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
            this.myHtmlEditor1.BtnBodyStyle.Text = "Document Style ";
            this.myHtmlEditor1.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnBold.Image")));
            this.myHtmlEditor1.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnBold.Name = "_factoryBtnBold";
            this.myHtmlEditor1.BtnBold.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnBold.Text = "Bold";
            this.myHtmlEditor1.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnCopy.Image")));
            this.myHtmlEditor1.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnCopy.Name = "_factoryBtnCopy";
            this.myHtmlEditor1.BtnCopy.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnCopy.Text = "Copy";
            this.myHtmlEditor1.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnCut.Image")));
            this.myHtmlEditor1.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnCut.Name = "_factoryBtnCut";
            this.myHtmlEditor1.BtnCut.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnCut.Text = "Cut";
            this.myHtmlEditor1.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnFontColor.Image")));
            this.myHtmlEditor1.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnFontColor.Name = "_factoryBtnFontColor";
            this.myHtmlEditor1.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnFontColor.Text = "Apply Font Color";
            this.myHtmlEditor1.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnFormatRedo.Image")));
            this.myHtmlEditor1.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnFormatRedo.Name = "_factoryBtnRedo";
            this.myHtmlEditor1.BtnFormatRedo.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnFormatRedo.Text = "Redo";
            this.myHtmlEditor1.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnFormatReset.Image")));
            this.myHtmlEditor1.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this.myHtmlEditor1.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
            this.myHtmlEditor1.BtnFormatReset.Text = "Remove Format";
            this.myHtmlEditor1.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnFormatUndo.Image")));
            this.myHtmlEditor1.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnFormatUndo.Name = "_factoryBtnUndo";
            this.myHtmlEditor1.BtnFormatUndo.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnFormatUndo.Text = "Undo";
            this.myHtmlEditor1.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnHighlightColor.Image")));
            this.myHtmlEditor1.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this.myHtmlEditor1.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            this.myHtmlEditor1.BtnHighlightColor.Text = "Apply Highlight Color";
            this.myHtmlEditor1.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnHorizontalRule.Image")));
            this.myHtmlEditor1.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this.myHtmlEditor1.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            this.myHtmlEditor1.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            this.myHtmlEditor1.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnHyperlink.Image")));
            this.myHtmlEditor1.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this.myHtmlEditor1.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnHyperlink.Text = "Hyperlink";
            this.myHtmlEditor1.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnImage.Image")));
            this.myHtmlEditor1.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnImage.Name = "_factoryBtnImage";
            this.myHtmlEditor1.BtnImage.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnImage.Text = "Image";
            this.myHtmlEditor1.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnIndent.Image")));
            this.myHtmlEditor1.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnIndent.Name = "_factoryBtnIndent";
            this.myHtmlEditor1.BtnIndent.Size = new System.Drawing.Size(27, 26);
            this.myHtmlEditor1.BtnIndent.Text = "Indent";
            this.myHtmlEditor1.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnInsertYouTubeVideo.Image")));
            this.myHtmlEditor1.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this.myHtmlEditor1.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            this.myHtmlEditor1.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnItalic.Image")));
            this.myHtmlEditor1.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnItalic.Name = "_factoryBtnItalic";
            this.myHtmlEditor1.BtnItalic.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnItalic.Text = "Italic";
            this.myHtmlEditor1.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnNew.Image")));
            this.myHtmlEditor1.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnNew.Name = "_factoryBtnNew";
            this.myHtmlEditor1.BtnNew.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnNew.Text = "New";
            this.myHtmlEditor1.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnOpen.Image")));
            this.myHtmlEditor1.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnOpen.Name = "_factoryBtnOpen";
            this.myHtmlEditor1.BtnOpen.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnOpen.Text = "Open";
            this.myHtmlEditor1.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnOrderedList.Image")));
            this.myHtmlEditor1.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this.myHtmlEditor1.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.myHtmlEditor1.BtnOrderedList.Text = "Numbered List";
            this.myHtmlEditor1.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnOutdent.Image")));
            this.myHtmlEditor1.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnOutdent.Name = "_factoryBtnOutdent";
            this.myHtmlEditor1.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            this.myHtmlEditor1.BtnOutdent.Text = "Outdent";
            this.myHtmlEditor1.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnPaste.Image")));
            this.myHtmlEditor1.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnPaste.Name = "_factoryBtnPaste";
            this.myHtmlEditor1.BtnPaste.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnPaste.Text = "Paste";
            this.myHtmlEditor1.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnPasteFromMSWord.Image")));
            this.myHtmlEditor1.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this.myHtmlEditor1.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            this.myHtmlEditor1.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnPrint.Image")));
            this.myHtmlEditor1.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnPrint.Name = "_factoryBtnPrint";
            this.myHtmlEditor1.BtnPrint.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnPrint.Text = "Print";
            this.myHtmlEditor1.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnSave.Image")));
            this.myHtmlEditor1.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnSave.Name = "_factoryBtnSave";
            this.myHtmlEditor1.BtnSave.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnSave.Text = "Save";
            this.myHtmlEditor1.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnSearch.Image")));
            this.myHtmlEditor1.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnSearch.Name = "_factoryBtnSearch";
            this.myHtmlEditor1.BtnSearch.Size = new System.Drawing.Size(24, 26);
            this.myHtmlEditor1.BtnSearch.Text = "Search";
            this.myHtmlEditor1.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnSpellCheck.Image")));
            this.myHtmlEditor1.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this.myHtmlEditor1.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            this.myHtmlEditor1.BtnSpellCheck.Text = "Check Spelling";
            this.myHtmlEditor1.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnStrikeThrough.Image")));
            this.myHtmlEditor1.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this.myHtmlEditor1.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            this.myHtmlEditor1.BtnStrikeThrough.Text = "Strike Thru";
            this.myHtmlEditor1.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnSubscript.Image")));
            this.myHtmlEditor1.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnSubscript.Name = "_factoryBtnSubscript";
            this.myHtmlEditor1.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            this.myHtmlEditor1.BtnSubscript.Text = "Subscript";
            this.myHtmlEditor1.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnSuperScript.Image")));
            this.myHtmlEditor1.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this.myHtmlEditor1.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            this.myHtmlEditor1.BtnSuperScript.Text = "Superscript";
            this.myHtmlEditor1.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnSymbol.Image")));
            this.myHtmlEditor1.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnSymbol.Name = "_factoryBtnSymbol";
            this.myHtmlEditor1.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnSymbol.Text = "Insert Symbols";
            this.myHtmlEditor1.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnTable.Image")));
            this.myHtmlEditor1.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnTable.Name = "_factoryBtnTable";
            this.myHtmlEditor1.BtnTable.Size = new System.Drawing.Size(24, 26);
            this.myHtmlEditor1.BtnTable.Text = "Table";
            this.myHtmlEditor1.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnUnderline.Image")));
            this.myHtmlEditor1.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnUnderline.Name = "_factoryBtnUnderline";
            this.myHtmlEditor1.BtnUnderline.Size = new System.Drawing.Size(23, 26);
            this.myHtmlEditor1.BtnUnderline.Text = "Underline";
            this.myHtmlEditor1.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.myHtmlEditor1.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("myHtmlEditor1.BtnUnOrderedList.Image")));
            this.myHtmlEditor1.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.myHtmlEditor1.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.myHtmlEditor1.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this.myHtmlEditor1.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.myHtmlEditor1.BtnUnOrderedList.Text = "Bullet List";
            this.myHtmlEditor1.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.myHtmlEditor1.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.myHtmlEditor1.CmbFontName.MaxDropDownItems = 17;
            this.myHtmlEditor1.CmbFontName.Name = "_factoryCmbFontName";
            this.myHtmlEditor1.CmbFontName.Size = new System.Drawing.Size(125, 29);
            this.myHtmlEditor1.CmbFontName.Text = "Times New Roman";
            this.myHtmlEditor1.CmbFontSize.Name = "_factoryCmbFontSize";
            this.myHtmlEditor1.CmbFontSize.Size = new System.Drawing.Size(75, 29);
            this.myHtmlEditor1.CmbFontSize.Text = "12pt";
            this.myHtmlEditor1.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this.myHtmlEditor1.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            this.myHtmlEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHtmlEditor1.DocumentHtml = resources.GetString("myHtmlEditor1.DocumentHtml");
            this.myHtmlEditor1.EditorContextMenuStrip = null;
            this.myHtmlEditor1.HeaderStyleContentElementID = "page_style";
            this.myHtmlEditor1.HorizontalScroll = null;
            this.myHtmlEditor1.Location = new System.Drawing.Point(3, 3);
            this.myHtmlEditor1.Name = "myHtmlEditor1";
            this.myHtmlEditor1.Options.ConvertFileUrlsToLocalPaths = true;
            this.myHtmlEditor1.Options.CustomDOCTYPE = null;
            this.myHtmlEditor1.Options.FooterTagNavigatorFont = null;
            this.myHtmlEditor1.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this.myHtmlEditor1.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            this.myHtmlEditor1.Options.FTPSettingsForRemoteResources.Host = null;
            this.myHtmlEditor1.Options.FTPSettingsForRemoteResources.Password = null;
            this.myHtmlEditor1.Options.FTPSettingsForRemoteResources.Port = null;
            this.myHtmlEditor1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.myHtmlEditor1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.myHtmlEditor1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.myHtmlEditor1.Options.FTPSettingsForRemoteResources.UserName = null;
            this.myHtmlEditor1.Size = new System.Drawing.Size(794, 373);
            this.myHtmlEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            dictionaryFileInfo1.AffixFilePath = null;
            dictionaryFileInfo1.DictionaryFilePath = null;
            dictionaryFileInfo1.EnableUserDictionary = true;
            dictionaryFileInfo1.UserDictionaryFilePath = null;
            this.myHtmlEditor1.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
            this.myHtmlEditor1.SpellCheckOptions.NHunspellDllFolderPath = null;
            this.myHtmlEditor1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this.myHtmlEditor1.TabIndex = 1;
            this.myHtmlEditor1.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this.myHtmlEditor1.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
            this.myHtmlEditor1.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this.myHtmlEditor1.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
            this.myHtmlEditor1.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this.myHtmlEditor1.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
            this.myHtmlEditor1.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this.myHtmlEditor1.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
            this.myHtmlEditor1.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this.myHtmlEditor1.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            this.myHtmlEditor1.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this.myHtmlEditor1.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            this.myHtmlEditor1.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this.myHtmlEditor1.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            this.myHtmlEditor1.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this.myHtmlEditor1.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            this.myHtmlEditor1.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this.myHtmlEditor1.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            this.myHtmlEditor1.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.myHtmlEditor1.BtnNew,
            this.myHtmlEditor1.BtnOpen,
            this.myHtmlEditor1.BtnSave,
            this.myHtmlEditor1.TlstrpSeparator1,
            this.myHtmlEditor1.CmbFontName,
            this.myHtmlEditor1.CmbFontSize,
            this.myHtmlEditor1.TlstrpSeparator2,
            this.myHtmlEditor1.BtnCut,
            this.myHtmlEditor1.BtnCopy,
            this.myHtmlEditor1.BtnPaste,
            this.myHtmlEditor1.BtnPasteFromMSWord,
            this.myHtmlEditor1.TlstrpSeparator3,
            this.myHtmlEditor1.BtnBold,
            this.myHtmlEditor1.BtnItalic,
            this.myHtmlEditor1.BtnUnderline,
            this.myHtmlEditor1.TlstrpSeparator4,
            this.myHtmlEditor1.BtnFormatReset,
            this.myHtmlEditor1.BtnFormatUndo,
            this.myHtmlEditor1.BtnFormatRedo,
            this.myHtmlEditor1.BtnPrint,
            this.myHtmlEditor1.BtnSpellCheck,
            this.myHtmlEditor1.BtnSearch});
            this.myHtmlEditor1.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this.myHtmlEditor1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this.myHtmlEditor1.Toolbar1.Size = new System.Drawing.Size(794, 29);
            this.myHtmlEditor1.Toolbar1.TabIndex = 0;
            this.myHtmlEditor1.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.myHtmlEditor1.CmbTitleInsert,
            this.myHtmlEditor1.BtnHighlightColor,
            this.myHtmlEditor1.BtnFontColor,
            this.myHtmlEditor1.TlstrpSeparator5,
            this.myHtmlEditor1.BtnHyperlink,
            this.myHtmlEditor1.BtnImage,
            this.myHtmlEditor1.BtnInsertYouTubeVideo,
            this.myHtmlEditor1.BtnTable,
            this.myHtmlEditor1.BtnSymbol,
            this.myHtmlEditor1.BtnHorizontalRule,
            this.myHtmlEditor1.TlstrpSeparator6,
            this.myHtmlEditor1.BtnOrderedList,
            this.myHtmlEditor1.BtnUnOrderedList,
            this.myHtmlEditor1.TlstrpSeparator7,
            this.myHtmlEditor1.BtnAlignLeft,
            this.myHtmlEditor1.BtnAlignCenter,
            this.myHtmlEditor1.BtnAlignRight,
            this.myHtmlEditor1.TlstrpSeparator8,
            this.myHtmlEditor1.BtnOutdent,
            this.myHtmlEditor1.BtnIndent,
            this.myHtmlEditor1.TlstrpSeparator9,
            this.myHtmlEditor1.BtnStrikeThrough,
            this.myHtmlEditor1.BtnSuperScript,
            this.myHtmlEditor1.BtnSubscript,
            this.myHtmlEditor1.BtnBodyStyle});
            this.myHtmlEditor1.Toolbar2.Location = new System.Drawing.Point(0, 29);
            this.myHtmlEditor1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this.myHtmlEditor1.Toolbar2.Size = new System.Drawing.Size(794, 29);
            this.myHtmlEditor1.Toolbar2.TabIndex = 0;
            this.myHtmlEditor1.ToolbarContextMenuStrip = null;
            this.myHtmlEditor1.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myHtmlEditor1.ToolbarFooter.Location = new System.Drawing.Point(0, 348);
            this.myHtmlEditor1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this.myHtmlEditor1.ToolbarFooter.Size = new System.Drawing.Size(794, 25);
            this.myHtmlEditor1.ToolbarFooter.TabIndex = 7;
            this.myHtmlEditor1.VerticalScroll = null;
            this.myHtmlEditor1.z__ignore = false;
            // 
            // frmHtmlEditor
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(800, 414);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmHtmlEditor";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ویرایشگر پیشرفته";
            this.Load += new System.EventHandler(this.frmHtmlEditor_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).EndInit();
            this.myHtmlEditor1.Toolbar1.ResumeLayout(false);
            this.myHtmlEditor1.Toolbar1.PerformLayout();
            this.myHtmlEditor1.Toolbar2.ResumeLayout(false);
            this.myHtmlEditor1.Toolbar2.PerformLayout();
            this.myHtmlEditor1.ResumeLayout(false);
            this.myHtmlEditor1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnCancel;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnAccept;
        private BELNOREL.UserControls.InheritedControls.MyHtmlEditor myHtmlEditor1;
    }
}
