#pragma warning disable 1591

namespace BELNOREL.UserControls.InheritedControls
{
    partial class MyHtmlEditor
    {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyHtmlEditor));
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo dictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // 
            // BtnAlignCenter
            // 
            this.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnAlignCenter.Image")));
            this.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            this.BtnAlignCenter.Text = "Align Centre";
            // 
            // BtnAlignLeft
            // 
            this.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnAlignLeft.Image")));
            this.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            this.BtnAlignLeft.Text = "Align Left";
            // 
            // BtnAlignRight
            // 
            this.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnAlignRight.Image")));
            this.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            this.BtnAlignRight.Text = "Align Right";
            // 
            // BtnBodyStyle
            // 
            this.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnBodyStyle.Image")));
            this.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
            this.BtnBodyStyle.Text = "Document Style ";
            // 
            // BtnBold
            // 
            this.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnBold.Image")));
            this.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnBold.Name = "_factoryBtnBold";
            this.BtnBold.Size = new System.Drawing.Size(23, 26);
            this.BtnBold.Text = "Bold";
            // 
            // BtnCopy
            // 
            this.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnCopy.Image")));
            this.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCopy.Name = "_factoryBtnCopy";
            this.BtnCopy.Size = new System.Drawing.Size(23, 26);
            this.BtnCopy.Text = "Copy";
            // 
            // BtnCut
            // 
            this.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnCut.Image")));
            this.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnCut.Name = "_factoryBtnCut";
            this.BtnCut.Size = new System.Drawing.Size(23, 26);
            this.BtnCut.Text = "Cut";
            // 
            // BtnFontColor
            // 
            this.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnFontColor.Image")));
            this.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnFontColor.Name = "_factoryBtnFontColor";
            this.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            this.BtnFontColor.Text = "Apply Font Color";
            // 
            // BtnFormatRedo
            // 
            this.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnFormatRedo.Image")));
            this.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnFormatRedo.Name = "_factoryBtnRedo";
            this.BtnFormatRedo.Size = new System.Drawing.Size(23, 26);
            this.BtnFormatRedo.Text = "Redo";
            // 
            // BtnFormatReset
            // 
            this.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnFormatReset.Image")));
            this.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
            this.BtnFormatReset.Text = "Remove Format";
            // 
            // BtnFormatUndo
            // 
            this.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnFormatUndo.Image")));
            this.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnFormatUndo.Name = "_factoryBtnUndo";
            this.BtnFormatUndo.Size = new System.Drawing.Size(23, 26);
            this.BtnFormatUndo.Text = "Undo";
            // 
            // BtnHighlightColor
            // 
            this.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnHighlightColor.Image")));
            this.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            this.BtnHighlightColor.Text = "Apply Highlight Color";
            // 
            // BtnHorizontalRule
            // 
            this.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnHorizontalRule.Image")));
            this.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            this.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            // 
            // BtnHyperlink
            // 
            this.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnHyperlink.Image")));
            this.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            this.BtnHyperlink.Text = "Hyperlink";
            // 
            // BtnImage
            // 
            this.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnImage.Image")));
            this.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnImage.Name = "_factoryBtnImage";
            this.BtnImage.Size = new System.Drawing.Size(23, 26);
            this.BtnImage.Text = "Image";
            // 
            // BtnIndent
            // 
            this.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnIndent.Image")));
            this.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnIndent.Name = "_factoryBtnIndent";
            this.BtnIndent.Size = new System.Drawing.Size(27, 26);
            this.BtnIndent.Text = "Indent";
            // 
            // BtnInsertYouTubeVideo
            // 
            this.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnInsertYouTubeVideo.Image")));
            this.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            this.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            // 
            // BtnItalic
            // 
            this.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnItalic.Image")));
            this.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnItalic.Name = "_factoryBtnItalic";
            this.BtnItalic.Size = new System.Drawing.Size(23, 26);
            this.BtnItalic.Text = "Italic";
            // 
            // BtnNew
            // 
            this.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnNew.Image")));
            this.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnNew.Name = "_factoryBtnNew";
            this.BtnNew.Size = new System.Drawing.Size(23, 26);
            this.BtnNew.Text = "New";
            // 
            // BtnOpen
            // 
            this.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnOpen.Image")));
            this.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOpen.Name = "_factoryBtnOpen";
            this.BtnOpen.Size = new System.Drawing.Size(23, 26);
            this.BtnOpen.Text = "Open";
            // 
            // BtnOrderedList
            // 
            this.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnOrderedList.Image")));
            this.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.BtnOrderedList.Text = "Numbered List";
            // 
            // BtnOutdent
            // 
            this.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnOutdent.Image")));
            this.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOutdent.Name = "_factoryBtnOutdent";
            this.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            this.BtnOutdent.Text = "Outdent";
            // 
            // BtnPaste
            // 
            this.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnPaste.Image")));
            this.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnPaste.Name = "_factoryBtnPaste";
            this.BtnPaste.Size = new System.Drawing.Size(23, 26);
            this.BtnPaste.Text = "Paste";
            // 
            // BtnPasteFromMSWord
            // 
            this.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnPasteFromMSWord.Image")));
            this.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 26);
            this.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            // 
            // BtnPrint
            // 
            this.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnPrint.Image")));
            this.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnPrint.Name = "_factoryBtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(23, 26);
            this.BtnPrint.Text = "Print";
            // 
            // BtnSave
            // 
            this.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnSave.Image")));
            this.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSave.Name = "_factoryBtnSave";
            this.BtnSave.Size = new System.Drawing.Size(23, 26);
            this.BtnSave.Text = "Save";
            // 
            // BtnSearch
            // 
            this.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnSearch.Image")));
            this.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSearch.Name = "_factoryBtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(24, 26);
            this.BtnSearch.Text = "Search";
            // 
            // BtnSpellCheck
            // 
            this.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnSpellCheck.Image")));
            this.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            this.BtnSpellCheck.Text = "Check Spelling";
            // 
            // BtnStrikeThrough
            // 
            this.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnStrikeThrough.Image")));
            this.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            this.BtnStrikeThrough.Text = "Strike Thru";
            // 
            // BtnSubscript
            // 
            this.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnSubscript.Image")));
            this.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSubscript.Name = "_factoryBtnSubscript";
            this.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            this.BtnSubscript.Text = "Subscript";
            // 
            // BtnSuperScript
            // 
            this.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnSuperScript.Image")));
            this.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            this.BtnSuperScript.Text = "Superscript";
            // 
            // BtnSymbol
            // 
            this.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnSymbol.Image")));
            this.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSymbol.Name = "_factoryBtnSymbol";
            this.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            this.BtnSymbol.Text = "Insert Symbols";
            // 
            // BtnTable
            // 
            this.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnTable.Image")));
            this.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnTable.Name = "_factoryBtnTable";
            this.BtnTable.Size = new System.Drawing.Size(24, 26);
            this.BtnTable.Text = "Table";
            // 
            // BtnUnderline
            // 
            this.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnUnderline.Image")));
            this.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnUnderline.Name = "_factoryBtnUnderline";
            this.BtnUnderline.Size = new System.Drawing.Size(23, 26);
            this.BtnUnderline.Text = "Underline";
            // 
            // BtnUnOrderedList
            // 
            this.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("MyHtmlEditor.BtnUnOrderedList.Image")));
            this.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            this.BtnUnOrderedList.Text = "Bullet List";
            // 
            // CmbFontName
            // 
            this.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbFontName.MaxDropDownItems = 17;
            this.CmbFontName.Name = "_factoryCmbFontName";
            this.CmbFontName.Size = new System.Drawing.Size(125, 29);
            this.CmbFontName.Text = "Times New Roman";
            // 
            // CmbFontSize
            // 
            this.CmbFontSize.Name = "_factoryCmbFontSize";
            this.CmbFontSize.Size = new System.Drawing.Size(75, 29);
            this.CmbFontSize.Text = "12pt";
            // 
            // CmbTitleInsert
            // 
            this.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            // 
            // DocumentHtml
            // 
            this.DocumentHtml = resources.GetString("$this.DocumentHtml");
            // 
            // 
            // 
            this.Name = "MyHtmlEditor";
            this.BodyStyle = "COLOR: black; DIRECTION: rtl";
            // 
            // 
            // 
            this.Options.ConvertFileUrlsToLocalPaths = true;
            // 
            // 
            // 
            this.Options.CustomDOCTYPE = null;
            this.Options.FooterTagNavigatorFont = null;
            this.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            // 
            // 
            // 
            this.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Auto;
            this.Options.FTPSettingsForRemoteResources.Host = null;
            this.Options.FTPSettingsForRemoteResources.Password = null;
            this.Options.FTPSettingsForRemoteResources.Port = null;
            this.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.Options.FTPSettingsForRemoteResources.UserName = null;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            // 
            // 
            // 
            dictionaryFileInfo1.AffixFilePath = null;
            dictionaryFileInfo1.DictionaryFilePath = null;
            dictionaryFileInfo1.EnableUserDictionary = true;
            dictionaryFileInfo1.UserDictionaryFilePath = null;
            this.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
            this.SpellCheckOptions.NHunspellDllFolderPath = null;
            this.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            // 
            // TlstrpSeparator1
            // 
            this.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // TlstrpSeparator2
            // 
            this.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // TlstrpSeparator3
            // 
            this.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // TlstrpSeparator4
            // 
            this.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // TlstrpSeparator5
            // 
            this.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // TlstrpSeparator6
            // 
            this.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            // 
            // TlstrpSeparator7
            // 
            this.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            // 
            // TlstrpSeparator8
            // 
            this.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            // 
            // TlstrpSeparator9
            // 
            this.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
#pragma warning restore 1591
