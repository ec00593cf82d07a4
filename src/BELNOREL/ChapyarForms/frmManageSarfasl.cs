/*
 * Shows the account-heading rows as a three-level tree in a TreeListView. The tree can be filtered
 * by code or name, and the form lets the user add, rename, change nature and group, delete and
 * open a statement for a row. UpdateSarfaslList fills SarfaslList from a static cache or the
 * database. search() then binds either the full list's IS_Col roots or a filtered SearchList plus
 * its ancestors. The expand and children delegates read whichever list SearchMode selects, so
 * parent and child links are worked out on demand from COL_CODE and MOEIN_CODE. Load must install
 * those delegates before search() binds, and every edit invalidates the shared cache. In
 * selectMode, activating a row hands its code, name and ID back through public members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionManager;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;
using ChapyarHelper.ToastNotification;
using BELNOREL.ChapyarBT;
using FarsiLibrary.Win.Controls;
using BELNOREL.ExceptionHandling;
using BELNOREL.ChapyarForms.Properties;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Dynamic;
using Telerik.WinControls.Data;
using BELNOREL.Enums;
using BrightIdeasSoftware;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Opened either as a manager or, with selectMode set, as a picker whose result is read from
    /// searchCode, searchName, SelectedID and submitted after it closes.
    /// </summary>
    public class frmManageSarfasl : MyRadForm
    {
        /// <summary>
        /// Created once by EnsureTreeExpandGlyphs and reused on every rebind, so the glyph and line
        /// settings persist across SetObjects calls.
        /// </summary>
        SarfaslTreeRenderer _sarfaslTreeRenderer;
        /// <summary>
        /// Set true only when a row is activated in selectMode, and false by the exit button; a
        /// caller checks it to know whether a choice was made.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// Read in Load to pre-fill the search boxes, and overwritten with the chosen row's code
        /// and name when a row is activated in selectMode.
        /// </summary>
        public string searchCode = "";
        public string searchName = "";
        public bool selectMode = false;
        /// <summary>
        /// Stays -1 until a row is activated in selectMode, so a caller can tell that nothing was
        /// picked.
        /// </summary>
        public int SelectedID { get; set; } = -1;
        /// <summary>
        /// Chooses the list that CanExpandGetter, ChildrenGetter and the insert handlers use; it is
        /// true only between a non-empty search() and the next reload.
        /// </summary>
        bool SearchMode { get; set; } = false;
        sarfaslClass sc = new sarfaslClass();
        /// <summary>
        /// Holds the full set of rows; after a cache hit it is the same object as the static cache,
        /// so changes to one show in the other.
        /// </summary>
        List<sarfaslClass> SarfaslList = new List<sarfaslClass>();
        /// <summary>
        /// Holds the rows that matched the last search plus their IS_Col and IS_Moein ancestors; it
        /// is rebuilt on each non-empty search.
        /// </summary>
        List<sarfaslClass> SearchList = new List<sarfaslClass>();

        public frmManageSarfasl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Matching is OR across the two boxes and uses case-sensitive substring Contains. For
        /// example, code "102" with an empty name keeps each row whose SARFASL_CODE contains "102",
        /// then adds the ancestors needed to reach it from a root.
        /// </summary>
        void search()
        {
            // A box holding only spaces counts as empty, so whitespace in both boxes shows the
            // full tree.
            if (!string.IsNullOrWhiteSpace(txtSearchCode.Text) || !string.IsNullOrWhiteSpace(txtSearchName.Text))
            {
                SearchMode = true;

                //Start with search
                SearchList = SarfaslList.Where(x => (!string.IsNullOrWhiteSpace(txtSearchCode.Text) && x.SARFASL_CODE.Contains(txtSearchCode.Text)) ||
                (!string.IsNullOrWhiteSpace(txtSearchName.Text) && x.NAME.Contains(txtSearchName.Text))).ToList();

                // Must run before binding, because only IS_Col rows become roots; a matched
                // IS_Moein or IS_Tafzili row would otherwise have no visible path.
                AugmentList(ref SearchList);

                //Now bind to tree
                BindTreeRoots(SearchList.Where(x => x.IS_Col).ToList());
                // Expands everything so the matched rows are visible right away, not hidden under
                // collapsed roots.
                treeListView1.ExpandAll();
            }
            else
            {
                // Cleared before refreshTree so the delegates go back to SarfaslList; refreshTree
                // itself also clears it through UpdateSarfaslList.
                SearchMode = false;

                //Normal tree
                refreshTree();
            }
        }
        /// <summary>
        /// Adds the general heading and the subsidiary heading of every matched row, so a match
        /// deep in the tree can be reached from a root. It iterates a copy because the list grows
        /// while it is walked; headings added here are not themselves augmented, which is enough
        /// because a parent needs no further ancestors beyond the two levels looked up. Duplicates
        /// are skipped by reference, so the cached instances must be the same objects in both
        /// lists.
        /// </summary>
        void AugmentList(ref List<sarfaslClass> WillBeAugment)
        {
            List<sarfaslClass> WillBeAugmentClone = WillBeAugment.Where(x => true).ToList();
            foreach (var item in WillBeAugmentClone)
            {
                // Takes the first IS_Col row with the same COL_CODE; when none exists, nothing is
                // added and the item may not be reachable from any root.
                List<sarfaslClass> ColRecord = SarfaslList.Where(x => x.COL_CODE == item.COL_CODE && x.IS_Col).ToList();
                if (ColRecord.Count > 0)
                {
                    if (WillBeAugment.Contains(ColRecord[0]) == false)
                        WillBeAugment.Add(ColRecord[0]);
                }

                // Looks for the IS_Moein row sharing both codes; as with the IS_Col lookup, only
                // the first match is used.
                List<sarfaslClass> MoeinRecord = SarfaslList.Where(x => x.COL_CODE == item.COL_CODE && x.MOEIN_CODE == item.MOEIN_CODE && x.IS_Moein).ToList();
                if (MoeinRecord.Count > 0)
                {
                    if (WillBeAugment.Contains(MoeinRecord[0]) == false)
                        WillBeAugment.Add(MoeinRecord[0]);
                }
            }
        }
        /// <summary>
        /// Reloads through the cache, so the database is queried only if the cache was invalidated,
        /// and it always binds every IS_Col row as a root.
        /// </summary>
        public void refreshTree()
        {
            UpdateSarfaslList(false);
            BindTreeRoots(SarfaslList.Where(x => x.IS_Col).ToList());
        }
        /// <summary>
        /// Binds the root rows to the TreeListView.
        /// </summary>
        private void BindTreeRoots(IEnumerable<sarfaslClass> roots)
        {
            // The sequence is made into a list once so that SetObjects gets a stable collection
            // and not a deferred query.
            var list = roots.ToList();
            // Called before and after SetObjects so the custom renderer and RTL layout stay in
            // place if SetObjects replaces the tree column renderer.
            EnsureTreeExpandGlyphs();
            treeListView1.SetObjects(list);
            EnsureTreeExpandGlyphs();
            treeListView1.Refresh();
        }

        /// <summary>
        /// Uses a custom renderer with drawn glyphs and lines for the tree column in RTL layout.
        /// </summary>
        private void EnsureTreeExpandGlyphs()
        {
            // Set here as well as in the designer so each rebind restores the layout that the
            // custom renderer draws for.
            treeListView1.RightToLeftLayout = true;
            _sarfaslTreeRenderer ??= new SarfaslTreeRenderer();
            _sarfaslTreeRenderer.IsShowGlyphs = true;
            _sarfaslTreeRenderer.IsShowLines = true;
            // The other columns use the default renderer; only the code column draws tree glyphs
            // and lines.
            nameColumn.Renderer = null;
            mahiatColumn.Renderer = null;
            groupColumn.Renderer = null;
            sarfaslCodeColumn.Renderer = _sarfaslTreeRenderer;
            treeListView1.TreeColumnRenderer = _sarfaslTreeRenderer;
        }

        /// <summary>
        /// Static, so it affects every open instance of the form. Forms that already hold the old
        /// list keep using it until they next call UpdateSarfaslList.
        /// </summary>
        public static void InvalidateSarfaslListCache()
        {
            _sarfaslListCacheValid = false;
            _sarfaslListCache = null;
        }

        /// <summary>
        /// بارگیری لیست سرفصل‌ها از دیتابیس، با کش مشترک برای کاهش کوئری‌های تکراری.
        /// </summary>
        public void UpdateSarfaslList(bool forceRefresh = false)
        {
            // With forceRefresh false, the database is read only when the cache flag is false or
            // the cached list is null; forceRefresh true always reads and then refills the cache.
            try
            {
                // استفاده از کش در صورت عدم درخواست refresh
                if (!forceRefresh && _sarfaslListCacheValid && _sarfaslListCache != null)
                {
                    // SarfaslList and the cache are then the same list object, so rows added to
                    // SarfaslList after an insert also appear in the cache until it is
                    // invalidated.
                    SarfaslList = _sarfaslListCache;
                }
                else
                {
                    sc.openConnection();
                    // The loaded rows replace SarfaslList entirely; SearchList is left as it was
                    // until the next search.
                    SarfaslList = sc.getList(sc.select("", "", ""));
                    // ذخیره در کش
                    _sarfaslListCache = SarfaslList;
                    _sarfaslListCacheValid = true;
                }
                // Any reload drops search mode and clears both boxes, so callers that reload lose
                // the current filter.
                SearchMode = false;
                // Callers that want to keep the filter must save both boxes before the call and
                // restore them after it, as btnDeleteGroup_Click does.
                txtSearchCode.Text = txtSearchName.Text = "";
            }
            catch (Exception ex)
            {
                // When this runs during Load, the rethrown exception is caught by Load's handler
                // and logged a second time there.
                ErrorManager.writeError(classEnum.accountType, subErrors.frmManageSarfasl_UpdateSarfaslList, ex);
                // Rethrowing with "throw ex" resets the stack trace to this method; the error is
                // already logged just above.
                throw ex;
            }
            finally
            {
                // Runs even when the cache was used and no connection was opened here, so
                // closeConnection is called without a matching openConnection in that case.
                sc.closeConnection();
            }
        }



        /// <summary>
        /// Step order matters: access checks, button wiring, list load, search boxes, row
        /// delegates, renderer, then search(), which performs the first bind.
        /// </summary>
        private void frmManageSarfasl_Load(object sender, EventArgs e)
        {
            try
            {
                // The form needs both show and edit rights; only the show check reports to the
                // user. Close is posted with BeginInvoke because closing inside Load is not
                // allowed directly.
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.manageSarfasl, accessTypeEnum.showPage, true) ||
                    !AuthorizationHelper.CheckAccess(programPartsEnum.manageSarfasl, accessTypeEnum.editObject, false))
                {
                    // Return right after posting Close, so no data is loaded for a user without
                    // both rights.
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
                // These add handlers are attached here and not in the designer, so they exist only
                // once Load has passed the access checks.
                btnAddColCode.Click += AddColMenuItem_Click;
                btnAddMoeinCode.Click += addMoeinMenuItem_Click;
                btnAddTafziliCode.Click += addTafziliMenuItem_Click;
                // searchCode and searchName let a caller open the form already filtered; search()
                // below applies them.
                UpdateSarfaslList(false);
                // Must come after UpdateSarfaslList, which blanks both boxes; set earlier, the
                // caller's filter would be lost.
                txtSearchCode.Text = searchCode;
                txtSearchName.Text = searchName;
                // The same image list serves the small, large and base slots, so the ImageGetter
                // keys resolve at 16x16 whatever the view.
                ImageList imgList = MyImageCollection.GetImageCollection();
                imgList.ImageSize = new Size(16, 16);
                treeListView1.SmallImageList = imgList;
                treeListView1.LargeImageList = imgList;
                treeListView1.BaseSmallImageList = imgList;
                // Colours follow the flags in check order: black for IS_Col, blue for IS_Moein,
                // red for IS_Tafzili, purple otherwise. A row flagged as both IS_Col and IS_Moein
                // is therefore black.
                treeListView1.RowFormatter = delegate (OLVListItem x)
                {
                    sarfaslClass sarfaslC = x.RowObject as sarfaslClass;
                    if (sarfaslC != null)
                    {
                        if (sarfaslC.IS_Col)
                            x.ForeColor = Color.Black;
                        else if (sarfaslC.IS_Moein)
                            x.ForeColor = Color.Blue;
                        else if (sarfaslC.IS_Tafzili)
                            x.ForeColor = Color.Red;
                        else
                            x.ForeColor = Color.Purple;
                    }
                    else
                    {
                        x.ForeColor = Color.Purple;
                    }
                };
                // IS_Tafzili rows return false at once without scanning the list; other rows scan
                // the active list on each call.
                treeListView1.CanExpandGetter = delegate (object x)
                {
                    if (x is sarfaslClass)
                    {
                        sarfaslClass sarfaslC = (sarfaslClass)x;
                        if (sarfaslC.IS_Tafzili)
                            return false;
                        else
                        {
                            // Must read the same list as ChildrenGetter, otherwise a row could
                            // show an expand glyph with no children or hide real children during a
                            // search.
                            List<sarfaslClass> list = SearchMode ? SearchList : SarfaslList;
                            // A general heading expands when any subsidiary shares its COL_CODE; a
                            // subsidiary expands when a detail shares both its COL_CODE and
                            // MOEIN_CODE. Detail rows are leaves.
                            bool hasResult = list.Any(y => ((sarfaslC.IS_Col && y.COL_CODE == sarfaslC.COL_CODE && y.IS_Moein == true) ||
                                                                (sarfaslC.IS_Moein && y.MOEIN_CODE == sarfaslC.MOEIN_CODE && y.COL_CODE == sarfaslC.COL_CODE && y.IS_Tafzili == true)));
                            if (hasResult)
                                return true;
                            else
                                return false;
                        }
                    }
                    else
                        return false;
                };
                // Returns a new list on every call. For example, an IS_Col row with COL_CODE "1"
                // yields every IS_Moein row with COL_CODE "1". An IS_Tafzili row satisfies neither
                // branch, so it gets an empty list.
                treeListView1.ChildrenGetter = delegate (object x)
                {
                    if (x is sarfaslClass)
                    {
                        sarfaslClass sarfaslC = (sarfaslClass)x;
                        List<sarfaslClass> l = (SearchMode ? SearchList : SarfaslList);
                        return l.Where(y => (sarfaslC.IS_Col && y.COL_CODE == sarfaslC.COL_CODE && y.IS_Moein == true) ||
                                                       (sarfaslC.IS_Moein && y.MOEIN_CODE == sarfaslC.MOEIN_CODE && y.COL_CODE == sarfaslC.COL_CODE && y.IS_Tafzili == true)).ToList();
                    }
                    else
                        return new List<sarfaslClass>();
                };
                // Returns an image key string that the tree looks up in the image list set above,
                // one key for each level flag.
                sarfaslCodeColumn.ImageGetter = delegate (object x)
                {
                    // A direct cast throws for a non sarfaslClass row; the null branch only covers
                    // a null row object.
                    sarfaslClass sarfaslC = (sarfaslClass)x;
                    if (sarfaslC != null)
                        if (sarfaslC.IS_Col)
                            return MyImageCollection.ImageNameEnum.Col.ToString();
                        else if (sarfaslC.IS_Moein)
                            return MyImageCollection.ImageNameEnum.Moein.ToString();
                        else if (sarfaslC.IS_Tafzili)
                            return MyImageCollection.ImageNameEnum.Tafzili.ToString();
                        else
                            return MyImageCollection.ImageNameEnum.UnKnown.ToString();
                    else
                    {
                        return MyImageCollection.ImageNameEnum.UnKnown.ToString();
                    }
                };
                // Runs before search() so the renderer is in place for the first bind;
                // BindTreeRoots calls it again around SetObjects.
                EnsureTreeExpandGlyphs();
                // With both boxes empty this goes through refreshTree and binds the full tree;
                // otherwise it binds the filtered tree built from the caller's searchCode and
                // searchName.
                search();
                SetupAccountReportContextMenu();
            }
            catch (Exception ex)
            {
                // Errors here are logged and not rethrown, so the form can stay open with part of
                // its setup done.
                ErrorManager.writeError(classEnum.accountType, subErrors.frmManageSarfasl_Load, ex, true);
            }
        }

        private void SetupAccountReportContextMenu()
        {
            ToolStripMenuItem itemAccountReport = new ToolStripMenuItem("مشاهده صورتحساب");
            itemAccountReport.Image = Properties.Resources.account_report_20x20_1;
            itemAccountReport.Click += itemAccountReport_Click;

            // The menu applies to the whole tree; opening it with no row selected still shows the
            // item, and the click handler then returns without action.
            treeListView1.ContextMenuStrip = new ContextMenuStrip
            {
                Font = new Font("Tahoma", 8.25f),
                Items = { itemAccountReport }
            };
        }

        private void itemAccountReport_Click(object? sender, EventArgs e)
        {
            // The statement page type follows the heading level; a row that is none of the three
            // levels opens nothing.
            if (treeListView1.SelectedObject is not sarfaslClass selectedSarfasl)
            {
                return;
            }

            AccountReportPageType reportPageType;
            if (selectedSarfasl.IS_Col)
            {
                reportPageType = AccountReportPageType.col;
            }
            else
            if (selectedSarfasl.IS_Moein)
            {
                reportPageType = AccountReportPageType.moein;
            }
            else
            if (selectedSarfasl.IS_Tafzili)
            {
                reportPageType = AccountReportPageType.tafzili;
            }
            else
            {
                return;
            }

            // The report form is disposed when the modal dialog returns; InitialSarfaslCode has to
            // be set before ShowDialog to take effect.
            using var accountReportForm = new frmAccountReport(string.Empty, false, reportPageType);
            accountReportForm.InitialSarfaslCode = selectedSarfasl.SARFASL_CODE;
            accountReportForm.ShowDialog();
        }
        /// <summary>
        /// The menu item is visible only while an IS_Moein row is selected, but this handler itself
        /// checks only that something is selected.
        /// </summary>
        private void addTafziliMenuItem_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.manageSarfasl, accessTypeEnum.newObject, mainDataBase.GlobalUserID, true))
                return;
            if (treeListView1.SelectedObject != null)
            {
                using (frmNewSarfasl frm = new frmNewSarfasl())
                {
                    frm.pageType = 3;
                    // The parent is passed by SARFASL_CODE and not by ID.
                    frm.selectedSarfaslCode = ((sarfaslClass)treeListView1.SelectedObject).SARFASL_CODE;
                    frm.ShowDialog();
                    if (frm.Submitted)
                    {
                        // Invalidated before the in-place inserts, so the static cache does not
                        // keep stale contents for other forms.
                        InvalidateSarfaslListCache();
                        // Each inserted row is fetched by ID and appended to whichever list the
                        // tree is reading, then the selected node's children are rebuilt so the
                        // new rows show without a full reload.
                        foreach (int i in frm.InsertedIDs)
                        {
                            sarfaslClass s = new sarfaslClass();
                            s.select(i);
                            // In search mode the new row goes only into SearchList; the shared
                            // cache was already invalidated above, so the next full reload picks
                            // it up.
                            List<sarfaslClass> li = SearchMode ? SearchList : SarfaslList;
                            li.Add(s);
                            // The rebuild and expand run once per inserted ID, so each new child
                            // shows under the selected node as it is added.
                            treeListView1.TreeModel.RebuildChildren(treeListView1.SelectedObject);
                            treeListView1.Expand(treeListView1.SelectedObject);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs no selection, because new IS_Col rows are roots. It reloads through refreshTree,
        /// which drops any active search and clears both boxes.
        /// </summary>
        private void AddColMenuItem_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.manageSarfasl, accessTypeEnum.newObject, mainDataBase.GlobalUserID, true))
                return;
            using (frmNewSarfasl frm = new frmNewSarfasl())
            {
                frm.pageType = 1;
                frm.ShowDialog();
                if (frm.Submitted)
                {
                    InvalidateSarfaslListCache();
                    refreshTree();
                }
            }
        }

        /// <summary>
        /// Works like addTafziliMenuItem_Click, but it collapses the node before expanding it.
        /// </summary>
        private void addMoeinMenuItem_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.manageSarfasl, accessTypeEnum.newObject, mainDataBase.GlobalUserID, true))
                return;
            if (treeListView1.SelectedObject != null)
            {
                using (frmNewSarfasl frm = new frmNewSarfasl())
                {
                    frm.pageType = 2;
                    frm.selectedSarfaslCode = ((sarfaslClass)treeListView1.SelectedObject).SARFASL_CODE;
                    frm.ShowDialog();
                    if (frm.Submitted)
                    {
                        InvalidateSarfaslListCache();
                        foreach (int i in frm.InsertedIDs)
                        {
                            sarfaslClass s = new sarfaslClass();
                            s.select(i);
                            List<sarfaslClass> li = SearchMode ? SearchList : SarfaslList;
                            li.Add(s);
                            treeListView1.TreeModel.RebuildChildren(treeListView1.SelectedObject);
                            // Collapsing before expanding forces the node to redraw its rebuilt
                            // children.
                            treeListView1.Collapse(treeListView1.SelectedObject);
                            treeListView1.Expand(treeListView1.SelectedObject);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Leaves SelectedID and the search fields as they are; callers should rely on submitted to
        /// detect a cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }

        /// <summary>
        /// Rights are checked before the selection, so a user without changeObject is refused even
        /// when no row is selected.
        /// </summary>
        private void btnEditGroup_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.manageSarfasl, accessTypeEnum.changeObject, mainDataBase.GlobalUserID, true))
                return;
            sarfaslClass s = treeListView1.SelectedObject as sarfaslClass;
            if (s == null)
                return;
            // CAN_DELETE also gates renaming and changing nature and group, so a heading that
            // cannot be deleted cannot be edited here either.
            if (!s.CAN_DELETE)
            {
                tools.showMessageBox(Error, "این سرفصل را نمی\u200Cتوانید ویرایش کنید");
            }
            else
                if (s != null)
            {
                using (frmChangeName frm = new frmChangeName())
                {
                    frm.pageType = 1;
                    // classID receives the row's SARFASL_CODE, not its ID.
                    frm.classID = s.SARFASL_CODE;
                    frm.ShowDialog();
                    if (frm.submitted)
                    {
                        InvalidateSarfaslListCache();
                        // Reloads only this row object in place; since the same object sits in the
                        // tree lists, the row shows the new name on its next redraw.
                        s.select(s.ID);
                    }
                }
            }
        }

        /// <summary>
        /// The button is visible only for CAN_DELETE IS_Col rows; the handler checks both
        /// conditions again and shows a message for other rows.
        /// </summary>
        private void commandBarButton1_Click(object sender, EventArgs e)
        {
            sarfaslClass s = treeListView1.SelectedObject as sarfaslClass;
            if (s != null)
            {
                if (!s.CAN_DELETE)
                {
                    tools.showMessageBox(Error, "این سرفصل را نمی\u200Cتوانید تغییر دهید.");
                }
                else
                    if (s.IS_Col)
                {
                    using (frmSelectMahiatAndGroup frm = new frmSelectMahiatAndGroup())
                    {
                        frm.sarfaslCode = s.SARFASL_CODE;
                        frm.ShowDialog();
                        if (frm.Submitted)
                        {
                            InvalidateSarfaslListCache();
                            // The row is reloaded in place first, then search() rebinds using the
                            // current boxes. With both boxes empty, refreshTree reads the database
                            // again because the cache was just invalidated.
                            s.select(s.ID);
                            search();
                        }
                    }
                }
                else
                    tools.showMessageBox(Error, "تغییر در سرفصل کل فقط مجاز است");
            }
        }

        /// <summary>
        /// Escape closes the form from any child control; the key is still passed to the base
        /// handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Escape)
                this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Doubles single quotes so the code values can sit inside the quoted SQL literals built
        /// for the voucher count; null stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // For example, O'Neil becomes O''Neil, which keeps the apostrophe inside the quoted
            // literal.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// The heading must have CAN_DELETE set and no voucher rows referring to it; otherwise the
        /// same refusal message is shown in both cases.
        /// </summary>
        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.manageSarfasl, accessTypeEnum.deleteObject, mainDataBase.GlobalUserID, true))
                return;
            sarfaslClass s = treeListView1.SelectedObject as sarfaslClass;
            if (s != null)
            {
                if (s.CAN_DELETE)
                {
                    using (transactionSanad_listClass ts = new transactionSanad_listClass())
                    {

                        // Counts voucher rows that reference the heading at its own level: a
                        // detail heading matches all three codes, a subsidiary its general and
                        // subsidiary codes, a general heading only its code. Any non-zero count
                        // blocks the delete, because the delete also removes every heading under
                        // it.
                        int c = ts.SelectCount(refTypeEnum.sarfasl.ToString(), "sarfaslCode", new List<string>
                        {
                            s.IS_Tafzili ? " colCode = '" + EscapeSqlValue(s.COL_CODE) + "' AND moeinCode = '" + EscapeSqlValue(s.MOEIN_CODE) + "' AND sarfaslCode = '" + EscapeSqlValue(s.SARFASL_CODE) + "'" :
                            (s.IS_Moein ? " colCode = '" + EscapeSqlValue(s.COL_CODE) + "' AND moeinCode = '" + EscapeSqlValue(s.MOEIN_CODE) + "'" :
                            (s.IS_Col ? " colCode = '" + EscapeSqlValue(s.COL_CODE) + "'" : " 1 = 1"))
                        });
                        // Deletion is offered only when the count is exactly zero; the user must
                        // then answer Yes before sc.delete is called.
                        if (c == 0)
                        {
                            if (tools.showMessageBox("سوال", "آیا مایل به حذف این سرفصل هستید؟ کلیه سرفصل های متصل به آن نیز حذف خواهد شد.") == System.Windows.Forms.DialogResult.Yes)
                                if (sc.delete(s.ID))
                                {
                                    InvalidateSarfaslListCache();
                                    // The boxes are saved because UpdateSarfaslList clears them.
                                    // Restoring them and calling search() afterwards keeps the
                                    // user's filter across the forced reload.
                                    string code = txtSearchCode.Text, name = txtSearchName.Text;
                                    UpdateSarfaslList(true);
                                    txtSearchCode.Text = code;
                                    txtSearchName.Text = name;
                                    search();
                                }
                        }
                        else
                        {
                            tools.showMessageBox(Error, RemovingSarfaslNotAllowed);
                        }
                    }
                }
                else
                {
                    tools.showMessageBox(Error, RemovingSarfaslNotAllowed);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        private void treeListView1_ItemActivate(object sender, EventArgs e)
        {
            // Double-click activation only returns a choice when the form was opened for
            // selection; otherwise it does nothing here.
            if (selectMode)
            {
                // These casts assume a row is selected when activation fires.
                searchCode = ((sarfaslClass)treeListView1.SelectedObject).SARFASL_CODE;
                searchName = ((sarfaslClass)treeListView1.SelectedObject).NAME;
                SelectedID = ((sarfaslClass)treeListView1.SelectedObject).ID;
                submitted = true;
                this.Close();
            }
        }

        /// <summary>
        /// An Enter pressed in other controls, or with a modifier held, passes through unchanged.
        /// </summary>
        private void frmManageSarfasl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter triggers a search only from the two search boxes and with no modifier keys;
            // KeyPreview routes the key to the form first.
            if (e.KeyCode == Keys.Enter && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearchCode.Focused || txtSearchName.Focused)
                {
                    // Both arguments are null; btnSearch_Click ignores them and just calls
                    // search().
                    btnSearch_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Shared by every instance in the process and filled by the first UpdateSarfaslList that
        /// reads the database.
        /// </summary>
        private static List<sarfaslClass> _sarfaslListCache;
        /// <summary>
        /// Kept separately from the null check so InvalidateSarfaslListCache can mark the cache
        /// stale in one step; both must pass for the cache to be used.
        /// </summary>
        private static bool _sarfaslListCacheValid = false;
        private const string RemovingSarfaslNotAllowed = "این سرفصل را نمی\u200Cتوانید حذف کنید";
        private const string Error = "خطا";

        static frmManageSarfasl()
        {
            // Registered once per process, so any change announced by sarfaslClass clears the
            // shared cache for all instances of this form.
            sarfaslClass.SarfaslDataChanged += InvalidateSarfaslListCache;
        }

        private void frmManageSarfasl_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Each button's visibility mirrors the guard in its handler, so a user normally sees only
        /// the actions that apply to the selected row's level and CAN_DELETE value.
        /// </summary>
        private void treeListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var sarfasl = treeListView1.SelectedObject as sarfaslClass;
            if (sarfasl != null)
            {
                // Add-subsidiary needs a general heading selected and add-detail needs a
                // subsidiary; the buttons stay as last set when the selection becomes empty.
                btnAddMoeinCode.Visibility = sarfasl.IS_Col ? ElementVisibility.Visible : ElementVisibility.Collapsed;
                btnAddTafziliCode.Visibility = sarfasl.IS_Moein ? ElementVisibility.Visible : ElementVisibility.Collapsed;
                // Requires both CAN_DELETE and IS_Col, the same two conditions
                // commandBarButton1_Click checks.
                commandBarButton1.Visibility = sarfasl.CAN_DELETE && sarfasl.IS_Col ? ElementVisibility.Visible : ElementVisibility.Collapsed;
                btnEditGroup.Visibility = btnDeleteGroup.Visibility = sarfasl.CAN_DELETE ? ElementVisibility.Visible : ElementVisibility.Collapsed;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when it exists, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The tree runs in VirtualMode with two-click activation, and
        /// KeyPreview lets the form's KeyDown see Enter first. The add-IS_Moein and add-IS_Tafzili
        /// items and the edit, nature and delete buttons all start collapsed until a selection
        /// shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageSarfasl));
            this.treeListView1 = new BrightIdeasSoftware.TreeListView();
            this.sarfaslCodeColumn = new BrightIdeasSoftware.OLVColumn();
            this.nameColumn = new BrightIdeasSoftware.OLVColumn();
            this.mahiatColumn = new BrightIdeasSoftware.OLVColumn();
            this.groupColumn = new BrightIdeasSoftware.OLVColumn();
            this.radCommandBar1 = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElement1 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElement1 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.commandBarDropDownButton1 = new Telerik.WinControls.UI.CommandBarDropDownButton();
            this.btnAddColCode = new Telerik.WinControls.UI.RadMenuItem();
            this.btnAddMoeinCode = new Telerik.WinControls.UI.RadMenuItem();
            this.btnAddTafziliCode = new Telerik.WinControls.UI.RadMenuItem();
            this.btnEditGroup = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarButton1 = new Telerik.WinControls.UI.CommandBarButton();
            this.btnDeleteGroup = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarStripElement2 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSearchName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSearchCode = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.treeListView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListView1
            // 
            this.treeListView1.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.treeListView1.AllColumns.Add(this.sarfaslCodeColumn);
            this.treeListView1.AllColumns.Add(this.nameColumn);
            this.treeListView1.AllColumns.Add(this.mahiatColumn);
            this.treeListView1.AllColumns.Add(this.groupColumn);
            this.treeListView1.BypassSelectionChange = false;
            this.treeListView1.CellEditUseWholeCell = false;
            this.treeListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.sarfaslCodeColumn,
            this.nameColumn,
            this.mahiatColumn,
            this.groupColumn});
            this.treeListView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListView1.FullRowSelect = true;
            this.treeListView1.GridLines = true;
            this.treeListView1.HideSelection = false;
            this.treeListView1.IsSimpleDragSource = true;
            this.treeListView1.IsSimpleDropSink = true;
            this.treeListView1.Location = new System.Drawing.Point(0, 88);
            this.treeListView1.Name = "treeListView1";
            this.treeListView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.treeListView1.RightToLeftLayout = true;
            this.treeListView1.ShowGroups = false;
            this.treeListView1.Size = new System.Drawing.Size(659, 350);
            this.treeListView1.TabIndex = 1;
            this.treeListView1.UseCompatibleStateImageBehavior = false;
            this.treeListView1.View = System.Windows.Forms.View.Details;
            this.treeListView1.VirtualMode = true;
            this.treeListView1.ItemActivate += new System.EventHandler(this.treeListView1_ItemActivate);
            this.treeListView1.SelectedIndexChanged += new System.EventHandler(this.treeListView1_SelectedIndexChanged);
            // 
            // sarfaslCodeColumn
            // 
            this.sarfaslCodeColumn.AspectName = "SARFASL_CODE";
            this.sarfaslCodeColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sarfaslCodeColumn.Text = "کد سرفصل";
            this.sarfaslCodeColumn.Width = 148;
            // 
            // nameColumn
            // 
            this.nameColumn.AspectName = "NAME";
            this.nameColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nameColumn.Text = "نام";
            this.nameColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nameColumn.Width = 167;
            // 
            // mahiatColumn
            // 
            this.mahiatColumn.AspectName = "MAHIAT_NAME";
            this.mahiatColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mahiatColumn.Text = "ماهیت";
            this.mahiatColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mahiatColumn.Width = 123;
            // 
            // groupColumn
            // 
            this.groupColumn.AspectName = "GROUP_NAME";
            this.groupColumn.FillsFreeSpace = true;
            this.groupColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.groupColumn.Text = "گروه حساب";
            this.groupColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.groupColumn.Width = 169;
            // 
            // radCommandBar1
            // 
            this.radCommandBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.radCommandBar1.Name = "radCommandBar1";
            this.radCommandBar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radCommandBar1.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElement1});
            this.radCommandBar1.Size = new System.Drawing.Size(659, 30);
            this.radCommandBar1.TabIndex = 3;
            this.radCommandBar1.Text = "radCommandBar1";
            // 
            // commandBarRowElement1
            // 
            this.commandBarRowElement1.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement1.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElement1});
            this.commandBarRowElement1.Text = "";
            // 
            // commandBarStripElement1
            // 
            this.commandBarStripElement1.CanFocus = true;
            this.commandBarStripElement1.DisplayName = "عملیات صفحه";
            this.commandBarStripElement1.DrawText = false;
            this.commandBarStripElement1.EnableImageTransparency = false;
            this.commandBarStripElement1.FitToSizeMode = Telerik.WinControls.RadFitToSizeMode.FitToParentBounds;
            this.commandBarStripElement1.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            this.commandBarDropDownButton1,
            this.btnEditGroup,
            this.commandBarButton1,
            this.btnDeleteGroup});
            this.commandBarStripElement1.Name = "commandBarStripElement1";
            this.commandBarStripElement1.OverflowButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.commandBarStripElement1.ShouldPaint = true;
            this.commandBarStripElement1.ShowHorizontalLine = false;
            this.commandBarStripElement1.StretchHorizontally = false;
            this.commandBarStripElement1.StretchVertically = true;
            this.commandBarStripElement1.UseDefaultDisabledPaint = true;
            ((Telerik.WinControls.UI.RadCommandBarOverflowButton)(this.commandBarStripElement1.GetChildAt(2))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // commandBarDropDownButton1
            // 
            this.commandBarDropDownButton1.DisplayName = "commandBarDropDownButton1";
            this.commandBarDropDownButton1.DrawFill = true;
            this.commandBarDropDownButton1.DrawText = true;
            this.commandBarDropDownButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.commandBarDropDownButton1.Image = BELNOREL.ChapyarForms.Properties.Resources.add;
            this.commandBarDropDownButton1.ImageOpacity = 1D;
            this.commandBarDropDownButton1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnAddColCode,
            this.btnAddMoeinCode,
            this.btnAddTafziliCode});
            this.commandBarDropDownButton1.Name = "commandBarDropDownButton1";
            this.commandBarDropDownButton1.Text = "تعریف سرفصل جدید";
            this.commandBarDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnAddColCode
            // 
            this.btnAddColCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAddColCode.Name = "btnAddColCode";
            this.btnAddColCode.Text = "تعریف کد کل";
            // 
            // btnAddMoeinCode
            // 
            this.btnAddMoeinCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAddMoeinCode.Name = "btnAddMoeinCode";
            this.btnAddMoeinCode.Text = "تعریف کد معین";
            this.btnAddMoeinCode.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // btnAddTafziliCode
            // 
            this.btnAddTafziliCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAddTafziliCode.Name = "btnAddTafziliCode";
            this.btnAddTafziliCode.Text = "تعریف کد تفصیلی";
            this.btnAddTafziliCode.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.AccessibleDescription = "اصلاح گروه";
            this.btnEditGroup.AccessibleName = "اصلاح گروه";
            this.btnEditGroup.DisplayName = "اصلاح گروه انتخاب شده";
            this.btnEditGroup.DrawText = true;
            this.btnEditGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEditGroup.Image = BELNOREL.ChapyarForms.Properties.Resources.edit4;
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Text = "اصلاح نام";
            this.btnEditGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEditGroup.ToolTipText = "اصلاح گروه انتخاب شده";
            this.btnEditGroup.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnEditGroup.Click += new System.EventHandler(this.btnEditGroup_Click);
            // 
            // commandBarButton1
            // 
            this.commandBarButton1.DisplayName = "commandBarButton1";
            this.commandBarButton1.DrawText = true;
            this.commandBarButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.commandBarButton1.Image = ((System.Drawing.Image)(resources.GetObject("commandBarButton1.Image")));
            this.commandBarButton1.Name = "commandBarButton1";
            this.commandBarButton1.Text = "تعیین ماهیت و گروه حساب";
            this.commandBarButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.commandBarButton1.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.commandBarButton1.Click += new System.EventHandler(this.commandBarButton1_Click);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.AccessibleDescription = "حذف گروه";
            this.btnDeleteGroup.AccessibleName = "حذف گروه";
            this.btnDeleteGroup.DisplayName = "حذف گروه انتخاب شده";
            this.btnDeleteGroup.DrawText = true;
            this.btnDeleteGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteGroup.Image = BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.Text = "حذف سرفصل";
            this.btnDeleteGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeleteGroup.ToolTipText = "حذف گروه انتخاب شده";
            this.btnDeleteGroup.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
            // 
            // commandBarStripElement2
            // 
            this.commandBarStripElement2.DisplayName = "commandBarStripElement2";
            this.commandBarStripElement2.Name = "commandBarStripElement2";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(580, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "خروج";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(659, 58);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.AutoSize = true;
            this.btnSearch.Image = BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(115, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(54, 18);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearchName
            // 
            this.txtSearchName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearchName.ALLOW_NEGATIVE = false;
            this.txtSearchName.AllowedCharacter = "";
            this.txtSearchName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtSearchName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearchName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchName.ErrorMessage = null;
            this.txtSearchName.IsRequired = false;
            this.txtSearchName.Location = new System.Drawing.Point(175, 9);
            this.txtSearchName.MaxScaleDigits = 4;
            this.txtSearchName.MONEY = false;
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.NUMERIC = false;
            this.txtSearchName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearchName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearchName.SELECT_ALL_ON_FOCUS = true;
            this.txtSearchName.Size = new System.Drawing.Size(186, 20);
            this.txtSearchName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(367, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "شرح سرفصل:";
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearchCode.ALLOW_NEGATIVE = false;
            this.txtSearchCode.AllowedCharacter = "";
            this.txtSearchCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtSearchCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearchCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchCode.ErrorMessage = null;
            this.txtSearchCode.IsRequired = false;
            this.txtSearchCode.Location = new System.Drawing.Point(448, 9);
            this.txtSearchCode.MaxScaleDigits = 4;
            this.txtSearchCode.MONEY = false;
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.NUMERIC = false;
            this.txtSearchCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearchCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearchCode.SELECT_ALL_ON_FOCUS = true;
            this.txtSearchCode.Size = new System.Drawing.Size(133, 20);
            this.txtSearchCode.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(587, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "کد سرفصل:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 438);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(659, 33);
            this.panel1.TabIndex = 10001;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 5);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSearchCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSearchName, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(653, 38);
            this.tableLayoutPanel1.TabIndex = 47;
            // 
            // frmManageSarfasl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 471);
            this.Controls.Add(this.treeListView1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.radCommandBar1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageSarfasl";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت سرفصل ها";
            this.ThemeName = "Windows8";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManageSarfasl_FormClosed);
            this.Load += new System.EventHandler(this.frmManageSarfasl_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageSarfasl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These designer-created controls are assigned only in InitializeComponent, so they are
        /// null until the constructor has run it.
        /// </summary>
        private BrightIdeasSoftware.TreeListView treeListView1;
        private BrightIdeasSoftware.OLVColumn nameColumn;
        private BrightIdeasSoftware.OLVColumn sarfaslCodeColumn;
        private Telerik.WinControls.UI.RadCommandBar radCommandBar1;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElement1;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement1;
        private Telerik.WinControls.UI.CommandBarButton btnEditGroup;
        private Telerik.WinControls.UI.CommandBarButton btnDeleteGroup;
        private Telerik.WinControls.UI.CommandBarDropDownButton commandBarDropDownButton1;
        private Telerik.WinControls.UI.RadMenuItem btnAddColCode;
        private Telerik.WinControls.UI.RadMenuItem btnAddMoeinCode;
        private Telerik.WinControls.UI.RadMenuItem btnAddTafziliCode;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.CommandBarButton commandBarButton1;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement2;
        private BrightIdeasSoftware.OLVColumn mahiatColumn;
        private BrightIdeasSoftware.OLVColumn groupColumn;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearchCode;
        private System.Windows.Forms.Label label1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearchName;
        private System.Windows.Forms.Label label2;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
