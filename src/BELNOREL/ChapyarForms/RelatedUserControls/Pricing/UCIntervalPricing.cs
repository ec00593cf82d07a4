/*
 * Shows a tiered price table for one item and turns a quantity into a unit price and a total.
 * InitPricing loads the price group and the interval list. In count-based mode it builds one table
 * row per interval; in range-based mode it builds a single row for the matching interval.
 * RefreshValue then spreads Quantity over the rows. Text-change handlers on each row's cells chain
 * into UpdateOffsetPrice and CalcTotal, which sum the rows and push Total, UnitPrice and
 * TotalOffPropertyOffset out through events, while the shared _disableEventsDuringLoop flag holds
 * them back during RefreshInterval. Reset needs an earlier successful InitPricing, since it
 * reloads the stored defaults for the same reference and group.
 */
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.UserControls.InheritedControls;
using BELNOREL.Tools;
using toolsSpace;
using System.Drawing;
using WelsaNex.UserControls;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    /// <summary>
    /// Row 0 of tblIntervalRows is the header and data rows start at 1; in count-based mode row i
    /// belongs to CurrentIntervalList[i - 1]. Methods read cells back with GetControlFromPosition,
    /// so each cell's type must match the layout that AddRow builds.
    /// </summary>
    public class UCIntervalPricing : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Extra amount added to every row's unit price to give column 2. Setting it rewrites
        /// column 2 of every data row, and those cells' text handlers then recompute the totals.
        /// </summary>
        private decimal _currentPropertyOffsetValue = 0m;
        /// <summary>
        /// جمع ستون اضافه شده به دلیل حضور خاصیت های اشیاء
        /// </summary>
        public decimal CurrentPropertyOffsetValue
        {
            get { return _currentPropertyOffsetValue; }
            set
            {
                _currentPropertyOffsetValue = value;
                RefreshPriceWithPropertyOffsetRows();
            }
        }

        private decimal _quantity = 0;
        /// <summary>
        /// Setting it redistributes the quantity over the rows through RefreshValue and recomputes
        /// the totals.
        /// </summary>
        public decimal Quantity
        {
            get { return _quantity; }
            set
            {
                _quantity = value;
                RefreshValue();
            }
        }
        /// <summary>
        /// Caption of the dialog built by ShowOnNewForm.
        /// </summary>
        public string OwnerFormText { get; set; } = "جزئیات قیمت دهی پیشرفته";
        /// <summary>
        /// Copied from the price group's default in InitPricing; it chooses between the count-based
        /// and range-based branches of most methods.
        /// </summary>
        private AdvancedPricingTypeEnum _currentPricingType;
        public int CurrentRefID { get; private set; }
        public ChapyarHelper.ChapyarSystem.Enums.refTypeEnum CurrentRefType { get; private set; }
        public int GroupID { get; private set; }
        public priceGroupClass CurrentPriceGroup { get; private set; }
        /// <summary>
        /// Intervals in row order, as passed to InitPricing or built by Reset. Clear sets it to
        /// null, which leaves RefreshValue with nothing to distribute.
        /// </summary>
        public List<WelsaNex.ValueObject.tableRefIDAvcPricingVO> CurrentIntervalList { get; private set; }

        private decimal _unitPrice;

        /// <summary>
        /// The setters of UnitPrice, Total and TotalOffPropertyOffset raise their events only while
        /// _disableEventsDuringLoop is false, so listeners see no interim values while
        /// RefreshInterval rewrites a row.
        /// </summary>
        public decimal UnitPrice
        {
            get { return _unitPrice; }
            set
            {
                _unitPrice = value;
                if (!_disableEventsDuringLoop && OnUnitPriceChanged != null)
                    OnUnitPriceChanged(_unitPrice);
            }
        }
        private decimal _total;

        public decimal Total
        {
            get { return _total; }
            set
            {
                _total = value;
                if (!_disableEventsDuringLoop && OnTotalValueChanged != null)
                    OnTotalValueChanged(Total);
            }
        }
        private decimal _totalOffPropertyOffset;
        public decimal TotalOffPropertyOffset
        {
            get { return _totalOffPropertyOffset; }
            set
            {
                _totalOffPropertyOffset = value;
                if (!_disableEventsDuringLoop && OnTotalWithPropertyOffsetValueChanged != null)
                {
                    OnTotalWithPropertyOffsetValueChanged(value);
                }
            }
        }
        /// <summary>
        /// Column index of each cell kind. Column 2 holds the price plus
        /// CurrentPropertyOffsetValue, scaled by the step ratio in count-based mode, and column 3
        /// holds the read-only interval text. Local variables in this class are named differently
        /// from these members, so trust the column index.
        /// </summary>
        enum IntervalTableColumnIndex
        {
            CountLabel,
            PriceUnitTextBox,
            PriceWithPropertyOffset,
            InterValInfo
        }

        public UCIntervalPricing()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rebinds the control to a reference and price group, then rebuilds the table. If the
        /// price group cannot be selected, it returns before touching the table or the list, so the
        /// previous rows stay. In count-based mode every interval gets its own row, numbered from 1
        /// in list order; in range-based mode RefreshInterval shows only the interval that contains
        /// Quantity.
        /// </summary>
        public void InitPricing(int refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType, int priceGroupID, List<WelsaNex.ValueObject.tableRefIDAvcPricingVO> lstSavedInterval)
        {
            this.CurrentRefID = refID;
            this.CurrentRefType = refType;
            this.GroupID = priceGroupID;
            priceGroupClass pc = new priceGroupClass();

            int tipHOfReferenceVariableType = refType == ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.Opration ? 1 : 2;
            if (pc.select(priceGroupID))
            {
                this.CurrentPriceGroup = pc;
            }
            else return;

            // Clearing first drops rows from any earlier call, so row numbers restart at 1.
            ClearInrervalTable();
            tblAdvancedPricingDetail.Visible = true;
            this._currentPricingType = CurrentPriceGroup.DEFAULT_ADVANCED_PRICING_TYPE;
            IntervalPricingClass inrv = new IntervalPricingClass();

            this.CurrentIntervalList = lstSavedInterval;
            if (this._currentPricingType == AdvancedPricingTypeEnum.CountBased)
            {
                int counterRow = 1;

                if (CurrentIntervalList != null)
                    foreach (var item in CurrentIntervalList)
                    {
                        AddRow(counterRow, item);
                        counterRow++;
                    }
            }
            else if (this._currentPricingType == AdvancedPricingTypeEnum.RangeBased)
            {
                RefreshInterval();
            }
            // Sets the step counts and totals; in range-based mode this runs RefreshInterval a
            // second time.
            RefreshValue();
        }
        /// <summary>
        /// Recomputes column 2 of one row from its unit price and CurrentPropertyOffsetValue. In
        /// count-based mode the sum is scaled by Utility.Divide of the step count (column 0, or 1
        /// when it does not parse) over the number in column 3. With a ratio of 2, unit price 5 and
        /// offset 1, the cell becomes 12. In range-based mode it is just unit price plus offset.
        /// </summary>
        private void UpdateOffsetPrice(int row)
        {
            farsiTextBox txtPriceOffset = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.PriceWithPropertyOffset, row) as farsiTextBox;
            farsiTextBox txtPriceUnit = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.PriceUnitTextBox, row) as farsiTextBox;
            Label lblStepCount = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.CountLabel, row) as Label;
            farsiTextBox txtInterval = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.InterValInfo, row) as farsiTextBox;

            if (txtPriceOffset != null && txtPriceUnit != null)
            {
                if (CurrentPriceGroup.DEFAULT_ADVANCED_PRICING_TYPE == AdvancedPricingTypeEnum.CountBased)
                {
                    decimal stepCount;
                    if (!decimal.TryParse(lblStepCount.Text, out stepCount))
                        stepCount = 1;

                    var percentage = Utility.Divide(stepCount, txtInterval.Text.ToDecimal());
                    txtPriceOffset.Text = ((percentage * (txtPriceUnit.decimal_number + CurrentPropertyOffsetValue))).ToString();
                }
                else
                    txtPriceOffset.Text = (txtPriceUnit.decimal_number + CurrentPropertyOffsetValue).ToString();
            }
        }
        /// <summary>
        /// Hosts this control in a temporary modal dialog that Escape closes, and KeyPreview lets
        /// the form see Escape even when a text box has focus. The control is removed before the
        /// using block disposes the form, because disposing a form disposes its child controls;
        /// this keeps the control usable for a later call.
        /// </summary>
        public void ShowOnNewForm()
        {
            using (Form frm = new Form())
            {
                frm.BackColor = Color.FromArgb(191, 219, 255);
                frm.RightToLeft = RightToLeft.Yes;
                frm.Text = OwnerFormText;
                frm.Controls.Add(this);
                frm.AutoSize = true;
                frm.ShowInTaskbar = false;
                frm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = false;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.MinimizeBox = false;
                frm.KeyPreview = true;
                frm.KeyDown += Frm_KeyDown;
                frm.ShowDialog();
                frm.Controls.Remove(this);
            };
        }

        private void Frm_KeyDown(object sender, KeyEventArgs e)
        {
            var frm = sender as Form;
            if (frm == null)
                return;
            if (e.KeyCode == Keys.Escape)
                frm.Close();
        }

        /// <summary>
        /// Removes every row control and re-adds the four header labels at row 0. RowCount is left
        /// at 1, so loops over data rows, which start at 1, run zero times.
        /// </summary>
        public void ClearInrervalTable()
        {
            this.tblIntervalRows.Controls.Clear();
            tblIntervalRows.RowStyles.Clear();
            tblIntervalRows.Controls.Add(label3, 0, 0);
            tblIntervalRows.Controls.Add(label4, 1, 0);
            tblIntervalRows.Controls.Add(label5, 2, 0);
            tblIntervalRows.Controls.Add(label6, 3, 0);
            tblIntervalRows.RowCount = 1;
            tblIntervalRows.RowStyles.Add(new RowStyle());
        }
        public void Clear()
        {
            ClearInrervalTable();
            CurrentIntervalList = null;
        }
        /// <summary>
        /// Called from the CurrentPropertyOffsetValue setter; each rewritten column 2 cell fires
        /// its own text handlers, which recompute the totals.
        /// </summary>
        private void RefreshPriceWithPropertyOffsetRows()
        {
            for (int i = 1; i < tblIntervalRows.RowCount; i++)
            {
                UpdateOffsetPrice(i);
            }
        }
        /// <summary>
        /// Shared by a row's step-count label and unit-price box. It finds the sender's row and
        /// refreshes that row's column 2, which in turn triggers CalcTotal through that cell's
        /// handlers.
        /// </summary>
        private void Lbl_TextChanged(object sender, EventArgs e)
        {
            Control lbl = sender as Control;
            TableLayoutPanelCellPosition pos = tblIntervalRows.GetPositionFromControl(lbl);
            UpdateOffsetPrice(pos.Row);
        }
        /// <summary>
        /// Appends one data row at rowIndex: a step-count label starting at 0, an editable unit
        /// price tagged with the interval Id, column 2 with price plus offset, and the read-only
        /// interval text. Handlers are attached after the initial texts are set, so building a row
        /// raises no change events. Callers pass the new last row index, as InitPricing's counter
        /// and RefreshInterval's first row do.
        /// </summary>
        private void AddRow(int rowIndex, WelsaNex.ValueObject.tableRefIDAvcPricingVO interval)
        {
            tblIntervalRows.RowCount++;
            tblIntervalRows.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            farsiTextBox txtPriceSum = new farsiTextBox();
            farsiTextBox txtInterval = new farsiTextBox();
            farsiTextBox txtPriceUnit = new farsiTextBox();
            txtInterval.MONEY = true;
            txtInterval.ReadOnly = true;

            txtPriceUnit.MONEY = true;
            Label lblStepCount = new Label();
            lblStepCount.Text = "0";
            lblStepCount.AutoSize = false;
            lblStepCount.Dock = DockStyle.Fill;
            lblStepCount.TextAlign = ContentAlignment.MiddleCenter;

            txtPriceUnit.Text = GetValue(interval).ToString();
            txtPriceUnit.Tag = interval.Id;
            txtInterval.Dock = DockStyle.Fill;
            txtPriceUnit.Dock = DockStyle.Fill;
            txtPriceSum.Dock = DockStyle.Fill;
            txtInterval.BorderStyle = BorderStyle.None;
            txtPriceUnit.BorderStyle = BorderStyle.None;
            txtPriceSum.BorderStyle = BorderStyle.None;
            txtTotalInterval.BackColor = this.BackColor;
            txtPriceUnit.BackColor = this.BackColor;
            txtPriceSum.BackColor = this.BackColor;
            txtTotalInterval.Multiline = true;
            txtPriceUnit.Multiline = true;
            txtPriceSum.Multiline = true;
            txtInterval.Multiline = true;
            txtInterval.Text = (GetValue(interval) + CurrentPropertyOffsetValue).ToString();
            FillIntervalTextBox(interval, txtPriceSum);
            txtPriceSum.ReadOnly = true;
            // Order matters. A step-count change first refreshes column 2 and then recomputes
            // totals; a unit-price change refreshes column 2 and then reports the new price with
            // the row's interval Id.
            lblStepCount.TextChanged += Lbl_TextChanged;
            txtPriceUnit.TextChanged += Lbl_TextChanged;
            txtPriceUnit.TextChanged += Txt_Price_TextChanged;
            txtInterval.TextChanged += Txt_Sum_TextChanged;
            txtInterval.TextChanged += TotalChangeCalulation;
            lblStepCount.TextChanged += TotalChangeCalulation;
            tblIntervalRows.Controls.Add(lblStepCount, (int)IntervalTableColumnIndex.CountLabel, rowIndex);
            tblIntervalRows.Controls.Add(txtPriceUnit, (int)IntervalTableColumnIndex.PriceUnitTextBox, rowIndex);
            tblIntervalRows.Controls.Add(txtInterval, (int)IntervalTableColumnIndex.PriceWithPropertyOffset, rowIndex);
            tblIntervalRows.Controls.Add(txtPriceSum, (int)IntervalTableColumnIndex.InterValInfo, rowIndex);
        }
        /// <summary>
        /// Writes the interval description into the given box: the block size ToValue in
        /// count-based mode, or From - To in range-based mode. A ToValue at or above int.MaxValue
        /// is shown as a fixed text instead of the number; RefreshInterval treats such an interval
        /// as open-ended.
        /// </summary>
        private void FillIntervalTextBox(WelsaNex.ValueObject.tableRefIDAvcPricingVO interval, farsiTextBox txtInterval)
        {
            if (this._currentPricingType == AdvancedPricingTypeEnum.CountBased)
            {
                if (interval.ToValue >= int.MaxValue)
                    txtInterval.Text = "بی نهایت";
                else
                    txtInterval.Text = interval.ToValue.ToString();
            }
            else if (this._currentPricingType == AdvancedPricingTypeEnum.RangeBased)
                txtInterval.Text = interval.FromValue.ToString() + " - " + (interval.ToValue >= int.MaxValue ? "بی نهایت" : interval.ToValue.ToString());
        }
        /// <summary>
        /// Reports a user-edited unit price to OnChangeIntervalValue with the interval Id from the
        /// box's Tag, or 0 when the Tag is not an int. Rows built by Reset carry negated record
        /// IDs.
        /// </summary>
        private void Txt_Price_TextChanged(object sender, EventArgs e)
        {
            farsiTextBox lbl = sender as farsiTextBox;
            if (lbl == null)
                return;
            int intervalID = 0;
            if (lbl.Tag != null && lbl.Tag is Int32)
                intervalID = (Int32)lbl.Tag;

            if (OnChangeIntervalValue != null)
            {
                OnChangeIntervalValue(intervalID, lbl.decimal_number);
            }
        }

        /// <summary>
        /// Skips the recalculation while RefreshInterval has the flag set; RefreshInterval runs
        /// CalcTotal once itself afterwards.
        /// </summary>
        private void Txt_Sum_TextChanged(object sender, EventArgs e)
        {
            if (_disableEventsDuringLoop)
                return;
            CalcTotal();
        }
        private void TotalChangeCalulation(object sender, EventArgs e)
        {
            if (_disableEventsDuringLoop)
                return;
            CalcTotal();
        }
        /// <summary>
        /// True only inside RefreshInterval. It blocks CalcTotal from the cell handlers and the
        /// three outward change events, but not UpdateOffsetPrice.
        /// </summary>
        private bool _disableEventsDuringLoop;
        /// <summary>
        /// Sums every data row whose step count in column 0 parses to a value above 0; rows with 0
        /// or an unparseable count are ignored. TotalOffPropertyOffset gets the plain sum of column
        /// 2. In range-based mode, one row with count 15, unit price 4 and offset 1 gives Total 75,
        /// UnitPrice 4 and TotalOffPropertyOffset 5. In count-based mode column 2 is already
        /// scaled, so Total adds it as is.
        /// </summary>
        private void CalcTotal()
        {
            decimal countSum = 0;
            decimal totalSum = 0;
            decimal unitPriceSum = 0;
            decimal priceUnit = 0;
            for (int i = 1; i < tblIntervalRows.RowCount; i++)
            {

                farsiTextBox txtInterval = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.PriceWithPropertyOffset, i) as farsiTextBox;
                farsiTextBox txtPriceUnit = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.PriceUnitTextBox, i) as farsiTextBox;
                Label lblStepCount = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.CountLabel, i) as Label;
                farsiTextBox txtPriceWithOffset = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.InterValInfo, i) as farsiTextBox;

                decimal stepCount;

                decimal.TryParse(lblStepCount.Text, out stepCount);

                if (stepCount > 0)
                {
                    countSum += txtInterval.decimal_number;
                    priceUnit = txtPriceUnit.decimal_number;
                    if (this._currentPricingType == AdvancedPricingTypeEnum.RangeBased)
                    {
                        unitPriceSum += priceUnit;
                        totalSum += txtInterval.decimal_number * stepCount;
                    }
                    else
                    {
                        // The same step-over-column-3 ratio that UpdateOffsetPrice applied to
                        // column 2, here applied to the bare unit price.
                        decimal ratio = Utility.Divide(stepCount, txtPriceWithOffset.Text.ToDecimal());
                        unitPriceSum += priceUnit * ratio;
                        totalSum += txtInterval.decimal_number;
                    }
                }
            }
            // TotalOffPropertyOffset, Total and UnitPrice each raise their change event from here.
            TotalOffPropertyOffset = countSum;
            Total = totalSum;
            UnitPrice = unitPriceSum;
            // The on-screen total box shows the same value as Total.
            txtTotalInterval.Text = totalSum.ToString();
        }
        /// <summary>
        /// Writing the label fires its text handlers, so each call refreshes that row's column 2
        /// and, unless the flag is set, the totals.
        /// </summary>
        private void SetStepCount(int row, decimal count)
        {
            Label lbl = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.CountLabel, row) as Label;
            if (lbl != null)
                lbl.Text = count.ToString();
        }
        /// <summary>
        /// Reuses an existing row for another interval, writing the step count first, then the Tag,
        /// unit price, column 2 and interval text; each text write fires that cell's handlers.
        /// </summary>
        private void EditRow(int rowIndex, WelsaNex.ValueObject.tableRefIDAvcPricingVO interval, decimal count)
        {
            farsiTextBox txtPriceUnit = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.PriceUnitTextBox, rowIndex) as farsiTextBox;
            farsiTextBox txtInterval = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.PriceWithPropertyOffset, rowIndex) as farsiTextBox;
            farsiTextBox txtSum = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.InterValInfo, rowIndex) as farsiTextBox;
            Label lblStepCount = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.CountLabel, rowIndex) as Label;
            lblStepCount.Text = count.ToString();
            txtPriceUnit.Tag = interval.Id;
            txtPriceUnit.Text = GetValue(interval).ToString();
            txtInterval.Text = (GetValue(interval) + CurrentPropertyOffsetValue).ToString();
            FillIntervalTextBox(interval, txtSum);
        }
        /// <summary>
        /// Count-based mode walks the intervals in order, treating each ToValue as a block size and
        /// subtracting it from the quantity. The tier where the quantity runs out gets its whole
        /// block, and tiers after it get 0. With blocks 10 and 20, quantity 25 gives rows 10 and
        /// 20. Quantity 55 leaves 25 for the last tier, and Math.Ceiling of Utility.Divide (1.25)
        /// adds 2 blocks, so row 2 gets 60.
        /// </summary>
        private void RefreshValue()
        {
            if (this._currentPricingType == AdvancedPricingTypeEnum.CountBased)
            {
                decimal qty = this._quantity;
                int i = 0;
                if (CurrentIntervalList != null)
                {
                    for (i = 0; i < CurrentIntervalList.Count;)
                    {
                        var item = CurrentIntervalList[i];
                        decimal stepCount = (decimal)item.ToValue;
                        qty -= stepCount;
                        if (qty <= 0 == true)
                        {
                            SetStepCount(i + 1, stepCount);
                            break;
                        }
                        else if (i + 1 < CurrentIntervalList.Count && qty >= 0 == true)
                        {
                            SetStepCount(i + 1, stepCount); i++;
                            continue;
                        }
                        else
                        {
                            // Last tier with quantity left over: round the leftover up to whole
                            // blocks of this tier.
                            decimal rem = Math.Ceiling((Utility.Divide(qty, (decimal)item.ToValue)));
                            stepCount += rem * (decimal)item.ToValue;
                            qty -= rem * (decimal)item.ToValue;
                            SetStepCount(i + 1, stepCount);
                            break;
                        }
                    }
                    // i is the last tier that received a count; zero every row after it so earlier
                    // counts do not linger.
                    i = i + 1;
                    for (; i < CurrentIntervalList.Count;)
                    {
                        SetStepCount(i + 1, 0);
                        i++;
                    }
                }
                CalcTotal();
            }
            else if (this._currentPricingType == AdvancedPricingTypeEnum.RangeBased)
            {
                RefreshInterval();
            }
        }

        /// <summary>
        /// Range-based mode picks the interval with FromValue &lt; Quantity &lt;= ToValue, or with
        /// ToValue equal to int.MaxValue and FromValue below Quantity, and shows it in row 1 with
        /// Quantity as its count. Row 1 is created on first use and edited afterwards. When several
        /// intervals match, the last wins; when none does, row 1 keeps its old contents. For (0,10]
        /// and (10, open), quantity 15 selects the second and 0 matches none.
        /// </summary>
        private void RefreshInterval()
        {
            // Keeps the per-cell total handlers and the outward events quiet while the row is
            // rewritten; CalcTotal then runs once with the final values.
            _disableEventsDuringLoop = true;
            if (CurrentIntervalList != null)
            {
                decimal qty = Quantity;
                for (int i = 0; i < CurrentIntervalList.Count; i++)
                {
                    if ((decimal)CurrentIntervalList[i].FromValue < qty && ((decimal)CurrentIntervalList[i].ToValue >= qty || (CurrentIntervalList[i].ToValue == int.MaxValue)))
                    {
                        if (tblIntervalRows.RowCount <= 1)
                        {
                            AddRow(1, CurrentIntervalList[i]);
                            SetStepCount(1, Quantity);
                        }
                        else
                            EditRow(1, CurrentIntervalList[i], Quantity);
                    }
                }
            }
            _disableEventsDuringLoop = false;
            CalcTotal();
        }
        /// <summary>
        /// Signature shared by the three total events; each passes the new value.
        /// </summary>
        public delegate void TotalChangeDelegate(decimal value);

        public event TotalChangeDelegate OnTotalValueChanged;
        public event TotalChangeDelegate OnUnitPriceChanged;
        public event TotalChangeDelegate OnTotalWithPropertyOffsetValueChanged;
        public event ucObjectPropertyDetail.ucObjectPropertyDetail.ChangeDetailValueByUserDelegate OnChangeIntervalValue;
        /// <summary>
        /// Discards the current intervals and rebuilds from the stored records for the current
        /// reference, type and price group. Each row's price is the record's BUY_PRICE, and each
        /// row Id is the record ID negated. CurrentPriceGroup must have been set by an earlier
        /// successful InitPricing.
        /// </summary>
        public void Reset()
        {
            List<WelsaNex.ValueObject.tableRefIDAvcPricingVO> lstSavedInterval = new List<WelsaNex.ValueObject.tableRefIDAvcPricingVO>();
            IntervalPricingClass inrv = new IntervalPricingClass();
            var data = inrv.getList(inrv.SelectByRefID(this.CurrentRefType, this.CurrentRefID, this.CurrentPriceGroup.ID));
            lstSavedInterval = data.Select(p => new WelsaNex.ValueObject.tableRefIDAvcPricingVO { FromValue = (float)p.FROM_VALUE, ToValue = (float)p.TO_VALUE, Price = GetValue(p), RefID = CurrentRefID, RefType = this.CurrentRefType, Id = -1 * p.ID }).ToList();
            InitPricing(CurrentRefID, CurrentRefType, GroupID, lstSavedInterval);
        }
        private bool CheckArrayEqual(Byte[] pRopertyValue1, Byte[] pRopertyValue2)
        {
            return pRopertyValue1.GetUnicodeString() == pRopertyValue2.GetUnicodeString();
        }
        /// <summary>
        /// Price taken from a stored interval record when Reset rebuilds the list.
        /// </summary>
        private decimal GetValue(IntervalPricingClass value)
        {
            return value.BUY_PRICE;
        }

        private decimal GetValue(WelsaNex.ValueObject.tableRefIDAvcPricingVO value)
        {
            return value.Price;
        }

        /// <summary>
        /// Context-menu item that replaces the entered values with the stored defaults through
        /// Reset, after a yes/no confirmation.
        /// </summary>
        private void بارگزاریمقادیراولیهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tools.showMessageBox("سوال", "آیا مایل به حذف داده های وارد شده و بازنشانی مقادیر اولیه می باشید؟", false, "", RightToLeft.Yes) == DialogResult.Yes)
            {
                Reset();
            }
        }

        /// <summary>
        /// Designer-managed fields; ClearInrervalTable reuses label3 to label6 as the header row.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tblAdvancedPricingDetail;
        private TableLayoutPanel tblIntervalRows;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TableLayoutPanel tblTotal;
        private Label label7;
        private farsiTextBox txtTotalInterval;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem بارگزاریمقادیراولیهToolStripMenuItem;

        /// <summary>
        /// Disposing the designer container also disposes the context menu, which was created with
        /// that container.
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
        /// Builds the layout: an outer one-column table holding the interval table (four equal
        /// columns with a header row) above a total row with label7 and txtTotalInterval. It also
        /// adds a context menu whose single item triggers the reload handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblAdvancedPricingDetail = new TableLayoutPanel();
            this.tblIntervalRows = new TableLayoutPanel();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.tblTotal = new TableLayoutPanel();
            this.label7 = new Label();
            this.txtTotalInterval = new farsiTextBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.بارگزاریمقادیراولیهToolStripMenuItem = new ToolStripMenuItem();
            this.tblAdvancedPricingDetail.SuspendLayout();
            this.tblIntervalRows.SuspendLayout();
            this.tblTotal.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblAdvancedPricingDetail
            // 
            this.tblAdvancedPricingDetail.AutoSize = true;
            this.tblAdvancedPricingDetail.ColumnCount = 1;
            this.tblAdvancedPricingDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblAdvancedPricingDetail.Controls.Add(this.tblIntervalRows, 0, 0);
            this.tblAdvancedPricingDetail.Controls.Add(this.tblTotal, 0, 1);
            this.tblAdvancedPricingDetail.Dock = DockStyle.Fill;
            this.tblAdvancedPricingDetail.Location = new Point(0, 0);
            this.tblAdvancedPricingDetail.Name = "tblAdvancedPricingDetail";
            this.tblAdvancedPricingDetail.RowCount = 2;
            this.tblAdvancedPricingDetail.RowStyles.Add(new RowStyle());
            this.tblAdvancedPricingDetail.RowStyles.Add(new RowStyle());
            this.tblAdvancedPricingDetail.Size = new Size(487, 66);
            this.tblAdvancedPricingDetail.TabIndex = 2;
            // 
            // tblIntervalRows
            // 
            this.tblIntervalRows.AutoSize = true;
            this.tblIntervalRows.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tblIntervalRows.ColumnCount = 4;
            this.tblAdvancedPricingDetail.SetColumnSpan(this.tblIntervalRows, 4);
            this.tblIntervalRows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tblIntervalRows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tblIntervalRows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tblIntervalRows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tblIntervalRows.Controls.Add(this.label3, 0, 0);
            this.tblIntervalRows.Controls.Add(this.label4, 1, 0);
            this.tblIntervalRows.Controls.Add(this.label5, 2, 0);
            this.tblIntervalRows.Controls.Add(this.label6, 3, 0);
            this.tblIntervalRows.Dock = DockStyle.Top;
            this.tblIntervalRows.Location = new Point(3, 3);
            this.tblIntervalRows.Name = "tblIntervalRows";
            this.tblIntervalRows.RowCount = 1;
            this.tblIntervalRows.RowStyles.Add(new RowStyle());
            this.tblIntervalRows.Size = new Size(481, 28);
            this.tblIntervalRows.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.BackColor = SystemColors.ActiveBorder;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Location = new Point(1, 1);
            this.label3.Margin = new Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(119, 26);
            this.label3.TabIndex = 0;
            this.label3.Text = "تعداد";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = SystemColors.ActiveBorder;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Location = new Point(121, 1);
            this.label4.Margin = new Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(119, 26);
            this.label4.TabIndex = 1;
            this.label4.Text = "قیمت واحد";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = SystemColors.ActiveBorder;
            this.label5.Dock = DockStyle.Fill;
            this.label5.Location = new Point(241, 1);
            this.label5.Margin = new Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(119, 26);
            this.label5.TabIndex = 2;
            this.label5.Text = "همراه با افزوده خصوصیات ";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = SystemColors.ActiveBorder;
            this.label6.Dock = DockStyle.Fill;
            this.label6.Location = new Point(361, 1);
            this.label6.Margin = new Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(119, 26);
            this.label6.TabIndex = 3;
            this.label6.Text = "بازه / حجم";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tblTotal
            // 
            this.tblTotal.AutoSize = true;
            this.tblTotal.ColumnCount = 2;
            this.tblTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblTotal.Controls.Add(this.label7, 0, 0);
            this.tblTotal.Controls.Add(this.txtTotalInterval, 1, 0);
            this.tblTotal.Dock = DockStyle.Top;
            this.tblTotal.Location = new Point(3, 37);
            this.tblTotal.Name = "tblTotal";
            this.tblTotal.RowCount = 1;
            this.tblTotal.RowStyles.Add(new RowStyle());
            this.tblTotal.Size = new Size(481, 26);
            this.tblTotal.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.BackColor = SystemColors.ActiveBorder;
            this.label7.Dock = DockStyle.Fill;
            this.label7.Location = new Point(3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(234, 26);
            this.label7.TabIndex = 0;
            this.label7.Text = "قیمت کل :";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTotalInterval
            // 
            this.txtTotalInterval.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTotalInterval.ALLOW_NEGATIVE = false;
            this.txtTotalInterval.AllowedCharacter = "";
            this.txtTotalInterval.BackColor = Color.FromArgb(234, 242, 255);
            this.txtTotalInterval.BorderStyle = BorderStyle.None;
            this.txtTotalInterval.Dock = DockStyle.Fill;
            this.txtTotalInterval.Location = new Point(243, 3);
            this.txtTotalInterval.MaxScaleDigits = 4;
            this.txtTotalInterval.MONEY = false;
            this.txtTotalInterval.Multiline = true;
            this.txtTotalInterval.Name = "txtTotalInterval";
            this.txtTotalInterval.NUMERIC = false;
            this.txtTotalInterval.ON_FOCUS_COLOR = Color.White;
            this.txtTotalInterval.ON_NOT_FOCUS_COLOR = Color.FromArgb(234, 242, 255);
            this.txtTotalInterval.SELECT_ALL_ON_FOCUS = true;
            this.txtTotalInterval.Size = new Size(235, 20);
            this.txtTotalInterval.TabIndex = 1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.بارگزاریمقادیراولیهToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(172, 26);
            this.contextMenuStrip1.Text = "بارگزاری مقادیر پیش فرض";
            // 
            // بارگزاریمقادیراولیهToolStripMenuItem
            // 
            this.بارگزاریمقادیراولیهToolStripMenuItem.Name = "بارگزاریمقادیراولیهToolStripMenuItem";
            this.بارگزاریمقادیراولیهToolStripMenuItem.Size = new Size(171, 22);
            this.بارگزاریمقادیراولیهToolStripMenuItem.Text = "بارگزاری مقادیر اولیه";
            this.بارگزاریمقادیراولیهToolStripMenuItem.Click += new EventHandler(this.بارگزاریمقادیراولیهToolStripMenuItem_Click);
            // 
            // UCIntervalPricing
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.tblAdvancedPricingDetail);
            this.Name = "ucPricingDetail";
            this.Size = new Size(487, 66);
            this.tblAdvancedPricingDetail.ResumeLayout(false);
            this.tblAdvancedPricingDetail.PerformLayout();
            this.tblIntervalRows.ResumeLayout(false);
            this.tblTotal.ResumeLayout(false);
            this.tblTotal.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
