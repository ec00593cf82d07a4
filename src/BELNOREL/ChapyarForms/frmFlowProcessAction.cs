using System;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// عملیات (اکشن‌های) یک مرحله از روند: اکشن‌های تیک‌خورده به این روند و مرحله وصل می‌شوند
    /// </summary>
    public class frmFlowProcessAction : MyRadForm
    {
        private readonly int flowID;
        private readonly int processID;
        private readonly CheckedListBox lstActions = new CheckedListBox();

        public frmFlowProcessAction(int _flowID, int _processID)
        {
            flowID = _flowID;
            processID = _processID;
            Name = "frmFlowProcessAction";
            RightToLeft = RightToLeft.Yes;
            lstActions.Dock = DockStyle.Fill;
            lstActions.CheckOnClick = true;
            lstActions.IntegralHeight = false;
            lstActions.DisplayMember = "Title";
            Button btnSubmit = new Button { Text = "ثبت", Dock = DockStyle.Bottom };
            btnSubmit.Click += btnSubmit_Click;
            Controls.Add(lstActions);
            Controls.Add(btnSubmit);
            Load += frmFlowProcessAction_Load;
        }

        private void frmFlowProcessAction_Load(object sender, EventArgs e)
        {
            try
            {
                var linked = new ActionBus().GetActionsByFlowProcess(flowID, processID).Select(a => a.Id).ToList();
                foreach (ActionVO action in new ActionBus().GetAllEntities())
                    lstActions.Items.Add(action, linked.Contains(action.Id));
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmAccessGroupProcesss, subErrors.formLoad, ex);
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                var bus = new FlowProcessActionBus();
                bus.Delete(processID, flowID);
                bus.Insert(flowID, processID, lstActions.CheckedItems.Cast<ActionVO>().Select(a => a.Id).ToList());
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmAccessGroupProcesss, subErrors.update, ex);
            }
        }
    }
}
