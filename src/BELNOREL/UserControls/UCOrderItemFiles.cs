/*
 * Shows and edits the files attached to one order item: a tile list of thumbnails, a carousel, two
 * per-file flags and a description box. Open reads the order item and then loads its files on a
 * background worker, and the result fills the tiles and ORDER_ITEM_FILES only if that item is
 * still the current one. addFilesToGrid persists picked files one at a time and appends each to
 * both ORDER_ITEM_FILES and the tiles, and the delete handler removes from both, so the carousel
 * built from ORDER_ITEM_FILES stays in step. Per-file handlers find the file by the int ID in a
 * tile's Tag and then reload or update that record by ID. Apart from the placeholder button,
 * handlers are attached only through BindOrderItemFiles(true), so the host must call it before the
 * control reacts.
 */
using WelsaNex.Business;
using BELNOREL.FileProcessing;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.Tools;
using BELNOREL.Tools.ThreadTools;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// ShowWaitingBar, ShowWaitingBarAutomat, LoadStarted and LoadFinished are not declared here
    /// and come from AsyncLoadUserControl.
    /// </summary>
    public class UCOrderItemFiles : AsyncLoadUserControl
    {
        /// <summary>
        /// Builds the worker that Open uses to load file lists off the UI thread.
        /// </summary>
        readonly BackGroundWorkerHelper bgwHelper = new BackGroundWorkerHelper();
        /// <summary>
        /// Loads file lists and copies, sends and updates single file records by their ID.
        /// </summary>
        readonly OrderItemFileManager fileHelper = new OrderItemFileManager();
        /// <summary>
        /// The current order item, replaced on every Open. Its ORDER_ITEM_FILES feeds the carousel
        /// and is the list that adds and deletes keep in step with the tiles. It stays null until
        /// Open runs, and addFilesToGrid and the copy handlers use it directly, so Open must come
        /// first.
        /// </summary>
        orderItemsClass SelectedOrderItemClass;
        #region Property
        /// <summary>
        /// The item that newly added files are attached to. It is also written into the batch log
        /// detail.
        /// </summary>
        int orderItemID { get; set; }
        /// <summary>
        /// While false, the matching CheckedChanged handler does not write back.
        /// rlvFiles_SelectedItemChanged clears each flag while it loads stored values.
        /// </summary>
        private bool allowChangeChxRltToChp = true;
        private bool allowChangeChxSndFrmEml = true;
        #endregion Property

        public UCOrderItemFiles()
        {
            InitializeComponent();
        }

        public bool VisibleButton
        {
            set
            {
                // A single setter shows or hides add, delete and the operations menu together.
                // There is no getter.
                btnAddFile.Visible = btnDeleteFile.Visible = radSplitButton1.Visible = value;

            }
        }

        /// <summary>
        /// The order item is read synchronously. Only the file list loads in the background, so
        /// SelectedOrderItemClass exists before FillOrderItemFiles assigns its files.
        /// </summary>
        public void Open(int orderItemID)
        {
            this.orderItemID = orderItemID;
            SelectedOrderItemClass = new orderItemsClass();

            // This read runs on the UI thread before the worker starts.
            SelectedOrderItemClass.select(orderItemID);
            // This reference is captured so the completion callback can tell whether a later Open
            // replaced SelectedOrderItemClass while this load ran. A stale list is then dropped.
            orderItemsClass requestedItem = SelectedOrderItemClass;
            // LoadStarted is raised once per Open, and LoadFinished is raised in the callback
            // whether the load failed, succeeded or went stale.
            LoadStarted?.Invoke(this, new EventArgs());

            // The first lambda runs on the worker thread and touches no controls. Its return value
            // arrives in the second lambda as x.
            bgwHelper.GetBackGroundWorker(() =>
            {
                // This uses the method parameter, not the field, so a later Open that changes the
                // field cannot change which item this worker loads.
                List<orderItemFilesClass> files = fileHelper.GetOrderItemFiles(orderItemID);

                return files;
            }, (x, b) =>
            {
                // The worker completes on the UI thread possibly after the control started
                // closing. Bail out before touching any controls.
                if (this.Disposing) return;

                // LoadFinished is raised before the error and staleness checks, so listeners also
                // see it for loads whose result is discarded.
                LoadFinished?.Invoke(this, new EventArgs());
                if (b.Error != null)
                {

                    ErrorManager.writeError(b.Error);
                }


                // On error the result is not a file list, so the grid keeps its previous contents
                // and only the error is logged.
                if (x is List<orderItemFilesClass> files && ReferenceEquals(requestedItem, SelectedOrderItemClass))
                {
                    FillOrderItemFiles(files);
                }


            }).RunWorkerAsync();
        }

        private void btnAddFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog from InitFileDialog(true) is cast to OpenFileDialog, and the using
                // block disposes it after the batch finishes.
                using (OpenFileDialog fileDialog = (OpenFileDialog)tools.InitFileDialog(true))
                {
                    fileDialog.Multiselect = true;
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The bar is shown before addFilesToGrid, which shows it again and hides
                        // it in its own finally.
                        ShowWaitingBar(true);
                        addFilesToGrid(fileDialog.FileNames);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions rethrown from addFilesToGrid end up here and go to ErrorManager.
                ErrorManager.writeError(classEnum.UCOrderItemFiles, subErrors.btnAddFile_Click, ex);
            }
        }

        /// <summary>
        /// True only while addFilesToGrid runs. Its finally resets it.
        /// </summary>
        private bool processingFiles = false;
        /// <summary>
        /// Each path is persisted, added to ORDER_ITEM_FILES and shown as a tile, in array order.
        /// For example, three paths where the second no longer exists give two tiles, one skipped
        /// entry and a batch-complete entry with added=2.
        /// </summary>
        public void addFilesToGrid(string[] p)
        {
            // Re-entrancy guard. A second call (for example a drop) while a batch is running is
            // ignored, not queued. Null or empty input returns before any UI state changes.
            if (processingFiles || p == null || p.Length == 0) return;

            processingFiles = true;
            btnAddFile.Enabled = false;
            ShowWaitingBar(true);
            // One batch id ties the start and complete entries together. Each file gets its own
            // request id, and its entries carry the batch id in the detail text.
            string batchId = Guid.NewGuid().ToString("N");
            bool rgbWarningNeeded = false;
            int previewFailureCount = 0;
            int addedFileCount = 0;
            // fileCount is the raw array length, including blank and missing paths, so it can be
            // larger than the final added count.
            LogFileProcessing(
                batchId,
                "caller.batch.start",
                "host=UCOrderItemFiles itemId=" + orderItemID + " fileCount=" + p.Length);
            try
            {
                foreach (string path in p)
                {
                    // Blank paths are skipped silently, with no log entry and no count.
                    if (string.IsNullOrWhiteSpace(path))
                    {
                        continue;
                    }
                    // The same id goes into the orderItemFilesClass constructor as well as into
                    // this method's log entries.
                    string requestId = Guid.NewGuid().ToString("N");

                    orderItemFilesClass oifc = null;
                    bool added = false;
                    try
                    {
                        // A path that vanished between the dialog and processing is logged and
                        // skipped. It does not fail the batch.
                        if (!File.Exists(path))
                        {
                            LogFileProcessing(requestId, "caller.file.skipped", "batchId=" + batchId + " reason=file_missing");
                            continue;
                        }

                        LogFileProcessing(requestId, "caller.file.start", "batchId=" + batchId + " extension=" + Path.GetExtension(path));
                        // The preview outcome and image mode are read from this object after it is
                        // persisted.
                        oifc = new orderItemFilesClass(path, this.orderItemID, requestId);

                    LogFileProcessing(requestId, "caller.persist.start", "batchId=" + batchId);
                    // The ID from InsertSelf is stored before the tile is built, because the
                    // tile's Tag and every later lookup use it.
                    oifc.ID = oifc.InsertSelf();
                    LogFileProcessing(requestId, "caller.persist.complete", "batchId=" + batchId + " fileId=" + oifc.ID);
                        // The file joins the in-memory list only after the insert succeeded, so a
                        // failed insert leaves ORDER_ITEM_FILES unchanged.
                        SelectedOrderItemClass.ORDER_ITEM_FILES.Add(oifc);
                    // From this point the finally no longer disposes the object, even if building
                    // the tile throws.
                    added = true;
                    LogFileProcessing(requestId, "caller.bind.start", "batchId=" + batchId);
                    // The tile comes from the file object's own ToListViewDataItem, not from this
                    // class's ListViewDataItem helper.
                    rlvFiles.Items.Add(oifc.ToListViewDataItem());
                    addedFileCount++;

                        // Preview failure does not block the add. The file is still saved and
                        // listed, and the count drives one combined warning.
                        if (oifc.PreviewProcessingFailed)
                    {
                        previewFailureCount++;
                    }
                        // A null IMAGE_MODE counts as not RGB. One RGB file anywhere in the batch
                        // gives a single warning after the loop.
                        if ((oifc.IMAGE_MODE ?? "").ToLowerInvariant().Contains("rgb")) rgbWarningNeeded = true;
                    LogFileProcessing(requestId, "caller.bind.complete", "batchId=" + batchId + " previewFailure=" + oifc.PreviewProcessingFailed);
                    }
                    catch (Exception ex)
                    {
                        LogFileProcessing(requestId, "caller.file.failed", "batchId=" + batchId + " error=" + ex.GetType().Name);
                        // Out-of-memory is written to the error log in addition to the diagnostic
                        // entry, and then rethrown like any other failure.
                        if (ex is OutOfMemoryException) ErrorManager.writeError(classEnum.UCOrderItemFiles, subErrors.CoarseFile_BitmapCacheRelease, ex, false);
                        // The rethrow ends the whole batch at the first failing file. Files
                        // already added stay added, and the outer finally still restores the
                        // button, counter and carousel.
                        throw;
                    }
                    finally
                    {
                        // Dispose only objects that never reached ORDER_ITEM_FILES. Once added,
                        // the order item's list and the list view hold it, so disposing here would
                        // break their thumbnails.
                        if (!added && oifc != null) oifc.Dispose();
                    }
                }

                // Both warnings come after the loop. When a file fails, the rethrow leaves the try
                // first and neither warning is shown.
                if (rgbWarningNeeded) tools.showMessageBox("هشدار", "در بین فایل‌های وارد شده، فایل با فرمت \r\n RGB \r\n وجود دارد");
                if (previewFailureCount > 0)
                {
                    tools.showMessageBox("هشدار", "پیش‌نمایش بعضی فایل‌ها آماده نشد؛ فایل‌ها اضافه شدند. ابعاد آیتم را بررسی کنید و در صورت نیاز دستی وارد کنید.", false, "", RightToLeft.Yes);
                }
            }
            finally
            {
                // The bar is hidden on success and failure alike.
                ShowWaitingBar(false);
                // The control may be disposed while the dialogs or the batch run. Touching the
                // button then would throw inside finally.
                if (!this.IsDisposed) btnAddFile.Enabled = true;
                processingFiles = false;
                // The count and carousel refresh sit in finally so a partly failed batch still
                // shows the files that were saved.
                lblFileCount.Text = "#: " + rlvFiles.Items.Count;
                RefreshFilesView();
                // addedFileCount counts only files that reached the tile list. Skipped and failed
                // files are not included.
                LogFileProcessing(batchId, "caller.batch.complete", "added=" + addedFileCount + " previewFailures=" + previewFailureCount);
            }
        }

        /// <summary>
        /// Every stage name passes through this method. For batch-level entries the requestId
        /// argument is the batch id.
        /// </summary>
        private static void LogFileProcessing(string requestId, string stage, string detail)
        {
            FileProcessingDiagnostics.Log(requestId, stage, detail);
        }

        private void btnCopyAllFiles_Click(object sender, EventArgs e)
        {
            // Copies every file of the current item. There is no selection or empty-list check.
            fileHelper.CopyAllFiles(SelectedOrderItemClass);
        }

        private void btnCopySelectedFiles_Click(object sender, EventArgs e)
        {
            // Only the selected files' IDs are passed, read from each item's Tag.
            if (rlvFiles.SelectedItems.Count == 0)
            {
                toolsSpace.tools.showMessageBox("خطا", "هیچ فایلی انتخاب نشده");
            }
            else
                fileHelper.CopyAllFiles(SelectedOrderItemClass, rlvFiles.SelectedItems.Select(x => x.Tag.ToInt()));
        }

        private void btnSendImageFromTelegramyar_Click(object sender, EventArgs e)
        {


            if (rlvFiles.SelectedItem != null)
            {
                // This handler acts on the primary selected item only, even when several are
                // selected.
                int fileID = (int)rlvFiles.SelectedItem.Tag;

                fileHelper.SendTelegram(fileID);
            }
            else
            {
                toolsSpace.tools.showMessageBox("خطا", "هیچ فایلی انتخاب نشده");
            }
        }

        private void btnDeleteFile_Click(object sender, EventArgs e)
        {
            if (rlvFiles.SelectedItems != null)
            {
                // This is the single-file prompt. When more than one tile is selected it is
                // replaced by a prompt that includes the count.
                string massage = "آیا مایل به حذف این فایل هستید؟";

                if (rlvFiles.SelectedItems.Count > 1)
                {
                    massage = $"آیا مایل به حذف این فایل ها ({rlvFiles.SelectedItems.Count} عدد) هستید؟";

                }

                // Nothing is deleted unless the answer is Yes.
                if (toolsSpace.tools.showMessageBox("سوال", massage) == DialogResult.Yes)
                {
                    // Go backwards because removing an item from rlvFiles also drops it from
                    // SelectedItems. Forward indexing would skip entries.
                    for (int i = rlvFiles.SelectedItems.Count - 1; i >= 0; i--)
                    {
                        var selItem = rlvFiles.SelectedItems[i];
                        int fileID = (int)selItem.Tag;

                        // A fresh object is used only to delete the record by ID.
                        orderItemFilesClass oifc = new orderItemFilesClass();
                        // The record is deleted before its tile is removed. If this throws, the
                        // loop stops and earlier deletions in the loop stay applied.
                        oifc.delete(fileID);

                        rlvFiles.Items.Remove(selItem);

                        // Keep the in-memory list in step with the grid. RefreshFilesView builds
                        // the carousel from ORDER_ITEM_FILES, not from rlvFiles.
                        SelectedOrderItemClass.ORDER_ITEM_FILES.RemoveAll(x => x.ID == fileID);

                    }
                    // The count and the carousel are refreshed once, after the whole selection is
                    // processed.
                    lblFileCount.Text = "#: " + rlvFiles.Items.Count;
                    RefreshFilesView();
                }
            }
        }

        private void chxRelateToChap_CheckedChanged(object sender, EventArgs e)
        {
            orderItemFilesClass cls = new orderItemFilesClass();

            // CheckedChanged also fires when the code sets Checked, so the guard flag decides
            // whether the change is written to storage.
            if (allowChangeChxRltToChp && rlvFiles.SelectedItem != null)
            {
                int fileId = Convert.ToInt32(rlvFiles.SelectedItem.Tag);
                fileHelper.UpdateChapPne(chxRelateToChap.Checked, fileId);
            }
        }

        private void chxSendFromEmail_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the print flag: this writes only when the guard allows it and a tile is
            // selected.
            if (allowChangeChxSndFrmEml && rlvFiles.SelectedItem != null)
            {
                int fileId = Convert.ToInt32(rlvFiles.SelectedItem.Tag);
                fileHelper.UpdateSendFromEmail(chxSendFromEmail.Checked, fileId);
            }
        }

        private void btnPlaceHolder_Click(object sender, EventArgs e)
        {
            // rlvFiles_SelectedItemChanged sets the Tag only when the selected file has
            // placeholder values. Otherwise the click does nothing.
            if (btnPlaceHolder.Tag != null && btnPlaceHolder.Tag is orderItemFilesClass)
            {
                orderItemFilesClass oifc = btnPlaceHolder.Tag as orderItemFilesClass;

                fileHelper.ShowPlaceHolder(oifc);
            }
        }

        private void txtFileDescriotion_Leave(object sender, EventArgs e)
        {
            // The description is saved to the primary selected item only, even when several items
            // are selected.
            if (rlvFiles.SelectedItems.Count > 0)
            {
                int fileId = Convert.ToInt32(rlvFiles.SelectedItem.Tag);

                // The text is saved on every Leave, even when it is unchanged.
                fileHelper.UpdateDescription(txtFileDescriotion.Text, fileId);
            }
        }
        #region BindOrderItemFiles
        /// <summary>
        /// True attaches and false detaches. Calling with true twice attaches every handler twice,
        /// so each action would run twice until it is unbound twice.
        /// </summary>
        public void BindOrderItemFiles(bool BindOrUnBind)
        {
            // The -= branch works with new delegate instances because delegates compare by target
            // and method.
            if (BindOrUnBind)
            {
                this.txtFileDescriotion.Leave += new System.EventHandler(this.txtFileDescriotion_Leave);
                this.chxSendFromEmail.CheckedChanged += new System.EventHandler(this.chxSendFromEmail_CheckedChanged);
                this.chxRelateToChap.CheckedChanged += new System.EventHandler(this.chxRelateToChap_CheckedChanged);
                // btnPlaceHolder.Click is wired in InitializeComponent, not here, so it stays
                // active when the others are unbound.
                this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
                this.rlvFiles.SelectedItemChanged += new System.EventHandler(this.rlvFiles_SelectedItemChanged);
                this.rlvFiles.ItemMouseClick += new ListViewItemEventHandler(this.rlvFiles_ItemMouseClick);
                this.rlvFiles.ItemMouseDoubleClick += new ListViewItemEventHandler(this.rlvFiles_ItemMouseDoubleClick);
                this.btnDeleteFile.Click += new System.EventHandler(this.btnDeleteFile_Click);
                this.btnSendImageFromTelegramyar.Click += new System.EventHandler(this.btnSendImageFromTelegramyar_Click);
                this.btnCopyAllFiles.Click += new System.EventHandler(this.btnCopyAllFiles_Click);
                this.btnCopySelectedFiles.Click += new System.EventHandler(this.btnCopySelectedFiles_Click);
                // This links the carousel back to the list selection. See
                // ucOrderItemFilesView1_CurrentFileChanged.
                ucOrderItemFilesView1.CurrentFileChanged += ucOrderItemFilesView1_CurrentFileChanged;
            }
            else
            {

                this.txtFileDescriotion.Leave -= new System.EventHandler(this.txtFileDescriotion_Leave);
                this.chxSendFromEmail.CheckedChanged -= new System.EventHandler(this.chxSendFromEmail_CheckedChanged);
                this.chxRelateToChap.CheckedChanged -= new System.EventHandler(this.chxRelateToChap_CheckedChanged);
                this.btnAddFile.Click -= new System.EventHandler(this.btnAddFile_Click);
                this.rlvFiles.SelectedItemChanged -= new System.EventHandler(this.rlvFiles_SelectedItemChanged);
                this.rlvFiles.ItemMouseClick -= new ListViewItemEventHandler(this.rlvFiles_ItemMouseClick);
                this.rlvFiles.ItemMouseDoubleClick -= new ListViewItemEventHandler(this.rlvFiles_ItemMouseDoubleClick);
                this.btnDeleteFile.Click -= new System.EventHandler(this.btnDeleteFile_Click);
                this.btnSendImageFromTelegramyar.Click -= new System.EventHandler(this.btnSendImageFromTelegramyar_Click);
                this.btnCopyAllFiles.Click -= new System.EventHandler(this.btnCopyAllFiles_Click);
                this.btnCopySelectedFiles.Click -= new System.EventHandler(this.btnCopySelectedFiles_Click);
                ucOrderItemFilesView1.CurrentFileChanged -= ucOrderItemFilesView1_CurrentFileChanged;
            }
        }
        #endregion BindOrderItemFiles

        private void rlvFiles_ItemMouseDoubleClick(object sender, ListViewItemEventArgs e)
        {
            {
                // The object is created outside the try so the catch blocks can still show its
                // FILE_PATH.
                orderItemFilesClass oifc = new orderItemFilesClass();
                try
                {
                    // Any modifier suppresses opening the folder, so Shift and Ctrl double-clicks
                    // only do their single-click actions.
                    if (ModifierKeys != Keys.None) return;

                    int fileId = Convert.ToInt32(e.Item.Tag);
                    // The record is reloaded from storage by ID rather than taken from
                    // ORDER_ITEM_FILES.
                    oifc.select(fileId);
                    // Forward slashes become backslashes before the path is handed to the folder
                    // opener.
                    string folderPath = oifc.FILE_PATH.Replace("/", @"\");

                    tools.OpenFolder(folderPath);
                }
                catch (NullReferenceException ex)
                {
                    // This gets its own sub-error code. The message shows the stored path, and a
                    // null path concatenates as empty text.
                    ErrorManager.writeError(classEnum.UCOrderItemFiles, subErrors.rlvFiles_ItemMouseDoubleClick_NullFilePath, ex, false);

                    tools.showMessageBox("خطا", "مسیر فایل مورد نظر پیدا نشد، چنانچه از فایل‌های اشتراک‌ گذاشته شده استفاده می‌کنید باید درایو، به اشتراک گذاشته شود، همچنین در تنظیمات «ذخیره کلیه مسیر فایل‌ها در حالت شبکه» را تیک بزنید " + "\r\n" + "مسیر فایل: " + "\r\n" + oifc.FILE_PATH, false, "", RightToLeft.Yes);
                }
                catch (FileNotFoundException ex)
                {
                    // The message is the same as the null-path case, but a separate sub-error code
                    // keeps the two apart in the log.
                    ErrorManager.writeError(classEnum.UCOrderItemFiles, subErrors.rlvFiles_ItemMouseDoubleClick_FilePath_Not_Found, ex, false);

                    tools.showMessageBox("خطا", "مسیر فایل مورد نظر پیدا نشد، چنانچه از فایل‌های اشتراک‌ گذاشته شده استفاده می‌کنید باید درایو، به اشتراک گذاشته شود، همچنین در تنظیمات «ذخیره کلیه مسیر فایل‌ها در حالت شبکه» را تیک بزنید " + "\r\n" + "مسیر فایل: " + "\r\n" + oifc.FILE_PATH, false, "", RightToLeft.Yes);
                }
                catch (Exception ex)
                {
                    // Any other failure is only logged. No message is shown from here.
                    ErrorManager.writeError(classEnum.UCOrderItemFiles, subErrors.rlvFiles_ItemMouseDoubleClick, ex);

                }
            }
        }
        #region rlvFiles
        /// <summary>
        /// Builds the tiles for a loaded list. The caption is the file name and the description
        /// joined by " | ", and the 100 px thumbnail supplies both the image and the size.
        /// </summary>
        private ListViewDataItem ListViewDataItem(orderItemFilesClass oifc)
        {
            var lvw = new ListViewDataItem(oifc.FILE_NAME + " | " + oifc.DESCRIPTION);
            lvw.Image = oifc.THUMBNAIL_100;
            lvw.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            lvw.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            lvw.TextImageRelation = TextImageRelation.ImageAboveText;
            // The tile is the thumbnail plus 10 px across and 50 px down, leaving room for the
            // caption under the image. For example, a 100×80 thumbnail gives a 110×130 tile.
            lvw.Size = new System.Drawing.Size((oifc.THUMBNAIL_100.Size.Width) + 10, (oifc.THUMBNAIL_100.Size.Height) + 50);
            // Tag holds the file ID as a boxed int. The handlers read it with both a hard cast and
            // Convert.ToInt32, so it must stay an int.
            lvw.Tag = oifc.ID;

            return lvw;
        }

        private void FillOrderItemFiles(List<orderItemFilesClass> files)
        {

            // Items are built before the grid is cleared, so a failure while building leaves the
            // old list visible.
            var items = files.Select(p => ListViewDataItem(p)).ToArray();
            // The old tiles are cleared only after every new tile was built.
            rlvFiles.Items.Clear();
            rlvFiles.Items.AddRange(items);

            if (SelectedOrderItemClass != null)
            {
                // The loaded list object itself is assigned, so later adds and deletes change this
                // same list.
                SelectedOrderItemClass.ORDER_ITEM_FILES = files;
            }

            // This runs after both the tiles and ORDER_ITEM_FILES are replaced, so the carousel
            // matches the new item.
            RefreshFilesView();

            // With no files, every per-file editor is disabled and the placeholder button is
            // hidden and detached. Nothing stays editable against a file that is no longer shown.
            if (files.Count == 0)
            {
                chxSendFromEmail.Checked = chxSendFromEmail.Enabled = chxRelateToChap.Enabled = txtFileDescriotion.Enabled = false;
                txtFileDescriotion.Text = "";
                btnPlaceHolder.Visible = false;
                btnPlaceHolder.Tag = null;
            }
            lblFileCount.Text = "#: " + rlvFiles.Items.Count;


        }
        #endregion rlvFiles
        private void RefreshFilesView()
        {
            // A missing order item gives an empty list, which clears the carousel rather than
            // failing.
            var files = SelectedOrderItemClass?.ORDER_ITEM_FILES ?? new List<orderItemFilesClass>();
            // Each carousel entry pairs a file ID with THUMBNAIL, falling back to THUMBNAIL_100
            // when THUMBNAIL is null. Order follows ORDER_ITEM_FILES.
            var imageList = files
                .Select(x => new Tuple<int, System.Drawing.Image>(x.ID, x.THUMBNAIL ?? x.THUMBNAIL_100))
                .ToList();

            ucOrderItemFilesView1.SetCarouselImageList(imageList);

            if (imageList.Count > 0)
            {
                // With no selected tile the id is -1, which no file ID matches.
                var selectedId = rlvFiles.SelectedItem?.Tag.ToInt() ?? -1;
                // If nothing is selected (id -1) or the selected file has no carousel image, the
                // first image is shown.
                var selectedImage = imageList.FirstOrDefault(x => x.Item1 == selectedId) ?? imageList[0];
                ucOrderItemFilesView1.LoadImage(selectedImage);
            }
        }

        private void ucOrderItemFilesView1_CurrentFileChanged(object sender, EventArgs e)
        {
            // This reads the carousel's current file after it moved.
            int currentFileId = ucOrderItemFilesView1.CurrentFileID;
            // Non-positive ids mean the carousel has no current file, so the list selection is
            // left alone.
            if (currentFileId <= 0) return;

            // Tiles are matched by the ID in their Tag. A null Tag maps to -1 and never matches a
            // positive id.
            var item = rlvFiles.Items.FirstOrDefault(x => (x.Tag?.ToInt() ?? -1) == currentFileId);
            // Reselect only when it differs, so the carousel and the list do not keep
            // re-triggering each other through selection events.
            if (item != null && rlvFiles.SelectedItem != item)
            {
                // Setting SelectedItem raises SelectedItemChanged, which reloads the flags,
                // description and placeholder button for this file.
                rlvFiles.SelectedItem = item;
            }
        }

        #region Controls Event
        private void rlvFiles_ItemMouseClick(object sender, ListViewItemEventArgs e)
        {
            {
                try
                {
                    // The record is reloaded on every click, including plain clicks that take no
                    // action.
                    int fileID = Convert.ToInt32(e.Item.Tag);
                    orderItemFilesClass oifc = new orderItemFilesClass();
                    oifc.select(fileID);
                    // Modifier keys are read at the time of the click. Shift is checked first.
                    if ((ModifierKeys & Keys.Shift) != 0)
                    {
                        // Shift-click toggles between the large and 100 px thumbnail. The current
                        // size is compared with the large-thumbnail tile size: for a 200×150
                        // THUMBNAIL that is 210×200, and anything else switches to large.
                        if (e.Item.Size == new System.Drawing.Size((oifc.THUMBNAIL.Size.Width) + 10, (oifc.THUMBNAIL.Size.Height) + 50))
                        {
                            e.Item.Image = oifc.THUMBNAIL_100;
                            e.Item.Size = new System.Drawing.Size((oifc.THUMBNAIL_100.Size.Width) + 10, (oifc.THUMBNAIL_100.Size.Height) + 50);
                        }
                        else
                        {
                            e.Item.Image = oifc.THUMBNAIL;
                            e.Item.Size = new System.Drawing.Size((oifc.THUMBNAIL.Size.Width) + 10, (oifc.THUMBNAIL.Size.Height) + 50);
                        }
                    }
                    else if ((ModifierKeys & Keys.Control) != 0)
                    {
                        // Ctrl-click copies the stored path. Shift takes precedence when both keys
                        // are held.
                        Clipboard.SetText(oifc.FILE_PATH);
                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(classEnum.UCOrderItemFiles, subErrors.rlvFiles_ItemMouseClick, ex);
                }
            }
        }

        private void rlvFiles_SelectedItemChanged(object sender, EventArgs e)
        {
            if (rlvFiles.SelectedItem != null)
            {
                // The editors are enabled before their values are loaded.
                txtFileDescriotion.Enabled = chxSendFromEmail.Enabled = chxRelateToChap.Enabled = true;
                // A null Tag becomes -1 instead of failing the cast.
                int fileId = (int?)rlvFiles.SelectedItem.Tag ?? -1;
                orderItemFilesClass oifc = new orderItemFilesClass();
                oifc.select(fileId);
                // Suppress the write-back while the checkbox is set from the stored value. Without
                // this, CheckedChanged would call UpdateChapPne just for selecting a file.
                allowChangeChxRltToChp = false;
                chxRelateToChap.Checked = oifc.IS_CHAP_ONE;
                allowChangeChxRltToChp = true;

                // Same guard for the email flag, so loading a selection never updates
                // IS_SEND_FROM_EMAIL.
                allowChangeChxSndFrmEml = false;
                chxSendFromEmail.Checked = oifc.IS_SEND_FROM_EMAIL;
                allowChangeChxSndFrmEml = true;

                // The description is reloaded from storage on every selection, so an edit only
                // persists through the Leave handler.
                txtFileDescriotion.Text = oifc.DESCRIPTION;

                // The placeholder values only decide whether the button is shown. The click
                // handler later uses the file object itself.
                var placeholderValues = oifc.getPlaceHolderValue();
                // The button's Tag carries the selected file for btnPlaceHolder_Click. It is
                // cleared when the file has no placeholder values, and the click handler ignores a
                // null Tag.
                btnPlaceHolder.Tag = oifc;
                if (placeholderValues != null && placeholderValues.Any())
                {
                    btnPlaceHolder.Visible = true;
                }
                else
                {
                    btnPlaceHolder.Visible = false;
                    btnPlaceHolder.Tag = null;
                }

            }
            else
            {
                // With no selection the description is cleared and the editors are disabled. The
                // checkboxes keep their last Checked state.
                txtFileDescriotion.Text = "";
                txtFileDescriotion.Enabled = chxSendFromEmail.Enabled = chxRelateToChap.Enabled = btnPlaceHolder.Visible = false;

            }
        }

        #endregion Controls Event

        /// <summary>
        /// Sets the button images again from resources, including the menu items, which
        /// InitializeComponent leaves without images.
        /// </summary>
        public void LoadResouece()
        {
            btnDeleteFile.Image = Properties.Resources.delete4;
            btnSendImageFromTelegramyar.Image = Properties.Resources.telegram_16x16_1;
            btnCopyAllFiles.Image = Properties.Resources.copy1;
            btnCopySelectedFiles.Image = Properties.Resources.copy1;
            btnAddFile.Image = Properties.Resources.open7;
        }

        /// <summary>
        /// Public, so a host can forward its key events to this method.
        /// </summary>
        public void ProcessKeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+A is handled. Other keys pass through untouched.
            if (KeyTools.IsControlKey(Keys.A, e))
            {
                if (rlvFiles.Focused)
                {
                    // Ctrl+A selects every tile, but only while the list has focus, so it does not
                    // take over the shortcut in the description box.
                    rlvFiles.Select(rlvFiles.Items.ToArray());
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the carousel across all five columns of the top rows, the flags and placeholder
        /// button in row 2, the description in row 4, and the buttons and count in row 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFiles = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrderItemFilesView1 = new UCOrderItemFilesView();
            this.btnAddFile = new Telerik.WinControls.UI.RadButton();
            this.chxRelateToChap = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnDeleteFile = new Telerik.WinControls.UI.RadButton();
            this.radSplitButton1 = new Telerik.WinControls.UI.RadSplitButton();
            this.btnSendImageFromTelegramyar = new Telerik.WinControls.UI.RadMenuItem();
            this.btnCopySelectedFiles = new Telerik.WinControls.UI.RadMenuItem();
            this.btnCopyAllFiles = new Telerik.WinControls.UI.RadMenuItem();
            this.lblFileCount = new System.Windows.Forms.Label();
            this.chxSendFromEmail = new System.Windows.Forms.CheckBox();
            this.btnPlaceHolder = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.txtFileDescriotion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.rlvFiles = new Telerik.WinControls.UI.RadListView();
            this.pnlFiles.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlaceHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiles
            // 
            this.pnlFiles.AllowDrop = true;
            this.pnlFiles.Controls.Add(this.tableLayoutPanel4);
            this.pnlFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFiles.Location = new System.Drawing.Point(0, 0);
            this.pnlFiles.Name = "pnlFiles";
            this.pnlFiles.Size = new System.Drawing.Size(259, 196);
            this.pnlFiles.TabIndex = 17;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.ucOrderItemFilesView1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnAddFile, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.chxRelateToChap, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label8, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.btnDeleteFile, 2, 5);
            this.tableLayoutPanel4.Controls.Add(this.radSplitButton1, 3, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblFileCount, 4, 5);
            this.tableLayoutPanel4.Controls.Add(this.txtFileDescriotion, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.btnPlaceHolder, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.chxSendFromEmail, 2, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(259, 196);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // ucOrderItemFilesView1
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.ucOrderItemFilesView1, 5);
            this.ucOrderItemFilesView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrderItemFilesView1.Location = new System.Drawing.Point(3, 3);
            this.ucOrderItemFilesView1.Name = "ucOrderItemFilesView1";
            this.ucOrderItemFilesView1.PictureSizeMode = UCPictureBox.SizeModeEnum.Normal;
            this.tableLayoutPanel4.SetRowSpan(this.ucOrderItemFilesView1, 2);
            this.ucOrderItemFilesView1.Size = new System.Drawing.Size(253, 93);
            this.ucOrderItemFilesView1.TabIndex = 22;
            // 
            // btnAddFile
            // 
            this.btnAddFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.btnAddFile, 2);
            this.btnAddFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddFile.Image = global::BELNOREL.UserControls.Properties.Resources.open7;
            this.btnAddFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddFile.Location = new System.Drawing.Point(179, 169);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(77, 24);
            this.btnAddFile.TabIndex = 10;
            this.btnAddFile.Text = "انتخاب";
            this.btnAddFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // chxRelateToChap
            // 
            this.chxRelateToChap.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxRelateToChap.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.chxRelateToChap, 2);
            this.chxRelateToChap.Location = new System.Drawing.Point(181, 102);
            this.chxRelateToChap.Name = "chxRelateToChap";
            this.chxRelateToChap.Size = new System.Drawing.Size(75, 17);
            this.chxRelateToChap.TabIndex = 0;
            this.chxRelateToChap.Text = "اصلی چاپ";
            this.chxRelateToChap.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(216, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "توضیح:";
            // 
            // btnDeleteFile
            // 
            this.btnDeleteFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteFile.Image = global::BELNOREL.UserControls.Properties.Resources.delete4;
            this.btnDeleteFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteFile.Location = new System.Drawing.Point(105, 169);
            this.btnDeleteFile.Name = "btnDeleteFile";
            this.btnDeleteFile.Size = new System.Drawing.Size(68, 24);
            this.btnDeleteFile.TabIndex = 10;
            this.btnDeleteFile.Text = "حذف";
            this.btnDeleteFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // radSplitButton1
            // 
            this.radSplitButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radSplitButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radSplitButton1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnSendImageFromTelegramyar,
            this.btnCopySelectedFiles,
            this.btnCopyAllFiles});
            this.radSplitButton1.Location = new System.Drawing.Point(36, 169);
            this.radSplitButton1.Name = "radSplitButton1";
            this.radSplitButton1.Size = new System.Drawing.Size(63, 24);
            this.radSplitButton1.TabIndex = 20;
            this.radSplitButton1.Text = "عملیات";
            // 
            // btnSendImageFromTelegramyar
            // 
            this.btnSendImageFromTelegramyar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendImageFromTelegramyar.Name = "btnSendImageFromTelegramyar";
            this.btnSendImageFromTelegramyar.Text = "ارسال از طریق تلگرامیار";
            // 
            // btnCopySelectedFiles
            // 
            this.btnCopySelectedFiles.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopySelectedFiles.Name = "btnCopySelectedFiles";
            this.btnCopySelectedFiles.Text = "کپی فایل های انتخاب شده";
            // 
            // btnCopyAllFiles
            // 
            this.btnCopyAllFiles.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyAllFiles.Name = "btnCopyAllFiles";
            this.btnCopyAllFiles.Text = "کپی تمام فایل ها";
            // 
            // lblFileCount
            // 
            this.lblFileCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFileCount.AutoSize = true;
            this.lblFileCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFileCount.ForeColor = System.Drawing.Color.Red;
            this.lblFileCount.Location = new System.Drawing.Point(14, 174);
            this.lblFileCount.Name = "lblFileCount";
            this.lblFileCount.Size = new System.Drawing.Size(16, 13);
            this.lblFileCount.TabIndex = 17;
            this.lblFileCount.Text = "#";
            // 
            // chxSendFromEmail
            // 
            this.chxSendFromEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxSendFromEmail.AutoSize = true;
            this.chxSendFromEmail.Location = new System.Drawing.Point(122, 102);
            this.chxSendFromEmail.Name = "chxSendFromEmail";
            this.chxSendFromEmail.Size = new System.Drawing.Size(51, 17);
            this.chxSendFromEmail.TabIndex = 1;
            this.chxSendFromEmail.Text = "ایمیل";
            this.chxSendFromEmail.UseVisualStyleBackColor = true;
            // 
            // btnPlaceHolder
            // 
            this.btnPlaceHolder.AutoSize = true;
            this.btnPlaceHolder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPlaceHolder.Image = global::BELNOREL.UserControls.Properties.Resources.placeholder;
            this.btnPlaceHolder.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPlaceHolder.Location = new System.Drawing.Point(65, 102);
            this.btnPlaceHolder.Name = "btnPlaceHolder";
            this.btnPlaceHolder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel4.SetRowSpan(this.btnPlaceHolder, 2);
            this.btnPlaceHolder.Size = new System.Drawing.Size(34, 34);
            this.btnPlaceHolder.TabIndex = 21;
            this.btnPlaceHolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPlaceHolder.Click += new System.EventHandler(this.btnPlaceHolder_Click);
            // 
            // txtFileDescriotion
            // 
            this.txtFileDescriotion.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFileDescriotion.ALLOW_NEGATIVE = false;
            this.txtFileDescriotion.AllowedCharacter = "";
            this.txtFileDescriotion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileDescriotion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFileDescriotion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel4.SetColumnSpan(this.txtFileDescriotion, 4);
            this.txtFileDescriotion.ErrorMessage = null;
            this.txtFileDescriotion.IsRequired = false;
            this.txtFileDescriotion.Location = new System.Drawing.Point(3, 142);
            this.txtFileDescriotion.MaxScaleDigits = 4;
            this.txtFileDescriotion.MONEY = false;
            this.txtFileDescriotion.Name = "txtFileDescriotion";
            this.txtFileDescriotion.NUMERIC = false;
            this.txtFileDescriotion.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFileDescriotion.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFileDescriotion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFileDescriotion.SELECT_ALL_ON_FOCUS = true;
            this.txtFileDescriotion.Size = new System.Drawing.Size(207, 21);
            this.txtFileDescriotion.TabIndex = 19;
            // 
            // rlvFiles
            // 
            this.rlvFiles.AllowArbitraryItemHeight = true;
            this.rlvFiles.AllowArbitraryItemWidth = true;
            this.rlvFiles.AllowEdit = false;
            this.rlvFiles.AllowRemove = false;
            this.rlvFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rlvFiles.CheckBoxesPosition = Telerik.WinControls.UI.CheckBoxesPosition.Top;
            this.rlvFiles.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rlvFiles.FullRowSelect = false;
            this.rlvFiles.ItemSize = new System.Drawing.Size(64, 64);
            this.rlvFiles.ItemSpacing = 10;
            this.rlvFiles.Location = new System.Drawing.Point(3, 45);
            this.rlvFiles.MultiSelect = true;
            this.rlvFiles.Name = "rlvFiles";
            this.rlvFiles.Padding = new System.Windows.Forms.Padding(5);
            this.rlvFiles.Size = new System.Drawing.Size(253, 45);
            this.rlvFiles.TabIndex = 0;
            this.rlvFiles.Text = "radListView1";
            this.rlvFiles.ViewType = Telerik.WinControls.UI.ListViewType.IconsView;
            // 
            // UCOrderItemFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFiles);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "UCOrderItemFiles";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowWaitingBarAutomat = true;
            this.Size = new System.Drawing.Size(259, 196);
            this.Controls.SetChildIndex(this.pnlFiles, 0);
            this.pnlFiles.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlaceHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvFiles)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlFiles;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Telerik.WinControls.UI.RadButton btnAddFile;
        /// <summary>
        /// A multi-select icon view. Each tile's Tag holds the file ID as an int.
        /// </summary>
        private Telerik.WinControls.UI.RadListView rlvFiles;
        private System.Windows.Forms.CheckBox chxRelateToChap;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadButton btnDeleteFile;
        private Telerik.WinControls.UI.RadSplitButton radSplitButton1;
        private Telerik.WinControls.UI.RadMenuItem btnSendImageFromTelegramyar;
        private Telerik.WinControls.UI.RadMenuItem btnCopySelectedFiles;
        private Telerik.WinControls.UI.RadMenuItem btnCopyAllFiles;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFileDescriotion;
        private System.Windows.Forms.CheckBox chxSendFromEmail;
        private System.Windows.Forms.Label lblFileCount;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnPlaceHolder;
        /// <summary>
        /// The carousel. CurrentFileID and CurrentFileChanged tie it to the tile selection.
        /// </summary>
        private UCOrderItemFilesView ucOrderItemFilesView1;
    }
}
