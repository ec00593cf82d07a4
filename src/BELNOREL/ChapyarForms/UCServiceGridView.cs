/*
 * Hosts a grid of order item services and turns clicks on its command columns into actions on the
 * bound orderItemServicesClass rows. The caller binds data through SetDataSource. The formatting
 * handler draws the command icons and shows the two formula-sync buttons only when they apply. The
 * click handler handles the buttons: delete and edit raise the two events, and the sync buttons
 * set PolicyForSyncFormula on the row's service. A delete first checks for an existing
 * used-material document and asks the user to confirm.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ExceptionHandling;
using System;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using ChapyarHelper.ChapyarSystem.Enums;
using Telerik.WinControls;
using System.Drawing;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class UCServiceGridView : UserControl
    {
        #region Event Handlers

        /// <summary>
        /// The second argument is the bound service of the current row, not an EventArgs object.
        /// </summary>
        public delegate void OrderItemServiceEventHandler(object sender, orderItemServicesClass e);

        #endregion

        #region Events

        /// <summary>
        /// Raised only when HasUsingMaterialSanad returns false and the user answers Yes. Nothing
        /// in this control removes the item from the bound data, so subscribers must handle that.
        /// </summary>
        public event OrderItemServiceEventHandler DeleteCellClicked;

        /// <summary>
        /// Raised for every click in the update column, with no checks.
        /// </summary>
        public event OrderItemServiceEventHandler EditCellClicked;

        #endregion

        #region Constructors

        /// <summary>
        /// The handlers are attached after InitializeComponent because dgvData is created there.
        /// </summary>
        public UCServiceGridView()
        {
            InitializeComponent();

            dgvData.CellFormatting += DgvData_CellFormatting;
            dgvData.CellClick += DgvData_CellClick;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Column auto-generation is off in the designer, so only properties that match a designer
        /// column's FieldName are shown.
        /// </summary>
        public void SetDataSource(object dataSource)
        {
            dgvData.DataSource = dataSource;
        }

        #region UI Related Codes

        /// <summary>
        /// Runs for each command cell on every formatting pass. Both sync branches set Visibility
        /// in each outcome, so a button's state is recomputed on every pass and never left over
        /// from an earlier one.
        /// </summary>
        private void DgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            var cmd = e.CellElement as GridCommandCellElement;

            if (cmd != null)
            {
                var commandButton = cmd.CommandButton;

                // Centering applies to every command cell, including DetailsColumn, which gets no
                // image here.
                commandButton.ImageAlignment = ContentAlignment.MiddleCenter;

                switch (e.Column.Name)
                {
                    case "delete":
                        {
                            commandButton.Image = Properties.Resources.delete;

                            break;
                        }
                    case "EvaluateEveryChange":
                        {
                            // Both formula-sync buttons appear only while the stored price or
                            // quantity is out of date and no policy has been chosen yet. Once
                            // either button sets the policy away from None, the next formatting
                            // pass hides both. QtyOutputExpired has no column, so it is read from
                            // the bound service.
                            if ((Equals(e.Row?.Cells["FormulaOutputExpired"]?.Value, true) || (e.Row?.DataBoundItem as orderItemServicesClass)?.QtyOutputExpired == true) && Equals(e.Row?.Cells["PolicyForSyncFormula"]?.Value, orderItemServicesClass.PolicyForSyncFormulaEnum.None))
                            {
                                commandButton.Image = Properties.Resources.time4;
                                commandButton.Visibility = ElementVisibility.Visible;                                
                            }
                            else
                            {
                                commandButton.Visibility = ElementVisibility.Hidden;                                
                            }
                            break;
                        }
                    // Uses the same condition as EvaluateEveryChange. Only the image and the
                    // policy that its click sets are different.
                    case "SaveInitValue":
                        {
                            if ((Equals(e.Row?.Cells["FormulaOutputExpired"]?.Value, true) || (e.Row?.DataBoundItem as orderItemServicesClass)?.QtyOutputExpired == true) && Equals(e.Row?.Cells["PolicyForSyncFormula"]?.Value, orderItemServicesClass.PolicyForSyncFormulaEnum.None))
                            {
                                commandButton.Image = Properties.Resources.cancel2;
                                commandButton.Visibility = ElementVisibility.Visible;
                            }
                            else
                            {
                                commandButton.Visibility = ElementVisibility.Hidden;                                
                            }
                            break;
                        }
                    case "update":
                        {
                            commandButton.Image = Properties.Resources.edit4;
                            break;
                        }
                }
            }
        }

        private void DgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row have no service behind them, so they are ignored.
                if (e.Row is GridViewTableHeaderRowInfo) return;

                // The service is read from CurrentRow, not e.Row. A null CurrentRow, or a row that
                // is not a service, throws inside the try and is only logged.
                var selectedService = ((MyRadGridView)dgvData).CurrentRow.DataBoundItem as orderItemServicesClass;

                switch (e.Column.Name)
                {
                    case "delete":
                        {
                            // The helper shows its own error message, so this branch just stops.
                            if (HasUsingMaterialSanad(selectedService))
                                return;

                            if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == DialogResult.Yes)
                            {
                                // The grid's table element is told about the deletion before the
                                // subscribers run.
                                dgvData.TableElement.Update(GridUINotifyAction.Delete);
                                DeleteCellClicked?.Invoke(this, selectedService);
                            }

                            break;
                        }
                    case "EvaluateEveryChange":
                        {
                            // Example: if FormulaOutputExpired is true, the policy becomes
                            // EvaluateEveryChange and OVERALL_PRICE and QTY take
                            // FormulaUpdateOutput and UpdatedQty. Both values are overwritten even
                            // if only one flag was expired. Because the policy is no longer None,
                            // the next formatting pass hides both buttons.
                            if (selectedService.FormulaOutputExpired || selectedService.QtyOutputExpired)
                            {
                                selectedService.PolicyForSyncFormula =
                                    orderItemServicesClass.PolicyForSyncFormulaEnum.EvaluateEveryChange;
                                selectedService.OVERALL_PRICE = selectedService.FormulaUpdateOutput;
                                selectedService.QTY = selectedService.UpdatedQty;
                            }

                            break;
                        }
                    case "SaveInitValue":
                        {
                            // Only records the policy and leaves OVERALL_PRICE and QTY unchanged.
                            if (selectedService.FormulaOutputExpired || selectedService.QtyOutputExpired)
                                selectedService.PolicyForSyncFormula =
                                    orderItemServicesClass.PolicyForSyncFormulaEnum.SaveInitValue;
                            break;
                        }
                    case "update":
                        {
                            EditCellClicked?.Invoke(this, selectedService);
                            break;
                        }
                }
            }
            catch (Exception exception)
            {
                // Exceptions from the lookup, the message box or subscribers are logged here and
                // not rethrown.
                ErrorHandler.writeError(exception);
            }
        }

        /// <summary>
        /// Returns true only for a saved service (ID above zero) for which SelectByRefIDRefType
        /// finds an item with refTypeEnum.orderItemServices. In that case it also shows the service
        /// name and the UsingMaterialSanadID. Unsaved rows never query the database and always
        /// return false.
        /// </summary>
        private bool HasUsingMaterialSanad(orderItemServicesClass service)
        {
            if (service.ID > 0)
            {
                var myUmSanad = new UsingMaterialSanadItemsClass();

                if (myUmSanad.SelectByRefIDRefType(service.ID, refTypeEnum.orderItemServices))
                {
                    tools.showMessageBox("خطا",
                        "از قبل برای خدمت " + service.SERVICE_NAME + " سند مواد مصرفی به شماره " +
                        myUmSanad.UsingMaterialSanadID + " زده شده است، ابتدا باید این سند حذف شود تا بتوانید این خدمت را حذف کنید");

                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        #endregion

        #region DisPose

        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base control
        /// releases the grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #endregion
    }
}
