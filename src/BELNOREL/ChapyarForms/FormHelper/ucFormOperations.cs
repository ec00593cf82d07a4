/*
 * A row of form action buttons (submit, cancel, add, delete, edit, help) that a host form docks
 * in, wires to, and drives by keyboard. Each Show* property stores a flag and sets the matching
 * button's visibility. Each click handler re-raises a public event, and cancel also closes the
 * parent form. When the control loads at run time it hooks the owning form's KeyDown. Escape, F2,
 * Insert and Delete then reach the same handlers, but only for buttons that are shown and active.
 * Delete and the edit path of F2 also need the permissions of a form that implements IBridgeForm.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BELNOREL.Tools;
using WelsaNex.CalroVel;
using BELNOREL.IChapyarForms;
using System.ComponentModel.Design;
using BELNOREL.BridgeClasses;
using BELNOREL.ChapyarBT;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarForms.FormHelper
{
    public partial class ucFormOperations : UserControl
    {
        /// <summary>
        /// On a mouse click, subscribers receive the RadButton as sender. When a shortcut key fires
        /// the same action, both sender and EventArgs are null, so handlers must not rely on
        /// either.
        /// </summary>
        public event EventHandler BtnSubmit_Clicked;
        public event EventHandler BtnCancel_Clicked;
        public event EventHandler BtnAdd_Clicked;
        public event EventHandler BtnDelete_Clicked;
        public event EventHandler BtnEdit_Clicked;
        #region Properties
        /// <summary>
        /// The defaults match the designer: submit, cancel and help start visible, and add, delete
        /// and edit start hidden. The key handler checks these flags rather than button.Visible,
        /// because a WinForms control reports Visible as false while any parent is hidden.
        /// </summary>
        private bool _showBtnSubmit = true;
        private bool _showBtnCancel = true;
        private bool _showBtnHelp = true;
        private bool _showBtnAdd = false;
        private bool _showBtnDelete = false;
        private bool _showBtnEdit = false;

        /// <summary>
        /// The setter touches the button directly, so it needs InitializeComponent to have run
        /// first; both constructors ensure that.
        /// </summary>
        [Category("Layout")]
        public bool ShowBtnSubmit
        {
            get => _showBtnSubmit;
            set
            {
                _showBtnSubmit = value;
                btnSubmit.Visible = value;
            }
        }

        [Category("Layout")]
        public bool ShowBtnCancel
        {
            get => _showBtnCancel;
            set
            {
                _showBtnCancel = value;
                btnCancel.Visible = value;
            }
        }

        [Category("Layout")]
        public bool ShowBtnHelp
        {
            get => _showBtnHelp;
            set
            {
                _showBtnHelp = value;
                btnHelp.Visible = value;
            }
        }
        [Category("Layout")]
        public bool ShowBtnAdd
        { get => _showBtnAdd; set { _showBtnAdd = value; btnAdd.Visible = value; } }
        [Category("Layout")]
        public bool ShowBtnDelete
        { get => _showBtnDelete; set { _showBtnDelete = value; btnDelete.Visible = value; } }
        [Category("Layout")]
        public bool ShowBtnEdit
        { get => _showBtnEdit; set { _showBtnEdit = value; btnEdit.Visible = value; } }
        /// <summary>
        /// Gives callers the button instances so they can change text or enabled state. It is
        /// hidden from the property grid, so the designer does not serialize it.
        /// </summary>
        [Browsable(false)]
        public Telerik.WinControls.UI.RadButton BtnSubmit
        {
            get => btnSubmit;
        }
        [Browsable(false)]
        public Telerik.WinControls.UI.RadButton BtnCancel
        {
            get => btnCancel;
        }
        [Browsable(false)]
        public Telerik.WinControls.UI.RadButton BtnAdd
        {
            get => btnAdd;
        }
        [Browsable(false)]
        public Telerik.WinControls.UI.RadButton BtnDelete
        {
            get => btnDelete;
        }
        [Browsable(false)]
        public Telerik.WinControls.UI.RadButton BtnEdit
        {
            get => btnEdit;
        }
        [Browsable(false)]
        public btnHelp BtnHelp
        { get => btnHelp; }
        #endregion
        #region Constructors
        public ucFormOperations()//Don't Remove Constructor Its Cause Designer
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chaining to this() creates btnHelp before its ManageHelpFileForm and TranslateForm are
        /// assigned.
        /// </summary>
        public ucFormOperations(IManageHelpFilesForm _manageHelpFileForm, ITranslateForm _translateForm) : this()
        {
            BtnHelp.ManageHelpFileForm = _manageHelpFileForm;
            BtnHelp.TranslateForm = _translateForm;
        }
        #endregion

        #region event
        private void ucFormOperations_Load(object sender, EventArgs e)
        {
            // At design time there is no real host form to hook, so wiring keys would only affect
            // the designer surface.
            if (DesignMode) return;
            // If the control is not yet placed on a form, FindForm returns null and no keyboard
            // shortcuts are wired.
            Form thisForm = FindForm();
            if (thisForm != null)
            {
                // The form, not this control, becomes the KeyDown sender, which is what lets
                // FindForm_KeyDown read the form as an IBridgeForm.
                thisForm.KeyDown += FindForm_KeyDown;
            }
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            BtnSubmit_Clicked?.Invoke(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Subscribers run before the form closes, so they can still read its state. If a
            // subscriber throws, Close is never reached.
            BtnCancel_Clicked?.Invoke(sender, e);
            if (ParentForm != null)
                ParentForm.Close();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            BtnAdd_Clicked?.Invoke(sender, e);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            BtnDelete_Clicked?.Invoke(sender, e);
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            BtnEdit_Clicked?.Invoke(sender, e);
        }
        #endregion
        #region Key Event
        /// <summary>
        /// Maps one key to at most one action, because the branches are exclusive. An action runs
        /// only when its Show flag is set and ControlHelper.IsActive accepts the button.
        /// </summary>
        private void FindForm_KeyDown(object sender, KeyEventArgs e)
        {
            // A form that does not implement IBridgeForm keeps both permissions true, so edit and
            // delete by key are unrestricted there.
            IBridgeForm bridgeForm = sender as IBridgeForm;
            bool allowDelete = true;
            bool allowEdit = true;
            if (bridgeForm != null)
            { allowDelete = bridgeForm.AllowDelete; allowEdit = bridgeForm.AllowEdit; }
            // F2 is shared. Submit wins whenever it is shown and active, and edit is considered
            // only otherwise, still gated by AllowEdit. Insert has no permission check.
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                //Esc
                if (ShowBtnCancel && BELNOREL.ControlHelper.IsActive(btnCancel))
                    btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                //F2
                if (ShowBtnSubmit && BELNOREL.ControlHelper.IsActive(BtnSubmit))
                    btnSubmit_Click(null, null);
                else if (ShowBtnEdit && BELNOREL.ControlHelper.IsActive(BtnEdit))
                { if (allowEdit) btnEdit_Click(null, null); }
            }
            else if (KeyTools.IsKey(Keys.Insert, e))
            {
                //Insert
                if (ShowBtnAdd && BELNOREL.ControlHelper.IsActive(BtnAdd))
                    btnAdd_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Delete, e))
            {
                // A delete blocked by AllowDelete is dropped silently, with no message to the
                // user.
                if (ShowBtnDelete && BELNOREL.ControlHelper.IsActive(BtnDelete))
                {
                    if (allowDelete)
                        btnDelete_Click(null, null);
                }
            }
        }

        #endregion
    }
}
