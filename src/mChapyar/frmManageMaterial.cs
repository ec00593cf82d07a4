/*
 * Builds or edits a consumed-materials document with two parts: a list of order items and services
 * in tiles at the top, and a grid of material rows below whose prices must add up to the items'
 * total value. Items come in through PerformInsertingItems, PerformInsertingServices or
 * drag-and-drop, and each tile's Tag holds "refType|refID". Every change to the tiles re-runs
 * UpdateItemStatistics, which re-totals the value, rewrites the invoice note in the description
 * and re-prices the grid through updateDGVRows. A row's price follows its percent of that total
 * unless percent is -1, which marks a price typed by hand. CellValueChanged keeps percent and
 * price in step behind a re-entry guard, and VariableInitializing silences it during bulk fills.
 * Submit checks the rows and that the prices add up to the total, then in one transaction writes
 * the header, the item links, a warehouse document and one stock log row per material.
 */
using kalaLogClass = BELNOREL.ChapyarBT.BUS.kalaLogClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mChapyar.database_classes;
using Telerik.WinControls.UI;
using BELNOREL.Tools;
using mChapyar.utils_class;
using toolsSpace;
using Telerik.WinControls.UI.Data;
using System.Transactions;
using mChapyar.Properties;
using BELNOREL;
using Telerik.WinControls;
using mChapyar.user_control;
using BELNOREL.TypeExtension;
using inventoryDataSet = BELNOREL.ChapyarBT.inventoryDataSet;
using kalaCombinationClass = BELNOREL.ChapyarBT.BUS.kalaCombinationClass;

namespace mChapyar
{
    public partial class frmManageMaterial : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Point size used by every tile built in FillItems, PerformInsertingItems and
        /// PerformInsertingServices, so tiles look the same whichever path added them.
        /// </summary>
        private const float ItemFontSize = 8f;

        /// <summary>
        /// این فیلد نشان می دهد که در حال تغییر مقدار سلول در دیتاگرید هستیم یا خیر
        /// </summary>
        public Boolean Change_CellValueChanged { get; private set; }
        /// <summary>
        /// این فیلد زمانی که مقداردهی اولیه متغیرها رخ می دهد، فعال می گردد
        /// </summary>
        public Boolean VariableInitializing { get; private set; }
        /// <summary>
        /// متغیر یدکی که یدکی ست می شود در زمان اجرای فرم برای برگرداندن به فرم اصلی
        /// </summary>
        public Form mainParent = null;

        /// <summary>
        /// Load fills this with config.select(false, true), and its DEFAULTSTOREID preselects the
        /// store for a new document before edit mode can replace it.
        /// </summary>
        public configurationClass config = new configurationClass();

        /// <summary>
        /// Header record of the document. In edit mode Load reads description, date, store, items
        /// and materials from it, and submit either inserts it, taking the returned id as SanadID,
        /// or updates it under the existing SanadID.
        /// </summary>
        usingMaterialSanadClass umsc = new usingMaterialSanadClass();
        /// <summary>
        /// Reused by submit to insert one link row per tile, each with the document id, reference
        /// id, reference type, overall price and entry date.
        /// </summary>
        usingMaterialSanad_ItemsClass umsic = new usingMaterialSanad_ItemsClass();
        /// <summary>
        /// Reused by submit to insert one row per grid line, with width and height stored as
        /// entered alongside the isCM flag.
        /// </summary>
        usingMaterialSanad_MaterialsClass umsmc = new usingMaterialSanad_MaterialsClass();
        /// <summary>
        /// The caller can fill this before the form is shown; when it is non-empty, Load turns its
        /// entries into tiles, so a new document can open with items already chosen.
        /// </summary>
        public List<usingMaterialSanad_ItemsClass> umsicList = new List<usingMaterialSanad_ItemsClass>();

        /// <summary>
        /// Shared loaders used by the waste button, submit and the combination button. Each select
        /// overwrites the data of the item loaded before, so fields are read right after the select
        /// that filled them. UpdateItemStatistics and the insert methods use locals with the same
        /// names instead.
        /// </summary>
        orderItemsClass oic = new orderItemsClass();
        orderItemServicesClass oisc = new orderItemServicesClass();

        /// <summary>
        /// Warehouse document writer. Submit inserts one for a new material document, or finds and
        /// updates the one whose reference is this SanadID when editing.
        /// </summary>
        sanadAnbarClass sac = new sanadAnbarClass();
        /// <summary>
        /// Writes the stock movement rows in submit, one per grid line, each tied to the warehouse
        /// document id.
        /// </summary>
        kalaLogClass klc = new kalaLogClass();
        /// <summary>
        /// Loaded per grid line in submit, because its pricing type, unit id and amount-in-unit go
        /// into that line's stock log row.
        /// </summary>
        kalaClass kc = new kalaClass();
        /// <summary>
        /// این فیلد نشان می دهد که آیا فرم ثبت شده است یا خیر
        /// </summary>
        public Boolean submitted = false;
        /// <summary>
        /// شماره سند مواد مصرفی که در زمان اجرای فرم مقدار دهی می شود
        /// </summary>
        public int SanadID = -1;

        /// <summary>
        /// متن بخش توصیف قبلی. یدکی برای تغییر دادن سطر مربط به فاکتور ها در بازه توصیف سند
        /// </summary>
        private string prevDesc = "";

        public frmManageMaterial()
        {
            InitializeComponent();
        }

