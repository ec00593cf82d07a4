/*
 * Provides a dialog for creating or editing one zink record. The caller sets ID before showing the
 * form: -1 means a new record, and any other value loads that row. On load, the form checks module
 * and access rights, fills the lookup controls, and then copies the stored row and its extra
 * properties into the controls. Submit writes the row and its property values inside one
 * transaction, sets Submitted and closes the form. The screen layout is restored on load and saved
 * on close.
 */
namespace mChapyar
{
    using BELNOREL;
    using BELNOREL.Tools;
    using mChapyar.database_classes;
    using mChapyar.Properties;
    using mChapyar.user_control;
    using BELNOREL.UserControls;
    using mChapyar.utils_class;
    using System;
    using System.ComponentModel;
    using System.Transactions;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using toolsSpace;
    using ucSelectItem = mChapyar.user_control.ucSelectItem;
    using ucSelectPerson = mChapyar.user_control.ucSelectPerson;
    using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
    using refTypeEnum = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum;
    using System.Linq;

    public partial class frmZink : RadForm
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label4;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtZinkCode;
        private Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSubName;
        private Label label2;
        private Label label1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private ucSelectItem cmxMachineType;
        private Label label7;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtZinkLocation;
        private Label label6;
        private Label label5;
        private ucSelectPerson cmxPerson;
        private NumericUpDown nudNumberOfZink;
        private ucSelectItem cmxColorType;
        private Label label8;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private Label label9;
        private ucSelectWidthHeight ucSelectWidthHeight1;
        private ucSelectWidthHeight ucSelectWidthHeight2;
        private Label label10;
        private Label label11;
        private ucPropertyFiller ucPropertyFiller1;
        private Telerik.WinControls.UI.RadCollapsiblePanel radCollapsiblePanel1;
        private Label label12;
        private ucSelectPicture ucSelectPicture1;
        /// <summary>
        /// One ZinkClass instance serves all record work: select on load, then insert or update on
        /// submit.
        /// </summary>
        private ZinkClass zc = new ZinkClass();
        private IContainer components = null;

