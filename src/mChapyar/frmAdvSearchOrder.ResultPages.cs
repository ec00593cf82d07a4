/*
 * Handles the order search form's result and statistics tabs: printing result grids through
 * myPrintSetting, sending checked persons to an SMS dialog, toggling extra filter rows, and
 * linking the change-user, status and process combos. Switching tabs reruns search only for a
 * result page whose NeedUpdate flag is set, and then clears that flag. Group summaries turn stored
 * values into text: dates become Shamsi strings, and enum or ID values become names from lists the
 * form keeps. The header context menu swaps in its own column chooser item, which records the
 * clicked grid in CurrentlyRightClickedGridView for RmiColumnChooser_Click to read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using mChapyar.utils_class;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using System.Linq;
using gControls = Telerik.WinControls.Primitives;
using mChapyar.database_classes;
using BELNOREL;
using toolsSpace;

namespace mChapyar
{
    public partial class frmAdvSearchOrder : Telerik.WinControls.UI.RadForm
    {
  private void btnPrintPersonStatistics_Click(object sender, EventArgs e)
  {
      myPrintSetting.preparePrintTable(statisticsItemsBindingSource1, dgvPersonStatistics, "گزارش آمار بر اساس افراد", "");
  }

  private void btnSendSMS_Click(object sender, EventArgs e)
  {
      // Commits any pending cell edit first, so a checkbox the user has just toggled is already
      // stored when the loop reads it.
      dgvPersonStatistics.EndEdit();
      List<int> personIDs = new List<int>();

      for (int i = 0; i < dgvPersonStatistics.Rows.Count; i++)
      {
          // Convert.ToBoolean returns false for a null cell value, so rows whose checkbox was
          // never set are skipped; each checked row adds its ITEM_VALUE3 value as a person ID.
          if (Convert.ToBoolean(dgvPersonStatistics.Rows[i].Cells["choosed"].Value))
              personIDs.Add(Convert.ToInt32(dgvPersonStatistics.Rows[i].Cells["ITEM_VALUE3"].Value));
      }

      // The list is assigned before the modal dialog opens, and the using block disposes the
      // dialog once it closes.
      using (frmSendSMS f = new frmSendSMS())
      {
          f.personIDs = personIDs;
          f.ShowDialog();
      }
  }

  private void btnPrintKalaStatistics_Click(object sender, EventArgs e)
  {
      myPrintSetting.preparePrintTable(statisticsItemsBindingSource3, dgvKalaStatistics, "گزارش آمار بر اساس افراد", "");
  }

  private void chxSelectAllPersonStatistics_CheckedChanged(object sender, EventArgs e)
  {
      // Copies the select-all state into every row, so unchecking it also clears all rows.
      for (int i = 0; i < dgvPersonStatistics.Rows.Count; i++)
          dgvPersonStatistics.Rows[i].Cells["choosed"].Value = chxSelectAllPersonStatistics.Checked;
  }

  private void btnMoreDetail_Click(object sender, EventArgs e)
  {
      // The Tag string acts as a two-state toggle; a Tag other than "expand" or "collapse" changes
      // nothing, and a null Tag throws here.
      if (btnMoreDetail.Tag.ToString() == "expand")
      {
          btnMoreDetail.Tag = "collapse";
          btnMoreDetail.Text = "بستن";
          // Nonzero heights reveal rows 11 to 16 of the layout; the collapse branch sets the same
          // rows to zero to hide them again.
          btnMoreDetail.Image = global::mChapyar.Properties.Resources.collapse1;
          (tableLayoutPanel1.RowStyles[11]).Height = 26;
          (tableLayoutPanel1.RowStyles[12]).Height = 28;
          (tableLayoutPanel1.RowStyles[13]).Height = 18;
          (tableLayoutPanel1.RowStyles[14]).Height = 18;
          (tableLayoutPanel1.RowStyles[15]).Height = 26;
          (tableLayoutPanel1.RowStyles[16]).Height = 26;
          // The two text boxes are shown together with the rows and hidden again in the collapse
          // branch.
          txtFormNumber.Visible = txtFactorNo_lessThan.Visible = true;
      }
      else if (btnMoreDetail.Tag.ToString() == "collapse")
      {
          btnMoreDetail.Tag = "expand";
          btnMoreDetail.Text = "بیشتر ...";
          btnMoreDetail.Image = global::mChapyar.Properties.Resources.expand1;
          (tableLayoutPanel1.RowStyles[11]).Height = 0;
          (tableLayoutPanel1.RowStyles[12]).Height = 0;
          (tableLayoutPanel1.RowStyles[13]).Height = 0;
          (tableLayoutPanel1.RowStyles[14]).Height = 0;
          (tableLayoutPanel1.RowStyles[15]).Height = 0;
          (tableLayoutPanel1.RowStyles[16]).Height = 0;
          txtFormNumber.Visible = txtFactorNo_lessThan.Visible = false;
      }
  }

  private void cmxChangeOrderStatus_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
  {
      // Process can be changed only when the chosen status value is 1; an empty selection counts
      // as -1, which disables it. For example, status 1 enables the combo and status 2 disables
      // it.
      cmxChangeProcess.Enabled = ((int)(cmxChangeOrderStatus.SelectedValue ?? -1) == 1);
      // Clears any earlier process choice whenever the status changes.
      cmxChangeProcess.SelectedValue = -1;
  }

  private void cmxChangeUser_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
  {
      // Both combos are enabled only when a user is chosen, meaning the value is neither null nor
      // -1.
      cmxChangeOrderStatus.Enabled =
      cmxChangeProcess.Enabled = !((int)(cmxChangeUser.SelectedValue ?? -1) == -1);
      // Reapplies the status rule, which then sets process enablement from the status value and
      // clears the process selection.
      cmxChangeOrderStatus_SelectedIndexChanged(null, null);

  }

  private void dgvData_ViewCellFormatting(object sender, CellFormattingEventArgs e)
  {
      // Summary cells get red text, and a tooltip shows their text when it does not fit.
      if (e.CellElement is GridSummaryCellElement)
      {
          e.CellElement.ForeColor = Color.Red;
          e.CellElement.AutoToolTip = true;
      }
  }

  private void btnPrintServiceResult_Click(object sender, EventArgs e)
  {
      try
      {
          myPrintSetting.preparePrintTable(advSearchOrderItemServiceBindingSource, dgvServiceResult, "گزارش جستجوی پیشرفته خدمات", "");

      }
      catch (Exception ex)
      {
          errorHandler.writeError(classEnum.frmAdvSearchOrder, subErrors.btnPrintServiceResult_Click, ex);
      }
  }

  private void radGridView4_CellFormatting(object sender, CellFormattingEventArgs e)
  {
      // Clears any locally set DrawText value on the cell element before the column-specific
      // formatting runs.
      e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
      switch (e.Column.Name)
      {
          case "radif":
              // Shows a one-based row number, so row index 0 displays "1".
              e.CellElement.Text = (e.RowIndex + 1).ToString();
              break;
      }
  }
  private void dgvServiceResult_GroupSummaryEvaluate(object sender, GroupSummaryEvaluationEventArgs e)
  {

  }
  private void pageServiceResult_Enter(object sender, EventArgs e)
  {
  }

  private void pageResult_Enter(object sender, EventArgs e)
  {
  }

  private void pageFileResults_Enter(object sender, EventArgs e)
  {
  }

  private void pagegeneralStatistics_Enter(object sender, EventArgs e)
  {
 
  }

  private void radPageView1_SelectedPageChanged(object sender, EventArgs e)
  {
      // The waiting indicator is a separate process; the finally block kills it even when the
      // search throws.
      System.Diagnostics.Process waitingForm = tools.showWaitingForm();
      try
      {
          try
          {
              // Lets pending UI messages run before the possibly slow search starts.
              System.Windows.Forms.Application.DoEvents();
              // Each result page is searched only when its flag is set, and the flag is then
              // cleared so revisiting the page does not query again. From these calls, the first
              // search argument loads items, the second files and the third services.
              if (radPageView1.SelectedPage == pageResult && itemResultNeedUpdate)
              {
                  search(true, false, false);
                  itemResultNeedUpdate = false;
              }
              else if (radPageView1.SelectedPage == pageServiceResult && serviceResultNeedUpdate)
              {
                  search(false, false, true);
                  serviceResultNeedUpdate = false;
              }
              else if (radPageView1.SelectedPage == pageFileResults && fileResultNeedUpdate)
              {
                  search(false, true, false);
                  fileResultNeedUpdate = false;
              }
              else if (radPageView1.SelectedPage == pagegeneralStatistics ||
                       radPageView1.SelectedPage == pageAmar ||
                       radPageView1.SelectedPage == pageStatisticsRelateToDesigners ||
                       radPageView1.SelectedPage == pageStatisticsRelateToKala ||
                       radPageView1.SelectedPage == pageStatisticsRelateToPersons)
              {

              }
          }
          catch (Exception ex)
          {
              errorHandler.writeError(classEnum.frmAdvSearchOrder, subErrors.radPageView1_SelectedPageChanged, ex);
          }
      }
      finally {
          waitingForm.Kill();
      }
  }

  private void dgvServiceResult_ViewCellFormatting(object sender, CellFormattingEventArgs e)
  {
      if (e.CellElement is GridSummaryCellElement)
      {
          e.CellElement.ForeColor = Color.Red;
          e.CellElement.AutoToolTip = true;
          e.CellElement.RightToLeft = true;
      }
  }

  private void btnPrintFiles_Click(object sender, EventArgs e)
  {
      // Loads each file record by the row's orderitemFileID, one select call per row, before the
      // list is printed as thumbnails.
      List<orderItemFilesClass> fileEntries = new List<orderItemFilesClass>();
      foreach (GridViewRowInfo row in dgvFiles.Rows)
      {
          orderItemFilesClass ofc = new orderItemFilesClass();
          int id = Convert.ToInt32(row.Cells["orderitemFileID"].Value);
          ofc.select(id);
          fileEntries.Add(ofc);
      }

      myPrintSetting.preparePrintThumbnails(fileEntries);
  }

  private void btnDetail_Click(object sender, EventArgs e)
  {
      // The second page view is shown only while the detail button is in its More state.
      radPageView2.Visible = btnDetail.Status == MoreLessEnum.More;
  }

  private void label28_Click(object sender, EventArgs e)
  {

  }

  private void cmxService_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
  {

  }

  private void label20_Click(object sender, EventArgs e)
  {

  }

  private void cmxProcess_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
  {

  }

  private void dgvData_ColumnChooserCreated(object sender, ColumnChooserCreatedEventArgs e)
  {
  }

  private void dgvData_GroupSummaryEvaluate(object sender, GroupSummaryEvaluationEventArgs e)
  {
      // A null value leaves the default summary format untouched.
      if (e.Value == null)
          return;
      DateTime dt = DateTime.Now;
      string formatString = "";
      switch (e.SummaryItem.Name.ToString())
      {


          case "entryDate":
          case "factorDate":
          case "overallDeliveryDate":
          case "deliveryDate":
          case "orderModifyDate":
          case "orderEntryDate":

              // Date summaries are converted to a Shamsi date string by
              // tools.miladiToShamsiString.
              dt = Convert.ToDateTime(e.Value);
              e.FormatString = formatString + tools.miladiToShamsiString(dt, false, true, false);
              break;
          case "orderOrderType":
              // The stored int is cast to its enum and turned into a display name using the form's
              // lookup list.
              e.FormatString = formatString + otem.getName((mChapyar.database_classes.orderTypeEnum)(int)e.Value, otems);
              break;
          case "orderStatus":
          case "orderItemStatus":
              e.FormatString = formatString + osem.getName((mChapyar.database_classes.orderStatusEnum)(int)e.Value, osems);
              break;
          case "orderItemRaste":
              // This summary keeps its default format.
              break;
          case "lastProcessID":
              try
              {
                  // When no process has this ID, indexing [0] throws, the empty catch swallows it,
                  // and FormatString stays as it was.
                  e.FormatString = formatString + processes.Where(x => x.ID == (int)e.Value).ToList()[0].NAME;
              }
              catch (Exception)
              {
                  
              }

              break;
          case "acceptType":
          case "deliveryType":
              try
              {
                  // Same lookup as for processes but against idNameTables; an unmatched ID again
                  // leaves the format unchanged.
                  e.FormatString = formatString + idNameTables.Where(x => x.ID == (int)e.Value).ToList()[0].NAME;
              }
              catch (Exception)
              {

              }
              break;

      }
  }

  private void dgvData_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
  {
      // A fixed Tahoma font is set on the context menu each time it opens.
      e.ContextMenu.Font = new Font("Tahoma", 8.25f);
      RadGridView view = sender as RadGridView;
      if (e.ContextMenuProvider is GridHeaderCellElement)
      {
          // Finds the built-in column chooser entry by its text and remembers its position; if it
          // is missing, index ends at the item count, so the new entry is appended.
          RadItem foundItem = null;
          int index = 0;
          foreach (RadItem item in e.ContextMenu.Items)
          {
              if (item.Text == "انتخابگر ستون")
              {
                  foundItem = item;
                  break;
              }
              index++;
          }
          if (foundItem != null)
          {
              e.ContextMenu.Items.Remove(foundItem);
          }
          RadMenuItem rmiColumnChooser = new RadMenuItem();
          rmiColumnChooser.Text = "انتخابگر ستون";
          // The grid is stored in a form field because the click handler gets only the menu item
          // as its sender.
          CurrentlyRightClickedGridView = view;
          rmiColumnChooser.Click += new EventHandler(RmiColumnChooser_Click);
          // The replacement takes the removed item's position, so the menu order stays the same.
          e.ContextMenu.Items.Insert(index, rmiColumnChooser);

      }

  }

  private void RmiColumnChooser_Click(object sender, EventArgs e)
  {
      try
      {
          // Opens a non-modal, topmost column chooser for the last grid whose header was
          // right-clicked; errors are logged instead of thrown.
          if (CurrentlyRightClickedGridView != null)
          {
              BELNOREL.ChapyarForms.frmColumnChooser fcc = new BELNOREL.ChapyarForms.frmColumnChooser(CurrentlyRightClickedGridView);
              fcc.TopMost = true;
              fcc.Show();
          }
      }
      catch (Exception ex)
      {
          errorHandler.writeError(classEnum.frmAdvSearchOrder, subErrors.RmiColumnChooser_Click,ex);
      }

  }

  protected override void Dispose(bool disposing)
  {
      // Disposes the components container only during explicit disposal, then lets the base form
      // release its own resources.
      if (disposing && components != null)
      {
          components.Dispose();
      }
      base.Dispose(disposing);
  }
    }
}
