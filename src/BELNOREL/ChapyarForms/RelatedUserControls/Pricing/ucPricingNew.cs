/*
 * Shows the buy price of a referenced product or item under one price group and, for advanced
 * groups, a grid of band rows whose counts, per-row prices and grand total stay in step with each
 * other. InitPricing must run first: it loads the price group and, for advanced pricing, the band
 * list, then either shows the single unit price or builds the grid rows. Setting Value either
 * spreads the quantity over the rows' count labels (Interval) or picks the one band that contains
 * it (Step). Property choices passed to SetPropertyValues add up to an offset that is added to
 * every row's unit price. TextChanged handlers chain the updates: a count or unit-price change
 * recomputes that row's offset price, and that change recomputes the total in txtTotalInterval.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    public partial class ucPricingNew : UserControl
    {
        /// <summary>
        /// Sum of the BUY_PRICE of the matched property entries; it is written through
        /// CurrentPropertyOffsetValue, whose setter also refreshes the grid rows.
        /// </summary>
        private decimal _CurrentPropertyOffsetValue;

        public ucPricingNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by InitPricing, after a price group has matched; refreshPropertyOffset queries
        /// with it.
        /// </summary>
        public int CurrentRefID { get; private set; }

        public ChapyarHelper.ChapyarSystem.Enums.refTypeEnum CurrentRefType { get; private set; }

        public priceGroupClass CurrentPriceGroup { get; private set; }

        /// <summary>
        /// Loaded only for advanced groups; both the Interval split in Value and the Step lookup in
        /// RefreshInterval read it.
        /// </summary>
        public List<IntervalPricingClass> CurrentIntervalList { get; private set; }

        /// <summary>
        /// Chosen in InitPricing from the price group; Value, AddRow and EditRow branch on it.
        /// </summary>
        AdvancedPricingTypeEnum CurrentPricingType;
        decimal _Value;

        /// <summary>
        /// Chosen property values from SetPropertyValues, matched against pricing entries by
        /// property ID and value bytes.
        /// </summary>
        List<PropertyTuple> propertyValues;

        /// <summary>
        /// Writes a quantity into column 0 of a grid row; rows start at 1 because row 0 holds the
        /// headers. A cell with no Label is ignored. AddRow wires this label's TextChanged, so the
        /// write also refreshes the row price and the total.
        /// </summary>
        private void SetStepCount(int row, decimal count)
        {
            Label ctrl = tblIntervalRows.GetControlFromPosition(0, row) as Label;
            if (ctrl != null)
                ctrl.Text = count.ToString();
        }

        /// <summary>
        /// All three overloads read BUY_PRICE, so these overloads decide which price field feeds
        /// the unit box, the grid and the offset.
        /// </summary>
        private decimal getValue(PropertyPricingClass value)
        {
            return value.BUY_PRICE;
        }

        private decimal getValue(priceGroupClass value)
        {
            return value.BUY_PRICE;
        }

        private decimal getValue(IntervalPricingClass value)
        {
            return value.BUY_PRICE;
        }

        public void SetPropertyValues(List<PropertyTuple> propertyValues)
        {
            this.propertyValues = propertyValues;

            refreshPropertyOffset();
        }

        public void refreshPropertyOffset()
        {
            decimal totalOffset = 0;

            PropertyPricingClass bll = new PropertyPricingClass();

            // Expects InitPricing to have set CurrentPriceGroup and SetPropertyValues to have set
            // propertyValues, since both are read here.
            var list = bll.getList(bll.selectByRefID(CurrentRefType, CurrentRefID, CurrentPriceGroup.ID));

            // Distinct property IDs that have pricing entries; each ID adds at most one value to
            // the offset.
            var maxID = list.Select(p => p.PROPERTY_ID).Distinct();

            var stffDNProList = new tableRefIDPropertyClass().selectForMultiProperty(CurrentRefID, CurrentRefType, maxID);

            int i = 1; //ZERO is preserved for summation label
            foreach (int propID in maxID)
            {
                // A property the caller has not chosen, or a chosen value with no matching entry,
                // is skipped and adds nothing. Example: two matched entries priced 5 and 3 give an
                // offset of 8.
                var propertyValue = propertyValues.FirstOrDefault(p => p.PropertyClass.ID == propID);
                if (propertyValue == null) { continue; }

                var obj = list.FirstOrDefault(p => CheckArrayEqual(p.PROPERTY_VALUE, propertyValue.PropertyValue) && p.PROPERTY_ID == propertyValue.PropertyClass.ID);
                if (obj == null) { continue; }

                decimal value = getValue(obj);
                AddPropertyRow(i, propertyValue.PropertyClass.NAME, value);
                i++;
                totalOffset += value;
            }
            // Assigning through the property rather than the field makes every grid row's offset
            // price refresh.
            CurrentPropertyOffsetValue = totalOffset;
        }

        private void RefreshPriceWithPropertyOffsetRows()
        {
            // Starts at 1 so the header row is skipped.
            for (int rowID = 1; rowID < tblIntervalRows.RowCount; rowID++)
            {
                UpdateOffsetPrice(rowID);
            }
        }

        private bool CheckArrayEqual(byte[] PROPERTY_VALUE1, byte[] PROPERTY_VALUE2)
        {
            // The == operator on arrays compares references, so the contents are compared through
            // their string forms instead.
            return PROPERTY_VALUE1.GetUnicodeString() == PROPERTY_VALUE2.GetUnicodeString();
        }

        public decimal Value
        {
            get => _Value;
            set
            {
                _Value = value;
                if (CurrentPricingType == AdvancedPricingTypeEnum.Interval)
                {
                    // Interval split: fill each band in list order with its full TO_VALUE until
                    // the ordered quantity runs out. Example: bands of 10 and 20, Value 25 gives
                    // rows 10 and 20; Value 8 gives the first row 10 and the second row 0. Bands
                    // are taken sorted by FROM_VALUE, the same order in which InitPricing adds rows.
                    decimal remindValue = _Value;
                    List<IntervalPricingClass> orderedIntervals = CurrentIntervalList.OrderBy(p => p.FROM_VALUE).ToList();
                    int i = 0;
                    for (i = 0; i < orderedIntervals.Count; i++)
                    {
                        IntervalPricingClass item = orderedIntervals[i];

                        decimal currentIntervalCount = item.TO_VALUE;

                        remindValue -= currentIntervalCount;
                        if (remindValue <= 0)
                        {
                            SetStepCount(i + 1, currentIntervalCount);
                            break;
                        }
                        else
                        {
                            if (i + 1 < CurrentIntervalList.Count && remindValue >= 0)
                            {
                                SetStepCount(i + 1, currentIntervalCount);
                            }
                            else
                            {
                                // The last band takes the whole remainder in whole multiples of
                                // its TO_VALUE. Example: bands of 10 and 20 with Value 50 give a
                                // first row of 10, then the remaining 40 gives the last row 40.
                                while (remindValue > 0)
                                {
                                    remindValue -= item.TO_VALUE;
                                    currentIntervalCount += item.TO_VALUE;
                                }
                                SetStepCount(i + 1, currentIntervalCount);
                                break;
                            }
                        }
                    }
                    // Steps past the row just filled, so the next loop zeroes only the later rows
                    // and clears counts left over from a larger earlier Value.
                    i++;
                    for (; i < CurrentIntervalList.Count; i++)
                    {
                        SetStepCount(i + 1, 0);
                    }
                }
                else if (CurrentPricingType == AdvancedPricingTypeEnum.Step)
                {
                    // Step mode shows only the band that contains Value; see RefreshInterval.
                    RefreshInterval();
                }
            }
        }

        public decimal CurrentPropertyOffsetValue
        {
            get => _CurrentPropertyOffsetValue;
            set
            {

                _CurrentPropertyOffsetValue = value;

                RefreshPriceWithPropertyOffsetRows();

            }
        }

        /// <summary>
        /// Column layout of tblIntervalRows; it matches the header labels label3 to label6 in row
        /// 0.
        /// </summary>
        enum IntervalTableColumnIndex
        {
            CountLabel = 0, PriceUnitTextBox = 1, PriceWithPropertyOffset = 2, InterValInfo = 3
        }

        private void AddRow(int rowIndex, IntervalPricingClass interval)
        {
            // The row count grows before the controls are placed; callers pass the new row's
            // index, starting at 1.
            tblIntervalRows.RowCount++;
            tblIntervalRows.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            farsiTextBox txtValue = new farsiTextBox();
            farsiTextBox TotalValue = new farsiTextBox();
            farsiTextBox txtInfoInterval = new farsiTextBox();
            TotalValue.MONEY = true;
            txtValue.MONEY = true;

            Label lblCount = new Label();

            lblCount.Text = "0";
            txtValue.Text = getValue(interval).ToString();
            // The offset price starts as the unit price plus the current offset, for example 100 +
            // 8 = 108.
            TotalValue.Text = (getValue(interval) + CurrentPropertyOffsetValue).ToString();
            // Interval rows show the band size (TO_VALUE); Step rows show the range as "FROM -
            // TO".
            if (CurrentPricingType == AdvancedPricingTypeEnum.Interval)
            {
                txtInfoInterval.NUMERIC = true;
                txtInfoInterval.Text = interval.TO_VALUE.ToString();
            }
            else if (CurrentPricingType == AdvancedPricingTypeEnum.Step)
                txtInfoInterval.Text = interval.FROM_VALUE.ToString() + " - " + interval.TO_VALUE.ToString();
            // Handler chain: a change to the count or the unit price calls Lbl_TextChanged, which
            // rewrites column 2. That write fires Txt_Sum_TextChanged and TotalChangeCalulation,
            // which both call CalcTotal. A count change also calls CalcTotal directly, so the
            // total follows every edit.
            lblCount.TextChanged += Lbl_TextChanged;
            txtValue.TextChanged += Lbl_TextChanged;

            TotalValue.TextChanged += Txt_Sum_TextChanged;

            TotalValue.TextChanged += TotalChangeCalulation;
            lblCount.TextChanged += TotalChangeCalulation;

            tblIntervalRows.Controls.Add(lblCount, (int)IntervalTableColumnIndex.CountLabel, rowIndex);
            tblIntervalRows.Controls.Add(txtValue, (int)IntervalTableColumnIndex.PriceUnitTextBox, rowIndex);

            tblIntervalRows.Controls.Add(TotalValue, (int)IntervalTableColumnIndex.PriceWithPropertyOffset, rowIndex);

            tblIntervalRows.Controls.Add(txtInfoInterval, (int)IntervalTableColumnIndex.InterValInfo, rowIndex);
        }

        private void EditRow(int rowIndex, IntervalPricingClass interval, decimal count)
        {
            // Reuses the controls that AddRow placed; the row must already exist, because the
            // results of the casts are used without a null check. Setting the texts fires the same
            // handlers, so the row price and the total refresh.
            farsiTextBox txtValue = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.PriceUnitTextBox, rowIndex) as farsiTextBox;
            farsiTextBox txtQuantityPrice = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.PriceWithPropertyOffset, rowIndex) as farsiTextBox;
            farsiTextBox txtInfoInterval = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.InterValInfo, rowIndex) as farsiTextBox;

            Label lblCount = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.CountLabel, rowIndex) as Label;

            lblCount.Text = count.ToString();
            txtValue.Text = getValue(interval).ToString();

            txtQuantityPrice.Text = (getValue(interval) + CurrentPropertyOffsetValue).ToString();

            if (CurrentPricingType == AdvancedPricingTypeEnum.Interval)
            {
                txtInfoInterval.NUMERIC = true;

                txtInfoInterval.Text = interval.TO_VALUE.ToString();
            }
            else if (CurrentPricingType == AdvancedPricingTypeEnum.Step)
                txtInfoInterval.Text = interval.FROM_VALUE.ToString() + " - " + interval.TO_VALUE.ToString();
        }

        private void TotalChangeCalulation(object sender, EventArgs e)
        {
            CalcTotal();
        }

        private void AddPropertyRow(int rowIndex, string name, decimal value)
        {

        }

        private void Txt_Sum_TextChanged(object sender, EventArgs e)
        {
            CalcTotal();
        }

        private void CalcTotal()
        {
            decimal totalValue = 0;
            // Sums offset price times count over every row below the header. Example: rows of 108
            // × 10 and 95 × 20 give 1080 + 1900 = 2980.
            for (int i = 1; i < tblIntervalRows.RowCount; i++)
            {
                farsiTextBox txtSum = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.PriceWithPropertyOffset, i) as farsiTextBox;
                Label lblCount = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.CountLabel, i) as Label;

                decimal count = 0;
                // A count that does not parse as a number counts as zero in the total.
                decimal.TryParse(lblCount.Text, out count);
                totalValue += (txtSum.decimal_number * count);
            }

            txtTotalInterval.Text = totalValue.ToString();
        }

        /// <summary>
        /// Builds a summary row: a sum label in column 0, a right-aligned title spanning columns 1
        /// and 2, and a money box in column 3, placed after RowCount has grown.
        /// </summary>
        private void AddTotalRow()
        {
            tblIntervalRows.RowCount++;
            tblIntervalRows.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            Label lblSum = new Label();
            lblSum.Text = "جمع = 0";

            tblIntervalRows.Controls.Add(lblSum, 0, tblIntervalRows.RowCount);

            Label lblTotalTitle = new Label();
            lblTotalTitle.Text = "جمع کل";

            tblIntervalRows.Controls.Add(lblTotalTitle, 1, tblIntervalRows.RowCount);

            tblIntervalRows.SetColumnSpan(lblTotalTitle, 2);
            lblTotalTitle.Dock = DockStyle.Fill;
            lblTotalTitle.AutoSize = false;
            lblTotalTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;

            farsiTextBox txtTotalSum = new farsiTextBox();
            txtTotalSum.MONEY = true;

            tblIntervalRows.Controls.Add(txtTotalSum, 3, tblIntervalRows.RowCount);
        }

        private void Lbl_TextChanged(object sender, EventArgs e)
        {
            Control c = sender as Control;
            // Maps the sender back to its row, so only that row's offset price is recomputed.
            TableLayoutPanelCellPosition index = tblIntervalRows.GetPositionFromControl(c);

            UpdateOffsetPrice(index.Row);
        }

        private void UpdateOffsetPrice(int row)
        {
            farsiTextBox txtSum = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.PriceWithPropertyOffset, row) as farsiTextBox;
            farsiTextBox txtValue = tblIntervalRows.GetControlFromPosition((int)IntervalTableColumnIndex.PriceUnitTextBox, row) as farsiTextBox;

            // The null check skips rows that lack either text box, such as header row 0, whose
            // cells hold Labels.
            if (txtSum != null && txtValue != null)
            {
                txtSum.Text = (txtValue.decimal_number + CurrentPropertyOffsetValue).ToString();
            }
        }

        private void ClearInrervalTable()
        {
            // Clear also removes the header labels, so they are added back at row 0 and RowCount
            // is reset to 1, leaving only the headers.
            tblIntervalRows.Controls.Clear();
            tblIntervalRows.RowStyles.Clear();

            tblIntervalRows.Controls.Add(label3, 0, 0);
            tblIntervalRows.Controls.Add(label4, 1, 0);
            tblIntervalRows.Controls.Add(label5, 2, 0);
            tblIntervalRows.Controls.Add(label6, 3, 0);

            tblIntervalRows.RowCount = 1;

            tblIntervalRows.RowStyles.Add(new RowStyle());
        }

        public void InitPricing(int refID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType, int priceGroupID)
        {
            priceGroupClass priceBLL = new priceGroupClass();

            // A refType of اقلام maps to Product and any other refType maps to Item for the price
            // group lookup.
            StuffTypeEnum type = refType == ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.اقلام ? StuffTypeEnum.Product : StuffTypeEnum.Item;

            // If no price group matches, the method returns early. The earlier ID, type, pricing
            // state and rows are then left as they were.
            if (priceBLL.selectByRefIDRefTypeGroupID(refID, type, priceGroupID))
                CurrentPriceGroup = priceBLL;
            else
                return;

            CurrentRefID = refID;

            CurrentRefType = refType;

            // Not advanced: one unit price goes into txtPriceUnit, the grid is hidden and row 0 is
            // auto-sized so the price boxes show.
            if (!CurrentPriceGroup.IS_ADVANCED)
            {
                txtPriceUnit.Text = getValue(CurrentPriceGroup).ToString();
                CurrentPricingType = AdvancedPricingTypeEnum.NotAdvanced;
                tblAdvancedPricingDetail.Visible = false;
                tblContainer.RowStyles[0].SizeType = SizeType.AutoSize;
            }
            else
            {
                // Removes earlier rows so that a repeated InitPricing call does not stack rows.
                ClearInrervalTable();
                tblAdvancedPricingDetail.Visible = true;

                // Advanced: row 0, which holds the unit price boxes, collapses to zero height and
                // the grid shows instead.
                tblContainer.RowStyles[0].Height = 0;
                tblContainer.RowStyles[0].SizeType = SizeType.Absolute;

                CurrentPricingType = CurrentPriceGroup.DEFAULT_ADVANCED_PRICING_TYPE;

                IntervalPricingClass intervalPricing = new IntervalPricingClass();
                CurrentIntervalList = intervalPricing.getList(intervalPricing.SelectByRefID(CurrentRefType, CurrentRefID, CurrentPriceGroup.ID));

                // Rows are added in FROM_VALUE order from row 1, the same order in which the Value
                // setter fills counts; every count stays "0" until Value is set.
                if (CurrentPricingType == AdvancedPricingTypeEnum.Interval)
                {
                    int i = 1;
                    foreach (IntervalPricingClass item in CurrentIntervalList.OrderBy(p => p.FROM_VALUE))
                    {
                        AddRow(i, item);
                        i++;
                    }
                }
                else if (CurrentPricingType == AdvancedPricingTypeEnum.Step)
                {
                    // Uses whatever Value was last set, which may still be the previous one.
                    RefreshInterval();
                }
            }
        }

        /// <summary>
        /// Looks for a band with FROM_VALUE ≤ Value ≤ TO_VALUE, where a TO_VALUE of int.MaxValue
        /// counts as having no upper bound. The match goes into row 1 with Value as its count; the
        /// row is added if only the headers exist. If several bands match, each one overwrites row
        /// 1 and the last one stays. Example: bands 1–10 and 11–int.MaxValue with Value 25 show the
        /// second band, count 25.
        /// </summary>
        private void RefreshInterval()
        {
            bool found = false;
            for (int i = 0; i < CurrentIntervalList.Count; i++)
            {
                if ((CurrentIntervalList[i].FROM_VALUE <= Value &&
                    (CurrentIntervalList[i].TO_VALUE >= Value || CurrentIntervalList[i].TO_VALUE == int.MaxValue)))
                {
                    found = true;
                    if (tblIntervalRows.RowCount <= 1)
                    {
                        AddRow(1, CurrentIntervalList[i]);
                        SetStepCount(1, Value);
                    }
                    else
                        EditRow(1, CurrentIntervalList[i], Value);
                }
            }
            // When no band matches, the grid goes back to its headers alone, and CalcTotal, now
            // finding no rows, sets the total to 0.
            if (!found && tblIntervalRows.RowCount > 1)
            {
                ClearInrervalTable();
                CalcTotal();
            }
        }
    }
}
