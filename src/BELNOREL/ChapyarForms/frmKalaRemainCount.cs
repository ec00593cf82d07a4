/*
 * Shows a stock-remaining report per product, optionally grouped by store, in a Telerik grid that
 * can be printed. On load it restores the grid layout, fills the store list, and applies stored
 * defaults. The search button fills the sumKalaLog table through one of two table-adapter queries,
 * passing each filter together with a flag that disables it. The cell-formatting handler and the
 * print callback both read one checkbox and the row's kalaVahedType to replace the count or metraj
 * value with "---". That checkbox and the grid layout are saved on close and read back on the next
 * load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls.UI;
using BELNOREL.Tools;
using WelsaNex.Business.BusinessObject;
using Telerik.WinControls;
using Telerik.WinControls.Data;

namespace BELNOREL.ChapyarForms
{
	/// <summary>
	/// نمایش گزارش موجودی کالا
	/// </summary>
	public partial class frmKalaRemainCount : ChapyarForms.RelatedUserControls.MyRadForm
	{
		/// <summary>
		/// سازنده
		/// </summary>
		public frmKalaRemainCount()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Restores the saved grid layout; FormClosed saves it with the same argument.
		/// </summary>
		void LoadLayout()
		{
            dgvData.LoadLayout("");
		}


		private void frmKalaRemainCount_Load(object sender, EventArgs e)
		{
            LoadLayout();
			SanadAnbarBus.GetInstance().DeleteOrphanedKalaLogs();
			storeTableAdapter.FillByExtendedRow(chapYarDataSet.store);
            // Set after the store table is filled so the default ID can match a loaded row.
            cmxStore.SelectedValue = ConfigWrapper.Instance.defaultStoreID;
            this.chxShowHaveToLogStoreKalas.Checked=  ConfigWrapper.Instance.ShowRemainForNotConsiderKalaLogs;
            // Index 0 is the one bottom summary row the designer adds; pinning keeps the totals
            // visible while rows scroll.
            dgvData.MasterView.SummaryRows[0].IsPinned = true;
            dgvData.MasterView.SummaryRows[0].PinPosition = PinnedRowPosition.Bottom;

            // Keyed by the checkbox Name, the same key FormClosed writes; with no stored text the
            // designer default (checked) stays. Changing Checked here fires its toggle handler,
            // which runs a search during load.
            var readSetting = BELNOREL.AppConfiguration.ReadSetting(chxDontShowQtyForQuantityBasedProducts.Name);
            if (readSetting!="")
               this.chxDontShowQtyForQuantityBasedProducts.Checked=Convert.ToBoolean(readSetting);

		}

		private void btnSearchStores_Click(object sender, EventArgs e)
		{
			using (frmManageStore frm = new frmManageStore())
			{
				frm.SelectMode = true;		
				frm.ShowDialog();
				// SelectedID is copied back however the dialog was closed.
				cmxStore.SelectedValue = frm.SelectedID;			
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			string htmlInfo = "";

            // A null SelectedValue counts as -1, meaning no store filter.
            if (((int?)cmxStore.SelectedValue ?? -1) != -1)
				htmlInfo += "انبار: [" + cmxStore.Text + "] ";

			if(txtSearch.Text!="")
				htmlInfo += "متن جستجو: [" + txtSearch.Text + "] ";

			if (chxTxtFromQtyActive.Checked) htmlInfo += "موجودی تعدادی از: [" + txtFromQty.Text + "] ";
			if (chxTxtToQtyActive.Checked) htmlInfo += "موجودی تعدادی تا: [" + txtToQty.Text + "] ";

            if (chxTxtFromMetrajActive.Checked) htmlInfo += "موجودی متراژی از: [" + txtFromMetraj.Text + "] ";
            if (chxTxtToMetrajActive.Checked) htmlInfo += "موجودی متراژی تا: [" + txtToMetraj.Text + "] ";

            // The callback runs for each FastReport text object and mirrors
            // MasterTemplate_CellFormatting, so the printout blanks the same cells as the grid.
            ReportProvider.preparePrintTable(sumKalaLogBindingSource, dgvData, "گزارش موجودی کالا" , htmlInfo, (o, args) =>
            {
                FastReport.TextObject textObject = o as FastReport.TextObject;
                if (textObject != null)
                {
                    if(!chxDontShowQtyForQuantityBasedProducts.Checked)return;
                    // Reads the type of the row currently being printed from the "dataList"
                    // source.
                    var kalaVahedType=(vahedTypeEnum)textObject.Report.GetColumnValue("dataList.kalaVahedType");
                    switch (textObject.Text)
                    {
                        case "[dataList.sumQtyMultiplyMetraj]":
                            if(kalaVahedType==vahedTypeEnum.Quantity)textObject.Text = "---"; 
                            break;
                        case "[dataList.sumVahedQty]":
                            if (kalaVahedType == vahedTypeEnum.Metric) textObject.Text = "---"; 
                            break;
                    }

                }
            } );
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
            // Grouping by store shows storeName and groups on it; otherwise any storeName grouping
            // is removed and FillByKalaGroup is used with the same arguments.
            if (chxGroupByStore.Checked)
            {
                dgvData.Columns["storeName"].IsVisible = true;
                if(!dgvData.GroupDescriptors.Contains("storeName"))
                dgvData.GroupDescriptors.Add("storeName", ListSortDirection.Ascending);
                // Each filter value is followed by a flag that is true when the filter should be
                // ignored. For example, an empty search box passes true, no store passes -1 and
                // true, and an unticked To-Qty box still sends its number but with true.
                sumKalaLogTableAdapter.Fill(inventoryDataSet.sumKalaLog,
                    toolsSpace.tools.replaceACharWithPercent(txtSearch.Text, true, '*'), (txtSearch.Text == ""),
                    (int?)cmxStore.SelectedValue ?? -1, ((int?)cmxStore.SelectedValue ?? -1) == -1, true,
                    !chxShowHaveToLogStoreKalas.Checked,
                    (float)txtToQty.decimal_number, !chxTxtToQtyActive.Checked,
                    (float)txtFromQty.decimal_number, !chxTxtFromQtyActive.Checked,
                    (float)txtToMetraj.decimal_number, !chxTxtToMetrajActive.Checked,
                    (float)txtFromMetraj.decimal_number, !chxTxtFromMetrajActive.Checked, (int)GetProductVahedType(),
                    chxDontShowQtyForQuantityBasedProducts.Checked);

            }
            else
            {
                // ToList copies the matches first, so removing from GroupDescriptors does not
                // alter the sequence being iterated.
                var decs = dgvData.GroupDescriptors.Where(x => x.Expression.Contains("storeName")).ToList();
                for (int i = 0; i < decs.Count; i++)
                {
                    GroupDescriptor groupDescriptor = decs[i];
                    dgvData.GroupDescriptors.Remove(groupDescriptor);
                }

                dgvData.Columns["storeName"].IsVisible = false;
                sumKalaLogTableAdapter.FillByKalaGroup(inventoryDataSet.sumKalaLog,
                    toolsSpace.tools.replaceACharWithPercent(txtSearch.Text, true, '*'), (txtSearch.Text == ""), (int?)cmxStore.SelectedValue ?? -1, ((int?)cmxStore.SelectedValue ?? -1) == -1, true, !chxShowHaveToLogStoreKalas.Checked,
                    (float)txtToQty.decimal_number, !chxTxtToQtyActive.Checked,
                    (float)txtFromQty.decimal_number, !chxTxtFromQtyActive.Checked,
                    (float)txtToMetraj.decimal_number, !chxTxtToMetrajActive.Checked,
                    (float)txtFromMetraj.decimal_number, !chxTxtFromMetrajActive.Checked, (int)GetProductVahedType(), chxDontShowQtyForQuantityBasedProducts.Checked);

            }
		}

		/// <summary>
		/// Sets an upper quantity bound of 0 with no lower bound. Changing Checked fires
		/// chxActive_CheckedChanged, which enables the matching boxes.
		/// </summary>
		private void btnQtyManfi_Click(object sender, EventArgs e)
		{
			txtFromQty.Text = "0";
			txtToQty.Text = "0";
			chxTxtFromQtyActive.Checked = false;
			chxTxtToQtyActive.Checked = true;
		}

		/// <summary>
		/// Shared by all four range checkboxes. It recomputes every textbox's Enabled state,
		/// whichever box fired.
		/// </summary>
		private void chxActive_CheckedChanged(object sender, StateChangedEventArgs args)
		{
			txtFromQty.Enabled = chxTxtFromQtyActive.Checked;
			txtToQty.Enabled = chxTxtToQtyActive.Checked;

			txtFromMetraj.Enabled = chxTxtFromMetrajActive.Checked;
			txtToMetraj.Enabled = chxTxtToMetrajActive.Checked;

		}

		private void btnMetrajManfi_Click(object sender, EventArgs e)
		{
			txtFromMetraj.Text = "0";
			txtToMetraj.Text = "0";

			chxTxtFromMetrajActive.Checked = false;
			chxTxtToMetrajActive.Checked = true;
		}

		private void frmKalaRemainCount_FormClosed(object sender, FormClosedEventArgs e)
		{
            dgvData.SaveLayout("");
            // Stores the bool as text, which the load handler parses back with Convert.ToBoolean.
            AppConfiguration.AddUpdateAppSettings(chxDontShowQtyForQuantityBasedProducts.Name, chxDontShowQtyForQuantityBasedProducts.Checked.ToString());
		}

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Cell elements are reused across rows, so text drawing set for an earlier row is
            // reset before formatting this one.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            // A missing type value converts from -1 instead of throwing.
            vahedTypeEnum kalaVahedType = (vahedTypeEnum)Convert.ToInt32(e.Row.Cells["kalaVahedType"].Value ?? -1);
            e.CellElement.RightToLeft = true;
            switch (e.Column.Name)
            {
                case "sumQtyMultiplyMetraj":
                    // Only when the checkbox is on and the cell has a value: Quantity rows hide
                    // metraj×count, and Metric rows hide the count.
                    if(e.CellElement.Value==null||!chxDontShowQtyForQuantityBasedProducts.Checked)return;
                    if (kalaVahedType == vahedTypeEnum.Quantity) e.CellElement.Text = "---";
                    return;
                case "sumVahedQty":
                    if(e.CellElement.Value==null||!chxDontShowQtyForQuantityBasedProducts.Checked)return;
                    if (kalaVahedType == vahedTypeEnum.Metric) e.CellElement.Text = "---";
                    return;
                case "radif":
                    // The column has no FieldName, so its text is the 1-based row index; index 0
                    // shows "1".
                    e.CellElement.Text = (e.Row.Index + 1).ToString();
                    return;
            }
        }


		private void frmKalaRemainCount_KeyDown(object sender, KeyEventArgs e)
		{

            // The form has KeyPreview on. Enter searches only while focus is inside the filter
            // group, and Ctrl+P prints.
            if (KeyTools.IsKey(Keys.Return, e))
			{
				if (groupBox1.ContainsFocus)
				{
					btnSearch_Click(null, null);
				}
			}

			else if (KeyTools.IsControlKey(Keys.P, e))
			{
				btnPrint_Click(null, null);
			}
		}

		private void btnPrintGrid_Click(object sender, EventArgs e)
		{		
			dgvData.PrintPreview("B Nazanin", false,"");
		}

		private void MasterTemplate_GroupSummaryEvaluate(object sender, GroupSummaryEvaluationEventArgs e)
		{
			
		}

		private void dgvData_ViewCellFormatting(object sender, CellFormattingEventArgs e)
		{			
			if(e.CellElement is GridSummaryCellElement)
			{
				// Removes the background shape from summary cells only; other cells keep their
				// default look.
				e.CellElement.BackgroundShape = null;
				return;
			}			
		}

        /// <summary>
        /// All products gives Unknown; btnSearch_Click casts this value to int for the query.
        /// </summary>
        vahedTypeEnum GetProductVahedType()
        {
            if (rdbMetricProductType.IsChecked)
                return vahedTypeEnum.Metric;
            else if (rdbQuantityProductsType.IsChecked)
                return vahedTypeEnum.Quantity;
            return vahedTypeEnum.Unknown;
        }
        /// <summary>
        /// The reverse of GetProductVahedType; any value other than Metric or Quantity selects all
        /// products.
        /// </summary>
        void SetProductType(vahedTypeEnum vahedType)
        {
            if (vahedType == vahedTypeEnum.Metric)
                rdbMetricProductType.IsChecked = true;
            else if (vahedType == vahedTypeEnum.Quantity)
                rdbQuantityProductsType.IsChecked = true;
            else
                rdbAllProducts.IsChecked = true;
        }

        private void chxDontShowQtyForQuantityBasedProducts_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Re-runs the search so the grid reflects the new display choice.
            btnSearch.PerformClick();
        }

        
	}
}
