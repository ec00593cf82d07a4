/*
 * Edits one object-property record: its name, type, set member type, decimal digit count, optional
 * default value and description. Callers call Open with a mode and ID before showing the form.
 * Load then fills both type lists and, when an ID was given, loads the record and its set members
 * into opc and the controls. Type changes show or hide the set and decimal rows and rebuild the
 * default-value editor from opc. Submit checks the controls, copies them into opc, validates opc
 * against the stored record and saves through UpdateInsert. Callers then read submitted and
 * getSavedID.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Validation;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using WelsaNex.Business.Accounting;
using WelsaNex.Business.BusinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class frmObjectProperty : MyRadForm
    {
        /// <summary>
        /// Only Copy changes behaviour here: btnSubmit resets the ID to 0 for it, while Insert and
        /// Update take the same path.
        /// </summary>
        public enum PropertyFormModeEnum
        {
            Insert, Update, Copy
        }
        BELNOREL.InsertEditDeleteEum _FormMode;


        public PropertyFormModeEnum CurrentFormMode { get; set; }


       


        /// <summary>
        /// Only stores the mode and ID, so it must run before the form loads. An id of -1 leaves
        /// the controls empty for a new property.
        /// </summary>
        public void Open(PropertyFormModeEnum mode, int id)
        {
            CurrentFormMode = mode;
            CurrentID = id;




        }
        /// <summary>
        /// Working object shared by Load, the type handler, the set-list dialog and submit. It is
        /// passed to frmObjectPropertySetList, and its SetList is read again after that dialog
        /// closes.
        /// </summary>
        public objectPropertyClass opc = new objectPropertyClass();
        /// <summary>
        /// Becomes true only after a successful save; cancel and ESC set it to false.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// -1 means no record was loaded. After a save it holds the ID returned by UpdateInsert.
        /// </summary>
        int CurrentID = -1;
        WelsaNex.Business.BusinessObject.ObjectProperty_SetListBus bus = new ObjectProperty_SetListBus();
        /// <summary>
        /// Write-only switch for the whole set row. It also refreshes the manage button's enabled
        /// state so it keeps following cmxSetType.
        /// </summary>
        bool SetControlVisible
        {
            set
            {
                lblSetType.Visible = value;
                cmxSetType.Visible = value;
                lblSetList.Visible = value;
                btnManageSetList.Visible = value;
                UpdatebtnManagementSetListEnabled();
            }
        }
        /// <summary>
        /// Write-only switch for the decimal-digits label and spinner together.
        /// </summary>
        bool FloatingPointVisible
        {
            set
            {
                lblFloatingPointValue.Visible = value;
                nudNumberOfFloatDigits.Visible = value;
            }
        }


        public BELNOREL.InsertEditDeleteEum FormMode
        {
            get
            {
                return _FormMode;
            }

            set
            {
                _FormMode = value;
            }
        }

        private void cmxObjectType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The decimal-digits row is hidden on every type change and shown again only for
            // the decimal type.
            FloatingPointVisible = false;
            // A null selection becomes -1, which matches no case and lands in default, hiding the
            // set row.
            switch ((WelsaNex.IValueObjectNS.ObjectTypeEnum)(cmxObjectType.SelectedValue ?? -1))
            {
                case ObjectTypeEnum.بولین:
                    SetControlVisible = false;
         

                    break;
                case ObjectTypeEnum.مجموعه:
                    SetControlVisible = true;
 

                    break;
                case ObjectTypeEnum.زمان:
                    SetControlVisible = false;
        

                    break;
                case ObjectTypeEnum.اعشاری:
                    SetControlVisible = false;
                    FloatingPointVisible = true;
                    break;
                case ObjectTypeEnum.حروف:
                case ObjectTypeEnum.عدد:
                default:
                    SetControlVisible = false;
              
                    break;
            }
            // The default is cleared only when the type really changes, so bytes stored for the
            // old type are not handed to the editor built for the new one. When Load sets the
            // combo to the loaded type, the two values match and the loaded default is kept.
            if (opc.OBJECT_TYPE != (ObjectTypeEnum)(cmxObjectType.SelectedValue ?? -1))
                opc.DEFAULT_VALUE = null;
            opc.OBJECT_TYPE = (ObjectTypeEnum)(cmxObjectType.SelectedValue ?? -1);
            // Rebuilt after opc.OBJECT_TYPE is updated so the editor matches the new type; its
            // width follows the name box.
            ucPropertyDefaultValue.FillControlByProperty(opc, 1, true, BELNOREL.ChapyarBT.BUS.displayTypeEnum.normal);
            ucPropertyDefaultValue.FixedWidth = txtName.Width;
        }
        private void frmObjectProperty_Load(object sender, EventArgs e)
        {

    


            try
            {


                cmxObjectType.ListType = BELNOREL.UserControls.ItemListType.ObjectPropertyType;
                cmxObjectType.LoadDataSet(null, null, false);
                cmxSetType.ListType = BELNOREL.UserControls.ItemListType.ObjectPropertyType;
                cmxSetType.LoadDataSet(new List<ObjectTypeEnum>() { ObjectTypeEnum.مجموعه }, null, false);
                // Runs only when Open supplied a record ID.
                if (CurrentID != -1)
                {
                    opc.select(CurrentID, false);
                    // A null result becomes an empty list, so later SetList.Count checks see zero
                    // members.
                    var ls = new BindingList<WelsaNex.ValueObject.ObjectProperty_SetListVO>(bus.GetByPropertyID(CurrentID) ?? new List<WelsaNex.ValueObject.ObjectProperty_SetListVO>());

                    // Items are re-wrapped as the interface type that opc.SetList holds.
                    opc.SetList = new BindingList<WelsaNex.IValueObjectNS.IObjectProperty_SetListVO>(ls.OfType<WelsaNex.IValueObjectNS.IObjectProperty_SetListVO>().ToList());

                    txtName.Text = opc.NAME;
                    txtDescription.Text = opc.DESCRIPTION;
                    cmxObjectType.SelectedValue = (int)opc.OBJECT_TYPE;
                    cmxSetType.SelectedValue = (int)opc.SetType;
                    nudNumberOfFloatDigits.Text = opc.NUMBER_OF_FLOATING_NUMBERS.ToString();


                    // The editor is filled again here, after all of opc is loaded, so it shows the
                    // stored default whatever the type handler did earlier.
                    ucPropertyDefaultValue.FillControlByProperty(opc, 1, true, BELNOREL.ChapyarBT.BUS.displayTypeEnum.normal);
                    ucPropertyDefaultValue.FixedWidth = txtName.Width;
                    ucPropertyDefaultValue.CaptionWidth = 0;
                    ucPropertyDefaultValue.PropertyValue = opc.DEFAULT_VALUE;
                    // The checkbox mirrors whether a default exists; its CheckedChanged handler
                    // then enables the editor.
                    chxDefaultValue.Checked =(opc.DEFAULT_VALUE != null) ;
                }
                CheckTypeChangeAllowd();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.general, subErrors.objectPropertyloadError, ex);
                // Close is posted with BeginInvoke so it runs after the Load handler has returned.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }




        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }
        void CheckTypeChangeAllowd()
        {
            // The member type is locked once the set has any member; the warning label shows
            // exactly when the combo is disabled.
            cmxSetType.Enabled = opc.SetList.Count <= 0;
            lbl_NoEditForSubsetExists.Visible = !cmxSetType.Enabled;
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {

            try
            {
                // This lock check runs before any validation and before opc is touched.
                if (AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(programPartsEnum.objectProperty, accessTypeEnum.Edit))
                {
                    tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.");
                    return;
                }
      

                // This is the first validation pass, on the raw controls: required name, unique
                // name and chosen types. It runs before opc is overwritten so that a failure
                // leaves opc as loaded.
                // A copy is saved as a new record by sending ID 0 to UpdateInsert. CurrentID is
                // reset before the name check runs, so the duplicate-name check does not treat
                // the source record as the current one.
                if (CurrentFormMode == PropertyFormModeEnum.Copy)
                    CurrentID = 0;
                if (!IsValid())
                    return;
                // From here on the control values are copied into opc.
                opc.ID = CurrentID;
                opc.NAME = txtName.Text;
                opc.OBJECT_TYPE = (ObjectTypeEnum)(cmxObjectType.SelectedValue ?? -1);

                // The digit count is kept only for the decimal type. For example, 2 digits with
                // type عدد is saved as 0.
                if (opc.OBJECT_TYPE == ObjectTypeEnum.اعشاری)
                    opc.NUMBER_OF_FLOATING_NUMBERS = (int)nudNumberOfFloatDigits.Value;
                else
                    opc.NUMBER_OF_FLOATING_NUMBERS = 0;
                opc.DESCRIPTION = txtDescription.Text;
                if (opc.OBJECT_TYPE == ObjectTypeEnum.مجموعه)
                {

                    opc.SetType = (ObjectTypeEnum)(cmxSetType.SelectedValue ?? -1);
                }
                else
                {
                    // -1 marks "no set type" for every property that is not a set.
                    opc.SetType = (ObjectTypeEnum)(-1);
                }
                if (chxDefaultValue.Checked)
                {

                    // Bytes are read from the editor only when the box is ticked. Unticking clears
                    // the default even if the editor still holds a value.
                    byte[] pv = ucPropertyDefaultValue.PropertyValue;
                    opc.DEFAULT_VALUE = pv;
                }
                else
                    opc.DEFAULT_VALUE = null;
                // This is the second pass: it checks the assembled opc against the stored record
                // and may ask the user to confirm.
                if (!IsValid(opc))
                    return;
                // The flag argument is true when ENUM_ID equals NULL. The returned ID is stored in
                // both opc.ID and CurrentID.
                opc.ID = CurrentID = opc.UpdateInsert(opc, opc.ENUM_ID == BELNOREL.ChapyarBT.Utils.ChapyarPropertyEnum.NULL, opc.ENUM_ID);
                CurrentID = opc.ID;
                submitted = true;
                this.Close();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.general, subErrors.objectPropertySubmitError, ex);
                // The error is logged and rethrown, so the form stays open, unlike a load failure.
                throw ex;
            }
        }

        /// <summary>
        /// After a Copy is saved, this returns the new record's ID rather than the source ID.
        /// </summary>
        internal int getSavedID() { return CurrentID; }



        /// <summary>
        /// Loads the stored record for value.ID, plus its set members when any exist, and passes
        /// both to IsValidForUpdate. IsValid returns true, ConfirmNeed returns the user's Yes/No
        /// answer, and NotValid shows the messages and returns false.
        /// </summary>
        private bool IsValid(objectPropertyClass value)
        {
            objectPropertyClass dbOpc = new objectPropertyClass();

            dbOpc.select(value.ID);
            var SetList_ = new WelsaNex.Business.BusinessObject.ObjectProperty_SetListBus();
            var ls_ = new BindingList<WelsaNex.ValueObject.ObjectProperty_SetListVO>(bus.GetByPropertyID(CurrentID) ?? new List<ObjectProperty_SetListVO>());

            if (ls_ != null && ls_.Any())
                dbOpc.SetList = new BindingList<WelsaNex.IValueObjectNS.IObjectProperty_SetListVO>(ls_.OfType<WelsaNex.IValueObjectNS.IObjectProperty_SetListVO>().ToList());
            var validation = objectPropertyValidation.IsValidForUpdate((BELNOREL.ChapyarBT.BUS.objectPropertyClass)value, dbOpc);

            if (validation.Result == ValidaionResultOuput.ValidationResultCodeEnum.IsValid)
                return true;
            else if (validation.Result == ValidaionResultOuput.ValidationResultCodeEnum.ConfirmNeed)
            {

                objectPropertyClass opc = new objectPropertyClass();

                var message = validation.TotalMessage;
                if (tools.showMessageBox("سوال", "قبل از ویرایش پراپرتی انتخاب شده به موارد زیر دقت نمایید " + Environment.NewLine + message + Environment.NewLine + "آیا از ادامه ویرایش اطمینان دارید؟ ") == DialogResult.Yes)
                {
                    return true;
                }
                else
                    return false;
            }
            else if (validation.Result == ValidaionResultOuput.ValidationResultCodeEnum.NotValid)
            {
                var message = validation.TotalMessage;
                tools.showMessageBox("خطا", "امکان ذخیره ویرایش به دلایل زیر وجود ندارد " + Environment.NewLine + message);
                return false;
            }
            // Any other result code is treated as valid.
            return true;
        }



        /// <summary>
        /// Checks run in order: empty name, duplicate name, missing type, then missing set type.
        /// The first failure shows a message and returns false.
        /// </summary>
        private bool IsValid()
        {
            if (string.IsNullOrEmpty(txtName.Text))
            {
                tools.showMessageBox("خطا", "نام خصوصیت را وارد نکرده‌اید");
                txtName.Focus();
                return false;
            }
            var dbName = new objectPropertyClass();
            try
            {
                ((BELNOREL.ChapyarBT.mainDataBase)dbName).openConnection();
                // The reader uses the connection opened on the line above; the finally block
                // closes it even on an early return.
                SqlDataReader dRead = dbName.selectRelToColumn("name", txtName.Text, "", "");
                if (dRead != null && dRead.HasRows)
                {
                    bool res = true;
                    // Only the first matching row is checked. When editing ID 7 named "A", a row
                    // with ID 7 is the record itself, so res becomes false and the name is
                    // accepted. With CurrentID -1 or 0 (new or copy), any match is rejected.
                    if (CurrentID != -1)
                    {
                        dRead.Read();
                        if ((int)dRead["ID"] == CurrentID)
                            res = false;
                    }
                    if (res)
                    {
                        tools.showMessageBox("خطا", "نام وارد شده تکراری می باشد");
                        txtName.Focus();
                        return false;
                    }
                }
            }
            finally
            {
                ((BELNOREL.ChapyarBT.mainDataBase)dbName).closeConnection();
            }


            if (!SelectedObjectTypeIsValid())
            {
                tools.showMessageBox("خطا", "نوع خصوصیت را وارد نکرده‌اید");
                cmxObjectType.Focus();
                return false;
            }


            // The set member type is required only when the object type is a set.
            if ((int)(cmxObjectType.SelectedValue ?? -1) == (int)ObjectTypeEnum.مجموعه
                && !SelectedSetTypeIsValid())
            {
                tools.showMessageBox("خطا", "نوع اعضای مجموعه را وارد نکرده‌اید");
                return false;
            }



            return true;
        }

        /// <summary>
        /// -1 is the "nothing selected" marker, and a null selection is mapped to it.
        /// </summary>
        private bool SelectedSetTypeIsValid()
        {
            return (int)(cmxSetType.SelectedValue ?? -1) != -1;
        }

        private bool SelectedObjectTypeIsValid()
        {
            return (int)(cmxObjectType.SelectedValue ?? -1) != -1;
        }
        private void UpdateSetList(objectPropertyClass opc)
        {
            foreach (var item in opc.SetList.OfType<WelsaNex.ValueObject.ObjectProperty_SetListVO>())
            {
                if (item.IsChange)
                {

                    item.BussinessObject.Update(item);
                }
                else
                {
                    item.BussinessObject.Insert(item);
                }
            }
        }

        /// <summary>
        /// Because KeyPreview is set, the form sees keys first. Only unmodified ESC and F2 act, so
        /// Shift+F2 does nothing.
        /// </summary>
        private void frmObjectProperty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Shift && !e.Control && !e.Alt)
            {
                btnCancel_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2 && !e.Shift && !e.Control && !e.Alt)
            {
                btnSubmit_Click(null, null);
            }


        }

        private void frmObjectProperty_FormClosed(object sender, FormClosedEventArgs e)
        {
        
        }

        private void cmxDefaultValue_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmxDefaultValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(toolsSpace.tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        public frmObjectProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Needs a set type. Type, set type and name are written into opc before the dialog opens.
        /// Afterwards the editor and the type lock are refreshed, because the dialog may have
        /// changed the members.
        /// </summary>
        private void btnManageSetList_Click(object sender, EventArgs e)
        {

            if (!SelectedSetTypeIsValid())
            {
                tools.showMessageBox("خطا", "نوع اعضای مجموعه را وارد نکرده‌اید");

                return;

            }



            opc.OBJECT_TYPE = (ObjectTypeEnum)(cmxObjectType.SelectedValue ?? -1);
            opc.SetType = (ObjectTypeEnum)(cmxSetType.SelectedValue ?? -1);
            opc.NAME = txtName.Text;
            using (var f = new BELNOREL.ChapyarForms.frmObjectPropertySetList(opc))
            {

                f.ShowDialog();
                ucPropertyDefaultValue.FillControlByProperty(opc, 1, true, BELNOREL.ChapyarBT.BUS.displayTypeEnum.normal);
                CheckTypeChangeAllowd();
            }
        }

        private void TableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void CmxSetType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            UpdatebtnManagementSetListEnabled();
        }

        /// <summary>
        /// The button is enabled only while a set member type is chosen.
        /// </summary>
        void UpdatebtnManagementSetListEnabled()
        {
            btnManageSetList.Enabled = (ObjectTypeEnum)(cmxSetType.SelectedValue ?? -1) != (ObjectTypeEnum)(-1);
        }

        private void TxtDescription_TextChanged(object sender, EventArgs e)
        {

        }

        private void BtnHelp1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The editor starts disabled and only follows this checkbox.
        /// </summary>
        private void chxDefaultValue_CheckedChanged(object sender, EventArgs e)
        {
            ucPropertyDefaultValue.Enabled = chxDefaultValue.Checked;
        }
    }
}
