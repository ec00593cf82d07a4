/*
 * Edits the file list of one order item inside an order cart. On load the form takes the item
 * whose ID equals thisOrderItemIndex, copies its file objects into fileList as a snapshot, and
 * binds the grid straight to the item's own ORDER_ITEM_FILES list, so adding or removing rows
 * changes that list in place. Paths collect in txtFilePath as a '|'-separated string, from the
 * open dialog or a drag-drop, and the add action turns each path into a new file row through
 * FileProcessor. Submit keeps the edited list, while cancel or any close without submit puts the
 * snapshot list back. IDs of rows removed in the grid collect in deletedFiles for the caller to
 * read.
 */
using BELNOREL.FileProcessing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System.IO;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;
using mChapyar.Properties;

namespace mChapyar
{
    public partial class frmQuickAddFile : Telerik.WinControls.UI.RadForm
    {
        #region Varibales
        private configurationClass config = new configurationClass();
        /// <summary>
        /// IDs of rows removed through the grid; rows added in this session carry ID -1, so -1 can
        /// appear here too.
        /// </summary>
        public List<int> deletedFiles = new List<int>();
        public orderClass _order_cart = new orderClass();
        public bool submitted = false;
        orderItemsClass thisOIC = new orderItemsClass();
        /// <summary>
        /// Holds the same objects as the item's list, so restoring it brings back which files the
        /// item had and their order, but not edits made to fields of an existing row.
        /// </summary>
        public List<orderItemFilesClass> fileList = new List<orderItemFilesClass>();
        public int thisOrderItemIndex = -1;
        public Color thisBackColor;
        #endregion
        public frmQuickAddFile()
        {
            InitializeComponent();
        }

        #region Form Event Handlers
        private void frmQuickAddFile_Load(object sender, EventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");
            gpxRelateFiles.AllowDrop = true;
            this.config.select(false, true);
            // thisOrderItemIndex is matched against the item ID, not a list position; if no item
            // matches, indexing the empty list throws, so the caller must set _order_cart and
            // thisOrderItemIndex before the form loads.
            thisOIC = this._order_cart.ORDER_ITEMS.Where(x => x.ID == this.thisOrderItemIndex).ToList()[0];
            foreach (orderItemFilesClass oifc in thisOIC.ORDER_ITEM_FILES)
            {
                fileList.Add(oifc);
            }
            // Binding to the item's own list is what makes grid additions and removals land
            // directly on the order item.
            orderItemFilesClassBindingSource.DataSource = thisOIC.ORDER_ITEM_FILES;
            orderItemFilesClassBindingSource.ResetBindings(false);
            chxIsChapOne.Checked = config.DEFAULT_RELATE_PRINT;
        }

