/*
 * Lets the user choose single-page or multi-page and holds the page count in a numeric text box
 * that is enabled only while multi-page is selected. Setting NumberOfPages and leaving the box
 * both go through updatePageNumber, so a count of 1 lands on the single-page option.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar.user_control
{
    public partial class ucPageNumberSelector : UserControl
    {
        public ucPageNumberSelector()
        {
            InitializeComponent();
        }

        public int NumberOfPages
        {
            set
            {
                updatePageNumber(value);
            }

            get
            {
                return txtNumberOfPages.getNumber();
            }
        }

        public void updatePageNumber(int value)
        {
            // Any value other than 1, including 0, selects multi-page and puts that number in the
            // box.
            if (value == 1)
            {
                rdbSinglePage.IsChecked = true;
                txtNumberOfPages.Text = "1";
            }
            else
            {
                rdbMultiPage.IsChecked = true;
                txtNumberOfPages.Text = value.ToString();
            }
        }

        private void radioButton_changed(object sender, StateChangedEventArgs args)
        {
            txtNumberOfPages.Enabled = rdbMultiPage.IsChecked;
            if (rdbSinglePage.IsChecked)
                txtNumberOfPages.Text = "1";
        }

        private void txtNumberOfPages_Leave(object sender, EventArgs e)
        {
            updatePageNumber(txtNumberOfPages.getNumber());
        }
    }
}
