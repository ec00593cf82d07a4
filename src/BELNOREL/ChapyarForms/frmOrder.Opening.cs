/*
 * Opening, load-time checks and event wiring for the order form, plus showing or hiding the legacy
 * order-level VAT and avarez fields. Open records the form mode, may refuse a SimilarInsert copy
 * of an order that carries order-level VAT, then stores the ID and calls InitializeForm.
 * SubscribeEvents attaches or detaches every control handler as a mirrored pair and hands the
 * order-object handlers to SubscribeOrderObjectEvents, which binds to whichever instance
 * CurrentOrderObject holds at call time. On Load, the module and access checks run first and close
 * the form if they throw, then the grids are set up and any removed goods are reported.
 */
#region Using directives

using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.ProgramSetting;
using ChapyarHelper.ChapyarSystem;
using BELNOREL.ChapyarBT.BUS;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using toolsSpace;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices;
using BELNOREL.SharedControls;
using Newtonsoft.Json;
using BELNOREL.ExceptionManager;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper;

#endregion

namespace BELNOREL.ChapyarForms
{
    public partial class frmOrder : RelatedUserControls.MyRadForm, IOrderFormDiagnosticsHost
    {

        #region Properties


        /// <summary>
        /// When the items-tax pair is hidden, the items-prices box widens from 2 to 3 columns of
        /// myTableLayoutPanel2 to take the freed cell. When it is shown, the box shrinks back to 2
        /// columns so the tax label and box fit beside it.
        /// </summary>
        private void ApplyOverallItemsTaxDisplayLayout()
        {
            bool showItemsTax = this.ShouldShowOrderItemsTaxDisplay();
            this.lblOverallItemsTax.Visible = this.txtOverallItemsTax.Visible = showItemsTax;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtOverallItemsPrices, showItemsTax ? 2 : 3);
        }

        /// <summary>
        /// True as soon as any one of the six order-level tax, VAT or new-VAT amount or percent
        /// fields is positive. A null order, or fields that are all zero or negative, count as
        /// having no data. Both the layout code and the SimilarInsert copy check rely on this
        /// method.
        /// </summary>
        private static bool OrderHasLegacyOrderVatData(orderClass order)
        {
            if (order == null) return false;

            return order.OVERALL_TAX_PRICE > 0 ||
                   order.TAX_PERCENT > 0 ||
                   order.OVERALL_VAT_PRICE > 0 ||
                   order.VAT_PERCENT > 0 ||
                   order.OVERALL_NEW_VAT_PRICE > 0 ||
                   order.NEW_VAT_PERCENT > 0;
        }

        /// <summary>
        /// Same rule as the VAT check, applied to the two avarez fields: a null order gives false,
        /// and only positive values count.
        /// </summary>
        private static bool OrderHasLegacyAvarezData(orderClass order)
        {
            if (order == null) return false;

            return order.OVERALL_AVAREZ_PRICE > 0 || order.AVAREZ_PERCENT > 0;
        }

        /// <summary>
        /// The VAT controls need two things: legacy VAT data must exist, and the mode must be
        /// neither Read nor SimilarInsert. The avarez controls ignore the mode. For example, in
        /// Read mode an order with VAT_PERCENT 9 and AVAREZ_PERCENT 3 hides the four VAT controls
        /// but shows the four avarez controls.
        /// </summary>
        private void ApplyLegacyOrderPricingFieldsLayout()
        {
            bool showLegacyOrderVat =
                this.CurrentFormMode != InsertEditDeleteEum.Read &&
                this.CurrentFormMode != InsertEditDeleteEum.SimilarInsert &&
                OrderHasLegacyOrderVatData(this.CurrentOrderObject);

            this.lblVat.Visible =
            this.lblVatPercent.Visible =
            this.txtVatPercent.Visible =
            this.txtVatPrice.Visible =
                showLegacyOrderVat;

            bool showAvarezPct = OrderHasLegacyAvarezData(this.CurrentOrderObject);
            this.lblAvarez.Visible = this.lblAvarezPercent.Visible =
                this.txtAvarezPercent.Visible = this.txtAvarezPrice.Visible = showAvarezPct;
        }

        /// <summary>
        /// The newValue argument is ignored. The box is refreshed from the order object's own
        /// property, so it always shows the object's current value.
        /// </summary>
        private void Order_OnChangedOVERALL_ORDER_SERVICES_PRICE(decimal newValue)
        {
            txtOverallOrderServicesPrice.Text = CurrentOrderObject.OVERALL_ORDER_SERVICES_PRICE.ToString();
        }

