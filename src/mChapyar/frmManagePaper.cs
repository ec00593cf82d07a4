/*
 * Lists paper records in a grid and lets the user search, add, edit, soft-delete, copy and pick
 * them. QuickInsertMode chooses between two searches: a filter panel (type, material, grammage,
 * size, brand) that re-runs a stored-procedure search on every change, or a free-text box searched
 * on button or Enter. Either search refills the dataset's paper table, which the grid shows
 * through paperBindingSource. Add, edit and copy open frmPaper modally, then reload only the
 * affected row by ID into that table instead of searching again. When a search finds nothing, the
 * user can register a new paper from the filter values in one transaction that also creates zero
 * price groups and a default unit.
 */
using mChapyar.database_classes;
using mChapyar.user_control;
using mChapyar.user_control.General;
using mChapyar.utils_class;
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using chapYarDataSet = BELNOREL.ChapyarBT.chapYarDataSet;
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;

namespace mChapyar
{

    public partial class frmManagePaper : Telerik.WinControls.UI.RadForm , BELNOREL.BridgeClasses.IBridgeForm
    { 
      
        #region Properties
        /// <summary>
        /// Part of IBridgeForm: delete is allowed only while the grid or one of its child controls
        /// holds focus.
        /// </summary>
        public bool AllowDelete
        {
            get
            {
                return dgvData.ContainsFocus;
            }
        }
        /// <summary>
        /// Uses the same rule as AllowDelete: editing is allowed only while focus is inside the
        /// grid.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return dgvData.ContainsFocus;
            }
        }
        /// <summary>
        /// When true, double-clicking a data row stores its id in SelectedID and closes the form.
        /// </summary>
        public bool SelectMode { get; set; } = false;
        /// <summary>
        /// Stays -1 if the form closes without a row being picked in SelectMode.
        /// </summary>
        public int SelectedID { get; set; } = -1;

        /// <summary>
        /// search() reads this on every call, but the panels' visibility is set from it only in the
        /// constructor.
        /// </summary>
        public bool QuickInsertMode { get;  set; } = false;

        #endregion

        #region Constructor
        /// <summary>
        /// constructor.
        /// ------------------------------------------------------
        public frmManagePaper( bool __quickInsertMode = true)
        {
            InitializeComponent();
            QuickInsertMode = __quickInsertMode;
            // The filter panel and the text search box are mutually exclusive, so only the
            // controls that feed the active search path are shown.
            flowLayoutPanel1.Visible = QuickInsertMode;
            gpxSearch.Visible = !QuickInsertMode;
        }
        #endregion

        #region Form Operations
        /// <summary>
        /// Handling frmManagePaper Load
        /// ------------------------------------------------------
        private void frmManagePaper_Load(object sender, EventArgs e)
        {
            try
            {
                //log
                database_classes.userBehaviourLogStatic.insert(Properties.Settings.Default.userID, database_classes.behaviourTypeEnum.open_form, this.Name);
                // This first search runs before the combos are loaded, so their SelectedInt is
                // still -1 and their filters are switched off by the paired flags in search().
                search();

                //load layout
                BELNOREL.LayoutHelper.loadLayout(this.Name, Properties.Settings.Default.userID, dgvData);
                cmxPaperType.LoadDataSet(BELNOREL.ChapyarBT.BUS.tablesEnum.paperType, null, false);
                cmxPaperMaterial.LoadDataSet(BELNOREL.ChapyarBT.BUS.tablesEnum.paperMaterial, null, false);
                cmxPaperBrand.LoadDataSet(BELNOREL.ChapyarBT.BUS.tablesEnum.PaperBrand, null, false);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManagePaper, subErrors.formLoad, ex, true);
                // Close is queued through BeginInvoke so the form closes after Load returns, not
                // from inside its own Load handler.
                this.BeginInvoke(new MethodInvoker(Close));

            }
        }




        private void search()
        {
            if (!QuickInsertMode)
            {
                // ClearBeforeFill is set on the adapter, so each search replaces the table's rows
                // rather than appending to them.
                paperTableAdapter.FillBySearch(this.chapYarDataSet.paper,toolsSpace.tools.replaceACharWithPercent( txtSearch.Text));
            }
            else
            {
                // Each filter value is followed by a flag that is true when the filter is unset
                // (-1 for combos, 0 for grammage, width and height). For example, type id 3 with
                // no material passes 3,false then -1,true. The (int) cast unboxes SelectedObject
                // and needs it to hold an int.
                paperTableAdapter.FillBySPSearch(this.chapYarDataSet.paper,false,true,""
                    , true,cmxPaperType.SelectedInt,cmxPaperType.SelectedInt == -1
                    ,cmxPaperMaterial.SelectedInt,cmxPaperMaterial.SelectedInt == -1
                    ,(int)ucfldGermaj.SelectedObject,(int)ucfldGermaj.SelectedObject == 0
                    ,(float)ucwhSize.SelectedWidth,ucwhSize.SelectedWidth == 0
                    ,(float)ucwhSize.SelectedHeight,ucwhSize.SelectedHeight == 0
                    ,cmxPaperBrand.SelectedInt,cmxPaperBrand.SelectedInt == -1);
            }
        }

        private void frmManagePaper_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //log
                database_classes.userBehaviourLogStatic.insert(Properties.Settings.Default.userID, database_classes.behaviourTypeEnum.close_form, this.Name);
                //save layout
                BELNOREL.LayoutHelper.saveLayout(this.Name, Properties.Settings.Default.userID, dgvData);
                // Writes the application's user settings to disk once the close log and grid
                // layout have been handled.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManagePaper, subErrors.formLoad, ex, true);

            }
        }
        #endregion

        #region Methods

        #endregion

        #region Toolbar and Grid
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // frmPaper is shown modally; only a submitted dialog affects the grid.
                using (frmPaper _frmpaper = new frmPaper())
                {
                    _frmpaper.ShowDialog();
                    if (_frmpaper.submitted)
                    {
                        int id = _frmpaper.ID;
                        paperClass _paper = new paperClass();
                        // The new record is read back by its ID and added to the local table, so
                        // the grid shows it without running the search again.
                        if (_paper.select(id))
                        {
                            chapYarDataSet.paperRow _row = chapYarDataSet.paper.NewpaperRow();
                            _paper.init(_paper, _row);
                            chapYarDataSet.paper.Rows.Add(_row);
                        }



                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManagePaper, subErrors.btnAdd_Click, ex, true);

            }
        }
        

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Works on the binding source's current row; returns if there is none or it is not a
            // paper row.
            DataRowView _drv = paperBindingSource.Current as DataRowView;
            if (!(_drv?.Row is chapYarDataSet.paperRow _selectedRow))
                return;
            paperClass _paper = new paperClass();
            if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این کاغذ هستید؟ این عملیات غیر قابل بازگشت هست") == DialogResult.Yes)
            { 

                // Soft delete: sets isDeleted to true, and the row is removed from the grid only
                // when the update reports at least one affected row.
                if (_paper.updateColumn(_selectedRow.id, paperEnum.isDeleted.ToString(), true) > 0)
                { 
                    paperBindingSource.RemoveCurrent();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView _drv = paperBindingSource.Current as DataRowView;
                 if (!(_drv?.Row is chapYarDataSet.paperRow _selectedRow))
                    return;
                // The row's id is narrowed to int because frmPaper.ID is an int.
                long id = (_selectedRow).id;
                using (frmPaper _frmpaper = new frmPaper())
                {
                    _frmpaper.ID = (int)id;
                    _frmpaper.ShowDialog();
                    if (_frmpaper.submitted)
                    {
                        int _id = _frmpaper.ID;
                        paperClass _paper = new paperClass();
                        if (_paper.select(_id))
                        {
                            // Refreshes the existing bound row in place with the saved values, so
                            // the grid keeps the row's position.
                            _paper.init(_paper,_selectedRow);
                        }



                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManagePaper, subErrors.btnEdit_Click, ex, true);

            }
        }
        #endregion

       

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                search();
                // An empty result is what triggers the offer to register a new paper from the
                // current filter values.
                if (paperBindingSource.Count == 0)
                {
                    if(toolsSpace.tools.showMessageBox("سوال","هیچ موردی یافت نشد، آیا مایل به ثبت این کاغذ هستید؟") == DialogResult.Yes)
                    {

                        // Checks run in order: type, material, size, grammage. The first missing
                        // value shows its message and stops before anything is written.
                        if(cmxPaperType.SelectedInt==-1)
                        {
                            toolsSpace.tools.showMessageBox("خطا", "نوع کاغذ مشخص نشده است");
                            return;
                        }
                        if(cmxPaperMaterial.SelectedInt==-1)
                        {
                            toolsSpace.tools.showMessageBox("خطا", "جنس کاغذ مشخص نشده است");
                            return;
                        }
                        if(ucwhSize.SelectedWidth == 0 || ucwhSize.SelectedHeight == 0)
                        {
                            toolsSpace.tools.showMessageBox("خطا", "طول یا عرض کاغذ مشخص نشده است");
                            return;
                        }
                        if((int)ucfldGermaj.SelectedObject == 0)
                        {
                            toolsSpace.tools.showMessageBox("خطا", "گرماژ کاغذ مشخص نشده است");
                            return;
                        }
                        int id = -1;
                        bool _committed = false;
                        // All three writes share this TransactionScope. If any throws before
                        // Complete, disposal rolls them back, _committed stays false, and the
                        // catch logs the error.
                        using (System.Transactions.TransactionScope _transaction = database_classes.dataBaseUtils.getTransaction())
                        {
                            //PaperName IsMemo PaperType PaperMaterial Germaj PaperTypeID PaperMaterialID PaperSizeID Width Height PaperBrandID PaperBrand
                            paperClass _paper = new paperClass();
                            
                            // Builds the paper's name from the selected type, material and brand
                            // texts plus the grammage and size.
                            string _name = _paper.GetPaperStandardName( cmxPaperType.SelectedText, cmxPaperMaterial.SelectedText
                                , (int)ucfldGermaj.SelectedObject, ucwhSize.SelectedWidth, ucwhSize.SelectedHeight, cmxPaperBrand.SelectedText);
                            // Returns the new paper's id, which the price-group and unit inserts
                            // below both need.
                            id = _paper.insert(_name, cmxPaperType.SelectedText, cmxPaperMaterial.SelectedText
                                , (int)ucfldGermaj.SelectedObject, false, cmxPaperType.SelectedInt, cmxPaperMaterial.SelectedInt,
                                 -1, ucwhSize.SelectedWidth, ucwhSize.SelectedHeight, 2, -1,
                               cmxPaperBrand.SelectedInt, cmxPaperBrand.SelectedText
                                );
                            //insert new zero priceGroups
                            priceGroupClass.AddZeroPriceGroups(BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Paper, id);
                            //add unit
                            var _pv = new paperVahedClass();
                            // Registers the sheet unit for the new paper.
                            _pv.insert(id, ChapyarVaheds.Varagh.ID, true);
                            _transaction.Complete();
                            _committed = true;
                        }
                        if(_committed)
                        {
                            toolsSpace.tools.showMessageBox("پیام", "کاغذ جدید به شماره \"" + id.ToString() + "\"ثبت شد.");
                            // Searches again with the same filters, so the newly inserted paper
                            // now appears in the grid.
                            search();


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManagePaper,subErrors.btnSearch_Click, ex, true);
            }
        }

        private void frmManagePaper_KeyDown(object sender, KeyEventArgs e)
        {
          // KeyPreview is on, so the form sees keys first. Plain Enter runs a search only while
          // the text box has focus.
          if( e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearch.Focused)
                    search();
                return;

            }
         else if(  BELNOREL.Tools.KeyTools.IsControlAltKey( Keys.C, e) )
            {
                // Ctrl+Alt+C copies the current paper only while focus is inside the grid.
                if(dgvData.ContainsFocus)
                    btnCopyPaper_Click(null,null);
                return;

            }
          

        }

        private void dgvData_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Empty cells are skipped and keep whatever text the grid gives them.
            if (e.CellElement.Value == null)
                return;
            // Grid cell elements are reused across cells, so any locally set DrawText value is
            // cleared before the cell is formatted.
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);

            DateTime _dateToFormat = DateTime.Now;
            // Only columns whose name contains "date" (such as entryDate and modifyDate) are
            // reformatted; every other column returns unchanged.
            if (e.Column.Name.ToLower().Contains("date"))
            {
                _dateToFormat = Convert.ToDateTime( e.CellElement.Value);
            }
            else
            {
                return;
            }


            // Replaces the displayed text with the Shamsi form of the stored Gregorian date.
            e.CellElement.Text = toolsSpace.tools.miladiToShamsiString(_dateToFormat,  false, true, false);
        }

        private void dgvData_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Double-clicks on the header row are ignored.
            if (e.Row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo)
                return;

            if (SelectMode)
            {

                if (paperBindingSource.Current != null)
                {
                    // The picked id comes from the first selected grid row, not from the binding
                    // source.
                    SelectedID = (int)dgvData.SelectedRows[0].Cells["id"].Value;
                    this.Close();
                }
            }
        }

        #region context menu
        private void dgvData_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            // The menu is changed only when a current row exists and the click was on a data cell;
            // other places keep the grid's default menu.
            if (paperBindingSource.Current != null)
            {
                e.ContextMenu.Font = new System.Drawing.Font("Tahoma", 8.25F);
                if (e.ContextMenuProvider is Telerik.WinControls.UI.GridDataCellElement)
                {
                    Telerik.WinControls.UI.RadMenuItem _btnnew = new Telerik.WinControls.UI.RadMenuItem();
                    _btnnew.Text = "کپی کاغذ";
                    _btnnew.HintText = "Ctrl + Alt + C";
                    _btnnew.Click += btnCopyPaper_Click;
                    _btnnew.Image = Properties.Resources.copy1;
                    // The default items are removed, leaving copy as the only entry.
                    e.ContextMenu.Items.Clear();
                    e.ContextMenu.Items.Add(_btnnew); 
                }

            }

        }
        /// <summary>
        /// Also called from the keyboard shortcut with null sender and args; neither is used.
        /// </summary>
        private void btnCopyPaper_Click(object sender, EventArgs e)
        {
            if (paperBindingSource.Current != null)
            {
                DataRowView _drv = paperBindingSource.Current as DataRowView;
                if (!(_drv.Row is chapYarDataSet.paperRow _selectedRow))
                    return;
                using (frmPaper _frmpaper = new frmPaper())
                {
                    // frmPaper opens in copy mode, seeded from the selected paper's id. On submit,
                    // the resulting record is added to the table in the same way as btnAdd_Click.
                    _frmpaper.CopyID = _selectedRow.id;
                    _frmpaper.CopyMode = true;

                    _frmpaper.ShowDialog();
                    if (_frmpaper.submitted)
                    {
                        int id = _frmpaper.ID;
                        paperClass _paper = new paperClass();
                        if (_paper.select(id))
                        {
                            chapYarDataSet.paperRow _row = chapYarDataSet.paper.NewpaperRow();
                            _paper.init(_paper, _row);
                            chapYarDataSet.paper.Rows.Add(_row);
                        }



                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// All three combos share this handler, so any selection change re-runs the filtered search
        /// at once.
        /// </summary>
        private void cmx_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            search();
        }

        private void ucfldGermaj_ValueChanged(object sender, EventArgs e)
        {
            // A grammage change re-runs the search immediately, with 0 meaning no grammage filter.
            search();
        }

        private void ucwhSize_WidthHeightchanged(object sender, EventArgs e)
        {
            // A width or height change re-runs the search, with 0 meaning that dimension is not
            // filtered.
            search();
        }
    }
}