        public frmZink()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Callers read Submitted after the dialog closes to learn whether anything was saved.
            this.Submitted = false;
            base.Close();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the row write and the property write below run in this scope, so they are
                // committed together or not at all.
                TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted, default(TimeSpan));
                // The original ID is kept so it can be put back if the transaction does not
                // commit.
                int originalID = this.ID;
                bool committed = false;
                try
                {
                    // An ID of -1 marks a new record. insert returns the new key, and the form
                    // then treats itself as editing that row.
                    if (this.ID == -1)
                    {
                        this.ID = this.zc.insert(this.txtName.Text, this.txtSubName.Text, this.txtZinkCode.Text, this.cmxMachineType.SelectedInt, this.cmxPerson.SelectedInt, this.ucSelectWidthHeight1.SelectedWidth, this.ucSelectWidthHeight1.SelectedHeight, this.txtZinkLocation.Text, (int) this.nudNumberOfZink.Value, this.cmxColorType.SelectedInt, this.txtDescription.Text, this.ucSelectPicture1.FilePath, this.ucSelectPicture1.SelectedImage, false);
                    }
                    else
                    {
                        this.zc.update(this.ID, this.txtName.Text, this.txtSubName.Text, this.txtZinkCode.Text, this.cmxMachineType.SelectedInt, this.cmxPerson.SelectedInt, this.ucSelectWidthHeight1.SelectedWidth, this.ucSelectWidthHeight1.SelectedHeight, this.txtZinkLocation.Text, (int) this.nudNumberOfZink.Value, this.cmxColorType.SelectedInt, this.txtDescription.Text, this.ucSelectPicture1.FilePath, this.ucSelectPicture1.SelectedImage, false);
                    }
                    // On the update path, ID is already not -1, so this check only catches an
                    // insert that returned -1.
                    if (this.ID != -1)
                    {
                        // Each property control's class and value become a PropertyTuple, stored
                        // against this zink's ID under refTypeEnum.Zink.
                        new BELNOREL.ChapyarBT.BUS.tableRefIDPropertyClass().insertValues(this.ucPropertyFiller1.PropertyControls.Select(p => new BELNOREL.ChapyarBT.BUS.PropertyTuple(p.PropertyClass, p.PropertyValue)).ToList(), refTypeEnum.Zink, this.ID);
                        // Complete is reached only after both writes succeed. Otherwise the scope
                        // is disposed without it and the work is rolled back.
                        ts.Complete();
                        committed = true;
                        this.Submitted = true;
                        base.Close();
                    }
                    else
                    {
                        throw new Exception("Error in inserting new Zink row. It may have occured due to database design problem.");
                    }
                }
                finally
                {
                    if (ts != null) ((IDisposable)ts).Dispose();
                    // Example: a new record gets ID 42 from insert, then the property write
                    // throws. The rollback removes row 42, and ID returns to -1, so the next
                    // submit inserts again instead of updating a row that no longer exists.
                    if (!committed) this.ID = originalID;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged here and the form stays open, so the user can correct the
                // input and submit again.
                errorHandler.writeError(classEnum.frmZink, subErrors.btnSubmit_Click, ex, true, "", false, false);
            }
        }

        /// <summary>
        /// Rights are checked against the current ID: edit rights when a record is loaded, insert
        /// rights when ID is -1.
        /// </summary>
        private void FormAuthorization()
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.ZinkArchive))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                // BeginInvoke only queues the close, so the rest of the Load handler still runs
                // before the form closes.
                base.BeginInvoke(new MethodInvoker(base.Close));
            }
            else if (this.ID != -1)
            {
                if (!accessGroupUtils.checkAccess(programPartsEnum.ManageZinkArchive, accessTypeEnum.edit, true))
                {
                    base.BeginInvoke(new MethodInvoker(base.Close));
                }
            }
            else if (!accessGroupUtils.checkAccess(programPartsEnum.ManageZinkArchive, accessTypeEnum.insert, true))
            {
                base.BeginInvoke(new MethodInvoker(base.Close));
            }
        }

        private void frmZink_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SaveFormLayout();
        }

        private void frmZink_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                // The handlers ignore sender and args, so passing null is harmless. Escape cancels
                // and F2 submits.
                this.btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                this.btnSubmit_Click(null, null);
            }
        }

        /// <summary>
        /// The order matters. Authorization comes first, the lookup controls must be filled before
        /// InitializeForm assigns their selected values, and a failure in either step closes the
        /// form after it is logged.
        /// </summary>
        private void frmZink_Load(object sender, EventArgs e)
        {
            try
            {
                this.FormAuthorization();
                this.LoadDataSets();
                this.InitializeForm();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmZink, subErrors.formLoad, ex, true, "", false, false);
                base.BeginInvoke(new MethodInvoker(base.Close));
            }
        }

        private void InitializeForm()
        {
            try
            {
                // The layout is keyed by form name and user ID. SaveFormLayout writes it back on
                // close with the same key.
                LayoutHelper.loadLayout(base.Name, Settings.Default.userID, this.cmxPerson.EditorControl);
                if (this.ID != -1)
                {
                    this.zc.select(this.ID);
                    this.txtName.Text = this.zc.ZINK_NAME;
                    this.txtSubName.Text = this.zc.ZINK_SUB_NAME;
                    this.txtZinkCode.Text = this.zc.ZINK_CODE;
                    this.cmxMachineType.SelectedValue = this.zc.MACHINE_TYPE;
                    this.cmxPerson.SelectedValue = this.zc.PERSON_ID;
                    this.txtZinkLocation.Text = this.zc.LOCATION;
                    // A stored count outside the control's minimum and maximum makes this
                    // assignment throw. That exception is logged here, then rethrown to the Load
                    // handler, which closes the form.
                    this.nudNumberOfZink.Value = this.zc.NUMBER_OF_ZINK;
                    this.cmxColorType.SelectedValue = this.zc.COLOR_TYPE;
                    this.ucSelectWidthHeight1.SelectedWidth = this.zc.WIDTH;
                    this.ucSelectWidthHeight1.SelectedHeight = this.zc.HEIGHT;
                    // This runs after both width and height are set, so the default size selector
                    // matches the stored pair.
                    this.ucSelectWidthHeight1.UpdateDefaultSizeComboBox();
                    this.txtDescription.Text = this.zc.DESCRIPTION;
                    this.ucSelectPicture1.SelectedImage = this.zc.FILE_THUMBNAIL;
                    this.ucSelectPicture1.FilePath = this.zc.FILE_PATH;
                }
                // This runs for new records too, with ID -1, so the property controls are built
                // either way.
                this.ucPropertyFiller1.FillControl(refTypeEnum.Zink, this.ID);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmZink, subErrors.InitializeForm, ex, false, "", false, false);
                throw ex;
            }
        }

        private void LoadDataSets()
        {
            try
            {
                this.ucSelectWidthHeight1.LoadDataset();
                // The number passed to LoadDataSet selects which item list each combo box shows.
                this.cmxMachineType.LoadDataSet(4, null, false);
                this.cmxColorType.LoadDataSet(5, null, false);
                this.cmxPerson.LoadDataSet(0, -1, -1, false);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmZink, subErrors.LoadDataSet, ex, false, "", false, false);
                throw ex;
            }
        }

        private void SaveFormLayout()
        {
            // Called from FormClosed, so the layout is saved however the form was closed.
            LayoutHelper.saveLayout(base.Name, Settings.Default.userID, this.cmxPerson.EditorControl);
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is set by the designer code and holds its disposable parts.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// -1 means a new record. A successful insert replaces it with the new key.
        /// </summary>
        public int ID { get; set; } = -1;
        /// <summary>
        /// Set to true only after a committed submit, and set to false by cancel.
        /// </summary>
        public bool Submitted { get; set; } = false;
    }
}