        private void frmManageMaterial_Load(object sender, EventArgs e)
        {
            try
            {
                // Both guards start cleared, so the first edit the user makes in the grid is
                // handled by dgvMaterials_CellValueChanged.
                Change_CellValueChanged = false;
                VariableInitializing = false;
                // The configuration has to be loaded before DEFAULTSTOREID is read a few lines
                // below.
                config.select(false, true);

                // The lookup tables are filled first because the kala-name and material-part combo
                // columns bind to them. IDs written into those cells later then show as names.
                this.kalaTableAdapter.FillByExtendedRow(this.chapYarDataSet.kala);
                this.materialPartsTableAdapter.Fill(this.inventoryDataSet.materialParts);

                // The store list is loaded before a store value is assigned, so the default store
                // id from the configuration can be matched.
                cmxStore.LoadDataSet();
                // The default date is taken from the database server's clock. Edit mode replaces
                // it below with the stored entry date.
                ucDatePicker1.SelectedDate = database_classes.dataBaseUtils.get_server_current_dateTime();
                cmxStore.SelectedValue = config.DEFAULTSTOREID;

                //وقتی ازاین فرم برای گزینه سند جدید نمایش داده می شود این اتفاق می افتد
                if (umsicList.Count > 0)
                {
                    // New-document path: the preset items become tiles, and UpdateItemStatistics
                    // sets the total and the invoice note.
                    FillItems(umsicList);
                }

                //اگر در حالت ویرایش باشیم این گزینه ها صدا زده می شوند
                if (SanadID != -1)
                {
                    // Edit mode. After this select the header fields and its ITEMS and MATERIALS
                    // lists are read, and the stored description, date and store replace the
                    // defaults set above.
                    umsc.select(SanadID, true);
                    txtDescription.Text = umsc.DESCRIPTION;
                    ucDatePicker1.SelectedDate = umsc.ENTRY_DATE;
                    cmxStore.SelectedValue = umsc.STORE_ID;
                    //آیتم ها و مواد مصرفی را از دیتابس می خوانیم
                    FillItems(umsc.ITEMS);
                    // Materials are filled after items on purpose. FillItems sets txtOverallPrice
                    // through UpdateItemStatistics, and the updateDGVRows call inside
                    // FillMaterials needs that total to price rows by percent.
                    FillMaterials(umsc.MATERIALS);
                }
            }
            catch (Exception ex)
            {
                // Any failure during loading is logged, and the form is then closed instead of
                // being shown half filled.
                errorHandler.writeError(classEnum.frmManageMaterial, subErrors.formLoad, ex, true);
                // Close is queued with BeginInvoke, so it runs after the Load handler has returned
                // and not in the middle of it.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// این متد، مواد مصرفی موجود در سند مواد مصرفی را از طریق دیتابس فراخوانی شده و در اینجا نمایش می دهد
        /// </summary>
        /// <param name="Materials"></param>
        private void FillMaterials(List<database_classes.usingMaterialSanad_MaterialsClass> Materials)
        {
            // The guard makes CellValueChanged ignore every assignment below. Without it, setting
            // kalaID would run fillCellValuesByKala and replace the stored width, height and qty
            // with the kala defaults, and setting price would turn percent into -1.
            VariableInitializing = true;
            foreach (database_classes.usingMaterialSanad_MaterialsClass c in Materials)
            {
                dgvMaterials.Rows.AddNew();
                // AddNew appends at the end, so the new row is always the last index.
                int index = dgvMaterials.Rows.Count - 1;
                dgvMaterials.Rows[index].Cells["kalaID"].Value = c.KALA_ID;
                // The name column's value member is id, so it gets the same kala id and shows the
                // matching name from the kala table.
                dgvMaterials.Rows[index].Cells["kalaName"].Value = c.KALA_ID;

                // Material part ids resolve against the full materialParts table filled in Load.
                // The per-kala filtering happens only while the cell is being edited.
                dgvMaterials.Rows[index].Cells["materialPartName"].Value = c.MATERIAL_PART_ID;

                dgvMaterials.Rows[index].Cells["width"].Value = c.WIDTH;
                dgvMaterials.Rows[index].Cells["height"].Value = c.HEIGHT;
                dgvMaterials.Rows[index].Cells["isCM"].Value = c.IS_CM;
                dgvMaterials.Rows[index].Cells["qty"].Value = c.QTY;
                dgvMaterials.Rows[index].Cells["percent"].Value = c.PERCENT;
                dgvMaterials.Rows[index].Cells["price"].Value = c.PRICE;
                dgvMaterials.Rows[index].Cells["perti"].Value = c.PERTI;
            }
            // Rows with a stored percent are re-priced against the current total. Rows saved with
            // percent -1 keep their stored price.
            updateDGVRows();
            VariableInitializing = false;
        }

        /// <summary>
        /// این متد، آیتم های موجود در سند مواد مصرفی را از طریق دیتابس فراخوانی شده و در اینجا نمایش می دهد
        /// </summary>
        /// <param name="Items"></param>
        private void FillItems(List<database_classes.usingMaterialSanad_ItemsClass> Items)
        {
            foreach (database_classes.usingMaterialSanad_ItemsClass c in Items)
            {
                Telerik.WinControls.UI.ListViewDataItem lvI = new Telerik.WinControls.UI.ListViewDataItem();
                // Tile tag format is the integer value of the reference type, a pipe and the
                // reference id. For example, service id 42 becomes
                // "(int)refTypeEnum.orderItemServices|42". haveIt, UpdateItemStatistics, the waste
                // button and submit all parse this format.
                lvI.Tag = (int)c.REF_TYPE + "|" + c.REF_ID;
                lvI.Text = c.SummaryInfo;
                lvI.TextAlignment = ContentAlignment.MiddleCenter;
                lvI.Font = new System.Drawing.Font("Tahoma", ItemFontSize, FontStyle.Bold);
                // Services get the service icon, and every other reference type gets the kala
                // icon.
                lvI.Image = c.REF_TYPE == utils_class.refTypeEnum.orderItemServices ? Properties.Resources.service1 : Properties.Resources.kala;

                rlvServices.Items.Add(lvI);
            }
            // Loading items changes the total, so statistics and row prices are refreshed once
            // after the whole list is added.
            UpdateItemStatistics();
        }

        /// <summary>
        /// بروز کردن وضعیت آمار و ارقام آیتم های درج شده در فرم
        /// </summary>
        public void UpdateItemStatistics()
        {
            // Local loaders shadow the fields of the same name, so recomputing statistics does not
            // disturb data the fields hold for other methods.
            orderItemsClass oic = new orderItemsClass();
            orderItemServicesClass oisc = new orderItemServicesClass();


            // Running sum of the value of all tiles. It starts at zero, so an empty list gives a
            // total of 0.
            decimal temp;
            temp = decimal.Zero;
            // Order ids in first-seen order, with no duplicates, used for the invoice note.
            List<int> OrderIDList = new List<int>();
            foreach (Telerik.WinControls.UI.ListViewDataItem lvi in rlvServices.Items)
            {
                string G = lvi.Tag.ToString();
                string[] txt_split = G.Split('|');
                // Splitting on the pipe gives the reference type in slot 0 and the id in slot 1,
                // matching the tag format built when tiles are added.
                utils_class.refTypeEnum refTYpe = (utils_class.refTypeEnum)Convert.ToInt32(txt_split[0]);
                int refID = Convert.ToInt32(txt_split[1]);

                // Order items add OVERALL_KALA_PRICE and services add OVERALL_PRICE. Tags of any
                // other reference type add nothing to the total.
                if (refTYpe == utils_class.refTypeEnum.orderItems)
                {
                    oic.select(refID, false, false);
                    temp += oic.OVERALL_KALA_PRICE;
                    // Two items of the same order add that order id only once, so items from
                    // orders 12, 12 and 15 give the list 12, 15.
                    if (!OrderIDList.Contains(oic.ORDER_ID)) OrderIDList.Add(oic.ORDER_ID);
                }
                else if (refTYpe == utils_class.refTypeEnum.orderItemServices)
                {
                    oisc.select(refID);
                    temp += oisc.OVERALL_PRICE;
                    if (!OrderIDList.Contains(oisc.ORDER_ID)) OrderIDList.Add(oisc.ORDER_ID);
                }
            }

            // The read-only total box is the value that percent rows are priced against and that
            // submit compares the grid sum with.
            this.txtOverallPrice.Text = temp.ToString();

            // The note lists the invoice ids joined by comma and space. With no tiles it still
            // holds the prefix with an empty list.
            string generatedDesc = "مربوط به فاکتور: " + string.Join(", ", OrderIDList);
            // The note from the previous call is swapped in place for the new one, so the rest of
            // any text the user typed stays. On the first call there is nothing to replace, so the
            // note is combined with the current text through AddToSet with a space separator.
            if (prevDesc != "") this.txtDescription.Text = this.txtDescription.Text.Replace(prevDesc, generatedDesc);
            else this.txtDescription.Text = this.txtDescription.Text.AddToSet(generatedDesc, " ");
            // Remembering the note lets the next call find and replace exactly this text. If the
            // user edits it by hand, Replace no longer finds it.
            prevDesc = generatedDesc;

            // A new total changes the price of every percent-based row, so the grid is re-priced
            // here.
            updateDGVRows();
        }

        /// <summary>
        /// این متد تمامی سطرهای دیتاگرید مواد مصرفی را چک کرده،در صورتی که از قبل ارزش آیتم هایی ازاین نوع مواد وجود داشته
        /// باشد، بر طبق مجموع ارزش های آیتم های کالاها، مجددا ارزش این قطعه از مواد را بازمحاسبه می کند
        /// </summary>
        public void updateDGVRows()
        {
            foreach (Telerik.WinControls.UI.GridViewRowInfo gvri in dgvMaterials.Rows)
            {
                // An empty percent cell converts to 0, so such a row gets a price of 0 and not a
                // skipped update.
                decimal percent = Convert.ToDecimal(gvri.Cells["percent"].Value);
                // -1 marks a price typed by hand, which dgvMaterials_CellValueChanged sets
                // whenever the price cell is edited, so the typed value is left alone.
                if (percent == -1)
                {
                    //در صورتی که ارزش این قطعه از کالا به صورت دستی وارد شده باشد،
                    //باید ارزش این قطعه از کالا دست نخورده بماند
                }
                else
                {
                    decimal price = txtOverallPrice.decimal_number;
                    // Price is the percent share of the total. With a total of 2,000,000 and
                    // percent 25, that is 2,000,000 / 100 * 25 = 500,000.
                    gvri.Cells["price"].Value = price / new decimal(100) * percent;
                }
            }
        }

        /// <summary>
        /// رخداد اضافه شدن سطر جدید به دیتاگرید مواد مصرفی
        /// </summary>
        /// <param name="dragRows"></param>
        public void rowAdded(IList<Telerik.WinControls.UI.GridViewRowInfo> dragRows)
        {
            //در صورت اضافه شدن سطر به صورت دستی
            UpdateItemStatistics();
        }

        private void dgvMaterials_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            BaseGridEditor editor = e.ActiveEditor as BaseGridEditor;
            if (editor != null)
            {
                RadItem item = editor.EditorElement as RadItem;
                // Every editor gets the character converter while it is open. The price column
                // also gets a KeyDown handler, and CellEndEdit removes both.
                item.KeyPress += new KeyPressEventHandler(EditorElement_KeyPress);
                if (e.Column.Name == "price")
                    item.KeyDown += new KeyEventHandler(EditorElement_KeyDown);
            }
        }

        private void EditorElement_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvMaterials_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            //عملا این دستور هایلایت سلول ها را از بین می برد چون تداخل نداشته باشیم
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);

