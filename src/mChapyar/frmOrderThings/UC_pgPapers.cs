/*
 * Works out how many paper sheets an order item needs and passes that figure on to the
 * unit-quantity, waste, pricing and purchase controls. A paper selection or RefreshControl builds
 * a fresh order item and, if a callback was set through InitControl, lets it fill the item. The
 * item's form rectangle is packed onto the selected paper to find how many forms fit on one sheet,
 * and the form run is divided by that count. The resulting sheet count is stored in the label's
 * Tag, used as the waste control's base, and fed to the unit-quantity control. Waste edits add to
 * that count, and unit-quantity changes write into the pricing control's order item and reprice
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using mChapyar.database_classes;
using System.Drawing;
using BELNOREL;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using static mChapyar.utils_class.ChapyarVaheds;

namespace mChapyar.frmOrderThings
{
    public partial class UC_pgPapers : UserControl
    {
        private orderClass orderCart = new orderClass();

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public orderClass OrderCart
        {
            get { return orderCart; }
            set { orderCart = value; }
        }

        private orderItemsClass currentOrderItem = new orderItemsClass();

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public orderItemsClass CurrentOrderItem
        {
            get { return currentOrderItem; }
            set { currentOrderItem = value; }
        }

        public int PaperID
        {
            get
            {
                return cmxPaper.SelectedInt;
            }
            set
            {
                cmxPaper.SelectedInt = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public user_control.ucSelectItem PaperComboBox { get { return this.cmxPaper; } }

        public decimal PaperCount
        {
            get
            {
                // The Tag holds the numeric count, so reading it does not need to parse the label
                // text. A Tag that was never set reads as 0.
                return Convert.ToDecimal(lblPaperCount.Tag ?? 0);
            }
            set
            {
                lblPaperCount.Text = value.ToString() + " " + Varagh.NAME;
                lblPaperCount.Tag = value;
            }
        }

        public decimal PaperPertiCount
        {
            get { return ucPaperPerti.ControlValue; }
            set { ucPaperPerti.ControlValue = value; }
        }

        public decimal PaperPertiPercent
        {
            get { return ucPaperPerti.Percent; }
            set { ucPaperPerti.Percent = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public user_control.General.ucPercentTextBox PaperPertiControl { get { return this.ucPaperPerti; } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public user_control.Stuff.UCStuffVahedQty StuffVahedQtyControl { get { return this.ucStuffVahedQty1; } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public user_control.Paper.ucPricing PaperPricingControl { get { return this.ucPaperPricing1; } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public user_control.ucBuyPaper BuyPaperControl { get { return this.ucBuyPaper1; } }

        private decimal tiraj = 0;
        /// <summary>
        /// Fills a passed-in orderItemsClass with the current order data. While it is null, the
        /// selection handler works on a blank item.
        /// </summary>
        public Action<orderItemsClass> UpdateAnOrderItem = null;

        public UC_pgPapers()
        {
            InitializeComponent();
        }

        public void InitControl(Action<orderItemsClass> updateAction)
        {
            // The unit-quantity control is initialised here before the callback is stored.
            ucStuffVahedQty1.InitControl();
            UpdateAnOrderItem = updateAction;
        }

        public void LoadDataSet()
        {
            cmxPaper.LoadDataSet(null, null, false);
            ucBuyPaper1.LoadDataSet();
        }

        /// <summary>
        /// Returns one rectangle for each form placement that fits on the selected paper's default
        /// size. If no paper is selected, the cast gives null and the rectangle line throws; the
        /// selection handler's catch logs the exception.
        /// </summary>
        private List<RectangleF> GetFormInsidePaper(orderItemsClass tempOIC)
        {
            PointF startingPoint = new PointF(0, 0);
            // first fill in a given paper
            paperClass temPaper = cmxPaper.SelectedObject as paperClass;
            RectangleF pageRect = new RectangleF(0, 0, (float)temPaper.DEFAULT_WIDTH, (float)temPaper.DEFAULT_HEIGHT);
            // then the box
            RectangleF boxRect = new RectangleF(0, 0, (float)tempOIC.OrderItemOffsetParameter.FORM_WIDTH, (float)tempOIC.OrderItemOffsetParameter.FORM_HEIGHT);

            // find out how many boxes can be packed
            packingFixedRectangleInRectangle packer = new packingFixedRectangleInRectangle(pageRect, pageRect, boxRect, PackingTypeEnum.Vertical, 0, 0, 0, 0, 0, 0, 0, 0);
            // The count of this list is the number of forms per sheet that UpdatePaperQty divides
            // by.
            List<RectangleF> pageLayout = packer.packRect();

            return pageLayout;
        }

        private void UpdatePaperQty(orderItemsClass tempOIC)
        {
            List<RectangleF> pageLayout = GetFormInsidePaper(tempOIC);
            int numberOfRectsInPaper = pageLayout.Count;
            // When no form fits on the selected paper, the count stays zero, so the label, the
            // waste base and the unit quantities are cleared to zero.
            decimal paperCount = 0m;
            if (numberOfRectsInPaper > 0)
            {
                paperCount = tempOIC.OrderItemOffsetParameter.FormTiraj / numberOfRectsInPaper;
                // Ceiling rounds any fractional quotient up to a whole sheet, so 333.33 becomes
                // 334.
                paperCount = Math.Ceiling(paperCount);
            }
            lblPaperCount.Text = paperCount.ToString() + " ورق";
            lblPaperCount.Tag = paperCount;

            ucPaperPerti.OrginalValue = paperCount;

            // The unit quantities get the bare sheet count here. Waste is added only in
            // ucPaperPerti_ControlValueChanged.
            ucStuffVahedQty1.UpdateVahedQties(cmxPaper.SelectedInt, paperCount);
        }

        internal void RefreshControl(orderItemsClass oic)
        {
            lblFormTiraj.Text = oic.OrderItemOffsetParameter.FormTiraj.ToString();
            // Reuses the selection handler to recompute everything; the handler never reads its
            // arguments.
            cmxPaper_SelectedIndexChanged(null, null);
        }

        private void cmxPaper_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            try
            {
                // A new item is built on every call, so the pricing control gets a different
                // object each time. The unit-quantity handler later writes into that object.
                orderItemsClass tempOIC = new orderItemsClass();
                if (UpdateAnOrderItem != null)
                    UpdateAnOrderItem(tempOIC);
                UpdatePaperQty(tempOIC);

                // The order item is assigned before UpdatePriceGroup is called.
                ucPaperPricing1.OrderItem = tempOIC;
                ucPaperPricing1.UpdatePriceGroup();

                if (tempOIC != null)
                {
                    ucBuyPaper1.Stuff = tempOIC.OrderItemOffsetParameter.Paper;
                    ucBuyPaper1.RefreshValues();
                }
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.UC_pgPapers, utils_class.subErrors.cmxPaper_SelectedIndexChanged, ex);
            }
        }

        private void ucPaperPerti_ControlValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The sheet count is read from the label Tag and the waste amount is added to it.
                // For example, 334 sheets plus 17 waste gives 351, which is re-expressed in the
                // paper's units.
                decimal paperPlusPerti = (PaperCount + ucPaperPerti.ControlValue);
                ucStuffVahedQty1.UpdateVahedQties(cmxPaper.SelectedInt, paperPlusPerti);
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.ucPercentTextBox1_ControlValueChanged, ex);
            }
        }

        private void ucStuffVahedQty1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The unbox cast requires the selected field object to be a boxed decimal;
                // anything else throws and the exception is logged. Both values go into the
                // pricing control's current order item before UpdateOverallPrice reads them.
                ucPaperPricing1.OrderItem.OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT = (decimal)ucStuffVahedQty1.SelectedFieldControl.SelectedObject;
                ucPaperPricing1.OrderItem.OrderItemOffsetParameter.SELECTED_PAPER_VAHED_ID = ucStuffVahedQty1.SelectedVahedID;
                ucPaperPricing1.UpdateOverallPrice();
            }
            catch (Exception ex)
            {
                utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder, utils_class.subErrors.ucPaperQtyWithVahed1_OverallQtyChanged, ex, false);
            }
        }
    }
}
