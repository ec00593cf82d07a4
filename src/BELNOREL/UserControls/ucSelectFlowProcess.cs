using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls.UI;
using WelsaNex.Business.BusinessObject;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// انتخاب فلو، مراحل آن و وضعیت سفارش با کنترل‌های فرم میزبان:
    /// با تغییر فلو، لیست مراحل همان فلو بارگذاری می‌شود
    /// </summary>
    public class ucSelectFlowProcess : UserControl
    {
        RadDropDownList cmxFlow;
        ucSelectItem ucProcess;
        RadDropDownList cmxStatus;
        Label lblFlow;
        Label lblProcess;
        Label lblStatus;

        /// <summary>
        /// اولین فلو پس از بارگذاری انتخاب شود (در غیر این صورت نامعین)
        /// </summary>
        public bool UsingDefulatFlow { get; set; }

        public bool UsingStatusSelctor { get; set; }

        public void BindHostControls(RadDropDownList cmxFlow, ucSelectItem ucProcess, RadDropDownList cmxStatus, Label lblFlow, Label lblProcess, Label lblStatus)
        {
            this.cmxFlow = cmxFlow;
            this.ucProcess = ucProcess;
            this.cmxStatus = cmxStatus;
            this.lblFlow = lblFlow;
            this.lblProcess = lblProcess;
            this.lblStatus = lblStatus;
            cmxFlow.DisplayMember = "Name";
            cmxFlow.ValueMember = "Id";
            cmxStatus.DisplayMember = "NAME";
            cmxStatus.ValueMember = "NUMERIC_INDEX";
            ucProcess.ListType = ItemListType.Process_BasedOn_accessGroupID;
            ucProcess.MultiSelect = true;
            cmxFlow.SelectedValueChanged += CmxFlow_SelectedValueChanged;
        }

        /// <summary>
        /// فلوها و وضعیت‌ها را پر می‌کند؛ Accessible وضعیت «قابل دسترس» را به ابتدای لیست اضافه می‌کند
        /// </summary>
        public void SetDataSources(orderStatusEnum statusSet)
        {
            var statuses = new List<orderStatusEnumManager>();
            if (statusSet == orderStatusEnum.Accessible)
                statuses.Add(new orderStatusEnumManager(orderStatusEnum.Accessible, "قابل دسترس"));
            statuses.AddRange(orderStatusEnumManager.GetOrderStatuses());
            cmxStatus.DataSource = statuses;

            var flows = new FlowBus().GetAll(true, -1);
            cmxFlow.DataSource = flows;
            cmxFlow.SelectedIndex = UsingDefulatFlow && flows.Count > 1 ? 1 : 0;
        }

        public bool OrderStatusEnabled
        {
            get => cmxStatus.Enabled;
            set => cmxStatus.Enabled = lblStatus.Enabled = value;
        }

        public int SelectedFlowID
        {
            get => cmxFlow?.SelectedValue == null ? -1 : Convert.ToInt32(cmxFlow.SelectedValue);
            set => cmxFlow.SelectedValue = value;
        }

        public int SelectedOrderStatus
        {
            get => cmxStatus?.SelectedValue == null ? -1 : Convert.ToInt32(cmxStatus.SelectedValue);
            set => cmxStatus.SelectedValue = value;
        }

        /// <summary>
        /// شناسه مراحل انتخاب شده فلو
        /// </summary>
        public List<int> SelectedInts
        {
            get => ucProcess?.SelectedInts ?? new List<int>();
            set { if (ucProcess != null) ucProcess.SelectedInts = value; }
        }

        /// <summary>
        /// فلو و مرحله فقط برای سفارش فروش (یا همه انواع) معنی دارد
        /// </summary>
        public void OnOrderTypeChange(orderTypeEnum orderType)
        {
            bool hasFlow = orderType == orderTypeEnum.sell || orderType == orderTypeEnum.Initiator;
            cmxFlow.Enabled = lblFlow.Enabled = ucProcess.Enabled = lblProcess.Enabled = hasFlow;
            if (!hasFlow) SelectedFlowID = -1;
        }

        void CmxFlow_SelectedValueChanged(object sender, EventArgs e)
        {
            ucProcess.LoadDataSet(SelectedFlowID, null, false);
        }
    }
}
