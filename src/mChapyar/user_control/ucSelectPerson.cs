/*
 * A person picker that wraps a multi-column combo box bound to the PersonCompact table of an order
 * dataset, with an optional partner check box, search button, column chooser, caption and help
 * icon. Rows are loaded through the table adapter, either directly by LoadDataSet or on a
 * BackgroundWorker by LoadDataSetAsync. The async path detaches the combo's data source and shows
 * a waiting bar between StartWaiting and StopWaiting. Picking a row refreshes SelectedPerson and
 * re-raises SelectedIndexChanged. Toggling the partner box enables or disables the combo and
 * search button and raises IsPartnerCheckedChanged.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.Controls;
using mChapyar.database_classes;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using mChapyar.user_control.General;
using mChapyar.utils_class;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace mChapyar.user_control
{


    [DefaultEvent("SelectedIndexChanged")]
    public partial class ucSelectPerson: UserControl
    {
        /// <summary>
        /// Flags behind the Show* properties; each setter also pushes its value onto the matching
        /// child control.
        /// </summary>
        private bool _showPartner = false;
        private bool _showSearch = false;
        private bool _showColumnChooser = false;
        private bool _showCaption = false;
        private bool _showControlHelp = false;
        private int partnerWidth = 50;
        private string _partnerCaption;
        private int _captionWidth = 50;
        /// <summary>
        /// One worker is shared by every LoadDataSetAsync call, which starts a load only while the
        /// worker is not busy.
        /// </summary>
        BackgroundWorker bgw = new BackgroundWorker();
        RadWaitingBar bar = new RadWaitingBar();
        public event EventHandler SelectedIndexChanged;
        public event EventHandler IsPartnerCheckedChanged;

        /// <summary>
        /// When true, checking the partner box is refused unless the partner module is active, as
        /// in chxPartner_ToggleStateChanged.
        /// </summary>
        public bool partnerEffect { get; set; }
        /// <summary>
        /// The setter runs updatePartner, which reruns the toggle handler, so setting this can
        /// change the enabled state and raise IsPartnerCheckedChanged.
        /// </summary>
        public bool ShowPartner
        {
            get { return _showPartner; }
            set
            {
                _showPartner = value;
                updatePartner();
            }
        }
        public int PartnerWidth
        {
            get { return partnerWidth; }
            set
            {
                partnerWidth = value;
                updatePartner();
            }
        }
        public bool ShowSearch
        {
            get { return _showSearch; }
            set 
            { 
                _showSearch = value;
                updateSearchVisibility();
            }
        }

        public bool IsPartnerChecked
        {
            get { return chxPartner.Checked; }
            set { chxPartner.Checked = value; }
        }

        public string PartnerCatpion
        {
            get { return _partnerCaption; }
            set
            {
                _partnerCaption = value;
                chxPartner.Text = value;
            }
        }

        public bool ShowColumnChooser
        {
            get { return _showColumnChooser; }
            set
            {
                _showColumnChooser = value;
                btnColumnChooser.Visible = value;
            }
        }
        public object SelectedValue
        {
            get { return cmxCustomer.SelectedValue; }
            set { cmxCustomer.SelectedValue = value; }
        }
        /// <summary>
        /// A null selection reads as -1; any other value is unboxed to int, which matches the
        /// int-typed id column used as ValueMember.
        /// </summary>
        public int SelectedInt
        {
            get { return (int)(SelectedValue ?? -1); }
            set { SelectedValue = value; }
        }
        /// <summary>
        /// Reads the binding source's Current item rather than the combo, and yields null when
        /// there is no current item.
        /// </summary>
        public orderDataSet.PersonCompactRow SelectedRow
        {
            get { return (orderDataSet.PersonCompactRow)((System.Data.DataRowView)personCompactBindingSource.Current)?.Row; }
        }
        public RadGridView EditorControl{get{return this.cmxCustomer.EditorControl;}}
        public RadMultiColumnComboBox ComboBox { get { return cmxCustomer; } }
        public object DataSource
        {
            get { return cmxCustomer.DataSource; }
            set { cmxCustomer.DataSource = value; }
        }
        /// <summary>
        /// The setter swaps only the field: LoadDataSet then fills this source and StopWaiting
        /// rebinds the combo to it, but the combo's current DataSource is left as it is.
        /// </summary>
        public BindingSource BindingSource
        {
            get { return personCompactBindingSource; }
            set { personCompactBindingSource = value; }
        }

        /// <summary>
        /// The filter values from the last LoadDataSet call, kept so btnSearch_Click can reload the
        /// same subset.
        /// </summary>
        public int Search_IsDelete { get; set; }
        public int Search_IsSeller { get; set; }
        public int Search_IsPartner { get; set; }


        /// <summary>
        /// عرض متن کپشن
        /// </summary>
        public int CaptionWidth
        {
            get { return _captionWidth; }
            set
            {
                _captionWidth = value;
                label1.Width = value;
            }
        }
        /// <summary>
        /// متن کپشن
        /// </summary>
        public string Caption
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }
        /// <summary>
        /// نمایش کپشن
        /// </summary>
        public bool ShowCaption
        {
            get { return _showCaption; }
            set
            {
                _showCaption = value;
                label1.Visible = value;
            }
        }
        public bool ShowControlHelp
        {
            get { return _showControlHelp; }
            set
            {
                _showControlHelp = value;
                ucControlHelp1.Visible = value;
            }
        }
        public string HelpString
        {
            get { return ucControlHelp1.HelpString; }
            set { ucControlHelp1.HelpString = value; }
        }
        /// <summary>
        /// Refreshed through select(...) on every selection change of the combo.
        /// </summary>
        public personClass SelectedPerson= new personClass();
        public ucSelectPerson()
        {
            InitializeComponent();
            bar = Helper.GetRectangularWaitingBar();
            this.Controls.Add(bar);
            bar.Visible = false;
            bar.BringToFront();
            // With AutoFilter on, the combo matches typed text through this descriptor, so
            // matching runs against the hidden searchColumn rather than the displayed nameCompany.
            FilterDescriptor filter = new FilterDescriptor();
            filter.PropertyName = "searchColumn";
            filter.Operator = Telerik.WinControls.Data.FilterOperator.Contains;
            this.cmxCustomer.EditorControl.MasterTemplate.FilterDescriptors.Add(filter);

            // Overrides the auto-size set by the designer and gives the drop-down a fixed height
            // of 200.
            cmxCustomer.MultiColumnComboBoxElement.AutoSizeDropDownHeight = false;
            this.cmxCustomer.MultiColumnComboBoxElement.DropDownHeight = 200;
        }
        public void LoadDataSet(BindingSource bs)
        {
            personCompactBindingSource = bs;
        }
        /// <summary>
        /// The binding source's DataSource must be an orderDataSet for the cast to work.
        /// ClearBeforeFill is set, so each fill replaces the earlier rows. The async caller skips
        /// the reset to -1 because StopWaiting does it after the worker finishes.
        /// </summary>
        public void LoadDataSet(int isDelete, int isSeller, int isPartner, bool async = false)
        {
            this.Search_IsDelete = isDelete;
            this.Search_IsSeller = isSeller;
            this.Search_IsPartner = isPartner;
            personCompactTableAdapter.FillByExtendedRow(((orderDataSet)personCompactBindingSource.DataSource).PersonCompact, isDelete, isSeller, isPartner);
            if (!async)
            SelectedValue = -1;

        }
        /// <summary>
        /// Unbinding the combo keeps it from reading the table while the worker refills it.
        /// </summary>
        public void StartWaiting()
        {
            bar.Visible = true;
            bar.BringToFront();
            bar.StartWaiting();
            cmxCustomer.DataSource = null;
        }
        public void StopWaiting()
        {
            bar.Visible = false;
            bar.StopWaiting();
            cmxCustomer.DataSource = personCompactBindingSource;
            SelectedValue = -1;
        }
        /// <summary>
        /// The handlers are attached for each call and removed again in done, so repeated loads do
        /// not stack them. Any worker exception is shown only after the combo has been rebound.
        /// </summary>
        public void LoadDataSetAsync(int isDelete, int isSeller, int isPartner)
        {
            DoWorkEventHandler work = (s, e) =>
            {
                LoadDataSet(isDelete, isSeller, isPartner, true);
            };
            RunWorkerCompletedEventHandler done = null;
            done = (s, e) =>
            {
                bgw.DoWork -= work;
                bgw.RunWorkerCompleted -= done;
                StopWaiting();
                if (e.Error != null)
                    tools.showMessageBox("خطا", e.Error.Message, false);
            };
            if (!bgw.IsBusy)
            {
                bgw.DoWork += work;
                bgw.RunWorkerCompleted += done;
                StartWaiting();
               
                bgw.RunWorkerAsync();
                
            }
           
        }
        private void updateSearchVisibility()
        {
            btnSearch.Visible = ShowSearch;
        }
        private void updatePartner()
        {
            chxPartner.Visible = ShowPartner;
            chxPartner.Width = partnerWidth;
            // Calling the handler with nulls reapplies the enabled state after a visibility or
            // width change.
            chxPartner_ToggleStateChanged(null, null);
            
        }
        private void cmxCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection is passed as -1.
            SelectedPerson.select((int)(SelectedValue ?? -1), true, false);
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(cmxCustomer, e);
        }

        private void cmxCustomer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key is swapped for its converted form; Convert.ToChar needs the conversion to
            // return exactly one character.
            e.KeyChar = Convert.ToChar(tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        private void ucSelectPerson_Load(object sender, EventArgs e)
        {
            updatePartner();
            updateSearchVisibility();
        }

        private void chxPartner_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // With the partner box hidden, the combo and search button are always enabled,
            // whatever the check state.
            if (!ShowPartner)
            {
                btnSearch.Enabled = cmxCustomer.Enabled = true;
            }
            else
            {
                // The module check runs only when partnerEffect is set. A refused check is undone
                // and the handler returns before the enabled state is updated or the event is
                // raised.
                if (partnerEffect)
                    if (!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری) && chxPartner.Checked)
                    {
                        tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم\u200Cافزار تماس بگیرید", false);
                        chxPartner.Checked = false;
                        return;
                    }

                // With the partner box shown, picking is possible only while it is checked, and
                // unchecking clears the selection to -1.
                btnSearch.Enabled = cmxCustomer.Enabled = chxPartner.Checked;
                if (!chxPartner.Checked)
                {
                    cmxCustomer.SelectedValue = -1; 
                }
                if (this.IsPartnerCheckedChanged != null) IsPartnerCheckedChanged(this.chxPartner, new EventArgs());

            }
        }

        private void btnColumnChooser_Click(object sender, EventArgs e)
        {
            using (BELNOREL.ChapyarForms.frmColumnChooser frm=new BELNOREL.ChapyarForms.frmColumnChooser(cmxCustomer.EditorControl))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The current selection is kept unless the dialog returns an id other than -1. The list is
        /// then reloaded with the stored filters, which resets the selection to -1, so the kept
        /// value is applied afterwards.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            using (frmManagePersons frm=new frmManagePersons())
            {
                frm.selectMode = true;
                // The dialog gets ShowPartner here, while the reload below uses Search_IsPartner.
                frm.isPartner = this.ShowPartner;
                frm.isSeller = Search_IsSeller == 1;
                frm.ShowDialog();
                object value=cmxCustomer.SelectedValue;
                if (frm.selectedID != -1) {
                    value = frm.selectedID;
                }
                LoadDataSet(Search_IsDelete, Search_IsSeller, Search_IsPartner);
                cmxCustomer.SelectedValue = value;
            }
        }
    }
}