        /// <summary>
        /// Each shortcut fires only with no Alt, Ctrl or Shift held, and calls the button handler
        /// with null arguments.
        /// </summary>
        private void frmQuickAddFile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                this.btnCancel_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Shift && !e.Control)
            {
                this.btnSubmit_Click(null, null);
            }
            else if (e.KeyCode == Keys.F4 && !e.Alt && !e.Shift && !e.Control)
            {
                this.btnAddRelateFile_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3 && !e.Alt && !e.Shift && !e.Control)
            {
                this.btnOpenFile_Click(null, null);
            }
        }

        private void frmQuickAddFile_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");
            // Closing from the title bar takes this path too, so any close that skips submit falls
            // back to the snapshot.
            if (!this.submitted)
            {
                this.thisOIC.ORDER_ITEM_FILES = this.fileList;
            }
            // Both submit and cancel end in Close, so config is disposed here on every path.
            this.config.Dispose();
        }
        #endregion

        #region Button and Grid Event Handlers
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = (OpenFileDialog)tools.InitFileDialog(true))
            {
                openFileDialog.Multiselect = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (String fileName in openFileDialog.FileNames)
                    {
                        // This is a substring test on the whole accumulated text, so a path
                        // already contained in a longer listed path is skipped as well.
                        if (!txtFilePath.Text.Contains(fileName))
                            txtFilePath.Text += fileName + "|";
                    }
                }
            }
        }

        private void btnAddRelateFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Text such as "a.jpg|b.jpg|" splits into "a.jpg", "b.jpg" and a trailing empty
                // string. The text is cleared only if adding did not throw, so a failed batch
                // stays available to retry.
                string[] filesAddress = txtFilePath.Text.Split(new char[] { '|' });
                this.addFilesToGrid(filesAddress);
                txtFilePath.Text = "";
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmQuickAddFile, subErrors.btnAddRelateFile_Click, ex, true, "", false, false);
            }
        }

        private void addFilesToGrid(string[] p)
        {
            // RGB is set once for the whole batch, so at most one warning is shown after all files
            // are added.
            string[] filesAddress = p; bool RGB = false;
            int i = 0; decimal width, height;
            width = 0; height = 0;
            foreach (string fileAddress in filesAddress)
            {
                // The loop stops at the first empty entry, so an empty text box, which splits into
                // one empty string, adds nothing.
                if (fileAddress == "")
                    break;
                FileInfo fi = new FileInfo(fileAddress);
                FileProcessor fileProcessor = new FileProcessor();
                decimal width_pixel = 0;
                decimal height_pixel = 0;
                decimal columnRes = 0; decimal rowRes = 0;
                string color_mode = "";
                string all_specification = "";
                System.Drawing.Image thumbnail = null;
                try
                {
                    // Problems collected by the processor in EXCPTN are logged without stopping;
                    // the list is reversed in place before logging.
                    FileDetails fileDetails = fileProcessor.ProcessWithExiff(fileAddress, Properties.Resources.new_file_md, 500);
                    if (fileDetails.EXCPTN.Count > 0)
                    {
                        fileDetails.EXCPTN.Reverse();
                        foreach (Exception ex in fileDetails.EXCPTN)
                        {
                            errorHandler.writeError(classEnum.frmQuickAddFile, subErrors.addFilesToGrid_Processimages, ex, false, "", false, false);
                        }
                    }
                    width_pixel = fileDetails.WIDTH_PIXEL;
                    height_pixel = fileDetails.HEIGHT_PIXEL;
                    columnRes = fileDetails.HORIZONTAL_RESOLUTION;
                    rowRes = fileDetails.VERTICAL_RESOLUTION;
                    if (columnRes == 0)
                        width = 0;
                    else
                        width = ((width_pixel / columnRes) * 2.54m);
                    width = width / 100;
                    if (rowRes == 0)
                        height = 0;
                    else
                        height = ((height_pixel / rowRes) * 2.54m);
                    height = height / 100;
                    color_mode = fileDetails.COLOR_MODE;
                    if (color_mode.ToLower().Contains("rgb"))
                        RGB = true;
                    all_specification = fileDetails.ALL_SPECIFICATION;
                    thumbnail = fileDetails.THUMBNAIL;
                }
                catch (Exception ex)
                {
                    // If processing throws, the file is still added with zero sizes and
                    // resolutions, an empty color mode and a null thumbnail.
                    errorHandler.writeError(classEnum.frmQuickAddFile, subErrors.addFilesToGrid_Processimages, ex, false, "", false, false);
                }
                string file_with_path = fileAddress;
                orderItemFilesClass oifc = new orderItemFilesClass();
                try
                {
                    // Every file in one batch gets ID -1 and the same checkbox and description
                    // values, read at the moment of adding.
                    oifc = new orderItemFilesClass(-1, this.thisOrderItemIndex, fi.Name, file_with_path, chxIsChapOne.Checked, chxIsSendFromEmail.Checked, fi.Extension,
                            width_pixel, height_pixel, columnRes, rowRes, color_mode, all_specification, false, txtFileDescription.Text, thumbnail, config, TelegramStatusEnum.Initiator);
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.frmQuickAddFile, subErrors.addFilesToGrid_Processimages, ex, false, "", false, false);
                    // Rethrowing stops the rest of the batch; files already added stay in the
                    // grid, and btnAddRelateFile_Click logs the error and keeps the path text.
                    throw;
                }
                // Because the binding source wraps the item's list, this appends straight to
                // thisOIC.ORDER_ITEM_FILES.
                orderItemFilesClassBindingSource.Add(oifc);
                i++;
            }
            if (RGB)
            {
                tools.showMessageBox("هشدار", "در بین فایل\u200Cهای وارد شده، فایل با فرمت \r\n RGB \r\n وجود دارد", false);
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The cast holds because the load handler set DataSource to the item's List.
            this.thisOIC.ORDER_ITEM_FILES = (List<orderItemFilesClass>)this.orderItemFilesClassBindingSource.DataSource;
            this.submitted = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.thisOIC.ORDER_ITEM_FILES = this.fileList;
            this.submitted = false;
            this.Close();
        }

        private void dgvOrderItemFiles_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length != 0)
            {
                // Only the first row's ID is recorded, even if several rows are being deleted.
                this.deletedFiles.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }
        #endregion

        #region Drag N Drop Event Handlers
        private void gpxRelateFiles_DragLeave(object sender, EventArgs e)
        {
            // Restores the color saved on DragEnter.
            gpxRelateFiles.BackColor = thisBackColor;
        }

        private void gpxRelateFiles_DragEnter(object sender, DragEventArgs e)
        {
            // The current color is saved before the highlight so that DragLeave and DragDrop can
            // restore it.
            this.thisBackColor = gpxRelateFiles.BackColor;
            gpxRelateFiles.BackColor = System.Drawing.Color.LightYellow;
            // The effect is set only for file drops; any other data keeps the default None effect,
            // and then DragDrop is not raised.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
                e.Effect = DragDropEffects.All;
        }

        private void gpxRelateFiles_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped paths are only appended to the text box; they reach the grid when the add
            // action runs.
            string[] filePathes = (String[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string fileAddress in filePathes)
            {
                if (!txtFilePath.Text.Contains(fileAddress))
                    txtFilePath.Text += fileAddress + "|";
            }
            this.gpxRelateFiles.BackColor = thisBackColor;
        }
        #endregion

        #region Grid Event Handlers
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                // Telerik reuses cell elements as rows scroll, so local values set for one cell
                // are cleared here and do not carry over to another cell.
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                switch (e.Column.Name)
                {
                    case "delete":
                        // The delete column is a command column, so its cell element is a command
                        // cell whose button gets a centered delete icon.
                        GridCommandCellElement commandCell = e.CellElement as GridCommandCellElement;
                        commandCell.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        commandCell.CommandButton.Image = Resources.delete;
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmQuickAddFile, subErrors.MasterTemplate_CellFormatting, ex, true, "", false, false);
            }
        }

        private void MasterTemplate_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row are ignored so the delete column header cannot start a
                // removal.
                if (e.Row is GridViewTableHeaderRowInfo)
                    return;
                if (e.Column.Name == "delete")
                {
                    if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) == DialogResult.Yes)
                    {
                        // This relies on the clicked row already being the binding source's
                        // current item.
                        orderItemFilesClass oifc = orderItemFilesClassBindingSource.Current as orderItemFilesClass;
                        deletedFiles.Add(oifc.ID);
                        this.orderItemFilesClassBindingSource.RemoveCurrent();
                        // Tells the grid's table element that an item was removed so it redraws
                        // without the row.
                        this.dgvOrderItemFiles.TableElement.Update(GridUINotifyAction.ItemRemoved);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmQuickAddFile, subErrors.MasterTemplate_CellClick, ex, true, "", false, false);
            }
    }
    #endregion
    }
}