        #endregion

        /// <summary>
        /// Returns false only when a SimilarInsert copy is refused. In that case the form is not
        /// initialized, and the caller should not go on to show it.
        /// </summary>
        public bool Open(InsertEditDeleteEum formMode, int _OrderID, orderTypeEnum OrderType, bool switchToFactorParam = false)
        {
            /* این فرم دارای سه سطح است سطح صفر لیست فاکتورها سطح یک مشخصات اولیه فاکتور و آیتم ها سطح 2
             * جزئیات هر آیتم
            */

            CurrentFormMode = formMode;

            // CurrentFormMode must already be set at this point, because the copy check below
            // reads it to decide whether to run at all.
            switchToFactor = switchToFactorParam;
            if (ShouldBlockCopyBecauseOfLegacyOrderVat(_OrderID))
            {
                toolsSpace.tools.showMessageBox("خطا", LegacyVatRequiresItemVatMessage);
                return false;
            }
            // In SimilarInsert mode, _OrderID names the source order that is being copied. It is
            // used only by the check above and is not stored as CurrentID.
            if (CurrentFormMode != InsertEditDeleteEum.SimilarInsert)//کپی فاکتور از روی خود فاکتور
                CurrentID = _OrderID;

            // The print-flow checkbox is locked only in PrettyPrint mode.
            chxPrintGardeshKar.Enabled = CurrentFormMode != InsertEditDeleteEum.PrettyPrint;

            // These three assignments are made before InitializeForm and again after it. The
            // second round makes sure they still hold once InitializeForm returns, whatever it set
            // meanwhile.
            CurrentOrderType = OrderType;
            ucOrderItem1.IsBargasht = isBargasht;
            ucOrderItem1.PageType = PageType;
            InitializeForm();
            CurrentOrderType = OrderType;
            ucOrderItem1.IsBargasht = isBargasht;
            ucOrderItem1.PageType = PageType;

            ucOrderItemServiceGet_Overal.CurrentMaster = UCOrderItemServiceGet.OrderItemServiceMaster.Order;
            return true;
        }

        /// <summary>
        /// Runs only in SimilarInsert mode. It loads the source order into a temporary orderClass
        /// that the using block disposes. If the select fails, the copy is allowed rather than
        /// blocked. Otherwise the copy is blocked whenever the source order has positive
        /// order-level VAT fields.
        /// </summary>
        private bool ShouldBlockCopyBecauseOfLegacyOrderVat(int orderId)
        {
            if (this.CurrentFormMode != InsertEditDeleteEum.SimilarInsert) return false;

            using (var src = new orderClass(0))
            {
                if (!src.select(orderId, false, false)) return false;

                return OrderHasLegacyOrderVatData(src);
            }
        }

        /// <summary>
        /// Each += in the true branch has a matching -= in the false branch, and a new handler must
        /// be added to both. Calling with true twice attaches every handler twice, so each event
        /// would then run its handler twice.
        /// </summary>
        void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                this.ucOrderItemServiceGet_Overal.OnAddClickEvent += ucOrderItemServiceGet_Overal_OnAddClickEvent;
                this.txtKeyword.KeyPress += txtKeyword_KeyPress;
                this.txtExhibitiveName.TextChanged += txtExhibitiveName_TextChanged;
                this.tsmiEditOrderItem.Click += tsmiEditOrderItem_Click;
                tsmiDeleteOrderItem.Click += tsmiDeleteOrderItem_Click;

                this.rdbIsFactor.ToggleStateChanged += rdbIsFactor_ToggleStateChanged;
                this.orderItemServicesClassBindingSource1.ListChanged += OrderItemServicesClassBindingSource1_ListChanged;
                this.orderItemsBindingSource.ListChanged += OrderItemsBindingSource_ListChanged;
                // frmOrder_Load is attached here. This method must therefore run with true before
                // the form is shown, or the load checks never run.
                this.Load += frmOrder_Load;

                // Both account labels share one click handler.
                this.lblAccountForDoneOrders.Click += lblAccount_Click;
                this.lblAccount.Click += lblAccount_Click;
                this.KeyDown += frmOrder_KeyDown;
                this.FormClosing += frmOrder_FormClosing;
                this.FormClosed += frmOrder_FormClosed;


