/*
 * Manages the paper catalogue in a read-only Telerik grid that is bound through paperBindingSource
 * to the paper table of chapYarDataSet. paperTableAdapter fills that table from either the
 * free-text box or the filter panel, depending on QuickInsertMode. The add, edit and copy actions
 * open frmPaper, then read the saved paper back by id and write it straight into the bound table
 * instead of searching again. Delete only sets isDeleted. When a search finds nothing, the user
 * can register a paper built from the filter controls inside one transaction. The grid layout is
 * loaded after the first search and saved on close, keyed by form name and user id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using System.Drawing;
using Telerik.WinControls;
using BELNOREL.ChapyarBT;
using System.Windows.Forms;
using BrightIdeasSoftware;
using toolsSpace;
using BELNOREL.ExceptionHandling;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Tools;
using BELNOREL.UserControls;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.BridgeClasses;
using Utils = BELNOREL.ChapyarBT.Utils;


namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// The controls, InitializeComponent and Dispose are all declared in this class, so layout and
    /// event wiring are changed in InitializeComponent at the end of the class.
    /// </summary>
    public class frmManagePaper : MyRadForm, IBridgeForm
    {


        #region Private Variables

        private OLVColumn faxColumn;
        private OLVColumn telColumn;
        private OLVColumn accountTypeColumn;
        private OLVColumn accountNoColumn;
        /// <summary>
        /// Sits inside gpxSearch, so it is visible only when QuickInsertMode is false. Its Click
        /// goes to btnSearch_Click, the same handler btnSearchInsertSelect uses.
        /// </summary>
        private RadButton btnSearch;
        /// <summary>
        /// Read only by the free-text branch of search(). Enter runs that search while this box has
        /// focus.
        /// </summary>
        private UserControls.InheritedControls.farsiTextBox txtSearch;
        private Label label1;
        /// <summary>
        /// The free-text search panel, hidden in quick insert mode.
        /// </summary>
        private GroupBox gpxSearch;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Holds the single paper table that the binding source shows and the adapter fills. Rows
        /// from add and copy are appended to it directly.
        /// </summary>
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        /// <summary>
        /// Bound to the paper member of chapYarDataSet. Its Current row is what delete, edit, copy,
        /// double-click and the context menu act on.
        /// </summary>
        private BindingSource paperBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.paperTableAdapter paperTableAdapter;
        private MyRadGridView MasterTemplate;
        /// <summary>
        /// A grid with filtering on, a bottom count summary on the id column and a left-pinned id
        /// column. Its focus state drives AllowEdit and AllowDelete.
        /// </summary>
        private MyRadGridView dgvData;
        /// <summary>
        /// Raises the add, edit and delete events wired in InitializeComponent. Its submit and
        /// cancel buttons are hidden.
        /// </summary>
        private ucFormOperations ucFormOperations1;
        /// <summary>
        /// The filter panel. A change in any control inside it re-runs search().
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// SelectedInt of -1 means no type chosen. The search and the insert checks both rely on
        /// that value.
        /// </summary>
        private ucSelectItem cmxPaperType;
        private ucSelectItem cmxPaperMaterial;
        /// <summary>
        /// A numeric field whose SelectedObject is cast to int. 0 means no weight entered.
        /// </summary>
        private ucFieldControl ucfldGermaj;
        /// <summary>
        /// Width and height are decimals where 0 means unset. search() casts them to float.
        /// </summary>
        private ucSelectWidthHeight ucwhSize;
        /// <summary>
        /// The brand is the only filter the insert path does not require.
        /// </summary>
        private ucSelectItem cmxPaperBrand;
        /// <summary>
        /// Runs the same handler as btnSearch, so a search with no result can lead to an insert.
        /// </summary>
        private RadButton btnSearchInsertSelect;

        #endregion

        #region Public Variables

        /// <summary>
        /// When true, double-clicking a row stores its id in SelectedID and closes the form, so a
        /// caller can use this form as a picker.
        /// </summary>
        public bool SelectMode { get; set; } = false;

        /// <summary>
        /// Stays -1 unless a row was picked in SelectMode, so callers can treat -1 as "nothing
        /// selected".
        /// </summary>
        public int SelectedID { get; set; } = -1;

        /// <summary>
        /// Decides which search runs. True uses the filter panel (type, material, weight, size,
        /// brand). False uses the free-text box.
        /// </summary>
        public bool QuickInsertMode { get; set; } = false;
        #endregion

        #region Constructor
        /// <summary>
        /// paperBindingSource is created with this container, so Dispose releases it along with the
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// سازنده پیش\u200Cفرض کلاس
        /// </summary>
        public frmManagePaper(Boolean __quickInsertMode = true)
        {
            // The panels that the next lines show or hide are created here, so this call must come
            // first.
            InitializeComponent();
            // The filter panel and the text search box are mutually exclusive, so only the
            // controls that search() reads in this mode are shown.
            QuickInsertMode = __quickInsertMode;
            flowLayoutPanel1.Visible = QuickInsertMode;
            gpxSearch.Visible = !QuickInsertMode;
        }

        #endregion


        #region Properties

        /// <summary>
        /// این خاصیت برای اطلاع از وضعیت فعال بودن امکان حذف اطلاعات استفاده می\u200Cشود
        /// </summary>
        public bool AllowDelete
        {
            get
            {
                // Edit and delete are offered only while the grid holds focus, so these buttons
                // act on the row the user is looking at.
                return dgvData.ContainsFocus;
            }
        }

        /// <summary>
        /// این خاصیت برای اطلاع از وضعیت فعال بودن امکان ویرایش اطلاعات استفاده می\u200Cشود
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                // Same focus rule as AllowDelete.
                return dgvData.ContainsFocus;
            }
        }

        #endregion


        #region Search Regions
        /// <summary>
        /// این روش در زمان باز شدن فرم بارگذاری اطلاعات جدول کاغذها را انجام می\u200Cدهد 
        /// </summary>
        private void frmManagePaper_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid is filled before its saved layout is applied, so the stored column
                // settings are laid over real columns and rows.
                search();
                LayoutHelper.loadLayout(this.Name, mainDataBase.GlobalUserID, this.dgvData);
                // The three lists are loaded only after the first search. In quick mode that
                // search therefore ran with every filter at its designer value: -1 for the lists
                // and 0 for weight and size.
                cmxPaperType.LoadDataSet(tablesEnum.paperType, null, false);
                cmxPaperMaterial.LoadDataSet(tablesEnum.paperMaterial, null, false);
                cmxPaperBrand.LoadDataSet(tablesEnum.PaperBrand, null, false);
            }
            catch (Exception ex)
            {
                // The failure is logged under the loading-form code before the form closes itself.
                ErrorHandler.writeError(classEnum.frmManagePaper, subErrors.loadingForm, ex);
                // Close is posted rather than called directly, so it runs after the Load handler
                // has returned.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }


        /// <summary>
        /// این روش برای جستجو در بین اطلاعات جدول کاغذها استفاده می\u200Cشود
        /// </summary>
        private void search()
        {
            // The table adapter clears the table before each fill, so every search replaces the
            // rows rather than adding to them.
            if (!this.QuickInsertMode)
            {
                // The filter controls are ignored in this branch. Only txtSearch, passed through
                // replaceACharWithPercent with '*', reaches the query.
                paperTableAdapter.FillBySearch(this.chapYarDataSet.paper,
                    toolsSpace.tools.replaceACharWithPercent(this.txtSearch.Text, true, '*'));
            }
            else
            {
                // Each "AllowHas" flag is true when its control holds its empty value: -1 for the
                // lists, 0 for weight, width and height. Each filter left empty is therefore
                // skipped. For example, with only the weight set to 80, every other flag is true
                // and only the weight restricts the result.
                this.paperTableAdapter.FillBySPSearch(this.chapYarDataSet.paper,
                 /*pIsDeleted                             =*/false,
                 /*pAllowHasVariables                     =*/true,
                 /*pName                                  =*/"",
                 /*pAllowHasName                          =*/true,
                 /*pPaperTypeID                           =*/cmxPaperType.SelectedInt,
                 /*pAllowHasPaperTypeID                   =*/cmxPaperType.SelectedInt == -1,
                 /*pPaperMaterialID                       =*/cmxPaperMaterial.SelectedInt,
                 /*pAllowHasPaperMaterialID               =*/cmxPaperMaterial.SelectedInt == -1,
                 /*pGermaj                                =*/(int)ucfldGermaj.SelectedObject,
                 /*pAllowHasGermaj                        =*/(int)ucfldGermaj.SelectedObject == 0,
                 /*pWidth                                 =*/(float)ucwhSize.SelectedWidth,
                 /*pAllowHasWidth                         =*/ucwhSize.SelectedWidth == 0,
                 /*pHeight                                =*/(float)ucwhSize.SelectedHeight,
                 /*pAllowHasHeight                        =*/ucwhSize.SelectedHeight == 0,
                 /*pPaperBrandID                          =*/cmxPaperBrand.SelectedInt,
                 /*pAllowHasPaperBrandID                  =*/cmxPaperBrand.SelectedInt == -1
                 );

            }
        }

        #endregion



        #region Operation Buttons
        /// <summary>
        /// سعی در ذخیره تنظیمات کنترل جدول
        /// </summary>
        private void frmManagePaper_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The grid layout is saved per form name and per user. A failure is only logged,
                // so closing is never blocked.
                LayoutHelper.saveLayout(this.Name, mainDataBase.GlobalUserID, this.dgvData);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.frmManagePaper, subErrors.loadingForm, ex);
            }
        }


        /// <summary>
        /// این روش برای نمایش فرم \u200Cدر مود افزودن استفاده می\u200Cشود
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or the reload is logged under addItem, and the form
            // stays open.
            try
            {

                // The dialog is disposed only after submitted and ID have been read from it.
                using (frmPaper frmPaper = new frmPaper())
                {
                    frmPaper.ShowDialog();

                    // Only a submitted dialog adds a row. The new paper is read back by id and
                    // appended to the bound table, so the current results stay in place without
                    // another search.
                    if (frmPaper.submitted)
                    {
                        // After a submitted dialog, ID holds the id of the saved paper.
                        int _newID = frmPaper.ID;
                        paperClass _paperClass = new paperClass();
                        // If the paper cannot be selected by that id, no row is added, even though
                        // the dialog submitted.
                        if (_paperClass.select(_newID, false, false))
                        {
                            // NewpaperRow gives a detached row with the table's schema. init fills
                            // it, and Rows.Add attaches it so the grid shows it.
                            chapYarDataSet.paperRow drNew = this.chapYarDataSet.paper.NewpaperRow();
                            _paperClass.init(_paperClass, drNew);
                            // The row is appended whatever the current search terms are. The next
                            // search refills the table and keeps it only if it matches.
                            this.chapYarDataSet.paper.Rows.Add(drNew);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.frmManagePaper, subErrors.addItem, ex);
            }
        }


        /// <summary>
        /// این روش برای حذف ردیف جاری جدول استفاده می\u200Cشود
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Acts on the binding source's current row. With no current row, nothing happens.
            DataRowView current = this.paperBindingSource.Current as DataRowView;
            // The null-conditional covers a binding source with no current row.
            chapYarDataSet.paperRow dr = (current?.Row as chapYarDataSet.paperRow);
            if (dr != null)
            {
               paperClass _bus = new paperClass();

                // Only a Yes answer reaches the database. Any other answer leaves the row as it
                // is.
                if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این کاغذ هستید؟ این عملیات غیر قابل بازگشت هست", false, "", System.Windows.Forms.RightToLeft.Yes) == DialogResult.Yes)
                {
                    // Deleting only sets the isDeleted column, so the record stays in the
                    // database. The row leaves the grid only when the update reports at least one
                    // affected row.
                    if (_bus.updateColumn(dr.id, paperEnum.isDeleted.ToString(), true) > 0)
                    {
                        // The database change was already made by updateColumn. This call only
                        // takes the row out of the bound view.
                        paperBindingSource.RemoveCurrent();
                    }
                }
            }
        }


        /// <summary>
        /// این روش برای نمایش فرم \u200Cدر مود ویرایش استفاده می\u200Cشود
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Exceptions are logged under editItem, and the grid keeps its current contents.
            try
            {
                DataRowView current = this.paperBindingSource.Current as DataRowView;
                chapYarDataSet.paperRow dr = (current?.Row as chapYarDataSet.paperRow);
                if (dr != null)
                {
                    long selectedID = dr.id;
                    using (frmPaper frmPaper = new frmPaper())
                    {
                        // The selected id is handed to the dialog before it is shown.
                        frmPaper.ID = (int)selectedID;
                        frmPaper.ShowDialog();
                        if (frmPaper.submitted)
                        {
                            // The id is read back from the dialog after it closes and used to
                            // reload the stored values.
                            int _newID = frmPaper.ID;
                            paperClass _paperClass = new paperClass();
                            if (_paperClass.select(_newID, false, false))
                            {
                                // The edited values are written into the existing row, so the grid
                                // keeps its position and its filter.
                                _paperClass.init(_paperClass, dr);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged only, so a failed edit leaves the row showing its old values.
                ErrorHandler.writeError(classEnum.frmManagePaper, subErrors.editItem, ex);
            }
        }
        #endregion

        #region UI Functions
        /// <summary>
        /// این روش برای هنگام کلیک بر روی دکمه جستجو برای نمایش اطلاعات جدید استفاده می\u200Cشود
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Both the search button and the search/insert button are wired to this handler.
            try
            {
                // The table is cleared and refilled, so Count below reflects only this search.
                search();
                // The offer to register a paper appears only when the search returns no rows. The
                // new paper is built from the filter controls, whatever the current mode.
                if (this.paperBindingSource.Count == 0)
                {
                    // Declining leaves the empty result in place and does nothing more.
                    if (toolsSpace.tools.showMessageBox("سوال", "هیچ موردی یافت نشد، آیا مایل به ثبت این کاغذ هستید؟",false,"",RightToLeft.Yes) == DialogResult.Yes )
                    {
                        // Type, material, both dimensions and weight are required. Each empty
                        // value stops the insert with its own message, before any database work
                        // starts. Brand is optional.
                        if (cmxPaperType.SelectedInt == -1)
                        {
                            toolsSpace.tools.showMessageBox("خطا", "نوع کاغذ مشخص نشده است", false, "", RightToLeft.Yes);
                            // Returning here skips the transaction entirely, so no partial paper
                            // is written.
                            return;
                        }
                       
                        if (cmxPaperMaterial.SelectedInt == -1)
                        {
                            toolsSpace.tools.showMessageBox("خطا", "جنس کاغذ مشخص نشده است", false, "", RightToLeft.Yes);
                            return;
                        }

                        if (ucwhSize.SelectedWidth == 0 || ucwhSize.SelectedHeight == 0)
                        {
                            toolsSpace.tools.showMessageBox("خطا", "طول یا عرض کاغذ مشخص نشده است", false, "", RightToLeft.Yes);
                            return;
                        }

                        // Weight is checked last. Example: type, material and a 70 by 100 size set
                        // with weight 0 still stops here.
                        if ((int)ucfldGermaj.SelectedObject == 0)
                        {
                            toolsSpace.tools.showMessageBox("خطا", "گرماژ کاغذ مشخص نشده است", false, "", RightToLeft.Yes);
                            return;
                        }


                        // Stays -1 unless the insert inside the transaction runs.
                        int frmResultID = -1;

                        bool succeed = false;
                        // The paper row, its zero price groups and its sheet unit are written in
                        // one transaction. If any step throws, Complete is never reached, nothing
                        // is committed, and succeed stays false.
                        using (System.Transactions.TransactionScope trans = BELNOREL.ChapyarBT.dataBaseUtils.getTransaction(System.Transactions.TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
                        {

                            paperClass _paperClass = new paperClass();
                            // The stored name is built from the same type, material, weight, size
                            // and brand that are saved in the separate columns.
                            string _paperName = _paperClass.GetPaperStandardName(
                                cmxPaperType.SelectedText, cmxPaperMaterial.SelectedText, (int)ucfldGermaj.SelectedObject,
                                ucwhSize.SelectedWidth, ucwhSize.SelectedHeight, cmxPaperBrand.SelectedText);

                            // Type, material and brand are passed both as display text and as ids.
                            // The returned id is used by the next two steps.
                            frmResultID = _paperClass.insert(_paperName, cmxPaperType.SelectedText, cmxPaperMaterial.SelectedText, (int)ucfldGermaj.SelectedObject, false,
                                cmxPaperType.SelectedInt, cmxPaperMaterial.SelectedInt, -1, ucwhSize.SelectedWidth, ucwhSize.SelectedHeight, 2, -1,cmxPaperBrand.SelectedInt, cmxPaperBrand.SelectedText);

                            // Creates the paper's zero price groups under the paper stuff type for
                            // the new id, inside the same transaction.
                            priceGroupClass.AddZeroPriceGroups(StuffTypeEnum.paper, frmResultID);

                            paperVahedClass _paperVahedClass = new paperVahedClass();
                            // Links the new paper to the Varagh unit from ChapyarVaheds.
                            _paperVahedClass.insert(frmResultID, Utils.ChapyarVaheds.Varagh.ID, true);

                            // Complete only marks the scope. The commit happens when the using
                            // block disposes it.
                            trans.Complete();
                            // This is set only after Complete, so the confirmation and the refresh
                            // appear only for a committed insert.
                            succeed = true;

                        }

                        if (succeed == true)
                        {
                            // Shows the new id to the user before the refresh.
                            toolsSpace.tools.showMessageBox("پیام", "کاغذ جدید به شماره \"" + frmResultID.ToString() + "\"ثبت شد.", false, "", RightToLeft.Yes);
                            // Searching again with the unchanged filters now finds the new paper.
                            search();

                          
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Logged under addToDB. If the exception came from inside the scope, Complete was
                // not reached and the transaction was not committed.
                ErrorHandler.writeError(classEnum.frmManagePaper, subErrors.addToDB, ex);

            }

        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does.
        /// </summary>
        private void frmManagePaper_KeyDown(object sender, KeyEventArgs e)
        {
            /// کلید اینتر به منزله زدن کلید جستجو هست
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                // Enter runs the search only when the text box has focus, so Enter in other
                // controls behaves normally.
                if (this.txtSearch.Focused)
                    search();
            }
            else if(KeyTools.IsControlAltKey(Keys.C,e))
            {
                // Ctrl+Alt+C copies only while the grid has focus, and it passes null sender and
                // args to the copy handler.
                if(this.dgvData.ContainsFocus) btnCopyPaper_Click(null, null);
            }
        }

        /// <summary>
        /// این روش برای فرمت کردن مقدار سلول \u200Cتصمیم گیری می\u200Cشود
        /// </summary>
        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {

            // Empty cells are skipped, so Convert never sees null.
            if (e.CellElement.Value == null) return;

            // Clears any local DrawText value set earlier on this cell element, because Telerik
            // reuses cell elements across rows.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);

            DateTime d = DateTime.Now;

            // Any column whose name contains "date" is shown as a Shamsi date string instead of
            // the default format.
            if (e.Column.Name.ToLower().Contains("date"))
            {
                // entryDate and modifyDate both match, because the name is lowercased before the
                // check.
                d = Convert.ToDateTime(e.CellElement.Value);
                // Only the displayed text changes. The cell value stays a DateTime, so sorting and
                // filtering still use the real date.
                e.CellElement.Text = toolsSpace.tools.miladiToShamsiString(d, false, true);

            }
        }

        /// <summary>
        /// این روال رویداد کلیک خانه را مدیریت می\u200Cکند
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Clicks on the header row are ignored, so a header double-click never selects or
            // closes.
            if ((e.Row as GridViewTableHeaderRowInfo) != null) return;           


            // Outside SelectMode a double-click does nothing.
            if (this.SelectMode)
            {
                if (this.paperBindingSource.Current != null)
                {

                    // The id is read from the first selected grid row, not from the binding
                    // source.
                    this.SelectedID = (int)this.dgvData.SelectedRows[0].Cells["id"].Value;
                    // Closing hands control back to the caller, which reads SelectedID.
                    this.Close();
                }
            }

        }


        /// <summary>
        /// این روش برای نمایش منوی کلیک راست در جدول کاغذ استفاده می\u200Cشود
        /// </summary>
        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // The menu is changed only when a current row exists. On data cells, the whole default
            // menu is replaced by the single copy item.
            if (this.paperBindingSource.Current != null)
            {
                // The font is set every time a menu opens on a current row, including menus that
                // are not replaced.
                e.ContextMenu.Font = new Font("Tahoma", 8.25F);
                // Other provider types keep their default items and get only the font change.
                if (e.ContextMenuProvider is GridDataCellElement)
                {
                    // A new menu item and handler are created on every opening, so no handler from
                    // an earlier menu carries over.
                    RadMenuItem itemCopy = new RadMenuItem();
                    itemCopy.Text = "کپی کاغذ";
                    itemCopy.HintText = "Ctrl + Alt + C";
                    itemCopy.Click += new EventHandler(btnCopyPaper_Click);
                    itemCopy.Image = Properties.Resources.copy1;

                    // Clearing first makes the copy item the only entry on data cells.
                    e.ContextMenu.Items.Clear();
                    e.ContextMenu.Items.Add(itemCopy);
                }

            }
        }


        /// <summary>
        /// این روال برای نمایش فرم ثبت مجدد با پر بودن اطلاعات کاغذ جاری را انجام می\u200Cدهد
        /// </summary>
        private void btnCopyPaper_Click(object sender, EventArgs e)
        {
            // This can run from the menu or from the keyboard with null arguments, so it depends
            // only on the current row.
            if (this.paperBindingSource.Current != null)
            {
                DataRowView current = this.paperBindingSource.Current as DataRowView;
                // The row must be a paperRow; the next check stops the copy otherwise.
                chapYarDataSet.paperRow dr = (current.Row as chapYarDataSet.paperRow);
                if (dr != null)
                {
                    using (frmPaper _frmPaper = new frmPaper())
                    {
                        // In copy mode the dialog starts from the chosen paper's data. The result
                        // is saved as a new paper and appended as a new row.
                        _frmPaper.CopyID = dr.id;
                        // The dialog receives the source id and the copy flag before it is shown.
                        _frmPaper.CopyMode = true;
                        _frmPaper.ShowDialog();
                        
                        // As in btnAdd_Click, only a submitted dialog reads back the new id and
                        // appends its row.
                        if (_frmPaper.submitted)
                        {
                            int _newID = _frmPaper.ID;
                            paperClass _paperClass = new paperClass();
                            // A failed select leaves the grid unchanged even though the copy was
                            // saved.
                            if (_paperClass.select(_newID, false, false))
                            {
                                chapYarDataSet.paperRow drNew = this.chapYarDataSet.paper.NewpaperRow();
                                _paperClass.init(_paperClass, drNew);
                                this.chapYarDataSet.paper.Rows.Add(drNew);
                                
                            }

                        }
                    }
                }
               
            }
        }
       
        /// <summary>
        /// این روال با تغییر انتخاب، جستجو را دوباره انجام می\u200Cدهد
        /// </summary>
        private void cmx_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Every change to a filter control runs a fresh database search.
            search();
        }

        /// <summary>
        /// این روال با تغییر گرماژ، جستجو را دوباره انجام می\u200Cدهد
        /// </summary>
        private void ucfldGermaj_ValueChanged(object sender, EventArgs e)
        {
            // A weight change re-runs the search at once, as the list filters do.
            search();
        }

        /// <summary>
        /// Width and height share this one event, so a change to either dimension triggers the
        /// search.
        /// </summary>
        private void ucwhSize_WidthHeightchanged(object sender, EventArgs e)
        {
            search();
        }


        #endregion

        /// <summary>
        /// Releases the components container and everything created with it, then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
        #region Form Designer
        /// <summary>
        /// Builds the grid columns, with the id column pinned and read-only and the ids, dates and
        /// isDeleted hidden. It also sets up the count summary, the paper_kala relation loaded from
        /// resources, and the four-row table layout: search box, filter panel, grid and operations
        /// bar. It wires every event, and KeyPreview is set so the form sees keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewRelation gridViewRelation1 = new Telerik.WinControls.UI.GridViewRelation();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManagePaper));
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.paperBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.faxColumn = new BrightIdeasSoftware.OLVColumn();
            this.telColumn = new BrightIdeasSoftware.OLVColumn();
            this.accountTypeColumn = new BrightIdeasSoftware.OLVColumn();
            this.accountNoColumn = new BrightIdeasSoftware.OLVColumn();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gpxSearch = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSearchInsertSelect = new Telerik.WinControls.UI.RadButton();
            this.paperTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.paperTableAdapter();
            this.ucFormOperations1 = new BELNOREL.ChapyarForms.FormHelper.ucFormOperations();
            this.cmxPaperType = new BELNOREL.UserControls.ucSelectItem();
            this.cmxPaperMaterial = new BELNOREL.UserControls.ucSelectItem();
            this.ucfldGermaj = new BELNOREL.UserControls.ucFieldControl();
            this.ucwhSize = new BELNOREL.UserControls.ucSelectWidthHeight();
            this.cmxPaperBrand = new BELNOREL.UserControls.ucSelectItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.gpxSearch.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchInsertSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(6, 93);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsPinned = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 47;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "raste";
            gridViewDecimalColumn2.HeaderText = "شناسه رسته";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "raste";
            gridViewDecimalColumn2.Width = 67;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "rasteName";
            gridViewTextBoxColumn1.HeaderText = "نام رسته";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "rasteName";
            gridViewTextBoxColumn1.Width = 87;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "groupName";
            gridViewTextBoxColumn2.HeaderText = "نام گروه";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "groupName";
            gridViewTextBoxColumn2.Width = 83;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "name";
            gridViewTextBoxColumn3.HeaderText = "نام کاغذ";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "name";
            gridViewTextBoxColumn3.Width = 261;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "paperType";
            gridViewTextBoxColumn4.HeaderText = "نوع";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "paperType";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 82;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "paperMaterial";
            gridViewTextBoxColumn5.HeaderText = "جنس";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "paperMaterial";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 79;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "paperBrandName";
            gridViewTextBoxColumn6.HeaderText = "مارک";
            gridViewTextBoxColumn6.Name = "paperBrandName";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 83;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "germaj";
            gridViewDecimalColumn3.HeaderText = "گرماژ";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "germaj";
            gridViewDecimalColumn3.Width = 60;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "isDeleted";
            gridViewCheckBoxColumn1.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "isDeleted";
            gridViewCheckBoxColumn1.Width = 74;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.Width = 76;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "paperTypeID";
            gridViewDecimalColumn4.HeaderText = "شناسه نوع کاغذ";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "paperTypeID";
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "paperMaterialID";
            gridViewDecimalColumn5.HeaderText = "شناسه جنس کاغذ";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "paperMaterialID";
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "defaultPaperSizeID";
            gridViewDecimalColumn6.HeaderText = "شناسه اندازه پیش‌فرض";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "defaultPaperSizeID";
            gridViewDecimalColumn7.DataType = typeof(float);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "defaultWidth";
            gridViewDecimalColumn7.HeaderText = "عرض پیش‌فرض";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "defaultWidth";
            gridViewDecimalColumn8.DataType = typeof(float);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "defaultHeight";
            gridViewDecimalColumn8.HeaderText = "ارتفاع پیش‌فرض";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "defaultHeight";
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "groupID";
            gridViewDecimalColumn9.HeaderText = "شناسه گروه";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "groupID";
            gridViewTextBoxColumn7.DataType = typeof(int);
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "paperBrandID";
            gridViewTextBoxColumn7.HeaderText = "شناسه مارک";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "paperBrandID";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDecimalColumn3,
            gridViewCheckBoxColumn1,
            gridViewDateTimeColumn1,
            gridViewDateTimeColumn2,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewTextBoxColumn7});
            this.dgvData.MasterTemplate.DataSource = this.paperBindingSource;
            this.dgvData.MasterTemplate.EnableFiltering = true;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Count;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "تعداد: {0}";
            gridViewSummaryItem1.Name = "id";
            this.dgvData.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem1}));
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            gridViewRelation1.ChildColumnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridViewRelation1.ChildColumnNames")));
            gridViewRelation1.ParentColumnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridViewRelation1.ParentColumnNames")));
            gridViewRelation1.ParentTemplate = this.dgvData.MasterTemplate;
            gridViewRelation1.RelationName = "paper_kala";
            this.dgvData.Relations.AddRange(new Telerik.WinControls.UI.GridViewRelation[] {
            gridViewRelation1});
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(828, 288);
            this.dgvData.TabIndex = 1;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            // 
            // paperBindingSource
            // 
            this.paperBindingSource.DataMember = "paper";
            this.paperBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // faxColumn
            // 
            this.faxColumn.AspectName = "FAX";
            this.faxColumn.HeaderTextAlign = new System.Nullable<System.Windows.Forms.HorizontalAlignment>(System.Windows.Forms.HorizontalAlignment.Right);
            this.faxColumn.Text = "فکس";
            this.faxColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.faxColumn.Width = 84;
            // 
            // telColumn
            // 
            this.telColumn.AspectName = "TEL";
            this.telColumn.HeaderTextAlign = new System.Nullable<System.Windows.Forms.HorizontalAlignment>(System.Windows.Forms.HorizontalAlignment.Right);
            this.telColumn.Text = "تلفن";
            this.telColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.telColumn.Width = 88;
            // 
            // accountTypeColumn
            // 
            this.accountTypeColumn.AspectName = "ACCOUNT_TYPE";
            this.accountTypeColumn.HeaderTextAlign = new System.Nullable<System.Windows.Forms.HorizontalAlignment>(System.Windows.Forms.HorizontalAlignment.Right);
            this.accountTypeColumn.Text = "نوع حساب";
            this.accountTypeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountTypeColumn.Width = 98;
            // 
            // accountNoColumn
            // 
            this.accountNoColumn.AspectName = "BANK_ACCOUNT_NO";
            this.accountNoColumn.HeaderTextAlign = new System.Nullable<System.Windows.Forms.HorizontalAlignment>(System.Windows.Forms.HorizontalAlignment.Right);
            this.accountNoColumn.Text = "شماره حساب";
            this.accountNoColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountNoColumn.Width = 109;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(502, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 24);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(541, 20);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(208, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(755, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن جستجو:";
            // 
            // gpxSearch
            // 
            this.gpxSearch.Controls.Add(this.btnSearch);
            this.gpxSearch.Controls.Add(this.txtSearch);
            this.gpxSearch.Controls.Add(this.label1);
            this.gpxSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxSearch.Location = new System.Drawing.Point(6, 6);
            this.gpxSearch.Name = "gpxSearch";
            this.gpxSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxSearch.Size = new System.Drawing.Size(828, 48);
            this.gpxSearch.TabIndex = 0;
            this.gpxSearch.TabStop = false;
            this.gpxSearch.Text = "جستجو";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gpxSearch, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvData, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucFormOperations1, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(840, 423);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.cmxPaperType);
            this.flowLayoutPanel1.Controls.Add(this.cmxPaperMaterial);
            this.flowLayoutPanel1.Controls.Add(this.ucfldGermaj);
            this.flowLayoutPanel1.Controls.Add(this.ucwhSize);
            this.flowLayoutPanel1.Controls.Add(this.cmxPaperBrand);
            this.flowLayoutPanel1.Controls.Add(this.btnSearchInsertSelect);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 60);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(828, 27);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnSearchInsertSelect
            // 
            this.btnSearchInsertSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchInsertSelect.Image = global::BELNOREL.ChapyarForms.Properties.Resources.seachFile1;
            this.btnSearchInsertSelect.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchInsertSelect.Location = new System.Drawing.Point(17, 3);
            this.btnSearchInsertSelect.Name = "btnSearchInsertSelect";
            this.btnSearchInsertSelect.Size = new System.Drawing.Size(94, 21);
            this.btnSearchInsertSelect.TabIndex = 5;
            this.btnSearchInsertSelect.Text = "جستجو / ثبت";
            this.btnSearchInsertSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchInsertSelect.Click += new System.EventHandler(this.btnSearch_Click);

            // 
            // paperTableAdapter
            // 
            this.paperTableAdapter.ClearBeforeFill = true;
            // 
            // ucFormOperations1
            // 
            this.ucFormOperations1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucFormOperations1.Location = new System.Drawing.Point(6, 387);
            this.ucFormOperations1.Name = "ucFormOperations1";
            this.ucFormOperations1.ShowBtnAdd = true;
            this.ucFormOperations1.ShowBtnCancel = false;
            this.ucFormOperations1.ShowBtnDelete = true;
            this.ucFormOperations1.ShowBtnEdit = true;
            this.ucFormOperations1.ShowBtnHelp = true;
            this.ucFormOperations1.ShowBtnSubmit = false;
            this.ucFormOperations1.Size = new System.Drawing.Size(828, 30);
            this.ucFormOperations1.TabIndex = 2;
            this.ucFormOperations1.BtnAdd_Clicked += new System.EventHandler(this.btnAdd_Click);
            this.ucFormOperations1.BtnDelete_Clicked += new System.EventHandler(this.btnDelete_Click);
            this.ucFormOperations1.BtnEdit_Clicked += new System.EventHandler(this.btnEdit_Click);
            // 
            // cmxPaperType
            // 
            this.cmxPaperType.Caption = "نوع:";
            this.cmxPaperType.CaptionWidth = 30;
            this.cmxPaperType.HelperValue1 = null;
            this.cmxPaperType.HelperValue2 = null;
            this.cmxPaperType.ListType = BELNOREL.UserControls.ItemListType.PaperType;
            this.cmxPaperType.Location = new System.Drawing.Point(686, 3);
            this.cmxPaperType.MultiSelect = false;
            this.cmxPaperType.Name = "cmxPaperType";
            this.cmxPaperType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPaperType.SearchManageFormRestricted = false;
            this.cmxPaperType.SelectedIndex = -1;
            this.cmxPaperType.SelectedInt = -1;
            this.cmxPaperType.SelectedValue = null;
            this.cmxPaperType.ShowSearchButton = true;
            this.cmxPaperType.Size = new System.Drawing.Size(139, 20);
            this.cmxPaperType.TabIndex = 0;
            this.cmxPaperType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmx_SelectedIndexChanged);
            // 
            // cmxPaperMaterial
            // 
            this.cmxPaperMaterial.Caption = "جنس:";
            this.cmxPaperMaterial.CaptionWidth = 40;
            this.cmxPaperMaterial.HelperValue1 = null;
            this.cmxPaperMaterial.HelperValue2 = null;
            this.cmxPaperMaterial.ListType = BELNOREL.UserControls.ItemListType.PaperMaterial;
            this.cmxPaperMaterial.Location = new System.Drawing.Point(541, 3);
            this.cmxPaperMaterial.MultiSelect = false;
            this.cmxPaperMaterial.Name = "cmxPaperMaterial";
            this.cmxPaperMaterial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPaperMaterial.SearchManageFormRestricted = false;
            this.cmxPaperMaterial.SelectedIndex = -1;
            this.cmxPaperMaterial.SelectedInt = -1;
            this.cmxPaperMaterial.SelectedValue = null;
            this.cmxPaperMaterial.ShowSearchButton = true;
            this.cmxPaperMaterial.Size = new System.Drawing.Size(139, 20);
            this.cmxPaperMaterial.TabIndex = 1;
            this.cmxPaperMaterial.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmx_SelectedIndexChanged);
            // 
            // ucfldGermaj
            // 
            this.ucfldGermaj.ControlType = BELNOREL.UserControls.ucFieldControl.ControlTypeEnum.NumericTextBox;
            this.ucfldGermaj.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucfldGermaj.LeftCaption = "گرم";
            this.ucfldGermaj.LeftWidth = 25;
            this.ucfldGermaj.Location = new System.Drawing.Point(442, 3);
            this.ucfldGermaj.Name = "ucfldGermaj";
            this.ucfldGermaj.RightCaption = "گرماژ:";
            this.ucfldGermaj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucfldGermaj.RightWidth = 35;
            this.ucfldGermaj.ShowLeft = true;
            this.ucfldGermaj.ShowRight = true;
            this.ucfldGermaj.Size = new System.Drawing.Size(93, 21);
            this.ucfldGermaj.TabIndex = 2;
            this.ucfldGermaj.ValueChanged += new System.EventHandler(this.ucfldGermaj_ValueChanged);
            // 
            // ucwhSize
            // 
            this.ucwhSize.CaptionWidth = 45;
            this.ucwhSize.DropDownCaption = "ابعاد:";
            this.ucwhSize.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucwhSize.HeightCaption = "طول:";
            this.ucwhSize.IS_CM = true;
            this.ucwhSize.Location = new System.Drawing.Point(262, 3);
            this.ucwhSize.Name = "ucwhSize";
            this.ucwhSize.ReadOnly_Text = false;
            this.ucwhSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucwhSize.SelectedHeight = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucwhSize.SelectedWidth = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucwhSize.ShowDropDownList = false;
            this.ucwhSize.ShowISCM = false;
            this.ucwhSize.ShowWidthHeight = true;
            this.ucwhSize.Size = new System.Drawing.Size(174, 21);
            this.ucwhSize.TabIndex = 3;
            this.ucwhSize.WidthCaption = "عرض:";
            this.ucwhSize.WidthHeightchanged += new System.EventHandler(this.ucwhSize_WidthHeightchanged);
            // 
            // cmxPaperBrand
            // 
            this.cmxPaperBrand.Caption = "مارک:";
            this.cmxPaperBrand.CaptionWidth = 35;
            this.cmxPaperBrand.HelperValue1 = null;
            this.cmxPaperBrand.HelperValue2 = null;
            this.cmxPaperBrand.ListType = BELNOREL.UserControls.ItemListType.PaperBrand;
            this.cmxPaperBrand.Location = new System.Drawing.Point(117, 3);
            this.cmxPaperBrand.MultiSelect = false;
            this.cmxPaperBrand.Name = "cmxPaperBrand";
            this.cmxPaperBrand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPaperBrand.SearchManageFormRestricted = false;
            this.cmxPaperBrand.SelectedIndex = -1;
            this.cmxPaperBrand.SelectedInt = -1;
            this.cmxPaperBrand.SelectedValue = null;
            this.cmxPaperBrand.ShowSearchButton = true;
            this.cmxPaperBrand.Size = new System.Drawing.Size(139, 20);
            this.cmxPaperBrand.TabIndex = 4;
            this.cmxPaperBrand.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmx_SelectedIndexChanged);
            // 
            // frmManagePaper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 423);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManagePaper";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت اطلاعات کاغذها";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManagePaper_FormClosed);
            this.Load += new System.EventHandler(this.frmManagePaper_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManagePaper_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.gpxSearch.ResumeLayout(false);
            this.gpxSearch.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchInsertSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

      
    }
}
