/*
 * Shows an order item's services in one of two alternative views, a plain list
 * (ucOrderItemService1) or a tree with properties (ucOrderItemServiceWithProperty1), beside a
 * narrow toolbar. The view mode is held in one property whose setter switches which view is
 * visible and keeps the two toggle buttons in step; the mode can be read from and written to the
 * registry. Open records the order and order item IDs and loads both views. The material-document
 * buttons take the selected service from whichever view is active, and list-view mouse handlers
 * start drag-and-drop and track the selection that drives the property button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucObjectPropertyDetail;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices
{
    public partial class ucOrderItemServicePanel : UserControl
    {
        /// <summary>
        /// The enum has exactly two values, so in each mode exactly one of the two service views is
        /// visible.
        /// </summary>
        public enum OrderItemServiceViewMode { ListItem, TreeItem }
        /// <summary>
        /// Backing field only; it starts as ListItem, the enum default, but views and toggles
        /// follow it only once the property setter has run.
        /// </summary>
        private OrderItemServiceViewMode _CurrentOrderItemServiceViewMode;

        /// <summary>
        /// Press point in list-view coordinates, compared against later mouse moves to decide
        /// whether a drag has begun.
        /// </summary>
        private Point lastMouseDownLocation = new Point(0, 0);
        /// <summary>
        /// Built in code rather than in the designer and not added to this control's Controls; it
        /// is only handed to ShowDetailOfControl when properties are shown.
        /// </summary>
        ucObjectPropertyDetail ucPropertyPricing1;
        public ucOrderItemServicePanel()
        {
            // The list-view mouse and selection handlers are not attached here; a caller must call
            // InitOrderItemServiceEvents(true).
            InitializeComponent();

            InitPropertyPricing();
        }

        public void SaveSetting()
        {
            // The registry value is "1" for tree mode and "0" otherwise, matching what
            // InitFromSetting tests.
            if (CurrentOrderItemServiceViewMode == OrderItemServiceViewMode.TreeItem)
                GlobalRegisteryClass.SetValue(Tools.RegistryVariables.shouldShowOrderItemServicePropertyInTreeView, "1");
            else
                GlobalRegisteryClass.SetValue(Tools.RegistryVariables.shouldShowOrderItemServicePropertyInTreeView, "0");
        }

        public void InitFromSetting()
        {
            string status = GlobalRegisteryClass.GetString(Tools.RegistryVariables.shouldShowOrderItemServicePropertyInTreeView);

            // Any value other than "1", including a missing one, selects list mode; assigning
            // through the property applies visibility and toggle states at once.
            if (status == "1")
                CurrentOrderItemServiceViewMode = OrderItemServiceViewMode.TreeItem;
            else
                CurrentOrderItemServiceViewMode = OrderItemServiceViewMode.ListItem;
        }
        OrderItemServiceViewMode CurrentOrderItemServiceViewMode
        {
            get
            {
                return _CurrentOrderItemServiceViewMode;
            }
            set
            {
                // The field is stored before refreshing, and the refresh runs even when the value
                // is unchanged.
                _CurrentOrderItemServiceViewMode = value;
                RefreshOrderItemServiceViewMode(CurrentOrderItemServiceViewMode);
            }
        }
        /// <summary>
        /// Set only by Open; the view-document button reuses these to reload both views.
        /// </summary>
        public int CurrentOrderItemID { get; private set; }
        public int CurrentOrderID { get; private set; }

        public bool VisibleIconSuply
        {
            get
            {
                // The getter reflects only the supply button, while the setter drives both
                // material buttons together.
                return btnAddSupply_Service.Visible;
            }
            set
            {
                btnAddSupply_Service.Visible = btnShowUsingMaterialSanad_service.Visible = value;
            }
        }

        /// <summary>
        /// Last selection reported by the list view; tree-view selections never update these two
        /// fields.
        /// </summary>
        BELNOREL.ChapyarBT.BUS.orderItemServicesClass CurrentOrderItemServiceObject = null;
        bool isCurrentOrderItemServiceOveralService = false;


        /// <summary>
        /// Passing true adds one more subscription each time, so two true calls without a false
        /// call in between make every handler run twice.
        /// </summary>
        public void InitOrderItemServiceEvents(bool BindEvent)
        {
            if (BindEvent)
            {
                ucOrderItemService1.GetRadListView.MouseDown += rlvServices_MouseDown;
                ucOrderItemService1.GetRadListView.MouseMove += rlvServices_MouseMove;
                ucOrderItemService1.GetRadListView.MouseUp += rlvServices_MouseUp;
                ucOrderItemService1.GetRadListView.MouseClick += rlvServices_MouseClick;
                ucOrderItemService1.OnItemSelectedChanged += UcOrderItemService1_OnItemSelectedChanged;
            }
            else
            {
                ucOrderItemService1.GetRadListView.MouseDown -= rlvServices_MouseDown;
                ucOrderItemService1.GetRadListView.MouseMove -= rlvServices_MouseMove;
                ucOrderItemService1.GetRadListView.MouseUp -= rlvServices_MouseUp;
                ucOrderItemService1.GetRadListView.MouseClick -= rlvServices_MouseClick;
                ucOrderItemService1.OnItemSelectedChanged -= UcOrderItemService1_OnItemSelectedChanged;
            }
        }

        private void RefreshOrderItemServiceViewMode(OrderItemServiceViewMode mode)
        {
            // Visibility is set before the toggles, so a re-entrant call from a toggle handler
            // sees the views already correct.
            ucOrderItemService1.Visible = mode == OrderItemServiceViewMode.ListItem;
            ucOrderItemServiceWithProperty1.Visible = mode == OrderItemServiceViewMode.TreeItem;
            if (mode == OrderItemServiceViewMode.ListItem)
            {
                // The guards prevent redundant writes. Setting a toggle On raises its
                // ToggleStateChanged handler, which calls this setter again. For example,
                // switching to TreeItem from InitFromSetting turns the list toggle Off, which is
                // ignored, then the tree toggle On, which re-enters once with TreeItem; on that
                // pass every guard is already satisfied and nothing more is written.
                if (btnOrderItemService_ListView.ToggleState != Telerik.WinControls.Enumerations.ToggleState.On)
                    btnOrderItemService_ListView.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                if (btnOrderItemTreeView.ToggleState != Telerik.WinControls.Enumerations.ToggleState.Off)
                    btnOrderItemTreeView.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
            }
            if (mode == OrderItemServiceViewMode.TreeItem)
            {
                if (btnOrderItemService_ListView.ToggleState != Telerik.WinControls.Enumerations.ToggleState.Off)
                    btnOrderItemService_ListView.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                if (btnOrderItemTreeView.ToggleState != Telerik.WinControls.Enumerations.ToggleState.On)
                    btnOrderItemTreeView.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            }
        }

        void rlvServices_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears the press point so a later move is measured from the origin rather than from
            // a finished press.
            lastMouseDownLocation = Point.Empty;
        }

        void rlvServices_MouseClick(object sender, MouseEventArgs e)
        {
        }

        void rlvServices_MouseMove(object sender, MouseEventArgs e)
        {
            // Only left-button moves can start a drag.
            if (e.Button != MouseButtons.Left)
                return;

            // Hit-tests the element under the cursor; a drag starts only when the pointer is over
            // a list item.
            var item = ucOrderItemService1.GetRadListView.ElementTree.GetElementAtPoint(e.Location) as BaseListViewVisualItem;
            if (item != null && IsRealDrag(lastMouseDownLocation, e.Location))
            {
                // Releasing mouse capture before DoDragDrop lets the drag operation track the
                // mouse itself.
                ucOrderItemService1.GetRadListView.Capture = false;
                ucOrderItemService1.GetRadListView.DoDragDrop(item.Data, DragDropEffects.Move);
            }
        }
        /// <summary>
        /// Builds a DragSize rectangle centred on the second argument and reports a drag once the
        /// first point falls outside it. With a 4 by 4 size and a press at (10,10): a move to
        /// (12,10) gives a rectangle starting at x=10, which contains 10, so no drag; a move to
        /// (13,10) starts it at x=11, which excludes 10, so a drag begins.
        /// </summary>
        bool IsRealDrag(Point current, Point capture)
        {
            Size dragSize = SystemInformation.DragSize;
            Rectangle r = new Rectangle(capture.X - (dragSize.Width / 2), capture.Y - (dragSize.Height / 2), dragSize.Width, dragSize.Height);
            return !r.Contains(current);
        }

        void rlvServices_MouseDown(object sender, MouseEventArgs e)
        {
            lastMouseDownLocation = e.Location;
        }

        private void UcOrderItemService1_OnItemSelectedChanged(BELNOREL.ChapyarBT.BUS.orderItemServicesClass data, bool isOveralService)
        {
            CurrentOrderItemServiceObject = data;
            isCurrentOrderItemServiceOveralService = isOveralService;
            // The property button appears only when the selected service carries at least one
            // property value.
            if (data != null && data.PropertyValueList != null && data.PropertyValueList.Any())
            {

                btnShowOrderItemServiceProperty.Visible = true;
            }
            else
            {
                btnShowOrderItemServiceProperty.Visible = false;
            }
        }

        private void btnShowUsingMaterialSanad_service_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected service ID comes from whichever view is active; zero or a negative
                // ID ends the click silently.
                int orderItemServiceSelectedForView = 0;
                if (CurrentOrderItemServiceViewMode == OrderItemServiceViewMode.ListItem)
                {
                    if (ucOrderItemService1.SelectedOrderItemService > 0)
                    {
                        orderItemServiceSelectedForView = ucOrderItemService1.SelectedOrderItemService;
                    }
                    else
                        return;
                }
                else
                {
                    if (ucOrderItemServiceWithProperty1.SelectedOrderItemService > 0)
                    {
                        orderItemServiceSelectedForView = ucOrderItemServiceWithProperty1.SelectedOrderItemService;
                    }
                    else
                        return;
                }
                UsingMaterialSanadItemsClass umsic = new UsingMaterialSanadItemsClass();
                // Looks up the material document recorded against this service, with the service
                // ID and the OrderItemService ref type as the key.
                if (umsic.SelectByRefIDRefType(orderItemServiceSelectedForView, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderItemService))
                {
                    using (FrmSearchSanadAnbar fo = new FrmSearchSanadAnbar())
                    {
                        fo.UsingMaterialSanadID = umsic.UsingMaterialSanadID;
                        // The dialog is modal, so both views reload only after it closes, using
                        // the IDs stored by Open.
                        fo.ShowDialog();

                        int _CurrentOrderItemID = this.CurrentOrderItemID;
                        int _CurrentOrderID = this.CurrentOrderID;
                        ucOrderItemService1.FillorderItemServicesAsync(_CurrentOrderItemID).RunWorkerAsync();
                        ucOrderItemServiceWithProperty1.Load(_CurrentOrderID, _CurrentOrderItemID);
                    }
                }
                else
                {
                    toolsSpace.tools.showMessageBox("خطا", "برای این خدمت سند مواد مصرفی زده نشده است", false);
                }
            }
            catch (Exception exp)
            {
                // Any exception, including one from the lookup or the dialog, is logged through
                // the error manager rather than propagated.
                BELNOREL.ExceptionManager.ErrorManager.writeError(classEnum.DataAccess_SQL, subErrors.DataAccess_SQL_SQLFactorSave, exp, true);
            }
        }

        private void btnAddSupply_Service_Click(object sender, EventArgs e)
        {
            try
            {
                int orderItemServiceSelectedForSupply = 0;
                if (CurrentOrderItemServiceViewMode == OrderItemServiceViewMode.ListItem)
                {
                    if (ucOrderItemService1.SelectedOrderItemService > 0)
                    {
                        orderItemServiceSelectedForSupply = ucOrderItemService1.SelectedOrderItemService;
                    }
                    else
                        return;
                }
                else
                {
                    if (ucOrderItemServiceWithProperty1.SelectedOrderItemService > 0)
                    {
                        orderItemServiceSelectedForSupply = ucOrderItemServiceWithProperty1.SelectedOrderItemService;
                    }
                    else
                        return;
                }
                UsingMaterialSanadItemsClass umsic = new UsingMaterialSanadItemsClass();
                // This button proceeds only when no material document exists yet for the service;
                // otherwise the user gets an error message.
                if (!umsic.SelectByRefIDRefType(orderItemServiceSelectedForSupply, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderItemService))
                {
                    // The form is shown non-modally and kept on top, and is parented to the host
                    // form's MDI parent, so this control must sit on a form.
                    frmManageMaterial fo = new frmManageMaterial();
                    fo.umsicList = new List<UsingMaterialSanadItemsClass>();
                    fo.TopMost = true;
                    fo.mainParent = this.ParentForm.MdiParent;
                    fo.Show();
                    fo.PerformInsertingServices(new List<int> { orderItemServiceSelectedForSupply });
                    // If inserting the service produced no items, the just-opened form closes
                    // itself.
                    if (fo.ItemCount == 0)
                    {
                        fo.PerformClose();
                    }
                }
                else
                {
                    toolsSpace.tools.showMessageBox("خطا", "برای این خدمت سند مواد مصرفی زده از قبل زده شده است", false);
                }
            }
            catch (Exception exp)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(classEnum.DataAccess_SQL, subErrors.DataAccess_SQL_SQLFactorSave, exp, true);
            }
        }

        private void btnOrderItemService_ListView_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Only the On transition changes mode; the Off event raised when the other toggle
            // takes over is ignored.
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                CurrentOrderItemServiceViewMode = OrderItemServiceViewMode.ListItem;
        }

        private void btnOrderItemTreeView_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                CurrentOrderItemServiceViewMode = OrderItemServiceViewMode.TreeItem;
        }

        private void btnShowOrderItemServiceProperty_Click(object sender, EventArgs e)
        {
            // Acts only after the list view has reported a selection.
            if (CurrentOrderItemServiceObject != null)
            {
                tableRefIDPropertyClass trip = new tableRefIDPropertyClass();
                // Shows the stored property values in display-only mode, keyed by the service ID
                // and the OrderItemService ref type.
                ucPropertyPricing1.InitPricing(
                    CurrentOrderItemServiceObject.ID,
                    ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.OrderItemService,
                    null,
                    CurrentOrderItemServiceObject.PropertyValueList,
                    null,
                    ucObjectPropertyDetail.ControlModeEnum.OnlyDisplayField
                );
                ucPropertyPricing.ShowDetailOfControl(ucPropertyPricing1, "جزئیات افزوده خصوصیات");
            }
        }


        public void Open(int OrderID,int OrderItemID)
        {
            CurrentOrderID = OrderID;
            CurrentOrderItemID = OrderItemID;
            // Hides the property button until a new list selection reports property values;
            // CurrentOrderItemServiceObject itself is not cleared here.
            btnShowOrderItemServiceProperty.Visible = false;
            // The list view fills through a background worker while the tree view loads directly,
            // so the tree may finish first.
            ucOrderItemService1.FillorderItemServicesAsync(OrderItemID).RunWorkerAsync();
            ucOrderItemServiceWithProperty1.Load(OrderID, OrderItemID);
        }
        private void InitPropertyPricing()
        {
            // Only sized and named here; its content is set each time by InitPricing.
            ucPropertyPricing1 = new ucObjectPropertyDetail();
            ucPropertyPricing1.Location = new System.Drawing.Point(0, 0);
            ucPropertyPricing1.Name = "ucPropertyPricing1";
            ucPropertyPricing1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucPropertyPricing1.Size = new System.Drawing.Size(164, 20);
            ucPropertyPricing1.TabIndex = 10001;
        }

        private void ucOrderItemService1_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide and reloads only when the list control flags that it
            // needs binding, using its own order object's ID rather than CurrentOrderItemID.
            if (ucOrderItemService1.needBind)
            {
                ucOrderItemService1.FillorderItemServicesAsync(ucOrderItemService1.CurrentOrderObject.ID).RunWorkerAsync();
            }
        }
    }
}