                this.ucServiceGridView.DeleteCellClicked += dgvServicesInOverallService_DeleteCellClicked;
                this.ucServiceGridView.EditCellClicked += UcServiceGridView_EditCellClicked;
                this.dgvOrderItems.UserDeletingRow += dgvOrderItems_UserDeletingRow;
                this.dgvOrderItems.ContextMenuOpening += dgvOrderItems_ContextMenuOpening;
                this.dgvOrderItems.CellFormatting += dgvOrderItems_CellFormatting;
                this.dgvOrderItems.CellClick += dgvOrderItems_CellClick;

                this.cmxCustomer.SelectedValueChanged += cmxCustomer_SelectedValueChanged;
                this.chxTransfeeItSelf.ToggleStateChanged += chxCustomerDeliverer_ToggleStateChanged;
                this.btnShowDeliveryTypes.Click += btnShowDeliveryTypes_Click;
                this.btnShowAcceptTypes.Click += btnShowAcceptTypes_Click;
                this.btnSendCompanyToExhibition.Click += btnSendCompanyToExhibition_Click;
                this.btnSearchPersons.Click += btnSearchPersons_Click;
                this.btnRefresh_Order.Click += btnRefresh_Order_Click;
                this.btnPrevPhaseRelatedOrderServices.Click += btnPrevPhaseRelatedOrderServices_Click;
                this.btnNextPhaseInOverallService.Click += btnNextPhaseInOverallService_Click;
                this.btnNextPhase_Order.Click += btnNextPhase_Order_Click;

                this.btnDropDownSubmit.Click += btnSubmit_Click;
                this.btnDropDownPreview.Click += btnDropDownPreview_Click;
                this.btnCopyFromTxtOrderItemCaption.Click += BtnCopyFromTxtOrderItemCaption_Click;

                this.btnCancel.Click += btnCancel_Click;
                this.btnAddKeyWord.Click += btnAddKeyWord_Click;

                this.barbtnSubmitItem.Click += barbtnSubmitItem_Click;
                this.barbtnCancelItem.Click += barbtnCancelItem_Click;
                this.barbtnAddItem.Click += barbtnAddItem_Click;

                this.ucOrderItem1.OnSave += ucOrderItem_SaveFinish;
                this.ucOrderItem1.onProcessFormulaChanged += UcOrderItem1_onProcessFormulaChanged;
                this.ucOrderItem1.OnDefaultOrderItemRequest += UcOrderItem1_OnDefaultOrderItemRequest;
                this.ucOrderItem1.OnTotalValueChanged += UcOrderItem1_OnTotalValueChanged;
                this.ucOrderItem1.QtyOrVahedChanged += UcOrderItem1_QtyOrVahedChanged;
                this.ucOrderItem1.OnNextParentPage += ucOrderItem_GotoNextParentPage;

                // The order object's events are wired separately because they belong to
                // CurrentOrderObject, not to a control.
                SubscribeOrderObjectEvents(true);


                this.txtEzafatPrice.TextChanged += TxtEzafatPrice_TextChanged;
                this.cmxRoundUntil.TextChanged += cmxRoundUntil_TextChanged;

                // The legacy VAT and avarez boxes are editable price and percent pairs, and each
                // box has its own change handler.
                this.txtVatPrice.TextChanged += TxtVatPrice_TextChanged;
                this.txtVatPercent.TextChanged += TxtVatPercent_TextChanged;

                this.txtAvarezPrice.TextChanged += TxtAvarezPrice_TextChanged;
                this.txtAvarezPercent.TextChanged += TxtAvarezPercent_TextChanged;

