/*
 * Shows the stock movement records of one chosen item in a read-only grid and keeps a small panel
 * with the item's remaining stock up to date. The Load handler checks the module and the access
 * rights, then InitializeForm loads the settings, the stores and the persons, and sets the default
 * dates, store and person. The Show button picks a column layout for the chosen view, builds a
 * date range and runs the search through the shared klc object. The result is kept in klcList for
 * both the grid and printing. Changing the store or the item recalculates the remaining stock
 * separately, and closing the form logs the close and disposes config.
 */
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using vahedTypeEnum = BELNOREL.ChapyarBT.BUS.vahedTypeEnum;
using kalaLogClass = BELNOREL.ChapyarBT.BUS.kalaLogClass;
using BELNOREL.ChapyarBT;
namespace mChapyar
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using BELNOREL.Tools;
    using BELNOREL.Tools.ProcessTools;
    using mChapyar.database_classes;
    using mChapyar.Properties;
    using mChapyar.user_control;
    using mChapyar.utils_class;
    using Telerik.WinControls;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;
    using toolsSpace;

    /// <summary>
    /// Shows the stock movement card of one item, filtered by store, item, person and date, in a
    /// quantity view or a value view. The grid layout is saved per user and per view.
    /// </summary>
    public class frmKalaLog : RadForm
    {
        private IContainer components;
        private GroupBox groupBox1;
        private orderDataSet orderDataSet;
        private chapYarDataSet chapYarDataSet;
        private BindingSource kalaBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.kalaTableAdapter kalaTableAdapter;
        private Label label2;
        private ComboBox cmxKardeksType;
        private RadButton btnShowKardeks;
        private EnumBinder enumBinder1;
        private BindingSource kalaLogClassBindingSource;
        private BindingSource storeBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.storeTableAdapter storeTableAdapter;
        private BindingSource rasteEnumManagerBindingSource;
        private BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private RadGridView dgvKardeks;
        private RadButton btnSaveLayout;
        private ToolTip mainToolTip;
        private RadButton btnPrint;
        /// <summary>
        /// Shared search object: btnShowKardeks_Click opens its connection, runs search and getList
        /// on it, then closes it. The stock panel uses its own fresh instance instead.
        /// </summary>
        private kalaLogClass klc = new kalaLogClass();
        /// <summary>
        /// Holds the rows of the most recent search. The grid's binding source and btnPrint_Click
        /// both read this list, so printing always reflects the last search, even after the filters
        /// are changed.
        /// </summary>
        private List<kalaLogClass> klcList = new List<kalaLogClass>();
        /// <summary>
        /// rem only produces the list stored in rems, which InitializeForm binds to
        /// rasteEnumManagerBindingSource.
        /// </summary>
        private rasteEnumManager rem = new rasteEnumManager();
        private List<rasteEnumManager> rems = new List<rasteEnumManager>();
        /// <summary>
        /// Filled by select in InitializeForm; the default store, the ShowAll flag of the item
        /// selector and the stock-panel rule are all read from it after that call.
        /// </summary>
        private configurationClass config = new configurationClass();
        private kalaClass kc = new kalaClass();
        private bool allowChangeRaste = true;
        private bool allowChangeGroup = true;
        private Panel pnlDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpFromDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpUntilDate;
        private Label label3;
        private Label label4;
        private bool designMode = false;
        private EnumBinder enumBinder2;
        private GroupBox gpxKalaRemain;
        private Label lblRemainMetrajMoraba;
        private Label label6;
        private Label lblRemainQty;
        private Label label11;
        private RadDropDownList cmxStore;
        private RadButton btnSearchStores;
        private Label label25;
        private RadMultiColumnComboBox cmxPerson;
        private BindingSource personBindingSource;
        private RadButton btnSearchPersons;
        private Label label1;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        private RadCheckBox chxNotConsiderDate;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        /// <summary>
        /// Supplies the item, its raste and its group to the search; SelectedStuffID of -1 means no
        /// item is chosen, and several methods stop early on that value.
        /// </summary>
        private ucSelectKala ucSelectKala1;
        private Panel panel1;

        /// <summary>
        /// Only builds the controls; nothing is read from the database until the Load event runs.
        /// </summary>
        public frmKalaLog()
        {
            this.InitializeComponent();
        }

        private void frmKalaLog_Load(object sender, EventArgs e)
        {
            // Records the opening in the user behaviour log; FormClosed writes the matching close
            // entry.
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");
            if (!mySettingClass.isModuleActive(ModulesEnum.مشاهده_کاردکس_کالا))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                // Close is queued with BeginInvoke instead of being called inside Load, so it runs
                // after the Load handler finishes.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            // Both checks must pass. The first covers use rights, the second the password prompt;
            // failing either closes the form before any data is loaded.
            if (!accessGroupUtils.checkAccess(programPartsEnum.مشاهده_کاردکس_کالا, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.مشاهده_کاردکس_کالا, accessTypeEnum.askPassword, false))
            {
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            // Reached only when both access checks pass, so no table is filled for a user who is
            // refused.
            this.InitializeForm();
        }

        /// <summary>
        /// Order matters here: config must be loaded before DEFAULTSTOREID, SHOW_ALL_KALA and
        /// LoadDataSet read it, and the store table must be filled before cmxStore.SelectedValue is
        /// set, so the value can match a row.
        /// </summary>
        private void InitializeForm()
        {
            this.config.select(false, true);
            // Fills the store table that cmxStore shows through storeBindingSource.
            this.storeTableAdapter.FillByExtendedRow(this.chapYarDataSet.store);
            // getList(-1) returns the list bound to rasteEnumManagerBindingSource; ResetBindings
            // then makes bound controls read the new list.
            this.rems = this.rem.getList(-1);
            this.rasteEnumManagerBindingSource.DataSource = this.rems;
            this.rasteEnumManagerBindingSource.ResetBindings(false);
            // Fills the person table behind cmxPerson; btnSearchPersons_Click repeats this exact
            // call when it refreshes.
            this.personTableAdapter.FillByExtendedRow(this.orderDataSet.person, 0, -1, -1);
            // Index 0 is the quantity view, so the first search takes case 0 of the layout switch
            // unless the user changes the type.
            this.cmxKardeksType.SelectedIndex = 0;
            // The default range comes from the server clock, not the local one: yesterday through
            // today.
            DateTime now = dataBaseUtils.get_server_current_dateTime("");
            this.fadpFromDate.SelectedDateTime = now.AddDays(-1.0);
            this.fadpUntilDate.SelectedDateTime = now;
            // Applies the column visibility stored for this user and form to the grid before any
            // search runs.
            accessGroupUtils.setColumnVisible(-1, this.Name, this.dgvKardeks, Settings.Default.userID);
            // Setting the default store raises SelectedIndexChanged. No item is selected yet at
            // this point, so the stock panel is not updated.
            this.cmxStore.SelectedValue = this.config.DEFAULTSTOREID;
            this.ucSelectKala1.LoadDataSet(this.config);
            // The dropdown filter matches typed text anywhere inside searchColumn, which is hidden
            // in the grid but still filterable.
            FilterDescriptor descriptor = new FilterDescriptor {
                PropertyName = "searchColumn",
                Operator = FilterOperator.Contains
            };
            this.cmxPerson.EditorControl.MasterTemplate.FilterDescriptors.Add(descriptor);
            // Turns off automatic sizing so the fixed height of 200 pixels on the next line takes
            // effect.
            this.cmxPerson.MultiColumnComboBoxElement.AutoSizeDropDownHeight = false;
            this.cmxPerson.MultiColumnComboBoxElement.DropDownHeight = 200;
            // The person starts at -1, so the search cast always has an int value.
            this.cmxPerson.SelectedValue = -1;
            // The ShowAll mode of the item selector comes from the loaded configuration,
            // overriding the false set in InitializeComponent.
            this.ucSelectKala1.ShowAll =  config.SHOW_ALL_KALA;
        }

        /// <summary>
        /// Runs one search: it checks for an item, prepares the columns for the chosen view, builds
        /// the date bounds, asks for confirmation when dates are ignored, then queries and binds
        /// the result. Any exception is logged and the waiting form is always killed.
        /// </summary>
        private void btnShowKardeks_Click(object sender, EventArgs e)
        {
            Process process = null;
            try
            {
                // Nothing is searched until an item is chosen. The waiting form has not started
                // yet, so the finally block receives a null process.
                if (this.ucSelectKala1.SelectedStuffID == -1)
                {
                    return;
                }
                // cmxKardeksType holds exactly two items, so only indices 0 and 1 change the
                // columns; any other index leaves the grid as it is.
                switch (this.cmxKardeksType.SelectedIndex)
                {
                    case 0:
                        // The layout file name is userID + form name + grid name + "_QTY". It must
                        // match the name built in btnSaveLayout_Click, or a saved layout is never
                        // found. The path is relative, so it resolves against the current
                        // directory.
                        if (File.Exists(@"layouts\" + Settings.Default.userID.ToString() + this.Name + this.dgvKardeks.Name + "_QTY"))
                        {
                            this.dgvKardeks.LoadLayout(@"layouts\" + Settings.Default.userID.ToString() + this.Name + this.dgvKardeks.Name + "_QTY");
                            // A saved layout replaces the default column visibility set below, so
                            // neither is applied on top of the other.
                            break;
                        }
                        // Default quantity view: the in and out quantities are shown and the four
                        // price columns are hidden.
                        this.dgvKardeks.Columns["IN_VAHED_QTY"].IsVisible = true;
                        this.dgvKardeks.Columns["IN_VAHED_PRICE"].IsVisible = false;
                        this.dgvKardeks.Columns["IN_OVERALL_PRICE"].IsVisible = false;
                        this.dgvKardeks.Columns["OUT_VAHED_QTY"].IsVisible = true;
                        this.dgvKardeks.Columns["OUT_VAHED_PRICE"].IsVisible = false;
                        this.dgvKardeks.Columns["OUT_OVERALL_PRICE"].IsVisible = false;
                        break;

                    case 1:
                        // The value view keeps its own layout file with the "_PRICE" suffix,
                        // separate from the quantity view.
                        if (File.Exists(@"layouts\" + Settings.Default.userID.ToString() + this.Name + this.dgvKardeks.Name + "_PRICE"))
                        {
                            this.dgvKardeks.LoadLayout(@"layouts\" + Settings.Default.userID.ToString() + this.Name + this.dgvKardeks.Name + "_PRICE");
                            break;
                        }
                        // Default value view: the quantities stay visible and all four price
                        // columns are shown as well.
                        this.dgvKardeks.Columns["IN_VAHED_QTY"].IsVisible = true;
                        this.dgvKardeks.Columns["IN_VAHED_PRICE"].IsVisible = true;
                        this.dgvKardeks.Columns["IN_OVERALL_PRICE"].IsVisible = true;
                        this.dgvKardeks.Columns["OUT_VAHED_QTY"].IsVisible = true;
                        this.dgvKardeks.Columns["OUT_VAHED_PRICE"].IsVisible = true;
                        this.dgvKardeks.Columns["OUT_OVERALL_PRICE"].IsVisible = true;
                        break;
                }
                // When the date check box is ticked, both bounds stay at default(DateTime) and are
                // passed to the search unchanged.
                DateTime time = new DateTime();
                DateTime time2 = new DateTime();
                if (!this.chxNotConsiderDate.Checked)
                {
                    time = fadpFromDate.SelectedDateTime.Value;
                    // The start bound drops the picker's time of day so the range begins at
                    // midnight of the chosen day.
                    time = new DateTime(time.Year, time.Month, time.Day, 0, 0, 0);
                    time2 = fadpUntilDate.SelectedDateTime.Value;
                    // The end of the range is set to 23:59:59 (0x17, 0x3b, 0x3b) so records from
                    // the whole last day are included. For example, picking the same day in both
                    // pickers covers 00:00:00 through 23:59:59 of that day.
                    time2 = new DateTime(time2.Year, time2.Month, time2.Day, 0x17, 0x3b, 0x3b);
                }
                else
                {
                    // The question dialog's result decides the search; answering No returns before
                    // the waiting form or the connection is started.
                    DialogResult result = tools.showMessageBox("سوال", "جستجو بدون در نظر گرفتن تاریخ زمان‌بر می‌باشد، آیا با این حال باز هم مایل به جستجو هستید؟", false);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                // The waiting form is started only after the confirmation question, so it never
                // covers that dialog. The finally block kills it on success, on an exception and
                // on an early return.
                process = tools.showWaitingForm();
                // The connection is opened just for this search and closed right after getList
                // returns.
                this.klc.openConnection();
                // A store selection of null is sent as -1. The person value is cast directly,
                // which is why InitializeForm sets it to -1 first.
                this.klcList = this.klc.getList(this.klc.search((int) (this.cmxStore.SelectedValue ?? -1), 
                    this.ucSelectKala1.SelectedRasteID, 
                    this.ucSelectKala1.SelectedGroupID, 
                    this.ucSelectKala1.SelectedStuffID, 
                    (int)this.cmxPerson.SelectedValue, 
                    time, 
                    time2), true);
                this.klc.closeConnection();
                // The list is also kept in klcList because printing reads from it, not from the
                // grid.
                this.kalaLogClassBindingSource.DataSource = this.klcList;
                // ResetBindings(false) makes the grid re-read the new list without rebuilding its
                // columns, so the layout chosen above is kept.
                this.kalaLogClassBindingSource.ResetBindings(false);
            }
            catch (Exception exception)
            {
                   // Any failure in the search path is passed to errorHandler with this form's and
                   // the search's codes instead of being shown raw.
                   errorHandler.writeError(classEnum.frmKalaLog, subErrors.search, exception, true);
            }
            finally
            {
                ProcessTools.SafelyKillProcess(process);
            }
        }

        /// <summary>
        /// Saves the grid's current layout to the file that btnShowKardeks_Click later loads for
        /// the same user and view type.
        /// </summary>
        private void btnSaveLayout_Click(object sender, EventArgs e)
        {
            try
            {
                // The layout is saved under the view type currently selected, so each view keeps
                // its own column set.
                switch (this.cmxKardeksType.SelectedIndex)
                {
                    case 0:
                        this.dgvKardeks.SaveLayout(@"layouts\" + Settings.Default.userID.ToString() + this.Name + this.dgvKardeks.Name + "_QTY");
                        break;

                    case 1:
                        this.dgvKardeks.SaveLayout(@"layouts\" + Settings.Default.userID.ToString() + this.Name + this.dgvKardeks.Name + "_PRICE");
                        break;
                }
            }
            catch (DirectoryNotFoundException)
            {
                // On a missing folder the layouts directory is created and the user is asked to
                // try again. The layout is not saved on this attempt.
                Directory.CreateDirectory(Application.StartupPath + @"\layouts");
                tools.showMessageBox("خطا", "خطا در ذخیره سازی اطلاعات، لطفا دوباره سعی کنید", false);
            }
        }

        /// <summary>
        /// Printing requires the print right on this program part; without it nothing happens.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (accessGroupUtils.checkAccess(programPartsEnum.مشاهده_کاردکس_کالا, accessTypeEnum.print, true))
            {
                // The header text starts empty and gets the item name plus a " / " separator only
                // when an item is selected.
                string addText = "";
                if (this.ucSelectKala1.SelectedStuffID != -1)
                {
                    addText = addText + "نام کالا: " + this.ucSelectKala1.SelectedStuff.NAME + " / ";
                }
                // The report uses the rows from the last search and the current picker dates. The
                // item name is added to the header only when an item is selected.
                myPrintSetting.preparePrintTable(this.klcList, this.dgvKardeks, "گزارش کاردکس کالا", addText, this.fadpFromDate.SelectedDateTime.Value, this.fadpUntilDate.SelectedDateTime.Value);
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even while a
        /// child control has focus.
        /// </summary>
        private void frmKalaLog_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+W (without Shift) writes this grid's column data for the access-group
            // settings.
            if ((e.KeyCode == Keys.W) && ((!e.Shift && e.Alt) && e.Control))
            {
                accessGroupUtils.writeColumnsData(this.Name, this.dgvKardeks, "مشاهده کاردکس کالا", "کاردکس کالا");
            }
            else if ((e.KeyCode == Keys.M) && ((!e.Shift && e.Alt) && e.Control))
            {
                // Ctrl+Alt+M without Shift flips the designMode flag.
                this.designMode = !this.designMode;
            }
            else if (KeyTools.IsControlKey(Keys.P, e))
            {
                // Ctrl+P goes through btnPrint_Click, so the print permission check still applies.
                this.btnPrint_Click(null, null);
            }
        }

        /// <summary>
        /// The remaining stock is recalculated whenever the store or the item changes. With no item
        /// selected the panel keeps its previous state.
        /// </summary>
        private void updateKalaStoreRemainCount()
        {
            if (this.ucSelectKala1.SelectedStuffID != -1)
            {
                // A new kalaClass is loaded on each call, so the panel always uses the item's
                // current settings, such as its unit type and unit name.
                kalaClass class2 = new kalaClass();
                class2.select(this.ucSelectKala1.SelectedStuffID, true, false);
                // The stock panel is shown only for items that log stock, or when the settings ask
                // to show stock for items that do not.
                if (class2.HAVE_TO_LOG_STORE || this.config.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS)
                {
                    this.gpxKalaRemain.Visible = true;
                    // A separate kalaLogClass is used here, so klc and the rows in klcList are
                    // left untouched by the stock query.
                    kalaLogClass class3 = new kalaLogClass();
                    // The store follows the same null-to-minus-one rule as the search; the totals
                    // are read back from SUM_VAHED_QTY and SUM_QTY_MULTIPLY_METRAJ on this same
                    // object.
                    class3.GetStoreKalaRemainQuantity((int) (this.cmxStore.SelectedValue ?? -1), this.ucSelectKala1.SelectedStuffID, -1, -1, new DateTime(), new DateTime(), -1M, -1M, -2, -1, null);
                    // Only one label gets a number, chosen by the item's unit type; the other
                    // shows "---". Values are rounded to 2 decimals, so 12.345 shows as 12.35.
                    this.lblRemainQty.Text = (class2.VAHED_TYPE == vahedTypeEnum.quantity_based) ? (Math.Round(class3.SUM_VAHED_QTY, 2) + " " + class2.VAHED_NAME) : "---";
                    // Size-based items show the rounded area total with no unit name, so 3.456
                    // shows as 3.46.
                    this.lblRemainMetrajMoraba.Text = (class2.VAHED_TYPE == vahedTypeEnum.size_based) ? Math.Round(class3.SUM_QTY_MULTIPLY_METRAJ, 2).ToString() : "---";
                }
                else
                {
                    this.gpxKalaRemain.Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens the store manager modally in select mode and copies its selectedID into cmxStore;
        /// a changed value raises SelectedIndexChanged and so refreshes the stock panel.
        /// </summary>
        private void btnSearchStores_Click(object sender, EventArgs e)
        {
            using (frmManageStore store = new frmManageStore())
            {
                store.selectMode = true;
                store.ShowDialog();
                this.cmxStore.SelectedValue = store.selectedID;
            }
        }

        private void btnSearchPersons_Click(object sender, EventArgs e)
        {
            using (frmManagePersons persons = new frmManagePersons())
            {
                persons.selectMode = true;
                persons.ShowDialog();
                object selectedValue = this.cmxPerson.SelectedValue;
                // The previous selection is kept when the search dialog returns -1.
                if (persons.selectedID != -1)
                {
                    selectedValue = persons.selectedID;
                }
                // The refill clears the person table (ClearBeforeFill), so the selection is saved
                // before it and restored after it.
                this.personTableAdapter.FillByExtendedRow(this.orderDataSet.person, 0, -1, -1);
                this.cmxPerson.SelectedValue = selectedValue;
            }
        }

        /// <summary>
        /// A store change recalculates the remaining stock for the selected item in the new store.
        /// </summary>
        private void cmxStore_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            this.updateKalaStoreRemainCount();
        }

        private void chxNotConsiderDate_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Ticking "ignore date" disables the date pickers. The search then asks for
            // confirmation before running without a date range.
            this.pnlDate.Enabled = !this.chxNotConsiderDate.Checked;
        }

        /// <summary>
        /// Writes the close entry that pairs with the open entry written in the Load handler.
        /// </summary>
        private void frmKalaLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");
            // config is created with the form and disposed here, when the form closes.
            this.config.Dispose();
        }

        /// <summary>
        /// An item change recalculates the remaining stock for the current store.
        /// </summary>
        private void ucSelectKala1_SelectedKalaChanged(object sender, PositionChangedEventArgs e)
        {
            this.updateKalaStoreRemainCount();
        }

        /// <summary>
        /// components owns the binding sources and the tool tip created with it, so disposing it
        /// releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires every event of the form. The column Names of dgvKardeks,
        /// such as IN_VAHED_QTY, are looked up by string in btnShowKardeks_Click, so renaming one
        /// breaks the layout switch. The kardeks grid sorts by ID descending and adds a bottom
        /// summary row that sums eight in and out columns. cmxPerson uses "id" as its ValueMember,
        /// which is the value cast to int in the search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            GridViewComboBoxColumn refTypeColumn1 = new GridViewComboBoxColumn();
            GridViewComboBoxColumn refTypeColumn2 = new GridViewComboBoxColumn();
            GridViewDecimalColumn personIdColumn = new GridViewDecimalColumn();
            GridViewTextBoxColumn subscriptionIdColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn pishvandColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn nameCompanyColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn sarfaslCodeColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn personTypeStrColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn nameColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn companyNameColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn fixedTelColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn personSmsMobilesColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn faxColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn websiteColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn postalCodeColumn = new GridViewTextBoxColumn();
            GridViewDateTimeColumn entryDateColumn = new GridViewDateTimeColumn();
            GridViewDecimalColumn companyIdColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn creditKindColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn manualCreditColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn priceGroupIdColumn = new GridViewDecimalColumn();
            GridViewTextBoxColumn companyTelColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn addressColumn = new GridViewTextBoxColumn();
            GridViewCheckBoxColumn roundToOneMeterColumn = new GridViewCheckBoxColumn();
            GridViewTextBoxColumn companyDutyColumn = new GridViewTextBoxColumn();
            GridViewDecimalColumn personTypeColumn = new GridViewDecimalColumn();
            GridViewTextBoxColumn descriptionColumn = new GridViewTextBoxColumn();
            GridViewDateTimeColumn modifyDateColumn = new GridViewDateTimeColumn();
            GridViewCheckBoxColumn sendSmsJustToMainColumn = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn sendWorkCompleteSmsColumn = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn sendTransactionSmsColumn = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn sendEmailJustToMainColumn = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn sendWorkCompleteEmailColumn = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn sendTransactionEmailColumn = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn isSellerColumn = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn isPartnerColumn = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn isDeleteColumn = new GridViewCheckBoxColumn();
            GridViewTextBoxColumn companyDescriptionColumn = new GridViewTextBoxColumn();
            GridViewCheckBoxColumn companyIsDeleteColumn = new GridViewCheckBoxColumn();
            GridViewTextBoxColumn personCreditKindStrColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn priceGroupNameColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn priceGroupDescriptionColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn personEmailsColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn searchColumnColumn = new GridViewTextBoxColumn();
            SortDescriptor personSortDescriptor = new SortDescriptor();
            TableViewDefinition personViewDefinition = new TableViewDefinition();
            GridViewDecimalColumn idColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn kalaIdColumn = new GridViewDecimalColumn();
            GridViewTextBoxColumn kalaNameColumn = new GridViewTextBoxColumn();
            GridViewDecimalColumn storeIdColumn = new GridViewDecimalColumn();
            GridViewTextBoxColumn storeNameColumn = new GridViewTextBoxColumn();
            GridViewDecimalColumn refIdColumn = new GridViewDecimalColumn();
            GridViewTextBoxColumn refTypeStringColumn = new GridViewTextBoxColumn();
            GridViewDecimalColumn inWidthColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn inHeightColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn inMetrajMorabaColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn inVahedQtyColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn inAmountInVahedColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn inOverallQtyColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn inMetrajXQtyColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn inVahedPriceColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn inOverallPriceColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn outWidthColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn outHeightColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn outMetrajMorabaColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn outVahedQtyColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn outAmountInVahedColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn outOverallQtyColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn outMetrajXQtyColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn outVahedPriceColumn = new GridViewDecimalColumn();
            GridViewDecimalColumn outOverallPriceColumn = new GridViewDecimalColumn();
            GridViewDateTimeColumn faEntryDateColumn = new GridViewDateTimeColumn();
            GridViewDecimalColumn sanadAnbarIdColumn = new GridViewDecimalColumn();
            GridViewTextBoxColumn sanadAnbarColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn kalaColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn storeColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn orderColumn = new GridViewTextBoxColumn();
            GridViewComboBoxColumn refTypeColumn3 = new GridViewComboBoxColumn();
            GridViewDateTimeColumn kardeksEntryDateColumn = new GridViewDateTimeColumn();
            GridViewDecimalColumn accYearIdColumn = new GridViewDecimalColumn();
            SortDescriptor kardeksSortDescriptor = new SortDescriptor();
            GridViewSummaryItem inMetrajMorabaSummary = new GridViewSummaryItem();
            GridViewSummaryItem outMetrajMorabaSummary = new GridViewSummaryItem();
            GridViewSummaryItem inVahedQtySummary = new GridViewSummaryItem();
            GridViewSummaryItem outVahedQtySummary = new GridViewSummaryItem();
            GridViewSummaryItem inOverallPriceSummary = new GridViewSummaryItem();
            GridViewSummaryItem outOverallPriceSummary = new GridViewSummaryItem();
            GridViewSummaryItem inMetrajXQtySummary = new GridViewSummaryItem();
            GridViewSummaryItem outMetrajXQtySummary = new GridViewSummaryItem();
            TableViewDefinition kardeksViewDefinition = new TableViewDefinition();
            this.enumBinder1 = new EnumBinder();
            this.enumBinder2 = new EnumBinder();
            this.groupBox1 = new GroupBox();
            this.ucSelectKala1 = new ucSelectKala();
            this.chxNotConsiderDate = new RadCheckBox();
            this.cmxPerson = new RadMultiColumnComboBox();
            this.personBindingSource = new BindingSource(this.components);
            this.orderDataSet = new orderDataSet();
            this.btnSearchPersons = new RadButton();
            this.label1 = new Label();
            this.gpxKalaRemain = new GroupBox();
            this.lblRemainMetrajMoraba = new Label();
            this.label6 = new Label();
            this.lblRemainQty = new Label();
            this.label11 = new Label();
            this.cmxStore = new RadDropDownList();
            this.storeBindingSource = new BindingSource(this.components);
            this.chapYarDataSet = new chapYarDataSet();
            this.btnSearchStores = new RadButton();
            this.label25 = new Label();
            this.pnlDate = new Panel();
            this.fadpFromDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.fadpUntilDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.label3 = new Label();
            this.label4 = new Label();
            this.btnSaveLayout = new RadButton();
            this.btnShowKardeks = new RadButton();
            this.cmxKardeksType = new ComboBox();
            this.label2 = new Label();
            this.groupsBindingSource = new BindingSource(this.components);
            this.rasteEnumManagerBindingSource = new BindingSource(this.components);
            this.kalaBindingSource = new BindingSource(this.components);
            this.dgvKardeks = new RadGridView();
            this.kalaLogClassBindingSource = new BindingSource(this.components);
            this.kalaTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.kalaTableAdapter();
            this.storeTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.storeTableAdapter();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.mainToolTip = new ToolTip(this.components);
            this.btnPrint = new RadButton();
            this.personTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new Panel();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.chxNotConsiderDate).BeginInit();
            ((ISupportInitialize)this.cmxPerson).BeginInit();
            ((ISupportInitialize)this.cmxPerson.EditorControl).BeginInit();
            ((ISupportInitialize)this.cmxPerson.EditorControl.MasterTemplate).BeginInit();
            ((ISupportInitialize)this.personBindingSource).BeginInit();
            ((ISupportInitialize)this.orderDataSet).BeginInit();
            ((ISupportInitialize)this.btnSearchPersons).BeginInit();
            this.gpxKalaRemain.SuspendLayout();
            ((ISupportInitialize)this.cmxStore).BeginInit();
            ((ISupportInitialize)this.storeBindingSource).BeginInit();
            ((ISupportInitialize)this.chapYarDataSet).BeginInit();
            ((ISupportInitialize)this.btnSearchStores).BeginInit();
            this.pnlDate.SuspendLayout();
            ((ISupportInitialize)this.btnSaveLayout).BeginInit();
            ((ISupportInitialize)this.btnShowKardeks).BeginInit();
            ((ISupportInitialize)this.groupsBindingSource).BeginInit();
            ((ISupportInitialize)this.rasteEnumManagerBindingSource).BeginInit();
            ((ISupportInitialize)this.kalaBindingSource).BeginInit();
            ((ISupportInitialize)this.dgvKardeks).BeginInit();
            ((ISupportInitialize)this.dgvKardeks.MasterTemplate).BeginInit();
            ((ISupportInitialize)this.kalaLogClassBindingSource).BeginInit();
            ((ISupportInitialize)this.btnPrint).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            refTypeColumn1.DataSource = this.enumBinder1;
            refTypeColumn1.DisplayMember = "Description";
            refTypeColumn1.FieldName = "REF_TYPE";
            refTypeColumn1.HeaderText = "REF_TYPE";
            refTypeColumn1.IsAutoGenerated = true;
            refTypeColumn1.Name = "REF_TYPE";
            refTypeColumn1.ValueMember = "Value";
            refTypeColumn1.Width = 19;
            this.enumBinder1.Target = refTypeColumn1;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(refTypeEnum);
            refTypeColumn2.DataSource = this.enumBinder2;
            refTypeColumn2.DataType = typeof(refTypeEnum);
            refTypeColumn2.DisplayMember = "Description";
            refTypeColumn2.FieldName = "REF_TYPE";
            refTypeColumn2.HeaderText = "REF_TYPE";
            refTypeColumn2.IsAutoGenerated = true;
            refTypeColumn2.Name = "REF_TYPE";
            refTypeColumn2.ValueMember = "Value";
            this.enumBinder2.Target = refTypeColumn2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucSelectKala1);
            this.groupBox1.Controls.Add(this.chxNotConsiderDate);
            this.groupBox1.Controls.Add(this.cmxPerson);
            this.groupBox1.Controls.Add(this.btnSearchPersons);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.gpxKalaRemain);
            this.groupBox1.Controls.Add(this.cmxStore);
            this.groupBox1.Controls.Add(this.btnSearchStores);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.pnlDate);
            this.groupBox1.Controls.Add(this.btnSaveLayout);
            this.groupBox1.Controls.Add(this.btnShowKardeks);
            this.groupBox1.Controls.Add(this.cmxKardeksType);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(752, 189);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // ucSelectKala1
            // 
            this.ucSelectKala1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ucSelectKala1.CaptionWidth = 50;
            this.ucSelectKala1.CMX_StuffType_ListType = ItemListType.StuffType_KalaPaper;
            this.ucSelectKala1.DefaultStuffType = StuffTypeEnum.Kala;
            this.ucSelectKala1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ucSelectKala1.Location = new Point(315, 45);
            this.ucSelectKala1.Name = "ucSelectKala1";
            this.ucSelectKala1.RightToLeft = RightToLeft.Yes;
            this.ucSelectKala1.SelectedGroupID = -1;
            this.ucSelectKala1.SelectedRasteID = -1;
            this.ucSelectKala1.SelectedStuffID = -1;
            this.ucSelectKala1.SelectedStuffType = StuffTypeEnum.Initiator;
            this.ucSelectKala1.ShowAll = false;
            this.ucSelectKala1.ShowSearchGroupButton = false;
            this.ucSelectKala1.ShowSearchKalaButton = true;
            this.ucSelectKala1.ShowSearchRasteButton = false;
            this.ucSelectKala1.ShowStuffType = false;
            this.ucSelectKala1.Size = new Size(409, 50);
            this.ucSelectKala1.TabIndex = 21;
            this.ucSelectKala1.SelectedKalaChanged += new PositionChangedEventHandler(this.ucSelectKala1_SelectedKalaChanged);
            // 
            // chxNotConsiderDate
            // 
            this.chxNotConsiderDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chxNotConsiderDate.Location = new Point(135, 130);
            this.chxNotConsiderDate.Name = "chxNotConsiderDate";
            this.chxNotConsiderDate.Size = new Size(111, 18);
            this.chxNotConsiderDate.TabIndex = 20;
            this.chxNotConsiderDate.Text = "در نظر نگرفتن تاریخ";
            this.chxNotConsiderDate.ToggleStateChanged += new StateChangedEventHandler(this.chxNotConsiderDate_ToggleStateChanged);
            // 
            // cmxPerson
            // 
            this.cmxPerson.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmxPerson.AutoFilter = true;
            this.cmxPerson.DataSource = this.personBindingSource;
            this.cmxPerson.DisplayMember = "nameCompany";
            this.cmxPerson.EditorControl.AutoSizeRows = true;
            this.cmxPerson.EditorControl.BackColor = Color.FromArgb(191, 219, 255);
            this.cmxPerson.EditorControl.Cursor = Cursors.Default;
            this.cmxPerson.EditorControl.Font = new Font("Tahoma", 8.25F);
            this.cmxPerson.EditorControl.ForeColor = Color.Black;
            this.cmxPerson.EditorControl.ImeMode = ImeMode.NoControl;
            this.cmxPerson.EditorControl.Location = new Point(0, 0);
            this.cmxPerson.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            personIdColumn.DataType = typeof(int);
            personIdColumn.EnableExpressionEditor = false;
            personIdColumn.FieldName = "id";
            personIdColumn.HeaderText = "#";
            personIdColumn.IsAutoGenerated = true;
            personIdColumn.Name = "id";
            personIdColumn.ReadOnly = true;
            personIdColumn.SortOrder = RadSortOrder.Descending;
            personIdColumn.Width = 46;
            subscriptionIdColumn.EnableExpressionEditor = false;
            subscriptionIdColumn.FieldName = "subscriptionID";
            subscriptionIdColumn.HeaderText = "کد اشتراک";
            subscriptionIdColumn.Name = "subscriptionID";
            subscriptionIdColumn.Width = 47;
            pishvandColumn.EnableExpressionEditor = false;
            pishvandColumn.FieldName = "pishvand";
            pishvandColumn.HeaderText = "پیشوند";
            pishvandColumn.IsAutoGenerated = true;
            pishvandColumn.Name = "pishvand";
            pishvandColumn.Width = 39;
            nameCompanyColumn.EnableExpressionEditor = false;
            nameCompanyColumn.FieldName = "nameCompany";
            nameCompanyColumn.HeaderText = "نام فرد";
            nameCompanyColumn.IsAutoGenerated = true;
            nameCompanyColumn.Name = "nameCompany";
            nameCompanyColumn.ReadOnly = true;
            nameCompanyColumn.Width = 213;
            sarfaslCodeColumn.EnableExpressionEditor = false;
            sarfaslCodeColumn.FieldName = "sarfaslCode";
            sarfaslCodeColumn.HeaderText = "کد سرفصل";
            sarfaslCodeColumn.IsAutoGenerated = true;
            sarfaslCodeColumn.IsVisible = false;
            sarfaslCodeColumn.Name = "sarfaslCode";
            personTypeStrColumn.EnableExpressionEditor = false;
            personTypeStrColumn.FieldName = "personTypeSTR";
            personTypeStrColumn.HeaderText = "نوع فرد";
            personTypeStrColumn.IsAutoGenerated = true;
            personTypeStrColumn.IsVisible = false;
            personTypeStrColumn.Name = "personTypeSTR";
            personTypeStrColumn.ReadOnly = true;
            personTypeStrColumn.Width = 86;
            nameColumn.EnableExpressionEditor = false;
            nameColumn.FieldName = "name";
            nameColumn.HeaderText = "نام";
            nameColumn.IsAutoGenerated = true;
            nameColumn.IsVisible = false;
            nameColumn.Name = "name";
            nameColumn.Width = 91;
            companyNameColumn.EnableExpressionEditor = false;
            companyNameColumn.FieldName = "companyName";
            companyNameColumn.HeaderText = "نام سازمان";
            companyNameColumn.IsAutoGenerated = true;
            companyNameColumn.IsVisible = false;
            companyNameColumn.Name = "companyName";
            companyNameColumn.Width = 76;
            fixedTelColumn.EnableExpressionEditor = false;
            fixedTelColumn.FieldName = "fixedTel";
            fixedTelColumn.HeaderText = "تلفن ثابت";
            fixedTelColumn.IsAutoGenerated = true;
            fixedTelColumn.IsVisible = false;
            fixedTelColumn.Name = "fixedTel";
            fixedTelColumn.Width = 77;
            personSmsMobilesColumn.EnableExpressionEditor = false;
            personSmsMobilesColumn.FieldName = "personSMSMobiles";
            personSmsMobilesColumn.HeaderText = "موبایل(های) فرد";
            personSmsMobilesColumn.IsAutoGenerated = true;
            personSmsMobilesColumn.Name = "personSMSMobiles";
            personSmsMobilesColumn.ReadOnly = true;
            personSmsMobilesColumn.Width = 102;
            faxColumn.EnableExpressionEditor = false;
            faxColumn.FieldName = "fax";
            faxColumn.HeaderText = "فکس";
            faxColumn.IsAutoGenerated = true;
            faxColumn.IsVisible = false;
            faxColumn.Name = "fax";
            websiteColumn.EnableExpressionEditor = false;
            websiteColumn.FieldName = "website";
            websiteColumn.HeaderText = "وب‌سایت";
            websiteColumn.IsAutoGenerated = true;
            websiteColumn.IsVisible = false;
            websiteColumn.Name = "website";
            postalCodeColumn.EnableExpressionEditor = false;
            postalCodeColumn.FieldName = "postalCode";
            postalCodeColumn.HeaderText = "کد پستی";
            postalCodeColumn.IsAutoGenerated = true;
            postalCodeColumn.IsVisible = false;
            postalCodeColumn.Name = "postalCode";
            entryDateColumn.AllowGroup = false;
            entryDateColumn.AllowResize = false;
            entryDateColumn.AllowSort = false;
            entryDateColumn.EnableExpressionEditor = false;
            entryDateColumn.FieldName = "entryDate";
            entryDateColumn.Format = DateTimePickerFormat.Long;
            entryDateColumn.HeaderText = "تاریخ ثبت میلادی";
            entryDateColumn.IsAutoGenerated = true;
            entryDateColumn.IsVisible = false;
            entryDateColumn.MinWidth = 0;
            entryDateColumn.Name = "entryDate";
            entryDateColumn.VisibleInColumnChooser = false;
            entryDateColumn.Width = 1;
            companyIdColumn.DataType = typeof(int);
            companyIdColumn.EnableExpressionEditor = false;
            companyIdColumn.FieldName = "companyID";
            companyIdColumn.HeaderText = "کد سازمان";
            companyIdColumn.IsAutoGenerated = true;
            companyIdColumn.IsVisible = false;
            companyIdColumn.Name = "companyID";
            creditKindColumn.DataType = typeof(int);
            creditKindColumn.EnableExpressionEditor = false;
            creditKindColumn.FieldName = "creditKind";
            creditKindColumn.HeaderText = "نوع اعتبار";
            creditKindColumn.IsAutoGenerated = true;
            creditKindColumn.IsVisible = false;
            creditKindColumn.Name = "creditKind";
            creditKindColumn.VisibleInColumnChooser = false;
            manualCreditColumn.EnableExpressionEditor = false;
            manualCreditColumn.FieldName = "manualCredit";
            manualCreditColumn.HeaderText = "اعتبار غیر‌اتوماتیک";
            manualCreditColumn.IsAutoGenerated = true;
            manualCreditColumn.IsVisible = false;
            manualCreditColumn.Name = "manualCredit";
            priceGroupIdColumn.DataType = typeof(int);
            priceGroupIdColumn.EnableExpressionEditor = false;
            priceGroupIdColumn.FieldName = "priceGroupID";
            priceGroupIdColumn.HeaderText = "کد گروه قیمت";
            priceGroupIdColumn.IsAutoGenerated = true;
            priceGroupIdColumn.IsVisible = false;
            priceGroupIdColumn.Name = "priceGroupID";
            companyTelColumn.EnableExpressionEditor = false;
            companyTelColumn.FieldName = "companyTel";
            companyTelColumn.HeaderText = "تلفن سازمان";
            companyTelColumn.IsAutoGenerated = true;
            companyTelColumn.IsVisible = false;
            companyTelColumn.Name = "companyTel";
            companyTelColumn.Width = 80;
            addressColumn.EnableExpressionEditor = false;
            addressColumn.FieldName = "address";
            addressColumn.HeaderText = "آدرس";
            addressColumn.IsAutoGenerated = true;
            addressColumn.IsVisible = false;
            addressColumn.Name = "address";
            addressColumn.Width = 113;
            roundToOneMeterColumn.EnableExpressionEditor = false;
            roundToOneMeterColumn.FieldName = "roundToOneMeter";
            roundToOneMeterColumn.HeaderText = "زیر یک متر مربع = یک متر مربع";
            roundToOneMeterColumn.IsAutoGenerated = true;
            roundToOneMeterColumn.IsVisible = false;
            roundToOneMeterColumn.MinWidth = 20;
            roundToOneMeterColumn.Name = "roundToOneMeter";
            roundToOneMeterColumn.Width = 158;
            companyDutyColumn.EnableExpressionEditor = false;
            companyDutyColumn.FieldName = "companyDuty";
            companyDutyColumn.HeaderText = "مسئولیت در سازمان";
            companyDutyColumn.IsAutoGenerated = true;
            companyDutyColumn.IsVisible = false;
            companyDutyColumn.Name = "companyDuty";
            personTypeColumn.DataType = typeof(int);
            personTypeColumn.EnableExpressionEditor = false;
            personTypeColumn.FieldName = "personType";
            personTypeColumn.HeaderText = "نوع فرد";
            personTypeColumn.IsAutoGenerated = true;
            personTypeColumn.IsVisible = false;
            personTypeColumn.Name = "personType";
            personTypeColumn.VisibleInColumnChooser = false;
            descriptionColumn.EnableExpressionEditor = false;
            descriptionColumn.FieldName = "description";
            descriptionColumn.HeaderText = "توضیحات";
            descriptionColumn.IsAutoGenerated = true;
            descriptionColumn.IsVisible = false;
            descriptionColumn.Name = "description";
            modifyDateColumn.AllowGroup = false;
            modifyDateColumn.AllowResize = false;
            modifyDateColumn.AllowSort = false;
            modifyDateColumn.EnableExpressionEditor = false;
            modifyDateColumn.FieldName = "modifyDate";
            modifyDateColumn.Format = DateTimePickerFormat.Long;
            modifyDateColumn.HeaderText = "تاریخ آخرین تغییر میلادی";
            modifyDateColumn.IsAutoGenerated = true;
            modifyDateColumn.IsVisible = false;
            modifyDateColumn.MinWidth = 0;
            modifyDateColumn.Name = "modifyDate";
            modifyDateColumn.VisibleInColumnChooser = false;
            modifyDateColumn.Width = 1;
            sendSmsJustToMainColumn.EnableExpressionEditor = false;
            sendSmsJustToMainColumn.FieldName = "sendSmsJustToMain";
            sendSmsJustToMainColumn.HeaderText = "ارسال پیامک فقط به اصلی‌ها؟";
            sendSmsJustToMainColumn.IsAutoGenerated = true;
            sendSmsJustToMainColumn.IsVisible = false;
            sendSmsJustToMainColumn.MinWidth = 20;
            sendSmsJustToMainColumn.Name = "sendSmsJustToMain";
            sendWorkCompleteSmsColumn.EnableExpressionEditor = false;
            sendWorkCompleteSmsColumn.FieldName = "sendWorkCompleteSMS";
            sendWorkCompleteSmsColumn.HeaderText = "ارسال پیامک اتمام کار؟";
            sendWorkCompleteSmsColumn.IsAutoGenerated = true;
            sendWorkCompleteSmsColumn.IsVisible = false;
            sendWorkCompleteSmsColumn.MinWidth = 20;
            sendWorkCompleteSmsColumn.Name = "sendWorkCompleteSMS";
            sendWorkCompleteSmsColumn.Width = 135;
            sendTransactionSmsColumn.EnableExpressionEditor = false;
            sendTransactionSmsColumn.FieldName = "sendTransactionSMS";
            sendTransactionSmsColumn.HeaderText = "ارسال پیامک تراکنش؟";
            sendTransactionSmsColumn.IsAutoGenerated = true;
            sendTransactionSmsColumn.IsVisible = false;
            sendTransactionSmsColumn.MinWidth = 20;
            sendTransactionSmsColumn.Name = "sendTransactionSMS";
            sendTransactionSmsColumn.Width = 116;
            sendEmailJustToMainColumn.EnableExpressionEditor = false;
            sendEmailJustToMainColumn.FieldName = "sendEmailJustToMain";
            sendEmailJustToMainColumn.HeaderText = "ارسال ایمیل فقط به اصلی‌ها؟";
            sendEmailJustToMainColumn.IsAutoGenerated = true;
            sendEmailJustToMainColumn.IsVisible = false;
            sendEmailJustToMainColumn.MinWidth = 20;
            sendEmailJustToMainColumn.Name = "sendEmailJustToMain";
            sendWorkCompleteEmailColumn.EnableExpressionEditor = false;
            sendWorkCompleteEmailColumn.FieldName = "sendWorkCompleteEmail";
            sendWorkCompleteEmailColumn.HeaderText = "ارسال ایمیل اتمام کار؟";
            sendWorkCompleteEmailColumn.IsAutoGenerated = true;
            sendWorkCompleteEmailColumn.IsVisible = false;
            sendWorkCompleteEmailColumn.MinWidth = 20;
            sendWorkCompleteEmailColumn.Name = "sendWorkCompleteEmail";
            sendWorkCompleteEmailColumn.Width = 105;
            sendTransactionEmailColumn.EnableExpressionEditor = false;
            sendTransactionEmailColumn.FieldName = "sendTransactionEmail";
            sendTransactionEmailColumn.HeaderText = "ارسال ایمیل تراکنش؟";
            sendTransactionEmailColumn.IsAutoGenerated = true;
            sendTransactionEmailColumn.IsVisible = false;
            sendTransactionEmailColumn.MinWidth = 20;
            sendTransactionEmailColumn.Name = "sendTransactionEmail";
            sendTransactionEmailColumn.Width = 124;
            isSellerColumn.EnableExpressionEditor = false;
            isSellerColumn.FieldName = "isSeller";
            isSellerColumn.HeaderText = "فروشنده؟";
            isSellerColumn.IsAutoGenerated = true;
            isSellerColumn.IsVisible = false;
            isSellerColumn.MinWidth = 20;
            isSellerColumn.Name = "isSeller";
            isSellerColumn.Width = 72;
            isPartnerColumn.EnableExpressionEditor = false;
            isPartnerColumn.FieldName = "isPartner";
            isPartnerColumn.HeaderText = "همکار؟";
            isPartnerColumn.IsAutoGenerated = true;
            isPartnerColumn.IsVisible = false;
            isPartnerColumn.MinWidth = 20;
            isPartnerColumn.Name = "isPartner";
            isDeleteColumn.EnableExpressionEditor = false;
            isDeleteColumn.FieldName = "isDelete";
            isDeleteColumn.HeaderText = "حذف شده؟";
            isDeleteColumn.IsAutoGenerated = true;
            isDeleteColumn.IsVisible = false;
            isDeleteColumn.MinWidth = 20;
            isDeleteColumn.Name = "isDelete";
            isDeleteColumn.Width = 76;
            companyDescriptionColumn.EnableExpressionEditor = false;
            companyDescriptionColumn.FieldName = "companyDescription";
            companyDescriptionColumn.HeaderText = "توضیحات سازمان";
            companyDescriptionColumn.IsAutoGenerated = true;
            companyDescriptionColumn.IsVisible = false;
            companyDescriptionColumn.Name = "companyDescription";
            companyDescriptionColumn.Width = 95;
            companyIsDeleteColumn.EnableExpressionEditor = false;
            companyIsDeleteColumn.FieldName = "companyIsDelete";
            companyIsDeleteColumn.HeaderText = "کمپانی حذف شده؟";
            companyIsDeleteColumn.IsAutoGenerated = true;
            companyIsDeleteColumn.IsVisible = false;
            companyIsDeleteColumn.MinWidth = 20;
            companyIsDeleteColumn.Name = "companyIsDelete";
            personCreditKindStrColumn.EnableExpressionEditor = false;
            personCreditKindStrColumn.FieldName = "personCreditKindSTR";
            personCreditKindStrColumn.HeaderText = "نوع اعتبار";
            personCreditKindStrColumn.IsAutoGenerated = true;
            personCreditKindStrColumn.IsVisible = false;
            personCreditKindStrColumn.Name = "personCreditKindSTR";
            personCreditKindStrColumn.ReadOnly = true;
            personCreditKindStrColumn.Width = 75;
            priceGroupNameColumn.EnableExpressionEditor = false;
            priceGroupNameColumn.FieldName = "priceGroupName";
            priceGroupNameColumn.HeaderText = "نام گروه قیمت";
            priceGroupNameColumn.IsAutoGenerated = true;
            priceGroupNameColumn.IsVisible = false;
            priceGroupNameColumn.Name = "priceGroupName";
            priceGroupNameColumn.Width = 91;
            priceGroupDescriptionColumn.EnableExpressionEditor = false;
            priceGroupDescriptionColumn.FieldName = "priceGroupDescription";
            priceGroupDescriptionColumn.HeaderText = "توضیحات گروه قیمت";
            priceGroupDescriptionColumn.IsAutoGenerated = true;
            priceGroupDescriptionColumn.IsVisible = false;
            priceGroupDescriptionColumn.Name = "priceGroupDescription";
            personEmailsColumn.EnableExpressionEditor = false;
            personEmailsColumn.FieldName = "personEmails";
            personEmailsColumn.HeaderText = "ایمیل(های) فرد";
            personEmailsColumn.IsAutoGenerated = true;
            personEmailsColumn.IsVisible = false;
            personEmailsColumn.Name = "personEmails";
            personEmailsColumn.ReadOnly = true;
            personEmailsColumn.Width = 94;
            searchColumnColumn.EnableExpressionEditor = false;
            searchColumnColumn.FieldName = "searchColumn";
            searchColumnColumn.HeaderText = "searchColumn";
            searchColumnColumn.IsAutoGenerated = true;
            searchColumnColumn.IsVisible = false;
            searchColumnColumn.Name = "searchColumn";
            searchColumnColumn.ReadOnly = true;
            this.cmxPerson.EditorControl.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                personIdColumn,
                subscriptionIdColumn,
                pishvandColumn,
                nameCompanyColumn,
                sarfaslCodeColumn,
                personTypeStrColumn,
                nameColumn,
                companyNameColumn,
                fixedTelColumn,
                personSmsMobilesColumn,
                faxColumn,
                websiteColumn,
                postalCodeColumn,
                entryDateColumn,
                companyIdColumn,
                creditKindColumn,
                manualCreditColumn,
                priceGroupIdColumn,
                companyTelColumn,
                addressColumn,
                roundToOneMeterColumn,
                companyDutyColumn,
                personTypeColumn,
                descriptionColumn,
                modifyDateColumn,
                sendSmsJustToMainColumn,
                sendWorkCompleteSmsColumn,
                sendTransactionSmsColumn,
                sendEmailJustToMainColumn,
                sendWorkCompleteEmailColumn,
                sendTransactionEmailColumn,
                isSellerColumn,
                isPartnerColumn,
                isDeleteColumn,
                companyDescriptionColumn,
                companyIsDeleteColumn,
                personCreditKindStrColumn,
                priceGroupNameColumn,
                priceGroupDescriptionColumn,
                personEmailsColumn,
                searchColumnColumn});
            this.cmxPerson.EditorControl.MasterTemplate.DataSource = this.personBindingSource;
            this.cmxPerson.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPerson.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxPerson.EditorControl.MasterTemplate.ShowFilteringRow = false;
            personSortDescriptor.Direction = ListSortDirection.Descending;
            personSortDescriptor.PropertyName = "id";
            this.cmxPerson.EditorControl.MasterTemplate.SortDescriptors.AddRange(new SortDescriptor[] {
                personSortDescriptor});
            this.cmxPerson.EditorControl.MasterTemplate.ViewDefinition = personViewDefinition;
            this.cmxPerson.EditorControl.Name = "NestedRadGridView";
            this.cmxPerson.EditorControl.ReadOnly = true;
            this.cmxPerson.EditorControl.RightToLeft = RightToLeft.Yes;
            this.cmxPerson.EditorControl.ShowGroupPanel = false;
            this.cmxPerson.EditorControl.Size = new Size(240, 150);
            this.cmxPerson.EditorControl.TabIndex = 1;
            this.cmxPerson.Font = new Font("Tahoma", 8.25F);
            this.cmxPerson.Location = new Point(386, 101);
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.Size = new Size(288, 20);
            this.cmxPerson.TabIndex = 14;
            this.cmxPerson.TabStop = false;
            this.cmxPerson.ValueMember = "id";
            // 
            // personBindingSource
            // 
            this.personBindingSource.DataMember = "person";
            this.personBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // btnSearchPersons
            // 
            this.btnSearchPersons.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearchPersons.Font = new Font("Tahoma", 8.25F);
            this.btnSearchPersons.Image = Resources.search1;
            this.btnSearchPersons.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSearchPersons.Location = new Point(342, 101);
            this.btnSearchPersons.Name = "btnSearchPersons";
            this.btnSearchPersons.Size = new Size(39, 20);
            this.btnSearchPersons.TabIndex = 15;
            this.btnSearchPersons.Text = "...";
            this.btnSearchPersons.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnSearchPersons.Click += new EventHandler(this.btnSearchPersons_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(680, 103);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "نام فرد:";
            // 
            // gpxKalaRemain
            // 
            this.gpxKalaRemain.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gpxKalaRemain.Controls.Add(this.lblRemainMetrajMoraba);
            this.gpxKalaRemain.Controls.Add(this.label6);
            this.gpxKalaRemain.Controls.Add(this.lblRemainQty);
            this.gpxKalaRemain.Controls.Add(this.label11);
            this.gpxKalaRemain.Location = new Point(11, 18);
            this.gpxKalaRemain.Name = "gpxKalaRemain";
            this.gpxKalaRemain.Size = new Size(278, 69);
            this.gpxKalaRemain.TabIndex = 12;
            this.gpxKalaRemain.TabStop = false;
            this.gpxKalaRemain.Text = "موجودی";
            // 
            // lblRemainMetrajMoraba
            // 
            this.lblRemainMetrajMoraba.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblRemainMetrajMoraba.ForeColor = Color.Red;
            this.lblRemainMetrajMoraba.Location = new Point(102, 34);
            this.lblRemainMetrajMoraba.Name = "lblRemainMetrajMoraba";
            this.lblRemainMetrajMoraba.RightToLeft = RightToLeft.No;
            this.lblRemainMetrajMoraba.Size = new Size(108, 13);
            this.lblRemainMetrajMoraba.TabIndex = 3;
            this.lblRemainMetrajMoraba.Text = "0";
            this.lblRemainMetrajMoraba.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(216, 34);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "متراژ مربع:";
            // 
            // lblRemainQty
            // 
            this.lblRemainQty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblRemainQty.ForeColor = Color.Red;
            this.lblRemainQty.Location = new Point(102, 17);
            this.lblRemainQty.Name = "lblRemainQty";
            this.lblRemainQty.RightToLeft = RightToLeft.No;
            this.lblRemainQty.Size = new Size(108, 13);
            this.lblRemainQty.TabIndex = 2;
            this.lblRemainQty.Text = "0";
            this.lblRemainQty.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(216, 17);
            this.label11.Name = "label11";
            this.label11.Size = new Size(34, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "تعداد:";
            // 
            // cmxStore
            // 
            this.cmxStore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmxStore.AutoCompleteDisplayMember = "name";
            this.cmxStore.AutoCompleteValueMember = "id";
            this.cmxStore.DataSource = this.storeBindingSource;
            this.cmxStore.DisplayMember = "name";
            this.cmxStore.Font = new Font("Tahoma", 8.25F);
            this.cmxStore.Location = new Point(386, 20);
            this.cmxStore.Name = "cmxStore";
            this.cmxStore.Size = new Size(289, 19);
            this.cmxStore.TabIndex = 1;
            this.cmxStore.Text = "انتخاب کنید";
            this.cmxStore.ValueMember = "id";
            this.cmxStore.SelectedIndexChanged += new PositionChangedEventHandler(this.cmxStore_SelectedIndexChanged);
            // 
            // storeBindingSource
            // 
            this.storeBindingSource.DataMember = "store";
            this.storeBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // btnSearchStores
            // 
            this.btnSearchStores.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearchStores.Font = new Font("Tahoma", 8.25F);
            this.btnSearchStores.Image = Resources.search1;
            this.btnSearchStores.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSearchStores.Location = new Point(343, 19);
            this.btnSearchStores.Name = "btnSearchStores";
            this.btnSearchStores.Size = new Size(38, 20);
            this.btnSearchStores.TabIndex = 2;
            this.btnSearchStores.Text = "...";
            this.btnSearchStores.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnSearchStores.Click += new EventHandler(this.btnSearchStores_Click);
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.Location = new Point(681, 21);
            this.label25.Name = "label25";
            this.label25.Size = new Size(28, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "انبار:";
            // 
            // pnlDate
            // 
            this.pnlDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pnlDate.Controls.Add(this.fadpFromDate);
            this.pnlDate.Controls.Add(this.fadpUntilDate);
            this.pnlDate.Controls.Add(this.label3);
            this.pnlDate.Controls.Add(this.label4);
            this.pnlDate.Location = new Point(252, 127);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new Size(233, 47);
            this.pnlDate.TabIndex = 19;
            // 
            // fadpFromDate
            // 
            this.fadpFromDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.fadpFromDate.Location = new Point(11, 1);
            this.fadpFromDate.Name = "fadpFromDate";
            this.fadpFromDate.Size = new Size(151, 20);
            this.fadpFromDate.TabIndex = 1;
            this.fadpFromDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2007;
            // 
            // fadpUntilDate
            // 
            this.fadpUntilDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.fadpUntilDate.Location = new Point(11, 27);
            this.fadpUntilDate.Name = "fadpUntilDate";
            this.fadpUntilDate.Size = new Size(151, 20);
            this.fadpUntilDate.TabIndex = 3;
            this.fadpUntilDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2007;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(168, 1);
            this.label3.Name = "label3";
            this.label3.Size = new Size(42, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "از تاریخ:";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(168, 27);
            this.label4.Name = "label4";
            this.label4.Size = new Size(41, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "تا تاریخ:";
            // 
            // btnSaveLayout
            // 
            this.btnSaveLayout.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSaveLayout.Image = Resources.save1;
            this.btnSaveLayout.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSaveLayout.Location = new Point(491, 127);
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.Size = new Size(27, 23);
            this.btnSaveLayout.TabIndex = 18;
            this.mainToolTip.SetToolTip(this.btnSaveLayout, "ذخیره حالت جدول زیرین برای این نوع کاردکس");
            this.btnSaveLayout.Click += new EventHandler(this.btnSaveLayout_Click);
            // 
            // btnShowKardeks
            // 
            this.btnShowKardeks.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnShowKardeks.Font = new Font("Tahoma", 8.25F);
            this.btnShowKardeks.Image = Resources.ok;
            this.btnShowKardeks.Location = new Point(524, 154);
            this.btnShowKardeks.Name = "btnShowKardeks";
            this.btnShowKardeks.Size = new Size(151, 24);
            this.btnShowKardeks.TabIndex = 0;
            this.btnShowKardeks.Text = "نمایش کاردکس";
            this.btnShowKardeks.Click += new EventHandler(this.btnShowKardeks_Click);
            // 
            // cmxKardeksType
            // 
            this.cmxKardeksType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmxKardeksType.DisplayMember = "NAME";
            this.cmxKardeksType.FormattingEnabled = true;
            this.cmxKardeksType.Items.AddRange(new object[] {
                "کاردکس تعدادی",
                "کاردکس ارزشی (قیمت وارده)"});
            this.cmxKardeksType.Location = new Point(524, 127);
            this.cmxKardeksType.Name = "cmxKardeksType";
            this.cmxKardeksType.Size = new Size(151, 21);
            this.cmxKardeksType.TabIndex = 17;
            this.cmxKardeksType.ValueMember = "NUMERIC_INDEX";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(681, 130);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "نوع کاردکس:";
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // rasteEnumManagerBindingSource
            // 
            this.rasteEnumManagerBindingSource.DataSource = typeof(rasteEnumManager);
            // 
            // kalaBindingSource
            // 
            this.kalaBindingSource.DataMember = "kala";
            this.kalaBindingSource.DataSource = this.chapYarDataSet;
            // 
            // dgvKardeks
            // 
            this.dgvKardeks.AutoSizeRows = true;
            this.dgvKardeks.BackColor = Color.FromArgb(191, 219, 255);
            this.dgvKardeks.Cursor = Cursors.Default;
            this.dgvKardeks.Dock = DockStyle.Fill;
            this.dgvKardeks.Font = new Font("Tahoma", 8.25F);
            this.dgvKardeks.ForeColor = Color.Black;
            this.dgvKardeks.ImeMode = ImeMode.NoControl;
            this.dgvKardeks.Location = new Point(0, 189);
            this.dgvKardeks.MasterTemplate.AllowAddNewRow = false;
            this.dgvKardeks.MasterTemplate.AutoGenerateColumns = false;
            idColumn.DataType = typeof(int);
            idColumn.EnableExpressionEditor = false;
            idColumn.FieldName = "ID";
            idColumn.HeaderText = "#";
            idColumn.IsAutoGenerated = true;
            idColumn.Name = "ID";
            idColumn.SortOrder = RadSortOrder.Descending;
            idColumn.Width = 55;
            kalaIdColumn.DataType = typeof(int);
            kalaIdColumn.EnableExpressionEditor = false;
            kalaIdColumn.FieldName = "KALA_ID";
            kalaIdColumn.HeaderText = "کد کالا";
            kalaIdColumn.IsAutoGenerated = true;
            kalaIdColumn.IsVisible = false;
            kalaIdColumn.Name = "KALA_ID";
            kalaIdColumn.Width = 22;
            kalaNameColumn.EnableExpressionEditor = false;
            kalaNameColumn.FieldName = "KALA_NAME";
            kalaNameColumn.HeaderText = "نام کالا";
            kalaNameColumn.IsAutoGenerated = true;
            kalaNameColumn.Name = "KALA_NAME";
            kalaNameColumn.ReadOnly = true;
            kalaNameColumn.Width = 100;
            storeIdColumn.DataType = typeof(int);
            storeIdColumn.EnableExpressionEditor = false;
            storeIdColumn.FieldName = "STOREID";
            storeIdColumn.HeaderText = "کد انبار";
            storeIdColumn.IsAutoGenerated = true;
            storeIdColumn.IsVisible = false;
            storeIdColumn.Name = "STOREID";
            storeIdColumn.Width = 23;
            storeNameColumn.EnableExpressionEditor = false;
            storeNameColumn.FieldName = "STORE_NAME";
            storeNameColumn.HeaderText = "نام انبار";
            storeNameColumn.IsAutoGenerated = true;
            storeNameColumn.Name = "STORE_NAME";
            storeNameColumn.ReadOnly = true;
            storeNameColumn.Width = 82;
            refIdColumn.DataType = typeof(int);
            refIdColumn.EnableExpressionEditor = false;
            refIdColumn.FieldName = "REF_ID";
            refIdColumn.HeaderText = "شماره مرجع";
            refIdColumn.IsAutoGenerated = true;
            refIdColumn.Name = "REF_ID";
            refIdColumn.Width = 70;
            refTypeStringColumn.EnableExpressionEditor = false;
            refTypeStringColumn.FieldName = "REF_TYPE_STRING";
            refTypeStringColumn.HeaderText = "نوع مرجع";
            refTypeStringColumn.Name = "REF_TYPE_STRING";
            refTypeStringColumn.Width = 83;
            inWidthColumn.EnableExpressionEditor = false;
            inWidthColumn.FieldName = "IN_WIDTH";
            inWidthColumn.HeaderText = "عرض ورودی";
            inWidthColumn.IsAutoGenerated = true;
            inWidthColumn.IsVisible = false;
            inWidthColumn.Name = "IN_WIDTH";
            inWidthColumn.Width = 76;
            inHeightColumn.EnableExpressionEditor = false;
            inHeightColumn.FieldName = "IN_HEIGHT";
            inHeightColumn.HeaderText = "ارتفاع ورودی";
            inHeightColumn.IsAutoGenerated = true;
            inHeightColumn.IsVisible = false;
            inHeightColumn.Name = "IN_HEIGHT";
            inHeightColumn.Width = 79;
            inMetrajMorabaColumn.EnableExpressionEditor = false;
            inMetrajMorabaColumn.FieldName = "IN_METRAJ_MORABA";
            inMetrajMorabaColumn.HeaderText = "متراژ ورودی";
            inMetrajMorabaColumn.IsAutoGenerated = true;
            inMetrajMorabaColumn.IsVisible = false;
            inMetrajMorabaColumn.Name = "IN_METRAJ_MORABA";
            inMetrajMorabaColumn.Width = 76;
            inVahedQtyColumn.EnableExpressionEditor = false;
            inVahedQtyColumn.FieldName = "IN_VAHED_QTY";
            inVahedQtyColumn.HeaderText = "ورودی";
            inVahedQtyColumn.IsAutoGenerated = true;
            inVahedQtyColumn.Name = "IN_VAHED_QTY";
            inVahedQtyColumn.Width = 93;
            inAmountInVahedColumn.EnableExpressionEditor = false;
            inAmountInVahedColumn.FieldName = "IN_AMOUNT_IN_VAHED";
            inAmountInVahedColumn.HeaderText = "تعداد در واحد ورودی";
            inAmountInVahedColumn.IsAutoGenerated = true;
            inAmountInVahedColumn.IsVisible = false;
            inAmountInVahedColumn.Name = "IN_AMOUNT_IN_VAHED";
            inAmountInVahedColumn.Width = 33;
            inOverallQtyColumn.EnableExpressionEditor = false;
            inOverallQtyColumn.FieldName = "IN_OVERALL_QTY";
            inOverallQtyColumn.HeaderText = "مجموع تعداد ورودی";
            inOverallQtyColumn.IsAutoGenerated = true;
            inOverallQtyColumn.IsVisible = false;
            inOverallQtyColumn.Name = "IN_OVERALL_QTY";
            inOverallQtyColumn.Width = 99;
            inMetrajXQtyColumn.EnableExpressionEditor = false;
            inMetrajXQtyColumn.FieldName = "IN_METRAJ_X_QTY";
            inMetrajXQtyColumn.HeaderText = "ورودی متراژ*تعداد";
            inMetrajXQtyColumn.IsAutoGenerated = true;
            inMetrajXQtyColumn.Name = "IN_METRAJ_X_QTY";
            inMetrajXQtyColumn.ReadOnly = true;
            inMetrajXQtyColumn.Width = 104;
            inVahedPriceColumn.EnableExpressionEditor = false;
            inVahedPriceColumn.FieldName = "IN_VAHED_PRICE";
            inVahedPriceColumn.FormatString = "{0:N0}";
            inVahedPriceColumn.HeaderText = "ارزش واحد ورودی";
            inVahedPriceColumn.IsAutoGenerated = true;
            inVahedPriceColumn.Name = "IN_VAHED_PRICE";
            inVahedPriceColumn.Width = 93;
            inOverallPriceColumn.EnableExpressionEditor = false;
            inOverallPriceColumn.FieldName = "IN_OVERALL_PRICE";
            inOverallPriceColumn.FormatString = "{0:N0}";
            inOverallPriceColumn.HeaderText = "مجموع ارزش ورودی";
            inOverallPriceColumn.IsAutoGenerated = true;
            inOverallPriceColumn.Name = "IN_OVERALL_PRICE";
            inOverallPriceColumn.Width = 103;
            outWidthColumn.EnableExpressionEditor = false;
            outWidthColumn.FieldName = "OUT_WIDTH";
            outWidthColumn.HeaderText = "عرض خروجی";
            outWidthColumn.IsAutoGenerated = true;
            outWidthColumn.IsVisible = false;
            outWidthColumn.Name = "OUT_WIDTH";
            outWidthColumn.Width = 81;
            outHeightColumn.EnableExpressionEditor = false;
            outHeightColumn.FieldName = "OUT_HEIGHT";
            outHeightColumn.HeaderText = "ارتفاع خروجی";
            outHeightColumn.IsAutoGenerated = true;
            outHeightColumn.IsVisible = false;
            outHeightColumn.Name = "OUT_HEIGHT";
            outHeightColumn.Width = 79;
            outMetrajMorabaColumn.EnableExpressionEditor = false;
            outMetrajMorabaColumn.FieldName = "OUT_METRAJ_MORABA";
            outMetrajMorabaColumn.HeaderText = "متراژ خروجی";
            outMetrajMorabaColumn.IsAutoGenerated = true;
            outMetrajMorabaColumn.IsVisible = false;
            outMetrajMorabaColumn.Name = "OUT_METRAJ_MORABA";
            outMetrajMorabaColumn.Width = 79;
            outVahedQtyColumn.EnableExpressionEditor = false;
            outVahedQtyColumn.FieldName = "OUT_VAHED_QTY";
            outVahedQtyColumn.HeaderText = "خروجی";
            outVahedQtyColumn.IsAutoGenerated = true;
            outVahedQtyColumn.Name = "OUT_VAHED_QTY";
            outVahedQtyColumn.Width = 95;
            outAmountInVahedColumn.EnableExpressionEditor = false;
            outAmountInVahedColumn.FieldName = "OUT_AMOUNT_IN_VAHED";
            outAmountInVahedColumn.HeaderText = "تعداد در واحد خروجی";
            outAmountInVahedColumn.IsAutoGenerated = true;
            outAmountInVahedColumn.IsVisible = false;
            outAmountInVahedColumn.Name = "OUT_AMOUNT_IN_VAHED";
            outAmountInVahedColumn.Width = 57;
            outOverallQtyColumn.EnableExpressionEditor = false;
            outOverallQtyColumn.FieldName = "OUT_OVERALL_QTY";
            outOverallQtyColumn.HeaderText = "مجموع تعداد خروجی";
            outOverallQtyColumn.IsAutoGenerated = true;
            outOverallQtyColumn.IsVisible = false;
            outOverallQtyColumn.Name = "OUT_OVERALL_QTY";
            outOverallQtyColumn.Width = 115;
            outMetrajXQtyColumn.EnableExpressionEditor = false;
            outMetrajXQtyColumn.FieldName = "OUT_METRAJ_X_QTY";
            outMetrajXQtyColumn.HeaderText = "خروجی متراژ*تعداد";
            outMetrajXQtyColumn.IsAutoGenerated = true;
            outMetrajXQtyColumn.Name = "OUT_METRAJ_X_QTY";
            outMetrajXQtyColumn.ReadOnly = true;
            outMetrajXQtyColumn.Width = 101;
            outVahedPriceColumn.EnableExpressionEditor = false;
            outVahedPriceColumn.FieldName = "OUT_VAHED_PRICE";
            outVahedPriceColumn.FormatString = "{0:N0}";
            outVahedPriceColumn.HeaderText = "ارزش واحد خروجی";
            outVahedPriceColumn.IsAutoGenerated = true;
            outVahedPriceColumn.Name = "OUT_VAHED_PRICE";
            outVahedPriceColumn.Width = 98;
            outOverallPriceColumn.EnableExpressionEditor = false;
            outOverallPriceColumn.FieldName = "OUT_OVERALL_PRICE";
            outOverallPriceColumn.FormatString = "{0:N0}";
            outOverallPriceColumn.HeaderText = "مجموع ارزش خروجی";
            outOverallPriceColumn.IsAutoGenerated = true;
            outOverallPriceColumn.Name = "OUT_OVERALL_PRICE";
            outOverallPriceColumn.Width = 111;
            faEntryDateColumn.DataType = typeof(string);
            faEntryDateColumn.EnableExpressionEditor = false;
            faEntryDateColumn.FieldName = "FA_ENTRY_DATE";
            faEntryDateColumn.Format = DateTimePickerFormat.Long;
            faEntryDateColumn.HeaderText = "تاریخ ثبت";
            faEntryDateColumn.IsAutoGenerated = true;
            faEntryDateColumn.Name = "FA_ENTRY_DATE";
            faEntryDateColumn.Width = 176;
            sanadAnbarIdColumn.DataType = typeof(int);
            sanadAnbarIdColumn.EnableExpressionEditor = false;
            sanadAnbarIdColumn.FieldName = "SANAD_ANBAR_ID";
            sanadAnbarIdColumn.HeaderText = "شناسه سند انبار";
            sanadAnbarIdColumn.IsAutoGenerated = true;
            sanadAnbarIdColumn.Name = "SANAD_ANBAR_ID";
            sanadAnbarIdColumn.Width = 100;
            sanadAnbarColumn.DataType = typeof(sanadAnbarClass);
            sanadAnbarColumn.EnableExpressionEditor = false;
            sanadAnbarColumn.FieldName = "SANAD_ANBAR";
            sanadAnbarColumn.HeaderText = "SANAD_ANBAR";
            sanadAnbarColumn.IsAutoGenerated = true;
            sanadAnbarColumn.IsVisible = false;
            sanadAnbarColumn.Name = "SANAD_ANBAR";
            sanadAnbarColumn.VisibleInColumnChooser = false;
            kalaColumn.DataType = typeof(kalaClass);
            kalaColumn.EnableExpressionEditor = false;
            kalaColumn.FieldName = "KALA";
            kalaColumn.HeaderText = "KALA";
            kalaColumn.IsAutoGenerated = true;
            kalaColumn.IsVisible = false;
            kalaColumn.Name = "KALA";
            kalaColumn.VisibleInColumnChooser = false;
            storeColumn.DataType = typeof(storeClass);
            storeColumn.EnableExpressionEditor = false;
            storeColumn.FieldName = "STORE";
            storeColumn.HeaderText = "STORE";
            storeColumn.IsAutoGenerated = true;
            storeColumn.IsVisible = false;
            storeColumn.Name = "STORE";
            storeColumn.VisibleInColumnChooser = false;
            orderColumn.DataType = typeof(orderClass);
            orderColumn.EnableExpressionEditor = false;
            orderColumn.FieldName = "ORDER";
            orderColumn.HeaderText = "ORDER";
            orderColumn.IsAutoGenerated = true;
            orderColumn.IsVisible = false;
            orderColumn.Name = "ORDER";
            orderColumn.VisibleInColumnChooser = false;
            refTypeColumn3.DataSource = this.enumBinder2;
            refTypeColumn3.DataType = typeof(object);
            refTypeColumn3.DisplayMember = "Description";
            refTypeColumn3.EnableExpressionEditor = false;
            refTypeColumn3.FieldName = "REF_TYPE";
            refTypeColumn3.HeaderText = "REF_TYPE";
            refTypeColumn3.IsAutoGenerated = true;
            refTypeColumn3.IsVisible = false;
            refTypeColumn3.Name = "REF_TYPE";
            refTypeColumn3.ValueMember = "Value";
            refTypeColumn3.VisibleInColumnChooser = false;
            kardeksEntryDateColumn.EnableExpressionEditor = false;
            kardeksEntryDateColumn.FieldName = "ENTRY_DATE";
            kardeksEntryDateColumn.Format = DateTimePickerFormat.Long;
            kardeksEntryDateColumn.HeaderText = "تاریخ ثبت میلادی";
            kardeksEntryDateColumn.IsAutoGenerated = true;
            kardeksEntryDateColumn.IsVisible = false;
            kardeksEntryDateColumn.Name = "ENTRY_DATE";
            kardeksEntryDateColumn.VisibleInColumnChooser = false;
            accYearIdColumn.DataType = typeof(int);
            accYearIdColumn.EnableExpressionEditor = false;
            accYearIdColumn.FieldName = "ACC_YEAR_ID";
            accYearIdColumn.HeaderText = "شناسه سال مالی";
            accYearIdColumn.IsAutoGenerated = true;
            accYearIdColumn.IsVisible = false;
            accYearIdColumn.Name = "ACC_YEAR_ID";
            this.dgvKardeks.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                idColumn,
                kalaIdColumn,
                kalaNameColumn,
                storeIdColumn,
                storeNameColumn,
                refIdColumn,
                refTypeStringColumn,
                inWidthColumn,
                inHeightColumn,
                inMetrajMorabaColumn,
                inVahedQtyColumn,
                inAmountInVahedColumn,
                inOverallQtyColumn,
                inMetrajXQtyColumn,
                inVahedPriceColumn,
                inOverallPriceColumn,
                outWidthColumn,
                outHeightColumn,
                outMetrajMorabaColumn,
                outVahedQtyColumn,
                outAmountInVahedColumn,
                outOverallQtyColumn,
                outMetrajXQtyColumn,
                outVahedPriceColumn,
                outOverallPriceColumn,
                faEntryDateColumn,
                sanadAnbarIdColumn,
                sanadAnbarColumn,
                kalaColumn,
                storeColumn,
                orderColumn,
                refTypeColumn3,
                kardeksEntryDateColumn,
                accYearIdColumn});
            this.dgvKardeks.MasterTemplate.DataSource = this.kalaLogClassBindingSource;
            kardeksSortDescriptor.Direction = ListSortDirection.Descending;
            kardeksSortDescriptor.PropertyName = "ID";
            this.dgvKardeks.MasterTemplate.SortDescriptors.AddRange(new SortDescriptor[] {
                kardeksSortDescriptor});
            inMetrajMorabaSummary.Aggregate = GridAggregateFunction.Sum;
            inMetrajMorabaSummary.AggregateExpression = null;
            inMetrajMorabaSummary.FormatString = "{0}";
            inMetrajMorabaSummary.Name = "IN_METRAJ_MORABA";
            outMetrajMorabaSummary.Aggregate = GridAggregateFunction.Sum;
            outMetrajMorabaSummary.AggregateExpression = null;
            outMetrajMorabaSummary.FormatString = "{0}";
            outMetrajMorabaSummary.Name = "OUT_METRAJ_MORABA";
            inVahedQtySummary.Aggregate = GridAggregateFunction.Sum;
            inVahedQtySummary.AggregateExpression = null;
            inVahedQtySummary.FormatString = "{0}";
            inVahedQtySummary.Name = "IN_VAHED_QTY";
            outVahedQtySummary.Aggregate = GridAggregateFunction.Sum;
            outVahedQtySummary.AggregateExpression = null;
            outVahedQtySummary.FormatString = "{0}";
            outVahedQtySummary.Name = "OUT_VAHED_QTY";
            inOverallPriceSummary.Aggregate = GridAggregateFunction.Sum;
            inOverallPriceSummary.AggregateExpression = null;
            inOverallPriceSummary.FormatString = "{0}";
            inOverallPriceSummary.Name = "IN_OVERALL_PRICE";
            outOverallPriceSummary.Aggregate = GridAggregateFunction.Sum;
            outOverallPriceSummary.AggregateExpression = null;
            outOverallPriceSummary.FormatString = "{0}";
            outOverallPriceSummary.Name = "OUT_OVERALL_PRICE";
            inMetrajXQtySummary.Aggregate = GridAggregateFunction.Sum;
            inMetrajXQtySummary.AggregateExpression = null;
            inMetrajXQtySummary.FormatString = "{0}";
            inMetrajXQtySummary.Name = "IN_METRAJ_X_QTY";
            outMetrajXQtySummary.Aggregate = GridAggregateFunction.Sum;
            outMetrajXQtySummary.AggregateExpression = null;
            outMetrajXQtySummary.FormatString = "{0}";
            outMetrajXQtySummary.Name = "OUT_METRAJ_X_QTY";
            this.dgvKardeks.MasterTemplate.SummaryRowsBottom.Add(new GridViewSummaryRowItem(new GridViewSummaryItem[] {
                inMetrajMorabaSummary,
                outMetrajMorabaSummary,
                inVahedQtySummary,
                outVahedQtySummary,
                inOverallPriceSummary,
                outOverallPriceSummary,
                inMetrajXQtySummary,
                outMetrajXQtySummary}));
            this.dgvKardeks.MasterTemplate.ViewDefinition = kardeksViewDefinition;
            this.dgvKardeks.Name = "dgvKardeks";
            this.dgvKardeks.ReadOnly = true;
            this.dgvKardeks.RightToLeft = RightToLeft.Yes;
            this.dgvKardeks.ShowGroupPanel = false;
            this.dgvKardeks.Size = new Size(752, 177);
            this.dgvKardeks.TabIndex = 1;
            this.dgvKardeks.Text = "radGridView1";
            // 
            // kalaLogClassBindingSource
            // 
            this.kalaLogClassBindingSource.DataSource = typeof(kalaLogClass);
            // 
            // kalaTableAdapter
            // 
            this.kalaTableAdapter.ClearBeforeFill = true;
            // 
            // storeTableAdapter
            // 
            this.storeTableAdapter.ClearBeforeFill = true;
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrint.Font = new Font("Tahoma", 8.25F);
            this.btnPrint.Image = Resources.print1;
            this.btnPrint.Location = new Point(638, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = RightToLeft.Yes;
            this.btnPrint.Size = new Size(111, 24);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new Point(3, 7);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 366);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(752, 34);
            this.panel1.TabIndex = 10001;
            // 
            // frmKalaLog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(752, 400);
            this.Controls.Add(this.dgvKardeks);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmKalaLog";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مشاهده کاردکس کالا";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new FormClosedEventHandler(this.frmKalaLog_FormClosed);
            this.Load += new EventHandler(this.frmKalaLog_Load);
            this.KeyDown += new KeyEventHandler(this.frmKalaLog_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.chxNotConsiderDate).EndInit();
            ((ISupportInitialize)this.cmxPerson.EditorControl.MasterTemplate).EndInit();
            ((ISupportInitialize)this.cmxPerson.EditorControl).EndInit();
            ((ISupportInitialize)this.cmxPerson).EndInit();
            ((ISupportInitialize)this.personBindingSource).EndInit();
            ((ISupportInitialize)this.orderDataSet).EndInit();
            ((ISupportInitialize)this.btnSearchPersons).EndInit();
            this.gpxKalaRemain.ResumeLayout(false);
            this.gpxKalaRemain.PerformLayout();
            ((ISupportInitialize)this.cmxStore).EndInit();
            ((ISupportInitialize)this.storeBindingSource).EndInit();
            ((ISupportInitialize)this.chapYarDataSet).EndInit();
            ((ISupportInitialize)this.btnSearchStores).EndInit();
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            ((ISupportInitialize)this.btnSaveLayout).EndInit();
            ((ISupportInitialize)this.btnShowKardeks).EndInit();
            ((ISupportInitialize)this.groupsBindingSource).EndInit();
            ((ISupportInitialize)this.rasteEnumManagerBindingSource).EndInit();
            ((ISupportInitialize)this.kalaBindingSource).EndInit();
            ((ISupportInitialize)this.dgvKardeks.MasterTemplate).EndInit();
            ((ISupportInitialize)this.dgvKardeks).EndInit();
            ((ISupportInitialize)this.kalaLogClassBindingSource).EndInit();
            ((ISupportInitialize)this.btnPrint).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
