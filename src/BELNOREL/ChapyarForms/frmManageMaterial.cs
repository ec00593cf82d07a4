/*
 * Lets the user build or edit one consumed-materials document. The top list holds the
 * sales-invoice items and services the document covers. The grid holds the materials used, and
 * each material row carries a share of the combined sale value. Items enter through the Perform*
 * methods, through drag and drop, or through umsicList and SanadID, which Load reads. Every change
 * to the list goes through UpdateItemStatistics, which recomputes the total and the description
 * and then reprices every grid row. Two flags keep the grid's own value writes from re-running
 * CellValueChanged. On submit, one transaction rewrites the document, its links, its warehouse
 * document and the kala log rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Telerik.WinControls.UI;
using BELNOREL.ExceptionManager;
using Telerik.WinControls;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.UserControls;
using System.Data;
using Telerik.WinControls.UI.Menu;
using System.Drawing;
using System.Transactions;
using BELNOREL.Tools;
using ChapyarHelper.ChapyarSystem.Enums;
using toolsSpace;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    public partial class frmManageMaterial : MyRadForm
    {
        #region Variables

        /// <summary>
        /// Point size of the bold Tahoma font used for every list entry, whether it comes from
        /// FillItems or from either Perform* method.
        /// </summary>
        private const float ItemFontSize = 8f;

        /// <summary>
        /// Re-entrancy guard for dgvMaterials_CellValueChanged. It is true while that handler is
        /// writing other cells of the same row, so those writes don't start the handler again.
        /// </summary>
        public bool Change_CellValueChanged { get; private set; }
        /// <summary>
        /// True while rows are filled by code, in FillMaterials or in the combination button. It
        /// makes CellValueChanged ignore those writes, so kala defaults don't overwrite the values
        /// just loaded.
        /// </summary>
        public bool VariableInitializing { get; private set; }
        /// <summary>
        /// Form notified and reactivated by this one; btnSubmit_Click casts it to
        /// frmManageOrderItems, so any non-null value must be of that type.
        /// </summary>
        public Form mainParent=null;
        /// <summary>
        /// Filled in Load by select(false, true); its DEFAULTSTOREID is the preselected store for a
        /// new document.
        /// </summary>
        public configurationClass config = new configurationClass();

        private UsingMaterialSanadClass umsc = new UsingMaterialSanadClass();
        private UsingMaterialSanadItemsClass umsic = new UsingMaterialSanadItemsClass();
        private UsingMaterialSanadMaterialsClass umsmc = new UsingMaterialSanadMaterialsClass();
        /// <summary>
        /// Items a caller can set before the form loads; Load shows them through FillItems ahead of
        /// any stored document.
        /// </summary>
        public List<UsingMaterialSanadItemsClass> umsicList = new List<UsingMaterialSanadItemsClass>();

        /// <summary>
        /// The oic and oisc fields are shared by several handlers. Each use calls select first, so
        /// values left by an earlier row are never read.
        /// </summary>
        private orderItemsClass oic = new orderItemsClass();
        private orderItemServicesClass oisc = new orderItemServicesClass();
        private sanadAnbarClass sac=new sanadAnbarClass();
        private kalaLogClass klc=new kalaLogClass();
        private kalaClass kc=new kalaClass();

        /// <summary>
        /// Count of entries in the top list, whether they are items or services.
        /// </summary>
        public int ItemCount { get { return rlvServices.Items.Count; } }

        /// <summary>
        /// Set false by btnCancel_Click; btnSubmit_Click doesn't touch it.
        /// </summary>
        public bool submitted=false;
        /// <summary>
        /// -1 means a new document. Load reads an existing document when this is set, and
        /// btnSubmit_Click chooses between Insert and Update by comparing it with -1, then keeps
        /// the new ID here.
        /// </summary>
        public int SanadID=   -1;

        /// <summary>
        /// The invoice-number text that UpdateItemStatistics last wrote into the description. The
        /// next call replaces exactly this fragment, so text the user typed around it survives.
        /// </summary>
        private string prevDesc="";
        /// <summary>
        /// When true, frmManageMaterial_Leave does not hand activation back to mainParent.
        /// </summary>
        public bool thisActivating = false;


        #endregion

        #region Methods
		
		public frmManageMaterial()
		{
			InitializeComponent();
		}
		
        /// <summary>
        /// Rebuilds grid rows from stored material lines. Both kalaID and kalaName get the kala ID,
        /// because the name combo's ValueMember is id. VariableInitializing stays true for the
        /// whole loop, so the loaded width, qty and price are not replaced by kala defaults. After
        /// the loop, updateDGVRows recomputes price for every row whose percent is not -1.
        /// </summary>
        private void FillMaterials(List<UsingMaterialSanadMaterialsClass> Materials)
        {
            VariableInitializing=true;
            foreach (var item in Materials)
            {
                dgvMaterials.Rows.AddNew();
                int index = dgvMaterials.Rows.Count - 1;
                dgvMaterials.Rows[index].Cells["kalaID"].Value = item.KalaID;
                dgvMaterials.Rows[index].Cells["kalaName"].Value = item.KalaID;
                dgvMaterials.Rows[index].Cells["materialPartName"].Value = item.MaterialPartID;
                dgvMaterials.Rows[index].Cells["width"].Value = item.Width;
                dgvMaterials.Rows[index].Cells["height"].Value = item.Height;
                dgvMaterials.Rows[index].Cells["isCM"].Value = item.IsCm;
                dgvMaterials.Rows[index].Cells["qty"].Value = item.Qty;
                dgvMaterials.Rows[index].Cells["percent"].Value = item.Percent;
                dgvMaterials.Rows[index].Cells["price"].Value = item.Price;
                dgvMaterials.Rows[index].Cells["perti"].Value = item.Perti;
            }
            updateDGVRows();
            VariableInitializing=false;
        }

        /// <summary>
        /// Adds one list entry per stored item. The entry's Tag is "refType|refID", for example
        /// "&lt;int of RefType&gt;|57"; haveIt, UpdateItemStatistics, calcPerti, submit and the
        /// combination button all split and compare on exactly this format.
        /// </summary>
        private void FillItems(List<UsingMaterialSanadItemsClass> Items)
        {
            foreach (var item in Items)
            {
                ListViewDataItem dataItem = new ListViewDataItem();
                dataItem.Tag = ((int)item.RefType).ToString()+"|" + item.RefID.ToString();
                dataItem.Text = item.SummaryInfo;
                dataItem.TextAlignment = ContentAlignment.MiddleCenter;
                dataItem.Font = new System.Drawing.Font("Tahoma", ItemFontSize, System.Drawing.FontStyle.Bold);
                // The image is chosen by comparing the integer ref type with 1000: service image
                // on a match, kala image otherwise.
                dataItem.Image = (Image)(((int)item.RefType) == 1000 ? Properties.Resources.service1 : Properties.Resources.kala);
                rlvServices.Items.Add(dataItem);
            }
            // Called once after all entries are added, not once per entry.
            UpdateItemStatistics();
        }

        /// <summary>
        /// Recomputes the sale total and the invoice note from the list, then reprices the grid.
        /// Each tag is split on '|'. Factor items add OVERALL_KALA_PRICE, services add
        /// OVERALL_PRICE, and each entry's ORDER_ID is collected once. Example: items from orders
        /// 12 and 15 plus one more item from 12 give the fixed prefix followed by "12, 15". An
        /// empty list gives a total of 0 and the prefix with no IDs.
        /// </summary>
        public void UpdateItemStatistics()
        {
            // These locals hide the oic and oisc fields of the same types, so this method does not
            // change the field instances.
            orderItemsClass oic=new orderItemsClass();
            orderItemServicesClass oisc=new orderItemServicesClass();

            decimal overallImzaan=0;
            List<int> orderIDs=new List<int>();
            foreach (ListViewDataItem item in rlvServices.Items)
            {
                string tag=item.Tag.ToString();
                string[] splitedTag = tag.Split('|');
                refTypeEnum refType =  (refTypeEnum)Convert.ToInt32(splitedTag[0]);
                int refID = Convert.ToInt32(splitedTag[1]);
                if ( refType== refTypeEnum.FACTOR_ITEM)
                {
                    oic.select(refID,false,false);
                    overallImzaan +=  oic.OVERALL_KALA_PRICE;
                    if(!orderIDs.Contains(oic.ORDER_ID)) orderIDs.Add(oic.ORDER_ID);
                }
                else if (refType == refTypeEnum.FACTOR_ITEM_SERVICE)
                {
                    oisc.select(refID);
                    overallImzaan += oisc.OVERALL_PRICE;
                    if (!orderIDs.Contains(oisc.ORDER_ID)) orderIDs.Add(oisc.ORDER_ID);
                }
            }
            txtOverallPrice.Text = overallImzaan.ToString(AppConfiguration.GetFixedDecimalFormat());
            string desc = "مربوط به فاکتور: " + string.Join(", ", orderIDs);
            // The first time (prevDesc empty), the note is added through AddToSet with a space
            // separator. Later calls replace the previous note inside the text. If the user has
            // edited that fragment, Replace finds nothing and the text is left as it is.
            if (prevDesc != "") txtDescription.Text = txtDescription.Text.Replace(prevDesc, desc);
            else txtDescription.Text=txtDescription.Text.AddToSet(desc, " ");
            prevDesc = desc;
            // Reprices the rows against the total that was just written, so percent-based prices
            // follow every item that is added or removed.
            updateDGVRows();
        }
		
        /// <summary>
        /// For each row, sets price = overall total / 100 × percent. Example: a total of 2,000,000
        /// and a percent of 30 give 600,000. A percent of -1 marks a price typed by hand, and that
        /// row is skipped. An empty percent converts to 0, so that row's price becomes 0.
        /// </summary>
        public void updateDGVRows()
        {
            foreach (var row in dgvMaterials.Rows)
            {
                decimal percent = Convert.ToDecimal(row.Cells["percent"].Value);
                if (percent == -1) continue;
                decimal price = txtOverallPrice.decimal_number;
                row.Cells["price"].Value = price / 100M*percent;
            }
        }

        /// <summary>
        /// The dragged rows are not read; the call only recomputes the total, the note and the row
        /// prices.
        /// </summary>
        public  void rowAdded(IList<GridViewRowInfo> dragRows)
        {
            UpdateItemStatistics();
        }    

        /// <summary>
        /// Reports whether the list already has an entry for this pair, by comparing the whole
        /// "refType|refID" tag string; the Perform* methods use it to reject duplicates.
        /// </summary>
        public bool haveIt(int _refID, refTypeEnum _refType)
        {
            foreach (ListViewDataItem item in rlvServices.Items)
            {
                if(item.Tag.ToString()==((int)_refType).ToString()+"|"+_refID.ToString()) return true;
            }
            return false;
        }

        /// <summary>
        /// Lets a caller close the form the same way the cancel button does.
        /// </summary>
        public void PerformClose()
        {
            btnCancel_Click(null, null);
        }

        /// <summary>
        /// Adds invoice items by ID, skipping each item that fails a check and showing a message
        /// for it. The checks, in order: the item already has a document in the database, it is
        /// already in the list, its order is a pre-invoice, or its order is not a sale. When
        /// service is true, the item's services are loaded as well and offered to
        /// PerformInsertingServices.
        /// </summary>
        public void PerformInsertingItems(List<int> orderItemIDs,bool service = false)
        {
            foreach (int itemID in orderItemIDs)
            {
                orderItemsClass item = new orderItemsClass();
                item.select(itemID, false, false);

                UsingMaterialSanadItemsClass umsic = new UsingMaterialSanadItemsClass();
                // A true result means a stored document already links this item;
                // UsingMaterialSanadID then holds that document's number for the message.
                if (umsic.SelectByRefIDRefType(itemID, refTypeEnum.FACTOR_ITEM))
                {
                    tools.showMessageBox("خطا", "از قبل برای آیتم " + (item.KALA_NAME.AddToSet(item.CAPTION," / ")) + " سند مواد مصرفی به شماره " + umsic.UsingMaterialSanadID + " زده شده است", TopMost);
                }
                else
                {
                    if (haveIt(itemID, refTypeEnum.FACTOR_ITEM))
                    {
                        tools.showMessageBox("خطا", "این آیتم قبلا وارد شده است", TopMost);
                        continue;
                    }

                    // Loads only the order type and the pre-invoice flag, which are the two values
                    // the next checks read.
                    item.ORDER.SelectColumns(item.ORDER_ID, orderEnum.orderType, orderEnum.IsPishFactor);
                    if(item.ORDER.IS_PISH_FACTOR)
                    {
                        tools.showMessageBox("خطا", "این آیتم (" + (item.KALA_NAME.AddToSet(item.CAPTION, " / ")) + ") متعلف به پیش‌فاکتور است و بعد از تبدیل شدن به فاکتور امکان ثبت مواد مصرفی برای آن وجود دارد", TopMost);
                        continue;
                    }

                    if (item.ORDER.ORDER_TYPE != orderTypeEnum.SALE)
                    {
                        tools.showMessageBox("خطا", "این آیتم (" + (item.KALA_NAME.AddToSet(item.CAPTION," / ")) + ") مربوط به فاکتور فروش نیست. مواد مصرفی فقط برای فاکتورهای فروش کارایی دارد", TopMost);
                        continue;
                    }
                    ListViewDataItem dataItem = new ListViewDataItem();
                    dataItem.Tag = ((int)refTypeEnum.FACTOR_ITEM).ToString() + "|" + itemID.ToString();
                    dataItem.Text = item.SummaryInfo;
                    dataItem.TextAlignment = ContentAlignment.MiddleCenter;
                    dataItem.Font = new System.Drawing.Font("Tahoma", ItemFontSize, System.Drawing.FontStyle.Bold);
                    dataItem.Image = Properties.Resources.kala;
                    rlvServices.Items.Add(dataItem);

                    if (service)
                    {
                        orderItemServicesClass oisc = new orderItemServicesClass();
                        oisc.openConnection();
                        item.ORDER_ITEM_SERVICES = oisc.getList(oisc.selectRelToOrderItemID(itemID, refTypeEnum.FACTOR_ITEM),true);
                        oisc.closeConnection();

                    }
                }
                // Reached after an item is added, and also after the already-documented message.
                // The continue statements above skip it for the other rejections.
                if (service) PerformInsertingServices(item.ORDER_ITEM_SERVICES);
            }
            UpdateItemStatistics();
        }

        /// <summary>
        /// Loads each service by ID. When a service hangs off a factor item, the owning order's
        /// type and pre-invoice flag are loaded, so the checks in the list overload can read them.
        /// UpdateItemStatistics then runs again after that overload's own call.
        /// </summary>
        public void PerformInsertingServices(List<int> services)
        {
            List<orderItemServicesClass> itemServices = new List<orderItemServicesClass>();
            foreach (int itemServicesID in services)
            {
                orderItemServicesClass _oisc = new orderItemServicesClass();
                _oisc.select(itemServicesID);
                if (_oisc.REF_TYPE == refTypeEnum.FACTOR_ITEM)
                {
                    _oisc.ORDER_ITEM.ORDER.SelectColumns(_oisc.ORDER_ITEM.ORDER_ID, orderEnum.orderType, orderEnum.IsPishFactor);
                }
                itemServices.Add(_oisc);
            }
            PerformInsertingServices(itemServices);
            UpdateItemStatistics();
        }

        /// <summary>
        /// Runs the same four checks as PerformInsertingItems for services, in the same order:
        /// already documented in the database, already listed, pre-invoice, not a sale. Each
        /// accepted service becomes a tagged list entry with the service image.
        /// </summary>
        public void PerformInsertingServices(List<orderItemServicesClass> services)
        {
            foreach (orderItemServicesClass _oisc in services)
            {
                UsingMaterialSanadItemsClass umsic = new UsingMaterialSanadItemsClass();
                if (umsic.SelectByRefIDRefType(_oisc.ID, refTypeEnum.FACTOR_ITEM_SERVICE))
                {
                    tools.showMessageBox("خطا", "از قبل برای خدمت " + _oisc.SERVICE_NAME + " سند مواد مصرفی به شماره " + umsic.UsingMaterialSanadID + " زده شده است", TopMost);
                    continue;
                }
                
                if (haveIt(_oisc.ID, refTypeEnum.FACTOR_ITEM_SERVICE))
                {
                    tools.showMessageBox("خطا", "این خدمت قبلا وارد شده است", TopMost);
                    continue;
                }

                if (_oisc.ORDER.IS_PISH_FACTOR)
                {
                    tools.showMessageBox("خطا", "این خدمت (" + _oisc.SERVICE_NAME + ") متعلف به پیش‌فاکتور است و بعد از تبدیل شدن به فاکتور امکان ثبت مواد مصرفی برای آن وجود دارد", TopMost);
                    continue;
                }

                if (_oisc.ORDER.ORDER_TYPE != orderTypeEnum.SALE)
                {
                    tools.showMessageBox("خطا", "این خدمت (" + _oisc.SERVICE_NAME + ") مربوط به فاکتور فروش نیست. مواد مصرفی فقط برای فاکتورهای فروش کارایی دارد", TopMost);
                    continue;
                }
                ListViewDataItem dataItem = new ListViewDataItem();
                dataItem.Tag = ((int)refTypeEnum.FACTOR_ITEM_SERVICE).ToString() + "|" + _oisc.ID.ToString();
                dataItem.Text = _oisc.SummaryInfo;
                dataItem.TextAlignment = ContentAlignment.MiddleCenter;
                dataItem.Font = new System.Drawing.Font("Tahoma", ItemFontSize, System.Drawing.FontStyle.Bold);
                dataItem.Image = Properties.Resources.service1;
                rlvServices.Items.Add(dataItem);
            }
            UpdateItemStatistics();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Fills the data the combos need first, then sets defaults: the server's current time as
        /// the date and the configured store. Prefilled umsicList entries are shown next. When
        /// SanadID is set, the stored description, date, store, items and materials replace those
        /// defaults.
        /// </summary>
        private void frmManageMaterial_Load(object sender, EventArgs e)
        {
            try
            {
                Change_CellValueChanged = false;
                VariableInitializing=false;
                config.select(false, true);
                this.kalaTableAdapter.FillByExtendedRow(this.chapYarDataSet.kala);
                this.materialPartsTableAdapter.Fill(this.inventoryDataSet.materialParts);
                cmxStore.LoadDataSet(null, null, false);
                // The date comes from the database server instead of the local clock.
                ucDatePicker1.SelectedDate = dataBaseUtils.get_server_current_dateTime("", 30);
                cmxStore.SelectedValue = config.DEFAULTSTOREID;

                if (umsicList.Count > 0)
                {
                    FillItems(umsicList);
                }
                if (SanadID != -1)
                {
                    umsc.Select(SanadID, true);
                    txtDescription.Text = umsc.Description;
                    ucDatePicker1.SelectedDate = umsc.EntryDate;
                    cmxStore.SelectedValue = umsc.StoreID;
                    FillItems(umsc.Items);
                    FillMaterials(umsc.Materials);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.frmManageMaterial, BELNOREL.ExceptionHandling.subErrors.formLoad, ex);
                // BeginInvoke delays Close until the Load handler has returned, so the form is
                // closed only after loading has finished.
                this.BeginInvoke(new MethodInvoker(Close));
            }
        }

        #region dgvMaterials

        /// <summary>
        /// Hooks the active editor's element so each typed character goes through Arabic-to-Farsi
        /// conversion. Price cells also get a KeyDown hook. MasterTemplate_CellEndEdit removes both
        /// hooks, so repeated edits of the same editor don't stack handlers.
        /// </summary>
        private void dgvMaterials_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {

            BaseGridEditor editor = e.ActiveEditor as BaseGridEditor;
            if (editor != null)
            {
                RadItem ed = editor.EditorElement as RadItem;
                ed.KeyPress += EditorElement_KeyPress;
                if(e.Column.Name == "price") ed.KeyDown+=new KeyEventHandler(EditorElement_KeyDown);
            }

        }

        private void EditorElement_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region اصلاح نمایش داده‌ها در سلول
        /// <summary>
        /// Sets the look of each cell as it is drawn. The command columns get their icons. The
        /// row-number column shows a fixed label on the new row (index -1) and the 1-based row
        /// number elsewhere. Size and flag cells get an area tooltip. Qty cells are coloured by the
        /// kala's unit type, and percent and price cells get a blue background.
        /// </summary>
        private void dgvMaterials_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Clears any local DrawText value before the cell's look is set again.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            switch ((e.Column).Name)
            {
                case "delete":
                    GridCommandCellElement gridCommandCellElement1 = e.CellElement as GridCommandCellElement;
                    if (gridCommandCellElement1 != null)
                    {
                        gridCommandCellElement1.CommandButton.ImageAlignment=ContentAlignment.MiddleCenter;
                        gridCommandCellElement1.CommandButton.Image=Properties.Resources.delete;
                    }
                    break;
                case "calcPerti":
                    GridCommandCellElement gridCommandCellElement2 = e.CellElement as GridCommandCellElement;
                    if (gridCommandCellElement2 != null)
                    {
                        gridCommandCellElement2.CommandButton.ImageAlignment=ContentAlignment.MiddleCenter;
                        gridCommandCellElement2.CommandButton.Image=Properties.Resources.calc1;
                        gridCommandCellElement2.CommandButton.ToolTipText="محاسبه پرتی";
                    }
                    break;
                case "radif":
                    if (e.CellElement.RowIndex == -1) e.CellElement.Text = "جدید";
                    else e.CellElement.Text = (e.CellElement.RowIndex + 1).ToString();
                    break;
                case "width":
                case "height":
                case "isCM":
                    
                    try
                    {
                        // The area tooltip is shown only when width, height, qty and isCM are all
                        // filled.
                        if (e.Row.Cells["width"].Value != null && e.Row.Cells["height"].Value != null && e.Row.Cells["qty"].Value != null && e.Row.Cells["isCM"].Value != null)
                        {

                            bool isCm= Convert.ToBoolean(e.Row.Cells["isCM"].Value);
                            decimal width = Convert.ToDecimal(e.Row.Cells["width"].Value);
                            // Sizes entered in centimetres are divided by 100. Example: 150 and
                            // 200 with isCM checked and qty 2 pass 1.5, 2 and 2 to
                            // PackingHelper.Area.
                            width = isCm ? width / 100M : width;
                            decimal height = Convert.ToDecimal(e.Row.Cells["height"].Value);
                            height = isCm ? height / 100M : height;
                            decimal qty = Convert.ToDecimal(e.Row.Cells["qty"].Value);
                            decimal area = PackingHelper.Area(width,height,qty);
                            e.CellElement.ToolTipText = "متراژ: " + area;

                        }
                    }
                    catch(Exception s)
                    {
                        // Formatting errors are logged with the last argument set to false and do
                        // not interrupt drawing.
                        ErrorManager.writeError(classEnum.frmManageMaterial, subErrors.CellFormatting,s,false);
                    }
                    break;
                case "qty":
                    try
                    {
                        // The kala is read from the database each time a qty cell is formatted.
                        // Its unit name becomes the tooltip, and NON_INTEGER units get white text
                        // on red.
                        if (e.Row.Cells["kalaID"].Value != null)
                        {
                            kalaClass k = new kalaClass();
                            if (k.select(Convert.ToInt32(e.Row.Cells["kalaID"].Value), true, false))
                            {
                                e.CellElement.ToolTipText = k.VAHED_NAME;
                                if (k.VAHED_TYPE == vahedTypeEnum.NON_INTEGER)
                                {
                                    e.CellElement.ForeColor = Color.White;
                                    e.CellElement.BackColor = Color.Red;
                                }
                                else
                                {
                                    e.CellElement.ForeColor = Color.Black;
                                    e.CellElement.BackColor = Color.Transparent;
                                }
                            }
                        }
                    }
                    catch(Exception f)
                    {
                        ErrorManager.writeError(classEnum.frmManageMaterial, subErrors.CellFormatting,f,false);
                    }
                    break;
                case "percent":
                case "price":
                    e.CellElement.BackColor=Color.LightSkyBlue;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Dropdown editors get contains-style suggest-and-append matching, plus the
        /// Arabic-to-Farsi key hook. Spin editors start at 0 when the cell is empty, and their
        /// up/down buttons are hidden.
        /// </summary>
        private void MasterTemplate_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            RadDropDownListEditor ddle = e.ActiveEditor as RadDropDownListEditor;
            if (ddle != null)
            {
                RadDropDownListEditorElement el = ddle.EditorElement as RadDropDownListEditorElement;
                el.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                el.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
                
                el.KeyPress += El_KeyPress;
                // The part combo is rebound to a new dataset that holds only the parts of this
                // row's kala, or kala ID -1 when none is set. So the dropdown lists only parts
                // that belong to the chosen kala.
                if (e.Column.Name == "materialPartName")
                {
                    inventoryDataSet ds = new inventoryDataSet();
                    materialPartsTableAdapter.FillByKalaID(ds.materialParts, Convert.ToInt32(e.Row.Cells["kalaID"].Value??-1));

                    BindingSource binding = new BindingSource();
                    binding.DataSource = ds;
                    binding.DataMember = ds.materialParts.ToString();
                    el.DataSource = binding;
                    el.DisplayMember = ds.materialParts.nameColumn.ToString();
                    el.ValueMember = ds.materialParts.idColumn.ToString();
                    // The selection is cleared first and then set to the cell's value, so the
                    // editor shows the current part from the newly bound list.
                    el.SelectedValue = null;
                    el.SelectedValue = dgvMaterials.CurrentCell.Value;
                }
            }
            else
            {
                GridSpinEditor spinEditor = e.ActiveEditor as GridSpinEditor;
                if (spinEditor != null)
                {
                    if(spinEditor.Value==null) spinEditor.Value=0;
                    RadSpinEditorElement element = spinEditor.EditorElement as RadSpinEditorElement;
                    element.ShowUpDownButtons = false;
                }
            }
        }

        private void El_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replaces each typed character with its Farsi form; dgvMaterials_KeyPress and
            // EditorElement_KeyPress apply the same mapping.
            e.KeyChar = Convert.ToChar(tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        private void EditorElement_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        /// <summary>
        /// Undoes the subscriptions made in dgvMaterials_CellBeginEdit, using the same column test
        /// for the KeyDown hook.
        /// </summary>
        private void MasterTemplate_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            BaseGridEditor editor = e.ActiveEditor as BaseGridEditor;
            if (editor != null)
            {
                RadItem ed = editor.EditorElement as RadItem;
                ed.KeyPress -= EditorElement_KeyPress;
                if (e.Column.Name == "price") ed.KeyDown-=new KeyEventHandler(EditorElement_KeyDown);
            }
        }

        /// <summary>
        /// Runs the two command columns. Delete asks for confirmation, removes the row and
        /// refreshes the table element. calcPerti fills the waste cell from the difference between
        /// this row and what the listed items use. Any exception is logged by the catch below.
        /// </summary>
        private void MasterTemplate_CellClick(object sender, GridViewCellEventArgs e)
        {

            try
            {
                if (e.Row is GridViewTableHeaderRowInfo) return;
                
                switch (e.Column.Name)
                {
                    case "delete":
                        // Index -1 is the new row, which has nothing to remove.
                        if (e.RowIndex == -1) return;
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", TopMost) == DialogResult.Yes)
                        {
                            dgvMaterials.Rows.RemoveAt(e.RowIndex);
                            dgvMaterials.TableElement.Update(GridUINotifyAction.Change);
                        }
                        break;
                    case "calcPerti":
                        // Waste is computed only when width, height, qty, isCM and kala are all
                        // filled; otherwise the click does nothing.
                        if (e.Row.Cells["width"].Value != null && e.Row.Cells["height"].Value != null && e.Row.Cells["qty"].Value != null && e.Row.Cells["isCM"].Value != null && e.Row.Cells["kalaID"].Value != null)
                        {
                            #region محاسبه پرتی
                            decimal totalArea = 0;
                            decimal qty = 0;
                            
                            foreach (ListViewDataItem item in rlvServices.Items)
                            {
                                string tag=item.Tag.ToString();
                                string[] splitedTag = tag.Split('|');
                                refTypeEnum refType =  (refTypeEnum)Convert.ToInt32(splitedTag[0]);
                                int refID = Convert.ToInt32(splitedTag[1]);
                                if (refType == refTypeEnum.FACTOR_ITEM)
                                {
                                    oic.select(refID, false, false);
                                    // Each factor item adds METRAJ_MORABA × QTY to the total area
                                    // and its QTY to the count. Services add only their QTY.
                                    totalArea += oic.METRAJ_MORABA*oic.QTY;
                                    qty +=  oic.QTY;
                                }
                                else if (refType == refTypeEnum.FACTOR_ITEM_SERVICE)
                                {
                                    oisc.select(refID);
                                    qty +=oisc.QTY;
                                }
                            }


                            bool isCm = Convert.ToBoolean(e.Row.Cells["isCM"].Value);
                            decimal width = Convert.ToDecimal(e.Row.Cells["width"].Value);
                            width = isCm ? width / 100M : width;
                            decimal height = Convert.ToDecimal(e.Row.Cells["height"].Value);
                            height = isCm ? height / 100M : height;

                            decimal rowQty = Convert.ToDecimal(e.Row.Cells["qty"].Value);
                            decimal area = PackingHelper.Area(width, height, rowQty);

                            kalaClass k = new kalaClass();
                            k.select(Convert.ToInt32(e.Row.Cells["kalaID"].Value), true, false);

                            // For an INTEGER unit kala, waste is this row's area minus the items'
                            // total area. Example: row area 10 against items totalling 8.5 gives
                            // 1.5; a row area of 7 shows an error and leaves the waste cell
                            // unchanged.
                            if (k.VAHED_TYPE == vahedTypeEnum.INTEGER)
                            {
                                if (totalArea > area)
                                {
                                    tools.showMessageBox("خطا", "متراژ وارد شده می‌بایست بیشتر یا مساوی متراژ آیتم‌های سند باشد", TopMost);
                                    return;
                                }
                                else
                                {
                                    e.Row.Cells["perti"].Value = area-totalArea;
                                }

                            }
                            else if (k.VAHED_TYPE == vahedTypeEnum.NON_INTEGER)
                            {
                                if (qty > rowQty)
                                {
                                    tools.showMessageBox("خطا", "تعداد وارد شده می‌بایست بیشتر یا مساوی تعداد آیتم‌های سند باشد", TopMost);
                                    return;
                                }
                                else
                                {
                                    e.Row.Cells["perti"].Value = rowQty-qty;
                                }
                            }
                            #endregion
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmManageMaterial, subErrors.MasterTemplate_CellClick, ex, true);
            }
        }

        #endregion

        #region rlvServices

        /// <summary>
        /// Every drag over the list is accepted as a move; the content is checked only in DragDrop.
        /// </summary>
        private void rlvServices_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Reads a ListViewDataItem from the drag data and converts its Tag to an int, which is
        /// passed as a service ID to PerformInsertingServices. With no such item the list is empty,
        /// and only the statistics are recomputed.
        /// </summary>
        private void rlvServices_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                ListViewDataItem dataItem = e.Data.GetData(typeof(ListViewDataItem)) as ListViewDataItem;
                List<int> orderItemIDs = new List<int>();
                if (dataItem != null)
                {
                   int orderItemID = Convert.ToInt32(dataItem.Tag);
                    orderItemIDs.Add(orderItemID);
                }
                PerformInsertingServices(orderItemIDs);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmManageMaterial, subErrors.rlvServices_DragDrop,ex,true);
            }
        }

        /// <summary>
        /// Each removal, including the ones made by btnDeleteItem_Click, recomputes the total, the
        /// note and the row prices.
        /// </summary>
        private void rlvServices_ItemRemoved(object sender, ListViewItemEventArgs e)
        {
            UpdateItemStatistics();
        }
        #endregion

        /// <summary>
        /// Keeps the kala ID and name cells in step and links percent to price. The guard flag
        /// stops this handler from running again for cells it writes itself, and the finally block
        /// clears the flag on every exit, including the return in the percent branch.
        /// </summary>
        private void dgvMaterials_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (Change_CellValueChanged || VariableInitializing) return;
                Change_CellValueChanged = true;
                kalaClass k = new kalaClass();
                switch ((e.Column).Name)
                {
                    case "kalaID":
                        if (e.Row.Cells[e.ColumnIndex].Value!=null)
                        {
                            // The typed ID is checked against the database before the name combo
                            // is set, and unknown IDs only show a message.
                            if (k.select((int)e.Row.Cells[e.ColumnIndex].Value,true,false))
                            {
                                e.Row.Cells["kalaName"].Value = (int)e.Row.Cells[e.ColumnIndex].Value;
                                fillCellValuesByKala(e);
                            }
                            else
                            {
                                tools.showMessageBox("خطا", "این کالا وجود ندارد", TopMost);
                            }
                        }
                        else
                        {
                            tools.showMessageBox("خطا", "هیچ عددی وارد نشده است", TopMost);
                        }
                        
                        break;
                    case "kalaName":

                        if (e.Row.Cells[e.ColumnIndex].Value!=null&&e.Row.Cells[e.ColumnIndex].Value.ToString() != "")
                        {
                            e.Row.Cells["kalaID"].Value = Convert.ToInt32(e.Row.Cells[e.ColumnIndex].Value);
                            fillCellValuesByKala(e);
                        }
                        else
                        {
                            tools.showMessageBox("خطا", "کالا به درستی انتخاب نشده است", TopMost);
                        }
                        break;
                    // Example: percent 25 with a total of 1,000,000 writes 250,000 into price. The
                    // guard keeps that write from reaching the price branch, so percent stays 25.
                    case "percent":
                        decimal percent = Convert.ToDecimal(e.Row.Cells[e.ColumnIndex].Value);
                        if (percent == -1) return;
                        decimal price = txtOverallPrice.decimal_number / 100M * percent;
                        e.Row.Cells["price"].Value = price;
                        break;
                    // A price typed directly sets percent to -1. updateDGVRows then leaves this
                    // row's price alone when the total changes.
                    case "price":
                        decimal _percent = -1;
                        e.Row.Cells["percent"].Value = _percent;
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmManageMaterial, subErrors.dgvMaterials_CellValueChanged, ex,true);
            }
            finally
            {
                Change_CellValueChanged = false;
            }
        }
        /// <summary>
        /// The kala ID is read from whichever column changed, which works because both kalaID and
        /// kalaName hold the ID. The row then gets the kala's default width, height and qty, isCM
        /// set when DEFAULT_METRAJ equals 2, and zero waste.
        /// </summary>
        private void fillCellValuesByKala(GridViewCellEventArgs e)
        {
            int kalaID=Convert.ToInt32(e.Row.Cells[e.ColumnIndex].Value);
            kalaClass k=new kalaClass();
            k.select(kalaID,true,false);
            e.Row.Cells["width"].Value =k.DEFAULT_WIDTH;
            e.Row.Cells["height"].Value=k.DEFAULT_HEIGHT;
            e.Row.Cells["qty"].Value=k.DEFAULT_QTY;
            e.Row.Cells["isCM"].Value=k.DEFAULT_METRAJ==2;
            e.Row.Cells["perti"].Value = 0;
        }

        private void dgvMaterials_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        private void dgvMaterials_Click(object sender, EventArgs e)
        {
 
        }

        private void chapyarRadGridView1_CellKeyPress(object sender, KeyPressEventArgs e)
        {
 
        }

        /// <summary>
        /// The designer turns KeyPreview on, so the form sees these keys before the focused
        /// control: F2 submits and Escape cancels. Space in a price cell fills in the remaining
        /// value: the total minus the prices of all other rows. Example: a total of 1,000,000 with
        /// other rows at 300,000 and 450,000 writes 250,000. That write reaches CellValueChanged,
        /// which sets the row's percent to -1.
        /// </summary>
        private void frmManageMaterial_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.F2,e))
            {
                btnSubmit_Click(null, null);
                return;
            }
            else if (KeyTools.IsKey(Keys.Escape, e))
            {
                btnCancel_Click(null, null);
                return;
            }
            if (KeyTools.IsKey(Keys.Space, e))
            {
                if (dgvMaterials.CurrentCell != null)
                {
                    if(dgvMaterials.CurrentCell.ColumnInfo.Name=="price")
                    {
                        decimal overallPrice = 0.00M;
                        foreach (var item in dgvMaterials.Rows)
                        {
                            if(item.Cells["price"].Value!=null && item.Index != dgvMaterials.CurrentCell.RowIndex) overallPrice+= Convert.ToDecimal(item.Cells["price"].Value);
                        }
                        var rest=txtOverallPrice.decimal_number-overallPrice;
                        dgvMaterials.CurrentCell.Value=rest.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Validates, then saves everything in one transaction and closes. Every cell except radif,
        /// materialPartName, delete, calcPerti and perti must be filled, and the prices must add up
        /// exactly to the total. The document is then inserted or updated, and its old links and
        /// lines are deleted and written again. The list entries are linked and their source rows
        /// flagged. The warehouse document is inserted or updated, and one material line and one
        /// log row are added per grid row.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (GridViewRowInfo row in dgvMaterials.Rows)
                {
                    foreach (var item in row.Cells)
                    {
                        if(item.ColumnInfo.Name == "radif" || item.ColumnInfo.Name == "materialPartName" || item.ColumnInfo.Name == "delete" || item.ColumnInfo.Name == "calcPerti" || item.ColumnInfo.Name == "perti"){}
                        else if(item.Value==null)
                        {
                            // The row and column numbers in the message are zero-based indexes.
                            tools.showMessageBox("خطا", "خطا در سطر " + row.Index.ToString() + " و ستون " + item.ColumnInfo.Index.ToString(), TopMost);
                            return;
                        }
                    }
                }
                decimal overallPrice = 0.00M;
                foreach (var item in dgvMaterials.Rows)
                {
                    if (item.Cells["price"].Value != null)
                    {
                        decimal price = Convert.ToDecimal(item.Cells["price"].Value);
                        overallPrice += price;
                    }
                }
                // The match is exact, with no tolerance. Example: prices of 333,333, 333,333 and
                // 333,333 against a total of 1,000,000 are rejected; the Space key in a price cell
                // fills the missing amount.
                if (overallPrice != this.txtOverallPrice.decimal_number)
                {
                    tools.showMessageBox("خطا", "جمع ارزش‌های وارد شده با ارزش کلی فروش برابر نیست.", TopMost);
                    return;
                }
                List<Tuple<int, int>> mainOrderIDs = new List<Tuple<int, int>>();
                bool bStatus = false;
                // Nothing is committed unless ts.Complete is reached. An exception before it jumps
                // to the catch, and the scope rolls back the header, the links and the warehouse
                // rows together.
                using (TransactionScope ts = dataBaseUtils.getTransaction())
                {
                    bool isNewSanad = SanadID == -1;
                    if (isNewSanad)
                    {
                        SanadID = umsc.Insert(txtDescription.Text, txtOverallPrice.decimal_number, ucDatePicker1.SelectedDate.Value, cmxStore.SelectedInt, false);
                    }
                    else
                    {
                        umsc.Update(SanadID, txtDescription.Text, txtOverallPrice.decimal_number, ucDatePicker1.SelectedDate.Value, cmxStore.SelectedInt);
                    }
                    
                    // Removes the document's existing links and material lines, so that both a new
                    // and an edited document get exactly the current list and grid.
                    umsc.DeleteDependancy(SanadID);

                    foreach (ListViewDataItem item in rlvServices.Items)
                    {
                        string tag=item.Tag.ToString();
                        string[] splitedTag = tag.Split('|');
                        refTypeEnum refType =  (refTypeEnum)Convert.ToInt32(splitedTag[0]);
                        int refID = Convert.ToInt32(splitedTag[1]);
                        decimal overall = 0;
                        if (refType == refTypeEnum.FACTOR_ITEM)
                        {
                            oic.select(refID, true, false);
                            overall=oic.OVERALL_KALA_PRICE;
                            // Sets haveUsingMaterials on the source row. This is the flag that
                            // SelectByRefIDRefType-based checks rely on elsewhere to refuse a
                            // second document for the same item.
                            oic.updateColumnRelateToColumn(orderItemsEnum.haveUsingMaterials.ToString(),orderItemsEnum.ID.ToString(),true,refID);
                            // Only factor items are recorded; after the commit, each recorded item
                            // is reloaded in mainParent.
                            mainOrderIDs.Add(new Tuple<int, int>(refID,oic.ORDER_ID));
                        }
                        else if (refType == refTypeEnum.FACTOR_ITEM_SERVICE)
                        {
                            oisc.select(refID);
                            overall=oisc.OVERALL_PRICE;
                            oisc.updateColumnRelateToColumn(orderItemServicesEnum.haveUsingMaterials.ToString(),orderItemServicesEnum.ID.ToString(),true,refID);
                        }
                        umsic.Insert(SanadID, refID, refType,overall,ucDatePicker1.SelectedDate.Value);
                    }

                    // افزودن به سند انبار
                    int anbarID = -1;
                    string by = "";
                    // A new document gets a new warehouse document. An edited one looks up its
                    // existing warehouse document by SanadID and updates its date and text,
                    // keeping the same anbarID for the log rows.
                    if (isNewSanad)
                    {
                        by = "سند مواد مصرفی به شماره " + SanadID.ToString() + " " + txtDescription.Text;
                        anbarID = sac.insert(SanadID, refTypeEnum.USING_MATERIAL_SANAD,by, StuffTypeEnum.NONE, ucDatePicker1.SelectedDate.Value);
                    }
                    else
                    {
                        by = "سند مواد مصرفی به شماره " + SanadID.ToString() + " " + txtDescription.Text;
                        sac.selectByRefIDRefType(SanadID, refTypeEnum.USING_MATERIAL_SANAD, false);
                        anbarID = sac.ID;
                        sac.updateByRefIDRefType(SanadID, refTypeEnum.USING_MATERIAL_SANAD, ucDatePicker1.SelectedDate.Value, by);
                    }
                    

                    // Clears the warehouse document's previous log rows before the loop below
                    // writes one row per material.
                    sac.deleteDependancyByRefIDRefType(SanadID, refTypeEnum.USING_MATERIAL_SANAD);

                    foreach (GridViewRowInfo item in dgvMaterials.Rows)
                    {
                        int kalaID = Convert.ToInt32(item.Cells["kalaID"].Value);

                        kc.select(kalaID,true,false);

                        // افزودن به ریز انبار کالا
                        int materialPartID = Convert.ToInt32(item.Cells["materialPartName"].Value);
                        // These widths and heights are converted to metres for the log, while
                        // umsmc.Insert below receives the cells as entered together with the isCM
                        // flag.
                        bool isCm = Convert.ToBoolean(item.Cells["isCM"].Value);
                        decimal width = Convert.ToDecimal(item.Cells["width"].Value);
                        width = isCm ? width / 100M : width;
                        decimal height = Convert.ToDecimal(item.Cells["height"].Value);
                        height = isCm ? height / 100M : height;
                        decimal qty = Convert.ToDecimal(item.Cells["qty"].Value);
                        decimal percent = Convert.ToDecimal(item.Cells["percent"].Value);
                        decimal price = Convert.ToDecimal(item.Cells["price"].Value);
                        decimal perti = Convert.ToDecimal(item.Cells["perti"].Value ?? 0);
                        umsmc.Insert(SanadID, kalaID, materialPartID, Convert.ToDecimal(item.Cells["width"].Value), Convert.ToDecimal(item.Cells["height"].Value), Convert.ToBoolean(item.Cells["isCM"].Value), Convert.ToDecimal(item.Cells["qty"].Value), Convert.ToDecimal(item.Cells["percent"].Value), Convert.ToDecimal(item.Cells["price"].Value), ucDatePicker1.SelectedDate.Value,perti);


                        // افزودن به لاگ انبار کالا

                        decimal unitPrice = 0;

                        // متراژ مربع
                        decimal metraj = PackingHelper.Area(width, height, qty);

                        // متراژ بر مربع
                        decimal metrajBar =PackingHelper.Area(width, height, 1);

                        // Unit price depends on the kala's price basis. METER divides price by the
                        // total area (600,000 over 3 gives 200,000). VAHED divides by qty.
                        // METERBAR keeps the row price. Any other basis leaves 0. A zero area or
                        // qty makes the division throw, which rolls back the whole save.
                        if (kc.PRICE_CALC_TYPE == priceCalcTypeEnum.METER)
                        {
                            unitPrice = price / metraj;
                        }
                        else  if (kc.PRICE_CALC_TYPE == priceCalcTypeEnum.VAHED)
                        {
                            unitPrice=price/qty;
                        }
                        else  if (kc.PRICE_CALC_TYPE == priceCalcTypeEnum.METERBAR)
                        {
                            unitPrice = price;
                        }

                        // One log row per material, filed under the warehouse document, store,
                        // document ID and the USING_MATERIAL_SANAD ref type. Quantity times
                        // AMOUNT_IN_VAHED is passed as the amount in units.
                        klc.insert(anbarID, kalaID, cmxStore.SelectedInt, SanadID, refTypeEnum.USING_MATERIAL_SANAD, 0, 0, 0, 0, 0, 0, 0, 0, width, height, metrajBar, qty, kc.AMOUNT_IN_VAHED, qty, unitPrice, price, -1, StuffTypeEnum.CUSTOMER_MATERIAL, -1,
                                           kc.VAHED_ID, kalaID, 0, kc.AMOUNT_IN_VAHED, MathOperationTypeEnum.SUB, MathOperationTypeEnum.ADD, 0, qty * kc.AMOUNT_IN_VAHED, by, kc.PRICE_CALC_TYPE, ucDatePicker1.SelectedDate.Value);
                    }

                    ts.Complete();
                    bStatus = true;
                }

                // Runs only after a commit. A failure here is still logged by the catch, but the
                // saved data stays in place.
                if (bStatus)
                {
                    foreach (var item in mainOrderIDs)
                    {
                        // Each saved factor item is reloaded in the parent form so its
                        // used-materials flag shows there.
                        if (mainParent != null)
                        {
                            ((frmManageOrderItems)(object)mainParent).ReloadProvidedOrderItemId(item.Item1);
                        }
                    }
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.frmManageMaterial, BELNOREL.ExceptionHandling.subErrors.btnSubmit_Click, ex);
            }
        }

        #region دکمه‌ها
        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted=false;
            this.Close();
        }

   
        private void ucSelectItem1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Copies the selected entries into a separate list before removing them, because each
        /// removal changes SelectedItems. Every removal raises ItemRemoved, so the statistics are
        /// recomputed once per entry and once more at the end.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            if (rlvServices.SelectedItems.Count > 0)
            {
                List<ListViewDataItem> items = new List<ListViewDataItem>();
                for (int i = 0; i < rlvServices.SelectedItems.Count; i++)
                {
                    items.Add(rlvServices.SelectedItems[i]);
                }
                for (int i = 0; i < items.Count; i++)
                {
                    rlvServices.Items.Remove(items[i]);
                }
                UpdateItemStatistics();
            }
        }
    #endregion

        /// <summary>
        /// Header cells show their own text as a tooltip; data cells are not affected.
        /// </summary>
        private void MasterTemplate_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            if (sender is GridHeaderCellElement)
            {
                e.ToolTipText = ((GridHeaderCellElement)(sender)).Text;
            }
        }
        /// <summary>
        /// Needs the SERVICE_KALA_COMBINATION module. For each selected factor item whose kala
        /// IS_COMBINED_OF, it adds one grid row per combination part. That row's width, height and
        /// qty come from getRealProperty, applied to the item's size in metres and its qty.
        /// Selected services are skipped.
        /// </summary>
        private void btnCalcWithKalaCombination_Click(object sender, EventArgs e)
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.SERVICE_KALA_COMBINATION))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                return;
            }

            if (rlvServices.SelectedItems.Count > 0)
            {
                foreach (ListViewDataItem item in rlvServices.SelectedItems)
                {

                    string tag=item.Tag.ToString();
                    string[] splitedTag = tag.Split('|');
                    refTypeEnum refType =  (refTypeEnum)Convert.ToInt32(splitedTag[0]);
                    int refID = Convert.ToInt32(splitedTag[1]);
                    if (refType == refTypeEnum.FACTOR_ITEM)
                    {
                        oic.select(refID, false, false);

                        oic.KALA.select(oic.KALA_ID, true, false);

                        if (oic.KALA.IS_COMBINED_OF)
                        {
                            kalaCombinationClass kc = new kalaCombinationClass();
                            kc.openConnection();

                            var combineds=kc.getList(kc.selectRelToColumn(kalaCombinationEnum.mainKalaID.ToString(),oic.KALA_ID));
                            kc.closeConnection();

                            VariableInitializing=true;
                            foreach (var c in combineds)
                            {

                                // The item's sizes are turned into metres before getRealProperty.
                                // That is why the new rows get isCM false.
                                decimal width = oic.IS_CM ? oic.WIDTH / 100M : oic.WIDTH;
                                decimal height = oic.IS_CM ? oic.HEIGHT / 100M : oic.HEIGHT;
                                dgvMaterials.Rows.AddNew();
                                int index = dgvMaterials.Rows.Count - 1;
                                var realProperty =kc.getRealProperty(width,height,oic.QTY, c);
                                dgvMaterials.Rows[index].Cells["kalaID"].Value = c.COMBINED_OF_KALA_ID;
                                dgvMaterials.Rows[index].Cells["kalaName"].Value = c.COMBINED_OF_KALA_ID;
                                // The new rows start with part -1, percent 0, price 0 and waste 0.
                                // VariableInitializing keeps these writes from loading kala
                                // defaults through CellValueChanged.
                                dgvMaterials.Rows[index].Cells["materialPartName"].Value = -1;
                                dgvMaterials.Rows[index].Cells["width"].Value = realProperty[0];
                                dgvMaterials.Rows[index].Cells["height"].Value =realProperty[1];
                                dgvMaterials.Rows[index].Cells["isCM"].Value = false;
                                dgvMaterials.Rows[index].Cells["qty"].Value =realProperty[2];
                                dgvMaterials.Rows[index].Cells["percent"].Value = 0;
                                dgvMaterials.Rows[index].Cells["price"].Value = 0;
                                dgvMaterials.Rows[index].Cells["perti"].Value = 0;
                                index++;
                            }
                         updateDGVRows();
                         VariableInitializing=false;

                        }

                    }
                 

                }
            }
        }

        /// <summary>
        /// Data cells get an empty context menu; header and other elements keep theirs.
        /// </summary>
        private void dgvMaterials_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (e.ContextMenuProvider is GridDataCellElement)
            {
                e.ContextMenu.Items.Clear();
            }
        }

        private void frmManageMaterial_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When focus leaves this form, mainParent is activated again, unless thisActivating is
        /// set.
        /// </summary>
        private void frmManageMaterial_Leave(object sender, EventArgs e)
        {
            if (!thisActivating)
            {
                if (mainParent != null) mainParent.Activate();
            }
        }

        #endregion
    }
}
