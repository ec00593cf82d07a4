/*
 * Lets the user search order-item file records and open the files of a chosen row's order item.
 * search() runs the query on the shared oifc object and hands the resulting list to
 * fillBindingSourceRight, which rebinds the grid. Loading the form, the search button, and Enter
 * or Escape in the search box all go through search(). Load and FormClosed each write a behaviour
 * log entry with the form's name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
namespace mChapyar
{
    public partial class frmSearchOrderItemFiles : Telerik.WinControls.UI.RadForm
    {
        public mChapyar.database_classes.orderItemFilesClass oifc = new database_classes.orderItemFilesClass();
        public List<mChapyar.database_classes.orderItemFilesClass> oifcList = new List<mChapyar.database_classes.orderItemFilesClass>();
        public frmSearchOrderItemFiles()
        {
            InitializeComponent();
        }
        /// <summary>
        /// An empty search box loads every row; any other text goes to oifc.search. The connection
        /// is opened before the query and closed once getList has built the list.
        /// </summary>
        void search()
        {
            oifc.openConnection();
            if (txtSearch.Text == "")
                oifcList = oifc.getList(oifc.selectAll());
            else
                oifcList = oifc.getList(oifc.search(txtSearch.Text));
            oifc.closeConnection();
            fillBindingSourceRight(oifcList);
        }
        public void fillBindingSourceRight(System.Collections.Generic.List<mChapyar.database_classes.orderItemFilesClass> cs)
        {
            orderItemFilesClassBindingSource.DataSource = cs;
            // ResetBindings(false) makes the grid reread the new list; false means the item schema
            // has not changed.
            orderItemFilesClassBindingSource.ResetBindings(false);
        }
        private void frmSearchOrderItemFiles_Load(object sender, EventArgs e)
        {
            mChapyar.database_classes.userBehaviourLogStatic.insert(mChapyar.Properties.Settings.Default.userID, mChapyar.database_classes.behaviourTypeEnum.open_form, this.Name, "");
            search();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        private void dgvTransactions_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Current is null when the grid has no rows, so a double click then opens nothing.
            if (orderItemFilesClassBindingSource.Current != null)
            {
                using (frmDisplayOrderItemFiles df = new frmDisplayOrderItemFiles())
                {
                    df.orderItemID = ((mChapyar.database_classes.orderItemFilesClass)orderItemFilesClassBindingSource.Current).ORDER_ITEM_ID;
                    df.ShowDialog();
                }
            }
        }

        private void frmSearchOrderItemFiles_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees these keys first. Escape inside the search box
            // clears it and reloads all rows, while anywhere else it closes the form; any modifier
            // key disables the shortcut.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearch.Focused)
                {
                    txtSearch.Text = "";
                    search();
                }
                else
                    this.Close();
            }
            else if (e.KeyCode == Keys.Enter && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearch.Focused)
                {
                    search();
                }
            }
            else if (e.KeyCode == Keys.F && !e.Alt && e.Control && !e.Shift)
            {
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
        }

        private void frmSearchOrderItemFiles_FormClosed(object sender, FormClosedEventArgs e)
        {
            mChapyar.database_classes.userBehaviourLogStatic.insert(mChapyar.Properties.Settings.Default.userID,  mChapyar.database_classes.behaviourTypeEnum.close_form, this.Name, "");
        }
    }
}
