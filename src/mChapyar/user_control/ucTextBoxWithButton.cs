/*
 * Wraps a text box and a side button whose click action depends on ControlType. For
 * NumberOfPagesBasedOnFile it asks for a PDF, reads its page count with iTextSharp, writes it into
 * the box and then raises Button_Clicked to the host. Numeric and Money pass through to the inner
 * text box, and ShowButton switches the button's visibility. Exceptions in the click path are
 * handed to the error logger instead of propagating.
 */
using BELNOREL.Tools;
using iTextSharp.text.pdf;
using Telerik.WinControls.UI;
using mChapyar.utils_class;
using System;
using System.Windows.Forms;

namespace mChapyar.user_control
{
    public partial class ucTextBoxWithButton : UserControl
    {
        /// <summary>
        /// The getter returns this stored value, so it reports the last assignment even while the
        /// control itself is not being shown.
        /// </summary>
        private bool _showButton;

        public bool ShowButton
        {
            get { return this._showButton; }
            set {
                _showButton = value;
                this.btnButton.Visible = value;
            }
        }
        public string SelectedText
        {
            get { return this.txtBox.Text; }
            set { this.txtBox.Text = value; }
        }

        public TextBoxWithButton_TypeEnum ControlType
        {
            set { this._controlType = value; }
            get { return this._controlType; }
        }

        public enum TextBoxWithButton_TypeEnum
        {
            Initiator = -1,
            NumberOfPagesBasedOnFile = 0,
        }

        /// <summary>
        /// With the default Initiator type a click does no file work and only raises
        /// Button_Clicked.
        /// </summary>
        private TextBoxWithButton_TypeEnum _controlType = TextBoxWithButton_TypeEnum.Initiator;
        private bool _numeric = false;
        private bool _money = false;

        public event EventHandler Button_Clicked;

        public BELNOREL.UserControls.InheritedControls.farsiTextBox TextBoxControl
        {
            get { return txtBox; }
        }

        public bool Numeric
        {
            get { return _numeric; }
            set {
                this._numeric = value;
                this.TextBoxControl.NUMERIC = value;
            }
        }

        public bool Money
        {
            get { return _money; }
            set {
                _money = value;
                this.TextBoxControl.MONEY = value;
            }
        }

        public ucTextBoxWithButton()
        {
            InitializeComponent();

            switch (ControlType)
            {
                case TextBoxWithButton_TypeEnum.NumberOfPagesBasedOnFile:
                    toolTip1.SetToolTip(btnButton, "محاسبه تعداد صفحات بر اساس فایل");
                    TextBoxControl.NUMERIC = true;
                    break;
                default:
                    break;
            }
        }

        private void btnButton_Click(object sender, EventArgs e)
        {
            try
            {
                switch (ControlType)
                {
                    case TextBoxWithButton_TypeEnum.NumberOfPagesBasedOnFile:
                        // The dialog is disposed when the block ends, whether the user confirms or
                        // cancels; cancelling leaves the box unchanged, but Button_Clicked is
                        // still raised below.
                        using (FileDialog dialog = FileTools.GetFileDialog(true, BELNOREL.Tools.FileType.pdf))
                        {
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                string filename = dialog.FileName;
                                //Get PDF Page Number...
                                using (PdfReader pdfReader = new PdfReader(filename))
                                {
                                    // The reader is disposed once the count is copied; a 12-page
                                    // file puts "12" in the box.
                                    int numberOfPages = pdfReader.NumberOfPages;
                                    txtBox.Text = numberOfPages.ToString();
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }

                // Raised after the type-specific work so handlers see the updated text; the
                // original sender and args are passed through, and nothing happens if no handler
                // is attached.
                Button_Clicked?.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreadable PDF or a throwing handler, is passed to
                // writeError and not rethrown here.
                errorHandler.writeError(classEnum.ucTextBoxWithButton, subErrors.btnButton_Click, ex);
            }
        }
    }
}
