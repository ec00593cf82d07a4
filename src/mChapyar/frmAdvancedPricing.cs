/*
 * Shows a dialog for editing the advanced pricing of one price group: interval ranges, stair
 * volumes, per-property adjustments and, for KIND_OR_SERVICE 3, per-Vahed prices. The caller
 * passes in a mode flag, a price group id and a priceGroupClass (pgc) that is shared with the
 * caller. Load fills four grids, from the database in permanent mode or from pgc's in-memory lists
 * in temporary mode. The add buttons append rows to the grids after checking their input. On
 * submit, permanent mode replaces the group's stored rows inside one transaction, while temporary
 * mode rebuilds pgc's lists, which the caller reads once Submitted is true.
 */
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;
namespace mChapyar
{
    using System.Data;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using System.Linq;
    using System.Collections.Generic;
    using mChapyar.database_classes;
    using System.Transactions;
    using mChapyar.utils_class;
    using WelsaNex.IValueObjectNS;
    using orderDataSet = BELNOREL.ChapyarBT.orderDataSet;
    using AdvancedPricingTypeEnum = BELNOREL.ChapyarBT.BUS.AdvancedPricingTypeEnum;


    /// <summary>
    /// The dialog is built with the mode, the group id and the shared pgc, then shown. After it
    /// closes, the caller checks Submitted and, in temporary mode, reads the lists on the pgc it
    /// passed in.
    /// </summary>
    public class frmAdvancedPricing : RadForm
    {
        /// <summary>
        /// The constructor replaces this default instance with the caller's object. Every read and
        /// write of pgc, TempPricing included, then goes to that shared object.
        /// </summary>
        priceGroupClass pgc = new priceGroupClass();
        /// <summary>
        /// These four helpers are used only by the permanent-mode save, which deletes through them
        /// and then inserts through them. Temporary mode never touches them.
        /// </summary>
        IntervalPricingClass ipc = new IntervalPricingClass();
        StairPricingClass spc = new StairPricingClass();
        PropertyPricingClass ppc = new PropertyPricingClass();
        VahedPricingClass vpc = new VahedPricingClass();

        /// <summary>
        /// Stays -1 until the constructor sets it. Load, the permanent-mode deletes and every
        /// inserted row all key on this value.
        /// </summary>
        public int PriceGroupID { get; set; } = -1;
        /// <summary>
        /// Only btnSubmit_Click sets this to true, and only after its save or copy has finished.
        /// </summary>
        public bool Submitted { get; set; } = false;
        
        private System.ComponentModel.IContainer components = null;
        private GroupBox gpxMain;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private RadButton btnCancel;
        private RadButton btnSubmit;
        private GroupBox gpxPricing;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private RadioButton rdbStairPricing;
        private RadioButton rdbIntervalPricing;
        private Panel pnlIntervalPricing;
        private Panel pnlStairPricing;
        private Label label1;
        private Label label2;
        private Label lblNotification;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtToValue;
        private Label label4;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFromValue;
        private Label label3;
        private RadCheckBox chxInfinity;
        private Label label5;
        private RadCheckBox chxAdvancedActive;
        private RadPageView pgMain;
        private RadPageViewPage pgAdvancedPricing;
        private RadPageViewPage pgPropertyPricing;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtStairVolume;
        private Label label6;
        private GroupBox groupBox1;
        private RadioButton rdbDecrease;
        private RadioButton rdbAdd;
        private RadButton btnAddProperty;
        private user_control.ucSelectProperty ucSelectProperty;
        private RadCheckBox chxZarib;
        private user_control.ucDGVIntervalPricing ucDGVIntervalPricing1;
        private RadButton btnAddIntervalPricing;
        private RadButton btnAddStairPricing;
        private user_control.ucDGVStairPricing ucDGVStairPricing1;
        private user_control.ucDGVPropertyPricing ucDGVPropertyPricing1;
        private RadPageViewPage pgVahedPricing;
        private GroupBox gpxVahedPricing;
        private Label label7;
        private user_control.ucDGVVahedPricing ucDGVVahedPricing1;
        private Panel panel1;

        /// <summary>
        /// The constructor only wires up state; it does no data access. All loading happens in
        /// frmAdvancedPricing_Load, which reads TempPricing and PriceGroupID, so both must be set
        /// here first.
        /// </summary>
        public frmAdvancedPricing(bool _tempPricing, int _priceGroupID, priceGroupClass _pgc)
        {
            InitializeComponent();
            pgc = _pgc;
            TempPricing = _tempPricing;
            PriceGroupID = _priceGroupID;

            Submitted = false;
            // This turns off the column chooser on the interval grid only; the other grids keep
            // their own setting.
            ucDGVIntervalPricing1.GridView.AllowColumnChooser = false;
        }

        /// <summary>
        /// TempPricing is stored on pgc rather than on the form. The constructor assigns pgc before
        /// setting it, so it writes to the caller's object.
        /// </summary>
        public bool TempPricing { get => pgc.TempPricing; set => pgc.TempPricing = value; }
        
        /// <summary>
        /// Reads the last row of the interval grid and works out the next interval from it. It
        /// enables or disables the add controls and fills From and To. It is called at the end of
        /// Load, after each added interval and after each removed row, so From always follows the
        /// grid's last upper bound.
        /// </summary>
        void updateFromValue()
        {
            try
            {
                // With an empty grid, the first interval always starts at 0 and defaults to ending
                // at 1. This matches the rule shown in label1 that intervals must start from zero.
                if (ucDGVIntervalPricing1.GridView.Rows.Count == 0)
                {
                    // The empty-grid path switches adding back on, so that removing the only
                    // open-ended row lets a new interval be added again.
                    chxInfinity.Enabled = btnAddIntervalPricing.Enabled = txtToValue.Enabled = true;
                    txtFromValue.Text = "0";
                    txtToValue.Text = "1";
                    return;
                }

                // The row's toValue cell is cast directly to float, so the cell must hold a boxed
                // float. An unboxing cast throws InvalidCastException for a decimal or a double.
                float lastToValue = (float)ucDGVIntervalPricing1.GridView.Rows[ucDGVIntervalPricing1.GridView.Rows.Count - 1].Cells["toValue"].Value;

                // An open-ended last interval is stored with int.MaxValue as its upper bound. Once
                // such a row exists, no further interval can follow it, so adding is switched off.
                if (lastToValue == int.MaxValue)
                {
                    // The int.MaxValue on the right is converted to float, giving 2147483648,
                    // which is also what int.MaxValue becomes when stored as a float. So the
                    // equality holds for the sentinel row. In this branch From and To keep their
                    // previous text.
                    chxInfinity.Enabled = btnAddIntervalPricing.Enabled = txtToValue.Enabled = false;
                }
                else
                {
                    chxInfinity.Enabled = btnAddIntervalPricing.Enabled = txtToValue.Enabled = true;
                    // The next interval starts one past the last upper bound, and its default
                    // upper bound is one more again. For example, a last toValue of 10 gives From
                    // = 11 and To = 12.
                    txtFromValue.Text = (lastToValue + 1).ToString();
                    // This reads back the text written on the line above, so From has to be set
                    // before To is computed. For example, with From = 11, To becomes 12.
                    txtToValue.Text = (txtFromValue.decimal_number + 1).ToString();
                }
            }
            catch (System.Exception ex)
            {
                // The error is logged here and then rethrown, so the caller also sees the
                // exception. Load's catch reacts to it by closing the form, and the add button's
                // catch logs it again.
                errorHandler.writeError(classEnum.frmAdvancedPricing, subErrors.updateFromValue, ex, false);
                throw;
            }
        }
        /// <summary>
        /// The order of steps matters. The data source is chosen first and the page list trimmed,
        /// then the controls are set from pgc and the grids filled. Last, the dependent UI state is
        /// synced by hand.
        /// </summary>
        private void frmAdvancedPricing_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The Vahed tab header is hidden in every case. When the page is kept, its grid is
                // still loaded and its rows are still saved on submit.
                pgVahedPricing.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

