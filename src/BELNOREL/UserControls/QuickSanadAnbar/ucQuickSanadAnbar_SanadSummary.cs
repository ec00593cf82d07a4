/*
 * Shows the row count and the price total of a quick document's rows. UpdateControlValue
 * recomputes both from the whole list and keeps the total in OverallPrice for the host to read.
 */
using BELNOREL.UserControls;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.QuickSanadAnbar
{
    /// <summary>
    /// The foot of a quick document: the number of rows and the sum of their overall prices.
    /// </summary>
    public class ucQuickSanadAnbar_SanadSummary : UserControl
    {
        private RadLabel lblRowCount;
        private RadLabel lblOverallPrice;
        /// <summary>
        /// Set only by UpdateControlValue, so OverallPrice is 0 until the first update.
        /// </summary>
        private decimal _overallPrice;

        public ucQuickSanadAnbar_SanadSummary()
        {
            this.lblRowCount = new RadLabel { Dock = DockStyle.Right, Text = "تعداد سطر: 0" };
            this.lblOverallPrice = new RadLabel { Dock = DockStyle.Left, Text = "جمع کل: 0" };
            this.Controls.Add(this.lblOverallPrice);
            this.Controls.Add(this.lblRowCount);
            this.Name = "ucQuickSanadAnbar_SanadSummary";
            this.Size = new System.Drawing.Size(897, 37);
        }

        public decimal OverallPrice
        {
            get { return _overallPrice; }
        }

        public bool ShowOverallPrice
        {
            get { return lblOverallPrice.Visible; }
            set { lblOverallPrice.Visible = value; }
        }

        public void UpdateControlValue(List<RowKala> rowKalaList)
        {
            try
            {
                decimal sum = 0;
                // Only positive prices are added: rows of 100, -30, 0 and 50 give 150, while the
                // row count still shows 4.
                foreach (RowKala row in rowKalaList)
                    if (row.OverallPrice > 0)
                        sum += row.OverallPrice;
                _overallPrice = sum;
                lblRowCount.Text = "تعداد سطر: " + rowKalaList.Count;
                // N0 shows the total rounded to no decimals with the current culture's group
                // separator; OverallPrice keeps the exact sum.
                lblOverallPrice.Text = "جمع کل: " + sum.ToString("N0");
            }
            catch (Exception ex)
            {
                // A null list fails at the loop above and ends up here, where it is logged and
                // rethrown.
                ErrorManager.writeError(classEnum.ucQuickSanadAnbar_SanadSummary, subErrors.UpdateControlValue, ex, false);
                throw;
            }
        }
    }
}
