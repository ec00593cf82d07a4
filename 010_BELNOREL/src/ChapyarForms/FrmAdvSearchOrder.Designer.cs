using System;
using System.Linq;
using FarsiLibrary.Win;
using System.Windows.Forms;


using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmAdvSearchOrder : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private void dgvData_ColumnChooserCreated(object sender, Telerik.WinControls.UI.ColumnChooserCreatedEventArgs e)
        {
        }

        private void dgvData_GroupSummaryEvaluate(object sender, Telerik.WinControls.UI.GroupSummaryEvaluationEventArgs e)
        {
            if (e.Value == null) { return; }
            DateTime date = DateTime.Now;
            string prefix = "";
            switch (e.SummaryItem.Name)
            {
                case "entryDate":
                case "factorDate":
                case "overallDeliveryDate":
                case "deliveryDate":
                case "orderModifyDate":
                case "orderEntryDate":
                    date = Convert.ToDateTime(e.Value);
                    e.FormatString = prefix + tools.miladiToShamsiString(date);
                    break;
                case "orderOrderType":
                    e.FormatString = prefix + BELNOREL.ChapyarBT.BUS.orderTypeEnumManager.GetOrderTypeTitle((orderTypeEnum)e.Value);
                    break;
                case "orderStatus":
                case "orderItemStatus":
                    e.FormatString = prefix + BELNOREL.ChapyarBT.BUS.orderStatusEnumManager.GetOrderStatusTitle((orderStatusEnum)e.Value);
                    break;
                case "orderItemRaste":
                    break;
                case "lastProcessID":
                    try
                    {
                        e.FormatString = prefix + Processes.Where(x => x.ID == (int)e.Value).ToList()[0].NAME;
                    }
                    catch (Exception ex) { }
                    break;
                case "acceptType":
                case "deliveryType":
                    try
                    {
                        e.FormatString = prefix + idNameTableClass.SingletonInstance.IDNameTables.Where(x => x.ID == (int)e.Value).ToList()[0].NAME;
                    }
                    catch (Exception ex) { }
                    break;
                default:
                    break;
            }
        }

        private void dgvData_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {            
        }

        private void btnPrintProcessResult_Click(object sender, EventArgs e)
        {
            ReportProvider.preparePrintTable(ucDGV_ADVSearch_OrderItems1.DGVBindingSource, ucDGV_ADVSearch_OrderItems1.DGV, "گزارش تغییرات مراحل");
        }

        private void ChangeGroupsInBatches(BELNOREL.IChapyarBT.Enums.AddRemoveEnum addRemove)
        {
            if (!AuthorizationHelper.CheckAccess(
                programPartsEnum.PeopleMassGroupsEdit, accessTypeEnum.View, ChapyarBT.mainDataBase.GlobalUserID))
            {
                return;
            }

            using (frmChangeGroupsInBatches frmChangeBatches = new frmChangeGroupsInBatches())
            {
                frmChangeBatches.PersonIDs = GetSelectedPersonIDs();
                frmChangeBatches.GroupType = groupTypeEnum.people;
                frmChangeBatches.AddOrRemove = addRemove;
                frmChangeBatches.ShowDialog();
            }
        }

        private void btnAddGroupInBatches_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeGroupsInBatches(BELNOREL.IChapyarBT.Enums.AddRemoveEnum.AddValue);
                
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.basePersonClass, subErrors.PeopleChageGroupInBatches, ex, true);
            }
        }

        private void btnRemoveGroupInBatches_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeGroupsInBatches(BELNOREL.IChapyarBT.Enums.AddRemoveEnum.RemoveValue);

            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.basePersonClass, subErrors.PeopleRemoveGroupInBatches, ex, true);
            }
        }

        #region Windows Form Designer generated code


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
