/*
 * Edits a price table for one object property. Each grid row is a ref (ID and name), each inserted
 * decimal column is one property value, and each cell shows one of four figures of a
 * PropertyPricingClass record, chosen by the radio buttons. Init builds the columns (from the
 * property's set list, or from the distinct values in the given records) and the rows, then
 * FillData copies the chosen figure from ListOfCurrentPropertyPricing into the cells. Cell edits
 * stay in the grid until CommitData writes them back into that list, which happens before the
 * radio selection changes and at Save; Save then passes the list and the price group to
 * PropertyPricingClass.InsertUpdate. lstRef, dic_rows and PropertyValuesForPricing must match the
 * grid's rows and columns, so the add and delete handlers update them together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using Telerik.WinControls.UI.Data;
using WelsaNex.IValueObjectNS;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.ToastNotification;
using BELNOREL.UserControls.InheritedControls;
using ChapyarHelper.IBussinessObject;
using BELNOREL.UserControls;
using BELNOREL.ExceptionHandling;
using toolsSpace;
using BELNOREL.ChapyarForms.Properties;
namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    public partial class ucDGVPropertyPricingNew : UserControl
    {
         
        /// <summary>
        /// Raised after a grid row is deleted, with the ref ID parsed from that row's cell, or 0
        /// when the cell was empty or not a number.
        /// </summary>
        public delegate void ItemRemoveDelegate(int RefID);
        public event ItemRemoveDelegate OnRemoveItem;
        
        public ucDGVPropertyPricingNew()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets only the stored name; Init replaces it with the property's NAME whenever it gets a
        /// non-null property.
        /// </summary>
        public void SetTemplateName(string text)
        {
            _PropertyName = text;
        }
        #region property
        /// <summary>
        /// Stays -1 until Init receives a property; CommitData stamps it onto the records it
        /// creates and Save reports it.
        /// </summary>
        private int _PropertyID = -1;
   

        public int CurrentPropertyID
        {
            get { return _PropertyID; }
        }

        #endregion property
        List<PropertyPricingClass> _CurrentPropertyPricing;
        /// <summary>
        /// The getter creates an empty list on first read, so reads through it never return null
        /// even after the setter was given null.
        /// </summary>
        List<PropertyPricingClass> ListOfCurrentPropertyPricing
        {
            get
            {
                if (_CurrentPropertyPricing == null)
                    _CurrentPropertyPricing = new List<PropertyPricingClass>();
                return _CurrentPropertyPricing;
            }
            set { _CurrentPropertyPricing = value; }
        }

       
        /// <summary>
        /// Raised at the end of Save with the IDs of the rows still listed (null when there are
        /// none) and the current property ID.
        /// </summary>
        public delegate void OnSaveCompletedDelegate(List<int> RefIDS, int PropertyID);
        public event OnSaveCompletedDelegate OnSaveComplete;
        /// <summary>
        /// ذخیره سازی
        /// </summary>
        public void Save()
        {
            // Grid values are copied into the records first; otherwise edits made since the last
            // radio change would not reach InsertUpdate.
            CommitData();
            var bus = new PropertyPricingClass();
            bus.InsertUpdate(ListOfCurrentPropertyPricing, CurrentPriceGroupID);
            // Cleared only after InsertUpdate returns, so an exception there leaves the flag set.
            IsChange = false;
            if (OnSaveComplete != null)
            {
                List<int> lstRefID = null;
                if (lstRef != null && lstRef.Any()) lstRefID = lstRef.Select(p => p.ID).ToList();
                OnSaveComplete(lstRefID, CurrentPropertyID);
            }
        }



        /// <summary>
        /// One entry per value column, in the order added; FillRow and CommitData walk it and reach
        /// each cell through GetColumnName.
        /// </summary>
        List<ColumnData> _PropertyValuesForPricing;
        List<ColumnData> PropertyValuesForPricing
        {
            get
            {
                if (_PropertyValuesForPricing == null)
                    _PropertyValuesForPricing = new List<ColumnData>();
                return _PropertyValuesForPricing;
            }
            set { _PropertyValuesForPricing = value; }
        }
        
        /// <summary>
        /// Refs that have a grid row; AddRecord checks it to refuse a ref ID that is already shown.
        /// </summary>
        List<RefData> _lstRef;
        List<RefData> lstRef
        {
            get
            {
                if (_lstRef == null)
                    _lstRef = new List<RefData>();
                return _lstRef;
            }
            set { _lstRef = value; }
        }
        /// <summary>
        /// افزودن ستون
        /// </summary>
        public void AddColumn(byte[] ID, string Title)
        {
            // A column is skipped only when both the decoded ID and the title match an existing
            // one.
            if (PropertyValuesForPricing.Any(p => p.ID.GetUnicodeString() == ID.GetUnicodeString() && p.Title == Title)) return;
            var range = new ColumnData(ID, Title);
            var column =range.CreateColumn();
            range.RelatedColumn = column;
            // Inserting at Count - 1 keeps the delete command column last, which the header
            // context menu relies on to find the newest value column.
            dgvData.MasterTemplate.Columns.Insert(dgvData.MasterTemplate.Columns.Count - 1, column);
            PropertyValuesForPricing.Add(range);
        }




        string _PropertyName;
        ChapyarHelper.ChapyarSystem.Enums.refTypeEnum _CurrentRefType;
        /// <summary>
        /// Gives FillRow direct access to a ref's row; its indexer throws for an ID with no row, so
        /// AddRecord must run before FillRow.
        /// </summary>
        Dictionary<int, GridViewRowInfo> dic_rows = new Dictionary<int, GridViewRowInfo>();
        /// <summary>
        /// For list properties, each set-list item becomes a column keyed by the Unicode bytes of
        /// its Id's decimal text (Id 5 gives the bytes of "5") and titled with StringValue, or
        /// Description for dashed lists. Other types take the values found in lstData, titled with
        /// their decoded text.
        /// </summary>
        List<ColumnData> GetColumnOfProperty(objectPropertyClass property, IEnumerable<PropertyPricingClass> lstData)
        {
            List<ColumnData> lst = new List<ColumnData>();
            if (property.OBJECT_TYPE == ObjectTypeEnum.List)
            {
                ObjectProperty_SetListBus Bus = new ObjectProperty_SetListBus();
                var items = Bus.GetByPropertyID(property.ID) ?? new List<ObjectProperty_SetListVO>();
                foreach (var item in items)
                {
                    string titleVal = item.StringValue;
                    if (item.ObjectType == ObjectTypeEnum.DashedList)
                    {
                        titleVal = item.Description;
                    }
                    var range = new ColumnData(GetByteFromValue(item.Id),titleVal) ;
                    lst.Add(range);
                }
            }
            else
            {
                // Distinct and the == test below compare byte arrays by reference, so equal values
                // held in separate arrays both get through here; AddColumn then skips those whose
                // decoded text and title match.
                var lstOfId = lstData.Select(p => p.PROPERTY_VALUE).Distinct();
                foreach (var id in lstOfId)
                {
                    var range = new ColumnData(id, GetStringFromByteArry(id));
                    if (lst.Any(p => p.ID == range.ID && p.Title == range.Title))
                    {
                         continue;
                    }
                    lst.Add(range);
                }
            }
            return lst;
        }
        /// <summary>
        /// افزودن رکورد مربوط به ایدی های رنج که در رکورد های موجود موجودند ولی در 
        /// مشخصات نیستند
        /// </summary>
        public void AddExtraRefID(IEnumerable<PropertyPricingClass> lst)
        {
            // A null sequence changes nothing.
            if (lst != null)
            {
                if (ListOfCurrentPropertyPricing == null)
                    ListOfCurrentPropertyPricing = new List<PropertyPricingClass>();
                ListOfCurrentPropertyPricing.AddRange(lst);
                // Rows are made distinct by ref ID only, so the first name seen for an ID is the
                // one shown. Cell values are filled for the rows added here.
                var lstDistinct = lst.Select(p => new RefData(p.REF_ID, p.REF_NAME)).Distinct(new RefData.RefComparer()).ToList();
                foreach (var item in lstDistinct)
                {
                    // AddRecord returns false for a ref already in the grid, so only new rows are
                    // filled here; records added for existing rows reach the cells the next time
                    // FillData runs.
                    if (AddRecord(item.ID, item.Name))
                        FillRow(item.ID);
                }
            }
        }
         
        /// <summary>
        /// Replaces dic_rows but leaves lstRef, the grid rows and existing value columns as they
        /// are. Columns are added before rows, and both before FillData, because FillRow needs the
        /// row in dic_rows and the cell by column name.
        /// </summary>
        public void Init(objectPropertyClass property, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType, int priceGroupID, IEnumerable<PropertyPricingClass> lst)
        {
            _CurrentType = property.OBJECT_TYPE;
            UpdateInterfaceOption(property);
            dic_rows = new Dictionary<int, GridViewRowInfo>();
            // The list itself is new, but the records are the caller's objects, so SetValue
            // changes them in place.
            if (lst.Any()) ListOfCurrentPropertyPricing = lst.ToList();
            else ListOfCurrentPropertyPricing = new List<PropertyPricingClass>();

            if (property != null)
            {
                _PropertyID = property.ID;
                _PropertyName = property.NAME;
            }
            _CurrentRefType = refType;
            CurrentPriceGroupID = priceGroupID;
            var columns = GetColumnOfProperty(property,lst);
            foreach (var item in columns)
            {
                AddColumn(item.ID, item.Title);
            }

            if (lst != null)
            {
                // Rows are made distinct by ref ID in the same way as AddExtraRefID, keeping the
                // first name seen.
                var lstOfRefID = lst.Select(p => new RefData(p.REF_ID, p.REF_NAME)).Distinct(new RefData.RefComparer()).ToList();
                foreach (var item in lstOfRefID)
                {
                    AddRecord(item.ID, item.Name);
                }
            }
            FillData();
        }


        ObjectTypeEnum _CurrentType;
         private void UpdateInterfaceOption(objectPropertyClass obj)
        {
            // List properties take their columns from the set list, so the value picker and the
            // add button are hidden; other types load ucProperty1 so new column values can be
            // entered.
            if (obj.OBJECT_TYPE == ObjectTypeEnum.List)
            {
                ucProperty1.Visible = false;
                btnAddIntervalPricing.Visible = false;
            }
            else ucProperty1.FillControlByProperty(obj, 1);
        }
        
       
        /// <summary>
        /// پر کردن اطلاعات
        /// </summary>
        void FillData()
        {
            // Refills every listed row from the records using whichever figure the radio buttons
            // now select.
            foreach (var item in lstRef)
                FillRow(item.ID);
        }

        /// <summary>
        /// Fills one ref ID's row from ListOfCurrentPropertyPricing.
        /// </summary>
        void FillRow(int refID)
        {
            // Cells with no matching record keep whatever they already hold; once CommitData has
            // run, every row and column pair has a record, so a radio switch overwrites every
            // cell.
            var lstValues = ListOfCurrentPropertyPricing.Where(p => p.REF_ID == refID);
            var row = dic_rows[refID];
            foreach (var rangeItem in PropertyValuesForPricing)
            {
                // Values are matched by decoded string because byte arrays compare by reference.
                var val = lstValues.FirstOrDefault(p =>  GetStringFromByteArry(p.PROPERTY_VALUE) == GetStringFromByteArry(rangeItem.ID));
                if (val != null)
                    row.Cells[rangeItem.GetColumnName()].Value = GetValue(val);
            }
        }

        object GetValue(PropertyPricingClass value)
        {
            
            // The checks run buy percent, sell percent, sell price, and fall back to buy price,
            // the same order SetValue uses, so reading and writing always touch the same field.
            if (rbtnBuyPercent.IsChecked) return value.BUY_PERCENT;
            if (rbtnSellPercent.IsChecked) return value.SELL_PERCENT;
            if (rbtnSellPrice.IsChecked) return value.SELL_PRICE;
            return value.BUY_PRICE;
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Telerik reuses cell elements as the grid scrolls, so a locally set DrawText could
            // show on another cell; it is reset on every call.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "delete":
                    GridCommandCellElement cmdElement = e.CellElement as GridCommandCellElement;
                    // Only cells of the delete column get the centered delete image and an enabled
                    // button.
                    cmdElement.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                    cmdElement.CommandButton.Image = Resources.delete;
                    cmdElement.CommandButton.Enabled = true;
                    break;
            }
        }

        private void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row are ignored, so a header click in the delete column
                // never asks to delete.
                if (e.Row is GridViewTableHeaderRowInfo) return;
                switch (e.Column.Name)
                {
                    case "delete":
                        {
                            DialogResult res = toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟",false,"",RightToLeft.Yes);
                            if (res == DialogResult.Yes)
                            {

                                int RefID = 0;
                                // When the ID cell is empty or not a number, RefID stays 0, the
                                // lists are left untouched and only the grid row is removed.
                                if (dgvData.Rows[e.RowIndex].Cells["RefID"].Value != null)
                                {
                                    int.TryParse(dgvData.Rows[e.RowIndex].Cells["RefID"].Value.ToString(), out RefID);
                                }
                                if (RefID > 0)
                                {

                                    var reff = lstRef.FirstOrDefault(p => p.ID == RefID);
                                    if (reff != null)
                                    {

                                        lstRef.Remove(reff);
                                    }
                                    dic_rows.Remove(RefID);
                                    // Every record for this ref is dropped, so CommitData and Save
                                    // no longer see it.
                                    ListOfCurrentPropertyPricing.RemoveAll(p => p.REF_ID == RefID);
                                }

                                // The row goes last, after lstRef, dic_rows and the records are
                                // updated, so all of them stay in step with the grid.
                                dgvData.Rows.RemoveAt(e.RowIndex);
                                IsChange = true;
                                if (OnRemoveItem != null)
                                    OnRemoveItem(RefID);
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so whatever was removed before it
                // stays removed.
                ErrorHandler.writeError(classEnum.BELNOREL_ChapyarForms, subErrors.UC_ucDGVPropertyPricing_dgvData_CellClick, ex);
            }
        }

        private void MasterTemplate_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            try
            {
                e.ContextMenu.Font = new System.Drawing.Font("Tahoma", 8.25f);
                // The menu is cleared every time, so the built-in items never show and at most the
                // delete item appears.
                e.ContextMenu.Items.Clear();
                if (e.ContextMenuProvider is GridHeaderCellElement)
                {
                    GridHeaderCellElement cl = (GridHeaderCellElement)e.ContextMenuProvider;
                    //اگر بالای ستون های قیمتی نبودیم کلا تابع اجرا نشود
                    if (cl.ColumnIndex != (dgvData.ColumnCount - 2)) return;

                    // CreateColumn stores its ColumnData in Tag; the text columns have none, so
                    // they offer nothing.
                    if (dgvData.Columns[cl.ColumnIndex].Tag != null && dgvData.Columns[cl.ColumnIndex].Tag is ColumnData)
                    {
                        ColumnData range = (ColumnData)dgvData.Columns[cl.ColumnIndex].Tag;
                        RadMenuItem item = new RadMenuItem();

                        item.Text = "حذف";
                        // The click handler gets the column's data back from this Tag.
                        item.Tag = range;
                        item.Image = Resources.delete;

                        item.Click += new EventHandler(ItemDeleteRange_Click);
                        e.ContextMenu.Items.Add(item);
                        

                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BELNOREL_ChapyarForms, subErrors.UC_ucDGVPropertyPricingNew_MasterTemplate_ContextMenuOpening, ex);
            }
        }

        private void ItemDeleteRange_Click(object sender, EventArgs e)
        {
            DialogResult res = toolsSpace.tools.showMessageBox("سوال","آیا مایل به حذف این ستون هستید؟",false,"",RightToLeft.Yes);
            if (res == DialogResult.Yes)
            {
                if (sender is RadMenuItem)
                {
                    RadMenuItem item = (RadMenuItem)sender;
                    ColumnData range = (ColumnData)item.Tag;

                    // The column data, the grid column and every record for that value across all
                    // rows are removed together.
                    PropertyValuesForPricing.Remove(range);
                    dgvData.Columns.Remove(range.RelatedColumn);
                    IsChange = true;
                    if (ListOfCurrentPropertyPricing != null && ListOfCurrentPropertyPricing.Any())
                    {
                        // Records are matched by decoded string, so a record whose bytes differ
                        // from the column's but decode the same way is removed too.
                        var lstItems = ListOfCurrentPropertyPricing.Where(p => GetStringFromByteArry(p.PROPERTY_VALUE) == GetStringFromByteArry(range.ID)).ToList();
                        if (lstItems != null && lstItems.Any())
                        {
                            foreach (var item1 in lstItems)
                            {
                                ListOfCurrentPropertyPricing.Remove(item1);
                            }
                        }
                    }
                }
            }

        }

        private void BtnAddIntervalPricing_Click(object sender, EventArgs e)
        {
            // The value entered in ucProperty1 becomes the column ID, and its decoded text becomes
            // the title.
            byte[] From = ucProperty1.PropertyValue;
            // The duplicate check compares decoded IDs only, which is stricter than AddColumn's
            // ID-and-title test.
            if (PropertyValuesForPricing.Any(p => GetStringFromByteArry(p.ID) == GetStringFromByteArry(From)))
            {
                tools.showMessageBox("خطا", "مقدار وارد شده تکراری می باشد",false,"",RightToLeft.Yes);
            }
            else AddColumn(From, GetStringFromByteArry(From));
        }

      

        /// <summary>
        /// Set by cell edits that change a figure, row and column deletes, and records created in
        /// CommitData; Save clears it, and callers may also set it.
        /// </summary>
        bool _IsChange = false;
        /// <summary>
        /// Set by Init; CommitData stamps it onto new records and Save passes it to InsertUpdate.
        /// </summary>
        public int CurrentPriceGroupID { get; private set; }
        public bool IsChange { get => _IsChange; set => _IsChange = value; }
     
        /// <summary>
        /// درج رکورد جدید
        /// </summary>
        public bool AddRecord(int RefID, string RefName)
        {
            // Returns false for a ref that is already listed and leaves the grid untouched;
            // callers use the result to know whether a row was made.
            if (lstRef.Any(p => p.ID == RefID)) return false;

            GridViewRowInfo row = dgvData.Rows.AddNew();
            row.Cells["RefID"].Value = RefID;
            row.Cells["RefName"].Value = RefName;

            // The row, lstRef and dic_rows are added together so all three stay aligned.
            lstRef.Add(new RefData(RefID, RefName));
            dic_rows.Add(RefID, row);
            return true;
        }

       
  

        /// <summary>
        /// Writes val into the figure the radio buttons select and raises IsChange only when the
        /// value differs. For example, SELL_PRICE 1500 with a cell of 1500 leaves the flag alone,
        /// while a cell of 1600 sets it.
        /// </summary>
        void SetValue(PropertyPricingClass value, decimal val)
        {
            if (rbtnBuyPercent.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                if (value.BUY_PERCENT != val)
                {
                        IsChange = true;
                }
                value.BUY_PERCENT = val;
            }
            else if (rbtnSellPercent.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                if (value.SELL_PERCENT != val)
                {
                    IsChange = true;
                }
                value.SELL_PERCENT = val;
            }
            else if (rbtnSellPrice.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                if (value.SELL_PRICE != val)
                    {
                    IsChange = true;
                    }
                value.SELL_PRICE = val;
            }
            else
            {
                if (value.BUY_PRICE != val)
                {
                    IsChange = true;
                }
                value.BUY_PRICE = val;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // An exception from Save propagates before the toast, so the success message appears
            // only after a completed save.
            Save();
            ToastManager toast = new ToastManager();
            toast.DisplayToastNotification(ToastNotificationType.Success, "پیام", "ذخیره سازی با موفقیت انجام شد", ParentForm);
        }

        private void RbtnSellPercent_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Fires after the ToggleStateChanging handler has committed the old figure, so the
            // grid is refilled with the newly chosen one.
            FillData();
        }
        /// <summary>
        /// Returns 0 for text that is not an int: the bytes of "12" give 12, and the bytes of "a"
        /// give 0.
        /// </summary>
        int GetIntFromByteArry(byte[] val)
        {
            int res = 0;
            int.TryParse(val.GetUnicodeString(), out res);
            return res;
        }
        string GetStringFromByteArry(byte[] val)
        {
            return val.GetUnicodeString();
        }
        /// <summary>
        /// 42 becomes the Unicode bytes of "42"; this is the ID form used for list-property
        /// columns.
        /// </summary>
        byte[] GetByteFromValue(int val)
        {
            return val.ToString().GetUnicodeBytes();
        }
       public  void CommitData()
        {
            // With no rows, every record is dropped; when rows exist, records for refs without a
            // row are kept.
            if (dgvData.Rows.Count == 0 && ListOfCurrentPropertyPricing != null &&
              ListOfCurrentPropertyPricing.Any())
                ListOfCurrentPropertyPricing.Clear();
            for (int rowIndex = 0; rowIndex < dgvData.Rows.Count; rowIndex++)
            {
                // int.Parse throws if a row's RefID cell is empty or not a number.
                int RefID = int.Parse(dgvData.Rows[rowIndex].Cells["RefID"].Value.ToString());
                foreach (var rangeItem in PropertyValuesForPricing)
                {
                    var current = ListOfCurrentPropertyPricing.FirstOrDefault(p => p.REF_ID == RefID &&
                    GetStringFromByteArry(p.PROPERTY_VALUE) == GetStringFromByteArry(rangeItem.ID));

                    // A missing ref and value pair gets a new record stamped with the current ref
                    // type, property ID and price group, and counts as a change.
                    if (current == null)
                    {
                        current = new PropertyPricingClass();
                        ListOfCurrentPropertyPricing.Add(current);
                        current.REF_ID = RefID;
                        current.REF_TYPE = (int)_CurrentRefType;
                        current.PROPERTY_VALUE = rangeItem.ID;
                        current.PROPERTY_ID = CurrentPropertyID;
                        current.PRICE_GROUP_ID = CurrentPriceGroupID;
                        IsChange = true;
                    }
                    // An empty or unparseable cell is stored as 0. A decimal cell value is written
                    // out and parsed back with the same current culture, so it round-trips.
                    decimal val = 0;
                    if (dgvData.Rows[rowIndex].Cells[rangeItem.GetColumnName()].Value != null)
                        decimal.TryParse(dgvData.Rows[rowIndex].Cells[rangeItem.GetColumnName()].Value.ToString(), out val);
                    SetValue(current, val);
                }
            }
        }

        private void RbtnSellPrice_ToggleStateChanging(object sender, StateChangingEventArgs args)
        {
            // Only the button being switched on has an old state of Off. While this event runs the
            // previous button is still On, so CommitData saves the grid into the old figure before
            // ToggleStateChanged refills it.
            if (args.OldValue == Telerik.WinControls.Enumerations.ToggleState.Off)
                CommitData();
        }

        private void TableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void TxtToValue_TextChanged(object sender, EventArgs e)
        {

        }

        private void TableLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Holds a ref's ID and display name for one grid row.
        /// </summary>
        public class RefData
        {
            public RefData(int id, string name)
            {
                ID = id;
                Name = name;
            }
            #region properties
            int _ID;
            public int ID
            {
                get { return _ID; }
                set { _ID = value; }
            }

            string _Name;
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            #endregion properties

            /// <summary>
            /// Treats two refs as equal when their IDs match, ignoring names; a null hashes to 0
            /// and two nulls are equal through the reference check.
            /// </summary>
            public class RefComparer : IEqualityComparer<RefData>
            {
                public bool Equals(RefData x, RefData y)
                {
                    if (Object.ReferenceEquals(x, y)) return true;
                    if (x == null || y == null)
                        return false;
                    return x.ID == y.ID;
                }

                public int GetHashCode(RefData product)
                {
                    if (product == null) return 0;
                    return product.ID.GetHashCode();
                }
            }
        }
        /// <summary>
        /// Describes one value column: the raw value bytes that key the records, the header title,
        /// and the grid column it created.
        /// </summary>
        public class ColumnData
        {
            public ColumnData(byte[] id, string title)
            {
                _ID = id;
                Title = title;
            }
          
            public string GetColumnName()
            {
                // The bytes of "7" give "Column_7", so two values with the same decoded text share
                // a column name.
                return "Column_" + this.ID.GetUnicodeString();
            }
            public string GetColumnHeader()
            {
                return this.Title;
            }
         
            #region properties
            byte[] _ID;
            public byte[] ID
            {
                get { return _ID; }
                set { _ID = value; }
            }
            string _Title;
            public string Title
            {
                get { return _Title; }
                set { _Title = value; }
            }

            /// <summary>
            /// Set by AddColumn and used by the context-menu delete to remove the grid column.
            /// </summary>
            public GridViewDecimalColumn RelatedColumn { get; internal set; }

            #endregion properties

            public override string ToString()
            {
                // For an ID decoding to "7", this gives "7_" followed by the title.
                return this.ID.GetUnicodeString() + "_" + this.Title.ToString();
            }

            internal GridViewDecimalColumn CreateColumn()
            {
                GridViewDecimalColumn column = new GridViewDecimalColumn();

                column.AllowGroup = false;
                column.AllowSort = false;
                column.EnableExpressionEditor = false;
                // Shows at most two decimals with group separators: 1234.5 is shown as "1,234.5"
                // and 1200 as "1,200".
                column.FormatString = "{0:#,##0.##}";
                column.HeaderText = this.GetColumnHeader();
                column.IsAutoGenerated = true;
                column.Name = this.GetColumnName();
                column.Width = 69;
                // The header context menu reads this Tag to recover the column's data.
                column.Tag = this;
                return column;
            }
        }
    }
}