                // This overrides the designer, which selects the property page.
                pgMain.SelectedPage = pgAdvancedPricing;
                // Temporary pricing reads its values from the pgc passed in, while permanent
                // pricing loads the price group from the database first. This must run before
                // pgc's fields are read below.
                if (!TempPricing) pgc.select(PriceGroupID);

                // The Vahed page is kept only when KIND_OR_SERVICE is 3. Its tab item is collapsed
                // just above in either case.
                if (pgc.KIND_OR_SERVICE != 3)
                {
                    pgMain.Pages.Remove(pgVahedPricing);
                }

                // The four placeholders take the reference type text, the reference text, the
                // price group name and a word for temporary or permanent, chosen by TempPricing.
                lblNotification.Text = string.Format("شما در حال ویرایش {3} قیمت‌های پیشرفته مربوط به <{0} {1}> از گروه قیمت <{2}> هستید."
                                                        , pgc.REF_TYPE_STRING, pgc.REF_STRING, pgc.PRICE_GROUP_NAME
                                                        , TempPricing ? "موقت" : "دائمی");
                // These three object types are the only properties offered in the property picker.
                ucSelectProperty.LoadDataSet(new ObjectTypeEnum[] { ObjectTypeEnum.Set, ObjectTypeEnum.Decimal, ObjectTypeEnum.Int });

                // Setting these controls here can raise their change events. The handlers are
                // still called explicitly at the end of Load, so the UI state does not depend on
                // whether an event fired.
                chxAdvancedActive.Checked = pgc.IS_ADVANCED;
                rdbIntervalPricing.Checked = pgc.DEFAULT_ADVANCED_PRICING_TYPE == AdvancedPricingTypeEnum.IntervalPricing;
                rdbStairPricing.Checked = pgc.DEFAULT_ADVANCED_PRICING_TYPE == AdvancedPricingTypeEnum.StairPricing;

                if (!TempPricing)
                {
                    // Each grid loads its rows for this price group from the database itself. This
                    // is the only place the Vahed grid is filled; in temporary mode it stays
                    // empty.
                    ucDGVIntervalPricing1.LoadDataSet(PriceGroupID);
                    ucDGVPropertyPricing1.LoadDataSet(PriceGroupID);
                    ucDGVStairPricing1.LoadDataSet(PriceGroupID);
                    ucDGVVahedPricing1.LoadDataSet(PriceGroupID);
                }
                else
                {
                    // The price group holds its temporary rows in the BELNOREL.ChapyarBT.BUS
                    // classes; the grids take the same rows in their own classes.
                    ucDGVIntervalPricing1.LoadDataSet(pgc.IntervalPricingList.Select(x => new IntervalPricingClass(x.ID, x.PRICE_GROUP_ID, x.REF_ID, x.REFT_YPE, x.GROUP_ID
                                                        , x.FROM_VALUE, x.TO_VALUE, x.BUY_PRICE, x.BUY_PERCENT, x.SELL_PRICE, x.SELL_PERCENT)).ToList());
                    // The business class holds PROPERTY_VALUE as bytes, and the grid class takes a
                    // string. The bytes are decoded as UTF-8, and a null value stays null.
                    ucDGVPropertyPricing1.LoadDataSet(pgc.PropertyPricingList.Select(x => new PropertyPricingClass(x.ID, x.PRICE_GROUP_ID, x.REF_ID, x.REF_TYPE, x.GROUP_ID
                                                        , x.PROPERTY_ID, x.PROPERTY_VALUE == null ? null : System.Text.Encoding.UTF8.GetString(x.PROPERTY_VALUE), x.ADD_OR_DECREASE
                                                        , x.BUY_PRICE, x.BUY_PERCENT, x.SELL_PRICE, x.SELL_PERCENT, x.IS_ZARIB)).ToList());
                    ucDGVStairPricing1.LoadDataSet(pgc.StairPricingList.Select(x => new StairPricingClass(x.ID, x.PRICE_GROUP_ID, x.REF_ID, x.REF_TYPE, x.GROUP_ID
                                                        , x.STAIR_VOLUME, x.BUY_PRICE, x.BUY_PERCENT, x.SELL_PRICE, x.SELL_PERCENT)).ToList());
                }

