/*
 * Builds or edits one delivery request for a set of order items. It shows those items in a grid,
 * lists the person's saved addresses plus an entry for adding a new one, and prices the delivery
 * service through ucPropertyPricing1. On save it stores the request and then its pricing property
 * values under the new or existing ID. An Open overload must run before the form is shown: it sets
 * the person, item IDs and mode, loads the grid and addresses, and calls InitObjectPropertyControl
 * last, because pricing needs the person, the service ID and, when editing, the request ID.
 * CurrentOrderItemsIDList is the shared item set: Filter reloads the grid from it, the delete and
 * add-item handlers change it, and save passes it to InsertUpdate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using toolsSpace;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using Telerik.WinControls;
using BELNOREL.ChapyarForms.Properties;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using System.Windows.Forms;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    public partial class frmDeliveryReport : MyRadForm
    {
        /// <summary>
        /// Person whose addresses fill cmxAddress and whose price group drives pricing; only the
        /// Open overloads taking rows or a person ID assign it.
        /// </summary>
        int CurrentPersonID;
        public List<int> CurrentOrderItemsIDList { get; private set; } = new List<int>();
        public int CurrentAddressID
        {
            // Returns 0 both when nothing is selected and when the selected value does not parse
            // as an int. If the "add new" entry is still selected, it returns -2.
            get
            {
                int result = 0;
                if (cmxAddress.SelectedValue == null)
                    return 0;
                else
                    int.TryParse(cmxAddress.SelectedValue.ToString(), out result);
                return result;
            }
            set { cmxAddress.SelectedValue = value; }
        }
        public int CurrentID { get; private set; }
        public int CurrentStatus { get; private set; }
        public int CurrentType
        {
            // Unlike CurrentAddressID there is no null check here, so this getter expects
            // cmxDeliveryType to have a selected value.
            get
            {
                int result = 0;
                int.TryParse(cmxDeliveryType.SelectedValue.ToString(), out result);
                return result;
            }
            set { cmxDeliveryType.SelectedValue = value; }
        }
        public BELNOREL.InsertEditDeleteEum FormMode
        {
            get { return __formMode; }
            set { __formMode = value; }
        }
        private BELNOREL.InsertEditDeleteEum __formMode;

        /// <summary>
        /// Loads the stored pricing values only in Edit mode, looking them up by CurrentID under
        /// the DeliveryRequestPricingService ref type. It then picks a price group: the person's
        /// PRICE_GROUP_ID when the person record loads, otherwise the configured default. Both
        /// branches overwrite the initial 16. If no price group row matches that group and
        /// DeliveryServiceID, the method returns and the pricing control is never initialised.
        /// </summary>
        private void InitObjectPropertyControl()
        {
            List<PropertyTuple> PreviousValue = null;
            if (FormMode == InsertEditDeleteEum.Edit)
            {
                tableRefIDPropertyClass tableRefIDPropertyBus = new tableRefIDPropertyClass();
                PreviousValue = tableRefIDPropertyBus.selectByrefIDrefTypePropertyID(this.CurrentID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.DeliveryRequestPricingService, false);
            }

            BELNOREL.ChapyarBT.BUS.priceGroupClass priceGroupbus = new priceGroupClass();
            int OrderTypeID = 16;
            BELNOREL.ChapyarBT.BUS.personClass ordertype = new personClass();
            if (ordertype.select(CurrentPersonID, true, false))
                OrderTypeID = ordertype.PRICE_GROUP_ID;
            else
                OrderTypeID = configurationClass.SingletonInstance.DEFAULTPRICEGROUPID;
            int PropertyRowID = 0;
            if (priceGroupbus.select((sbyte)2, OrderTypeID, DeliveryServiceID))
            {
                PropertyRowID = priceGroupbus.ID;
            }
            else
                return;

            ucPropertyPricing1.InitPricing(DeliveryServiceID, refTypeEnum.DeliveryService, PropertyRowID, PreviousValue);
        }

        public frmDeliveryReport()
        {
            InitializeComponent();
        }


        private int DeliveryServiceID
        {
            get { return _DeliveryServiceID; }
            set { _DeliveryServiceID = value; }
        }

        int _DeliveryServiceID = 0;

        /// <summary>
        /// A missing "DeliveryServiceID" registry value leaves the service ID at 0.
        /// </summary>
        private void SetServiceIDFromConfig()
        {
            Nullable<int> tempServiceID = GlobalRegisteryClass.GetInt("DeliveryServiceID");
            if (tempServiceID.HasValue)
                DeliveryServiceID = tempServiceID.Value;
            else
                DeliveryServiceID = 0;
        }

        /// <summary>
        /// This overload does not read the service ID from config and does not set the person, so
        /// it works with whatever DeliveryServiceID and CurrentPersonID already hold.
        /// </summary>
        public void Open(List<int> orderItemID)
        {
            CurrentOrderItemsIDList = orderItemID;
            Filter();
            FilterAddress();
            this.InitObjectPropertyControl();
        }


        /// <summary>
        /// The person is taken from the first selected row, so orderItemRows must contain at least
        /// one row.
        /// </summary>
        public void Open(GridViewSelectedRowsCollection orderItemRows, List<int> orderItemID)
        {
            SetServiceIDFromConfig();
            CurrentPersonID = orderItemRows[0].Cells["personID"].Value.ToInt();
            CurrentOrderItemsIDList = orderItemID;
            Filter();
            FilterAddress();
            this.InitObjectPropertyControl();
        }

        /// <summary>
        /// FilterAddress runs before FillFormFromObject so that setting SelectedValue to the stored
        /// AddressID can match a bound item. FillFormFromObject may swap in the request's own
        /// ServiceID before pricing is initialised.
        /// </summary>
        public void Open(int CurrentIDParam, int personId, InsertEditDeleteEum formMode)
        {
            SetServiceIDFromConfig();
            this.FormMode = formMode;
            this.CurrentID = CurrentIDParam;
            CurrentPersonID = personId;
            FilterAddress();
            if (FormMode == InsertEditDeleteEum.Edit)
            {
                DeliveryRequestBus DeliveryRequest = new DeliveryRequestBus();
                var DeliveryData = DeliveryRequest.GetEntity(CurrentIDParam);
                FillFormFromObject(DeliveryData);
            }
            this.InitObjectPropertyControl();
        }

        /// <summary>
        /// Request ID -1 together with the explicit ID list selects items by ID. Clearing
        /// DataSource first drops the old binding before the new table is bound.
        /// </summary>
        void Filter()
        {
            dgvOrderItems.DataSource = null;
            orderItemsClass order = new orderItemsClass();
            dgvOrderItems.DataSource = order.selectOrderItemsByDeliverRequestID(-1, CurrentOrderItemsIDList);
        }

        /// <summary>
        /// Rebinds the whole list on each call and appends an entry with Id -2. Selecting that
        /// entry opens the add-address dialog through cmxAddress_SelectedIndexChanged.
        /// </summary>
        void FilterAddress()
        {
            using (PersonAddresBus bus = new PersonAddresBus())
            {
                var addresses = bus.GetByPersonID(CurrentPersonID);
                addresses.Add(new PersonAddresVO() { Id = -2, Address = "اضافه کردن آدرس جدید" });
                cmxAddress.DataSource = addresses;
                cmxAddress.DisplayMember = "DisplayTag";
                cmxAddress.ValueMember = "ID";
            }

        }

        private void cmxAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxAddress.SelectedValue != null && cmxAddress.SelectedValue.ToString() == "-2")
            {
                btnAddAddress_Click(sender, e);
            }
        }

        /// <summary>
        /// The grid is loaded by request ID with no ID list. The item IDs are then rebuilt from the
        /// "OrderItemID" cells, so a later save sends back the request's existing item set.
        /// </summary>
        void FillFormFromObject(DeliveryRequestVO value)
        {
            CurrentID = value.Id;
            txtDescription.Text = value.Description;
            txtReceiverName.Text = value.ReceiverName;
            cmxAddress.SelectedValue = value.AddressID;
            if (value.ServiceID > 0)
                DeliveryServiceID = value.ServiceID;
            ucDatePickerSendDate.SelectedDate = value.DateSend;
            orderItemsClass order = new orderItemsClass();
            dgvOrderItems.DataSource = order.selectOrderItemsByDeliverRequestID(value.Id, null);
            if (dgvOrderItems.Rows.Count > 0)
                CurrentOrderItemsIDList = (dgvOrderItems.Rows.Select(p => (int)p.Cells["OrderItemID"].Value).ToList());
            else
                CurrentOrderItemsIDList = new List<int>();
        }

        /// <summary>
        /// In Edit mode the stored entity is reloaded, so fields this form does not touch keep
        /// their saved values. In Insert mode only DateCreate and Status are set up front. DateSend
        /// is assigned only when the picker has a date.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DeliveryRequestVO model = new DeliveryRequestVO();
            DeliveryRequestBus bus = new DeliveryRequestBus();
            if (FormMode == InsertEditDeleteEum.Edit)
            {
                model = bus.GetEntity(CurrentID);
                model.Id = CurrentID;
            }
            else
            {
                model.DateCreate = DateTime.Now;
                model.Status = CurrentStatus;
            }
            model.AddressID = CurrentAddressID;
            if (ucDatePickerSendDate.SelectedDate.HasValue)
                model.DateSend = ucDatePickerSendDate.SelectedDate.Value;
            model.Description = txtDescription.Text;
            model.ReceiverName = txtReceiverName.Text;
            model.OverallPrice = ucPropertyPricing1.TotalProprtyOffsetValue;
            // Person and factor are taken from the first grid row when there is one; with an
            // empty grid the model keeps its existing values.
            if (dgvOrderItems.Rows.Count > 0)
            {
                model.PersonID = dgvOrderItems.Rows[0].Cells["personID"].Value.ToInt();
                model.FactorID = dgvOrderItems.Rows[0].Cells["orderID"].Value.ToInt();
            }
            model.ServiceID = DeliveryServiceID;

            // InsertUpdate returns the request ID. That ID is the ref ID under which the pricing
            // property values are written next, so these two steps must stay in this order.
            model.Id = bus.InsertUpdate(model, CurrentOrderItemsIDList);

            List<PropertyTuple> propertyValues = ucPropertyPricing1.getpropertyValues();

            tableRefIDPropertyClass referIDBUS = new tableRefIDPropertyClass();
            referIDBUS.insertValues(propertyValues, refTypeEnum.DeliveryRequestPricingService, model.Id);
            this.Close();
        }

        /// <summary>
        /// Reads the person name from the first grid row. It returns "" for an empty grid or for
        /// any exception while reading the cell, and is passed to the add-item chooser.
        /// </summary>
        private string PersonName
        {
            get
            {
                try
                {
                    if (dgvOrderItems.Rows.Count > 0)
                        return dgvOrderItems.Rows[0].Cells["personName"].Value.ToString();
                }
                catch (Exception ex) { }
                return "";

            }
        }

        /// <summary>
        /// Works the same way as PersonName, but returns 0 for an empty grid or for a value that
        /// fails to parse.
        /// </summary>
        private int PersonID
        {
            get
            {
                try
                {
                    if (dgvOrderItems.Rows.Count > 0)
                        return int.Parse(dgvOrderItems.Rows[0].Cells["personID"].Value.ToString());
                }
                catch (Exception ex) { }
                return 0;
            }
        }

        /// <summary>
        /// Header and other non-data rows, and selected rows, are skipped so the selection
        /// highlight is not painted over. Rows whose itemOrderType is 1 get a solid orange fill;
        /// null, DBNull and other values are left unchanged.
        /// </summary>
        private void dgvOrderItems_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (!(e.RowElement.RowInfo is GridViewDataRowInfo))
                return;
            if (e.RowElement.IsSelected)
                return;

            var cell = e.RowElement.RowInfo.Cells["itemOrderType"];
            if (cell?.Value != null
                 && cell.Value != DBNull.Value
                 && Convert.ToInt32(cell.Value) == 1)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.BackColor = Color.FromArgb(255, 128, 0);
            }
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Grid cell elements are reused across cells, so any local DrawText value is cleared
            // before this cell is formatted.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "delete":
                    {
                        GridCommandCellElement commandCell = e.CellElement as GridCommandCellElement;
                        commandCell.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        commandCell.CommandButton.Image = Resources.delete;
                        commandCell.CommandButton.Enabled = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Header clicks are ignored. For "delete", after the user confirms, the item ID leaves
        /// CurrentOrderItemsIDList and its row leaves the grid, so the next save omits it. Any
        /// exception is logged rather than rethrown.
        /// </summary>
        private void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (e.Row is GridViewTableHeaderRowInfo)
                    return;

                switch (e.Column.Name)
                {
                    case "delete":
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == System.Windows.Forms.DialogResult.Yes)
                        {
                            Int32 itemID = (Int32)e.Row.Cells["OrderItemID"].Value;

                            CurrentOrderItemsIDList.Remove(itemID);
                            this.dgvOrderItems.Rows.RemoveAt(e.RowIndex);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ProgrammerError, subErrors.general, ex, "", false, null, null, null);
            }
        }

        /// <summary>
        /// After the modal dialog closes, the addresses are reloaded so that a newly added address
        /// appears in the list.
        /// </summary>
        private void btnAddAddress_Click(object sender, EventArgs e)
        {
            using (frmPersonAddress form = new frmPersonAddress(CurrentPersonID))
            {
                form.ShowDialog();
                FilterAddress();
            }
        }

        private void btnOffsetPropertyShow_Click(object sender, EventArgs e)
        {
            this.ucPropertyPricing1.ShowDetail();
        }

        /// <summary>
        /// Opens the chooser for the person in the first grid row. On OK the selected IDs are
        /// appended to CurrentOrderItemsIDList as they are, and Filter reloads the grid from the
        /// combined list.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            using (frmManageOrderItems orderItemForm = new frmManageOrderItems("asda", false, false, true))
            {
                orderItemForm.Open(frmManageOrderItems.EnumManageOrderItemFormMode.OpenForChoosOrderItem, PersonID, PersonName);
                if (orderItemForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    List<int> SelectedOrderItemIDList = orderItemForm.SelectedOrderItemIDList;
                    if (SelectedOrderItemIDList != null)
                        CurrentOrderItemsIDList.AddRange(SelectedOrderItemIDList);
                    Filter();
                }
            }
        }
    }
}
