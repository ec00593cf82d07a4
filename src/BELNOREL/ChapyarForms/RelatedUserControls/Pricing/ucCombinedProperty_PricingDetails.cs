/*
 * Shows combined-property pricing rows in a grid and passes the user's edits to the owner through
 * events instead of changing prices itself. Open binds a list, and CurrentPriceType makes the
 * single price column show either the buy or the sell field. A price or add-type edit raises
 * OnPriceChangeByUser or OnAddTypeChanged, and a reset click raises OnResetClickedEvent and then
 * refreshes the grid. Cell formatting shows prices as money and add types as their labels, and
 * shows the reset button only where the hidden IsManualPrice cell is true.
 */
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using WelsaNex.Business.BusinessObject;
using BELNOREL;
using ChapyarHelper.ChapyarSystem.Enums;
using toolsSpace;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    public partial class ucCombinedProperty_PricingDetails : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set only by Open; the price-edit handler finds rows here by Id, so price edits need Open
        /// to have run first.
        /// </summary>
        private BindingList<CombinedPropertyPricingVO> listDetail;

        /// <summary>
        /// Shared by all instances as the combo column's data source and as the lookup that
        /// CellFormatting uses to turn an enum value into its label.
        /// </summary>
        private readonly static List<AddTypeListItem> AddTypeItems = new List<AddTypeListItem>{
            new AddTypeListItem {Value = CombinedPropertyCalculationType.AddToUnit, Text = "اضافه به قیمت واحد"},
            new AddTypeListItem {Value = CombinedPropertyCalculationType.AddToTotal, Text = "اضافه به قیمت کل"}
        };

        private sealed class AddTypeListItem {
            public CombinedPropertyCalculationType Value { get; set; }
            public string Text { get; set; }
        }
        public ucCombinedProperty_PricingDetails()
        {
            InitializeComponent();

            radGridView1.AutoGenerateColumns = false;
            ConfigureGridColumns();
        }

        /// <summary>
        /// Runs once per instance: as soon as an AddType column exists it returns. The designer's
        /// AddTypeText text column is replaced by an editable combo column at the same position and
        /// width, bound to the row's AddType enum.
        /// </summary>
        private void ConfigureGridColumns()
        {
            if (radGridView1.Columns["AddType"] != null) return;

            radGridView1.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;

            var combinationCol = radGridView1.Columns["CombinationValue"];
            if (combinationCol != null) combinationCol.ReadOnly = true;

            var oldTypeCol = radGridView1.Columns["AddTypeText"];
            if (oldTypeCol != null)
            {
                int idx = oldTypeCol.Index;

                var comboCol = new Telerik.WinControls.UI.GridViewComboBoxColumn
                {
                    Name = "AddType",
                    FieldName = "AddType",
                    HeaderText = "نوع",
                    DataSource = AddTypeItems,
                    DisplayMember = "Text",
                    ValueMember = "Value",
                    DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList,
                    Width = oldTypeCol.Width
                };

                radGridView1.Columns.Remove(oldTypeCol);
                // Removal shortens the collection by one, so this clamp keeps the insert position
                // valid; for example, an old column at index 4 of 5 becomes an insert at index 4
                // of 4, which appends it.
                idx = Math.Min(idx, radGridView1.Columns.Count);
                radGridView1.Columns.Insert(idx, comboCol);
            }

            // Keep the reset button column narrow
            var resetCol = radGridView1.Columns["reset"];
            if (resetCol != null)
            {
                // Keeps the reset column at 40 to 55 pixels while the other columns fill the
                // width.
                resetCol.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.DisplayedCells;
                resetCol.Width = 45;
                resetCol.MinWidth = 40;
                resetCol.MaxWidth = 55;
            }
        }

        /// <summary>
        /// A null list binds an empty grid. The alert label shows when any row has a manual price
        /// and a pricing type other than FormulatePrice_NotSet.
        /// </summary>
        public void Open(List<CombinedPropertyPricingVO> listDetail)
        {
            var items = listDetail ?? new List<CombinedPropertyPricingVO>();
            this.listDetail = new BindingList<CombinedPropertyPricingVO>(items);

            radGridView1.BeginUpdate();
            try
            {
                // Clearing the source first makes the grid rebind even when the same control is
                // opened again; BeginUpdate keeps it from redrawing between the two assignments.
                radGridView1.DataSource = null;
                radGridView1.DataSource = this.listDetail;
            }
            finally
            {
                radGridView1.EndUpdate();
            }

            lblAlert.Visible = items.Any(p =>
                p.PricingType != CombinedPropertyVO.PricingTypeEnum.FormulatePrice_NotSet &&
                p.IsManualPrice);
        }

        /// <summary>
        /// Commits a value still in the cell editor, so CellValueChanged handles it before the
        /// caller uses the rows.
        /// </summary>
        public void FinishEditCell()
        {
            radGridView1.EndEdit();
        }
        #region Event

        public delegate void ResetClickDelegate(int Id);
        public event ResetClickDelegate OnResetClickedEvent;

        /// <summary>
        /// Price is the value the user typed; CombinationValue is the row's read-only combination
        /// text.
        /// </summary>
        public delegate void PriceChangeByUserDelegate(int Id, decimal Price, string CombinationValue);
        public event PriceChangeByUserDelegate OnPriceChangeByUser;

        public delegate void AddTypeChangedDelegate(int Id, CombinedPropertyCalculationType addType);
        public event AddTypeChangedDelegate OnAddTypeChanged;
        #endregion

        #region Props
        private CombinedPricingManager.PriceType _CurrentPriceType;
        /// <summary>
        /// Only FieldName changes and the column keeps the name sellPrice, so the edit, formatting
        /// and lookup code that uses that name works in both buy and sell modes.
        /// </summary>
        public CombinedPricingManager.PriceType CurrentPriceType
        {
            get
            {
                return _CurrentPriceType;
            }
            set
            {
                _CurrentPriceType = value;

                if (value == CombinedPricingManager.PriceType.Buy)
                    radGridView1.Columns["sellPrice"].FieldName = "DisplayBuyPrice";
                else
                    radGridView1.Columns["sellPrice"].FieldName = "DisplaySellPrice";
            }
        }
        #endregion

        #region Event hanlder

        //مدیریت رفتار تغییر قیمت
        private void RadGridView1_CellValueChanged(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (radGridView1.Columns[e.ColumnIndex].Name == "sellPrice")
            {
                int Id = int.Parse(radGridView1.Rows[e.RowIndex].Cells["Cell_Id"].Value.ToString());
                string CombinationValue = radGridView1.Rows[e.RowIndex].Cells["CombinationValue"].Value.ToString();
                // An empty cell counts as 0, which is then compared with the price the column
                // shows: BuyPrice under CurrentPriceType Buy, else SellPrice.
                decimal NewValue = (radGridView1.Rows[e.RowIndex].Cells["sellPrice"].Value ?? 0).ToString().ToDecimal();
                bool isBuy = CurrentPriceType == CombinedPricingManager.PriceType.Buy;
                // The edited row's Id has to be in listDetail, because First throws when no match
                // exists.
                CombinedPropertyPricingVO detail = listDetail.First(p => p.Id == Id);

                // A value different from the row's price is reported to the owner and nothing
                // else changes; typing back the same value clears the manual price instead.
                if (NewValue != (isBuy ? detail.BuyPrice : detail.SellPrice))
                {
                    OnPriceChangeByUser?.Invoke(Id, NewValue, CombinationValue);
                    return;
                }

                // For example, with SellPrice 500 shown, typing 600 only raises the event, while
                // typing 500 again sets ManualSellPrice to null for that row.
                if (isBuy)
                    detail.ManualBuyPrice = null;
                else
                    detail.ManualSellPrice = null;
            }
            else if (radGridView1.Columns[e.ColumnIndex].Name == "AddType")
            {
                int Id = int.Parse(radGridView1.Rows[e.RowIndex].Cells["Cell_Id"].Value.ToString());
                // The combo column's ValueMember is Value, so the cell holds the enum itself and a
                // direct cast works.
                CombinedPropertyCalculationType addType = (CombinedPropertyCalculationType)radGridView1.Rows[e.RowIndex].Cells["AddType"].Value;

                OnAddTypeChanged?.Invoke(Id, addType);
            }
        }

        //مدیریت نمایش
        //نمایشر دکمه بازگردانی
        //فرمت دادن مبالغ
        private void RadGridView1_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Clears any DrawText value set locally on the element before this cell is formatted.
            e.CellElement.ResetValue(
                global::Telerik.WinControls.UI.LightVisualElement.DrawTextProperty,
                global::Telerik.WinControls.ValueResetFlags.Local);

            //فرمت دادن مبالغ
            if (e.Column.Name == "sellPrice" && e.Row != null && e.CellElement.Value != null)
            {
                decimal price = Convert.ToDecimal(e.CellElement.Value);
                // Rounds to whole units before formatting as money; for example, 1234.6 is passed
                // on as "1235".
                e.CellElement.Text = tools.numberToMoney(price.ToString("f0"));

            }
            else if (e.Column.Name == "AddType" && e.Row != null && e.CellElement.Value != null)
            {
                // If the cell value is not the enum, the method returns and leaves the cell's own
                // text as it is.
                var current = new { addType = CombinedPropertyCalculationType.AddToUnit };
                object value = e.CellElement.Value;
                if (value is CombinedPropertyCalculationType)
                    current = new { addType = (CombinedPropertyCalculationType)value };
                else
                {
                    return;
                }

                var item = AddTypeItems.FirstOrDefault(p => p.Value == current.addType);
                if(item != null)
                    e.CellElement.Text = item.Text;
            }
            else if (e.Column.Name == "reset")
            {
                //نمایشر دکمه بازگردانی
                var gridCellElement = e.CellElement as Telerik.WinControls.UI.GridCommandCellElement;
                if (gridCellElement == null) return;

                // A missing or non-bool IsManualPrice value counts as false, so the reset button
                // stays hidden.
                bool isManualPrice = false;
                if (e.Row != null)
                {
                    object isManualPriceCellValue = e.Row.Cells["IsManualPrice"]?.Value;
                    if (isManualPriceCellValue is bool)
                    {
                        isManualPrice = (bool)isManualPriceCellValue;
                    }
                }

                if (isManualPrice)
                {
                    gridCellElement.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    gridCellElement.CommandButton.Image = Properties.Resources.cancel2;
                    gridCellElement.CommandButton.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                }
                else
                {
                    gridCellElement.CommandButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                }
            }
        }

        //مدیریت رفتار کلیک روی دکمه بازگردانی
        private void RadGridView1_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // A negative RowIndex means the click was not on a data row, and those clicks are
            // ignored.
            if (e.Column.Name == "reset" && e.RowIndex >= 0) //check if the clicked button is the desired one 
            {
                int Id = int.Parse(radGridView1.Rows[e.RowIndex].Cells["Cell_Id"].Value.ToString());
                // The refresh runs only when a handler exists, so it redraws the reset buttons
                // after the owner has acted on the row.
                if (OnResetClickedEvent != null)
                {
                    OnResetClickedEvent(Id);
                    radGridView1.MasterTemplate.Refresh(null);
                }
            }
        }

        #endregion

    }
}