                this.txtDiscount.TextChanged += TxtDiscount_TextChanged;
                this.txtOverallDiscountPercent.TextChanged += txtOverallDiscountPercent_TextChanged;

            }
            else
            {
                this.ucOrderItemServiceGet_Overal.OnAddClickEvent -= ucOrderItemServiceGet_Overal_OnAddClickEvent;
                this.txtKeyword.KeyPress -= txtKeyword_KeyPress;
                this.txtExhibitiveName.TextChanged -= txtExhibitiveName_TextChanged;
                this.tsmiEditOrderItem.Click -= tsmiEditOrderItem_Click;
                tsmiDeleteOrderItem.Click -= tsmiDeleteOrderItem_Click;

                this.rdbIsFactor.ToggleStateChanged -= rdbIsFactor_ToggleStateChanged;
                this.orderItemServicesClassBindingSource1.ListChanged -= OrderItemServicesClassBindingSource1_ListChanged;
                this.orderItemsBindingSource.ListChanged -= OrderItemsBindingSource_ListChanged;
                this.Load -= frmOrder_Load;

                this.lblAccountForDoneOrders.Click -= lblAccount_Click;
                this.lblAccount.Click -= lblAccount_Click;
                this.KeyDown -= frmOrder_KeyDown;
                this.FormClosing -= frmOrder_FormClosing;
                this.FormClosed -= frmOrder_FormClosed;


                this.ucServiceGridView.DeleteCellClicked -= dgvServicesInOverallService_DeleteCellClicked;
                this.ucServiceGridView.EditCellClicked -= UcServiceGridView_EditCellClicked;
                this.dgvOrderItems.UserDeletingRow -= dgvOrderItems_UserDeletingRow;
                this.dgvOrderItems.ContextMenuOpening -= dgvOrderItems_ContextMenuOpening;
                this.dgvOrderItems.CellFormatting -= dgvOrderItems_CellFormatting;
                this.dgvOrderItems.CellClick -= dgvOrderItems_CellClick;

                this.cmxCustomer.SelectedValueChanged -= cmxCustomer_SelectedValueChanged;
                this.chxTransfeeItSelf.ToggleStateChanged -= chxCustomerDeliverer_ToggleStateChanged;
                this.btnShowDeliveryTypes.Click -= btnShowDeliveryTypes_Click;
                this.btnShowAcceptTypes.Click -= btnShowAcceptTypes_Click;
                this.btnSendCompanyToExhibition.Click -= btnSendCompanyToExhibition_Click;
                this.btnSearchPersons.Click -= btnSearchPersons_Click;
                this.btnRefresh_Order.Click -= btnRefresh_Order_Click;
                this.btnPrevPhaseRelatedOrderServices.Click -= btnPrevPhaseRelatedOrderServices_Click;
                this.btnNextPhaseInOverallService.Click -= btnNextPhaseInOverallService_Click;
                this.btnNextPhase_Order.Click -= btnNextPhase_Order_Click;

                this.btnDropDownSubmit.Click -= btnSubmit_Click;
                this.btnDropDownPreview.Click -= btnDropDownPreview_Click;
                this.btnCopyFromTxtOrderItemCaption.Click -= BtnCopyFromTxtOrderItemCaption_Click;

                this.btnCancel.Click -= btnCancel_Click;
                this.btnAddKeyWord.Click -= btnAddKeyWord_Click;

                this.barbtnSubmitItem.Click -= barbtnSubmitItem_Click;
                this.barbtnCancelItem.Click -= barbtnCancelItem_Click;
                this.barbtnAddItem.Click -= barbtnAddItem_Click;

                this.ucOrderItem1.OnSave -= ucOrderItem_SaveFinish;
                this.ucOrderItem1.onProcessFormulaChanged -= UcOrderItem1_onProcessFormulaChanged;
                this.ucOrderItem1.OnDefaultOrderItemRequest -= UcOrderItem1_OnDefaultOrderItemRequest;
                this.ucOrderItem1.OnTotalValueChanged -= UcOrderItem1_OnTotalValueChanged;
                this.ucOrderItem1.QtyOrVahedChanged -= UcOrderItem1_QtyOrVahedChanged;
                this.ucOrderItem1.OnNextParentPage -= ucOrderItem_GotoNextParentPage;

                // Detaching must happen while CurrentOrderObject still refers to the instance that
                // was subscribed.
                SubscribeOrderObjectEvents(false);

                this.txtEzafatPrice.TextChanged -= TxtEzafatPrice_TextChanged;
                this.cmxRoundUntil.TextChanged -= cmxRoundUntil_TextChanged;

                this.txtVatPrice.TextChanged -= TxtVatPrice_TextChanged;

                this.txtVatPercent.TextChanged -= TxtVatPercent_TextChanged;

                this.txtAvarezPrice.TextChanged -= TxtAvarezPrice_TextChanged;
                this.txtAvarezPercent.TextChanged -= TxtAvarezPercent_TextChanged;

                this.txtDiscount.TextChanged -= TxtDiscount_TextChanged;
                this.txtOverallDiscountPercent.TextChanged -= txtOverallDiscountPercent_TextChanged;

            }
        }

        /// <summary>
        /// Loads the clicked service into the overall-service editor. The grid's current
        /// binding-source position is remembered in updatingServiceIndex, which marks which row
        /// that edit belongs to.
        /// </summary>
        private void UcServiceGridView_EditCellClicked(object sender, orderItemServicesClass e)
        {

            ucOrderItemServiceGet_Overal.UpdateService(e);
            updatingServiceIndex = orderItemServicesClassBindingSource1.Position;
        }

        /// <summary>
        /// Every subscription targets the instance CurrentOrderObject refers to at the moment of
        /// the call. If the field is replaced without first calling this with false, the old object
        /// keeps calling these handlers.
        /// </summary>
        void SubscribeOrderObjectEvents(bool subscribe)
        {
            if (subscribe)
            {
                this.CurrentOrderObject.OnChangedOVERALL_ORDER_SERVICES_PRICE += Order_OnChangedOVERALL_ORDER_SERVICES_PRICE;
                this.CurrentOrderObject.OnChangedOVERALL_ITEMS_PPRICES += Order_OnChangedOVERALL_ITEMS_PPRICES;
                this.CurrentOrderObject.OnChange_Kasr100 += CurrentOrderObject_OnChange_Kasr100;
                this.CurrentOrderObject.OnChange_OVERALL_PRICE += CurrentOrderObject_OnChange_OVERALL_PRICE;
                this.CurrentOrderObject.OnChangedEZAFAT_PRICE += CurrentOrderObject_OnChangedEZAFAT_PRICE;
                this.CurrentOrderObject.OnChangedOVERALL_DISCOUNT += CurrentOrderObject_OnChangedOVERALL_DISCOUNT;
                this.CurrentOrderObject.OnChangedOVERALL_DISCOUNTPercent += CurrentOrderObject_OnChangedOVERALL_DISCOUNTPercent;

                this.CurrentOrderObject.OnChange_OVERALL_VAT_Percent += CurrentOrderObject_OnChange_VatPercent;
                this.CurrentOrderObject.OnChange_OVERALL_VAT_PRICE += CurrentOrderObject_OnChange_OVERALL_VAT_PRICE1;

                this.CurrentOrderObject.OnChangedOVERALL_AVAREZ_PRICE += CurrentOrderObject_OnChangedOVERALL_AVAREZ_PRICE;
                this.CurrentOrderObject.OnChangedOVERALL_AVAREZ_Percent += CurrentOrderObject_OnChangedOVERALL_AVAREZ_Percent;

            }
            else
            {
                this.CurrentOrderObject.OnChangedOVERALL_ORDER_SERVICES_PRICE -= Order_OnChangedOVERALL_ORDER_SERVICES_PRICE;
                this.CurrentOrderObject.OnChangedOVERALL_ITEMS_PPRICES -= Order_OnChangedOVERALL_ITEMS_PPRICES;
                this.CurrentOrderObject.OnChange_Kasr100 -= CurrentOrderObject_OnChange_Kasr100;
                this.CurrentOrderObject.OnChange_OVERALL_PRICE -= CurrentOrderObject_OnChange_OVERALL_PRICE;
                this.CurrentOrderObject.OnChangedEZAFAT_PRICE -= CurrentOrderObject_OnChangedEZAFAT_PRICE;
                this.CurrentOrderObject.OnChangedOVERALL_DISCOUNT -= CurrentOrderObject_OnChangedOVERALL_DISCOUNT;
                this.CurrentOrderObject.OnChangedOVERALL_DISCOUNTPercent -= CurrentOrderObject_OnChangedOVERALL_DISCOUNTPercent;

                this.CurrentOrderObject.OnChange_OVERALL_VAT_Percent -= CurrentOrderObject_OnChange_VatPercent;
                this.CurrentOrderObject.OnChange_OVERALL_VAT_PRICE -= CurrentOrderObject_OnChange_OVERALL_VAT_PRICE1;

                this.CurrentOrderObject.OnChangedOVERALL_AVAREZ_PRICE -= CurrentOrderObject_OnChangedOVERALL_AVAREZ_PRICE;
                this.CurrentOrderObject.OnChangedOVERALL_AVAREZ_Percent -= CurrentOrderObject_OnChangedOVERALL_AVAREZ_Percent;
            }
        }

        /// <summary>
        /// Reads the number shown in the overall-price box rather than a field of the order object.
        /// </summary>
        public decimal GetOverallOrderPrice()
        {
            return txtOverallOrderPrice.decimal_number;
        }


        /// <summary>
        /// Builds the property view with a fixed 164 by 20 size at the origin. It is only created
        /// and configured here, not added to any container.
        /// </summary>
        private void InitPropertyPricing()
        {
            ucPropertyPricing1 = new ucObjectPropertyView
            {
                Location = new System.Drawing.Point(0, 0),
                Name = "ucPropertyPricing1",
                RightToLeft = System.Windows.Forms.RightToLeft.Yes,
                Size = new System.Drawing.Size(164, 20),
                TabIndex = 10001
            };
        }

        /// <summary>
        /// If any of the four checks throws, the error is logged and the form is closed. The lines
        /// after the catch still run either way.
        /// </summary>
        private void frmOrder_Load(object sender, EventArgs e)
        {
            try
            {
                CheckVersion();
                CheckAccess();
                accessGroupUtils.setColumnVisible(-1, Name, cmxCustomer.EditorControl, mainDataBase.GlobalUserID);
                EnableSortItemsByPrintPriority();
            }
            catch (Exception ex)

            {
                ErrorManager.writeError(ex);

                // Close is marshalled through Invoke when this runs off the UI thread, since
                // WinForms controls must be closed on the thread that owns them.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Close();
                    }));
                }
                else
                {
                    this.Close();
                }
            }

            tools.SetFont(this.cmxCustomer.EditorControl, ConfigWrapper.Instance.GlobalFontFamily);
            ucOrderItemServiceGet_Overal.ShowMultiplyQtyKala = false;
            // The service grid is bound to the same binding source whose position the edit handler
            // reads.
            ucServiceGridView.SetDataSource(orderItemServicesClassBindingSource1);

            // Each removed item becomes one line of the form "Item1 / Item2 و", and the joining
            // word sits at the end of every line.
            if (removedKala.Any())
            {
                StringBuilder val = new StringBuilder();
                foreach (var kalaInfo in removedKala)
                {
                    val.Append(kalaInfo.Item1);
                    val.Append(" / ");
                    val.Append(kalaInfo.Item2);
                    val.AppendLine(" و ");
                }
                // This removes the joining word from the last line only. AppendLine ends each line
                // with " و " plus a two-character newline, so the letter sits 4 characters from
                // the end. For example, "A / B و \r\n" has length 10, so index 6 is the letter
                // that gets removed.
                val.Replace("و", "", val.Length - 4, 1);

                // The singular noun is used when exactly one item was removed; otherwise the
                // plural noun is used.
                tools.showMessageBox("هشدار", $"امکان ثبت مجدد بعضی از آیتم ها بدلیل حذف شدن {(removedKala.Count == 1 ? "کالای" : "کالاهای")} زیر وجود ندارد", details: val.ToString());
            }

        }

        /// <summary>
        /// Sorting stays fixed on PRINT_PRIORITY ascending. The descriptor is added only if it is
        /// not already present, so repeated loads do not stack duplicates. Every other column has
        /// sorting turned off, so users cannot reorder rows by another column.
        /// </summary>
        private void EnableSortItemsByPrintPriority()
        {
            dgvOrderItems.EnableSorting = true;

            var sortDescriptor = new SortDescriptor("PRINT_PRIORITY", ListSortDirection.Ascending);
            if (!dgvOrderItems.SortDescriptors.Contains(sortDescriptor)) dgvOrderItems.SortDescriptors.Add(sortDescriptor);

            foreach (GridViewDataColumn column in dgvOrderItems.Columns.Where(a => a.Name != "PRINT_PRIORITY"))
            {
                column.AllowSort = false;
            }
        }

        #region Access

        /// <summary>
        /// قفل فرم در صورتی که ورژن مناسب نداشته باشد
        /// </summary>
        private void CheckVersion()
        {
            // IsForosh chooses which module must be licensed, forosh or kharid. If that module is
            // inactive, the same message is shown and the form is closed through SafeClose.
            if (IsForosh)
            {
                if (!mySettingClass.isModuleActive(ModulesEnum.forosh))
                {
                    tools.showMessageBox(@"خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                    SafeClose();
                }
            }
            else
            {
                if (!mySettingClass.isModuleActive(ModulesEnum.kharid))
                {
                    tools.showMessageBox(@"خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                    SafeClose();
                }
            }
        }

        #endregion
    }
}
