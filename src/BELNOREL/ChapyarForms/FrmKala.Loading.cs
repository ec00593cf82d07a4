/*
 * Prepares the item form for display: builds the grouped header layout of the initial stock log
 * grid, fills the lookup data sets and binding sources, and copies the stored record into controls
 * and backing fields. frmKala_Load runs first, checks edit or add access depending on whether ID
 * is -1, binds the flow combo, then calls InitializeForm, LoadRollTab and CheckDefaultDimension in
 * that order. InitFormInUpdateMode reads ID, CopyMode and CopyID to choose between a new record,
 * an edited record and a copy. It leaves its results in Kc-derived controls and underscore fields
 * such as _defaultDimension, which the load sequence later passes on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ExceptionManager;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;
using Telerik.WinControls;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls;
using WelsaNex.Business.BusinessObject;
using BELNOREL.UserControls.InheritedControls;
using BELNOREL.ChapyarBT;
using System.Linq.Expressions;

// ReSharper disable once CheckNamespace
namespace BELNOREL.ChapyarForms
{
    public partial class FrmKala : MyRadForm
    {
        /// <summary>
        /// Builds a two-level header: columns without "initLog" in their name go under the first
        /// group, and the initLog_ columns are split across three subgroups of the second group,
        /// then the store list is bound.
        /// </summary>
        void InitDgvLog()
        {
            var viewDefinition = new ColumnGroupsViewDefinition
            {
                ColumnGroups =
                {
                    new GridViewColumnGroup("اطلاعات انبار"),
                    new GridViewColumnGroup("موجودی‌ها")
                    {
                        Groups =
                        {
                            new GridViewColumnGroup("متراژی"),
                            new GridViewColumnGroup("مقداری"),
                            new GridViewColumnGroup("ارزش واحد")
                        }
                    }
                }
            };

            // The first group gets one row, and the loop below fills it in the grid's own column
            // order.
            viewDefinition.ColumnGroups[0].Rows.Add(new GridViewColumnGroupRow());

            for (var i = 0; i < dgvInitLog.Columns.Count; i++)
            {
                // The name test alone separates the store columns from the stock figure columns,
                // so renaming a column moves it between header groups; the match is
                // case-sensitive.
                if (!dgvInitLog.Columns[i].Name.Contains("initLog"))
                    viewDefinition.ColumnGroups[0].Rows[0].Columns.Add(dgvInitLog.Columns[i]);
            }

            // Each subgroup needs its own row before columns can be added to it, and the named
            // columns are placed in the order they are added here.
            viewDefinition.ColumnGroups[1].Groups[0].Rows.Add(new GridViewColumnGroupRow());
            viewDefinition.ColumnGroups[1].Groups[0].Rows[0].Columns.Add(dgvInitLog.Columns["initLog_width"]);
            viewDefinition.ColumnGroups[1].Groups[0].Rows[0].Columns.Add(dgvInitLog.Columns["initLog_height"]);
            viewDefinition.ColumnGroups[1].Groups[0].Rows[0].Columns.Add(dgvInitLog.Columns["initLog_metraj"]);

            viewDefinition.ColumnGroups[1].Groups[1].Rows.Add(new GridViewColumnGroupRow());
            viewDefinition.ColumnGroups[1].Groups[1].Rows[0].Columns.Add(dgvInitLog.Columns["initLog_qty"]);

            viewDefinition.ColumnGroups[1].Groups[2].Rows.Add(new GridViewColumnGroupRow());
            viewDefinition.ColumnGroups[1].Groups[2].Rows[0].Columns.Add(dgvInitLog.Columns["initLog_vahedPrice"]);

            dgvInitLog.ViewDefinition = viewDefinition;

            // The store connection stays open only while the list is fetched and bound, and is
            // closed once the binding source has been reset.
            var st = new storeClass();
            st.openConnection();
            storeClassBindingSource.DataSource = st.getList(st.selectAll(0), true);
            storeClassBindingSource.ResetBindings(false);
            st.closeConnection();
        }

        private void InitFormInUpdateMode()
        {
            // An ID of -1 marks a new record: the next number is max plus one, e.g. a highest ID
            // of 41 proposes 42, and the user may change it.
            if (ID == -1)
            {
                nudID.Value = Kc.selectMaxID() + 1;
                nudID.Enabled = true;
                // When copying, the VAT setting is not forced here, because the copied record's
                // own value is assigned further down.
                if(!CopyMode)
                    ucStuffTaxSettings.UseVatPercentInSettings = true;
            }

            // Edit and copy both load a record into Kc: the copy source when CopyMode is set,
            // otherwise the record being edited. A copy keeps whatever nudID holds and leaves it
            // enabled.
            if (ID != -1 || CopyMode)
            {
                if (CopyMode)
                    Kc.selectWithBinaryColumn(CopyID);
                else
                    Kc.selectWithBinaryColumn(ID);

                if (!CopyMode)
                {
                    nudID.Enabled = false;
                    nudID.Value = Kc.ID;
                }

                txtName.Text = Kc.NAME;

                // AllowFillGroups is held false only while the raste selection changes and is
                // restored straight after, before cmxGroups is set from the record.
                AllowFillGroups = false;
                cmxRaste.SelectedValue = Kc.RASTE;
                AllowFillGroups = true;

                _kalaShowSize = Kc.ShowSize;
                _kalaShowQty = Kc.ShowQty;
                _kalaQtyAllowFloatingPoint = Kc.QtyAllowFloatingPoint;
                // A null summary is stored as an empty string.
                _kalaSummary = Kc.Summary ?? "";

                cmxGroups.SelectedValue = Kc.GROUP_ID;
                txtDelay.Text = Kc.DELIVERY_DELAY.ToString();

                txtDescription.Text = Kc.DESCRIPTION;
                cmxVahedType.SelectedValue = (int)Kc.VAHED_TYPE;
                cmxRelatedVahed.SelectedValue = Kc.VAHED_ID;
                txtAmountInVahed.Text = Kc.AMOUNT_IN_VAHED.ToString();

                // Only a DEFAULT_METRAJ of 2 checks the CM option; any other value leaves it
                // unchecked.
                rdbDefaultCM.IsChecked = Kc.DEFAULT_METRAJ == 2;
                cmxDefaultPaperSizes.SelectedValue = Kc.DEFAULT_PAPER_SIZE_ID;
                txtWidth.Text = Kc.DEFAULT_WIDTH.ToString();
                txtHeight.Text = Kc.DEFAULT_HEIGHT.ToString();

                txtDefaultQty.Text = Kc.DEFAULT_QTY.ToString();

                cmxPriceCalcType.SelectedValue = (int)Kc.PRICE_CALC_TYPE;
                cmxPartnerPriceCalcType.SelectedValue = (int)Kc.PARTNER_PRICE_CALC_TYPE;

                _dimensionThresholdPercent = Kc.DimensionThresholdPercent;
                _resolutionThresholdPercent = Kc.ResolutionThresholdPercent;
                _dimensionThresholdValue = Kc.DimensionThresholdValue;
                _resolutionThresholdValue = Kc.ResolutionThresholdValue;
                _defaultBaseResolution = Kc.DefaultBaseResolution;
                _kalaColorMode = Kc.ColorMode;
                // The formula text is loaded only when the normal or partner price type is
                // formula; otherwise the formula control is cleared.
                ucFormula1.Formula = Kc.PRICE_CALC_TYPE == priceCalcTypeEnum.formula ||
                                     Kc.PARTNER_PRICE_CALC_TYPE == priceCalcTypeEnum.formula? Kc.FORMULA : "";

                txtDefaultPass.Text = Kc.PASS.ToString();

                // Weight goes to the box for raste 0 or the offset box for raste 2; any other
                // raste loads no weight.
                if (Kc.RASTE == 0)
                    txtWeight.Text = Kc.WEIGHT.ToString();
                else if (Kc.RASTE == 2)
                    txtWeightOffset.Text = Kc.WEIGHT.ToString();

                rdbYesItsPaper.IsChecked = Kc.IS_PAPER;
                cmxRelatedPaper.SelectedValue = Kc.PAPER_ID;
                // The weight suffix follows the same raste 0 / raste 2 split as the weight above.
                if (Kc.RASTE == 0)
                    txtWeightPasvand.Text = Kc.WEIGHT_PASVAND;
                else if (Kc.RASTE == 2)
                    txtWeightPasvandOffset.Text = Kc.WEIGHT_PASVAND;

                txtFormulaInTime.Text = Kc.TIME_FORMULA;
                txtPass3time.Text = Kc.PASS3_TIME.ToString();
                _kalaIsOnline = Kc.KALA_TYPE == kalaOrServiceTypeEnum.online;
                _kalaIsEstelam = Kc.IS_ESTELAM;
                _kalaIsPriceShow = Kc.IS_PRICE_SHOW;

                chxCustomSize.Checked = Kc.CUSTOM_SIZE;
                chxHaveToLogStore.Checked = Kc.HAVE_TO_LOG_STORE;
                cmbDefault_flow.SelectedValue = Kc.DEFAULTFLOW;
                txtMinWidth.Text = Kc.Min_width.ToString();
                txtMaxWidth.Text = Kc.Max_width.ToString();
                txtMinHeight.Text = Kc.Min_height.ToString();
                txtMaxHeight.Text = Kc.Max_height.ToString();
                txtMinCount.Text = Kc.Min_qty.ToString();
                txtMaxCount.Text = Kc.Max_qty.ToString();

                txtBaseWidth.Text = Kc.BaseWidth.ToString();
                txtBaseHeight.Text = Kc.BaseHeight.ToString();
                chkIsLatBased.Checked = Kc.IsLatBased;
                cmxLatType.SelectedValue = (int)Kc.LatType;

                chxCustomQty.Checked = Kc.CustomQty;

                _kalaShowArbitraryFile = Kc.ShowArbitraryFile;

                RoundDimensionTo = Kc.RoundDimensionToInCM;
                // Exactly one of the three dimension options is checked for a known type; an
                // unknown value checks none. _defaultDimension still keeps it for the load
                // sequence.
                if (Kc.Dimension_group_type == dimensionGroupType.width)
                {
                    rdoWidth.IsChecked = true;
                }

                if (Kc.Dimension_group_type == dimensionGroupType.height)
                {
                    rdoHeight.IsChecked = true;
                }

                if (Kc.Dimension_group_type == dimensionGroupType.widthHeight)
                {
                    rdoBoth.IsChecked = true;
                }
                _defaultDimension = Kc.Dimension_group_type;

                // A range is switched on when either bound is positive, e.g. min 0 and max 100
                // enables the width limits. The chained assignment sets Checked and both Enabled
                // flags to true.
                if (txtMinWidth.decimal_number > 0 || txtMaxWidth.decimal_number > 0)
                {
                    chkWidth.Checked = txtMinWidth.Enabled = txtMaxWidth.Enabled = true;
                }

                if (txtMinHeight.decimal_number > 0 || txtMaxHeight.decimal_number > 0)
                {
                    chkHeight.Checked = txtMinHeight.Enabled = txtMaxHeight.Enabled = true;
                }

                if (txtMinCount.decimal_number > 0 || txtMaxCount.decimal_number > 0)
                {
                    chkCount.Checked = txtMinCount.Enabled = txtMaxCount.Enabled = true;
                }

                // There is no default case, so an unlisted value leaves these radio buttons as
                // they were.
                switch (Kc.VAHED_PRICE_CALC_TYPE_FOR_FORMULA)
                {
                    case vahedPriceCalcTypeForFormulaEnum.itsPrice:
                        {
                            rdbItsPrice.Checked = true;
                            break;
                        }
                    case vahedPriceCalcTypeForFormulaEnum.kalaQtyBased:
                        {
                            rdbKalaQtyBased.Checked = true;
                            break;
                        }
                    case vahedPriceCalcTypeForFormulaEnum.amountInVahedBased:
                        {
                            rdbAmountInVahedBAsed.Checked = true;
                            break;
                        }
                }

                // At most one service display option ends up checked, matching ServiceShowType.
                rdoShowKalaGroupServices.Checked = Kc.ServiceShowType == ServiceShowTypeEnum.kalaGroup;
                rdoShowRasteServices.Checked = Kc.ServiceShowType == ServiceShowTypeEnum.raste;
                rdoShowSelectedServices.Checked = Kc.ServiceShowType == ServiceShowTypeEnum.selectedItem;

                ucStuffTaxSettings.OfficialStuffId = Kc.OfficialStuffId;
                ucStuffTaxSettings.UseVatPercentInSettings = Kc.UseVatPercentInSettings;
                ucStuffTaxSettings.VatPercent = Kc.DefaultVatPercent;

                // Default sizes are read for the same source record as Kc, as two lists (abad and
                // tedad) over one connection.
                var dksc = new defaultKalaSizeClass();
                dksc.openConnection();
                defaultKalaSizeClassBindingSource.DataSource = dksc.getList(dksc.selectByIDType((CopyMode ? CopyID: ID), defaultKalaSizeTypeEnum.abad));
                defaultKalaSizeClassBindingSource.ResetBindings(false);
                defaultKalaSizeClassTedadBindingSource.DataSource = dksc.getList(dksc.selectByIDType((CopyMode ? CopyID: ID), defaultKalaSizeTypeEnum.tedad));
                defaultKalaSizeClassTedadBindingSource.ResetBindings(false);
                dksc.closeConnection();

                // When editing, the initial log page is removed. New records and copies keep it.
                // Any failure while removing it is ignored so loading continues.
                if (!CopyMode)
                {
                    try
                    {
                        if (mainPageView.Pages.Contains(pageInitLog))
                            mainPageView.Pages.Remove(pageInitLog);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
            }
            else
            {
                // For a plain new record, every backing field gets a fixed default: prices shown,
                // all other flags off, thresholds zero, no summary and no color mode.
                _kalaIsOnline = false;
                _kalaIsEstelam = false;

                _dimensionThresholdPercent = 0;
                _resolutionThresholdPercent = 0;
                _dimensionThresholdValue = 0;
                _resolutionThresholdValue = 0;

                _kalaIsPriceShow = true;
                _kalaShowSize = false;
                _kalaShowQty = false;
                _kalaShowArbitraryFile = false;
                _kalaQtyAllowFloatingPoint = false;

                _kalaSummary = "";
                _kalaColorMode = ImageColorModeEnum.None;
            }
        }


        /// <summary>
        /// Fills the lookup tables and enum lists the form's combos bind to.
        /// </summary>
        private void InitDataSets()
        {
            paperTableAdapter.Fill(chapYarDataSet.paper);
            defaultPaperSizeTableAdapter.FillByExtendedRow(chapYarDataSet.defaultPaperSize);
            vahedTableAdapter.Fill(chapYarDataSet.vahed);
            groupsTableAdapter.Fill(chapYarDataSet.groups);
            rasteTableTableAdapter.FillByExtended(chapYarDataSet.rasteTable, false, false, false, true);

            Vtemcs = Vtemc.getList();
            vahedTypeEnumManagerBindingSource.DataSource = Vtemcs;
            vahedTypeEnumManagerBindingSource.ResetBindings(false);

            Pctemcs = Pctemc.getFrmKalaList();
            priceCalcTypeEnumManagerBindingSource.DataSource = Pctemcs;
            priceCalcTypeEnumManagerBindingSource.ResetBindings(false);

            // The partner price combo binds to the same list instance as the normal price combo,
            // so both offer identical items.
            partnerPriceCalcTypeBindingSource.DataSource = Pctemcs;
            partnerPriceCalcTypeBindingSource.ResetBindings(false);

            ucFormula1.LoadDataSet(variable.VariablesFillTypeEnum.variablesNotForKala);
            lvVariablesInTime.SetObjects(variable.getAllVariables(variable.VariablesFillTypeEnum.variablesForTime));

            // The raste handler is invoked directly with null sender and arguments, so it runs for
            // the current selection and must not use those parameters.
            cmxRaste_SelectedIndexChanged(null, null);

            // Display and value members are set before the data source, and SelectedValue is then
            // set by numeric index to default to Lat.
            cmxLatType.DisplayMember = "Name";
            cmxLatType.ValueMember = "NumericIndex";
            cmxLatType.DataSource = LatTypeEnumManager.GetList();
            cmxLatType.SelectedValue = (int)LatTypeEnum.Lat;
        }

        private void frmKala_Load(object sender, EventArgs e)
        {
            try
            {
                // The required permission depends on the mode: edit for an existing ID, add for
                // -1.
                if (ID != -1)
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.Kala, accessTypeEnum.edit))
                    {
                        // Close is posted with BeginInvoke so it runs after the Load handler
                        // returns, and the return skips all further setup.
                        BeginInvoke(new MethodInvoker(Close));
                        return;
                    }
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.Kala, accessTypeEnum.add))
                    {
                        BeginInvoke(new MethodInvoker(Close));
                        return;
                    }
                }

                cmbDefault_flow.DisplayMember = "name";
                cmbDefault_flow.ValueMember = "id";
                // The flow list is bound before InitializeForm runs, so a flow chosen by value
                // later can find its item.
                cmbDefault_flow.DataSource = new FlowBus().GetAll(false, -1);
                InitializeForm();

                LoadRollTab();

                // _defaultDimension is taken from the record only on the edit and copy path; for a
                // new record it keeps its earlier value.
                CheckDefaultDimension(_defaultDimension);
            }
            catch (Exception ex)
            {
                // Any failure during loading is logged and the form is closed instead of being
                // shown half-initialized.
                ErrorManager.writeError(ex);
                SafeClose();
            }
        }
    }
}
