/*
 * Manages the kala grid: it reorders row priorities, colours rows and cells, and answers clicks
 * and menu items by opening property, pricing, service and report dialogs. A priority change sorts
 * the DataTable behind ClassBindingSource by Priority and passes the sorted list to
 * PriorityManager. Each item it reports as changed is written back to its DataRow and saved
 * through _fromKalaClass.updateColumn. The service and property child templates show and edit a
 * "name" cell through lookup lists that EnsureServiceComboDataLoaded and
 * EnsurePropertyComboDataLoaded must fill before a name is resolved or an editor is bound. When a
 * dialog reports success, the grid is reloaded with Search("user").
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using toolsSpace;
using PriorityHandler;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms.CombinedPropertyForm;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.UserControls;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using BELNOREL.ExceptionManager;
using BELNOREL.IChapyarForms;
using BELNOREL.ReportLib;
using Telerik.WinControls.Layouts;
using System.Windows.Forms.VisualStyles;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.Properties;
using Telerik.WinControls.UI.Localization;
using System.Linq;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using BELNOREL.ChapyarBT;
using Telerik.WinControls.UI.Docking;
using ChapyarHelper.ChapyarSystem.Enums;


namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageKala : MyRadForm, IPrewarmRefreshable
    {

        /// <summary>
        /// Moves the current row's priority up or down one step, or to the first or last place. It
        /// needs ClassBindingSource to be bound to a DataTable with a Current row. The moved row is
        /// found by its position in the list sorted by priority, not by its grid position.
        /// </summary>
        private void ChangePriorityByDirection(PriorityDirectionEnum direction)
        {
            // No selected grid row means there is nothing to move.
            if (dgvData.SelectedRows.Count == 0)
            {
                return;
            }

            DataTable table = ClassBindingSource.DataSource as DataTable;
            BindingList<PriorityItem<DataRow>> priorityItems = DataTableExtension.GetPriorityItemList(table, "Priority");
            // Sorting puts list positions in priority order. For example, priorities 3, 1, 2 sort
            // to 1, 2, 3, so the row with priority 2 gets index 1.
            List<PriorityItem<DataRow>> orderedItems = priorityItems.ToList().OrderBy(x => x.Priority).ToList();
            // The current row is matched by reference against the DataRow wrapped in each item.
            int currentIndex = orderedItems.FindIndex(x => x.Item == (ClassBindingSource.Current as DataRowView).Row);

            // Moving up from index 0, or down from the last index, would change nothing, so the
            // method returns. With 5 rows the last index is 4, so Down at index 4 stops here.
            // First and Last still run at the edges.
            if ((currentIndex == 0 && direction == PriorityDirectionEnum.Up)
                || (currentIndex == table.Rows.Count - 1 && direction == PriorityDirectionEnum.Down))
            {
                return;
            }

            var manager = new PriorityManager<PriorityItem<DataRow>>();
            List<PriorityItem<DataRow>> changedItems;
            // The manager works on a new BindingList built from the sorted list, so the indexes it
            // uses match currentIndex.
            var itemList = new BindingList<PriorityItem<DataRow>>(orderedItems);
            switch (direction)
            {
                case PriorityDirectionEnum.Up:
                    changedItems = manager.MoveUp(itemList, currentIndex);
                    break;
                case PriorityDirectionEnum.Down:
                    changedItems = manager.MoveDown(itemList, currentIndex);
                    break;
                case PriorityDirectionEnum.First:
                    changedItems = manager.GoToFirst(itemList, currentIndex);
                    break;
                case PriorityDirectionEnum.Last:
                    changedItems = manager.GoToLast(itemList, currentIndex);
                    break;
                default:
                    // Any enum value outside these four cases throws instead of silently leaving
                    // priorities unchanged.
                    throw new ArgumentException("direction was not defined");
            }

            // Only the changed items are touched. Each one updates the in-memory row, so the grid
            // shows the new order, and is saved through updateColumn by its "id".
            foreach (PriorityItem<DataRow> item in changedItems)
            {
                item.Item["priority"] = item.Priority;
                _fromKalaClass.updateColumn((int)item.Item["id"], "priority", item.Priority, false);
            }
        }

        private void btnDownPriority_Click(object sender, EventArgs e)
        {
            ChangePriorityByDirection(PriorityDirectionEnum.Down);
        }

        /// <summary>
        /// Telerik reuses row elements while scrolling, so styles set locally on a row must be
        /// reset each time. Otherwise a recycled element would keep another row's red or silver
        /// fill. Selected rows keep the normal selection look.
        /// </summary>
        private void dgvData_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            // Only data rows are styled; header and other system rows are left untouched.
            if (!(e.RowElement.RowInfo is GridViewDataRowInfo))
                return;

            e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
            e.RowElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
            e.RowElement.ResetValue(VisualElement.FontProperty, ValueResetFlags.Local);

            if (e.RowElement.IsSelected)
                return;

            GridViewRowInfo row = e.RowElement.RowInfo;
            // A row marked deleted gets a light red solid fill and bold font. This check comes
            // before the IsShown check, so a deleted row is never painted silver.
            if (Convert.ToBoolean(row.Cells["isDeleted"]?.Value ?? false))
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.BackColor = Color.FromArgb(255, 192, 192);
                e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Bold);
            }
            else
            {
                // A null, DBNull or true IsShown leaves the default look. Only an explicit false
                // paints the row silver and bold.
                object isShown = row.Cells["IsShown"]?.Value;
                if (isShown == null || isShown == DBNull.Value || Convert.ToBoolean(isShown))
                    return;

                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.BackColor = Color.Silver;
                e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Sets the text, images, colours and read-only flags of cells each time a cell is painted.
        /// Any exception is logged and then rethrown to the grid.
        /// </summary>
        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                // Cell elements are reused like row elements, so image, text and colour values set
                // locally are cleared before each column's rule is applied again.
                e.CellElement.ResetValue(LightVisualElement.DrawImageProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);

                // In the service child template the name cell holds a key. ResolveServiceName
                // turns it into display text once the lookup list is loaded. If the cell element
                // has no value, the row's cell value is used instead. An empty result leaves the
                // default text.
                if (e.Column.Name == "name" && e.Row?.ViewTemplate == _dgvServiceTemplate)
                {
                    EnsureServiceComboDataLoaded();
                    object value = e.CellElement?.Value;
                    if (value == null)
                        value = e.Row?.Cells[e.Column.Name]?.Value;
                    string serviceName = ResolveServiceName(value);
                    if (!string.IsNullOrEmpty(serviceName))
                        e.CellElement.Text = serviceName;
                }
                else if (e.Column.Name == "name" && e.Row?.ViewTemplate == _dgvPropertyTemplate)
                {
                    EnsurePropertyComboDataLoaded();
                    object value = e.CellElement?.Value;
                    if (value == null)
                        value = e.Row?.Cells[e.Column.Name]?.Value;
                    string propertyName = ResolvePropertyName(value);
                    if (!string.IsNullOrEmpty(propertyName))
                        e.CellElement.Text = propertyName;
                }

                // The text is the enum name of the numeric ServiceShowType cell, so this column
                // shows a readable label.
                if (e.Column.Name == "ServiceShowTypeString")
                {
                    e.CellElement.Text = new ServiceShowTypeEnumManager().GetName(
                        (ServiceShowTypeEnum)e.Row.Cells["ServiceShowType"].Value.ToInt());
                }

                // The combination icon appears only when IS_COMBINED_OF is not DBNull and is true.
                // The image is reset first so a reused cell does not keep an old icon.
                if (e.Column.Name == "combine")
                {
                    e.CellElement.ResetValue(LightVisualElement.ImageProperty, ValueResetFlags.Local);
                    if (e.Row.Cells["IS_COMBINED_OF"].Value != DBNull.Value
                        && Convert.ToBoolean(e.Row.Cells["IS_COMBINED_OF"].Value))
                    {
                        e.CellElement.Image = Properties.Resources.combination1;
                    }
                }
                else if (e.Column.Name == "HasProperty")
                {
                    e.CellElement.ResetValue(LightVisualElement.ImageProperty, ValueResetFlags.Local);
                    // RowHasProperty decides whether the property icon is drawn; otherwise the
                    // reset leaves the cell without an image.
                    if (RowHasProperty(e.Row))
                        e.CellElement.Image = PropertyIcon;
                }
                else if (e.Column.Name == "IS_ONLINE")
                {
                    // IS_ESTELAM and IS_PRICE_SHOW become editable only while IS_ONLINE is true.
                    // The flags are set whenever the IS_ONLINE cell is formatted.
                    e.Row.Cells["IS_ESTELAM"].ReadOnly = !Convert.ToBoolean(e.CellElement.Value);
                    e.Row.Cells["IS_PRICE_SHOW"].ReadOnly = !Convert.ToBoolean(e.CellElement.Value);
                }
                else if (e.Column.Name == "IS_ESTELAM")
                {
                    // A red background marks this flag as set on a row that is not online; online
                    // rows stay transparent.
                    if (Convert.ToBoolean(e.Row.Cells["IS_ONLINE"].Value))
                        e.CellElement.BackColor = Color.Transparent;
                    else
                        e.CellElement.BackColor = Color.Red;
                }
                else if (e.Column.Name == "IS_PRICE_SHOW")
                {
                    if (Convert.ToBoolean(e.Row.Cells["IS_ONLINE"].Value))
                        e.CellElement.BackColor = Color.Transparent;
                    else
                        e.CellElement.BackColor = Color.Red;
                }
                else if (e.Column.Name == "Kalaobjectproperty")
                {
                    // The cell is cast with as, so the column is expected to be a command column.
                    // The button is enabled and given a caption and an icon placed to the left of
                    // the text.
                    GridCommandCellElement commandCell = e.CellElement as GridCommandCellElement;
                    commandCell.CommandButton.Enabled = true;
                    commandCell.CommandButton.Text = "ثبت خصوصیات";
                    commandCell.CommandButton.Image = Properties.Resources.box_16x16_1;
                    commandCell.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    commandCell.CommandButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                }
                else if (e.Column.Name == "ServicesExpand")
                {
                    GridCommandCellElement commandCell = e.CellElement as GridCommandCellElement;
                    commandCell.CommandButton.Enabled = true;
                    commandCell.CommandButton.Text = "مشخصات بیشتر";
                    commandCell.CommandButton.Image = Properties.Resources.general_detail_16x16_1;
                    commandCell.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    commandCell.CommandButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                }
                else if (e.Column.Name == "delete")
                {
                    // Delete command cells get only an icon and keep their other button settings.
                    GridCommandCellElement commandCell = e.CellElement as GridCommandCellElement;
                    commandCell.CommandButton.Image = Properties.Resources.delete;
                }
                else if (e.Column.Name == "deleteProperty")
                {
                    GridCommandCellElement commandCell = e.CellElement as GridCommandCellElement;
                    commandCell.CommandButton.Image = Properties.Resources.delete;
                }
            }
            catch (Exception ex)
            {
                // Logging happens before the rethrow, so the error is recorded even if the grid's
                // own handling ends the paint.
                ErrorHandler.writeError(ex, "");
                throw;
            }
        }

        #region expandable service


        /// <summary>
        /// Adds a new property definition. Insert access on PropertySetting is checked first, then
        /// the temporary fiscal-year lock. The dialog opens with -1 as the reference id, and on OK
        /// the grid is reloaded. Errors are logged and not rethrown.
        /// </summary>
        private void BtnAddProperty_Click(object sender, EventArgs e)
        {
            try
           {
               if(!AuthorizationHelper.CheckAccess(programPartsEnum.PropertySetting,accessTypeEnum.Insert))
                {
                  return;
                }

                // When the current fiscal year is temporarily closed, the user is told and no
                // dialog opens.
                if (WelsaNex.Business.Accounting.AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(
                        programPartsEnum.PropertySetting, accessTypeEnum.Edit))
                {
                    tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.");
                    return;
                }
                       using (FrmManageObjectProperty frm = new FrmManageObjectProperty(refTypeEnum.Kala, -1, true))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            this.Search("user");
                        }
                    }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(
                    classEnum.FrmManageService,
                    subErrors.ShowManageProperty, ex);
            }

        }
        #endregion expandable service
        private void GroupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens price-group management for every ticked kala id, or shows an error when nothing is
        /// ticked.
        /// </summary>
        private void RadMenuItem1_Click(object sender, EventArgs e)
        {

            if (dgvData.ChoosedIDs.Any())
            {
                using (frmManagePriceGroups frm = new frmManagePriceGroups(false))
                {
                    frm.Init(refTypeEnum.Kala, dgvData.ChoosedIDs);
                    frm.ShowDialog();
                }
            }
            else
            {
                tools.showMessageBox("خطا", "شما هیچ کالایی را انتخاب نکرده‌اید");
            }
        }

        /// <summary>
        /// Combined pricing is blocked when the CombinedProperty module is off. Otherwise it opens
        /// for the binding source's current row.
        /// </summary>
        private void menuCombinedPricing_Click(object sender, EventArgs e)
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.CombinedProperty))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                return;
            }
            else
            {
                if (ClassBindingSource.Current != null)
                {
                    int id = GetSelectedID();
                    ShowCombinedpricingForm(id);
                }
                else
                {
                    tools.showMessageBox("خطا", "شما هیچ کالایی را انتخاب نکرده‌اید");
                }
            }
        }

        /// <summary>
        /// Applies the same access and fiscal-year lock checks as adding a property. It then loads
        /// the kala's object properties and opens FrmCombinedProperty only when at least one
        /// exists, because combined pricing is built from those properties.
        /// </summary>
        private void ShowCombinedpricingForm(int id)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.PropertySetting, accessTypeEnum.Insert))
            {
                return;
            }

            if (WelsaNex.Business.Accounting.AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(
                    programPartsEnum.PropertySetting, accessTypeEnum.Edit))
            {
                tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.");
                return;
            }

            var cls = new objectPropertyClass();

            List<objectPropertyClass> kalaProperites =
                cls.getList(cls.selectOfRefTypeRefID(refTypeEnum.Kala, id));

            // A null or empty list shows a message asking the user to choose the related
            // properties first.
            if (kalaProperites == null || kalaProperites.Count == 0)
            {
                tools.showMessageBox("خطا", "برای رکوردهای انتخاب شده هیچ خصوصیتی تعریف نشده است. ابتدا می بایست خصوصیات مرتبط را انتخاب نمایید");
            }
            else
            {
                using (FrmCombinedProperty frm = new FrmCombinedProperty())
                {
                    // Open must run before ShowDialog so the form is loaded for this kala id.
                    frm.Open(refTypeEnum.Kala, id);
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Advanced pricing across several groups for the ticked kala ids; nothing opens when none
        /// are ticked.
        /// </summary>
        private void RadMenuItem2_Click(object sender, EventArgs e)
        {

            if (dgvData.ChoosedIDs.Any())
            {
                using (FrmAdvancedPricingMultiGroups frm = new FrmAdvancedPricingMultiGroups())
                {
                    frm.Init(refTypeEnum.Kala, dgvData.ChoosedIDs);
                    frm.ShowDialog();
                }
            }
            else
            {
                tools.showMessageBox("خطا", "شما هیچ کالایی را انتخاب نکرده‌اید");
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it and hands OK back to the caller.
        /// </summary>
        private void MyRadButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Handles clicks on the main grid by column name: property setting, expanding service
        /// details, or combined pricing.
        /// </summary>
        private void DgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Clicks on the table header, or outside any column, have no action.
            if (e.Row is GridViewTableHeaderRowInfo || e.Column == null)
            {
                return;
            }

            if (e.Column.Name == "Kalaobjectproperty")
            {
                if (!mySettingClass.isModuleActive(ModulesEnum.CombinedProperty))
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                    return;
                }
                else
                {
                    // Both insert access and read access on SetKalaProperty are needed before the
                    // dialog opens.
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.SetKalaProperty, accessTypeEnum.Insert, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.SetKalaProperty, accessTypeEnum.Read))
                    {
                        return;
                    }
                    // The kala id comes from the grid's unique column. It stays 0 when the value
                    // is null or does not parse, and only a positive id opens the dialog.
                    int refID = 0;
                    if (dgvData.Rows[e.RowIndex].Cells[dgvData.UniqueColumnName].Value != null)
                        int.TryParse(dgvData.Rows[e.RowIndex].Cells[dgvData.UniqueColumnName].Value.ToString(),
                            out refID);
                    if (refID > 0)
                    {
                        using (FrmManageObjectProperty frm =
                             new FrmManageObjectProperty(refTypeEnum.Kala, refID, true))
                        {
                            // Property ids already linked to this kala are loaded and preselected.
                            // The connection is opened explicitly before getList and closed in
                            // finally.
                            var cls = new tablePropertyClass();
                            try
                            {
                                cls.openConnection();
                                List<tablePropertyClass> kalaProperites =
                                    cls.getList(cls.selectWithRefType(refTypeEnum.Kala, refID, false), true);
                                frm.SelectedPropertyIDs = kalaProperites.Select(x => x.PROPERTY_ID).ToList();
                            }
                            finally
                            {
                                // به هر حال ارتباط بسته شود هر اتفاقی هم افتاده باشد
                                cls.closeConnection();
                            }
                               // Only an OK result reloads the grid, so cancelling keeps the
                               // current view.
                               if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    this.Search("user");
                                }
                          


                        }
                    }
                }
            }
            else if(e.Column.Name == "ServicesExpand")
            {
                // The service lookup is loaded before the row expands, so the child rows' name
                // cells can be resolved when they are formatted.
                EnsureServiceComboDataLoaded();
                e.Row.IsExpanded = !e.Row.IsExpanded;
             }
            else if (e.Column.Name == "HasProperty")
            {

                if (!mySettingClass.isModuleActive(ModulesEnum.CombinedProperty))
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                    return;
                }
                else
                {
                    // Only a real data row with a non-null id continues. A value that does not
                    // parse reaches ShowCombinedpricingForm as 0.
                    int refID = 0;
                    if (e.RowIndex > -1 && dgvData.Rows[e.RowIndex].Cells[dgvData.UniqueColumnName].Value != null)
                    {
                        int.TryParse(dgvData.Rows[e.RowIndex].Cells[dgvData.UniqueColumnName].Value.ToString(),
                            out refID);
                        ShowCombinedpricingForm(refID);
                    }
                }
            }           
        }

        /// <summary>
        /// Prints property pricing for the ticked kalas. It asks the user to choose one price group
        /// from a drop-down of Price-type groups listed by NAME with ID values, then passes the ids
        /// and the chosen group id to the report form.
        /// </summary>
        private void btnPropertyPricingPrint_Click(object sender, EventArgs e)
        {
            var selectedKalaItem = dgvData.ChoosedIDs;
            if (selectedKalaItem.Count == 0)
            {
                tools.showMessageBox("اخطار", "ابتدا ردیف مدنظر را انتخاب کنید");
                return;
            }
            List<groupsClass> groupList;
            using (var cls = new groupsClass())
                groupList = cls.getList(cls.selectRelToGroupType(groupTypeEnum.Price, ""));
            using (var frmAsk = new frmInputText("گروه قیمت مدنظر را انتخاب کنید", controlTypeEnum.DropDown, dataSource: groupList , displayMember: "NAME", valueMember: "ID"))
            {
                if (frmAsk.ShowDialog() == DialogResult.OK)
                {
                    using (var frm = new frmReportPriceTemplate(dgvData.ChoosedIDs, frmAsk.Result.ToInt()))
                    {
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Opens service management in multi-select mode for the ticked kala ids. The grid is
        /// reloaded after the dialog closes, whatever its result.
        /// </summary>
        private void radMenuItemManageServices_Click(object sender, EventArgs e)
        {
            if (dgvData.ChoosedIDs.Count == 0)
            {
                tools.showMessageBox("انتخاب کالا", "ابتدا کالا را انتخاب کنید");
                return;
            }
                        using (FrmManageService FrmManageService=new FrmManageService(FrmManageService.ServiceFormMode.MultiSelect))
            {
                FrmManageService.KalaIDsList = dgvData.ChoosedIDs;
                FrmManageService.ShowDialog();
                this.Search("user");
            }

        }


        #region ExpandInDetailGridView

        /// <summary>
        /// Loads the right lookup list before a name cell enters edit mode, so the editor created
        /// next has data to bind to.
        /// </summary>
        private void dgvData_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            if (e.Column?.Name != "name")
                return;
            if (e.Row?.ViewTemplate == _dgvServiceTemplate)
                EnsureServiceComboDataLoaded();
            else if (e.Row?.ViewTemplate == _dgvPropertyTemplate)
                EnsurePropertyComboDataLoaded();
        }

        /// <summary>
        /// Binds the drop-down editor of a child-template name cell to the lookup list, showing
        /// NAME and storing ID. Suggestions match anywhere in the text.
        /// </summary>
        private void dgvData_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            if (e.Column?.Name != "name") return;

            System.Collections.IList source = null;
            if (e.Row?.ViewTemplate == _dgvServiceTemplate)
            {
                EnsureServiceComboDataLoaded();
                source = _serviceComboList;
            }
            else if (e.Row?.ViewTemplate == _dgvPropertyTemplate)
            {
                EnsurePropertyComboDataLoaded();
                source = _propertyComboList;
            }
            else return;

            RadDropDownListEditor dde = e.ActiveEditor as RadDropDownListEditor;
            RadDropDownListEditorElement editor = dde?.EditorElement as RadDropDownListEditorElement;
            // When the editor is not a drop-down list, or no list was found, the editor is left as
            // it is.
            if (editor == null || source == null) return;

            editor.DisplayMember = "NAME";
            editor.ValueMember = "ID";
            editor.DataSource = source;
            editor.AutoCompleteMode = AutoCompleteMode.Suggest;
            editor.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
            // The editor may be reused, so the handler is detached before it is attached again.
            // This keeps each key press converted once rather than once per edit.
            editor.KeyPress -= ServiceComboEditor_KeyPress;
            editor.KeyPress += ServiceComboEditor_KeyPress;

            // The cell's current value is selected only when it is not null or DBNull, so a new
            // row starts with no selection.
            object val = e.Value;
            if (val != null && val != DBNull.Value)
                editor.SelectedValue = val;
        }
        /// <summary>
        /// Passes each typed character through tools.convertArabicToFarsiString. The result is read
        /// back with Convert.ToChar, which needs a string of exactly one character.
        /// </summary>
        private void ServiceComboEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }


        #endregion
    }
}
