/*
 * A ComboBox that carries the IRequired members: IsValid treats the box as filled only when a row
 * is selected and its bound value is neither null nor "-1", and PerformUiValidation turns the
 * background red when that check fails and white when it passes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BELNOREL.UserControls.InheritedControls
{
    public class BelnorelComboBox : ComboBox, IRequired
    {
        #region Fields (1)

        public bool IsRequired { get; set; }
        public string ErrorMessage { get; set; }
        public void GoToErrorMode()
        {
            BackColor = Color.Red;
        }

        public void GoToNormalMode()
        {
            BackColor = Color.White;
        }


        public bool IsValid()
        {
            // Both the index and the value are checked; the "-1" text test rejects placeholder
            // rows such as the "---" row with ID -1 that IDNameTableComboBox.Fill can insert.
            return SelectedIndex != -1 && SelectedValue != null && SelectedValue.ToString() != "-1";
        }


        public void PerformUiValidation()
        {
            if (IsValid()) GoToNormalMode();
            else GoToErrorMode();

        }

        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructors (2)

        public BelnorelComboBox()
            : base()
        {
            InitializeComponent();
        }

        public BelnorelComboBox(System.ComponentModel.IContainer container)
        {
            // Adding the control to the container lets that container dispose it along with its
            // other components.
            container.Add(this);
            InitializeComponent();
        }

        #endregion Constructors

        #region Protected Methods (1)

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods (1)

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion Private Methods
    }
}
