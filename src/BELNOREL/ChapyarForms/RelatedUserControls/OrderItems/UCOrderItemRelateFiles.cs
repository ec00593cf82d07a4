/*
 * Collects file paths in a '|'-separated text box (typed, picked in a file dialog, or dropped),
 * then turns each path into an orderItemFilesClass through FileProcessor and adds it to the bound
 * grid. In the grid the user can delete rows, open a thumbnail lightbox, or mark one file as the
 * size origin. Callers load a list with Bind and later read Files and DeletedFiles back. Files
 * built here, or handed over with ownership, are tracked in createdFiles and disposed when
 * removed, rebound, cleared or when the control is disposed. SizeOriginOrFilesChanged is raised
 * after adds, deletes and size-origin changes.
 */
using System;
using BELNOREL.FileProcessing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using System.IO;
using BELNOREL.ExceptionManager;
using System.Drawing.Imaging;
using BELNOREL.ChapyarForms.Properties;
using toolsSpace;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems
{
	public partial class UCOrderItemRelateFiles : UserControl
	{
		#region F i e l d s

		configurationClass config = null;
		/// <summary>
		/// Stays -1 until Bind is called; each file built in addFilesToGrid gets this value as its
		/// order item id.
		/// </summary>
		int orderItemId = -1;
		/// <summary>
		/// Holds the group box colour saved on DragEnter, so DragLeave and DragDrop can restore it.
		/// </summary>
		Color thisBackColor;
		/// <summary>
		/// True while addFilesToGrid runs, so a second call (for example F4 pressed while a warning
		/// box is open) returns at once instead of adding the same batch twice.
		/// </summary>
		bool processingFiles;
		/// <summary>
		/// Set by the last Bind; Bind, Clear and Disposed dispose tracked files only when it is
		/// true.
		/// </summary>
		bool ownsBoundFiles;
		// Files created by this control or handed to it with ownership; disposed once they are no longer bound.
		// Deleted added files must not keep WinForms/GDI+ finalizer handles alive until GC.
		readonly List<orderItemFilesClass> createdFiles = new List<orderItemFilesClass>();
		#endregion

		#region P r o p e r t i e s

		public event EventHandler SizeOriginOrFilesChanged;

		/// <summary>
		/// Filled with the IDs of rows the user removes. Bind and Clear each replace it with a new
		/// empty list.
		/// </summary>
		public List<int> DeletedFiles { get; private set; }

		public List<orderItemFilesClass> Files
		{
			get
			{
				// Returns a fresh empty list when nothing is bound (after Clear) or when the
				// source is not a List<orderItemFilesClass>, so changes made to that result never
				// reach the grid.
				return (orderItemFilesClassBindingSource.DataSource as List<orderItemFilesClass>)
					?? new List<orderItemFilesClass>();
			}
		}
		#endregion

		#region C o n s t r u c t o r s

		public UCOrderItemRelateFiles()
		{
			InitializeComponent();
			DeletedFiles = new List<int>();
			// Returns before any event is wired when hosted in the designer. DeletedFiles is
			// assigned above that check, so it is never null.
			if (this.DesignMode || (LicenseManager.UsageMode == LicenseUsageMode.Designtime)) return;
			gpxRelateFiles.AllowDrop = true;
			gpxRelateFiles.DragEnter += gpxRelateFiles_DragEnter;
			gpxRelateFiles.DragLeave += gpxRelateFiles_DragLeave;
			gpxRelateFiles.DragDrop += gpxRelateFiles_DragDrop;
			btnOpenFile.Click += btnOpenFile_Click;
			btnAddRelateFile.Click += btnAddRelateFile_Click;
			dgvOrderItemFiles.CellFormatting += dgvOrderItemFiles_CellFormatting;
			dgvOrderItemFiles.UserDeletingRow += dgvOrderItemFiles_UserDeletingRow;
			dgvOrderItemFiles.CellClick += dgvOrderItemFiles_CellClick;
			dgvOrderItemFiles.CellValueChanged += dgvOrderItemFiles_CellValueChanged;
			Disposed += UCOrderItemRelateFiles_Disposed;
		}
		#endregion

		#region M e t h o d s

		public void Bind(List<orderItemFilesClass> files, int orderItemId, configurationClass config)
		{
			// Without ownership, the caller stays responsible for disposing the files it passes
			// in.
			Bind(files, orderItemId, config, false);
		}

		public void Bind(List<orderItemFilesClass> files, int orderItemId, configurationClass config, bool ownsFiles)
		{
			// Disposes the previous owned files except those present in the new list, so rebinding
			// the same objects does not dispose them. This must run before createdFiles is cleared
			// below.
			if (ownsBoundFiles)
				ReleaseUnretainedCreatedFiles(files);
			this.orderItemId = orderItemId;
			this.config = config;
			createdFiles.Clear();
			ownsBoundFiles = ownsFiles;
			if (ownsFiles && files != null)
				createdFiles.AddRange(files);
			DeletedFiles = new List<int>();

			// A null list is bound as an empty one, so the grid and Files still work.
			orderItemFilesClassBindingSource.DataSource = files ?? new List<orderItemFilesClass>();
			orderItemFilesClassBindingSource.ResetBindings(false);
		}
		public void Clear()
		{
			// Passing null retains nothing, so every tracked file is disposed.
			if (ownsBoundFiles)
				ReleaseUnretainedCreatedFiles(null);
			createdFiles.Clear();
			txtFilePath.Text = "";
			txtFileDescription.Text = "";
			chxIsSendFromEmail.Checked = false;
			chxIsChapOne.Checked = false;
			orderItemFilesClassBindingSource.DataSource = null;
			orderItemFilesClassBindingSource.Clear();
			DeletedFiles = new List<int>();
		}

		private void UCOrderItemRelateFiles_Disposed(object sender, EventArgs e)
		{
			if (ownsBoundFiles)
				ReleaseDiscardedCreatedFiles(createdFiles, null);
			createdFiles.Clear();
		}

		public void ReleaseUnretainedCreatedFiles(IEnumerable<orderItemFilesClass> retainedFiles)
		{
			// Unbinds the grid before disposing, so it cannot paint an image that has already been
			// released. This does not check ownsBoundFiles.
			List<orderItemFilesClass> retained = (retainedFiles ?? Enumerable.Empty<orderItemFilesClass>()).ToList();
			orderItemFilesClassBindingSource.DataSource = null;
			ReleaseDiscardedCreatedFiles(createdFiles, retained);
			createdFiles.Clear();
		}

		internal static void ReleaseDiscardedCreatedFiles(IEnumerable<orderItemFilesClass> created, IEnumerable<orderItemFilesClass> retainedFiles)
		{
			List<orderItemFilesClass> retained = (retainedFiles ?? Enumerable.Empty<orderItemFilesClass>()).ToList();
			foreach (orderItemFilesClass file in created ?? Enumerable.Empty<orderItemFilesClass>())
			{
				// Matches by reference, not by value. Example: created {A,B,C} with retained {B}
				// disposes A and C only.
				if (!retained.Any(row => ReferenceEquals(row, file)))
					file.Dispose();
			}
		}

		private void ReleaseRemovedCreatedFile(orderItemFilesClass file)
		{
			// Remove returning false covers caller-owned and already released files, so no file is
			// disposed twice.
			if (file == null || !createdFiles.Remove(file)) return;
			file.Dispose();
		}

		private static void LogFileProcessing(string requestId, string stage, string detail)
		{
			FileProcessingDiagnostics.Log(requestId, stage, detail);
		}

		/// <summary>
		/// فایل اصلی چاپ بر اساس پیکربندی
		/// </summary>
		public void SetDefaultChapOneFromConfig()
		{
			if (config != null)
				chxIsChapOne.Checked = config.DEFAULT_RELATE_PRINT;
		}

		public void LoadGridLayout()
		{
			dgvOrderItemFiles.LoadLayout("");
		}

		public void SaveGridLayout()
		{
			dgvOrderItemFiles.SaveLayout("");
		}

		/// <summary>
		/// اجرای همان مسیر «باز کردن فایل» ویرایش سفارش (برای کلید F3)
		/// </summary>
		public void PerformOpenFile()
		{
			btnOpenFile.PerformClick();
		}

		/// <summary>
		/// اجرای همان مسیر «افزودن به لیست» ویرایش سفارش (برای کلید F4)
		/// </summary>
		public void PerformAddRelateFile()
		{
			btnAddRelateFile.PerformClick();
		}

		/// <summary>
		/// مسیر در حال ویرایش را مانند ویرایش سفارش به فایل‌ها اضافه می‌کند (Enter)
		/// </summary>
		public bool TryAddFocusedFilePathOnEnter()
		{
			// Acts only when the path box has focus and holds text; true tells the caller the
			// Enter key was used. Unlike the add button, it keeps the description.
			if (txtFilePath.Text != "" && txtFilePath.Focused)
			{
				addFilesToGrid(SplitFilePaths(txtFilePath.Text));
				txtFilePath.Text = "";
				return true;
			}
			return false;
		}
		#endregion

		#region E v e n t s

		private void btnOpenFile_Click(object sender, EventArgs e)
		{
			using (var openFile = tools.InitFileDialog(true))
			{
				(openFile as OpenFileDialog).Multiselect = true;
				if (openFile.ShowDialog() == DialogResult.OK)
				{
					// Picked paths are only appended to the text box; they reach the grid when the
					// user presses add.
					AppendFilePaths(openFile.FileNames);
				}
			}
		}

		private void btnAddRelateFile_Click(object sender, EventArgs e)
		{
			// Split before the try block so the catch handler can log the paths.
			string[] pathsForLog = SplitFilePaths(txtFilePath.Text);
			try
			{
				addFilesToGrid(pathsForLog);
				// The inputs are cleared only when addFilesToGrid returns without throwing.
				txtFilePath.Text = "";
				txtFileDescription.Text = "";

			}
			catch (NotSupportedException ex)
			{
				tools.showMessageBox("خطا", "مسیری که برای فایل انتخاب کرده‌اید معتبر نیست");
				ErrorManager.writeError(classEnum.UCOrderItemRelateFiles, subErrors.non_valid_string,
						ex, false, "Path which cause the problem: " + string.Join(", ", pathsForLog)); ;
			}
			catch (Exception ex)
			{
				ErrorManager.writeError(classEnum.UCOrderItemRelateFiles, subErrors.btnAddRelateFile_Click_failed,
						ex, ErrorMessage: true);
			}
		}

		private static string[] SplitFilePaths(string pathText)
		{
			if (string.IsNullOrWhiteSpace(pathText))
				return new string[0];

			// AppendFilePaths writes each path followed by '|', so "a.jpg|b.png|" splits into two
			// entries and the trailing empty entry is dropped.
			return pathText.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
		}

		private void AppendFilePaths(IEnumerable<string> paths)
		{
			if (paths == null)
				return;

			// Deduplicates case-insensitively, both against paths already in the box and within
			// the new set. Example: with "c:\a.jpg|" in the box, a dropped "C:\A.jpg" is skipped.
			HashSet<string> existingPaths = new HashSet<string>(SplitFilePaths(txtFilePath.Text), StringComparer.OrdinalIgnoreCase);
			foreach (string path in paths)
			{
				if (string.IsNullOrWhiteSpace(path))
					continue;

				if (!existingPaths.Add(path))
					continue;

				txtFilePath.Text += path + "|";
			}
		}

		private void addFilesToGrid(string[] p)
		{
			// Guards against re-entry and empty input; the finally block below resets the flag and
			// re-enables the button.
			if (processingFiles || p == null || p.Length == 0) return;
			processingFiles = true;
			btnAddRelateFile.Enabled = false;

			// One batch id ties the batch logs together, while each file gets its own request id
			// that is also passed to the processor.
			string batchId = Guid.NewGuid().ToString("N");
			bool haveRgb = false;
			int addedCount = 0;
			int previewFailures = 0;
			int missingDimensions = 0;
			LogFileProcessing(batchId, "caller.batch.start",
					"host=" + (FindForm()?.Name ?? "-") + " itemId=" + orderItemId + " fileCount=" + p.Length);

			try { foreach (string s in p)
				{
					if (string.IsNullOrWhiteSpace(s)) continue;
					string requestId = Guid.NewGuid().ToString("N");
					FileInfo fi;
					try
					{
						// The FileInfo constructor can throw on malformed paths. Such paths, and
						// files that do not exist, are logged and skipped while the rest of the
						// batch continues.
						fi = new FileInfo(s);
						if (!fi.Exists)
						{
							LogFileProcessing(requestId, "caller.file.skipped",
									"batchId=" + batchId + " reason=file_missing");
							continue;
						}
					}
					catch (Exception ex)
					{
						LogFileProcessing(requestId, "caller.file.skipped",
								"batchId=" + batchId + " error=" + ex.GetType().Name);
						ErrorManager.writeError(classEnum.UCOrderItemRelateFiles, subErrors.addFilesToGrid_failed,
								ex, ErrorMessage: false);
						continue;
					}

					Image img = null;
					orderItemFilesClass newFile = null;
					bool added = false;
					try
					{
						LogFileProcessing(requestId, "caller.file.start",
								"batchId=" + batchId + " extension=" + fi.Extension + " bytes=" + fi.Length);
						FileDetails details = new FileProcessor().ProcessWithExiff(s, Resources.new_file_md, 500, requestId);
						img = details.THUMBNAIL;
						// Problems reported by the processor come back in EXCPTN and are logged
						// silently, not thrown.
						foreach (Exception detailException in details.EXCPTN)
							ErrorManager.writeError(classEnum.UCOrderItemRelateFiles, subErrors.addFilesToGrid_failed,
									detailException, ErrorMessage: false);

						// Matches "rgb" anywhere in the colour mode, ignoring case; a null mode
						// counts as empty.
						if ((details.COLOR_MODE ?? "").ToLowerInvariant().Contains("rgb")) { haveRgb = true; }
						if (details.PreviewFailure) { previewFailures++; }
						if (!details.HasUsableDimensions) { missingDimensions++; }
						// Only the first file with usable dimensions becomes the size origin when
						// none is set yet. Files already added earlier in this batch are visible
						// through the bound list, so a batch of three usable files marks only the first.
						bool autoUseAsSizeOrigin = details.HasUsableDimensions
							&& !orderItemFilesClassBindingSource.List.OfType<orderItemFilesClass>().Any(file => file.UseAsSizeOrigin);

						// Checkbox and description values are read at add time, so every file in
						// one batch shares them.
						newFile = new orderItemFilesClass(-1,
							orderItemId, fi.Name, s,
							chxIsChapOne.Checked, chxIsSendFromEmail.Checked, fi.Extension,
							details.WIDTH_PIXEL, details.HEIGHT_PIXEL, details.HORIZONTAL_RESOLUTION,
							details.VERTICAL_RESOLUTION, details.COLOR_MODE ?? "", details.ALL_SPECIFICATION,
							false, txtFileDescription.Text, img, config, TelegramStatusEnum.None,
							autoUseAsSizeOrigin);
						// Cleared once passed into newFile, so the finally block disposes the
						// thumbnail only when construction did not finish.
						img = null;
						LogFileProcessing(requestId, "caller.bind.start", "batchId=" + batchId);
						orderItemFilesClassBindingSource.Add(newFile);
						added = true;
						createdFiles.Add(newFile);
						addedCount++;
						LogFileProcessing(requestId, "caller.bind.complete",
								"batchId=" + batchId + " status=" + details.ProcessingStatus
								+ " usableDimensions=" + details.HasUsableDimensions);
					}
					catch (Exception ex)
					{
						LogFileProcessing(requestId, "caller.file.failed",
								"batchId=" + batchId + " error=" + ex.GetType().Name);
						ErrorManager.writeError(classEnum.UCOrderItemRelateFiles, subErrors.addFilesToGrid_failed,
								ex, ErrorMessage: false);
					}
					finally
					{
						if (img != null) { img.Dispose(); }
						// Reconciles by checking the list itself. If Add bound the file but
						// something threw before added was set, the file is still tracked and
						// counted. A file that never got bound is disposed here.
						bool added_to_binding = newFile != null &&
								orderItemFilesClassBindingSource.List.Cast<object>().Any(file => ReferenceEquals(file, newFile));
						if (added_to_binding && !added)
						{
							createdFiles.Add(newFile);
							addedCount++;
						}
						if (!added_to_binding && newFile != null)
							newFile.Dispose();
					}
				}
				// Bindings are reset once for the whole batch rather than once per file.
				if (addedCount > 0) { orderItemFilesClassBindingSource.ResetBindings(false); }
				if (haveRgb) { tools.showMessageBox("هشدار", "در بین فایل‌های وارد شده، فایل با فرمت \r\n RGB \r\n وجود دارد"); }
				if (previewFailures > 0 || missingDimensions > 0)
					tools.showMessageBox("هشدار", "پیش‌نمایش یا ابعاد بعضی فایل‌ها کامل نیست؛ فایل‌ها اضافه شدند. ابعاد آیتم را بررسی کنید و در صورت نیاز دستی وارد کنید.");
				if (addedCount > 0) SizeOriginOrFilesChanged?.Invoke(this, EventArgs.Empty);
			}
			finally
			{
				LogFileProcessing(batchId, "caller.batch.complete",
						"added=" + addedCount + " previewFailures=" + previewFailures
						+ " missingDimensions=" + missingDimensions);
				processingFiles = false;
				// The control may have been disposed while a message box was open, so the button
				// is touched only if it still exists.
				if (!IsDisposed) btnAddRelateFile.Enabled = true;
			}
		}

		private void gpxRelateFiles_DragLeave(object sender, EventArgs e)
		{
			gpxRelateFiles.BackColor = thisBackColor;
		}

		private void gpxRelateFiles_DragEnter(object sender, DragEventArgs e)
		{
			// The colour is saved on every enter, so DragLeave and DragDrop restore whatever was
			// showing before.
			thisBackColor = gpxRelateFiles.BackColor;
			gpxRelateFiles.BackColor = Color.LightYellow;
			// Only file drops get an effect; any other data keeps the default None, so it cannot
			// be dropped.
			if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
			{
				e.Effect = DragDropEffects.All;
			}
		}

		private void gpxRelateFiles_DragDrop(object sender, DragEventArgs e)
		{
			string[] s = (string[])e.Data.GetData(DataFormats.FileDrop);
			// Dropped paths go into the text box, not straight into the grid.
			AppendFilePaths(s);
			gpxRelateFiles.BackColor = thisBackColor;

		}

		private static bool IsThumbnailColumn(string columnName)
		{
			return columnName == "THUMBNAIL_100" || columnName == "THUMBNAIL" || columnName == "THUMBNAIL_50";
		}

		private void dgvOrderItemFiles_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
		{
			try
			{
				// Telerik reuses cell elements across cells, so local DrawText and BackColor
				// values are reset first; otherwise one cell's settings would show on others.
				e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
				if (e.Column.Name == "delete")
				{
					Telerik.WinControls.UI.GridCommandCellElement cell = e.CellElement as Telerik.WinControls.UI.GridCommandCellElement;
					if (cell != null)
					{
						cell.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
						cell.CommandButton.Image = Resources.delete;
					}
				}
			}
			catch (Exception ex)
			{
				ErrorManager.writeError(classEnum.UCOrderItemRelateFiles, subErrors.dgvPlates_CellFormatting_failed,
						ex, ErrorMessage: true);
			}

		}

		private void dgvOrderItemFiles_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
		{
			try
			{
				// Clicks on the header row are ignored.
				if (e.Row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo) return;
				if (e.Column.Name == "delete")
				{
					if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟")
								== DialogResult.Yes)
					{
						orderItemFilesClass selectedFile = orderItemFilesClassBindingSource.Current as orderItemFilesClass;
						// The ID is read before removal, since the item is gone from Current
						// afterwards.
						if (selectedFile != null) DeletedFiles.Add(selectedFile.ID);
						orderItemFilesClassBindingSource.RemoveCurrent();
						orderItemFilesClassBindingSource.ResetBindings(false);
						dgvOrderItemFiles.TableElement.Update(
			Telerik.WinControls.UI.GridUINotifyAction.StateChanged);
						// Released only after the grid has been refreshed, so it no longer paints
						// the disposed thumbnail.
						ReleaseRemovedCreatedFile(selectedFile);
						SizeOriginOrFilesChanged?.Invoke(this, EventArgs.Empty);
					}
				}
				else if (IsThumbnailColumn(e.Column.Name))
				{
					OpenThumbnailLightbox(e.RowIndex);
				}
			}
			catch (Exception ex)
			{
				ErrorManager.writeError(classEnum.UCOrderItemRelateFiles, subErrors.dgvPlates_CellClick_failed,
						ex, ErrorMessage: true);
			}
		}

		private void OpenThumbnailLightbox(int rowIndex)
		{
			List<orderItemFilesClass> files = Files;
			if (files == null || files.Count == 0) return;
			// The clicked row is used when it is in range; otherwise the current item's index,
			// else 0. Example: rowIndex -1 with the current file at position 2 starts at 2.
			int start = rowIndex;
			if (start < 0 || start >= files.Count)
			{
				orderItemFilesClass current = orderItemFilesClassBindingSource.Current
						as orderItemFilesClass;
				start = current == null ? 0 : files.IndexOf(current);
			}
			if (start < 0) start = 0;

			// THUMBNAIL is preferred, and THUMBNAIL_100 is used when it is null.
			List<BELNOREL.UserControls.OrderItemImageLightbox.Item> items =
					files.Select(f => new BELNOREL.UserControls.OrderItemImageLightbox.Item
					{
						FileId = f.ID,
						FilePath = f.FILE_PATH,
						PreviewImage = f.THUMBNAIL ?? f.THUMBNAIL_100
					}).ToList();

			BELNOREL.UserControls.OrderItemImageLightbox.Show(this, items, start);
		}

		private void dgvOrderItemFiles_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
		{
			foreach (Telerik.WinControls.UI.GridViewRowInfo row in e.Rows)
			{
				// Each row's ID is converted and recorded before the grid removes the row.
				DeletedFiles.Add(Convert.ToInt32(row.Cells["ID"].Value));
				orderItemFilesClass file = row.DataBoundItem as orderItemFilesClass;
				// BeginInvoke needs a window handle. Without one, the file is not released here
				// but stays in createdFiles.
				if (file != null && createdFiles.Contains(file) && IsHandleCreated)
				{
					// RadGridView calls this notification before removing the data-bound row.
					// Dispose the bitmap only after the grid can no longer enumerate/paint it.
					BeginInvoke(new Action(() =>
					{
						// Runs after the grid has handled the deletion. If the row is still in the
						// list (for example the delete was cancelled), the file is kept.
						if (!Files.Any(item => ReferenceEquals(item, file)))
							ReleaseRemovedCreatedFile(file);
					}));
				}
			}
		}

		private void dgvOrderItemFiles_CellValueChanged(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
		{
			if (e.Column.FieldName == "UseAsSizeOrigin")
			{
				bool newValue;
				// Only a change to true is handled; unchecking neither clears other rows nor
				// raises the event.
				if (e.Value is bool && (newValue = (bool)e.Value))
				{
					// Every file in the bound list is visited, whatever list type the binding source holds.
					foreach (orderItemFilesClass file in orderItemFilesClassBindingSource.List.OfType<orderItemFilesClass>())
						if (file != orderItemFilesClassBindingSource.Current)
							file.UseAsSizeOrigin = false;

					// The position is saved because ResetBindings can move it, and restored so the
					// selection stays on the edited row.
					int p = orderItemFilesClassBindingSource.Position;
					orderItemFilesClassBindingSource.ResetBindings(false);
					orderItemFilesClassBindingSource.Position = p;
					SizeOriginOrFilesChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		#endregion
	}
}
