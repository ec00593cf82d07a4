/*
 * Shows a price grid with one row per combined property and, for each price group, a buy column
 * and a sell column. Open first builds the header rows and columns from the price groups.
 * AddCombinedPropertyObject then adds a row per property, finding or creating one pricing entry
 * per group inside that property's own list. Each text box carries its entry in Tag and writes
 * into it on every text change, so the objects passed to Open hold the edited prices without a
 * separate save step.
 */
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    public partial class ucCombinedPropertyTabularPrice : UserControl
    {

        /// <summary>
        /// Loaded by InitPriceGroup, and its order fixes the column pair for each group.
        /// AddCombinedPropertyObject throws on a null list if it is called before Open.
        /// </summary>
        List<groupsClass> CurrentGroupList { get; set; }


        /// <summary>
        /// Row 0 holds the group names and row 1 the buy and sell captions, so property rows start
        /// at row 2.
        /// </summary>
        int GroupNameRowIndex = 0;
        /// <summary>
        /// Maps each added property to its row and doubles as the guard against adding the same
        /// property twice. Lookups use CombinedPropertyVO's equality.
        /// </summary>
        Dictionary<CombinedPropertyVO, int> combinedRowIndex = new Dictionary<CombinedPropertyVO, int>();

        public ucCombinedPropertyTabularPrice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Anchored on all four sides, so the caption fills its cell with centered text.
        /// </summary>
        private Label getLabelForSell_Buy_ColHeader(string text)
        {

            Label lbl = new Label();

            lbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                    | System.Windows.Forms.AnchorStyles.Left
                    | System.Windows.Forms.AnchorStyles.Right;
            lbl.Name = "lblSell";
            lbl.Size = new System.Drawing.Size(110, 22);
            lbl.Text = text;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            return lbl;
        }

        private Label getPriceGroupNameLable(BELNOREL.ChapyarBT.BUS.groupsClass grp)
        {
            Label lblPriceGroupName = new Label();
            lblPriceGroupName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                    | System.Windows.Forms.AnchorStyles.Left
                    | System.Windows.Forms.AnchorStyles.Right;
            lblPriceGroupName.Location = new System.Drawing.Point(251, 2);
            lblPriceGroupName.Name = "lblPriceGroupName";
            lblPriceGroupName.Size = new System.Drawing.Size(229, 25);
            lblPriceGroupName.TabIndex = 0;
            lblPriceGroupName.Text = grp.NAME;
            lblPriceGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblPriceGroupName.Tag = grp;

            return lblPriceGroupName;
        }

        /// <summary>
        /// Example: with the designer's RowCount of 2, the first property goes to row 2. Its label
        /// is in column 1, the first group's buy and sell boxes are in columns 2 and 3, and the
        /// next group's are in 4 and 5, matching the header pairs InitPriceGroup placed.
        /// </summary>
        public void AddCombinedPropertyObject(CombinedPropertyVO co)
        {
            if (!combinedRowIndex.ContainsKey(co))
            {
                var combinationLabel = getLabelForCombinationDisplayText(co.CombinationValue);
                tblContainer.RowCount++;
                int newRowIndex = tblContainer.RowCount - 1;


                tblContainer.Controls.Add(combinationLabel, 1, newRowIndex);

                int colIndex = 2;

                if (co.ListOfPricingValue == null)
                    co.ListOfPricingValue = new List<CombinedPropertyPricingVO>();

                foreach (var item in CurrentGroupList)
                {
                    var prcValue = co.ListOfPricingValue.FirstOrDefault(p => p.GroupID == item.ID);
                    if (prcValue == null)
                    {
                        // New entries carry the group, the combination text and the property ID.
                        // They are appended to co's list, so co ends up with one entry for every
                        // current group.
                        prcValue = new CombinedPropertyPricingVO();
                        prcValue.GroupID = item.ID;
                        prcValue.CombinationValue = co.CombinationValue;
                        prcValue.CombinedPropertyID = co.Id;
                        co.ListOfPricingValue.Add(prcValue);
                    }
                    var txtBuy = getPriceTextBox(false);
                    // Tag is set before Text because the TextChanged handler is already attached.
                    // The change raised by the assignment then finds the entry and writes the
                    // parsed amount into it; with the order reversed, the handler would find no
                    // Tag.
                    txtBuy.Tag = prcValue;
                    txtBuy.Text = prcValue.BuyPrice.ToString();
                    tblContainer.Controls.Add(txtBuy, colIndex, newRowIndex);
                    colIndex++;

                    var txtSell = getPriceTextBox(true);
                    txtSell.Tag = prcValue;
                    txtSell.Text = prcValue.SellPrice.ToString();
                    tblContainer.Controls.Add(txtSell, colIndex, newRowIndex);
                    colIndex++;

                }

                combinedRowIndex.Add(co, newRowIndex);
            }
        }

        private Label getLabelForCombinationDisplayText(string Text)
        {

            Label lbl = new Label();

            lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
            lbl.AutoSize = true;
            lbl.Name = "lblCombinedName";
            lbl.Text = Text;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            return lbl;
        }

        /// <summary>
        /// IsSell picks which handler is attached, and so whether edits go to SellPrice or
        /// BuyPrice.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox getPriceTextBox(bool IsSell)
        {

            BELNOREL.UserControls.InheritedControls.farsiTextBox txt = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            txt.ALLOW_ADD_ZERO_AT_FIRST = false;
            txt.Anchor = System.Windows.Forms.AnchorStyles.None;
            txt.Location = new System.Drawing.Point(313, 34);
            txt.MONEY = true;
            txt.Name = "txt_buy";
            txt.NUMERIC = true;
            txt.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txt.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            txt.Size = new System.Drawing.Size(100, 23);
            if (IsSell)
                txt.TextChanged += Txt_Sell_TextChanged;
            else
                txt.TextChanged += Txt_buy_TextChanged;
            return txt;
        }

        /// <summary>
        /// Boxes without a pricing entry in Tag are ignored. Otherwise, the parsed amount replaces
        /// BuyPrice on each text change.
        /// </summary>
        private void Txt_buy_TextChanged(object sender, EventArgs e)
        {
            if (sender is BELNOREL.UserControls.InheritedControls.farsiTextBox txt)
            {

                if (txt.Tag is CombinedPropertyPricingVO cpPrice)
                {
                    cpPrice.BuyPrice = txt.decimal_number;
                }
            }
        }

        /// <summary>
        /// Mirrors the buy handler, writing the parsed amount into SellPrice instead.
        /// </summary>
        private void Txt_Sell_TextChanged(object sender, EventArgs e)
        {
            if (sender is BELNOREL.UserControls.InheritedControls.farsiTextBox txt)
            {

                if (txt.Tag is CombinedPropertyPricingVO cpPrice)
                {
                    cpPrice.SellPrice = txt.decimal_number;
                }
            }
        }

        /// <summary>
        /// The column count is two per group plus three: column 0, label column 1 and a final
        /// filler. For example, 3 groups give 9 columns, with pairs in columns 2 to 7 and the
        /// filler at 8. The designer's two column styles, two more per group and the last Percent
        /// style add up to the same count, which keeps style indices aligned with columns.
        /// </summary>
        private void InitPriceGroup()
        {
            BELNOREL.ChapyarBT.BUS.groupsClass groupClass = new BELNOREL.ChapyarBT.BUS.groupsClass();
            CurrentGroupList = groupClass.getList(groupClass.selectRelToGroupType(BELNOREL.ChapyarBT.BUS.groupTypeEnum.PriceGroup, ""));

            tblContainer.ColumnCount = (CurrentGroupList.Count) * 2 + 3;


            int colIndex = 2;
            for (int i = 0; i < CurrentGroupList.Count; i++)
            {
                tblContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 112f));
                tblContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 112f));

                BELNOREL.ChapyarBT.BUS.groupsClass item = CurrentGroupList[i];
                Label lblPriceGroupName = getPriceGroupNameLable(item);
                // The group name spans its buy and sell columns. The buy caption sits under the
                // first of them and the sell caption under the second.
                tblContainer.SetColumnSpan(lblPriceGroupName, 2);
                tblContainer.Controls.Add(lblPriceGroupName, colIndex, GroupNameRowIndex);

                var lbSell = getLabelForSell_Buy_ColHeader("قیمت فروش");
                tblContainer.Controls.Add(lbSell, colIndex + 1, GroupNameRowIndex + 1);

                var lbBuy = getLabelForSell_Buy_ColHeader("قیمت خرید");
                tblContainer.Controls.Add(lbBuy, colIndex, GroupNameRowIndex + 1);

                colIndex += 2;
            }

            //Add column for last property group
            tblContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        }

        /// <summary>
        /// Headers must exist before rows, because AddCombinedPropertyObject reads
        /// CurrentGroupList. Each call runs the header pass again and adds rows only for properties
        /// not yet shown.
        /// </summary>
        public void Open(List<CombinedPropertyVO> values)
        {
            InitPriceGroup();

            foreach (var item in values)
            {
                AddCombinedPropertyObject(item);
            }
        }
    }
}
