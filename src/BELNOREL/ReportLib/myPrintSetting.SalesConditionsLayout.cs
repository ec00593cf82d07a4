/*
 * Tries to lay out the five sales-condition controls in one row at the right of the printable
 * page, next to a compacted summary, and returns whether it did. It finds the controls, reads the
 * printable width and asks ApplyFactorRasmiSummaryLayout to apply the compact summary and return
 * its width. It then checks that the summary meets its minimum width and that enough room is left
 * between the table and the summary. If either check fails, it restores the non-compact summary
 * and returns false, leaving the condition controls where they were.
 */
using FastReport;
using System.Windows.Forms;
using BELNOREL.ReportHelper;

namespace BELNOREL.ReportLib {
    public partial class myPrintSetting {
        private static bool ApplyFactorRasmiSalesConditionsLayout(Report rpt) {
            FastReport.CheckBoxObject FactorDetailsSalesConditionUseStartDateBox = rpt.FindObject(ReportPartsEnum.FactorDetailsSalesConditionUseStartDateBox.ToString()) as FastReport.CheckBoxObject;
            FastReport.TextObject FactorDetailsSalesConditionStartDateText = rpt.FindObject(ReportPartsEnum.FactorDetailsSalesConditionStartDateText.ToString()) as FastReport.TextObject;
            FastReport.CheckBoxObject FactorDetailsSalesConditionUseEndDateBox = rpt.FindObject(ReportPartsEnum.FactorDetailsSalesConditionUseEndDateBox.ToString()) as FastReport.CheckBoxObject;
            FastReport.TextObject FactorDetailsSalesConditionEndDateText = rpt.FindObject(ReportPartsEnum.FactorDetailsSalesConditionEndDateText.ToString()) as FastReport.TextObject;
            FastReport.TextObject FactorDetailsSalesConditionUserText = rpt.FindObject(ReportPartsEnum.FactorDetailsSalesConditionUserText.ToString()) as FastReport.TextObject;

            // If any of the five controls is missing from the template, nothing is moved and the
            // summary layout is left untouched.
            if (FactorDetailsSalesConditionUseStartDateBox == null ||
                FactorDetailsSalesConditionStartDateText == null ||
                FactorDetailsSalesConditionUseEndDateBox == null ||
                FactorDetailsSalesConditionEndDateText == null ||
                FactorDetailsSalesConditionUserText == null) return false;

            var pageWidth = GetPrintablePageWidth(rpt);
            // With no positive printable width, no position can be computed.
            if (pageWidth <= 0f) return false;

            var requiredGap = GetFactorRasmiRequiredGap(pageWidth);
            var minSummaryWidth = GetFactorRasmiMinSummaryWidthForConditions(pageWidth);
            var tableComponent = rpt.FindObject(ReportPartsEnum.FactorDetailsTable.ToString()) as FastReport.Table.TableObject;
            // Without a details table, the table is taken to start at the page's left edge.
            var tableLeft = tableComponent == null ? 0f : tableComponent.Left;
            var conditionsWidth = GetFactorRasmiConditionsWidth(
                FactorDetailsSalesConditionUseStartDateBox,
                FactorDetailsSalesConditionStartDateText,
                FactorDetailsSalesConditionUseEndDateBox,
                FactorDetailsSalesConditionEndDateText,
                FactorDetailsSalesConditionUserText);
            // Passing true changes the report to the compact summary and returns its width, so
            // this must run before the fit checks that use that width.
            var newSummaryWidth = ApplyFactorRasmiSummaryLayout(rpt, true);
            // Example: a 700 page, table at 20, summary 250 and conditions 300 leave a gap of 130;
            // against a required 150, this fits only if the tolerance is at least 20.
            var tableToSummaryGap = pageWidth - tableLeft - newSummaryWidth - conditionsWidth;
            var compactSummaryFits = newSummaryWidth + FactorRasmiLayoutTolerance >= minSummaryWidth;
            var conditionsFit = tableToSummaryGap + FactorRasmiLayoutTolerance >= requiredGap;

            if (!compactSummaryFits || !conditionsFit)
            {
                // Reapplying the non-compact summary undoes the change made above, so a failed
                // attempt does not leave the report half-changed.
                ApplyFactorRasmiSummaryLayout(rpt, false);
                return false;
            }

            // Each control starts where the previous one's width ends, beginning at pageWidth
            // minus the combined conditions width.
            var conditionStartLeft = pageWidth - conditionsWidth;
            FactorDetailsSalesConditionUseStartDateBox.Left = conditionStartLeft;
            FactorDetailsSalesConditionStartDateText.Left = FactorDetailsSalesConditionUseStartDateBox.Left + FactorDetailsSalesConditionUseStartDateBox.Width;
            FactorDetailsSalesConditionUseEndDateBox.Left = FactorDetailsSalesConditionStartDateText.Left + FactorDetailsSalesConditionStartDateText.Width;
            FactorDetailsSalesConditionEndDateText.Left = FactorDetailsSalesConditionUseEndDateBox.Left + FactorDetailsSalesConditionUseEndDateBox.Width;
            FactorDetailsSalesConditionUserText.Left = FactorDetailsSalesConditionEndDateText.Left + FactorDetailsSalesConditionEndDateText.Width;
            return true;
        }
    }
}
