/*
 * Edits one combined property's prices per price group, with one text box per group, while a set
 * of radio buttons picks which of four values (buy price, sell price, buy percent, sell percent)
 * the boxes show. Open keeps the caller's list and builds a row for each price group. getValue and
 * setValue both go through getObjectForGroup, which finds or appends the group's entry. Switching
 * the radio selection first writes the boxes into the field in use and then reloads them from the
 * newly selected one, so one set of boxes serves all four fields.
 */
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    public partial class ucCombinedPropertyManagePricing : UserControl
    {
        /// <summary>
        /// Per-group pricing entries. The list passed to Open is kept by reference, so values
        /// written here land in the caller's list. Entries are appended lazily by
        /// getObjectForGroup, one per group ID.
        /// </summary>
        public List<CombinedPropertyPricingVO> lstCurrentPricingValue = new List<CombinedPropertyPricingVO>();
        Dictionary<int, Label> dicLable = new Dictionary<int, Label>();
        /// <summary>
        /// Both dictionaries are keyed by price group ID. dicTextBox is also the check AddNewGroup
        /// uses to avoid building a second row for the same group.
        /// </summary>
        Dictionary<int, farsiTextBox> dicTextBox = new Dictionary<int, farsiTextBox>();

        public ucCombinedPropertyManagePricing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads every box from the field picked by the current radio selection. getValue may
        /// append a new entry for a group that has none yet.
        /// </summary>
        private void LoadDataFromMemory()
        {
            foreach (var grpID in dicTextBox.Keys)
            {
                var txt = dicTextBox[grpID];
                var tag = txt.Tag as groupsClass;
                txt.Text = getValue(tag.ID).ToString();
            }
        }

        /// <summary>
        /// Text typed into the boxes reaches lstCurrentPricingValue only here, which runs on a
        /// radio switch. A caller must run it before reading the list, or the latest edits are not
        /// in it.
        /// </summary>
        public void StoreDataInMemory()
        {
            foreach (var grpID in dicTextBox.Keys)
            {
                var txt = dicTextBox[grpID];
                var tag = txt.Tag as groupsClass;
                var priceValue = getObjectForGroup(tag.ID);
                setValue(priceValue, txt.decimal_number);
            }
        }

        public WelsaNex.ValueObject.CombinedPropertyVO CurrentCombinedProperty { get; private set; }

        /// <summary>
        /// A null list, such as one passed to Open as null, is replaced by a new list that the
        /// caller's variable does not see. A missing group gets a new entry with only GroupID set,
        /// and it is appended so later lookups return the same object.
        /// </summary>
        private CombinedPropertyPricingVO getObjectForGroup(int grpID)
        {
            if (lstCurrentPricingValue == null)
                lstCurrentPricingValue = new List<CombinedPropertyPricingVO>();
            var rslt = lstCurrentPricingValue.FirstOrDefault(p => p.GroupID == grpID);
            if (rslt == null)
            {
                rslt = new CombinedPropertyPricingVO();
                rslt.GroupID = grpID;
                
                lstCurrentPricingValue.Add(rslt);
            }

            return rslt;
        }

        /// <summary>
        /// Uses the same selection chain as getValue. When none of the buy-price, buy-percent or
        /// sell-percent buttons is checked (the designer default, with radRadioButton1 on), the
        /// value goes to SellPrice.
        /// </summary>
        private void setValue(CombinedPropertyPricingVO priceValue, decimal price)
        {
            if (rbtnBuyPercent.IsChecked)
                priceValue.BuyPercent = price;
            else if (rbtnSellPercent.IsChecked)
                priceValue.SellPercent = price;
            else if (rbtnBuyPrice.IsChecked)
                priceValue.BuyPrice = price;
            else
                priceValue.SellPrice = price;
        }

        /// <summary>
        /// CurrentCombinedProperty is only recorded. The rows are built from the price groups, not
        /// from vo.
        /// </summary>
        public void Open(WelsaNex.ValueObject.CombinedPropertyVO vo, List<CombinedPropertyPricingVO> lst)
        {
            CurrentCombinedProperty = vo;
            lstCurrentPricingValue = lst;

            InitRows();
        }

        /// <summary>
        /// Each call reloads the price groups. Groups already shown only get their text refreshed,
        /// and boxes for groups no longer returned stay in place.
        /// </summary>
        private void InitRows()
        {
            var grp = new BELNOREL.ChapyarBT.BUS.groupsClass();
            var grpList = grp.getList(grp.selectRelToGroupType(BELNOREL.ChapyarBT.BUS.groupTypeEnum.PriceGroup, ""));
            foreach (var item in grpList)
            {
                AddNewGroup(item);
            }

        }

        /// <summary>
        /// Each new row is a 150x20 panel holding a label at x 0 and a text box at x 75, both 75
        /// wide, stacked top-down in flowLayoutPanel1. Both dictionaries get the same key, and the
        /// earlier dicTextBox lookup keeps the Add calls from throwing on a duplicate ID.
        /// </summary>
        private void AddNewGroup(BELNOREL.ChapyarBT.BUS.groupsClass grpObject)
        {
            var txt = getTextBoxByGroup(grpObject.ID);
            if (txt != null)
            {
                txt.Text = getValue(grpObject.ID).ToString();


            }
            else
            {
                Panel pnl = new Panel();
                pnl.Width = 150;
                pnl.Height = 20;
                txt = new farsiTextBox();
                txt.MONEY = true;
                txt.Name = "txtPriceForGroup" + grpObject.ID.ToString();
                txt.NUMERIC = true;
                txt.Tag = grpObject;
                txt.Text = getValue(grpObject.ID).ToString();

                Label lbl = new Label();
                lbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
                lbl.AutoSize = true;
                lbl.Name = "lblGroupName_" + grpObject.ID.ToString();
                lbl.Text = grpObject.NAME + ": ";
                // Overrides the AutoSize set above, so the Width of 75 set below takes effect.
                lbl.AutoSize = false;

                pnl.Controls.Add(txt);
                pnl.Controls.Add(lbl);
                txt.Size = new System.Drawing.Size(75, 20);
                txt.Left = 75;
                lbl.Width = 75;
                lbl.Left = 0;
                flowLayoutPanel1.Controls.Add(pnl);

                dicLable.Add(grpObject.ID, lbl);
                dicTextBox.Add(grpObject.ID, txt);
            }
        }

        private farsiTextBox getTextBoxByGroup(int groupID)
        {
            if (dicTextBox.ContainsKey(groupID))
                return dicTextBox[groupID];
            return null;
        }

        private enum TableColumnIndex
        {
            GroupLabel = 0,
            PriceTextBox = 1,
        }

        /// <summary>
        /// Table-based variant of AddNewGroup. The new row index equals the old RowCount: with
        /// RowCount 2, the label and box go to row 2 and RowCount becomes 3. Column positions come
        /// from TableColumnIndex.
        /// </summary>
        private void AddRow(BELNOREL.ChapyarBT.BUS.groupsClass grpObject)
        {
            var txt = getTextBoxByGroup(grpObject.ID);
            if (txt != null)
            {
                txt.Text = getValue(grpObject.ID).ToString();


            }
            else
            {
                int newRowIndex = tableLayoutPanel1.RowCount;

                Label lbl;

                tableLayoutPanel1.RowCount++;

                tableLayoutPanel1.RowStyles.Add(new RowStyle());

                txt = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
                txt.MONEY = true;
                txt.Name = "txtPriceForGroup" + grpObject.ID.ToString();
                txt.NUMERIC = true;
                txt.Size = new System.Drawing.Size(100, 20);
                tableLayoutPanel1.Controls.Add(txt, (int)TableColumnIndex.PriceTextBox, newRowIndex);

                txt.Tag = grpObject;
                txt.Text = getValue(grpObject.ID).ToString();

                lbl = new System.Windows.Forms.Label();
                lbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
                lbl.AutoSize = true;
                lbl.Name = "lblGroupName_" + grpObject.ID.ToString();
                lbl.Text = grpObject.NAME + ": ";
                tableLayoutPanel1.Controls.Add(lbl, (int)TableColumnIndex.GroupLabel, newRowIndex);
            }
        }

        /// <summary>
        /// Example: with rbtnBuyPercent checked, this returns the group's BuyPercent; with only
        /// radRadioButton1 checked, it falls through to SellPrice.
        /// </summary>
        private decimal getValue(int groupID)
        {
            var priceValue = getObjectForGroup(groupID);
            if (rbtnBuyPercent.IsChecked)
                return priceValue.BuyPercent;
            else if (rbtnSellPercent.IsChecked)
                return priceValue.SellPercent;
            else if (rbtnBuyPrice.IsChecked)
                return priceValue.BuyPrice;
            else
                return priceValue.SellPrice;
        }

        /// <summary>
        /// Shared by all four buttons. OldValue Off means the sender is about to turn on, so this
        /// runs once per switch and ignores the button being turned off. The boxes are stored
        /// before the sender's own state changes.
        /// </summary>
        private void RbtnBuyPrice_ToggleStateChanging(object sender, StateChangingEventArgs args)
        {
            if (args.OldValue == ToggleState.Off) StoreDataInMemory();
        }

        /// <summary>
        /// Runs once the sender is On, so getValue now reads the newly selected field.
        /// </summary>
        private void RbtnBuyPrice_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == ToggleState.On) LoadDataFromMemory();
        }
    }
}
