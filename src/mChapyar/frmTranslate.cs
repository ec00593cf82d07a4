/*
 * Lets the user edit translated phrases for the language returned by
 * LocalizationClass.GetLanguageReg. On load it reads that language's JSON localization file,
 * merges in the caller's AddedFirst parts, and shows a separate copy in a grid filtered by
 * language, program segment type and, when FormName is set, program segment. Submit writes the
 * edited parts back to the same file and sets Submitted before closing. Cancel puts back the parts
 * as loaded plus the merged ones. Callers set the public properties before the form loads and read
 * Submitted and Localization afterwards.
 */
using ProgramSegmentTypeEnum = BELNOREL.ChapyarBT.Utils.ProgramSegmentTypeEnum;
using BELNOREL.ExcelTools;
using BELNOREL.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using mChapyar.utils_class;
using mChapyar.user_control.DerivedControl;
using mChapyar.user_control;
using LanguageEnum = BELNOREL.ChapyarBT.Utils.LanguageEnum;

namespace mChapyar
{
    public partial class frmTranslate : Telerik.WinControls.UI.RadForm
    {
        private ProgramSegmentTypeEnum _programSegmentType = ProgramSegmentTypeEnum.Default;
        /// <summary>
        /// Read only during Load, to preselect the segment-type combo and filter the rows.
        /// </summary>
        public ProgramSegmentTypeEnum ProgramSegmentType
        {
            get { return _programSegmentType; }
            set { _programSegmentType = value; }
        }

        private string _formName = "";
        /// <summary>
        /// Empty means the ProgramSegment filter is not applied.
        /// </summary>
        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }

        private LocalizationClass _localization = new LocalizationClass();
        public LocalizationClass Localization
        {
            get { return _localization; }
            set { _localization = value; }
        }

        private List<LocalizationPartClass> _unChangedParts = new List<LocalizationPartClass>();
        string localizationFile = "";
        private List<LocalizationPartClass> _addedFirst = new List<LocalizationPartClass>();
        /// <summary>
        /// Parts to show even when the file lacks them; merged only during Load.
        /// </summary>
        public List<LocalizationPartClass> AddedFirst
        {
            get { return _addedFirst; }
            set { _addedFirst = value; }
        }

        /// <summary>
        /// Becomes true only after the file has been written successfully.
        /// </summary>
        public bool Submitted { get; set; } = false;

        public frmTranslate()
        {
            InitializeComponent();
        }

        private void frmTranslate_Load(object sender, EventArgs e)
        {
            #region Load Combos and files
            cmxLanguage.LoadDataSet();
            cmxProgramSegmentType.LoadDataSet();

            //Initial value
            LanguageEnum langReg = LocalizationClass.GetLanguageReg();
            // A relative path, so it resolves against the process's current directory; Submit
            // writes back to this same path.
            localizationFile = "Localization\\" + langReg.ToString() + ".dat";

            cmxLanguage.SelectedInt = (int)langReg;
            cmxProgramSegmentType.SelectedInt = (int)_programSegmentType;

            // When the file is missing, _localization keeps whatever it held before Load,
            // including a value a caller assigned through Localization.
            if (File.Exists(localizationFile))
            {
                using (StreamReader sr = new StreamReader(localizationFile))
                {
                    string txt = sr.ReadToEnd();
                    _localization = LocalizationClass.ConvertFromJSON(txt);
                }
            }

            // Covers ConvertFromJSON yielding null, so the later LocalizationParts access has an
            // object.
            if (_localization == null)
            {
                _localization = new LocalizationClass();
            }
            #endregion 

            #region Load Parts
            // The copy taken here, before new phrases are merged in, is what Cancel later
            // restores; the grid edits separate copies made below, so this copy keeps the text
            // as read.
            _unChangedParts = _localization.LocalizationParts.ToList();

            //add parts that are not in the file yet
            foreach (LocalizationPartClass part in AddedFirst)
            {
                // Contains relies on LocalizationPartClass equality, so a part already read from
                // the file is not added twice.
                if (!_unChangedParts.Contains(part)) _unChangedParts.Add(part);
            }

            _localization.LocalizationParts = new BindingList<LocalizationPartClass>(_unChangedParts);
            // The grid edits separate copies, so _unChangedParts keeps the values read at load.
            _localization.LocalizationParts = LocalizationClass.ConvertFromJSON(_localization.ToJSON()).LocalizationParts;
            localizationPartClassBindingSource.DataSource = _localization.LocalizationParts;
            localizationPartClassBindingSource.ResetBindings(false);

            //Filter
            dgvLocalization.FilterDescriptors.Clear();
            // Filters are set only here, from the values just given to the combos; hidden rows
            // stay in the list and are still saved on Submit.
            dgvLocalization.FilterWith("Language", Telerik.WinControls.Data.FilterOperator.IsEqualTo, cmxLanguage.SelectedInt);
            dgvLocalization.FilterWith("ProgramSegmentType", Telerik.WinControls.Data.FilterOperator.IsEqualTo, cmxProgramSegmentType.SelectedInt);
            if (FormName != "")
            {
                dgvLocalization.FilterWith("ProgramSegment", Telerik.WinControls.Data.FilterOperator.IsEqualTo, FormName);
            }
            #endregion
        }

        private void ucFormOperations1_BtnSubmit_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the whole file with every part, including filtered-out rows; on
                // failure the error is logged, the form stays open and Submitted is unchanged.
                using (StreamWriter sw = new StreamWriter(localizationFile))
                {
                    string json = _localization.ToJSON();
                    sw.Write(json);
                }
                Submitted = true;
                this.Close();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmTranslate, subErrors.btnSubmit_Click, ex);
            }
        }

        private void ucFormOperations1_BtnCancel_Clicked(object sender, EventArgs e)
        {
            Submitted = false;
            // Restores the pre-edit list, which holds the file's parts plus those merged from
            // AddedFirst; nothing is written to disk here.
            _localization.LocalizationParts = new BindingList<LocalizationPartClass>(_unChangedParts);
        }

        private void frmTranslate_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+P exports the grid to Translate.xlsx in the startup folder; KeyPreview lets
            // the form see the keys while the grid has focus.
            if (KeyTools.IsControlAltKey(Keys.P, e))
            {
                ExcelHelper.ExportRadGridViewToExcel(dgvLocalization, Path.Combine(Application.StartupPath, "Translate.xlsx"));
            }
        }
    }
}
