using BELNOREL.ChapyarBT.Utils;
using BELNOREL.IChapyarForms;
using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BELNOREL.UserControls.InheritedControls;
using BELNOREL.UserControls;

namespace BELNOREL.ChapyarForms.FormHelper
{
    public partial class btnHelp : UserControl
    {
        /// <summary>
        /// BTNText only returns this field and its setter ignores the value, so the text can be
        /// changed only through this field.
        /// </summary>
        public string btnText = "آموزش این بخش";

        [Browsable(false)]
        public IManageHelpFilesForm ManageHelpFileForm { get; set; } = null;

        [Browsable(false)]
        public ITranslateForm TranslateForm { get; set; } = null;

        public btnHelp()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the designer settings for the item are already in
            // place.
            radMenuItem1.TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public btnHelp(IManageHelpFilesForm _manageHelpFileForm,
            ITranslateForm _translateForm) : this()
        {
            ManageHelpFileForm = _manageHelpFileForm;
            TranslateForm = _translateForm;
        }

        public string FormName { get; set; }
        public string FormTypeName { get; set; }

        public string BTNText
        {
            get
            {
                return btnText;
            }
            set
            {
            }
        }
        public Form RelatedForm { get; set; }

        private bool _showTranslateButton = false;

        public bool ShowTranslateButton
        {
            get { return _showTranslateButton; }
            set
            {
                _showTranslateButton = value;
                btnTranslate.Visibility = value ? ElementVisibility.Visible : ElementVisibility.Collapsed;
            }
        }

        /// <summary>
        /// F1 also reaches this handler; a missing ManageHelpFileForm throws instead of being
        /// ignored.
        /// </summary>
        private void radBtnHelp_Click(object sender, EventArgs e)
        {
            if (ManageHelpFileForm == null)
            {
                throw new ArgumentNullException("ManageHelpFileForm", "The form which handle the help process is null");
            }

            // An empty FormName leaves whatever name the help form already had.
            if (!string.IsNullOrEmpty(FormName)) ManageHelpFileForm.FormName = FormName;
            ManageHelpFileForm.ShowDialog();
        }

        private void btnHelp_Load(object sender, EventArgs e)
        {
            // The startup logging is gated on the two activation and prerequisite forms so that
            // only their load steps are traced.
            Form _cf = FindForm();
            var _startupDiag = _cf != null && (_cf.Name == "frmActivation" || _cf.Name == "frmCheckPreRequists");

            if (_startupDiag) GlobalLogHelper.AddLog("[startup] " + _cf.Name + " btnHelp_Load next=DefaultItem");


            // In the designer the control stops here, so no form state is read and no key handler
            // is attached.
            if (DesignMode) return;

            radSplitButton1.DefaultItem = radMenuItem1;
            
            if (_startupDiag) GlobalLogHelper.AddLog("[startup] " + _cf.Name + " btnHelp_Load next=FormName/KeyDown");

            // These values are reset before the host form is examined, so when hosted on frmMain,
            // or with no form, they stay empty and RelatedForm is not set.
            FormName = "";
            FormTypeName = "";
            TabIndex = 10000;
            Form cf = FindForm();
            if (cf != null && cf.Name != "frmMain")
            {
                RelatedForm = cf;
                FormName = cf.Name;
                FormTypeName = cf.GetType().Name;
                // KeyDown on the form fires for F1 only when the form receives keys, for example
                // with KeyPreview enabled.
                cf.KeyDown += FindForm_KeyDown;
            }

            if (_startupDiag) GlobalLogHelper.AddLog("[startup] " + _cf.Name + " btnHelp_Load done next=parent Load/SetFont");
        }

        private void FindForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain F1 opens help; any combination with Ctrl, Shift or Alt is ignored.
            if (e.KeyCode == Keys.F1 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                radBtnHelp_Click(null, null);
            }
        }

        private void btnTranslate_Click(object sender, EventArgs e)
        {
            if (TranslateForm == null)
            {
                // A translate form is created lazily and then kept for later clicks.
                TranslateForm = new frmTranslate();
            }

            ((frmTranslate)TranslateForm).ProgramSegmentType = ProgramSegmentTypeEnum.General;
            // The type name is used as the segment because UpdateForm looks translations up by
            // frm.GetType().Name, not by the form's Name.
            TranslateForm.FormName = FormTypeName;
            FormTools myTools = new FormTools();
            List<object> allContrlols = myTools.ReadHumanReadableControlText(RelatedForm);
            List<LocalizationPartClass> Filled = new List<LocalizationPartClass>();
            foreach (object item in allContrlols)
            {
                Type t = item.GetType();
                // Exact type matches, so subclasses of these input controls are not skipped; the
                // skipped controls show user data rather than labels.
                if (t == typeof(RadGridView) ||
                    t == typeof(TextBox) ||
                    t == typeof(farsiTextBox) ||
                    t == typeof(ComboBox) ||
                    t == typeof(RadDropDownButton) ||
                    t == typeof(RadMultiColumnComboBox) ||
                    t == typeof(ucSelectItem) ||
                    t == typeof(RadListView) ||
                    t == typeof(Telerik.WinControls.UI.Docking.RadDock) ||
                    t == typeof(FarsiLibrary.Win.Controls.FADatePicker) ||
                    t == typeof(HostedTextBoxBase) ||
                    t == typeof(RadDropDownList) || t == typeof(MaskedTextBox))
                {
                    continue;
                }

                var newLocalization = FormTools.GetLocalizationPartClass(TranslateForm.FormName, item);
                // Controls with empty or whitespace text are left out of the list offered for
                // translation.
                if (!string.IsNullOrWhiteSpace(newLocalization.Phrase)) Filled.Add(newLocalization);
            }

            TranslateForm.AddedFirst = Filled;
            TranslateForm.ShowDialog();
            if (TranslateForm.Submitted)
            {
                // The form's texts are reapplied only when the translation dialog reports a
                // submit.
                FormTools.UpdateForm(RelatedForm);
            }
        }
    }
}
