/*
 * Shows the notes attached to one record, identified by a reference id, reference type, event type
 * and sub-event, and lets the user add, edit, copy and delete them. OpenAsync stores those four
 * keys and starts a background load that queries eventLogClass, looks up each author and fills the
 * Telerik list view, tagging each item with its note id. Delete and edit work from that id, while
 * add and save use the stored keys, and edit hands its id to the Add button through
 * CurrentIDForEdit. Button visibility follows the user's comment permissions, checked on Load and
 * again before each edit or delete. Notes by other users are coloured, and the formatting handlers
 * copy that colour onto reused visual elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms;
using BELNOREL.Tools.ThreadTools;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Drawing;

namespace BELNOREL.UserControls {
    public class UCNote : AsyncLoadUserControl {
        /// <summary>
        /// Keys of the record whose notes are shown. They keep their default values until OpenAsync
        /// sets them, and every query, insert and update uses all four.
        /// </summary>
        private int refID;
        private refTypeEnum refType;
        private eventTypeEnum eventType;
        private subEventTypeEnum subEvent;
        private TableLayoutPanel tableLayoutPanel6;
        private RadButton btnDeleteComment;
        private RadListView rlvComments;
        private Label label18;
        private farsiTextBox txtComment;
        private RadButton btnAddComment;
        private RadButton btnEdit;
        /// <summary>
        /// One helper creates the worker for every load and is disposed with the control.
        /// </summary>
        private BackGroundWorkerHelper bgwHelper = new BackGroundWorkerHelper();
        /// <summary>
        /// Id of the note being edited, or -1 when the next save inserts. BtnEdit_Click sets it and
        /// only a save in BtnAddComment_Click resets it.
        /// </summary>
        private int CurrentIDForEdit = -1;
        private IContainer components = null;

        public UCNote() {
            InitializeComponent();

            //comments listview eventhandler
            rlvComments.AllowArbitraryItemHeight = true;
            // Both handlers call ApplyCommentItemColors: the cell handler for each detail cell,
            // the other for the row element, so the whole row shows the note's colour.
            rlvComments.CellFormatting += RlvComments_CellFormatting;
            rlvComments.VisualItemFormatting += RlvComments_VisualItemFormatting;

            //contextmenu eventHandler
            rlvComments.ContextMenu = new System.Windows.Forms.ContextMenu();
            rlvComments.ContextMenu.MenuItems.Add(new System.Windows.Forms.MenuItem(this.Text = "کپی", CopyItem_Click));
        }

        private void CopyItem_Click(object sender, EventArgs e) {
            // Sub-item 1 is the note text (0 is the author label, 2 the date). Nothing is copied
            // when no item is current.
            if (!(rlvComments.CurrentItem?[1] is string text)) { return; }

            System.Windows.Forms.Clipboard.SetText(text);
        }

        private void RlvComments_CellFormatting(object sender, ListViewCellFormattingEventArgs e) {
            // Only detail-view data cells are coloured and wrapped here. Other cell elements keep
            // the theme.
            if (!(e.CellElement is DetailListViewDataCellElement cell)) { return; }

            // Wrapping works with AllowArbitraryItemHeight so a long note grows its row instead of
            // being cut off.
            cell.TextWrap = true;
            // cell.Row is the data item of the whole row, so every cell of one note reads the same
            // BackColor.
            ApplyCommentItemColors(cell, cell.Row);
        }

        private void RlvComments_VisualItemFormatting(object sender, ListViewVisualItemEventArgs e) {
            // If the visual item is null the helper returns at once; if only its Data is null the
            // helper takes the reset path, so nothing is coloured.
            ApplyCommentItemColors(e.VisualItem, e.VisualItem?.Data);
        }

        /// <summary>
        /// Telerik reuses visual elements for other items as the list scrolls, so an element that
        /// was red for one note must be reset before it shows another. That is why both paths clear
        /// the local values when the item has no colour.
        /// </summary>
        private static void ApplyCommentItemColors(LightVisualElement element, ListViewDataItem item) {
            if (element == null) { return; }

            // Only notes by other users get a BackColor (see the load loop). Empty or Transparent
            // means a normal row.
            if (item != null && item.BackColor != Color.Empty && item.BackColor != Color.Transparent) {
                // A single solid fill is forced so the theme's gradient does not hide the item
                // colour.
                element.DrawFill = true;
                element.NumberOfColors = 1;
                element.GradientStyle = GradientStyles.Solid;
                element.BackColor = item.BackColor;
                element.ForeColor = item.ForeColor;
                return;
            }

            // These five resets mirror the five values set in the coloured branch; a property
            // added there needs a matching reset here, or it carries over to the next item that
            // reuses the element.
            element.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
            element.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
            element.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
            element.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
            element.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
        }

        /// <summary>
        /// Each button is shown only if the user has the matching right. The edit and delete click
        /// handlers repeat their check with true as the last argument before acting.
        /// </summary>
        private void InitBasedPermission() {
            // The designer has no logged-in user, so permissions are not checked there.
            if (DesignMode) return;
            btnAddComment.Visible = AuthorizationHelper.CheckAccess(programPartsEnum.USER_CONTROL_COMMENT, accessTypeEnum.INSERT, mainDataBase.GlobalUserID, false);
            btnDeleteComment.Visible = AuthorizationHelper.CheckAccess(programPartsEnum.USER_CONTROL_COMMENT, accessTypeEnum.DELETE, mainDataBase.GlobalUserID, false);
            btnEdit.Visible = AuthorizationHelper.CheckAccess(programPartsEnum.USER_CONTROL_COMMENT, accessTypeEnum.EDIT, mainDataBase.GlobalUserID, false);
        }

        private void UCNote_Load(object sender, EventArgs e) {
            InitBasedPermission();
        }

        /// <summary>
        /// Stores the keys and starts a load, returning before the notes arrive. Calling it again
        /// with other keys replaces the list with that record's notes.
        /// </summary>
        public void OpenAsync(int refID, refTypeEnum refType, eventTypeEnum eventType, subEventTypeEnum subEvent) {
            this.refID = refID;
            this.refType = refType;
            this.eventType = eventType;
            this.subEvent = subEvent;
            fillOrderItemCommetns();
        }

        public void FocusText() {
            txtComment.Focus();
        }

        /// <summary>
        /// Only the list is emptied; the keys, the text box, CurrentIDForEdit and the button states
        /// keep their values.
        /// </summary>
        public void ClearResult() {
            rlvComments.Items.Clear();
        }

        private void fillOrderItemCommetns() {
            // LoadFinished is not raised if the control is disposing when the load completes.
            LoadStarted?.Invoke(this, new EventArgs());
            // The first function opens a connection and runs the query; the second receives its
            // result as x and fills the list.
            bgwHelper.GetBackGroundWorker(new Func<object>(() => {
                eventLogClass el = new eventLogClass();
                try {
                    el.openConnection();
                    return el.getList(el.selectRelToColumn(refID, refType, eventType, subEvent));
                }
                finally {
                    // Closes the connection even when the query throws.
                    el.closeConnection();
                }
            }), new Action<object, MyBackgroundWorker>((x, b) => {
                if (Disposing) return;
                // Both buttons stay disabled unless the result is a list with at least one note.
                btnDeleteComment.Enabled = false;
                btnEdit.Enabled = false;
                // A result that is not a List<eventLogClass>, such as null, leaves the current
                // items in place with both buttons disabled.
                if (x is List<eventLogClass> lst) {
                    btnDeleteComment.Enabled = btnEdit.Enabled = lst.Any();
                    // Clearing first also removes the sample items added in InitializeComponent,
                    // so a reload never duplicates notes.
                    rlvComments.Items.Clear();
                    foreach (eventLogClass ev in lst) {
                        usersClass u = new usersClass();
                        u.select(ev.USER_ID, false, false);
                        // Tag keeps the note id, which edit and delete read back. Each note looks
                        // up its author separately.
                        ListViewDataItem item = new ListViewDataItem("", new String[] { u.NAME + ": ", ev.DESCRIPTION, tools.miladiToShamsiString(ev.ENTRY_DATE) }) {
                            TextAlignment = ContentAlignment.MiddleLeft,
                            Tag = ev.ID
                        };
                        // Notes written by someone other than the current user are shown white on
                        // red.
                        if (ev.USER_ID != mainDataBase.GlobalUserID) {
                            item.BackColor = Color.Red;
                            item.ForeColor = Color.White;
                        }
                        rlvComments.Items.Add(item);
                    }
                }
                // Raised on every completed load that finds the control not disposing, whether or
                // not a list came back.
                LoadFinished?.Invoke(this, new EventArgs());
            })).RunWorkerAsync();
        }

        /// <summary>
        /// Only an empty string is rejected; text made of spaces alone is saved.
        /// </summary>
        private void BtnAddComment_Click(object sender, EventArgs e) {
            if (txtComment.Text != "") {
                eventLogClass el = new eventLogClass();
                // A positive id means an edit started from BtnEdit_Click. -1 means a new note.
                if (CurrentIDForEdit > 0) {
                    el.update(CurrentIDForEdit, txtComment.Text, mainDataBase.GlobalUserID, refID, refType, eventType, subEvent, "");
                }
                else {
                    el.insert(txtComment.Text, mainDataBase.GlobalUserID, refID, refType, eventType, subEvent, "");
                }
                // The list is rebuilt from the database instead of adding a local item, so the new
                // note carries its id in Tag. The box is cleared at once while that reload runs.
                fillOrderItemCommetns();
                txtComment.Text = "";
                CurrentIDForEdit = -1;
                // Editing forces the Add button visible, so after a save its visibility goes back
                // to the user's insert right.
                btnAddComment.Visible = AuthorizationHelper.CheckAccess(programPartsEnum.USER_CONTROL_COMMENT, accessTypeEnum.INSERT, mainDataBase.GlobalUserID, false);
            }
        }

        private void BtnDeleteComment_Click(object sender, EventArgs e) {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.USER_CONTROL_COMMENT, accessTypeEnum.DELETE, mainDataBase.GlobalUserID, true)) return;
            eventLogClass el = new eventLogClass();
            // Items whose Tag is not an int, such as the designer's sample items, are ignored.
            if (rlvComments.SelectedItem != null && rlvComments.SelectedItem.Tag is int) {
                int id = (int)rlvComments.SelectedItem.Tag;
                // Stops if the note can no longer be loaded, for example after another user
                // deleted it.
                if (!el.select(id)) return;
                // The question quotes the text stored in the database, read by el.select, not the
                // list item's text.
                if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر (" + el.DESCRIPTION + ") هستید؟", false) == DialogResult.Yes) {
                    el.delete(id);
                    // Only the selected item is removed from the view; no reload is started.
                    rlvComments.Items.Remove(rlvComments.SelectedItem);
                }
            }
        }

        private void RlvComments_SelectedItemChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Load recomputes these from permissions, so a value set before the control loads is
        /// replaced.
        /// </summary>
        public bool ShowButton {
            // Write-only: there is no getter, and it sets all three buttons together.
            set {
                btnAddComment.Visible = value;
                btnDeleteComment.Visible = value;
                btnEdit.Visible = value;
            }
        }

        /// <summary>
        /// Starts an edit by copying the stored text into the box and remembering the id; nothing
        /// is saved until the Add button or Enter submits it. An item without an int Tag, or a note
        /// that no longer loads, leaves the edit state unchanged.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e) {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.USER_CONTROL_COMMENT, accessTypeEnum.EDIT, mainDataBase.GlobalUserID, true)) return;
            eventLogClass el = new eventLogClass();
            if (rlvComments.SelectedItem != null && rlvComments.SelectedItem.Tag is int) {
                int id = (int)rlvComments.SelectedItem.Tag;
                if (!el.select(id)) return;
                txtComment.Text = el.DESCRIPTION;
                CurrentIDForEdit = id;
                // The Add button also saves edits, so it is shown here even for users without the
                // insert right.
                btnAddComment.Visible = true;
            }
        }

        private void txtComment_KeyDown(object sender, KeyEventArgs e) {
            // Plain Enter submits. Enter with Alt, Shift or Ctrl does not, and nothing happens
            // while Add is hidden.
            if (e.KeyCode == Keys.Enter && !e.Alt && !e.Shift && !e.Control && btnAddComment.Visible && btnAddComment.EnableAnalytics) {
                btnAddComment.PerformClick();
            }
        }

        /// <summary>
        /// bgwHelper is disposed together with the designer components only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
                bgwHelper.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a table of 4 columns and 3 rows: the label, text box and Add button in row 0,
        /// the list spanning all columns in row 1, and the Delete and Edit buttons in row 2. Edit
        /// and Delete start disabled until a load finds notes.
        /// </summary>
        private void InitializeComponent() {
            ListViewDetailColumn columnUser = new ListViewDetailColumn("Column 0", "");
            ListViewDetailColumn columnText = new ListViewDetailColumn("Column 1", "متن");
            ListViewDetailColumn columnDate = new ListViewDetailColumn("Column 2", "تاریخ");
            ListViewDataItem listViewItem1 = new ListViewDataItem("ListViewItem 1");
            ListViewDataItem listViewItem2 = new ListViewDataItem("ListViewItem 2");
            ListViewDataItem listViewItem3 = new ListViewDataItem("ListViewItem 3");
            ListViewDataItem listViewItem4 = new ListViewDataItem("ListViewItem 4");
            ListViewDataItem listViewItem5 = new ListViewDataItem("ListViewItem 5");
            ListViewDataItem listViewItem6 = new ListViewDataItem("ListViewItem 6");
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.btnEdit = new RadButton();
            this.btnAddComment = new RadButton();
            this.rlvComments = new RadListView();
            this.label18 = new Label();
            this.btnDeleteComment = new RadButton();
            this.txtComment = new farsiTextBox();
            this.tableLayoutPanel6.SuspendLayout();
            ((ISupportInitialize)(this.btnEdit)).BeginInit();
            ((ISupportInitialize)(this.btnAddComment)).BeginInit();
            ((ISupportInitialize)(this.rlvComments)).BeginInit();
            ((ISupportInitialize)(this.btnDeleteComment)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.btnEdit, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.btnAddComment, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.rlvComments, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnDeleteComment, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.txtComment, 1, 0);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Location = new Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel6.Size = new Size(243, 256);
            this.tableLayoutPanel6.TabIndex = 14;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = AnchorStyles.Left;
            this.tableLayoutPanel6.SetColumnSpan(this.btnEdit, 2);
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new Font("Tahoma", 8.25F);
            this.btnEdit.Image = Properties.Resources.edit4;
            this.btnEdit.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnEdit.Location = new Point(173, 229);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(67, 24);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEdit.Click += new EventHandler(this.BtnEdit_Click);
            // 
            // btnAddComment
            // 
            this.btnAddComment.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnAddComment.Font = new Font("Tahoma", 8.25F);
            this.btnAddComment.Image = Properties.Resources.add;
            this.btnAddComment.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnAddComment.Location = new Point(3, 3);
            this.btnAddComment.Name = "btnAddComment";
            this.btnAddComment.Size = new Size(34, 21);
            this.btnAddComment.TabIndex = 2;
            this.btnAddComment.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnAddComment.Click += new EventHandler(this.BtnAddComment_Click);
            // 
            // rlvComments
            // 
            this.rlvComments.AllowArbitraryItemHeight = true;
            this.rlvComments.AllowArbitraryItemWidth = true;
            this.rlvComments.AllowEdit = false;
            this.rlvComments.AllowRemove = false;
            this.rlvComments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            columnUser.HeaderText = "";
            columnUser.Width = 65F;
            columnText.HeaderText = "متن";
            columnText.Width = 300F;
            columnDate.HeaderText = "تاریخ";
            columnDate.Width = 150F;
            this.rlvComments.Columns.AddRange(new ListViewDetailColumn[] { columnUser, columnText, columnDate });
            this.tableLayoutPanel6.SetColumnSpan(this.rlvComments, 4);
            this.rlvComments.Font = new Font("Tahoma", 8.25F);
            listViewItem1.Text = "ListViewItem 1";
            listViewItem2.Text = "ListViewItem 2";
            listViewItem3.Text = "ListViewItem 3";
            listViewItem4.Text = "ListViewItem 4";
            listViewItem5.Text = "ListViewItem 5";
            listViewItem6.Text = "ListViewItem 6";
            this.rlvComments.Items.AddRange(new ListViewDataItem[] { listViewItem1, listViewItem2, listViewItem3, listViewItem4, listViewItem5, listViewItem6 });
            this.rlvComments.ItemSpacing = -1;
            this.rlvComments.Location = new Point(3, 30);
            this.rlvComments.Name = "rlvComments";
            this.rlvComments.Padding = new Padding(5);
            this.rlvComments.ShowColumnHeaders = false;
            this.rlvComments.Size = new Size(237, 193);
            this.rlvComments.TabIndex = 3;
            this.rlvComments.Text = "radListView1";
            this.rlvComments.ViewType = ListViewType.DetailsView;
            this.rlvComments.SelectedItemChanged += new EventHandler(this.RlvComments_SelectedItemChanged);
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(211, 7);
            this.label18.Name = "label18";
            this.label18.Size = new Size(29, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "متن:";
            // 
            // btnDeleteComment
            // 
            this.btnDeleteComment.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDeleteComment.Enabled = false;
            this.btnDeleteComment.Font = new Font("Tahoma", 8.25F);
            this.btnDeleteComment.Image = Properties.Resources.delete4;
            this.btnDeleteComment.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnDeleteComment.Location = new Point(100, 229);
            this.btnDeleteComment.Name = "btnDeleteComment";
            this.btnDeleteComment.Size = new Size(67, 24);
            this.btnDeleteComment.TabIndex = 4;
            this.btnDeleteComment.Text = "حذف";
            this.btnDeleteComment.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDeleteComment.Click += new EventHandler(this.BtnDeleteComment_Click);
            // 
            // txtComment
            // 
            this.txtComment.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtComment.ALLOW_NEGATIVE = false;
            this.txtComment.AllowedCharacter = "";
            this.txtComment.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtComment.BackColor = Color.FromArgb(234, 242, 255);
            this.txtComment.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel6.SetColumnSpan(this.txtComment, 2);
            this.txtComment.ErrorMessage = null;
            this.txtComment.IsRequired = false;
            this.txtComment.Location = new Point(43, 3);
            this.txtComment.MaxScaleDigits = 4;
            this.txtComment.MONEY = false;
            this.txtComment.Name = "txtComment";
            this.txtComment.NUMERIC = false;
            this.txtComment.ON_FOCUS_COLOR = Color.White;
            this.txtComment.ON_NOT_FOCUS_COLOR = Color.FromArgb(234, 242, 255);
            this.txtComment.SELECT_ALL_ON_FOCUS = true;
            this.txtComment.Size = new Size(162, 21);
            this.txtComment.TabIndex = 1;
            this.txtComment.KeyDown += new KeyEventHandler(this.txtComment_KeyDown);
            // 
            // UCNote
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel6);
            this.Font = new Font("Tahoma", 8.25F);
            this.Name = "UCNote";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(243, 256);
            this.Load += new EventHandler(this.UCNote_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel6, 0);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((ISupportInitialize)(this.btnEdit)).EndInit();
            ((ISupportInitialize)(this.btnAddComment)).EndInit();
            ((ISupportInitialize)(this.rlvComments)).EndInit();
            ((ISupportInitialize)(this.btnDeleteComment)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
