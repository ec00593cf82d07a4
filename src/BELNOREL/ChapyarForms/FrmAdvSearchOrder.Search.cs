/*
 * Copies the filters on screen into the bindingWrapper.Data model and runs them as database
 * queries for the advanced order search. Search first moves the control values into the model
 * through WriteValueToModel and WriteMultiSelectValuesToModel, which is defined in the loading
 * part. It then passes the same model values to one or more table-adapter fills, and each fill
 * writes into its own dataset table. After the item fill, SearchProperties and CalcStatistic run.
 * All errors are handled in one place: an out-of-memory failure is reported to the user in a
 * message box, and every other exception goes to ErrorManager.writeError.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.ReportLib;
using WelsaNex.ValueObject.OrderItems;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmAdvSearchOrder : MyRadForm
    {

        /// <summary>
        /// Runs up to four independent searches, each chosen by its own flag, so one call can fill
        /// several result sets with the same filters. The flags are not exclusive. If all are
        /// false, the filters are still written to the model but nothing is loaded. The fills run
        /// in a fixed order: file, items, services, then processes. If one fill throws, the ones
        /// after it are skipped, and results already loaded by earlier fills stay in their grids.
        /// The searchResultProperty argument is not read here.
        /// </summary>
        private void Search(bool searchItemResult = false, bool searchResultFile = false, bool searchServiceResult = false, bool searchResultProcess = false, bool searchResultProperty = false)
        {
            // The model writes sit inside this same try as the fills. If copying control values
            // into the model throws, the error reaches the handlers below before any query has
            // run, so no table is refilled. GuideID is read here but never assigned. The item and
            // process fills pass whatever value it holds when Search is called, and
            // btnSearch_Click replaces that value with a new random key for each new search.
            try
            {
                // The two writes must happen before the model is read below. Otherwise every fill
                // would query with the filter values from the previous search rather than what is
                // on screen now. Single-value controls are copied first and multi-select lists
                // second.
                this.WriteValueToModel();
                // Multi-select choices such as order types, statuses, processes and services reach
                // the model only through this call. If it is skipped, those lists keep whatever
                // they held last time.
                WriteMultiSelectValuesToModel();

                // One snapshot of the model is shared by all fills, so every result set within one
                // call sees the same filter values.
                AdvancedOrderItemFilters data = bindingWrapper.Data;

                // The file search fills the advSearchOrders table of orderDataSet1. The item
                // search below fills the table of the same name in orderDataSet. Keep the two
                // datasets distinct, or one search will overwrite the other's results.
                if (searchResultFile)
                {
                    // Every argument is positional and must match the adapter's parameter order
                    // exactly. Most filters come as a value followed by its NotConsider flag,
                    // which tells the query to ignore that value. There are exceptions to that
                    // pattern. SelectedSide is paired with UndeterminedSide. The old order status
                    // and old process id pass the flag before the value. NotConsiderUserId travels
                    // apart from UserId. Swapping two neighbouring booleans still compiles but
                    // silently changes the query. Only Keyword, FormNumber and SearchString pass
                    // through replaceACharWithPercent; every other value goes to the query as the
                    // model holds it. This call does not take GuideID or the form name, unlike the
                    // item and process searches.
                    advSearchOrdersTableAdapter.FillWithFile(orderDataSet1.advSearchOrders,
                                                             data.SelectedOrderType,
                                                             data.NotConsiderOrderType,
                                                             data.SelectedOrderStatus,
                                                             data.NotConsiderOrderStatus,
                                                             data.SelectedProcess,
                                                             data.NotConsiderSelectedProcesses,
                                                             data.SelectedAcceptType,
                                                             data.NotConsiderSelectedAcceptType,
                                                             data.SelectedDeliveryType,
                                                             data.NotConsiderSelectedDeliveryType,
                                                             data.FromDate,
                                                             data.NotConsiderFromDate,
                                                             data.ToDate,
                                                             data.NotConsiderToDate,
                                                             data.FromFactorDate,
                                                             data.NotConsiderFromFactorDate,
                                                             data.ToFactorDate,
                                                             data.NotConsiderToFactorDate,
                                                             data.FromDeliveryDate,
                                                             data.NotConsiderFromDelivaryDate,
                                                             data.ToDeliveryDate,
                                                             data.NotConsiderToDeliveryDate,
                                                             data.PersonId,
                                                             data.NotConsiderSelectedPerson,
                                                             data.OrderIdGreaterThan,
                                                             data.NotConsiderOrderIdGreaterThan,
                                                             data.OrderIdLessThan,
                                                             data.NotConsiderOrderIdLessThan,
                                                             data.JustPishFactor,
                                                             data.NotConsiderJustPishFactor,
                                                             data.Keyword.replaceACharWithPercent(),
                                                             data.NotConsiderKeyword,
                                                             data.SelectedRaste,
                                                             data.NotConsiderSelectedRaste,
                                                             data.SelectedGroup,
                                                             data.NotConsiderSelectedGroup,
                                                             data.SelectedKala,
                                                             data.NotConsiderSelectedKala,
                                                             data.SelectedService,
                                                             data.NotConsiderSelectedService,
                                                             data.SelectedDevices,
                                                             data.NotConsiderSelecedDevices,
                                                             data.SelectedDesigner,
                                                             data.NotConsiderSelectedDesigner,
                                                             data.IsCm,
                                                             data.NotConsiderIsCM,
                                                             data.WidthGreaterThan,
                                                             data.NotConsiderWidthGreaterThan,
                                                             data.WidthLessThan,
                                                             data.NotConsiderWidthLessThan,
                                                             data.HeightGreaterThan,
                                                             data.NotConsiderHeightGreaterThan,
                                                             data.HeightLessThan,
                                                             data.NotConsiderHeightLessThan,
                                                             data.MeterageGreaterThan,
                                                             data.NotConsiderMeterageGreaterThan,
                                                             data.MeterageLessThan,
                                                             data.NotConsiderMeterageLessThan,
                                                             data.QtyGreaterThan,
                                                             data.NotConsiderQtyGreaterThan,
                                                             data.QtyLessThan,
                                                             data.NotConsiderQtyLessThan,
                                                             data.FormNumber.replaceACharWithPercent(),
                                                             data.NotConsiderFormNumber,
                                                             data.SelectedSide,
                                                             data.UndeterminedSide,
                                                             data.RelateToCover,
                                                             data.NotConsiderRelateToCover,
                                                             data.HasDesign,
                                                             data.NotConsiderHasDesign,
                                                             data.SearchString.replaceACharWithPercent(),
                                                             data.NotConsiderSearchString,
                                                             data.NotConsiderUserId,
                                                             data.SelectedPartner,
                                                             data.NotConsiderSelectedPartner,
                                                             data.NotConsiderOldOrderStatus,
                                                             data.OldOrderStatus,
                                                             data.NotConsiderOldProcessId,
                                                             data.OldProcessId,
                                                             data.UserId, data.SelectedObjectProperty,
                                                             data.HasAvarez,
                                                             data.HasTax,
                                                             data.IsDeletedValue);
                }

                // The item search is the only branch that also loads properties and recalculates
                // statistics, so those two steps reflect only item results.
                if (searchItemResult)
                {
                    // This fill takes the same filter list as the file search. It also takes
                    // GuideID and the literal "frmAdvSearchOrder", inserted between UserId and
                    // SelectedObjectProperty. Those extra arguments shift every later position, so
                    // new parameters must be added at the matching place in each adapter call
                    // rather than copied from another call by position. The form name is passed as
                    // a fixed string, so renaming the class does not change what the query
                    // receives.
                    advSearchOrdersTableAdapter.FillByItems(orderDataSet.advSearchOrders,
                                                            bindingWrapper.Data.SelectedOrderType,
                                                            bindingWrapper.Data.NotConsiderOrderType,
                                                            data.SelectedOrderStatus,
                                                            data.NotConsiderOrderStatus,
                                                            data.SelectedProcess,
                                                            data.NotConsiderSelectedProcesses,
                                                            data.SelectedAcceptType,
                                                            data.NotConsiderSelectedAcceptType,
                                                            data.SelectedDeliveryType,
                                                            data.NotConsiderSelectedDeliveryType,
                                                            data.FromDate,
                                                            data.NotConsiderFromDate,
                                                            data.ToDate,
                                                            data.NotConsiderToDate,
                                                            data.FromFactorDate,
                                                            data.NotConsiderFromFactorDate,
                                                            data.ToFactorDate,
                                                            data.NotConsiderToFactorDate,
                                                            data.FromDeliveryDate,
                                                            data.NotConsiderFromDelivaryDate,
                                                            data.ToDeliveryDate,
                                                            data.NotConsiderToDeliveryDate,
                                                            data.PersonId,
                                                            data.NotConsiderSelectedPerson,
                                                            data.OrderIdGreaterThan,
                                                            data.NotConsiderOrderIdGreaterThan,
                                                            data.OrderIdLessThan,
                                                            data.NotConsiderOrderIdLessThan,
                                                            data.JustPishFactor,
                                                            data.NotConsiderJustPishFactor,
                                                            data.Keyword.replaceACharWithPercent(),
                                                            data.NotConsiderKeyword,
                                                            data.SelectedRaste,
                                                            data.NotConsiderSelectedRaste,
                                                            data.SelectedGroup,
                                                            data.NotConsiderSelectedGroup,
                                                            data.SelectedKala,
                                                            data.NotConsiderSelectedKala,
                                                            data.SelectedService,
                                                            data.NotConsiderSelectedService,
                                                            data.SelectedDevices,
                                                            data.NotConsiderSelecedDevices,
                                                            data.SelectedDesigner,
                                                            data.NotConsiderSelectedDesigner,
                                                            data.IsCm,
                                                            data.NotConsiderIsCM,
                                                            data.WidthGreaterThan,
                                                            data.NotConsiderWidthGreaterThan,
                                                            data.WidthLessThan,
                                                            data.NotConsiderWidthLessThan,
                                                            data.HeightGreaterThan,
                                                            data.NotConsiderHeightGreaterThan,
                                                            data.HeightLessThan,
                                                            data.NotConsiderHeightLessThan,
                                                            data.MeterageGreaterThan,
                                                            data.NotConsiderMeterageGreaterThan,
                                                            data.MeterageLessThan,
                                                            data.NotConsiderMeterageLessThan,
                                                            data.QtyGreaterThan,
                                                            data.NotConsiderQtyGreaterThan,
                                                            data.QtyLessThan,
                                                            data.NotConsiderQtyLessThan,
                                                            data.FormNumber.replaceACharWithPercent(),
                                                            data.NotConsiderFormNumber,
                                                            data.SelectedSide,
                                                            data.UndeterminedSide,
                                                            data.RelateToCover,
                                                            data.NotConsiderRelateToCover,
                                                            data.HasDesign,
                                                            data.NotConsiderHasDesign,
                                                            data.SearchString.replaceACharWithPercent(),
                                                            data.NotConsiderSearchString,
                                                            data.NotConsiderUserId,
                                                            data.SelectedPartner,
                                                            data.NotConsiderSelectedPartner,
                                                            data.NotConsiderOldOrderStatus,
                                                            data.OldOrderStatus,
                                                            data.NotConsiderOldProcessId,
                                                            data.OldProcessId,
                                                            data.UserId, this.GuideID, "frmAdvSearchOrder", data.SelectedObjectProperty,
                                                            data.HasAvarez,
                                                             data.HasTax,
                                                             data.IsDeletedValue);


                    // Runs after FillByItems so that the property search works on the freshly
                    // loaded item rows, not on the previous results.
                    SearchProperties();
                    // Statistics are calculated last, after both the items and their properties
                    // are in place. Moving this call earlier would show figures for the old result
                    // set.
                    CalcStatistic();
                }

                // The service search writes to its own table, advSearchOrderItemService in
                // orderDataSet1. It can run alongside the file search without replacing that
                // search's rows.
                if (searchServiceResult)
                {
                    // The argument list matches the file search, with no GuideID or form name. Any
                    // filter added to the model has to be added here too, at the same position, or
                    // this grid will ignore it while the others apply it.
                    advSearchOrderItemServiceTableAdapter.FillBySearch(orderDataSet1.advSearchOrderItemService,
                                                                       bindingWrapper.Data.SelectedOrderType,
                                                                       bindingWrapper.Data.NotConsiderOrderType,
                                                                       data.SelectedOrderStatus,
                                                                       data.NotConsiderOrderStatus,
                                                                       data.SelectedProcess,
                                                                       data.NotConsiderSelectedProcesses,
                                                                       data.SelectedAcceptType,
                                                                       data.NotConsiderSelectedAcceptType,
                                                                       data.SelectedDeliveryType,
                                                                       data.NotConsiderSelectedDeliveryType,
                                                                       data.FromDate,
                                                                       data.NotConsiderFromDate,
                                                                       data.ToDate,
                                                                       data.NotConsiderToDate,
                                                                       data.FromFactorDate,
                                                                       data.NotConsiderFromFactorDate,
                                                                       data.ToFactorDate,
                                                                       data.NotConsiderToFactorDate,
                                                                       data.FromDeliveryDate,
                                                                       data.NotConsiderFromDelivaryDate,
                                                                       data.ToDeliveryDate,
                                                                       data.NotConsiderToDeliveryDate,
                                                                       data.PersonId,
                                                                       data.NotConsiderSelectedPerson,
                                                                       data.OrderIdGreaterThan,
                                                                       data.NotConsiderOrderIdGreaterThan,
                                                                       data.OrderIdLessThan,
                                                                       data.NotConsiderOrderIdLessThan,
                                                                       data.JustPishFactor,
                                                                       data.NotConsiderJustPishFactor,
                                                                       data.Keyword.replaceACharWithPercent(),
                                                                       data.NotConsiderKeyword,
                                                                       data.SelectedRaste,
                                                                       data.NotConsiderSelectedRaste,
                                                                       data.SelectedGroup,
                                                                       data.NotConsiderSelectedGroup,
                                                                       data.SelectedKala,
                                                                       data.NotConsiderSelectedKala,
                                                                       data.SelectedService,
                                                                       data.NotConsiderSelectedService,
                                                                       data.SelectedDevices,
                                                                       data.NotConsiderSelecedDevices,
                                                                       data.SelectedDesigner,
                                                                       data.NotConsiderSelectedDesigner,
                                                                       data.IsCm,
                                                                       data.NotConsiderIsCM,
                                                                       data.WidthGreaterThan,
                                                                       data.NotConsiderWidthGreaterThan,
                                                                       data.WidthLessThan,
                                                                       data.NotConsiderWidthLessThan,
                                                                       data.HeightGreaterThan,
                                                                       data.NotConsiderHeightGreaterThan,
                                                                       data.HeightLessThan,
                                                                       data.NotConsiderHeightLessThan,
                                                                       data.MeterageGreaterThan,
                                                                       data.NotConsiderMeterageGreaterThan,
                                                                       data.MeterageLessThan,
                                                                       data.NotConsiderMeterageLessThan,
                                                                       data.QtyGreaterThan,
                                                                       data.NotConsiderQtyGreaterThan,
                                                                       data.QtyLessThan,
                                                                       data.NotConsiderQtyLessThan,
                                                                       data.FormNumber.replaceACharWithPercent(),
                                                                       data.NotConsiderFormNumber,
                                                                       data.SelectedSide,
                                                                       data.UndeterminedSide,
                                                                       data.RelateToCover,
                                                                       data.NotConsiderRelateToCover,
                                                                       data.HasDesign,
                                                                       data.NotConsiderHasDesign,
                                                                       data.SearchString.replaceACharWithPercent(),
                                                                       data.NotConsiderSearchString,
                                                                       data.NotConsiderUserId,
                                                                       data.SelectedPartner,
                                                                       data.NotConsiderSelectedPartner,
                                                                       data.NotConsiderOldOrderStatus,
                                                                       data.OldOrderStatus,
                                                                       data.NotConsiderOldProcessId,
                                                                       data.OldProcessId,
                                                                       data.UserId, data.SelectedObjectProperty,
                                                                       data.HasAvarez,
                                                             data.HasTax,
                                                             data.IsDeletedValue);
                }

                // The process search uses the table adapter and dataset owned by the
                // ucDGV_ADVSearch_OrderItems1 control, not the form's own adapters. Its results
                // therefore land only in that control's grid.
                if (searchResultProcess)
                {
                    // This fill takes GuideID and "frmAdvSearchOrder" at the same position as the
                    // item search. The two lists must stay aligned with their adapter signatures
                    // independently of the file and service calls.
                    ucDGV_ADVSearch_OrderItems1.TableAdapter.FillByProcesses(ucDGV_ADVSearch_OrderItems1.DataSet.advSearchOrders,
                                                                        bindingWrapper.Data.SelectedOrderType,
                                                                        bindingWrapper.Data.NotConsiderOrderType,
                                                                        data.SelectedOrderStatus,
                                                                        data.NotConsiderOrderStatus,
                                                                        data.SelectedProcess,
                                                                        data.NotConsiderSelectedProcesses,
                                                                        data.SelectedAcceptType,
                                                                        data.NotConsiderSelectedAcceptType,
                                                                        data.SelectedDeliveryType,
                                                                        data.NotConsiderSelectedDeliveryType,
                                                                        data.FromDate,
                                                                        data.NotConsiderFromDate,
                                                                        data.ToDate,
                                                                        data.NotConsiderToDate,
                                                                        data.FromFactorDate,
                                                                        data.NotConsiderFromFactorDate,
                                                                        data.ToFactorDate,
                                                                        data.NotConsiderToFactorDate,
                                                                        data.FromDeliveryDate,
                                                                        data.NotConsiderFromDelivaryDate,
                                                                        data.ToDeliveryDate,
                                                                        data.NotConsiderToDeliveryDate,
                                                                        data.PersonId,
                                                                        data.NotConsiderSelectedPerson,
                                                                        data.OrderIdGreaterThan,
                                                                        data.NotConsiderOrderIdGreaterThan,
                                                                        data.OrderIdLessThan,
                                                                        data.NotConsiderOrderIdLessThan,
                                                                        data.JustPishFactor,
                                                                        data.NotConsiderJustPishFactor,
                                                                        data.Keyword.replaceACharWithPercent(),
                                                                        data.NotConsiderKeyword,
                                                                        data.SelectedRaste,
                                                                        data.NotConsiderSelectedRaste,
                                                                        data.SelectedGroup,
                                                                        data.NotConsiderSelectedGroup,
                                                                        data.SelectedKala,
                                                                        data.NotConsiderSelectedKala,
                                                                        data.SelectedService,
                                                                        data.NotConsiderSelectedService,
                                                                        data.SelectedDevices,
                                                                        data.NotConsiderSelecedDevices,
                                                                        data.SelectedDesigner,
                                                                        data.NotConsiderSelectedDesigner,
                                                                        data.IsCm,
                                                                        data.NotConsiderIsCM,
                                                                        data.WidthGreaterThan,
                                                                        data.NotConsiderWidthGreaterThan,
                                                                        data.WidthLessThan,
                                                                        data.NotConsiderWidthLessThan,
                                                                        data.HeightGreaterThan,
                                                                        data.NotConsiderHeightGreaterThan,
                                                                        data.HeightLessThan,
                                                                        data.NotConsiderHeightLessThan,
                                                                        data.MeterageGreaterThan,
                                                                        data.NotConsiderMeterageGreaterThan,
                                                                        data.MeterageLessThan,
                                                                        data.NotConsiderMeterageLessThan,
                                                                        data.QtyGreaterThan,
                                                                        data.NotConsiderQtyGreaterThan,
                                                                        data.QtyLessThan,
                                                                        data.NotConsiderQtyLessThan,
                                                                        data.FormNumber.replaceACharWithPercent(),
                                                                        data.NotConsiderFormNumber,
                                                                        data.SelectedSide,
                                                                        data.UndeterminedSide,
                                                                        data.RelateToCover,
                                                                        data.NotConsiderRelateToCover,
                                                                        data.HasDesign,
                                                                        data.NotConsiderHasDesign,
                                                                        data.SearchString.replaceACharWithPercent(),
                                                                        data.NotConsiderSearchString,
                                                                        data.NotConsiderUserId,
                                                                        data.SelectedPartner,
                                                                        data.NotConsiderSelectedPartner,
                                                                        data.NotConsiderOldOrderStatus,
                                                                        data.OldOrderStatus,
                                                                        data.NotConsiderOldProcessId,
                                                                        data.OldProcessId,
                                                                        data.UserId, this.GuideID, "frmAdvSearchOrder", data.SelectedObjectProperty,
                                                                       data.HasAvarez,
                                                             data.HasTax,
                                                             data.IsDeletedValue);
                }

            }

            catch (System.OutOfMemoryException ex)
            {
                // The out-of-memory case is caught before the general handler. C# requires the
                // more specific type first, and this order lets large result sets get a
                // user-facing explanation rather than only a logged error. Both handlers log under
                // the same class and error codes, so a log entry alone does not tell the two cases
                // apart.
                ErrorManager.writeError(classEnum.u_b_c_FrmAdvSearchOrder, subErrors.e_3267, ex);
                tools.showMessageBox("خطا", "با توجه به کمبود حافظه این جستجو انجام\u200Cپذیر نیست، " +
                                                          "برای رفع مشکل جستجوی مورد نظر خود را با استفاده از " +
                                                          "بازه\u200Cهای زمانی یا پارامترهای دیگر محدود کنید.",
                                     false, "",
                                     RightToLeft.Yes);

            }

            catch (Exception ex)
            {
                // Every other failure from any of the fills ends here. Unlike the out-of-memory
                // path, no message is shown from this method; the extra true argument is passed to
                // writeError instead. Because the catch sits outside all four fills, one failure
                // stops the remaining searches for this call.
                ErrorManager.writeError(classEnum.u_b_c_FrmAdvSearchOrder, subErrors.e_3267, ex, true);
            }
        }

    }
}