                // Designer settings for these controls are not assumed to be current here. The tab
                // selection and the enabled state are synced by hand after the loaded values are
                // set, and the From/To fields are then seeded from the last interval row.
                rdbPricing_CheckedChanged(null, null);
                // With gpxMain disabled by the designer, this call is what enables the interval
                // and stair section when IS_ADVANCED is true.
                chxAdvancedActive_ToggleStateChanged(null, null);
                updateFromValue();
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.frmAdvancedPricing, subErrors.formLoad, ex, true);
                // The close is deferred with BeginInvoke because Close is not called directly from
                // inside the Load handler.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Both shortcuts call the button handlers directly, so a shortcut goes through the same
        /// checks and error handling as a click.
        /// </summary>
        private void frmAdvancedPricing_KeyDown(object sender, KeyEventArgs e)
        {
            // The F2 and Escape shortcuts work from any control because KeyPreview is on.
            if (BELNOREL.Tools.KeyTools.IsKey(Keys.F2, e)) btnSubmit_Click(null, null);

            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.Escape, e)) btnCancel_Click(null, null);

        }

        /// <summary>
        /// Checks that a default pricing type is chosen, then saves in one of two ways depending on
        /// TempPricing. On success it sets Submitted and closes; on any exception it logs and
        /// leaves the dialog open.
        /// </summary>
        private void btnSubmit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This guard is what lets the two saves below treat "interval not checked" as
                // stair.
                if (!rdbIntervalPricing.Checked && !rdbStairPricing.Checked)
                {
                    toolsSpace.tools.showMessageBox("خطا", "قیمت‌‌دهی پیش‌فرض را مشخص نکرده‌اید، یا بازه‌ای یا پلکانی یکی از این دو را انتخاب کنید", false);
                    return;
                }
                if (!TempPricing)
                {
                    // Everything written inside this scope commits only when ts.Complete() runs.
                    // If any update, delete or insert throws, the whole save rolls back and the
                    // dialog stays open with Submitted still false.
                    using (var ts = dataBaseUtils.getTransaction())
                    {
                        // update chxAdvancedActive
                        pgc.updateColumnRelateToColumn(priceGroupEnum.IsAdvanced.ToString(), priceGroupEnum.id.ToString(),
                                                       chxAdvancedActive.Checked, PriceGroupID);


                        // The radio buttons are checked above, so one of them is set here. If
                        // interval is not checked, stair is stored.
                        pgc.updateColumnRelateToColumn(priceGroupEnum.DefaultAdvancedPricingType.ToString(), priceGroupEnum.id.ToString(),
                                                    rdbIntervalPricing.Checked ? (int)AdvancedPricingTypeEnum.IntervalPricing : (int)AdvancedPricingTypeEnum.StairPricing, PriceGroupID);


                        // delete records where priceGroupID=PriceGroupID
                        ipc.deleteRelToColumn(IntervalPricingEnum.priceGroupID.ToString(), PriceGroupID, false);
                        // Stair and property rows are deleted and then re-inserted from the grids,
                        // so rows removed in the grid stay removed after the save. The interval
                        // rows are handled the same way just above.
                        spc.deleteRelToColumn(StairPricingEnum.priceGroupID.ToString(), PriceGroupID, false);
                        ppc.deleteRelToColumn(PropertyPricingEnum.priceGroupID.ToString(), PriceGroupID, false);

                        // Vahed rows are deleted for this price group and re-inserted below from
                        // ucDGVVahedPricing1, which the load filled with them.
                        vpc.deleteRelToColumn(VahedPricingEnum.priceGroupID.ToString(), PriceGroupID, false);

                        // insert whole records into database
                        foreach (DataRowView item in ucDGVIntervalPricing1.DataSource)
                        {
                            // Each DataRowView wraps a typed orderDataSet row. The fields below
                            // are read from that typed row, not from the view's cells.
                            var row = item.Row as orderDataSet.IntervalPricingRow;

                            // PriceGroupID (this form's value) goes to _priceGroupID, and
                            // pgc.PRICE_GROUP_ID goes to _groupID; these are two separate values.
                            // The float bounds are cast to decimal here, so an open-ended row is
                            // stored as 2147483648.
                            ipc.insert(_priceGroupID: PriceGroupID, _refID: pgc.REF_ID, _refType: pgc.KIND_OR_SERVICE
                                        , _groupID: pgc.PRICE_GROUP_ID, _fromValue: (decimal)row.fromValue, _toValue: (decimal)row.toValue
                                        , _buyPrice: row.buyPrice, _buyPercent: row.buyPercent
                                        , _sellPrice: row.sellPrice, _sellPercent: row.sellPercent);
                        }

                        foreach (DataRowView item in ucDGVPropertyPricing1.DataSource)
                        {
                            var row = item.Row as orderDataSet.PropertyPricingRow;

                            // The grid row holds propertyValue as bytes, and insert takes a
                            // string, so the bytes are decoded as UTF-8 here. The temporary branch
                            // instead passes the bytes through unchanged.
                            ppc.insert(_priceGroupID: PriceGroupID, _refID: pgc.REF_ID, _refType: pgc.KIND_OR_SERVICE
                                        , _groupID: pgc.PRICE_GROUP_ID, _propertyID: row.propertyID, _propertyValue: row.propertyValue == null ? null : System.Text.Encoding.UTF8.GetString(row.propertyValue)
                                        , _addOrDecrease: row.addOrDecrease
                                        , _buyPrice: row.buyPrice, _buyPercent: row.buyPercent
                                        , _sellPrice: row.sellPrice, _sellPercent: row.sellPercent, _isZarib: row.isZarib, _disableTrigger: false);
                        }
                        foreach (DataRowView item in ucDGVStairPricing1.DataSource)
                        {
                            var row = item.Row as orderDataSet.StairPricingRow;

                            // Rows are inserted in grid order. This handler does not sort or check
                            // them.
                            spc.insert( _priceGroupID: PriceGroupID
                                        , _refID: pgc.REF_ID
                                        , _refType: pgc.KIND_OR_SERVICE
                                        , _groupID: pgc.PRICE_GROUP_ID
                                        , _stairVolume: (decimal)row.stairVolume
                                        , _buyPrice: row.buyPrice
                                        , _buyPercent: row.buyPercent
                                        , _sellPrice: row.sellPrice
                                        , _sellPercent: row.sellPercent);
                        }
                        foreach (DataRowView item in ucDGVVahedPricing1.DataSource)
                        {
                            var row = item.Row as orderDataSet.VahedPricingRow;

                            // Vahed rows are written only in this permanent branch; the temporary
                            // branch has no Vahed list to fill.
                            vpc.insert(_priceGroupID: PriceGroupID, _refID: pgc.REF_ID, _refType: pgc.KIND_OR_SERVICE
                                        , _groupID: pgc.PRICE_GROUP_ID, _vahedID: row.vahedID
                                        , _buyPrice: row.buyPrice, _buyPercent: row.buyPercent
                                        , _sellPrice: row.sellPrice, _sellPercent: row.sellPercent);
                        }
                        // This marks the transaction for commit, and the commit itself happens
                        // when the using block disposes the scope. If an exception skips this
                        // line, the delete-and-reinsert above leaves the stored rows as they were.
                        ts.Complete();
                    }
                }
                else
                {
                    // In temporary mode nothing is written to the database. The settings go into
                    // pgc's lists, which are passed to the caller by reference, and the rows get
                    // id -1 along with priceGroupID set to this group.
                    pgc.IS_ADVANCED = chxAdvancedActive.Checked;
                    // This uses the same interval-or-stair choice as the permanent branch, held on
                    // pgc instead of in a database column.
                    pgc.DEFAULT_ADVANCED_PRICING_TYPE = rdbIntervalPricing.Checked ? AdvancedPricingTypeEnum.IntervalPricing : AdvancedPricingTypeEnum.StairPricing;

                    // New lists replace the old ones, so rows removed in the grids are dropped and
                    // nothing is kept from earlier temporary edits.
                    pgc.IntervalPricingList = new List<BELNOREL.ChapyarBT.BUS.IntervalPricingClass>();
                    pgc.StairPricingList = new List<BELNOREL.ChapyarBT.BUS.StairPricingClass>();
                    pgc.PropertyPricingList = new List<BELNOREL.ChapyarBT.BUS.PropertyPricingClass>();

                    foreach (DataRowView item in ucDGVIntervalPricing1.DataSource)
                    {
                        var row = item.Row as orderDataSet.IntervalPricingRow;

                        // Each row gets id -1 and _personPriceGroupID 0. The float bounds are
                        // converted to decimal as in the database path.
                        pgc.IntervalPricingList.Add(new BELNOREL.ChapyarBT.BUS.IntervalPricingClass(_id: -1, _priceGroupID: PriceGroupID
                                                    , _refID: pgc.REF_ID, _refType: pgc.KIND_OR_SERVICE, _groupID: pgc.PRICE_GROUP_ID
                                                    , _fromValue: (decimal)row.fromValue, _toValue: (decimal)row.toValue
                                                    , _buyPrice: row.buyPrice, _buyPercent: row.buyPercent
                                                    , _sellPrice: row.sellPrice, _sellPercent: row.sellPercent, _personPriceGroupID: 0));
                    }

                    foreach (DataRowView item in ucDGVPropertyPricing1.DataSource)
                    {
                        var row = item.Row as orderDataSet.PropertyPricingRow;

                        // propertyValue stays in bytes here, which matches the format Load decodes
                        // from when it reads the same list back.
                        pgc.PropertyPricingList.Add(new BELNOREL.ChapyarBT.BUS.PropertyPricingClass(_id: -1, _priceGroupID: PriceGroupID
                                                    , _refID: pgc.REF_ID, _refType: pgc.KIND_OR_SERVICE, _groupID: pgc.PRICE_GROUP_ID
                                                    , _propertyID: row.propertyID, _propertyValue: row.propertyValue
                                                    , _addOrDecrease: row.addOrDecrease
                                                    , _buyPrice: row.buyPrice, _buyPercent: row.buyPercent
                                                    , _sellPrice: row.sellPrice, _sellPercent: row.sellPercent, _isZarib: row.isZarib));
                    }
                    foreach (DataRowView item in ucDGVStairPricing1.DataSource)
                    {
                        var row = item.Row as orderDataSet.StairPricingRow;
                        
                        // Stair volumes are converted from the row's stored type to decimal, the
                        // same as in the permanent insert.
                        pgc.StairPricingList.Add(new BELNOREL.ChapyarBT.BUS.StairPricingClass(_id: -1, _priceGroupID: PriceGroupID
                                                    , _refID: pgc.REF_ID, _refType: pgc.KIND_OR_SERVICE, _groupID: pgc.PRICE_GROUP_ID
                                                    , _stairVolume: (decimal)row.stairVolume
                                                    , _buyPrice: row.buyPrice
                                                    , _buyPercent: row.buyPercent
                                                    , _sellPrice: row.sellPrice
                                                    , _sellPercent: row.sellPercent));
                    }

                }
                // Submitted is set only after the save or the in-memory copy finishes without
                // throwing, and callers read it to tell a confirm from a cancel.
                Submitted = true;
                // Close runs only after Submitted is true, so a caller that reads the flag after
                // the dialog returns sees a confirmed save.
                this.Close();
            }
            catch (System.Exception ex)
            {
                // The catch has no Close, so after a failed save the user can correct the input
                // and submit again.
                errorHandler.writeError(classEnum.frmAdvancedPricing, subErrors.btnSubmit_Click, ex, true);
            }
        }

        /// <summary>
        /// Resets Submitted in case it was already set, then closes without touching pgc or the
        /// database.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Submitted = false;
            this.Close();
        }

        /// <summary>
        /// Only rdbIntervalPricing's CheckedChanged is wired. The two buttons share a container, so
        /// checking stair unchecks interval, which raises the event and selects tabPage2. When
        /// neither is checked, the tab is left as it is.
        /// </summary>
        private void rdbPricing_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdbIntervalPricing.Checked)
            {
                tabControl1.SelectedTab = tabPage1;
            }
            else if (rdbStairPricing.Checked)
            {
                tabControl1.SelectedTab = tabPage2;
            }
        }

        private void chxAdvancedActive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Only the interval and stair group is switched. The property and Vahed pages stay
            // editable whatever the checkbox state.
            gpxMain.Enabled = chxAdvancedActive.Checked;
        }

        private void ucSelectProperty_SelectedPropertyChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The Zarib option is shown only for property types other than Set. LoadDataSet limits
            // the selectable types to Set, Decimal and Int.
            chxZarib.Visible = !(ucSelectProperty.SelectedProperty.OBJECT_TYPE == ObjectTypeEnum.Set);
        }

        /// <summary>
        /// Checks the bounds, adds the row and then calls updateFromValue. That call advances From
        /// past the new row, or locks adding once an open-ended row exists.
        /// </summary>
        private void btnAddIntervalPricing_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The upper bound must be strictly greater than the lower bound, so equal bounds
                // are rejected. When Infinity is checked, this test still uses the hidden text
                // value, which chxInfinity sets to From + 1.
                if (txtToValue.decimal_number <= txtFromValue.decimal_number)
                {
                    toolsSpace.tools.showMessageBox("خطا", "مقدار دوم می‌بایست از مقدار اول بزرگتر باشد", false);
                    txtToValue.Focus();
                    return;
                }

                // An open-ended interval is added with int.MaxValue as its upper bound.
                // updateFromValue recognises that sentinel, so both places must use the same
                // value.
                ucDGVIntervalPricing1.AddRow(txtFromValue.decimal_number, (chxInfinity.Checked ? int.MaxValue : txtToValue.decimal_number));
                // After an open-ended row is added, this call disables chxInfinity, To and the add
                // button.
                updateFromValue();
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.frmAdvancedPricing, subErrors.btnAddIntervalPricing_Click, ex, true);
            }
        }

        /// <summary>
        /// Called when the Infinity box is toggled. Unchecking it re-enables To and leaves its text
        /// as it is.
        /// </summary>
        private void chxInfinity_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtToValue.Enabled = !chxInfinity.Checked;
            // When Infinity is checked, the text is set to From + 1 so that the bound check before
            // adding passes. The value actually added is int.MaxValue.
            if (chxInfinity.Checked) txtToValue.Text = (txtFromValue.decimal_number + 1).ToString();
        }

        private void ucDGVIntervalPricing1_NewIntervalPricingNeeded(object sender, System.EventArgs e)
        {
        }

        private void ucDGVIntervalPricing1_ItemRemoved(object sender, System.EventArgs e)
        {
            // Removing a row can change the last upper bound, so From and To are recomputed.
            // Removing the open-ended row re-enables adding. This handler has no try block, so an
            // exception from updateFromValue leaves it after being logged.
            updateFromValue();
        }

        /// <summary>
        /// Volumes go straight to the grid in the order they are entered; the only check is the
        /// sign.
        /// </summary>
        private void btnAddStairPricing_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A stair volume of zero is accepted; only negative volumes are refused.
                if (txtStairVolume.decimal_number < 0)
                {
                    toolsSpace.tools.showMessageBox("خطا", "مقدار کمتر از صفر قابل قبول نیست", false);
                    txtStairVolume.Focus();
                    return;
                }

                // decimal_number is the text box's numeric reading of the volume, already checked
                // as not below zero.
                ucDGVStairPricing1.AddRow(txtStairVolume.decimal_number);
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.frmAdvancedPricing, subErrors.btnAddStairPricing_Click, ex, true);
            }
        }

        /// <summary>
        /// Adds a property adjustment row after two checks: a property is chosen, and that property
        /// and value are not already in the grid.
        /// </summary>
        private void btnAddProperty_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An ID of -1 means nothing is selected in the picker.
                if (ucSelectProperty.SelectedProperty.ID == -1)
                {
                    toolsSpace.tools.showMessageBox("خطا", "هیچ خصوصیتی انتخاب نشده است", false);
                    ucSelectProperty.DropDownList.Focus();
                    return;
                }

                // The same property with the same value may appear only once. Cell values are
                // compared as strings against SelectedPropertyValue.
                if (ucDGVPropertyPricing1.GridView.Rows.Where(x => (int)x.Cells["propertyID"].Value == ucSelectProperty.SelectedProperty.ID
                                                                && x.Cells["propertyValue"].Value.ToString() == ucSelectProperty.SelectedPropertyValue).Count() > 0)
                {
                    toolsSpace.tools.showMessageBox("خطا", "این خصوصیت قبلا وارد شده است", false);
                    ucSelectProperty.DropDownList.Focus();
                    return;
                }

                // The increase or decrease choice is stored as the int value of ppChangeTypeEnum.
                // chxZarib.Checked is passed as it stands, including when the checkbox is hidden
                // for a Set property.
                ucDGVPropertyPricing1.AddRow(
                        ucSelectProperty.SelectedProperty.ID
                        , ucSelectProperty.SelectedPropertyValue
                        , rdbAdd.Checked ? (int)ppChangeTypeEnum.Increase : (int)ppChangeTypeEnum.Decrease
                        , chxZarib.Checked);
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.frmAdvancedPricing, subErrors.btnAddProperty_Click, ex, true);
            }
        }
        /// <summary>
        /// Disposes the designer's component container, if one was created, and then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and wiring. Several of its defaults are relied on elsewhere: gpxMain
        /// starts disabled, rdbIntervalPricing starts checked, txtFromValue is read-only and
        /// disabled, chxZarib starts hidden, and KeyPreview is on so KeyDown sees the F2 and Escape
        /// keys. It also hooks up the Load, KeyDown, add-button, checkbox, grid and property-picker
        /// events used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpxMain = new System.Windows.Forms.GroupBox();
            this.lblNotification = new System.Windows.Forms.Label();
            this.rdbStairPricing = new System.Windows.Forms.RadioButton();
            this.rdbIntervalPricing = new System.Windows.Forms.RadioButton();
            this.gpxPricing = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlIntervalPricing = new System.Windows.Forms.Panel();
            this.ucDGVIntervalPricing1 = new mChapyar.user_control.ucDGVIntervalPricing();
            this.btnAddIntervalPricing = new Telerik.WinControls.UI.RadButton();
            this.chxInfinity = new Telerik.WinControls.UI.RadCheckBox();
            this.txtToValue = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFromValue = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlStairPricing = new System.Windows.Forms.Panel();
            this.txtStairVolume = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAddStairPricing = new Telerik.WinControls.UI.RadButton();
            this.ucDGVStairPricing1 = new mChapyar.user_control.ucDGVStairPricing();
            this.label5 = new System.Windows.Forms.Label();
            this.chxAdvancedActive = new Telerik.WinControls.UI.RadCheckBox();
            this.pgMain = new Telerik.WinControls.UI.RadPageView();
            this.pgVahedPricing = new Telerik.WinControls.UI.RadPageViewPage();
            this.gpxVahedPricing = new System.Windows.Forms.GroupBox();
            this.ucDGVVahedPricing1 = new mChapyar.user_control.ucDGVVahedPricing();
            this.label7 = new System.Windows.Forms.Label();
            this.pgAdvancedPricing = new Telerik.WinControls.UI.RadPageViewPage();
            this.pgPropertyPricing = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chxZarib = new Telerik.WinControls.UI.RadCheckBox();
            this.rdbDecrease = new System.Windows.Forms.RadioButton();
            this.rdbAdd = new System.Windows.Forms.RadioButton();
            this.ucDGVPropertyPricing1 = new mChapyar.user_control.ucDGVPropertyPricing();
            this.btnAddProperty = new Telerik.WinControls.UI.RadButton();
            this.ucSelectProperty = new mChapyar.user_control.ucSelectProperty();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpxMain.SuspendLayout();
            this.gpxPricing.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlIntervalPricing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddIntervalPricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxInfinity)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.pnlStairPricing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddStairPricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAdvancedActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgMain)).BeginInit();
            this.pgMain.SuspendLayout();
            this.pgVahedPricing.SuspendLayout();
            this.gpxVahedPricing.SuspendLayout();
            this.pgAdvancedPricing.SuspendLayout();
            this.pgPropertyPricing.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxZarib)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gpxMain
            // 
            this.gpxMain.Controls.Add(this.lblNotification);
            this.gpxMain.Controls.Add(this.rdbStairPricing);
            this.gpxMain.Controls.Add(this.rdbIntervalPricing);
            this.gpxMain.Controls.Add(this.gpxPricing);
            this.gpxMain.Controls.Add(this.label5);
            this.gpxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxMain.Enabled = false;
            this.gpxMain.Location = new System.Drawing.Point(0, 17);
            this.gpxMain.Name = "gpxMain";
            this.gpxMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxMain.Size = new System.Drawing.Size(643, 300);
            this.gpxMain.TabIndex = 0;
            this.gpxMain.TabStop = false;
            // 
            // lblNotification
            // 
            this.lblNotification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNotification.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNotification.ForeColor = System.Drawing.Color.Red;
            this.lblNotification.Location = new System.Drawing.Point(6, 13);
            this.lblNotification.Name = "lblNotification";
            this.lblNotification.Size = new System.Drawing.Size(631, 33);
            this.lblNotification.TabIndex = 0;
            this.lblNotification.Text = "توجه داشته باشید که: ";
            // 
            // rdbStairPricing
            // 
            this.rdbStairPricing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbStairPricing.AutoSize = true;
            this.rdbStairPricing.Location = new System.Drawing.Point(299, 48);
            this.rdbStairPricing.Name = "rdbStairPricing";
            this.rdbStairPricing.Size = new System.Drawing.Size(108, 17);
            this.rdbStairPricing.TabIndex = 49;
            this.rdbStairPricing.Tag = "2";
            this.rdbStairPricing.Text = "قیمت‌دهی پلکانی";
            this.rdbStairPricing.UseVisualStyleBackColor = true;
            // 
            // rdbIntervalPricing
            // 
            this.rdbIntervalPricing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbIntervalPricing.AutoSize = true;
            this.rdbIntervalPricing.Checked = true;
            this.rdbIntervalPricing.Location = new System.Drawing.Point(413, 48);
            this.rdbIntervalPricing.Name = "rdbIntervalPricing";
            this.rdbIntervalPricing.Size = new System.Drawing.Size(106, 17);
            this.rdbIntervalPricing.TabIndex = 49;
            this.rdbIntervalPricing.TabStop = true;
            this.rdbIntervalPricing.Tag = "2";
            this.rdbIntervalPricing.Text = "قیمت‌دهی بازه‌ای";
            this.rdbIntervalPricing.UseVisualStyleBackColor = true;
            this.rdbIntervalPricing.CheckedChanged += new System.EventHandler(this.rdbPricing_CheckedChanged);
            // 
            // gpxPricing
            // 
            this.gpxPricing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxPricing.Controls.Add(this.tabControl1);
            this.gpxPricing.Location = new System.Drawing.Point(6, 71);
            this.gpxPricing.Name = "gpxPricing";
            this.gpxPricing.Size = new System.Drawing.Size(631, 223);
            this.gpxPricing.TabIndex = 1;
            this.gpxPricing.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tabControl1.Location = new System.Drawing.Point(3, 17);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(625, 203);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlIntervalPricing);
            this.tabPage1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(617, 177);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "قیمت‌دهی بازه‌ای";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlIntervalPricing
            // 
            this.pnlIntervalPricing.Controls.Add(this.ucDGVIntervalPricing1);
            this.pnlIntervalPricing.Controls.Add(this.btnAddIntervalPricing);
            this.pnlIntervalPricing.Controls.Add(this.chxInfinity);
            this.pnlIntervalPricing.Controls.Add(this.txtToValue);
            this.pnlIntervalPricing.Controls.Add(this.label4);
            this.pnlIntervalPricing.Controls.Add(this.txtFromValue);
            this.pnlIntervalPricing.Controls.Add(this.label3);
            this.pnlIntervalPricing.Controls.Add(this.label1);
            this.pnlIntervalPricing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIntervalPricing.Location = new System.Drawing.Point(3, 3);
            this.pnlIntervalPricing.Name = "pnlIntervalPricing";
            this.pnlIntervalPricing.Size = new System.Drawing.Size(611, 171);
            this.pnlIntervalPricing.TabIndex = 0;
            // 
            // ucDGVIntervalPricing1
            // 
            this.ucDGVIntervalPricing1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDGVIntervalPricing1.Location = new System.Drawing.Point(3, 58);
            this.ucDGVIntervalPricing1.Name = "ucDGVIntervalPricing1";
            this.ucDGVIntervalPricing1.Size = new System.Drawing.Size(605, 110);
            this.ucDGVIntervalPricing1.TabIndex = 10007;
            this.ucDGVIntervalPricing1.NewIntervalPricingNeeded += new System.EventHandler(this.ucDGVIntervalPricing1_NewIntervalPricingNeeded);
            this.ucDGVIntervalPricing1.ItemRemoved += new System.EventHandler(this.ucDGVIntervalPricing1_ItemRemoved);
            // 
            // btnAddIntervalPricing
            // 
            this.btnAddIntervalPricing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddIntervalPricing.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddIntervalPricing.Image = global::mChapyar.Properties.Resources.add;
            this.btnAddIntervalPricing.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddIntervalPricing.Location = new System.Drawing.Point(181, 31);
            this.btnAddIntervalPricing.Name = "btnAddIntervalPricing";
            this.btnAddIntervalPricing.Size = new System.Drawing.Size(96, 21);
            this.btnAddIntervalPricing.TabIndex = 10003;
            this.btnAddIntervalPricing.Text = "افزودن";
            this.btnAddIntervalPricing.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddIntervalPricing.Click += new System.EventHandler(this.btnAddIntervalPricing_Click);
            // 
            // chxInfinity
            // 
            this.chxInfinity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxInfinity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxInfinity.Location = new System.Drawing.Point(283, 33);
            this.chxInfinity.Name = "chxInfinity";
            this.chxInfinity.Size = new System.Drawing.Size(65, 17);
            this.chxInfinity.TabIndex = 4;
            this.chxInfinity.Text = "بی نهایت";
            this.chxInfinity.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxInfinity_ToggleStateChanged);
            // 
            // txtToValue
            // 
            this.txtToValue.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtToValue.ALLOW_NEGATIVE = false;
            this.txtToValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtToValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToValue.Location = new System.Drawing.Point(354, 31);
            this.txtToValue.MaxScaleDigits = 4;
            this.txtToValue.MONEY = false;
            this.txtToValue.Name = "txtToValue";
            this.txtToValue.NUMERIC = true;
            this.txtToValue.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtToValue.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtToValue.SELECT_ALL_ON_FOCUS = true;
            this.txtToValue.Size = new System.Drawing.Size(100, 21);
            this.txtToValue.TabIndex = 3;
            this.txtToValue.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(460, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "تا:";
            // 
            // txtFromValue
            // 
            this.txtFromValue.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFromValue.ALLOW_NEGATIVE = false;
            this.txtFromValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromValue.Enabled = false;
            this.txtFromValue.Location = new System.Drawing.Point(484, 31);
            this.txtFromValue.MaxScaleDigits = 4;
            this.txtFromValue.MONEY = false;
            this.txtFromValue.Name = "txtFromValue";
            this.txtFromValue.NUMERIC = true;
            this.txtFromValue.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFromValue.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromValue.ReadOnly = true;
            this.txtFromValue.SELECT_ALL_ON_FOCUS = true;
            this.txtFromValue.Size = new System.Drawing.Size(100, 21);
            this.txtFromValue.TabIndex = 3;
            this.txtFromValue.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(590, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "از:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(605, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "قیمت‌دهی بر اساس بازه‌های مختلف می‌بایست از صفر شروع شده ودر انتها با بی نهایت خاتمه یابد که بی نهایت را می‌توانید با انتخاب تیک بی‌نهایت فعال " +
    "کنید.";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlStairPricing);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(617, 177);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "قیمت‌دهی پلکانی";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlStairPricing
            // 
            this.pnlStairPricing.Controls.Add(this.txtStairVolume);
            this.pnlStairPricing.Controls.Add(this.label6);
            this.pnlStairPricing.Controls.Add(this.label2);
            this.pnlStairPricing.Controls.Add(this.btnAddStairPricing);
            this.pnlStairPricing.Controls.Add(this.ucDGVStairPricing1);
            this.pnlStairPricing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStairPricing.Location = new System.Drawing.Point(3, 3);
            this.pnlStairPricing.Name = "pnlStairPricing";
            this.pnlStairPricing.Size = new System.Drawing.Size(611, 171);
            this.pnlStairPricing.TabIndex = 0;
            // 
            // txtStairVolume
            // 
            this.txtStairVolume.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtStairVolume.ALLOW_NEGATIVE = false;
            this.txtStairVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStairVolume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtStairVolume.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStairVolume.Location = new System.Drawing.Point(428, 37);
            this.txtStairVolume.MaxScaleDigits = 4;
            this.txtStairVolume.MONEY = false;
            this.txtStairVolume.Name = "txtStairVolume";
            this.txtStairVolume.NUMERIC = true;
            this.txtStairVolume.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtStairVolume.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtStairVolume.SELECT_ALL_ON_FOCUS = true;
            this.txtStairVolume.Size = new System.Drawing.Size(100, 21);
            this.txtStairVolume.TabIndex = 6;
            this.txtStairVolume.Text = "0";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(534, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "حجم پله جدید:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(6, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(602, 29);
            this.label2.TabIndex = 1;
            this.label2.Text = "برای قیمت‌دهی پلکانی دو پارامتر حجم و تعداد پله‌ها باید مشخص شود.";
            // 
            // btnAddStairPricing
            // 
            this.btnAddStairPricing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddStairPricing.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddStairPricing.Image = global::mChapyar.Properties.Resources.add;
            this.btnAddStairPricing.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddStairPricing.Location = new System.Drawing.Point(351, 37);
            this.btnAddStairPricing.Name = "btnAddStairPricing";
            this.btnAddStairPricing.Size = new System.Drawing.Size(71, 21);
            this.btnAddStairPricing.TabIndex = 10007;
            this.btnAddStairPricing.Text = "افزودن";
            this.btnAddStairPricing.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddStairPricing.Click += new System.EventHandler(this.btnAddStairPricing_Click);
            // 
            // ucDGVStairPricing1
            // 
            this.ucDGVStairPricing1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDGVStairPricing1.Location = new System.Drawing.Point(0, 64);
            this.ucDGVStairPricing1.Name = "ucDGVStairPricing1";
            this.ucDGVStairPricing1.Size = new System.Drawing.Size(608, 104);
            this.ucDGVStairPricing1.TabIndex = 10008;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(525, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "قیمت‌دهی پیش‌فرض:";
            // 
            // chxAdvancedActive
            // 
            this.chxAdvancedActive.AutoSize = false;
            this.chxAdvancedActive.Dock = System.Windows.Forms.DockStyle.Top;
            this.chxAdvancedActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chxAdvancedActive.ForeColor = System.Drawing.Color.Red;
            this.chxAdvancedActive.Location = new System.Drawing.Point(0, 0);
            this.chxAdvancedActive.Name = "chxAdvancedActive";
            this.chxAdvancedActive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxAdvancedActive.Size = new System.Drawing.Size(643, 17);
            this.chxAdvancedActive.TabIndex = 4;
            this.chxAdvancedActive.Text = "قیمت‌دهی پیشرفته فعال باشد.";
            this.chxAdvancedActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxAdvancedActive_ToggleStateChanged);
            // 
            // pgMain
            // 
            this.pgMain.Controls.Add(this.pgVahedPricing);
            this.pgMain.Controls.Add(this.pgAdvancedPricing);
            this.pgMain.Controls.Add(this.pgPropertyPricing);
            this.pgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pgMain.Location = new System.Drawing.Point(0, 0);
            this.pgMain.Name = "pgMain";
            this.pgMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pgMain.SelectedPage = this.pgPropertyPricing;
            this.pgMain.Size = new System.Drawing.Size(694, 382);
            this.pgMain.TabIndex = 0;
            this.pgMain.Text = "radPageView1";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pgMain.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)((Telerik.WinControls.UI.StripViewButtons.LeftRightDropDown | Telerik.WinControls.UI.StripViewButtons.UpDown)));
            // 
            // pgVahedPricing
            // 
            this.pgVahedPricing.Controls.Add(this.gpxVahedPricing);
            this.pgVahedPricing.ItemSize = new System.Drawing.SizeF(144F, 27F);
            this.pgVahedPricing.Location = new System.Drawing.Point(10, 36);
            this.pgVahedPricing.Name = "pgVahedPricing";
            this.pgVahedPricing.Size = new System.Drawing.Size(643, 317);
            this.pgVahedPricing.Text = "قیمت دهی با توجه به واحد";
            // 
            // gpxVahedPricing
            // 
            this.gpxVahedPricing.Controls.Add(this.ucDGVVahedPricing1);
            this.gpxVahedPricing.Controls.Add(this.label7);
            this.gpxVahedPricing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxVahedPricing.Location = new System.Drawing.Point(0, 0);
            this.gpxVahedPricing.Name = "gpxVahedPricing";
            this.gpxVahedPricing.Size = new System.Drawing.Size(643, 317);
            this.gpxVahedPricing.TabIndex = 0;
            this.gpxVahedPricing.TabStop = false;
            // 
            // ucDGVVahedPricing1
            // 
            this.ucDGVVahedPricing1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDGVVahedPricing1.Location = new System.Drawing.Point(6, 48);
            this.ucDGVVahedPricing1.Name = "ucDGVVahedPricing1";
            this.ucDGVVahedPricing1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDGVVahedPricing1.Size = new System.Drawing.Size(631, 263);
            this.ucDGVVahedPricing1.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Location = new System.Drawing.Point(6, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(631, 28);
            this.label7.TabIndex = 1;
            this.label7.Text = "در این جا می‌توانید علاوه بر واحد پیش‌فرض بقیه واحدهای مربوطه را نیز قیمت دهی کنید. ";
            // 
            // pgAdvancedPricing
            // 
            this.pgAdvancedPricing.Controls.Add(this.gpxMain);
            this.pgAdvancedPricing.Controls.Add(this.chxAdvancedActive);
            this.pgAdvancedPricing.ItemSize = new System.Drawing.SizeF(141F, 27F);
            this.pgAdvancedPricing.Location = new System.Drawing.Point(10, 36);
            this.pgAdvancedPricing.Name = "pgAdvancedPricing";
            this.pgAdvancedPricing.Size = new System.Drawing.Size(643, 317);
            this.pgAdvancedPricing.Text = "قیمت‌دهی بازه‌ای و پلکانی";
            // 
            // pgPropertyPricing
            // 
            this.pgPropertyPricing.Controls.Add(this.groupBox1);
            this.pgPropertyPricing.ItemSize = new System.Drawing.SizeF(165F, 27F);
            this.pgPropertyPricing.Location = new System.Drawing.Point(10, 36);
            this.pgPropertyPricing.Name = "pgPropertyPricing";
            this.pgPropertyPricing.Size = new System.Drawing.Size(673, 335);
            this.pgPropertyPricing.Text = "قیمت‌دهی با توجه به خصوصیات";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chxZarib);
            this.groupBox1.Controls.Add(this.rdbDecrease);
            this.groupBox1.Controls.Add(this.rdbAdd);
            this.groupBox1.Controls.Add(this.ucDGVPropertyPricing1);
            this.groupBox1.Controls.Add(this.btnAddProperty);
            this.groupBox1.Controls.Add(this.ucSelectProperty);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(673, 335);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // chxZarib
            // 
            this.chxZarib.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxZarib.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxZarib.Location = new System.Drawing.Point(363, 49);
            this.chxZarib.Name = "chxZarib";
            this.chxZarib.Size = new System.Drawing.Size(47, 17);
            this.chxZarib.TabIndex = 10007;
            this.chxZarib.Text = "ضریب";
            this.chxZarib.Visible = false;
            // 
            // rdbDecrease
            // 
            this.rdbDecrease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbDecrease.AutoSize = true;
            this.rdbDecrease.ForeColor = System.Drawing.Color.Red;
            this.rdbDecrease.Location = new System.Drawing.Point(267, 22);
            this.rdbDecrease.Name = "rdbDecrease";
            this.rdbDecrease.Size = new System.Drawing.Size(62, 17);
            this.rdbDecrease.TabIndex = 50;
            this.rdbDecrease.Tag = "2";
            this.rdbDecrease.Text = "کم شود";
            this.rdbDecrease.UseVisualStyleBackColor = true;
            // 
            // rdbAdd
            // 
            this.rdbAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbAdd.AutoSize = true;
            this.rdbAdd.Checked = true;
            this.rdbAdd.ForeColor = System.Drawing.Color.Green;
            this.rdbAdd.Location = new System.Drawing.Point(335, 22);
            this.rdbAdd.Name = "rdbAdd";
            this.rdbAdd.Size = new System.Drawing.Size(75, 17);
            this.rdbAdd.TabIndex = 50;
            this.rdbAdd.TabStop = true;
            this.rdbAdd.Tag = "2";
            this.rdbAdd.Text = "اضافه شود";
            this.rdbAdd.UseVisualStyleBackColor = true;
            // 
            // ucDGVPropertyPricing1
            // 
            this.ucDGVPropertyPricing1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDGVPropertyPricing1.Location = new System.Drawing.Point(6, 81);
            this.ucDGVPropertyPricing1.Name = "ucDGVPropertyPricing1";
            this.ucDGVPropertyPricing1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDGVPropertyPricing1.Size = new System.Drawing.Size(661, 248);
            this.ucDGVPropertyPricing1.TabIndex = 10008;
            // 
            // btnAddProperty
            // 
            this.btnAddProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddProperty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddProperty.Image = global::mChapyar.Properties.Resources.add;
            this.btnAddProperty.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddProperty.Location = new System.Drawing.Point(267, 45);
            this.btnAddProperty.Name = "btnAddProperty";
            this.btnAddProperty.Size = new System.Drawing.Size(90, 24);
            this.btnAddProperty.TabIndex = 10002;
            this.btnAddProperty.Text = "افزودن";
            this.btnAddProperty.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddProperty.Click += new System.EventHandler(this.btnAddProperty_Click);
            // 
            // ucSelectProperty
            // 
            this.ucSelectProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSelectProperty.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucSelectProperty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucSelectProperty.Location = new System.Drawing.Point(419, 20);
            this.ucSelectProperty.Name = "ucSelectProperty";
            this.ucSelectProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectProperty.ShowValueForUnSetProperty = false;
            this.ucSelectProperty.Size = new System.Drawing.Size(248, 55);
            this.ucSelectProperty.TabIndex = 10006;
            this.ucSelectProperty.SelectedPropertyChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ucSelectProperty_SelectedPropertyChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(499, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 24);
            this.btnCancel.TabIndex = 10001;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::mChapyar.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(598, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(93, 24);
            this.btnSubmit.TabIndex = 10002;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 6);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 382);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(694, 36);
            this.panel1.TabIndex = 10003;
            // 
            // frmAdvancedPricing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 418);
            this.Controls.Add(this.pgMain);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmAdvancedPricing";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت قیمت پیشرفته";
            this.Load += new System.EventHandler(this.frmAdvancedPricing_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAdvancedPricing_KeyDown);
            this.gpxMain.ResumeLayout(false);
            this.gpxMain.PerformLayout();
            this.gpxPricing.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlIntervalPricing.ResumeLayout(false);
            this.pnlIntervalPricing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddIntervalPricing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxInfinity)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.pnlStairPricing.ResumeLayout(false);
            this.pnlStairPricing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddStairPricing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAdvancedActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgMain)).EndInit();
            this.pgMain.ResumeLayout(false);
            this.pgVahedPricing.ResumeLayout(false);
            this.gpxVahedPricing.ResumeLayout(false);
            this.pgAdvancedPricing.ResumeLayout(false);
            this.pgPropertyPricing.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxZarib)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
