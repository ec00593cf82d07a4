/*
 * Lists lithography records in a read-only grid bound to the LithographyNew table of a typed
 * dataset, and lets the user search, add, edit and delete them. On load the form checks module and
 * access rights, fills the table through the table adapter, then restores the user's saved grid
 * layout, which is saved again whenever the form closes. Adding and editing go through a modal
 * frmLithography dialog, and after a submit the record is read again with LithographyClass and
 * copied into the bound table instead of refilling it. Deleting goes through LithographyClass
 * first and then drops the bound row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OffsetDataSet = BELNOREL.ChapyarBT.OffsetDataSet;

namespace mChapyar
{
    public partial class frmManageLithography : Telerik.WinControls.UI.RadForm,BELNOREL.BridgeClasses.IBridgeForm
    {
        public bool SelectMode { get; set; } = false;

        public int SelectedID { get; set; } = -1;
        
        /// <summary>
        /// Edit and delete are offered only while the grid holds focus, so a focused search box
        /// disables them.
        /// </summary>
        public bool AllowDelete => dgvData.ContainsFocus;

        public bool AllowEdit => dgvData.ContainsFocus;

        public frmManageLithography()
        {
            InitializeComponent();
        }

        void search()
        {
            try
            {
                // The designer sets ClearBeforeFill on the adapter, so each search replaces the
                // table's rows instead of appending, and an empty search box is still passed
                // through replaceACharWithPercent.
                lithographyNewTableAdapter.FillBySearch(offsetDataSet.LithographyNew,toolsSpace.tools.replaceACharWithPercent( txtSearch.Text,true));
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.frmManageLithography,utils_class.subErrors.search, ex, false);
                throw ex;
            }
        }
        
        private void frmManageLitography_Load(object sender, EventArgs e)
        {
            try
            {
                // Authorization does not stop the load: a failed check only queues Close, so the
                // data still loads and the layout still restores before the form closes.
                FormAuthorization();
                LoadDataSets();
                InitializeForm();

            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.frmManageLithography, utils_class.subErrors.formLoad, ex, true);
                // Close is queued with BeginInvoke so it runs after this Load handler has
                // returned.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        void InitializeForm()
        {
            try
            {
                
                // Layout is keyed by form Name and user ID, the same key saveLayout uses when the
                // form closes.
                BELNOREL.LayoutHelper.loadLayout(this.Name, Properties.Settings.Default.userID, this.dgvData);
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.frmManageLithography, utils_class.subErrors.InitializeForm, ex, false);
                throw ex;
            }
        }

        void LoadDataSets()
        {
            try
            {
                this.search();
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.frmManageLithography, utils_class.subErrors.LoadDataSet, ex, false);
                throw ex;
            }
        }

        private void FormAuthorization()
        {
            // A module that is not active shows a message and closes the form without checking any
            // user access.
            if (mChapyar.utils_class.mySettingClass.isModuleActive(mChapyar.utils_class.ModulesEnum.ZinkArchive)==false)
            {
                toolsSpace.tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                // Both access checks must pass; if either returns false the form is queued to
                // close.
                if (!mChapyar.database_classes.accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.ManageLithography, database_classes.accessTypeEnum.use, true) ||
                    !mChapyar.database_classes.accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.ManageLithography, database_classes.accessTypeEnum.askPassword, false))
                {
                    this.BeginInvoke(new MethodInvoker(this.Close));
                }
            }
            
        }

        private void ucFormOperations1_BtnAdd_Clicked(object sender, EventArgs e)
        {
            try
            {
                using (frmLithography fForm=new frmLithography())
                {
                    fForm.ShowDialog();
                    // Only a submitted dialog is handled, and the new record's ID is read from the
                    // dialog after it closes.
                    if (fForm.Submitted)
                    {
                        int newId = fForm.ID;
                        database_classes.LithographyClass lithographyClass = new database_classes.LithographyClass();
                        // When select returns false no row is added, so the new record stays out
                        // of the grid until the next search.
                        if (lithographyClass.select(newId, true))
                        {
                            OffsetDataSet.LithographyNewRow newrow = offsetDataSet.LithographyNew.NewLithographyNewRow();
                            lithographyClass.initRowByClass(newrow, lithographyClass);
                            // The row goes straight into the bound table, so the grid shows it
                            // without another database query.
                            offsetDataSet.LithographyNew.Rows.Add(newrow);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.frmManageLithography, utils_class.subErrors.btnAdd_Click, ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                search();
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.frmManageLithography, utils_class.subErrors.btnSearch_Click, ex, true);
            }
        }

        private void ucFormOperations1_BtnDelete_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Current is null when the grid has no rows, and then nothing happens.
                if(lithographyNewBindingSource.Current==null) return;
                OffsetDataSet.LithographyNewRow currentRow = (lithographyNewBindingSource.Current as System.Data.DataRowView).Row as OffsetDataSet.LithographyNewRow;
                int lithographyId = currentRow.id;
                // The record is deleted only when the user answers Yes in the confirmation box.
                if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این لیتوگرافی هستید؟ این عملیات غیر قابل بازگشت هست", false) == DialogResult.Yes)
                {
                    database_classes.LithographyClass lithographyClass = new database_classes.LithographyClass();
                    // The bound row is removed only after delete reports success, so a failed
                    // delete leaves the grid unchanged.
                    if (lithographyClass.delete(lithographyId))
                    {
                        lithographyNewBindingSource.RemoveCurrent();
                       
                    }
                }
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.LithographyNewClass, utils_class.subErrors.btnDelete_Click, ex, true);
            }
        }

        private void ucFormOperations1_BtnEdit_Clicked(object sender, EventArgs e)
        {
            try
            {
                if (lithographyNewBindingSource.Current == null) return;
                // The row is captured before the dialog opens, so the refresh later writes into
                // this same bound row.
                OffsetDataSet.LithographyNewRow currentRow = (lithographyNewBindingSource.Current as System.Data.DataRowView).Row as OffsetDataSet.LithographyNewRow;
                int lithographyId = currentRow.id;
                using (frmLithography fForm=new frmLithography())
                {
                    // Unlike Add, the dialog gets the ID before it is shown, and that ID is then
                    // used again to reread the record.
                    fForm.ID = lithographyId;
                    fForm.ShowDialog();
                    if (fForm.Submitted)
                    {
                        database_classes.LithographyClass lithographyClass = new database_classes.LithographyClass();
                        if (lithographyClass.select(lithographyId, true))
                        {
                            // The existing row is overwritten in place, so the grid updates
                            // without a refill; if select returns false the row keeps its old
                            // values.
                            lithographyClass.initRowByClass(currentRow, lithographyClass);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.frmManageLithography, utils_class.subErrors.btnEdit_Click, ex, true);
            }
        }

        private void frmManageLitography_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including closes queued by a failed authorization or load.
            BELNOREL.LayoutHelper.saveLayout(this.Name, Properties.Settings.Default.userID, this.dgvData);
        }

        private void dgvData_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Telerik reuses cell elements across cells, so a text setting left on one element
            // could carry over into another cell; resetting it first prevents that.
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            // Column names are matched against the enum names, which equal the entryDate and
            // modifyDate column names set in the designer.
            if (e.Column.Name == database_classes.LithographyNewEnum.entryDate.ToString() || e.Column.Name == database_classes.LithographyNewEnum.modifyDate.ToString())
            {
                // For the two date columns the displayed text is replaced with the string from
                // miladiToShamsiString, while the underlying cell value stays unchanged.
                e.CellElement.Text = toolsSpace.tools.miladiToShamsiString(Convert.ToDateTime(e.CellElement.Value), false, true, false);
            }
        }
    }
}
