/*
 * Edits the header fields of a quick warehouse document and exposes them as properties for the
 * hosting form. LoadDataSets binds the store list, with the consignment store inserted first, and
 * loads both person pickers. Setting StoreID needs that bound list, so the load comes first.
 * Changing the store, by the user or through StoreID, shows the owner picker only for the
 * consignment store. UpdateControlValues copies a saved warehouse document or a purchase order
 * into the fields.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.QuickSanadAnbar
{
    /// <summary>
    /// The header of a quick warehouse document or purchase: store, date, description, and for a
    /// purchase its seller and factor number. The consignment store (0) also asks for the person
    /// whose goods it holds.
    /// </summary>
    public class ucQuickSanadAnbar_SanadDetails : UserControl
    {
        private TableLayoutPanel tlpMain;
        private RadLabel lblStore;
        private RadDropDownList cmxStore;
        private RadLabel lblAmaniPerson;
        private BELNOREL.UserControls.ucSelectPerson ucAmaniPerson;
        private RadLabel lblEntryDate;
        private BELNOREL.UserControls.UCDatePicker dtpEntryDate;
        private RadLabel lblPerson;
        private BELNOREL.UserControls.ucSelectPerson ucPerson;
        private RadLabel lblFactorID;
        private NumericUpDown nudFactorID;
        private RadLabel lblDescription;
        private RadTextBox txtDescription;
        private configurationClass config = new configurationClass();

        public ucQuickSanadAnbar_SanadDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a 4×3 grid of label and control pairs, then runs UpdateAmaniPersonVisibility
        /// once; with no store chosen yet (StoreID -1), the owner picker starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 3 };
            this.lblStore = new RadLabel { Text = "انبار" };
            this.cmxStore = new RadDropDownList { Name = "cmxStore", DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList };
            this.lblAmaniPerson = new RadLabel { Text = "صاحب کالا" };
            this.ucAmaniPerson = new BELNOREL.UserControls.ucSelectPerson { Name = "ucAmaniPerson" };
            this.lblEntryDate = new RadLabel { Text = "تاریخ ثبت" };
            this.dtpEntryDate = new BELNOREL.UserControls.UCDatePicker { Name = "dtpEntryDate" };
            this.lblPerson = new RadLabel { Text = "فروشنده" };
            this.ucPerson = new BELNOREL.UserControls.ucSelectPerson { Name = "ucPerson" };
            this.lblFactorID = new RadLabel { Text = "شماره فاکتور" };
            this.nudFactorID = new NumericUpDown { Name = "nudFactorID", Maximum = int.MaxValue, Minimum = 0 };
            this.lblDescription = new RadLabel { Text = "توضیحات" };
            this.txtDescription = new RadTextBox { Name = "txtDescription", Dock = DockStyle.Fill };
            this.tlpMain.Controls.Add(this.lblStore, 0, 0);
            this.tlpMain.Controls.Add(this.cmxStore, 1, 0);
            this.tlpMain.Controls.Add(this.lblAmaniPerson, 2, 0);
            this.tlpMain.Controls.Add(this.ucAmaniPerson, 3, 0);
            this.tlpMain.Controls.Add(this.lblEntryDate, 0, 1);
            this.tlpMain.Controls.Add(this.dtpEntryDate, 1, 1);
            this.tlpMain.Controls.Add(this.lblPerson, 2, 1);
            this.tlpMain.Controls.Add(this.ucPerson, 3, 1);
            this.tlpMain.Controls.Add(this.lblFactorID, 0, 2);
            this.tlpMain.Controls.Add(this.nudFactorID, 1, 2);
            this.tlpMain.Controls.Add(this.lblDescription, 2, 2);
            this.tlpMain.Controls.Add(this.txtDescription, 3, 2);
            this.cmxStore.SelectedIndexChanged += (s, e) => UpdateAmaniPersonVisibility();
            this.Controls.Add(this.tlpMain);
            this.Name = "ucQuickSanadAnbar_SanadDetails";
            this.Size = new System.Drawing.Size(897, 81);
            this.dtpEntryDate.Value = DateTime.Now;
            UpdateAmaniPersonVisibility();
        }

        public BELNOREL.UserControls.ucSelectPerson Person
        {
            get { return ucPerson; }
        }

        public BELNOREL.UserControls.ucSelectPerson AmaniPerson
        {
            get { return ucAmaniPerson; }
        }

        public BELNOREL.UserControls.UCDatePicker DatePicker_EntryDate
        {
            get { return dtpEntryDate; }
        }

        public DateTime? EntryDate
        {
            get { return dtpEntryDate.Value; }
            set { dtpEntryDate.Value = value; }
        }

        public int FactorID
        {
            get { return (int)nudFactorID.Value; }
            // Negative values become 0 because NumericUpDown throws for a value below Minimum;
            // Maximum is int.MaxValue, so the getter's cast always fits.
            set { nudFactorID.Value = Math.Max(0, value); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        /// <summary>
        /// The chosen store, -1 while none is chosen, 0 for the consignment store.
        /// </summary>
        public int StoreID
        {
            // A null SelectedValue, as before LoadDataSets or with nothing chosen, reads as -1.
            get { return cmxStore.SelectedValue == null ? -1 : Convert.ToInt32(cmxStore.SelectedValue); }
            // Visibility is refreshed directly here as well as by the SelectedIndexChanged
            // handler.
            set { cmxStore.SelectedValue = value; UpdateAmaniPersonVisibility(); }
        }

        public bool ShowPerson
        {
            get { return ucPerson.Visible; }
            // The label is hidden together with its picker; ShowFactorID works the same way.
            set { ucPerson.Visible = lblPerson.Visible = value; }
        }

        public bool ShowFactorID
        {
            get { return nudFactorID.Visible; }
            set { nudFactorID.Visible = lblFactorID.Visible = value; }
        }

        private void UpdateAmaniPersonVisibility()
        {
            // The owner row shows only when StoreID equals storeClass.AmaniStoreID; with -1 or any
            // ordinary store it is hidden.
            ucAmaniPerson.Visible = lblAmaniPerson.Visible = StoreID == storeClass.AmaniStoreID;
        }

        public void InitControl(configurationClass _config)
        {
            // Replaces the configurationClass created with the control.
            this.config = _config;
        }

        /// <summary>
        /// Lists the stores that are not deleted and the consignment store, with storeID chosen.
        /// </summary>
        public void LoadDataSets(int storeID)
        {
            storeClass store = new storeClass();
            List<storeClass> stores = store.getList(store.selectAll(0), false);
            stores.Insert(0, storeClass.GetAmaniStore(-1, ""));
            // DisplayMember and ValueMember are set before DataSource so the binding uses NAME and
            // ID as soon as the list is attached; SelectedValue then holds the store IDs that
            // StoreID converts to int.
            cmxStore.DisplayMember = "NAME";
            cmxStore.ValueMember = "ID";
            cmxStore.DataSource = stores;
            ucPerson.LoadDataSet(0, -1, -1);
            ucAmaniPerson.LoadDataSet(0, -1, -1);
            // -1 keeps whatever selection the binding made; any other ID selects that store and
            // updates the owner row.
            if (storeID != -1)
                StoreID = storeID;
        }

        public void UpdateControlValues(sanadAnbarClass sanadAnbar)
        {
            try
            {
                EntryDate = sanadAnbar.ENTRY_DATE;
                Description = sanadAnbar.DESCRIPTION;
                // A document's store is the store of its stock rows.
                if (sanadAnbar.KalaLogList.Count > 0)
                {
                    // Only the first stock row is read, both for the store and, for the
                    // consignment store, for the owner; with no rows, the store and owner keep
                    // their previous values.
                    StoreID = sanadAnbar.KalaLogList[0].STOREID;
                    if (StoreID == storeClass.AmaniStoreID)
                        ucAmaniPerson.SelectedInt = sanadAnbar.KalaLogList[0].PERSON_ID;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.ucQuickSanadAnbar_SanadDetails, subErrors.UpdateControlValues_BySanadAnbar, ex, false);
                // The error is logged and then rethrown unchanged, so the caller still sees the
                // failure.
                throw;
            }
        }

        /// <summary>
        /// Fills date, description, seller and factor number; the store is left as it is.
        /// </summary>
        public void UpdateControlValues(orderClass order)
        {
            try
            {
                EntryDate = order.ENTRY_DATE;
                Description = order.DESCRIPTION;
                ucPerson.SelectedInt = order.PERSON_ID;
                int factorID;
                // FACTOR_ID is text: "125" sets 125, an empty or non-numeric value keeps the
                // current number, and "-5" becomes 0 through the FactorID setter.
                if (int.TryParse(order.FACTOR_ID, out factorID))
                    FactorID = factorID;
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.ucQuickSanadAnbar_SanadDetails, subErrors.UpdateControlValues_ByOrder, ex, false);
                throw;
            }
        }
    }
}
