// Stand-in for the SpiceLogic WinForms HTML Editor (SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor): the body
// HTML is edited as text in a WinForms text box; the toolbar buttons put the matching tags around the selection.
using System;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SpiceLogic.HtmlEditorControl.Domain.BOs;
using SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs;
using SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions;

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    public class WinFormHtmlEditor : UserControl
    {
        private static readonly Regex bodyPattern = new Regex(@"<body[^>]*>(?<body>.*)</body>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private readonly TextBox editor = new TextBox { Multiline = true, AcceptsReturn = true, AcceptsTab = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public event EventHandler<PastingHtmlEventArgs> Pasting;

        public WinFormHtmlEditor()
        {
            Toolbar1 = new ToolStrip { Dock = DockStyle.Top };
            Toolbar2 = new ToolStrip { Dock = DockStyle.Top };
            ToolbarFooter = new ToolStrip { Dock = DockStyle.Bottom };
            // In this stub only the buttons wired below act; Print, Search, SpellCheck, Redo,
            // Reset, Outdent, PasteFromMSWord, the color, symbol, video and body style buttons and
            // the three combo boxes do nothing, while the SpiceLogic editor carries out each of
            // them.
            Toolbar1.Items.AddRange(new ToolStripItem[] { BtnNew, BtnOpen, BtnSave, BtnPrint, TlstrpSeparator1, BtnCut, BtnCopy, BtnPaste, BtnPasteFromMSWord,
                TlstrpSeparator2, BtnFormatUndo, BtnFormatRedo, BtnFormatReset, TlstrpSeparator3, BtnSearch, BtnSpellCheck, TlstrpSeparator4,
                BtnHyperlink, BtnImage, BtnTable, BtnSymbol, BtnHorizontalRule, BtnInsertYouTubeVideo, BtnBodyStyle });
            Toolbar2.Items.AddRange(new ToolStripItem[] { CmbTitleInsert, CmbFontName, CmbFontSize, TlstrpSeparator5, BtnBold, BtnItalic, BtnUnderline,
                BtnStrikeThrough, BtnSubscript, BtnSuperScript, TlstrpSeparator6, BtnFontColor, BtnHighlightColor, TlstrpSeparator7,
                BtnAlignLeft, BtnAlignCenter, BtnAlignRight, TlstrpSeparator8, BtnOrderedList, BtnUnOrderedList, TlstrpSeparator9, BtnIndent, BtnOutdent });
            Wrap(BtnBold, "<b>", "</b>");
            Wrap(BtnItalic, "<i>", "</i>");
            Wrap(BtnUnderline, "<u>", "</u>");
            Wrap(BtnStrikeThrough, "<s>", "</s>");
            Wrap(BtnSubscript, "<sub>", "</sub>");
            Wrap(BtnSuperScript, "<sup>", "</sup>");
            Wrap(BtnAlignLeft, "<div style=\"text-align: left\">", "</div>");
            Wrap(BtnAlignCenter, "<div style=\"text-align: center\">", "</div>");
            Wrap(BtnAlignRight, "<div style=\"text-align: right\">", "</div>");
            Wrap(BtnOrderedList, "<ol><li>", "</li></ol>");
            Wrap(BtnUnOrderedList, "<ul><li>", "</li></ul>");
            Wrap(BtnIndent, "<blockquote>", "</blockquote>");
            Wrap(BtnHyperlink, "<a href=\"\">", "</a>");
            Wrap(BtnImage, "<img src=\"", "\" />");
            Wrap(BtnTable, "<table border=\"1\"><tr><td>", "</td></tr></table>");
            Wrap(BtnHorizontalRule, "<hr />", "");
            BtnCut.Click += (s, e) => editor.Cut();
            BtnCopy.Click += (s, e) => editor.Copy();
            BtnPaste.Click += (s, e) => Paste();
            BtnFormatUndo.Click += (s, e) => editor.Undo();
            BtnNew.Click += (s, e) => BodyHtml = string.Empty;
            BtnOpen.Click += (s, e) => OpenFile();
            BtnSave.Click += (s, e) => SaveFile();
            editor.KeyDown += (s, e) =>
            {
                if (e.Control && e.KeyCode == Keys.V)
                {
                    e.SuppressKeyPress = true;
                    Paste();
                }
            };
            Controls.Add(editor);
            Controls.Add(ToolbarFooter);
            Controls.Add(Toolbar2);
            Controls.Add(Toolbar1);
        }

        public ToolStrip Toolbar1 { get; }
        public ToolStrip Toolbar2 { get; }
        public ToolStrip ToolbarFooter { get; }
        public ToolStripButton BtnAlignCenter { get; } = new ToolStripButton();
        public ToolStripButton BtnAlignLeft { get; } = new ToolStripButton();
        public ToolStripButton BtnAlignRight { get; } = new ToolStripButton();
        public ToolStripButton BtnBodyStyle { get; } = new ToolStripButton();
        public ToolStripButton BtnBold { get; } = new ToolStripButton();
        public ToolStripButton BtnCopy { get; } = new ToolStripButton();
        public ToolStripButton BtnCut { get; } = new ToolStripButton();
        public ToolStripButton BtnFontColor { get; } = new ToolStripButton();
        public ToolStripButton BtnFormatRedo { get; } = new ToolStripButton();
        public ToolStripButton BtnFormatReset { get; } = new ToolStripButton();
        public ToolStripButton BtnFormatUndo { get; } = new ToolStripButton();
        public ToolStripButton BtnHighlightColor { get; } = new ToolStripButton();
        public ToolStripButton BtnHorizontalRule { get; } = new ToolStripButton();
        public ToolStripButton BtnHyperlink { get; } = new ToolStripButton();
        public ToolStripButton BtnImage { get; } = new ToolStripButton();
        public ToolStripButton BtnIndent { get; } = new ToolStripButton();
        public ToolStripButton BtnInsertYouTubeVideo { get; } = new ToolStripButton();
        public ToolStripButton BtnItalic { get; } = new ToolStripButton();
        public ToolStripButton BtnNew { get; } = new ToolStripButton();
        public ToolStripButton BtnOpen { get; } = new ToolStripButton();
        public ToolStripButton BtnOrderedList { get; } = new ToolStripButton();
        public ToolStripButton BtnOutdent { get; } = new ToolStripButton();
        public ToolStripButton BtnPaste { get; } = new ToolStripButton();
        public ToolStripButton BtnPasteFromMSWord { get; } = new ToolStripButton();
        public ToolStripButton BtnPrint { get; } = new ToolStripButton();
        public ToolStripButton BtnSave { get; } = new ToolStripButton();
        public ToolStripButton BtnSearch { get; } = new ToolStripButton();
        public ToolStripButton BtnSpellCheck { get; } = new ToolStripButton();
        public ToolStripButton BtnStrikeThrough { get; } = new ToolStripButton();
        public ToolStripButton BtnSubscript { get; } = new ToolStripButton();
        public ToolStripButton BtnSuperScript { get; } = new ToolStripButton();
        public ToolStripButton BtnSymbol { get; } = new ToolStripButton();
        public ToolStripButton BtnTable { get; } = new ToolStripButton();
        public ToolStripButton BtnUnOrderedList { get; } = new ToolStripButton();
        public ToolStripButton BtnUnderline { get; } = new ToolStripButton();
        public ToolStripComboBox CmbFontName { get; } = new ToolStripComboBox();
        public ToolStripComboBox CmbFontSize { get; } = new ToolStripComboBox();
        public ToolStripComboBox CmbTitleInsert { get; } = new ToolStripComboBox();
        public ToolStripSeparator TlstrpSeparator1 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator2 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator3 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator4 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator5 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator6 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator7 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator8 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator9 { get; } = new ToolStripSeparator();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EditorOptions Options { get; } = new EditorOptions();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpellCheckOptions SpellCheckOptions { get; } = new SpellCheckOptions();
        /// <summary>
        /// BodyStyle is read only as the body's style attribute in DocumentHtml, and the properties
        /// below it are stored but never read here, whereas the SpiceLogic editor applies them to
        /// its display and menus.
        /// </summary>
        public string BodyStyle { get; set; }
        public string DefaultFontFamily { get; set; }
        public string HeaderStyleContentElementID { get; set; }
        public ScrollBarVisibility ScrollBarSetting { get; set; }
        public ContextMenuStrip EditorContextMenuStrip { get; set; }
        public ContextMenuStrip ToolbarContextMenuStrip { get; set; }
        public new object HorizontalScroll { get; set; }
        public new object VerticalScroll { get; set; }
        public bool z__ignore { get; set; }

        /// <summary>The HTML inside the document's body.</summary>
        public string BodyHtml
        {
            get { return editor.Text; }
            set { editor.Text = value ?? string.Empty; }
        }

        /// <summary>The whole document; setting it keeps what stands inside its body.</summary>
        public string DocumentHtml
        {
            get
            {
                // The document is rebuilt on every get with an empty head, so a head set earlier
                // is lost, unlike the SpiceLogic editor, which keeps the whole document.
                string style = string.IsNullOrEmpty(BodyStyle) ? "" : " style=\"" + BodyStyle + "\"";
                return (Options.CustomDOCTYPE ?? "<!DOCTYPE html>") + "<html><head></head><body" + style + ">" + BodyHtml + "</body></html>";
            }
            set
            {
                // Only the text between the first body tag and the last closing body tag is kept,
                // so "<html><body class=x>Hi</body></html>" gives "Hi"; input with no body tag
                // becomes the body as it is.
                Match match = bodyPattern.Match(value ?? string.Empty);
                BodyHtml = match.Success ? match.Groups["body"].Value : value;
            }
        }

        private void Wrap(ToolStripItem button, string open, string close)
        {
            button.Click += (s, e) =>
            {
                int start = editor.SelectionStart;
                editor.SelectedText = open + editor.SelectedText + close;
                editor.Select(start + open.Length, 0);
                editor.Focus();
            };
        }

        private void Paste()
        {
            // Pasting is given the clipboard's plain text, not its HTML format, and the result
            // goes in as raw markup; the SpiceLogic editor pastes the clipboard's HTML content.
            var args = new PastingHtmlEventArgs(Clipboard.GetText());
            Pasting?.Invoke(this, args);
            if (!args.Cancel)
                editor.SelectedText = args.PastingHtml ?? string.Empty;
        }

        private void OpenFile()
        {
            using (var dialog = new OpenFileDialog { Filter = "HTML|*.htm;*.html|*.*|*.*" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    DocumentHtml = File.ReadAllText(dialog.FileName);
        }

        private void SaveFile()
        {
            using (var dialog = new SaveFileDialog { Filter = "HTML|*.html" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllText(dialog.FileName, DocumentHtml);
        }
    }
}
