/*
 * Shows a price grid for a set of items in one price group, where each priced property value is a
 * grid column, and lets the user show or hide those columns through a two-level check tree and
 * store the checked selection as named templates. When the form is shown it fills the grid, then
 * the tree, then the template dropdown. The tree handlers keep propertyIds and column visibility
 * in step, and the create and save buttons send propertyIds as a comma-separated list. Choosing a
 * stored template unchecks the tree and re-checks matching values, which flows back through the
 * same handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using WelsaNex.Business.BusinessObject;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls;
using Telerik.WinControls.UI;


namespace BELNOREL.ChapyarForms
{
    public partial class frmReportPriceTemplate : MyRadForm
    {
        /// <summary>
        /// Item IDs the form was opened for; they select the grid rows, the tree's properties and
        /// the pricing rows under them.
        /// </summary>
        private List<int> KalaIds { get; set; }
        private int PriceGroupID;
        private reportPriceTemplateBus templateBus;
        private reportPriceTemplateItemsBus templateItemBus;
        private objectPropertyClass opBus;
        private PropertyPricingClass pricingClass;
        /// <summary>
        /// IDs of the pricing rows whose child nodes are checked, kept without duplicates; this is
        /// the selection that creating or saving a template sends.
        /// </summary>
        List<int> propertyIds { get; set; } = new List<int>();
        /// <summary>
        /// Stored templates with a placeholder of Id -1 in front; the dropdown handler searches
        /// this sequence by Id.
        /// </summary>
        IEnumerable<reportPriceTemplateVO> templates;
        /// <summary>
        /// Template picked in the dropdown, which can be the -1 placeholder; save and delete act on
        /// it.
        /// </summary>
        private reportPriceTemplateVO currentTemplate;
        private reportPriceTemplateItemsVO templateItemVO;


        /// <summary>
        /// Only builds the business objects and stores the arguments; nothing is loaded until the
        /// Shown event.
        /// </summary>
        public frmReportPriceTemplate(List<int> kalaIds,int _priceGroupId)
        {
            InitializeComponent();
            templateBus = new reportPriceTemplateBus();
            templateItemBus = new reportPriceTemplateItemsBus();
            opBus = new objectPropertyClass();            
            pricingClass = new PropertyPricingClass();
            KalaIds = kalaIds;
            PriceGroupID = _priceGroupId;
        }

        #region Methods
        private void BindGridData()
        {
            var ds = pricingClass.getBySelectedIds(KalaIds, refTypeEnum.Kala,-1, PriceGroupID);
            dgvKalaList.DataSource = ds;
            // A single-column result has no pricing columns to group, so the grid keeps its plain
            // layout.
            if (ds.Columns.Count != 1)
                GroupingColumns();
        }

        private void GroupingColumns()
        {
            dgvKalaList.BestFitColumns(BestFitColumnMode.DisplayedCells);
            // Pricing columns are the ones whose header holds '|'; non-numeric ones show "-" for
            // empty cells, and all of them get thousands grouping.
            foreach (var item in dgvKalaList.Columns.Where(x => x.HeaderText.Contains('|')))
            {
                if (item.DataType != typeof(int) && item.DataType != typeof(decimal))
                {
                    item.NullValue = "-";
                    item.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
                item.FormatString = "{0:N0}";

                if (!item.HeaderText.Contains('|')) continue;
                var groupName = item.HeaderText.Split('|')[1];
                // The header keeps only the text before '|', while FieldName keeps the full
                // "value|property" key, so the grouping below and ChildNode_PropertyChanged can
                // still find the column.
                item.HeaderText = item.HeaderText.Split('|')[0];
            }

            // A fixed first group holds name, KalaID and BasicSellPrice; each distinct text after
            // '|' in the field names then becomes its own group.
            ColumnGroupsViewDefinition defaultsColumnGroup = new ColumnGroupsViewDefinition();
            GridViewColumnGroup defaults = new GridViewColumnGroup("اطلاعات کالاها");
            defaults.Rows.Add(new GridViewColumnGroupRow() { MinHeight = 30 });
            defaults.Rows[0].ColumnNames.Add("name");
            defaults.Rows[0].ColumnNames.Add("KalaID");
            defaults.Rows[0].ColumnNames.Add("BasicSellPrice");
            defaultsColumnGroup.ColumnGroups.Add(defaults);

            string descriptionColumn = string.Empty;
            string discription2Column = string.Empty;
            int totalSum = 0;
            foreach (var group in dgvKalaList.Columns.Where(x => x.FieldName.Contains('|')).Select(x => x.FieldName.Split('|')[1]).Distinct())
            {
                GridViewColumnGroup current = new GridViewColumnGroup(group);
                current.Rows.Add(new GridViewColumnGroupRow() { MinHeight = 30 });
                foreach (var column in dgvKalaList.Columns.Where(x => x.FieldName.Contains('|') && x.FieldName.Contains(group)))
                {
                    // Only the first column of each group feeds the example built from row 0, e.g.
                    // groups Color (first column Red = 500) and Size (first column L = 200) give a
                    // sum of 700.
                    if (dgvKalaList.Columns.Where(x => x.FieldName.Contains('|') && x.FieldName.Contains(group)).FirstOrDefault() == column)
                    {
                        var regularValue = dgvKalaList.Rows[0].Cells[column.Index].Value;
                        descriptionColumn += " " + group + ":" + column.HeaderText + ", ";
                        discription2Column += $" + ({regularValue}) ";
                        // TryParse leaves 0 for text that isn't a whole number, so a value like
                        // "12.5" shows in the example text but adds nothing to totalSum.
                        int.TryParse(regularValue.ToString(), out int value);
                        totalSum += value;
                    }
                    current.Rows[0].ColumnNames.Add(column.FieldName);
                }

                defaultsColumnGroup.ColumnGroups.Add(current);
            }

            dgvKalaList.ViewDefinition = defaultsColumnGroup;
            // Third cell of row 0 is read as the base price; the label then shows it plus the
            // group values, e.g. (10000) + (500) + (200) = 10700.
            int.TryParse(dgvKalaList.Rows[0].Cells[2].Value.ToString(), out int basicPriceValue);
            // Prefixes the example row's first cell with "*" to tie it to the star in the
            // explanation label.
            dgvKalaList.Rows[0].Cells[0].Value = "*" + dgvKalaList.Rows[0].Cells[0].Value?.ToString();
            lblGuid.Text = "برای محاسبه قیمت کافی است مقادیر پراپرتی های موردنظر خود را با هم جمع کنید * " + Environment.NewLine +
                           $"به عنوان مثال برای کالای {dgvKalaList.Rows[0].Cells[0].Value} با خصوصیات {descriptionColumn}" + Environment.NewLine +
                           $"قیمت پایه({basicPriceValue}) {discription2Column} = {basicPriceValue + totalSum}";
        }

        #region Tree
        private void BindTreeData()
        {
            // Properties come from the ones attached to the given items, then FillTree adds their
            // priced values beneath them.
            var propertiesList = opBus.getList(opBus.selectOfRefTypeTableIDS(refTypeEnum.Kala, KalaIds));
            FillTree(propertiesList);
        }
        private void BindTemplatesData()
        {
            templates = templateBus.GetEntities();
            ddlTamplateList.DisplayMember = "Title";
            ddlTamplateList.ValueMember = "Id";
            // The placeholder is prepended after the stored list is loaded, so it is always the
            // first entry and selecting it switches to the New state.
            templates = new List<reportPriceTemplateVO>()
            {
                new reportPriceTemplateVO() {Id = -1, Title = "[نامعین]" }
            }.Concat(templates);

            ddlTamplateList.DataSource = templates;
        }

        private void FillTree(List<objectPropertyClass> lstBlock)
        {
            // Pricing rows for all items are loaded once and filtered per property inside the
            // loop.
            var allPriceingClass = pricingClass.getList(pricingClass.selectByReftypRefID(refTypeEnum.Kala, KalaIds));
            foreach (objectPropertyClass item in lstBlock)
            {
                RadTreeNode node = new RadTreeNode
                {
                    CheckType = CheckType.CheckBox,
                    Name = string.Format("Node_{0}", item.ID),
                    Tag = item,
                    Expanded = true,
                    Text = item.NAME,
                    Checked = true
                };
                node.PropertyChanged += Node_PropertyChanged;
                trvProperties.Nodes.Add(node);
                // Each property node gets its own priced values as children. The children are
                // created checked, and their handler fires only on later changes, so FillChilds
                // adds each value's ID to propertyIds itself.
                var current = allPriceingClass.Where(x => x.PROPERTY_ID == item.ID);
                FillChilds(node, current);
            }
        }

        /// <summary>
        /// Child text is the Unicode-decoded PROPERTY_VALUE, the same text that forms the first
        /// half of the grid column key.
        /// </summary>
        private void FillChilds(RadTreeNode node, IEnumerable<PropertyPricingClass> pricingClasses)
        {
            objectPropertyClass owner = (objectPropertyClass)node.Tag;
            foreach (PropertyPricingClass item in pricingClasses)
            {
                RadTreeNode childNode = new RadTreeNode
                {
                    CheckType = CheckType.CheckBox,
                    Name = string.Format("Node_{0}", item.ID),
                    Tag = item,
                    Expanded = true,
                    Text = Encoding.Unicode.GetString(item.PROPERTY_VALUE),
                    Checked = true
                };
                childNode.PropertyChanged += ChildNode_PropertyChanged;
                node.Nodes.Add(childNode);
                if (!propertyIds.Contains(item.ID))
                    propertyIds.Add(item.ID);
            }
        }

        /// <summary>
        /// New is for the placeholder with no stored template; Edit is for a real one.
        /// </summary>
        private enum FormState
        {
            New,
            Edit
        }

        /// <summary>
        /// Save and delete are hidden in the New state, since there is no stored template for them
        /// to act on.
        /// </summary>
        private void SetFormState(FormState state)
        {
            switch (state)
            {
                case FormState.New:
                    btnSaveTemplateChanges.Visible = btnDeleteTemplate.Visible = false;
                    break;
                case FormState.Edit:
                    btnSaveTemplateChanges.Visible = btnDeleteTemplate.Visible = true;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #endregion

        #region     Events
        /// <summary>
        /// Grid first, then the tree, whose child handlers look up grid columns, and the templates
        /// last, whose selection toggles tree nodes.
        /// </summary>
        private void frmReportPriceTemplate_Shown(object sender, EventArgs e)
        {
            BindGridData();
            BindTreeData();
            BindTemplatesData();
        }

        /// <summary>
        /// Copying the parent's state to each child raises ChildNode_PropertyChanged for each child
        /// that changes, so one click updates propertyIds and column visibility for the whole
        /// property.
        /// </summary>
        private void Node_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CheckState")
            {
                var parentNode = (RadTreeNode)sender;
                foreach (RadTreeNode childNode in parentNode.Nodes)
                    childNode.Checked = parentNode.Checked;
            }
        }

        /// <summary>
        /// Keeps propertyIds and the grid in step with one value's check box, adding or removing
        /// the pricing row ID and showing or hiding its column.
        /// </summary>
        private void ChildNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CheckState")
            {
                var childNode = (RadTreeNode)sender;
                var property = (PropertyPricingClass)childNode.Tag;
                var locked = (objectPropertyClass)childNode.Parent.Tag;
                if (childNode.Checked)
                {
                    if (!propertyIds.Any(x => x == property.ID))
                        propertyIds.Add(property.ID);
                    // The column key is rebuilt as decoded value + "|" + parent property name,
                    // matching the FieldName format of the pricing columns.
                    dgvKalaList.Columns[Encoding.Unicode.GetString(property.PROPERTY_VALUE) + "|" + locked.NAME].IsVisible = true;
                }
                else
                {
                    if (propertyIds.Any(x => x == property.ID))
                        propertyIds.Remove(property.ID);
                    dgvKalaList.Columns[Encoding.Unicode.GetString(property.PROPERTY_VALUE) + "|" + locked.NAME].IsVisible = false;
                }
            }
        }

        private void btnCreateTemplate_Click(object sender, EventArgs e)
        {
            using (frmInputText myParent = new frmInputText("عنوان الگوی مدنظر را وارد کنید"))
            {
                if (myParent.ShowDialog() == DialogResult.OK)
                {
                    // IDs are joined with commas, e.g. [12, 15, 20] gives "12,15,20"; the dropdown
                    // reloads only when the result is positive.
                    var result = templateBus.CreateTemplateWithItems(myParent.Result, string.Join(",", propertyIds.ToArray()), refTypeEnum.Kala);
                    if (result > 0)
                        BindTemplatesData();
                }
            }
        }

        private void ddlTamplateList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (ddlTamplateList.SelectedItem == null || ddlTamplateList.SelectedItem.Value == null)
                return;

            // The dropdown value is the template Id set by ValueMember, so it is parsed back to
            // int to find the entry.
            currentTemplate = templates.FirstOrDefault(x => x.Id == int.Parse(ddlTamplateList.SelectedItem.Value.ToString()));
            if (currentTemplate.Id == -1)
            {
                SetFormState(FormState.New);
            }
            else
            {
                SetFormState(FormState.Edit);
                foreach (RadTreeNode node in trvProperties.Nodes)
                {
                    // Setting true then false forces a CheckState change whichever state the node
                    // had, so the cascade unchecks every child and empties the selection before
                    // the template's values are re-checked.
                    node.Checked = true;
                    node.Checked = false;
                }

                // Stored items are loaded once per selection and compared against every child node
                // below.
                var currentItems = templateItemBus.GetEntities(currentTemplate.Id).ToList();
                foreach (RadTreeNode node in trvProperties.Nodes)
                {
                    var objectType = ((objectPropertyClass)node.Tag).OBJECT_TYPE;
                    foreach (RadTreeNode childNode in node.Nodes)
                    {
                        var property = childNode.Tag;
                        var value = Encoding.Unicode.GetString(((PropertyPricingClass)property).PROPERTY_VALUE);
                        // Template items are matched to tree values by their decoded text, not by
                        // ID, under the item's own property, so the same text under another
                        // property stays unchecked.
                        foreach (var item in currentItems)
                        {
                            var itemValue = Encoding.Unicode.GetString(item.Value);
                            if (itemValue == value && item.PropertyID == ((PropertyPricingClass)property).PROPERTY_ID)
                                childNode.Checked = true;
                        }
                    }
                }
            }

        }

        private void btnSaveTemplateChanges_Click(object sender, EventArgs e)
        {
            // Message asks the user to pick a template first.
            if (currentTemplate == null)
            {
                MessageBox.Show("ابتدا الگوی مدنظر را انتخاب کنید");
                return;
            }
            // Replaces the template's items with the current selection in the same comma-separated
            // form used when creating.
            var result = templateBus.UpdateTemplateWithItems(currentTemplate.Id, string.Join(",", propertyIds.ToArray()), refTypeEnum.Kala);
            if (result > 0)
            {
                BindTemplatesData();
            }
        }

        private void btnDeleteTemplate_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to No (Button2), so pressing Enter does not delete.
            if (MessageBox.Show("نسبت به حذف الگوی انتخاب شده اطمینان دارید؟", "حذف الگو", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var result = templateBus.Delete(currentTemplate);
                if (result)
                    BindTemplatesData();
            }
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            // Passes the explanation label's text to the custom grid's print preview along with a
            // font name.
            dgvKalaList.PrintPreview("B Nazanin", true, lblGuid.Text);
        }
        #endregion

        #region Printer
        /// <summary>
        /// Whole-number cells below zero get a solid red fill; other text, including decimals,
        /// fails TryParse and is left alone.
        /// </summary>
        private void dgvKalaList_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            int value;
            if (e.CellElement.Value != null && int.TryParse(e.CellElement.Value.ToString(), out value) && value < 0)
            {
                e.Row.Cells[e.ColumnIndex].Style.CustomizeFill = true;
                e.Row.Cells[e.ColumnIndex].Style.DrawFill = true;
                e.Row.Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.Red;
                e.Row.Cells[e.ColumnIndex].Style.NumberOfColors = 1;
            }
        }

        /// <summary>
        /// For printing the same negative-number test runs on the printed cell text, and the fill
        /// is light gray instead of red.
        /// </summary>
        private void dgvKalaList_PrintCellFormatting(object sender, PrintCellFormattingEventArgs e)
        {
            int value;
            if (!String.IsNullOrEmpty(e.PrintCell.Text) &&
                    int.TryParse(e.PrintCell.Text, out value) && value < 0)
            {
                e.PrintCell.DrawFill = true;
                e.PrintCell.BackColor = System.Drawing.Color.Gainsboro;

            }
        }


        #endregion
    }
}