            // Columns are styled by name, so renaming a column in the designer needs the same name
            // changed here.
            switch (e.Column.Name)
            {
                case "delete":
                    {
                        // Command cells are given their icon on every formatting pass, which also
                        // covers cell elements the grid reuses while scrolling.
                        GridCommandCellElement cel = e.CellElement as GridCommandCellElement;
                        if (cel != null)
                        {
                            cel.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                            cel.CommandButton.Image = global::mChapyar.Properties.Resources.delete;
                        }
                        break;
                    }
                case "calcPerti":
                    {
                        GridCommandCellElement cel = e.CellElement as GridCommandCellElement;
                        if (cel != null)
                        {
                            cel.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                            cel.CommandButton.Image = global::mChapyar.Properties.Resources.calc1;
                            cel.CommandButton.ToolTipText = "محاسبه پرتی";
                        }
                        break;
                    }
                case "radif":
                    // RowIndex -1 is the new-row line at the bottom and gets a fixed caption.
                    // Other rows show a one-based number, so row index 0 shows 1.
                    if (e.CellElement.RowIndex == -1) e.CellElement.Text = "جدید";
                    else
                        e.CellElement.Text = (e.CellElement.RowIndex + 1).ToString();
                    break;
                case "width":
                case "height":
                case "isCM":
                    try
                    {
                        // The area tooltip needs all four cells filled. Otherwise the cell keeps
                        // whatever tooltip it had.
                        if (e.Row.Cells["width"].Value != null &&
                            e.Row.Cells["height"].Value != null &&
                            e.Row.Cells["qty"].Value != null &&
                            e.Row.Cells["isCM"].Value != null)
                        {
                            Boolean isCM = Convert.ToBoolean(e.Row.Cells["isCM"].Value);

                            decimal width = Convert.ToDecimal(e.Row.Cells["width"].Value);
                            // When the row is in centimetres, width and height are divided by 100
                            // to get metres, so 250 cm becomes 2.5.
                            width = isCM ? width / new decimal(100) : width;
                            decimal height = Convert.ToDecimal(e.Row.Cells["height"].Value);
                            height = isCM ? height / new decimal(100) : height;
                            decimal qty = Convert.ToDecimal(e.Row.Cells["qty"].Value);

                            // Width, height and isCM cells show the row's area from
                            // PackingHelper.Area as a tooltip.
                            e.CellElement.ToolTipText = "متراژ: " + PackingHelper.Area(width, height, qty);
                        }
                    }
                    catch (Exception t)
                    {
                        errorHandler.writeError(classEnum.frmManageMaterial, subErrors.MasterTemplate_CellFormatting_widthHeightColumn, t);
                    }
                    break;
                case "qty":
                    try
                    {
                        // Each time a qty cell is formatted, the row's kala is read from the
                        // database to get its unit name and unit type.
                        if (e.Row.Cells["kalaID"].Value != null)
                        {
                            kalaClass kc = new kalaClass();
                            if (kc.select(Convert.ToInt32(e.Row.Cells["kalaID"].Value)))
                            {
                                e.CellElement.ToolTipText = kc.VAHED_NAME;
                                // Quantity-based kala show their qty cell white on red.
                                if (kc.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.quantity_based)
                                {
                                    e.CellElement.ForeColor = Color.White;
                                    e.CellElement.BackColor = Color.Red;
                                }
                                else
                                {
                                    // The else branch restores default colors, because the grid
                                    // reuses cell elements and a red cell would otherwise pass its
                                    // colors on to another row.
                                    e.CellElement.ForeColor = Color.Black;
                                    e.CellElement.BackColor = Color.Transparent;
                                }
                            }
                        }
                    }
                    catch (Exception q)
                    {
                        errorHandler.writeError(classEnum.frmManageMaterial, subErrors.MasterTemplate_CellFormatting_qtyColumn, q);
                    }
                    break;
                case "percent":
                case "price":
                    // Percent and price are the two linked money columns, and both are tinted so
                    // they stand out.
                    e.CellElement.BackColor = Color.LightSkyBlue;
                    break;
            }
        }

        private void MasterTemplate_CellEditorInitialized(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
            if (editor != null)
            {
                RadDropDownListEditorElement element = editor.EditorElement as RadDropDownListEditorElement;

                // Dropdown editors match typed text anywhere in the item names and append the best
                // suggestion.
                element.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                element.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
                // This handler is added on each editor initialization and is never removed in this
                // class.
                element.KeyPress += new KeyPressEventHandler(El_KeyPress);
                if (e.Column.Name == "materialPartName")
                {
                    // The material-part list is reloaded for each edit and narrowed to the row's
                    // kala. An empty kalaID passes -1 to FillByKalaID.
                    inventoryDataSet materialPartsDS = new inventoryDataSet();
                    materialPartsTableAdapter.FillByKalaID(materialPartsDS.materialParts, Convert.ToInt32(e.Row.Cells["kalaID"].Value ?? -1));
                    BindingSource BS_materialParts = new BindingSource();
                    BS_materialParts.DataSource = materialPartsDS;
                    // The table and column names for the binding are taken from the typed dataset,
                    // so they keep in step with the schema.
                    BS_materialParts.DataMember = materialPartsDS.materialParts.ToString();
                    element.DataSource = BS_materialParts;
                    element.DisplayMember = materialPartsDS.materialParts.nameColumn.ToString();
                    element.ValueMember = materialPartsDS.materialParts.idColumn.ToString();
                    element.SelectedValue = null;
                    // The selection is cleared first and then set back to the cell's current value
                    // against the new data source, so the editor opens on the stored part.
                    element.SelectedValue = (dgvMaterials.CurrentCell as GridCellElement).Value;
                }
            }
            else
            {
                GridSpinEditor spin_editor = e.ActiveEditor as GridSpinEditor;
                if (spin_editor != null)
                {
                    //برای اینکه مشکل وارد شدن مقدار خالی به دیتابیس برطرف شود
                    if (spin_editor.Value == null) spin_editor.Value = 0;
                    RadSpinEditorElement element = spin_editor.EditorElement as RadSpinEditorElement;
                    // Spin buttons are hidden, so values are only typed.
                    element.ShowUpDownButtons = false;
                }
            }
        }

        private void El_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character is passed through convertArabicToFarsiString. Convert.ToChar
            // needs the result to be exactly one character long.
            e.KeyChar = Convert.ToChar(toolsSpace.tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        private void EditorElement_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(toolsSpace.tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        private void MasterTemplate_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            BaseGridEditor editor = e.ActiveEditor as BaseGridEditor;
            if (editor != null)
            {
                RadItem item = editor.EditorElement as RadItem;
                // Handlers are removed with new delegates of the same methods. C# delegate
                // equality matches them, so handlers do not pile up on an editor that the grid
                // reuses.
                item.KeyPress -= new KeyPressEventHandler(EditorElement_KeyPress);
                if (e.Column.Name == "price")
                    item.KeyDown -= new KeyEventHandler(EditorElement_KeyDown);
            }
        }

        private void MasterTemplate_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row are ignored before the column switch runs.
                if (e.Row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo)
                    return;

                switch (e.Column.Name)
                {
                    case "delete":
                        {
                            // The new-row line has index -1 and cannot be deleted.
                            if (e.RowIndex == -1) return;
                            if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", this.TopMost) == DialogResult.Yes)
                            {
                                dgvMaterials.Rows.RemoveAt(e.RowIndex);
                                // The table element is refreshed after removal so the one-based
                                // row numbers in the radif column are drawn again.
                                dgvMaterials.TableElement.Update(GridUINotifyAction.StateChanged);
                            }
                            break;
                        }
                    case "calcPerti":
                        {
                            // Waste is only computed when the row has size, quantity, unit flag
                            // and kala. Otherwise the click does nothing.
                            if (e.Row.Cells["width"].Value != null && e.Row.Cells["height"].Value != null && e.Row.Cells["qty"].Value != null && e.Row.Cells["isCM"].Value != null
                                && e.Row.Cells["kalaID"].Value != null)
                            {
                                //محاسبه متراژ
                                decimal jamMetraj = decimal.Zero;
                                decimal jamQty = decimal.Zero;
                                // The loop adds up what the document's tiles already use. Order
                                // items add area times quantity, and services add only their
                                // quantity.
                                foreach (Telerik.WinControls.UI.ListViewDataItem lvi in rlvServices.Items)
                                {
                                    string G = lvi.Tag.ToString();
                                    string[] txt_split = G.Split('|');
                                    utils_class.refTypeEnum refTYpe = (utils_class.refTypeEnum)Convert.ToInt32(txt_split[0]);
                                    int refID = Convert.ToInt32(txt_split[1]);

                                    if (refTYpe == utils_class.refTypeEnum.orderItems)
                                    {
                                        oic.select(refID, false, false);
                                        // METRAJ_MORABA is multiplied by QTY, so an item of 2 with
                                        // quantity 3 adds 6 to jamMetraj.
                                        jamMetraj += oic.METRAJ_MORABA * oic.QTY;
                                        jamQty += oic.QTY;
                                    }
                                    else if (refTYpe == utils_class.refTypeEnum.orderItemServices)
                                    {
                                        oisc.select(refID);
                                        jamQty += oisc.QTY;
                                    }
                                }

                                Boolean isCM = Convert.ToBoolean(e.Row.Cells["isCM"].Value);
                                decimal width = Convert.ToDecimal(e.Row.Cells["width"].Value);
                                width = isCM ? width / new decimal(100) : width;
                                decimal height = Convert.ToDecimal(e.Row.Cells["height"].Value);
                                height = isCM ? height / new decimal(100) : height;
                                decimal qty = Convert.ToDecimal(e.Row.Cells["qty"].Value);

                                // The row's own area, after the same centimetre-to-metre
                                // conversion used for the tooltip.
                                decimal metraj = PackingHelper.Area(width, height, qty);

                                kalaClass kc = new kalaClass();
                                // The kala's unit type decides whether waste is measured in area
                                // or in count. A unit type that is neither changes nothing.
                                kc.select(Convert.ToInt32(e.Row.Cells["kalaID"].Value));
                                //تنظیم ضایعات
                                if (kc.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.metric_based)
                                {
                                    // Waste is the material area left after the items. For
                                    // example, 12 entered against 10 used gives 2, and 8 entered
                                    // against 10 is refused with a message.
                                    if (jamMetraj > metraj)
                                    {
                                        tools.showMessageBox("خطا", "متراژ وارد شده می‌بایست بیشتر یا مساوی متراژ آیتم‌های سند باشد", this.TopMost);
                                        return;
                                    }
                                    e.Row.Cells["perti"].Value = metraj - jamMetraj;
                                }
                                else if (kc.VAHED_TYPE == BELNOREL.ChapyarBT.BUS.vahedTypeEnum.quantity_based)
                                {
                                    // Count version of the same rule: 7 pieces against 5 used
                                    // gives waste 2, and 4 against 5 is refused.
                                    if (jamQty > qty)
                                    {
                                        tools.showMessageBox("خطا", "تعداد وارد شده می‌بایست بیشتر یا مساوی تعداد آیتم‌های سند باشد", this.TopMost);
                                        return;
                                    }
                                    e.Row.Cells["perti"].Value = qty - jamQty;
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageMaterial, subErrors.MasterTemplate_CellClick, ex, true);
            }
        }

        private void rlvServices_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag over the list is accepted as a move. What was dropped is checked only in
            // DragDrop.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// همه آیتم های موجود در فرم رو باید بررسی کنه که همچین آیتمی وجود داره یا نه
        /// </summary>
        /// <param name="_refID"></param>
        /// <returns>اگر وجود داشت درست و اگر وجود نداشت غلط بر می گرداند</returns>
        public bool haveIt(int _refID, utils_class.refTypeEnum _refType)
        {
            // Duplicate check against tiles already in the list. It works by rebuilding the tag
            // string and comparing it exactly, so it only matches tags in the same "type|id" form.
            foreach (Telerik.WinControls.UI.ListViewDataItem lvi in rlvServices.Items)
            {
                string G = lvi.Tag.ToString();
                if (G == ((int)_refType) + "|" + _refID.ToString())
                    return true;
            }
            return false;
        }

        private void rlvServices_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                //در صورتی که به فرم منتقل شده لیست آیتم ها باشه
                Telerik.WinControls.UI.ListViewDataItem draggedItem = (e.Data.GetData(typeof(Telerik.WinControls.UI.ListViewDataItem)) as Telerik.WinControls.UI.ListViewDataItem);
                // If the drop does not carry a ListViewDataItem, the list stays empty and the call
                // below only refreshes statistics.
                List<int> services = new List<int>();
                if (draggedItem != null)
                {
                    // The dragged tile's Tag is read as a single integer and treated as an order
                    // item service id, not in this list's "type|id" form.
                    int orderItemID = Convert.ToInt32(draggedItem.Tag);
                    services.Add(orderItemID);
                }

                // Dropped services go through the same checks as PerformInsertingServices: already
                // in a document, already listed, pre-invoice and non-sell order.
                PerformInsertingServices(services);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageMaterial, subErrors.rlvServices_DragDrop, ex, true);
            }
        }

        private void rlvServices_ItemRemoved(object sender, ListViewItemEventArgs e)
        {
            // Removing a tile changes the total, the invoice note and every percent-based price,
            // so all of them are recomputed.
            UpdateItemStatistics();
        }

        /// <summary>
        /// بعد از ایجاد شدن تغییر در سطر هایی که کاربر در اینجا وارد کرده است
        /// </summary>
        /// <param name="e"></param>
        private void dgvMaterials_CellValueChanged(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                // Assignments inside this handler fire it again. The flag makes those nested calls
                // return at once, and VariableInitializing does the same during bulk fills.
                if (Change_CellValueChanged || VariableInitializing) return;
                // Set after the check, and cleared in finally on every path, including the early
                // returns below.
                Change_CellValueChanged = true;

                kalaClass kc = new kalaClass();
                switch (e.Column.Name)
                {
                    //زمانی که سلول نوع کالا تغییر می کند
                    case "kalaID":
                        // An empty kala id cell is reported and nothing else is changed.
                        if (e.Row.Cells[e.ColumnIndex].Value == null) { tools.showMessageBox("خطا", "هیچ عددی وارد نشده است", this.TopMost); return; }
                        // The cell value is cast straight to int because the kalaID column's data
                        // type is int.
                        if (kc.select((int)e.Row.Cells[e.ColumnIndex].Value))
                        {
                            // The name column is kept in step with the typed id. That nested
                            // change is swallowed by the guard, so it does not run
                            // fillCellValuesByKala a second time.
                            e.Row.Cells["kalaName"].Value = (int)e.Row.Cells[e.ColumnIndex].Value;
                            // Picking a kala resets width, height, qty, isCM and waste to that
                            // kala's defaults. Percent and price are left as they are.
                            fillCellValuesByKala(e);
                        }
                        else
                            tools.showMessageBox("خطا", "این کالا وجود ندارد", this.TopMost);
                        break;
                    case "kalaName":
                        // A cleared or empty selection counts as no choice and is reported instead
                        // of changing the id.
                        Boolean IsChange = e.Row.Cells[e.ColumnIndex].Value != null && e.Row.Cells[e.ColumnIndex].Value.ToString() != "";
                        if (IsChange)
                        {
                            // The combo value is the kala id, so it is copied into the id column
                            // before the defaults are loaded.
                            e.Row.Cells["kalaID"].Value = Convert.ToInt32(e.Row.Cells[e.ColumnIndex].Value);
                            fillCellValuesByKala(e);
                        }
                        else tools.showMessageBox("خطا", "کالا به درستی انتخاب نشده است", this.TopMost);
                        break;
                    //اگر درصد تغییر کند، خود به خود به مبلغ تبدیل خواهد شد
                    case "percent":
                        // Percent -1 is the hand-entered marker set by the price branch, and
                        // returning here keeps that price unchanged.
                        decimal percent = Convert.ToDecimal(e.Row.Cells[e.ColumnIndex].Value);
                        if (percent == -1)
                        {
                            return;
                        }
                        // Same formula as updateDGVRows. With a total of 1,000,000 and percent 30,
                        // the price becomes 300,000.
                        decimal price = (txtOverallPrice.decimal_number / new decimal(100)) * percent;
                        e.Row.Cells["price"].Value = price;
                        break;
                    //اگر مبلغ تغییر کند خود به خود درصد تغییر خواهد کرد
                    case "price":
                        decimal value = -1;
                        // A hand-typed price sets percent to -1, so later total changes in
                        // updateDGVRows leave this price alone.
                        e.Row.Cells["percent"].Value = value;
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageMaterial, subErrors.dgvMaterials_CellValueChanged, ex, true);
            }
            finally
            {
                // Cleared whatever path was taken, so one failed edit cannot block every later
                // edit.
                Change_CellValueChanged = false;
            }
        }

        /// <summary>
        /// در زمانی که یک کالا در سطر و سلول جاری فرم دیتاگرید تغییر می کند، مجموعه ویژگی های پیش فرض آن ، به صورت مجموعه ویژگی
        /// های کالا مقداردهی می شوند
        /// </summary>
        /// <param name="e"></param>
        private void fillCellValuesByKala(Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            //مقدار دهی ویژگی های سلول ها از دیتابس
            int kalaID = Convert.ToInt32(e.Row.Cells[e.ColumnIndex].Value);
            // The kala id is read from whichever column fired the event. Both kalaID and kalaName
            // hold the id, so either caller works.
            kalaClass kala = new kalaClass();
            kala.select(kalaID);
            e.Row.Cells["width"].Value = kala.DEFAULT_WIDTH;
            e.Row.Cells["height"].Value = kala.DEFAULT_HEIGHT;
            e.Row.Cells["qty"].Value = kala.DEFAULT_QTY;
            // The row is in centimetres only when the kala's DEFAULT_METRAJ is 2. Any other value
            // means metres.
            e.Row.Cells["isCM"].Value = (kala.DEFAULT_METRAJ == 2);
            // Waste goes back to 0 because the old figure belonged to the previous kala.
            e.Row.Cells["perti"].Value = 0;
        }

        private void dgvMaterials_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys typed on the grid itself, outside an editor, get the same character conversion.
            e.KeyChar = Convert.ToChar(toolsSpace.tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        private void dgvMaterials_Click(object sender, EventArgs e)
        {
        }

        private void chapyarRadGridView1_CellKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void frmManageMaterial_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F2 and Escape reach the form even when a child control has
            // focus. They run the same code as the Submit and Cancel buttons.
            if (KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Escape, e))
            {
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Space, e))
            {
                // Space in a price cell fills it with whatever part of the total is still
                // unassigned.
                if (dgvMaterials.CurrentCell != null)
                {
                    if (dgvMaterials.CurrentCell.ColumnInfo.Name == "price")
                    {
                        decimal temp;
                        temp = decimal.Zero;
                        // All rows except the current one are added up, and empty prices are
                        // skipped.
                        foreach (GridViewRowInfo gvri in dgvMaterials.Rows)
                        {
                            if (gvri.Cells["price"].Value != null)
                                if (gvri.Index != dgvMaterials.CurrentCell.RowIndex)
                                    temp += Convert.ToDecimal(gvri.Cells["price"].Value);
                        }
                        // Remainder example: with a total of 1000 and other rows priced 300 and
                        // 200, the current cell gets 500.
                        decimal perti = txtOverallPrice.decimal_number - temp;
                        dgvMaterials.CurrentCell.Value = perti.ToString();
                    }
                }
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                //بررسی وجود مقدار در تمامی سلول های دیتاگرید
                foreach (Telerik.WinControls.UI.GridViewRowInfo row in dgvMaterials.Rows)
                {
                    foreach (Telerik.WinControls.UI.GridViewCellInfo cellInfo in row.Cells)
                    {
                        // Row number, material part, the two command columns and waste may stay
                        // empty. Every other cell must have a value.
                        if (cellInfo.ColumnInfo.Name == "radif" || cellInfo.ColumnInfo.Name == "materialPartName" || cellInfo.ColumnInfo.Name == "delete" || cellInfo.ColumnInfo.Name == "calcPerti" || cellInfo.ColumnInfo.Name == "perti") continue;

                        if (cellInfo.Value == null)
                        {
                            // Row and column are given as zero-based indexes, and the method stops
                            // at the first empty cell it finds.
                            tools.showMessageBox("خطا", "خطا در سطر " + row.Index + " و ستون " + cellInfo.ColumnInfo.Index, this.TopMost);
                            return;
                        }
                    }
                }

                //بررسی مجموع مبالغ مربوط به هر سطر و مقایسه آن با مجموع سند
                decimal sum = decimal.Zero;
                // All row prices are summed. Rows with no price add nothing.
                foreach (Telerik.WinControls.UI.GridViewRowInfo gvri in dgvMaterials.Rows)
                {
                    if (gvri.Cells["price"].Value != null)
                    {
                        decimal temp = Convert.ToDecimal(gvri.Cells["price"].Value);
                        sum += temp;
                    }
                }

                // The sum must equal the total exactly as a decimal. For example, 999,999.99
                // against 1,000,000 is refused.
                if (sum != txtOverallPrice.decimal_number)
                {
                    tools.showMessageBox("خطا", "جمع ارزش‌های وارد شده با ارزش کلی فروش برابر نیست.", this.TopMost);
                    return;
                }

                // Everything below runs in one transaction. If an exception skips Complete, the
                // scope is disposed without committing and nothing is written.
                using (TransactionScope transaction = dataBaseUtils.getTransaction())
                {

                    //ثبت سند
                    Boolean isUpdating = SanadID != -1;
                    // A new document is inserted and its id is kept in SanadID. An existing one is
                    // updated in place.
                    if (!isUpdating)
                    {
                        SanadID = umsc.insert(
                            txtDescription.Text,
                            txtOverallPrice.decimal_number,
                            ucDatePicker1.SelectedDate.Value,
                            cmxStore.SelectedInt,
                            false);
                    }
                    else
                    {
                        umsc.update(
                            SanadID,
                            txtDescription.Text,
                            txtOverallPrice.decimal_number,
                            ucDatePicker1.SelectedDate.Value,
                            cmxStore.SelectedInt);
                    }

                    //حذف پیوند هایی که به این سند وصل شده اند
                    umsc.deleteDependancy(SanadID);

                    //ثبت اقلام
                    foreach (Telerik.WinControls.UI.ListViewDataItem lvi in rlvServices.Items)
                    {
                        // Tags use the "type|id" form, parsed the same way as in
                        // UpdateItemStatistics.
                        string G = lvi.Tag.ToString();
                        string[] txt_split = G.Split('|');
                        utils_class.refTypeEnum refTYpe = (utils_class.refTypeEnum)Convert.ToInt32(txt_split[0]);
                        int refID = Convert.ToInt32(txt_split[1]);

                        decimal overallPrice = decimal.Zero;

                        if (refTYpe == utils_class.refTypeEnum.orderItems)
                        {
                            // Each order item is marked as having consumed materials, and its
                            // overall kala price is copied into the link row.
                            oic.select(refID);
                            overallPrice = oic.OVERALL_KALA_PRICE;
                            oic.updateColumnRelateToColumn(orderItemsEnum.haveUsingMaterials.ToString(), orderItemsEnum.id.ToString(), true, refID, false, false);
                            // When a parent form is set, it is cast to frmManageOrderItems and
                            // refreshed so it sees the new flag. The cast needs the parent to be
                            // of that type.
                            if (mainParent != null)
                            {
                                ((BELNOREL.ChapyarForms.frmManageOrderItems)mainParent).RefreshDatabaseOnly();
                            }
                        }
                        else if (refTYpe == utils_class.refTypeEnum.orderItemServices)
                        {
                            oisc.select(refID);
                            overallPrice = oisc.OVERALL_PRICE;
                            // Services get the same haveUsingMaterials flag and give their overall
                            // price to the link row.
                            oisc.updateColumnRelateToColumn(orderItemServicesEnum.haveUsingMaterials.ToString(), orderItemServicesEnum.id.ToString(), true, refID);
                        }

                        // Links are inserted again after the old ones were removed just above, so
                        // editing replaces the whole set.
                        umsic.insert(
                            SanadID,
                            refID,
                            refTYpe,
                            overallPrice,
                            ucDatePicker1.SelectedDate.Value);
                    }

                    // Receives the warehouse document id that every stock log row below is
                    // attached to.
                    int SanadAnbarID = -1;

                    if (!isUpdating)
                    {
                        // A new document also gets a new warehouse document, whose description is
                        // built from the document number and the description text.
                        SanadAnbarID =
                            sac.insert(this.SanadID,
                            utils_class.refTypeEnum.usingMaterialSanad,
                            "سند مواد مصرفی به شماره " + this.SanadID + " " + txtDescription.Text,
                            StuffTypeEnum.Initiator,
                            ucDatePicker1.SelectedDate.Value);
                    }
                    else
                    {
                        // In edit mode the existing warehouse document is found by this document's
                        // id and type, and its date and description are brought up to date.
                        sac.selectByRefIDRefType(this.SanadID, utils_class.refTypeEnum.usingMaterialSanad, false);
                        SanadAnbarID = sac.ID;
                        sac.updateByRefIDRefType(this.SanadID, utils_class.refTypeEnum.usingMaterialSanad, ucDatePicker1.SelectedDate.Value,
                            "سند مواد مصرفی به شماره " + this.SanadID + " " + txtDescription.Text);
                    }

                    //حذف تمامی لوازم و پیوند هایی که به این لوازم وصل شده بودند
                    sac.deleteDependancyByRefIDRefType(this.SanadID, utils_class.refTypeEnum.usingMaterialSanad);

                    //ثبت قطعات
                    foreach (Telerik.WinControls.UI.GridViewRowInfo row in dgvMaterials.Rows)
                    {
                        int kalaID = Convert.ToInt32(row.Cells["kalaID"].Value);
                        // The shared kc field is loaded per row, so its pricing and unit fields
                        // belong to the current row.
                        kc.select(kalaID);

                        // An empty material part cell converts to 0, and the combination button
                        // stores -1 here.
                        int materialPartName = Convert.ToInt32(row.Cells["materialPartName"].Value);

                        Boolean isCM = Convert.ToBoolean(row.Cells["isCM"].Value);

                        decimal width = Convert.ToDecimal(row.Cells["width"].Value);
                        // The metre values are used for area and the stock log. The raw width and
                        // height are saved with the isCM flag.
                        decimal orderItemWidth = isCM ? width / new decimal(100) : width;


                        decimal height = Convert.ToDecimal(row.Cells["height"].Value);
                        decimal orderItemHeight = isCM ? height / new decimal(100) : height;


                        decimal qty = Convert.ToDecimal(row.Cells["qty"].Value);
                        decimal percent = Convert.ToDecimal(row.Cells["percent"].Value);
                        decimal price = Convert.ToDecimal(row.Cells["price"].Value);
                        // Waste may be empty, and it is saved as 0 in that case.
                        decimal perti = Convert.ToDecimal(row.Cells["perti"].Value ?? 0);

                        umsmc.insert(this.SanadID, kalaID, materialPartName, width, height, isCM, qty, percent, price,
                            ucDatePicker1.SelectedDate.Value, perti);

                        decimal stuffPrice = decimal.Zero;

                        // Area for all pieces, used to turn a price into a price per unit of area.
                        decimal metraj = PackingHelper.Area(orderItemWidth, orderItemHeight, qty);

                        // Area of a single piece. It goes into the stock log in its own field.
                        decimal metrajForUnitPrice = PackingHelper.Area(orderItemWidth, orderItemHeight, decimal.One);

                        // The unit price depends on how the kala is priced. Area-based divides by
                        // the total area, quantity-based divides by qty (for example, a price of
                        // 600 for 3 pieces gives 200), and formula-based keeps the whole price.
                        if (kc.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.metric_based)
                        {
                            stuffPrice = price / metraj;
                        }
                        else if (kc.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.quantity_based)
                        {
                            stuffPrice = price / qty;
                        }
                        else if (kc.PRICE_CALC_TYPE == database_classes.priceCalcTypeEnum.formula_based)
                        {
                            stuffPrice = price;
                        }

                        //کم کردن تعداد این کالا از مجموع موجودی انبار خاص و مجموع موجودی انبار کلی
                        klc.insert(
                                SanadAnbarID,
                                kalaID,
                                cmxStore.SelectedInt,
                                this.SanadID, (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)utils_class.refTypeEnum.usingMaterialSanad,
                                decimal.Zero,//قیمت خرید
                                decimal.Zero,
                                decimal.Zero,
                                decimal.Zero,
                                decimal.Zero,
                                decimal.Zero,
                                decimal.Zero,
                                decimal.Zero,
                                orderItemWidth,
                                orderItemHeight,
                                metrajForUnitPrice,
                                qty,
                                kc.AMOUNT_IN_VAHED,
                                qty,
                                stuffPrice,
                                price,
                                -1,
                                BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Kala,
                                -1,
                                kc.VAHED_ID,
                                kalaID,
                                decimal.Zero,
                                kc.AMOUNT_IN_VAHED,
                                MathOperationTypeEnum.Subtraction,
                                MathOperationTypeEnum.Addition,
                                decimal.Zero,
                            //------------ویژگی جدید برای این که در گزارشات مانده بدست بیاید گذاشتیم--------
                                qty * kc.AMOUNT_IN_VAHED,
                                "", (BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum)kc.PRICE_CALC_TYPE,
                                ucDatePicker1.SelectedDate.Value);
                    }

                    // Commits only after the header, links, warehouse document and every stock row
                    // have been written.
                    transaction.Complete();

                    // Closing here means the form only closes after a successful save. On failure
                    // the error is logged and the form stays open.
                    Close();
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageMaterial, subErrors.btnSubmit_Click, ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves submitted false and closes without writing anything.
            submitted = false;
            Close();
        }

        private void ucSelectItem1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
        }

        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            // Selected tiles are copied into a separate list first, because removing tiles changes
            // SelectedItems while it is being walked.
            if (rlvServices.SelectedItems.Count > 0)
            {
                List<Telerik.WinControls.UI.ListViewDataItem> items = new List<Telerik.WinControls.UI.ListViewDataItem>();
                for (int i = 0; i < rlvServices.SelectedItems.Count; i++)
                {
                    items.Add(rlvServices.SelectedItems[i]);
                }
                for (int i = 0; i < items.Count; i++)
                {
                    rlvServices.Items.Remove(items[i]);
                }
                // One final refresh after all removals.
                UpdateItemStatistics();
            }
        }

        private void btnCalcWithKalaCombination_Click(object sender, EventArgs e)
        {
            //Check if module is active or not
            if (!mySettingClass.isModuleActive(ModulesEnum.کالای_ترکیبی))
            {
                // The combination feature needs its module enabled in the settings. Otherwise a
                // message is shown and nothing is added.
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                return;
            }

            // Only selected tiles are expanded, and tiles of any type other than order item are
            // skipped.
            if (rlvServices.SelectedItems.Count > 0)
            {
                foreach (Telerik.WinControls.UI.ListViewDataItem lvi in rlvServices.SelectedItems)
                {
                    string G = lvi.Tag.ToString();
                    string[] txt_split = G.Split('|');
                    utils_class.refTypeEnum refTYpe = (utils_class.refTypeEnum)Convert.ToInt32(txt_split[0]);
                    int refID = Convert.ToInt32(txt_split[1]);

                    if (refTYpe == utils_class.refTypeEnum.orderItems)
                    {
                        oic.select(refID, false, false);
                        oic.KALA.select(oic.KALA_ID);
                        // Only items whose kala is made from other kala are expanded.
                        if (oic.KALA.IS_COMBINED_OF)
                        {
                            kalaCombinationClass kcc = new kalaCombinationClass();
                            // The component rows are read over a connection that is opened just
                            // for this list and closed right after.
                            kcc.openConnection();
                            List<kalaCombinationClass> listOfKalaCombination =
                                kcc.getList(kcc.selectRelToColumn(
                                kalaCombinationEnum.mainKalaID.ToString(),
                                oic.KALA_ID));
                            kcc.closeConnection();

                            // Bulk fill: the guard stops CellValueChanged from replacing the
                            // computed sizes with kala defaults.
                            VariableInitializing = true;
                            foreach (kalaCombinationClass cc in listOfKalaCombination)
                            {
                                //عرض و ارتفاع 
                                decimal orderWidth = oic.IS_CM ? oic.WIDTH / new decimal(100) : oic.WIDTH;
                                // The order item's size is converted to metres before
                                // getRealProperty works out the component's size.
                                decimal orderHeight = oic.IS_CM ? oic.HEIGHT / new decimal(100) : oic.HEIGHT;

                                //افزودن سطر جدید
                                dgvMaterials.Rows.AddNew();
                                int index = dgvMaterials.Rows.Count - 1;

                                //محاسبه عرض و ارتفاع و تعداد
                                List<decimal> result = kcc.getRealProperty(orderWidth, orderHeight, oic.QTY, cc);
                                // getRealProperty returns width, height and quantity in slots 0, 1
                                // and 2. Each component's kala id goes into both the id and the
                                // name column.
                                dgvMaterials.Rows[index].Cells["kalaID"].Value = cc.COMBINED_OF_KALA_ID;
                                dgvMaterials.Rows[index].Cells["kalaName"].Value = cc.COMBINED_OF_KALA_ID;
                                // -1 means no material part has been chosen yet.
                                dgvMaterials.Rows[index].Cells["materialPartName"].Value = -1;
                                dgvMaterials.Rows[index].Cells["width"].Value = result[0];
                                dgvMaterials.Rows[index].Cells["height"].Value = result[1];
                                // Sizes are already in metres, so the row is marked as not
                                // centimetres.
                                dgvMaterials.Rows[index].Cells["isCM"].Value = false;
                                dgvMaterials.Rows[index].Cells["qty"].Value = result[2];
                                // Percent 0 means updateDGVRows gives these rows a price of 0, and
                                // the user has to share out the value by hand.
                                dgvMaterials.Rows[index].Cells["percent"].Value = 0;
                                dgvMaterials.Rows[index].Cells["price"].Value = 0;
                                dgvMaterials.Rows[index].Cells["perti"].Value = 0;

                                index++;
                            }
                            // Prices are recomputed once after every component row has been added,
                            // and then the guard is lifted.
                            updateDGVRows();
                            VariableInitializing = false;
                        }
                    }
                }
            }
        }

        #region پیوند های موقت

        public int ItemCount
        {
            // Number of tiles currently listed, so callers can tell whether anything has been
            // added.
            get { return rlvServices.Items.Count; }
        }

        public void PerformClose()
        {
            // Closing from outside goes through the cancel path, which leaves submitted false.
            btnCancel_Click(null, null);
        }

        public void PerformInsertingItems(List<int> orderItemIDs, Boolean service)
        {
            // Each order item id is loaded into a fresh local and checked before a tile is added.
            foreach (int id in orderItemIDs)
            {
                orderItemsClass oic = new orderItemsClass();
                oic.select(id, false, false);
                usingMaterialSanad_ItemsClass umsic = new usingMaterialSanad_ItemsClass();
                // An item that already belongs to a saved document is reported together with that
                // document's number.
                if (umsic.selectByRefIDRefType(id, utils_class.refTypeEnum.orderItems))
                {
                    tools.showMessageBox("خطا", "از قبل برای آیتم " + oic.KALA_NAME.AddToSet(oic.CAPTION, " / ") + " سند مواد مصرفی به شماره " + umsic.USING_MATERIAL_SANAD_ID + " زده شده است", this.TopMost);
                }
                else
                {
                    // An item already in the list is skipped.
                    if (haveIt(id, utils_class.refTypeEnum.orderItems)) { tools.showMessageBox("خطا", "این آیتم قبلا وارد شده است", this.TopMost); continue; }
                    // Only the order's pre-invoice flag and order type are loaded, because those
                    // are the two conditions checked next.
                    oic.ORDER.SelectColumns(oic.ORDER_ID, orderEnum.IsPishFactor, orderEnum.orderType);

                    // Items on a pre-invoice are refused until it becomes an invoice, and items on
                    // orders other than sell orders are refused as well.
                    if (oic.ORDER.IS_PISH_FACTOR)
                    {
                        tools.showMessageBox("خطا", "این آیتم (" + oic.KALA_NAME.AddToSet(oic.CAPTION, " / ") + ") متعلف به پیش‌فاکتور است و بعد از تبدیل شدن به فاکتور امکان ثبت مواد مصرفی برای آن وجود دارد", this.TopMost);
                        continue;
                    }
                    if (oic.ORDER.ORDER_TYPE != orderTypeEnum.sell)
                    {
                        tools.showMessageBox("خطا", "این آیتم (" + oic.KALA_NAME.AddToSet(oic.CAPTION, " / ") + ") مربوط به فاکتور فروش نیست. مواد مصرفی فقط برای فاکتورهای فروش کارایی دارد", this.TopMost);
                        continue;
                    }

                    ListViewDataItem lvI = new ListViewDataItem();
                    // Same "type|id" tag form that haveIt and the other parsers expect.
                    lvI.Tag = (int)refTypeEnum.orderItems + "|" + id;
                    lvI.Text = oic.SummaryInfo;
                    lvI.TextAlignment = ContentAlignment.MiddleCenter;
                    lvI.Font = new System.Drawing.Font("Tahoma", ItemFontSize, FontStyle.Bold);
                    lvI.Image = Properties.Resources.kala;

                    rlvServices.Items.Add(lvI);
                    // When services are requested, the item's services are read and kept on the
                    // item object for the call below.
                    if (service)
                    {
                        orderItemServicesClass oisc = new orderItemServicesClass();
                        oisc.openConnection();
                        oic.ORDER_ITEM_SERVICES = oisc.getList(oisc.selectRelToOrderItemID(id, refTypeEnum.orderItems));
                        oisc.closeConnection();
                    }
                }

                // The item's services go through the service checks, which include the duplicate
                // and already-in-a-document checks.
                if (service) PerformInsertingServices(oic.ORDER_ITEM_SERVICES);
            }

            // One refresh of total, note and prices after the whole batch.
            UpdateItemStatistics();
        }

        public void PerformInsertingServices(List<int> services)
        {
            List<orderItemServicesClass> lstosc = new List<orderItemServicesClass>();
            foreach (int id in services)
            {
                orderItemServicesClass oisc = new orderItemServicesClass();
                oisc.select(id);
                // Only services that belong to an order item have their order's pre-invoice flag
                // and type loaded here, through the item.
                if (oisc.REF_TYPE == refTypeEnum.orderItems)
                {
                    oisc.ORDER_ITEM.ORDER.SelectColumns(oisc.ORDER_ITEM.ORDER_ID, orderEnum.IsPishFactor, orderEnum.orderType);
                }
                lstosc.Add(oisc);
            }

            // The overload does the checks and adds the tiles. It also refreshes statistics, so
            // the call below runs that refresh a second time.
            PerformInsertingServices(lstosc);

            UpdateItemStatistics();
        }

        public void PerformInsertingServices(List<orderItemServicesClass> services)
        {
            foreach (orderItemServicesClass oisc in services)
            {
                usingMaterialSanad_ItemsClass umsic = new usingMaterialSanad_ItemsClass();
                // A service that already belongs to a saved document is reported with that
                // document's number and skipped.
                if (umsic.selectByRefIDRefType(oisc.ID, utils_class.refTypeEnum.orderItemServices))
                {
                    tools.showMessageBox("خطا", "از قبل برای خدمت " + oisc.SERVICE_NAME + " سند مواد مصرفی به شماره " + umsic.USING_MATERIAL_SANAD_ID + " زده شده است", this.TopMost);
                    continue;
                }

                // A service already shown as a tile is skipped.
                if (haveIt(oisc.ID, refTypeEnum.orderItemServices)) { tools.showMessageBox("خطا", "این خدمت قبلا وارد شده است", this.TopMost); continue; }

                // Services on a pre-invoice are refused until it becomes an invoice.
                if (oisc.ORDER.IS_PISH_FACTOR)
                {
                    tools.showMessageBox("خطا", "این خدمت (" + oisc.SERVICE_NAME + ") متعلف به پیش‌فاکتور است و بعد از تبدیل شدن به فاکتور امکان ثبت مواد مصرفی برای آن وجود دارد", this.TopMost);
                    continue;
                }
                if (oic.ORDER.ORDER_TYPE != orderTypeEnum.sell)
                {
                    tools.showMessageBox("خطا", "این خدمت (" + oisc.SERVICE_NAME + ") مربوط به فاکتور فروش نیست. مواد مصرفی فقط برای فاکتورهای فروش کارایی دارد", this.TopMost);
                    continue;
                }

                ListViewDataItem lvI = new ListViewDataItem();
                // Tag uses the service id with the service reference type, in the "type|id" form.
                lvI.Tag = (int)refTypeEnum.orderItemServices + "|" + oisc.ID;
                lvI.Text = oisc.SummaryInfo;
                lvI.TextAlignment = ContentAlignment.MiddleCenter;
                lvI.Font = new System.Drawing.Font("Tahoma", ItemFontSize, FontStyle.Bold);
                lvI.Image = Properties.Resources.service1;

                rlvServices.Items.Add(lvI);
            }

            // One refresh after all services are handled, so the total includes every newly added
            // tile.
            UpdateItemStatistics();
        }

        #endregion

        private void dgvMaterials_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // The context menu on data cells is emptied. Other parts of the grid keep their
            // default menu.
            if (e.ContextMenuProvider is GridDataCellElement)
            {
                e.ContextMenu.Items.Clear();
            }
        }

        private void MasterTemplate_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            if (sender is GridHeaderCellElement)
            {
                // Header cells show their own caption as a tooltip, which helps when a narrow
                // column cuts the header text short.
                e.ToolTipText = ((GridHeaderCellElement)sender).Text;
            }
        }

        private void frmManageMaterial_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// این فیلد نشان می دهد که آیا فرم درحال فعال شدن است یا خیر
        /// </summary>
        public Boolean thisActivating = false;

        private void frmManageMaterial_Leave(object sender, EventArgs e)
        {
            // When the form loses focus and thisActivating is false, the parent form, if one is
            // set, is brought forward.
            if (!thisActivating)
            {
                if (this.mainParent != null)
                    mainParent.Activate();
            }
        }
    }
}
