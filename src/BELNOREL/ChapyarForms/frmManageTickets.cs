/*
 * Lists tickets in a hierarchical grid, with received messages and ticket requests shown as child
 * rows under each ticket. The grid can be filtered by search text, requester, reference ID and
 * reference type, and the context menu lets the user reply to a ticket. Load checks the module and
 * access rights, fills the lookup lists and the reference-type combo, applies any constructor
 * values to the filters, and picks the child tables from the selected reference type. It then
 * builds the master and child templates, related on the ticket ID, and calls FillGridView, which
 * runs again on each search. The formatting handlers turn enum codes and dates into display text
 * using the lists filled in Load.
 */
using WelsaNex.Business;
using WelsaNex.Business.BusinessObject;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using ChapyarHelper.IBussinessObject;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.IChapyarForms;
using System;
using Telerik.WinControls.UI;
using NLog;
using System.Linq;
using Telerik.WinControls;
using System.Drawing;
using WelsaNex.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.Tools;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    public partial class frmManageTickets : MyRadForm
    {
        /// <summary>
        /// Static so the static template-building helpers can log too.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Enum helpers created in the constructor. Load uses them to fill the text lists, and
        /// dgvData_CellFormatting uses them to look codes up in those lists.
        /// </summary>
        readonly TicketSubjectEnumManager ticketSubjectEnumManager;
        readonly TicketTypeEnumManager ticketTypeEnumManager;
        readonly TicketStatusEnumManager ticketStatusEnumManager;

        /// <summary>
        /// Load preselects this requester in ucSelectPerson1 unless it is -1.
        /// </summary>
        int personID;

        /// <summary>
        /// Reference-type list bound to cmxRefType. The RefType cell formatting reuses it to find
        /// names.
        /// </summary>
        List<refTypeEnumManager> rtems = new List<refTypeEnumManager>();
        /// <summary>
        /// Display texts are loaded once in Load, so formatting each cell is a lookup in a list
        /// rather than a new query.
        /// </summary>
        List<TicketStatusEnumManager> ticketStatusesText = new List<TicketStatusEnumManager>();
        List<TicketSubjectEnumManager> ticketSubjectsText = new List<TicketSubjectEnumManager>();
        List<TicketTypeEnumManager> ticketTypesText = new List<TicketTypeEnumManager>();
        refTypeEnumManager rtem = new refTypeEnumManager();
        /// <summary>
        /// -1 means no reference came from the caller. Any other value fills txtRefID in Load and
        /// locks the search panel in FillGridView.
        /// </summary>
        int refID = -1;
        /// <summary>
        /// The cast of -1 is the sentinel for no reference type passed. Load compares against the
        /// same cast before selecting a combo item.
        /// </summary>
        refTypeEnum refType = (refTypeEnum)(-1);
        /// <summary>
        /// There is one binding source per grid level. Tickets feed the master template, and inbox
        /// and ticket requests feed the child templates, which are found by Tag.
        /// </summary>
        BindingSource inboxBindingSource = new BindingSource();
        BindingSource ticketBindingSource = new BindingSource();
        BindingSource ticketRequestsBindingSource = new BindingSource();
        /// <summary>
        /// Pairs each child template type with its column that matches the ticket ID. Load fills
        /// it, and dgvData_ViewCellFormatting reads it by index to caption the detail pages.
        /// </summary>
        List<Tuple<Type, string>> childTables = new List<Tuple<Type, string>>();

        /// <summary>
        /// Events are bound right after InitializeComponent because the handlers reference designer
        /// controls. The enum managers are assigned before Load can run.
        /// </summary>
        public frmManageTickets()
        {
            InitializeComponent();
            BindEvents(true);
            ticketSubjectEnumManager = new TicketSubjectEnumManager();
            ticketTypeEnumManager = new TicketTypeEnumManager();
            ticketStatusEnumManager = new TicketStatusEnumManager();
        }

        /// <summary>
        /// Only stores the values. Load applies them to the filter controls once the lookup data is
        /// bound.
        /// </summary>
        public frmManageTickets(int refID, refTypeEnum refType, int personID)
            : this()
        {
            this.refID = refID;
            this.refType = refType;
            this.personID = personID;
        }

        /// <summary>
        /// Attaches the handlers when bind is true and detaches the same set otherwise. Both
        /// branches must list the same handlers so that FormClosed removes every one.
        /// </summary>
        void BindEvents(bool bind)
        {
            if (bind)
            {
                FormClosed += frmManageTickets_FormClosed;
                KeyDown += frmManageTickets_KeyDown;
                Load += frmManageTickets_Load;
                btnSearch.Click += btnSearch_Click;
                dgvData.CellFormatting += dgvData_CellFormatting;
                dgvData.ViewCellFormatting += dgvData_ViewCellFormatting;
                dgvData.ContextMenuOpening += dgvData_ContextMenuOpening;
                dgvData.RowFormatting += dgvData_RowFormatting;
            }
            else
            {
                FormClosed -= frmManageTickets_FormClosed;
                KeyDown -= frmManageTickets_KeyDown;
                Load -= frmManageTickets_Load;
                btnSearch.Click -= btnSearch_Click;
                dgvData.CellFormatting -= dgvData_CellFormatting;
                dgvData.ContextMenuOpening -= dgvData_ContextMenuOpening;
                dgvData.RowFormatting -= dgvData_RowFormatting;
                dgvData.ViewCellFormatting -= dgvData_ViewCellFormatting;
            }
        }

        /// <summary>
        /// Queries tickets with the current filter values and reloads the child lists. The child
        /// data is fetched without filters and bound to the templates, and the relations built in
        /// InitGridTemplates decide which child rows show under each ticket.
        /// </summary>
        private void FillGridView()
        {
            // A caller-supplied reference disables the filter panel, so the user searches only
            // within that reference.
            if (refID != -1)
                tableLayoutSearchTicket.Enabled = false;

            // Empty or non-numeric text becomes -1. The designer default text "0" parses to 0 and
            // is passed on as 0.
            int filterRefID;
            if (!int.TryParse(txtRefID.Text.Trim(), out filterRefID))
                filterRefID = -1;

            using (ITicketBus _bus = new TicketBus())
            {
                // With no combo item selected, SelectedValue is not an int, so the as-cast gives
                // null and ?? sends -1.
                ticketBindingSource.DataSource = _bus.GetTickets(
                    txtSearch.Text.Trim(), ucSelectPerson1.SelectedInt, filterRefID, (cmxRefType.SelectedValue as int?) ?? -1);
                dgvData.DataSource = ticketBindingSource;

                // Loads only the child tables that Load added for this reference type. Default
                // covers no selection and any other type, and loads both.
                switch (cmxRefType.SelectedValue as int?)
                {
                    case (int)refTypeEnum.chat:
                        using (IInboxBus innerInboxBus = new InboxBus())
                        {
                            inboxBindingSource.DataSource = innerInboxBus.GetInboxTickets();
                            // Matches the Tag that InitGridTemplates set to the VO type name. If
                            // no template matches, the data is fetched but bound to nothing.
                            var t = dgvData.Templates.FirstOrDefault(template => template.Tag.ToString() == "InboxVO");
                            if (t != null)
                            {
                                t.DataSource = inboxBindingSource;
                            }
                        }
                        break;
                    case (int)refTypeEnum.ticketRequests:
                        using (ITicketRequestsBus innerTicketRequestsBus = new TicketRequestsBus())
                        {
                            ticketRequestsBindingSource.DataSource = innerTicketRequestsBus.GetTicketRequests();
                            var t = dgvData.Templates.FirstOrDefault(template => template.Tag.ToString() == typeof(TicketRequestsVO).Name);
                            if (t != null)
                                t.DataSource = ticketRequestsBindingSource;
                        }
                        break;
                    default:
                        using (IInboxBus innerInboxBus = new InboxBus())
                        {
                            inboxBindingSource.DataSource = innerInboxBus.GetInboxTickets();
                            var t = dgvData.Templates.FirstOrDefault(template => template.Tag.ToString() == "InboxVO");
                            if (t != null)
                            {
                                t.DataSource = inboxBindingSource;
                            }
                        }
                        using (ITicketRequestsBus innerTicketRequestsBus = new TicketRequestsBus())
                        {
                            ticketRequestsBindingSource.DataSource = innerTicketRequestsBus.GetTicketRequests();
                            var t = dgvData.Templates.FirstOrDefault(template => template.Tag.ToString() == typeof(TicketRequestsVO).Name);
                            if (t != null)
                                t.DataSource = ticketRequestsBindingSource;
                        }
                        break;
                }
                // Runs after binding so the child rows of every ticket are visible without
                // clicking.
                ExpandAllRows(dgvData.MasterTemplate, true);
            }
        }

        /// <summary>
        /// Builds columns for the master template from masterTable. For each child type it finds or
        /// creates a template tagged with the type name, builds its columns and relates it to the
        /// master. Only columns whose FieldName is not already present are added, so existing
        /// designer or saved columns are not duplicated.
        /// </summary>
        private static void InitGridTemplates(MyRadGridView dgv, Type masterTable, string primaryMasterColName, List<Tuple<Type, string>> childTables = null)
        {
            //Set master settings
            dgv.MasterTemplate.AutoGenerateColumns = false;
            dgv.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            dgv.MasterTemplate.AddNewRowPosition = SystemRowPosition.Top;
            dgv.MasterTemplate.AllowColumnResize = true;
            dgv.MasterTemplate.AllowColumnReorder = true;

            logger.Debug($"Generating Master Template Column of {dgv} Started:");
            //Generating all columns of master table
            var generatedMasterColumns = GetColumns(masterTable);
            if (dgv.MasterTemplate.Columns.Any())
            {
                foreach (var generatedCol in generatedMasterColumns)
                {
                    if (!dgv.MasterTemplate.Columns.Any(masterCol => masterCol.FieldName == generatedCol.FieldName))
                    {
                        logger.Debug("Adding column " + generatedCol.FieldName + ".");
                        dgv.MasterTemplate.Columns.Add(generatedCol);
                    }
                }
            }
            else
            {
                logger.Debug($"Adding All generated columns to {dgv} Master Template started, this columns will add:", generatedMasterColumns);
                dgv.MasterTemplate.Columns.AddRange(generatedMasterColumns.ToArray());
            }

            if (childTables.Any())
            {
                List<GridViewDataColumn>[] childColumns = new List<GridViewDataColumn>[childTables.Count];
                //Generating all columns of slave table
                foreach (var table in childTables)
                {
                    //Check if a template created with this name or not
                    var template = dgv.Templates.FirstOrDefault(t => t.Tag.ToString() == table.Item1.Name);

                    if (template == null)//create a slave template
                    {
                        template = new GridViewTemplate()
                        {
                            Tag = table.Item1.Name
                        };
                        dgv.Templates.Add(template);
                    }

                    logger.Debug($"Generating child template columns {template.Tag} started:");
                    //Generate child table columns
                    var generatedChildColumns = GetColumns(table.Item1);

                    template.AutoGenerateColumns = false;
                    template.SelectLastAddedRow = true;
                    template.AllowColumnResize = true;
                    template.AllowColumnReorder = true;
                    template.AddNewRowPosition = SystemRowPosition.Top;
                    template.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

                    // Item2 is the child column that must equal the master key, for example
                    // TicketTableID for TicketRequestsVO.
                    var relateColumnName = table.Item2;

                    if (template.Columns.Any())//in case that template has at least 1 column must add together
                    {
                        foreach (var childColumn in generatedChildColumns)
                        {
                            //check for duplicate condition
                            if (!template.Columns.Any(c => c.FieldName == childColumn.FieldName))
                            {
                                logger.Debug("Adding child template column " + childColumn.FieldName + ".");
                                template.Columns.Add(childColumn);
                            }
                        }
                    }
                    else
                    {
                        logger.Debug($"Adding All generated columns to {template.Tag} child template started, this columns will add:", childColumns);
                        template.Columns.AddRange(generatedChildColumns.ToArray());
                    }

                    //Create relation to relate slave with master
                    InitGridRelations(dgv, primaryMasterColName, template, relateColumnName);
                }
            }
        }

        /// <summary>
        /// A child row appears under a master row when its relateColumnName value equals the
        /// master's masterColumnName value. The relation name joins both names, so ID and RefID
        /// give IDRefID.
        /// </summary>
        private static void InitGridRelations(MyRadGridView dgv, string masterColumnName, GridViewTemplate template, string relateColumnName)
        {
            //Create relation
            GridViewRelation rel = new GridViewRelation(dgv.MasterTemplate);
            rel.ParentColumnNames.Add(masterColumnName);
            rel.ParentTemplate = dgv.MasterTemplate;
            rel.ChildColumnNames.Add(relateColumnName);
            rel.ChildTemplate = template;
            rel.RelationName = masterColumnName + relateColumnName;
            dgv.MasterTemplate.Relations.Add(rel);
        }

        /// <summary>
        /// Creates one centered text column per status entry for the type, in the order the entries
        /// come back. Name and FieldName are both set to the column name, so duplicate checks by
        /// FieldName and lookups by Name in dgvData_CellFormatting agree.
        /// </summary>
        private static List<GridViewDataColumn> GetColumns(Type table)
        {
            List<GridViewDataColumn> cols = new List<GridViewDataColumn>();
            var c = new MyRadGridColumnStatus();
            var columnStatuses = c.GetColumnsStatus(table);

            //Create column based on its status
            foreach (var order in columnStatuses)
            {
                GridViewTextBoxColumn col = new GridViewTextBoxColumn();
                col.Name = col.FieldName = order.ColumnName;
                col.HeaderText = order.ColumnHeader;
                col.IsVisible = order.IsVisible;
                col.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                col.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                cols.Add(col);
            }
            return cols;
        }

        /// <summary>
        /// The order of steps matters here. The lookup lists and the combo data source are set
        /// before the constructor values go into the filters, and the selected reference type is
        /// read before the child tables are chosen and the templates built.
        /// </summary>
        private void frmManageTickets_Load(object sender, EventArgs e)
        {
            // Without the ticket module active, an error message is shown and the form closes.
            if (!BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.ticketModule))
            {
                toolsSpace.tools.showMessageBox("خطا", "این افزونه برای شما فعال نیست، برای فعالسازی تماس بگیرید", false);
                // BeginInvoke queues Close so that it runs after this Load handler has returned.
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)Close);
                return;
            }

            // Opening the form needs both view and delete rights on tickets management. The extra
            // true argument is passed only to the view check.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.ticketsManagement, accessTypeEnum.view, true) ||
                !AuthorizationHelper.CheckAccess(programPartsEnum.ticketsManagement, accessTypeEnum.delete))
            {
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)Close);
                return;
            }

            // The person list has to be loaded before personID can be selected below.
            ucSelectPerson1.LoadDataSet();
            rtems = rtem.getList();
            refTypeEnumManagerBindingSource.DataSource = rtems;
            // ResetBindings makes the combo pick up the newly assigned list.
            refTypeEnumManagerBindingSource.ResetBindings(false);

            if (refID != -1)
                txtRefID.Text = refID.ToString();

            // SelectedValue is matched against NUMERIC_INDEX of the bound items, so rtems must
            // already be bound.
            if (refType != (refTypeEnum)(-1))
                cmxRefType.SelectedValue = (int)refType;

            if (personID != -1)
                ucSelectPerson1.SelectedValue = personID;

            ticketStatusesText = ticketStatusEnumManager.GetStatusesText();
            ticketSubjectsText = ticketSubjectEnumManager.GetTicketSubjectsText();
            ticketTypesText = ticketTypeEnumManager.GetTicketTypesText();

            // Reads the combo instead of refType, so the child tables chosen here match what
            // FillGridView reads later.
            switch (cmxRefType.SelectedValue as int?)
            {
                case (int)refTypeEnum.chat:
                    childTables.Add(new Tuple<Type, string>(typeof(InboxVO), "RefID"));
                    break;
                case (int)refTypeEnum.ticketRequests:
                    childTables.Add(new Tuple<Type, string>(typeof(TicketRequestsVO), nameof(TicketRequestsVO.TicketTableID)));
                    break;
                default:
                    childTables.Add(new Tuple<Type, string>(typeof(InboxVO), nameof(InboxVO.RefID)));
                    childTables.Add(new Tuple<Type, string>(typeof(TicketRequestsVO), nameof(TicketRequestsVO.TicketTableID)));
                    break;
            }

            // The ticket ID is the master key that every child relation matches against.
            InitGridTemplates(dgvData, typeof(TicketVO), nameof(TicketVO.ID), childTables);
            FillGridView();
        }

        /// <summary>
        /// Resets DrawText so a reused cell element doesn't keep an earlier override, and fixes the
        /// row height at 30. It then replaces code values with text by column Name. A null value
        /// becomes -1 before the enum cast and reaches the lookup helpers as that code.
        /// </summary>
        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            e.Row.Height = 30;
            switch (e.Column.Name)
            {
                case "RefType":
                    e.CellElement.Text = rtem.getName((refTypeEnum)(e.CellElement.Value ?? -1), rtems);
                    break;
                case "EntryDate":
                case "ModifyDate":
                    // A null date reaches Convert.ToDateTime, which returns DateTime.MinValue for
                    // null, and is then converted like any other date.
                    e.CellElement.Text = toolsSpace.tools.miladiToShamsiString(Convert.ToDateTime(e.CellElement.Value), false, true);
                    break;
                case "TicketSubject":
                    e.CellElement.Text = ticketSubjectEnumManager.GetTicketSubjectText((TicketSubjectEnum)(e.CellElement.Value ?? -1), ticketSubjectsText);
                    break;
                case "TicketType":
                    e.CellElement.Text = ticketTypeEnumManager.GetTicketTypeText((ticketTypeEnum)(e.CellElement.Value ?? -1), ticketTypesText);
                    break;
                case "TicketStatus":
                    e.CellElement.Text = ticketStatusEnumManager.GetStatusText((ticketStatusEnum)(e.CellElement.Value ?? -1), ticketStatusesText);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// On data rows, hides the expand arrow when none of the row's child views has rows. On
        /// detail rows, sets the caption of each child tab.
        /// </summary>
        private void dgvData_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            GridDetailViewCellElement detailViewCellElement = e.CellElement as GridDetailViewCellElement;
            GridGroupExpanderCellElement expanderCell = e.CellElement as GridGroupExpanderCellElement;
            if (expanderCell != null && e.CellElement.RowElement is GridDataRowElement)
            {
                GridViewHierarchyRowInfo hierarchyRow = (GridViewHierarchyRowInfo)expanderCell.RowInfo;

                if (!IsExpandable(hierarchyRow))
                {
                    expanderCell.Expander.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                }
                else
                {
                    expanderCell.Expander.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                }
            }
            else if (detailViewCellElement != null)
            {
                GridViewHierarchyRowInfo hierarchyRow = (GridViewHierarchyRowInfo)((GridViewDetailsRowInfo)detailViewCellElement.RowInfo).Owner;
                if (detailViewCellElement.PageViewElement?.Items?.Count > -1)
                {
                    for (var i = 0; i < detailViewCellElement.PageViewElement.Items.Count; i++)
                    {
                        var page = detailViewCellElement.PageViewElement.Items[i];
                        GridViewInfo templateInfo = hierarchyRow.Views[i];
                        // Tab i is captioned from childTables entry i. The inbox type gets the
                        // received-messages caption, and any other type gets the received-tickets
                        // caption.
                        page.Text = childTables.ElementAt(i).Item1.Name == nameof(InboxVO) ? "جزئیات پیام های دریافتی" : "جزئیات تیکت های دریافتی";
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Returns true as soon as any child view has a row. For example, views with 0 and 3 rows
        /// give true, and views with 0 and 0 give false.
        /// </summary>
        bool IsExpandable(GridViewHierarchyRowInfo hierarchyRow)
        {
            foreach (GridViewInfo info in hierarchyRow.Views)
            {
                if (info.ChildRows.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets IsExpanded on every row of the given template, then recurses into the child
        /// templates passing true, whatever expanded was.
        /// </summary>
        private void ExpandAllRows(GridViewTemplate template, bool expanded)
        {
            foreach (GridViewRowInfo info in template.Rows)
            {
                info.IsExpanded = expanded;
            }
            if (template.Templates.Count > 0)
            {
                foreach (GridViewTemplate t in template.Templates)
                {
                    ExpandAllRows(t, true);
                }
            }
        }

        /// <summary>
        /// Row elements are reused, so every row has its font set each time: bold when selected and
        /// regular otherwise.
        /// </summary>
        private void dgvData_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement.IsSelected)
                e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Bold);
            else
                e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Regular);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillGridView();
        }

        // Just to handle that when user pressed enter and focus is on the combobox it will close the form.
        // so i set KeyPreview to true and handle events here.
        private void frmManageTickets_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search only while focus is inside the search group box. Escape closes
            // the form from any control.
            if (KeyTools.IsKey(Keys.Enter, e))
            {
                if (groupBox1.ContainsFocus)
                    btnSearch_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Escape, e))
            {
                Close();
            }
        }

        // Release all event handlers to prevent memory leak.
        private void frmManageTickets_FormClosed(object sender, FormClosedEventArgs e)
        {
            BindEvents(false);
        }

        // Show our context item only on standard rows.
        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // The reply item appears only when one of the child binding sources has a current item
            // and the click is on a data cell. It replaces the whole menu.
            if (inboxBindingSource.Current != null || ticketRequestsBindingSource.Current != null)
            {
                e.ContextMenu.Font = new Font("Tahoma", 8.25f);
                if (e.ContextMenuProvider is GridDataCellElement)
                {
                    var itemReply = new MyRadMenuItem();
                    itemReply.Text = "ارسال پاسخ";
                    // A new item with its own handler is created each time the menu opens.
                    itemReply.Click += itemReply_RightClick;
                    itemReply.Image =
                        Properties.Resources.send1;

                    e.ContextMenu.Items.Clear();
                    e.ContextMenu.Items.Add(itemReply);
                }
            }
        }

        /// <summary>
        /// Replies to the current ticket of the master binding source, sent as reference type
        /// tickets with the ticket's ID, sender ID and sender name. On OK, the returned inbox
        /// record is added to the inbox binding source so it shows without another query.
        /// </summary>
        private void itemReply_RightClick(object sender, EventArgs e)
        {
            var ticketVO = (TicketVO)this.ticketBindingSource.Current;
            var refID = ticketVO.ID;
            var personID = ticketVO.PersonID;
            var refType = refTypeEnum.tickets;
            var personName = ticketVO.SenderName;
            var form = new frmSendTicketReply(refID, refType, personID, personName);
            if (DialogResult.OK == form.ShowDialog())
            {
                inboxBindingSource.Add(form.inboxVO);
            }
        }
    }
}
