/*
 * Provides a help split button for a hosting form. When it loads, it attaches to the form that
 * contains it, unless that form is named "frmMain". It records the form's name and type name and
 * hooks F1 on the form's KeyDown to open the help-files dialog. The optional translate item reads
 * the form's readable control texts, drops input-style controls and sends the rest to a
 * translation dialog. FormName, FormTypeName and RelatedForm are filled in Load and read by the
 * click handlers.
 */
using System;
using System.Collections.Generic;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;
using System.Windows.Forms;

namespace mChapyar.user_control
{
    public partial class btnHelp : UserControl
    {
        public btnHelp()
        {
            InitializeComponent();
            radMenuItem1.TextImageRelation = TextImageRelation.ImageBeforeText;
        }
        public string FormName { get; set; }
        public string FormTypeName { get; set; }
        public string btnText = "آموزش این بخش";
        /// <summary>
        /// The setter discards the assigned value, so this always returns btnText.
        /// </summary>
        public string BTNText { get { return btnText; } set { } }
        private bool _showTranslateButton = false;
        public Form RelatedForm { get; set; }

        public bool ShowTranslateButton
        {
            get { return _showTranslateButton; }
            set
            {
                _showTranslateButton = value;
                // Collapsed removes the item from the dropdown's layout instead of leaving an
                // empty slot.
                btnTranslate.Visibility = value ? Telerik.WinControls.ElementVisibility.Visible : Telerik.WinControls.ElementVisibility.Collapsed;
            }
        }
        private void radBtnHelp_Click(object sender, EventArgs e)
        {
            using (BELNOREL.ChapyarForms.frmManageHelpFiles frm = new BELNOREL.ChapyarForms.frmManageHelpFiles())
            {
                // If FormName is empty, for example under frmMain, the dialog's own FormName is
                // kept.
                if (!String.IsNullOrEmpty(FormName)) frm.FormName = FormName;
                frm.ShowDialog();
            }
        }

        private void btnHelp_Load(object sender, EventArgs e)
        {
            radSplitButton1.DefaultItem = radMenuItem1;
            this.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            // Clearing here overwrites any names assigned before Load.
            FormName = "";
            FormTypeName = "";
            // A tab index of 10000 places the button after the form's other controls in tab order.
            this.TabIndex = 10000;
            // In the designer, no form hookup or key handler is attached.
            if (DesignMode) return;
            Form f = this.FindForm();
            if (f != null && f.Name != "frmMain")
            {
                RelatedForm = f;
                FormName = f.Name;
                FormTypeName = f.GetType().Name;
                // The form gets KeyDown from its child controls only when its KeyPreview is true.
                f.KeyDown += FindForm_KeyDown;
            }
        }
        private void FindForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain F1 triggers help, so Ctrl+F1 is ignored.
            if (e.KeyCode == Keys.F1 && !e.Control && !e.Shift && !e.Alt)
            {
                radBtnHelp_Click(null, null);
            }
        }
        private void btnTranslate_Click(object sender, EventArgs e)
        {
            using (frmTranslate f = new frmTranslate())
            {
                f.ProgramSegmentType = BELNOREL.ChapyarBT.Utils.ProgramSegmentTypeEnum.Forms;
                // The dialog receives the form's class name, not its instance Name.
                f.FormName = FormTypeName;
                BELNOREL.Controls.FormHelper.FormTools FT = new BELNOREL.Controls.FormHelper.FormTools();
                var textsFound = FT.ReadHumanReadableControlText(RelatedForm, null);
                List<mChapyar.utils_class.LocalizationPartClass> localizers = new List<utils_class.LocalizationPartClass>();
                foreach (var c in textsFound)
                {
                    Type t = c.GetType();
                    // Controls are matched by exact type, so subclasses are kept. For example, a
                    // TextBox is skipped while a Label is kept.
                    if (!(t == typeof(Telerik.WinControls.UI.RadGridView) || t == typeof(System.Windows.Forms.TextBox) ||
                        t == typeof(BELNOREL.UserControls.InheritedControls.farsiTextBox) || t == typeof(System.Windows.Forms.ComboBox) ||
                        t == typeof(Telerik.WinControls.UI.RadDropDownButton) || t == typeof(Telerik.WinControls.UI.RadMultiColumnComboBox) ||
                        t == typeof(ucSelectItem) || t == typeof(Telerik.WinControls.UI.RadListView) ||
                        t == typeof(Telerik.WinControls.UI.Docking.RadDock) || t == typeof(FarsiLibrary.Win.Controls.FADatePicker) ||
                        t == typeof(Telerik.WinControls.UI.HostedTextBoxBase) || t == typeof(Telerik.WinControls.UI.RadDropDownList)) &&
                        t != typeof(MaskedTextBox))
                    {
                        mChapyar.utils_class.LocalizationPartClass local = new utils_class.LocalizationPartClass();
                        // f.FormName here is the dialog's copy of FormTypeName.
                        local.SetClass(f.FormName, c);
                        if (!String.IsNullOrWhiteSpace(local.Phrase)) localizers.Add(local);
                    }
                }
                f.AddedFirst = localizers;
                f.ShowDialog();
                if (f.Submitted)
                {
                    // Localization is re-applied to the live form only after the dialog is
                    // submitted.
                    mChapyar.utils_class.LocalizationClass.UpdateForm(RelatedForm);
                }
            }
        }
    }
}
