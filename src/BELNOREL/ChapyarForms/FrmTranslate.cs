/*
 * Loads translation entries for the saved language from a JSON .dat file, merges in the entries
 * passed through AddedFirst, and shows them in a grid filtered to one language, section and
 * optionally one form. Load does all of this: it keeps the merged list in _unChangedParts and
 * binds a deserialized copy of it to the grid. Submit writes the whole set back to the path Load
 * chose, and Cancel puts _unChangedParts back. ProgramSegmentType, FormName and AddedFirst are
 * read only during Load, so callers must set them before showing the form. Ctrl+Alt+P exports the
 * grid to a spreadsheet.
 */
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarForms;
using BELNOREL.TypeExtension;
using BELNOREL.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.ComponentModel;
using BELNOREL.Tools;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Edits translations for one language and section, optionally narrowed to one form.
    /// </summary>
    public class frmTranslate : MyRadForm,ITranslateForm
    {
        /// <summary>
        /// Load copies this into the section combo, and from there into the grid filter; changing
        /// it after Load has no effect on the view.
        /// </summary>
        private ProgramSegmentTypeEnum _programSegmentType = default(ProgramSegmentTypeEnum);
        public ProgramSegmentTypeEnum ProgramSegmentType
        {
            get { return _programSegmentType; }
            set { _programSegmentType = value; }
        }

        
        /// <summary>
        /// Load matches this against each entry's ProgramSegment field when it adds the per-form
        /// filter.
        /// </summary>
        private string _formName = "";
        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }

        /// <summary>
        /// Load replaces this with the file contents when the file exists. Otherwise the assigned
        /// set, or the initial empty one, is kept and its parts are merged as usual.
        /// </summary>
        private LocalizationClass _localization = new LocalizationClass();
        public LocalizationClass Localization
        {
            get
            {

                return _localization;
            }
            set { _localization = value; }
        }
        /// <summary>
        /// Holds the loaded entries plus AddedFirst, not the objects the grid edits; Cancel rebinds
        /// the localization to this list.
        /// </summary>
        private List<LocalizationPartClass> _unChangedParts = new List<LocalizationPartClass>();
        /// <summary>
        /// Callers read this after closing to tell a save from a cancel.
        /// </summary>
        public bool Submitted { get; set; } = false;

        #region Constructor

        public frmTranslate()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Stays empty until Load sets it from the saved language.
        /// </summary>
        private string localizationFile = "";

        private void frmTranslate_Load(object sender, EventArgs e)
        {
            // Skips file access and data loading while the designer hosts the form.
            if (this.IsInDesignMode() ||
                       LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            // The lists are filled first so the selections set below have items to match.
            cmxLanguage.LoadDataSet();
            cmxProgramSegmentType.LoadDataSet();
            var lang=LocalizationClass.GetLanguageReg();
            // Relative path, so it resolves against the current working directory, not the program
            // folder; Submit writes to the same path.
            localizationFile = "Localization\\" + lang.ToString() + ".dat";
            cmxLanguage.SelectedInt = (int)lang;
            cmxProgramSegmentType.SelectedInt = (int)_programSegmentType;

            if (File.Exists(localizationFile))
            {
                using (StreamReader sr = new StreamReader(localizationFile))
                {
                    string s = sr.ReadToEnd();
                    _localization = LocalizationClass.ConvertFromJSON(s);
                }
            }
            // The file can be absent, or its text can convert to null; either way an empty set is
            // used so the steps below never see null.
            if (_localization == null)
            {
                _localization = new LocalizationClass();
            }
            //Unchangedparts를 저장해 놓습니다. 
            _unChangedParts = _localization.LocalizationParts.ToList();

            foreach (LocalizationPartClass lpc in AddedFirst)
            {
                // Contains uses the part type's equality, so an entry already loaded from the file
                // is not added twice; entries from AddedFirst not yet saved are appended after the
                // file's entries.
                if (!_unChangedParts.Contains(lpc)) _unChangedParts.Add(lpc);
            }


            // The merged list is put back before serializing, so the round trip on the next line
            // includes the AddedFirst entries.
            _localization.LocalizationParts = new BindingList<LocalizationPartClass>(_unChangedParts);
            // The grid edits separate copies, so _unChangedParts keeps the values read at load.
            _localization.LocalizationParts = LocalizationClass.ConvertFromJSON(_localization.ToJSON()).LocalizationParts;
            localizationPartClassBindingSource.DataSource = _localization.LocalizationParts;
            // The DataSource was just replaced, so the grid is refreshed; false means the column
            // schema is unchanged.
            localizationPartClassBindingSource.ResetBindings(false);
            dgvLocalization.FilterDescriptors.Clear();
            // Filters are reapplied from the combo values set above, so only rows of the saved
            // language and the given section show at first.
            dgvLocalization.FilterWith("Language", Telerik.WinControls.Data.FilterOperator.IsEqualTo, cmxLanguage.SelectedInt);
            dgvLocalization.FilterWith("ProgramSegmentType", Telerik.WinControls.Data.FilterOperator.IsEqualTo, cmxProgramSegmentType.SelectedInt);
            // An empty FormName means no per-form filter, so every form of the section is listed.
            if (FormName != "")
            {
                dgvLocalization.FilterWith("ProgramSegment", Telerik.WinControls.Data.FilterOperator.IsEqualTo, FormName);
            }


        }

        #endregion

        private void ucFormOperations1_BtnSubmit_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The whole file is overwritten with every entry, including those hidden by the
                // grid filters; on failure the error is logged and the form stays open with
                // Submitted unchanged.
                using (StreamWriter sw = new StreamWriter(localizationFile))
                {
                    var json = _localization.ToJSON();
                    sw.Write(json);
                }
                Submitted = true;
                // Closing only after a successful write means an exception skips both Submitted
                // and Close.
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.frmTranslate, subErrors.btnSubmitClick, ex);
            }
        }

        private void ucFormOperations1_BtnCancel_Clicked(object sender, EventArgs e)
        {
            Submitted = false;
            // Only swaps the list back and does not close the form or rebind the grid, so the grid
            // keeps showing the list it had.
            _localization.LocalizationParts = new BindingList<LocalizationPartClass>(_unChangedParts);
        }

        private List<LocalizationPartClass> _addedFirst = new List<LocalizationPartClass>();
        /// <summary>
        /// Entries to show even if the file lacks them; Load reads the list once.
        /// </summary>
        public List<LocalizationPartClass> AddedFirst { get => _addedFirst; set => _addedFirst = value; }

        /// <summary>
        ///  ctrl+alt+p로 번역된 정보를 excell로 export
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTranslate_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sets KeyPreview in its layout code, so it sees this key combination even
            // when a grid cell has focus.
            if (KeyTools.IsControlAltKey(Keys.P, e))
            {
                // The file goes to the program folder and is overwritten on each export.
                ExcelTools.ExcelHelper.ExportRadGridViewToExcel(dgvLocalization, Path.Combine(Application.StartupPath, "Translate.xslx"));
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private ucSelectItem cmxLanguage;
        private System.Windows.Forms.Label label2;
        private ucSelectItem cmxProgramSegmentType;
        private MyRadGridView dgvLocalization;
        private System.Windows.Forms.BindingSource localizationPartClassBindingSource;
        private ucFormOperations ucFormOperations1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two combos, the grid and the button bar in a four-row table. Of the seven
        /// grid columns only Phrase and Translation are visible, and only Translation is editable.
        /// Submit and Cancel clicks and the form's Load and KeyDown events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmxLanguage = new ucSelectItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmxProgramSegmentType = new ucSelectItem();
            this.dgvLocalization = new MyRadGridView();
            this.localizationPartClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ucFormOperations1 = new ucFormOperations();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalization.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localizationPartClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 492F));
            this.tableLayoutPanel1.Controls.Add(this.cmxLanguage, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmxProgramSegmentType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvLocalization, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucFormOperations1, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(569, 395);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cmxLanguage
            // 
            this.cmxLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmxLanguage.Caption = "";
            this.cmxLanguage.CaptionWidth = 50;
            this.cmxLanguage.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxLanguage.HelperValue1 = null;
            this.cmxLanguage.HelperValue2 = null;
            this.cmxLanguage.ListType = ItemListType.Language;
            this.cmxLanguage.Location = new System.Drawing.Point(261, 3);
            this.cmxLanguage.MultiSelect = false;
            this.cmxLanguage.Name = "cmxLanguage";
            this.cmxLanguage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxLanguage.SearchManageFormRestricted = false;
            this.cmxLanguage.ShowSearchButton = false;
            this.cmxLanguage.Size = new System.Drawing.Size(228, 20);
            this.cmxLanguage.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(495, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "زبان:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(495, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "بخش:";
            // 
            // cmxProgramSegmentType
            // 
            this.cmxProgramSegmentType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmxProgramSegmentType.Caption = "";
            this.cmxProgramSegmentType.CaptionWidth = 50;
            this.cmxProgramSegmentType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxProgramSegmentType.HelperValue1 = null;
            this.cmxProgramSegmentType.HelperValue2 = null;
            this.cmxProgramSegmentType.ListType = ItemListType.ProgramSegmentType;
            this.cmxProgramSegmentType.Location = new System.Drawing.Point(261, 29);
            this.cmxProgramSegmentType.MultiSelect = false;
            this.cmxProgramSegmentType.Name = "cmxProgramSegmentType";
            this.cmxProgramSegmentType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxProgramSegmentType.SearchManageFormRestricted = false;
            this.cmxProgramSegmentType.ShowSearchButton = false;
            this.cmxProgramSegmentType.Size = new System.Drawing.Size(228, 20);
            this.cmxProgramSegmentType.TabIndex = 2;
            // 
            // dgvLocalization
            // 
            this.dgvLocalization.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLocalization.AutoSizeRows = true;
            this.dgvLocalization.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvLocalization.ChooseColumnName = "MyChooseColumn";
            this.dgvLocalization.ChoosedIDs = new System.Collections.Generic.List<int>();
            this.tableLayoutPanel1.SetColumnSpan(this.dgvLocalization, 2);
            this.dgvLocalization.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvLocalization.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvLocalization.ForeColor = System.Drawing.Color.Black;
            this.dgvLocalization.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvLocalization.Location = new System.Drawing.Point(3, 55);
            // 
            // 
            // 
            this.dgvLocalization.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvLocalization.MasterTemplate.AllowAddNewRow = false;
            this.dgvLocalization.MasterTemplate.AllowColumnChooser = false;
            this.dgvLocalization.MasterTemplate.AllowColumnReorder = false;
            gridViewComboBoxColumn1.DataType = typeof(LanguageEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "Language";
            gridViewComboBoxColumn1.HeaderText = "Language";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.IsVisible = false;
            gridViewComboBoxColumn1.Name = "Language";
            gridViewComboBoxColumn1.ReadOnly = true;
            gridViewComboBoxColumn1.ValueMember = "Value";
            gridViewComboBoxColumn1.VisibleInColumnChooser = false;
            gridViewComboBoxColumn2.DataType = typeof(ProgramSegmentTypeEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "ProgramSegmentType";
            gridViewComboBoxColumn2.HeaderText = "ProgramSegmentType";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "ProgramSegmentType";
            gridViewComboBoxColumn2.ReadOnly = true;
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "ProgramSegment";
            gridViewTextBoxColumn1.HeaderText = "ProgramSegment";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ProgramSegment";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.AcceptsReturn = true;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Phrase";
            gridViewTextBoxColumn2.HeaderText = "عبارت";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "Phrase";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 238;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "ControlName";
            gridViewTextBoxColumn3.HeaderText = "ControlName";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "ControlName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ControlType";
            gridViewDecimalColumn1.HeaderText = "ControlType";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ControlType";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.AcceptsReturn = true;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Translation";
            gridViewTextBoxColumn4.HeaderText = "ترجمه";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Multiline = true;
            gridViewTextBoxColumn4.Name = "Translation";
            gridViewTextBoxColumn4.Width = 302;
            this.dgvLocalization.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewComboBoxColumn1,
            gridViewComboBoxColumn2,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn4});
            this.dgvLocalization.MasterTemplate.DataSource = this.localizationPartClassBindingSource;
            this.dgvLocalization.MasterTemplate.EnableGrouping = false;
            this.dgvLocalization.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvLocalization.Name = "dgvLocalization";
            this.dgvLocalization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvLocalization.ShowChooseColumn = false;
            this.dgvLocalization.ShowGroupPanel = false;
            this.dgvLocalization.Size = new System.Drawing.Size(563, 301);
            this.dgvLocalization.TabIndex = 3;
            this.dgvLocalization.Text = "radGridView1";
            this.dgvLocalization.UniqueColumnName = "id";
            // 
            // localizationPartClassBindingSource
            // 
            this.localizationPartClassBindingSource.DataSource = typeof(LocalizationPartClass);
            // 
            // ucFormOperations1
            // 
            this.ucFormOperations1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.ucFormOperations1, 2);
            this.ucFormOperations1.Location = new System.Drawing.Point(3, 362);
            this.ucFormOperations1.Name = "ucFormOperations1";
            this.ucFormOperations1.ShowBtnAdd = false;
            this.ucFormOperations1.ShowBtnCancel = true;
            this.ucFormOperations1.ShowBtnDelete = false;
            this.ucFormOperations1.ShowBtnEdit = false;
            this.ucFormOperations1.ShowBtnHelp = true;
            this.ucFormOperations1.ShowBtnSubmit = true;
            this.ucFormOperations1.Size = new System.Drawing.Size(563, 30);
            this.ucFormOperations1.TabIndex = 4;
            this.ucFormOperations1.BtnSubmit_Clicked += new System.EventHandler(this.ucFormOperations1_BtnSubmit_Clicked);
            this.ucFormOperations1.BtnCancel_Clicked += new System.EventHandler(this.ucFormOperations1_BtnCancel_Clicked);
            // 
            // frmTranslate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 395);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmTranslate";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ترجمه";
            this.Load += new System.EventHandler(this.frmTranslate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTranslate_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalization.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localizationPartClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
