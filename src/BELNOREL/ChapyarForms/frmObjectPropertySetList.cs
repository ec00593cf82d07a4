/*
 * Lets the user edit the member list of one objectPropertyClass. The constructor that takes the
 * property builds the value editor in ucProperty, creates the grid columns, and binds a
 * BindingList over ObjectProperty.SetList to dgvSetList through bindingSource. The add button (or
 * Insert) validates the editor and then either appends a new member or overwrites the member
 * picked by the grid's update command; isEditMode and CurrentSetListID carry that choice until
 * RefreshForm resets them. The up and down buttons only swap Priority values, and the grid shows
 * the new order because its master template sorts on the hidden Priority column. Submit sets
 * Submitted to true and closes; cancel and Escape close without setting it.
 */
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public partial class frmObjectPropertySetList : RelatedUserControls.MyRadForm
    {
        public objectPropertyClass ObjectProperty
        {
            get { return objectProperty; }
            set { objectProperty = value; }
        }

        public bool Submitted { get; set; }
        
        objectPropertyClass objectProperty = null;

        /// <summary>
        /// Id of the member being edited, or -1 when no member is being edited. It is set by the
        /// update command and reset by RefreshForm.
        /// </summary>
        public int CurrentSetListID { get; private set; } = -1;
        /// <summary>
        /// False means the add button appends a new member; true means it overwrites the member
        /// whose Id equals CurrentSetListID.
        /// </summary>
        bool isEditMode = false;
        BindingSource bindingSource = null;

        /// <summary>
        /// Each member created here gets this instance as its BussinessObject.
        /// </summary>
        ObjectProperty_SetListBus bus = new ObjectProperty_SetListBus();
        public frmObjectPropertySetList()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            bindingSource = new BindingSource();
            dgvSetList.DataSource = bindingSource;
            dgvSetList.AutoSizeRows = true;
            dgvSetList.AutoGenerateColumns = false;
            // Columns are never generated from the data source, so CreateGridColumns must add
            // every visible column before rows can show.
            dgvSetList.CellFormatting += DgvSetList_CellFormatting;

        }

        public frmObjectPropertySetList(objectPropertyClass _objectProperty):this()
        {
            ObjectProperty = _objectProperty;
            // The editor must be filled before its Height is read on the next lines, because that
            // height sizes the layout row that holds it.
            ucProperty.FillControlByProperty(ObjectProperty,2,true,displayTypeEnum.Row);
            ucProperty.PropertyValue = null;
            tableLayoutPanel1.RowStyles[tableLayoutPanel1.GetRow(ucProperty)].Height = ucProperty.Height;
            // The columns are created before the data is bound. Both steps read ObjectProperty, so
            // this constructor needs a non-null property.
            CreateGridColumns();
            FillGridView();
            if (_objectProperty.SetType == WelsaNex.IValueObjectNS.ObjectTypeEnum.Date)
                ucProperty.FixedWidth = 220;
            if (_objectProperty.SetType == WelsaNex.IValueObjectNS.ObjectTypeEnum.Picture)
                Height = System.Math.Max(Height, 620);
        }

        private void frmObjectPropertySetList_Load(object sender, System.EventArgs e)
        {
        }

        private void FillGridView()
        {
            // BindingList wraps the list it is given and does not copy it, so rows added or
            // removed through bindingSource change ObjectProperty.SetList itself. That is why
            // btnAddToGrid_Click and the priority methods can read SetList directly. BindingList
            // also rejects a null list.
            bindingSource.DataSource = new System.ComponentModel.BindingList<WelsaNex.IValueObjectNS.IObjectProperty_SetListVO>(ObjectProperty.SetList);
        }

        /// <summary>
        /// Builds the value column and the description, delete and update columns, and hooks the
        /// command click. The constructor calls it once; another call would add the columns and the
        /// handler a second time.
        /// </summary>
        private void CreateGridColumns()
        {
            #region DETERMINE StringValue BY OBJECT TYPE
            string stringValueColumnName = "StringValue";
            // Picks the member property the value column binds to. Money binds to DecimalValue,
            // Number to IntValue and Picture to ImageValue. Unknown, File, Date, Barcode and any
            // other type keep StringValue.
            switch (ObjectProperty.SetType)
            {
                case WelsaNex.IValueObjectNS.ObjectTypeEnum.Unknown:
                case WelsaNex.IValueObjectNS.ObjectTypeEnum.File:
                case WelsaNex.IValueObjectNS.ObjectTypeEnum.Date:
                    stringValueColumnName = "StringValue";
                    break;
                case WelsaNex.IValueObjectNS.ObjectTypeEnum.Money:
                    stringValueColumnName = "DecimalValue";
                    break;
                case WelsaNex.IValueObjectNS.ObjectTypeEnum.Number:
                    stringValueColumnName = "IntValue";
                    break;
                case WelsaNex.IValueObjectNS.ObjectTypeEnum.Barcode:
                    stringValueColumnName = "StringValue";
                    break;
                case WelsaNex.IValueObjectNS.ObjectTypeEnum.Picture:
                    stringValueColumnName = "ImageValue";
                    break;
                default:
                    break;
            }
            #endregion
            GridViewDataColumn currentColumn = ObjectProperty_SetListBus.GetColumn(ObjectProperty);
            currentColumn.HeaderText = "مقدار";
            currentColumn.MinWidth = 200;
            // The column is always named StringValue, whichever field it binds to.
            currentColumn.Name = "StringValue";
            currentColumn.AllowSort = false;
            currentColumn.FieldName = stringValueColumnName;
            if (ObjectProperty.SetType == WelsaNex.IValueObjectNS.ObjectTypeEnum.Picture)
                currentColumn.MaxWidth = 120;
            GridViewTextBoxColumn numericalCol = new GridViewTextBoxColumn();
            numericalCol.HeaderText = "توضیحات";
            numericalCol.MinWidth = 300;
            numericalCol.Name = "description";
            numericalCol.FieldName = "description";
            numericalCol.Tag = ObjectProperty.OBJECT_TYPE;
            numericalCol.AllowSort = false;
            GridViewCommandColumn delCol = new GridViewCommandColumn();
            // dgvSetList_CommandCellClick chooses its action by column Name, so "delete" and
            // "update" must match the names tested there.
            delCol.Name = "delete";
            delCol.UseDefaultText = true;
            delCol.DefaultText = string.Empty;
            delCol.FieldName = "id";
            delCol.HeaderText = "حذف";
            delCol.Image = Properties.Resources.delete;
            delCol.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            delCol.AllowSort = false;
            GridViewCommandColumn updateCol = new GridViewCommandColumn();
            updateCol.Name = "update";
            updateCol.UseDefaultText = true;
            updateCol.DefaultText = string.Empty;
            updateCol.FieldName = "id";
            updateCol.HeaderText = "ویرایش";
            updateCol.Image = Properties.Resources.edit4;
            updateCol.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            updateCol.AllowSort = false;
            dgvSetList.Columns.Add(currentColumn);
            dgvSetList.Columns.Add(numericalCol);
            dgvSetList.Columns.Add(delCol);
            dgvSetList.Columns.Add(updateCol);

            dgvSetList.CommandCellClick += dgvSetList_CommandCellClick;
        }

        /// <summary>
        /// Acts on bindingSource.Current, which is the member the clicked row is bound to, not on
        /// e.Row.
        /// </summary>
        private void dgvSetList_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "delete")
            {
                ObjectProperty_SetListVO current = bindingSource.Current as ObjectProperty_SetListVO;
                if (current != null)
                {
                    WelsaNex.Business.BusinessObject.CombinedPropertyBus combinedBus = new WelsaNex.Business.BusinessObject.CombinedPropertyBus();
                    // Looks for combined-pricing records whose value for this property equals the
                    // member's Id as text. If any exist, the delete stops before the confirmation
                    // prompt.
                    List<WelsaNex.ValueObject.CombinedPropertyVO> combinsReletedtoSetList = combinedBus.GetByPropertyValue(current.PropertyID, current.Id.ToString());
                    if (combinsReletedtoSetList.Any())
                    {
                        toolsSpace.tools.showMessageBox("خطا", "ابتدا می بایست قیمت دهی ترکیبی مبتنی بر این عضو را حذف نمایید");
                        return;
                    }
                }
                if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این رکورد هستید؟") == DialogResult.Yes)
                {
                    bindingSource.RemoveCurrent();
                }

            }
            else if (e.Column.Name == "update")
            {
                // After the user confirms that the new value will replace the old one in all saved
                // data, this loads the member into the editor and switches the form to edit mode.
                ObjectProperty_SetListVO current = bindingSource.Current as ObjectProperty_SetListVO;
                if (current != null)
                {
                    if (toolsSpace.tools.showMessageBox("سوال", "در صورت ویرایش مقدار عضو ، مقدار جدید جایگزین مقدار قبلی در تمامی اطلاعات ذخیره شده می شود . آیا مایل به ادامه می باشید؟") == DialogResult.Yes)
                    {
                        ucProperty.PropertyValue = current.SetValue;
                        // This changes the type of the whole property to the member's type, so
                        // adds made later also use it.
                        ObjectProperty.SetType = current.ObjectType;
                        txtDescription.Text = current.Description;
                        CurrentSetListID = current.Id;
                        isEditMode = true;
                        btnAddToGrid.Text = "افزودن یا ویرایش (INS)";
                        btnAddToGrid.Image = Properties.Resources.edit4;
                    }
                }
            }
        }
        
        private void RefreshForm()
        {
            ucProperty.PropertyValue = null;
            txtDescription.Clear();
            ucProperty.Focus();
            CurrentSetListID = -1;
            isEditMode = false;
            btnAddToGrid.Text = "افزودن یا ویرایش (INS)";
            btnAddToGrid.Image = Properties.Resources.add;
        }
        
        bool IsValid()
        {
            // A value is always required. Picture sets also require a description. Each failed
            // check shows a message, moves focus to the field and returns false.
            if (ucProperty.IsEmptyValue())
            {
                toolsSpace.tools.showMessageBox("خطا", "مقدار را وارد نکرده اید");
                ucProperty.Focus();
                return false;
            }
            if (ObjectProperty.SetType == WelsaNex.IValueObjectNS.ObjectTypeEnum.Picture)
            {
                if (string.IsNullOrEmpty(txtDescription.Text))
                {
                    toolsSpace.tools.showMessageBox("خطا", "در مجموعه های تصویری وارد کردن توضیحات الزامیست. توضیحات را وارد نکرده اید");
                    txtDescription.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnAddToGrid_Click(object sender, System.EventArgs e)
        {
            if (!IsValid()) return;
            // isEditMode is false in add mode. The update command sets it and sets
            // CurrentSetListID to the chosen row's Id, and RefreshForm resets both.
            if (!isEditMode)
            {
                int maxPriority = 1;
                if (ObjectProperty.SetList != null && ObjectProperty.SetList.Any())
                    maxPriority = ObjectProperty.SetList.Max(p => p.Priority) + 1;
                ObjectProperty_SetListVO addSetList = new ObjectProperty_SetListVO
                {
                    SetValue = ucProperty.PropertyValue,
                    ObjectType = ObjectProperty.SetType,
                    Description = txtDescription.Text,
                    Priority = maxPriority,
                    BussinessObject = bus,
                    PropertyID = ObjectProperty.ID,
                    Id = -1 * DateTime.Now.GetHashCode()
                };
                bindingSource.Add(addSetList);
            }
            else
            {
                //مرحله ادیت
                WelsaNex.IValueObjectNS.IObjectProperty_SetListVO current = ObjectProperty.SetList.FirstOrDefault(p => p.Id == CurrentSetListID);
                // If no member has that Id, nothing changes, but the form is still reset below.
                if (current != null)
                {
                    current.SetValue = ucProperty.PropertyValue;
                    current.ObjectType = ObjectProperty.SetType;
                    current.Description = txtDescription.Text;
                    // The member is changed in place, so the grid is told to re-read every row.
                    bindingSource.ResetBindings(false);
                }
            }
            dgvSetList.BestFitColumns();
            RefreshForm();

        }

        private void DgvSetList_CellFormatting(object sender, CellFormattingEventArgs e)
        {
        }

        private void ucFormOperations1_BtnCancel_Clicked(object sender, System.EventArgs e)
        {
            Close();
        }

        private void ucFormOperations1_BtnSubmit_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                // Submitted is set before Close, so it is already true when the form closes.
                // Errors thrown while closing are logged, not shown to the user.
                Submitted = true;
                Close();
            }
            catch (System.Exception ex)
            {
                ExceptionManager.ErrorManager.writeError(ex);
            }
        }

        private void UcProperty_Load(object sender, System.EventArgs e)
        {

        }

        private void Label1_Click(object sender, System.EventArgs e)
        {
        }

        private void TxtDescription_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void TableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even when a child control has focus. Each
        /// shortcut runs only with no Shift, Ctrl or Alt held, and calls the same handler as its
        /// button, with null arguments.
        /// </summary>
        private void FrmObjectPropertySetList_KeyDown(object sender, KeyEventArgs e)
        {
            //escape
            if (e.KeyCode == Keys.Escape && !e.Shift && !e.Control && !e.Alt)
            {
                ucFormOperations1_BtnCancel_Clicked(null, null);
            }
            //F2
            else if (e.KeyCode == Keys.F2 && !e.Shift && !e.Control && !e.Alt)
            {
                ucFormOperations1_BtnSubmit_Clicked(null, null);
            }
            //Insert
            else if (e.KeyCode == Keys.Insert && !e.Shift && !e.Control && !e.Alt)
            {
                btnAddToGrid_Click(null, null);
            }


        }

        /// <summary>
        /// Swaps with the member that has the nearest lower Priority. For example, with A=1, B=3
        /// and C=4, moving C up gives C=3 and B=4. Members with the same Priority are neither lower
        /// nor higher, so they are skipped. If no member is lower, Priority drops by one but never
        /// below 0. A list with fewer than two members is left alone.
        /// </summary>
        void PriorityUp(ObjectProperty_SetListVO setList)
        {
            if (ObjectProperty.SetList != null && ObjectProperty.SetList.Count > 1)
            {
                // The casts to object make the test compare references, so the member being moved
                // is left out.
                var upItems = ObjectProperty.SetList.Where(p => (object)p != (object)setList && p.Priority < setList.Priority);
                if (upItems.Any())
                {
                    var swapItem = upItems.OrderByDescending(p => p.Priority).FirstOrDefault();
                    if (swapItem != null)
                    {
                        SwapPriority((ObjectProperty_SetListVO)swapItem, setList);
                    }
                }
                else if (setList.Priority > 0)
                    setList.Priority--;
            }
        }

        /// <summary>
        /// Mirror of PriorityUp: swaps with the nearest higher Priority, or adds one when no member
        /// is higher. There is no upper limit.
        /// </summary>
        void PriorityDown(ObjectProperty_SetListVO setList)
        {
            if (ObjectProperty.SetList != null && ObjectProperty.SetList.Count > 1)
            {
                var downItems = ObjectProperty.SetList.Where(p => (object)p != (object)setList && p.Priority > setList.Priority);
                if (downItems.Any())
                {
                    var swapItem = downItems.OrderBy(p => p.Priority).FirstOrDefault();
                    if (swapItem != null)
                    {
                        SwapPriority((ObjectProperty_SetListVO)swapItem, setList);
                    }
                }
                else
                    setList.Priority++;
            }
        }

        /// <summary>
        /// Only the two Priority values are swapped. The list order does not change, and the grid
        /// re-sorts only after ResetBindings.
        /// </summary>
        void SwapPriority(ObjectProperty_SetListVO swapItem, ObjectProperty_SetListVO setList)
        {
            int tempPriority = swapItem.Priority;
            swapItem.Priority = setList.Priority;
            setList.Priority = tempPriority;
        }

        private void ucFormOperations1_Load(object sender, System.EventArgs e)
        {

        }

        private void BtnUpPriorityService_Click(object sender, System.EventArgs e)
        {
            ObjectProperty_SetListVO current = bindingSource.Current as ObjectProperty_SetListVO;
            if (current != null)
            {
                PriorityUp(current);
                // Re-reads all rows so the sort on Priority shows the new order.
                bindingSource.ResetBindings(false);
            }
        }

        private void BtnDownPriorityService_Click(object sender, System.EventArgs e)
        {
            ObjectProperty_SetListVO current = bindingSource.Current as ObjectProperty_SetListVO;
            if (current != null)
            {
                PriorityDown(current);
                bindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Leaves edit mode and clears the editor; the form stays open.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            RefreshForm();
        }
    }
}
