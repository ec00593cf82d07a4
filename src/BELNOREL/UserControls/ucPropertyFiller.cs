/*
 * Builds a right-to-left panel of ucProperty rows, one per property, either from a ref type lookup
 * or from a given property list. For each row it loads the property's pick list, applies the
 * stored widths, sets the default value and then any value stored for the current ref id.
 * FillControl with a ref type records _refType and _refID before delegating to the list overload,
 * which reads those fields for the stored-value lookup. Each row's value change is re-raised
 * through the single OnValueChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WelsaNex.Business;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IUserControls;
using WelsaNex.CalroVel;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.UserControls
{
    public partial class ucPropertyFiller : UserControl
    {
        private int _captionWidth = 80;
        private int _ValueWidth = 140;
        private refTypeEnum _refType = refTypeEnum.unKnown;
        /// <summary>
        /// -1 means no record is bound, so the list overload of FillControl skips the stored-value
        /// lookup. The list overload never resets this field, so it uses whatever the last ref-type
        /// call set.
        /// </summary>
        private int _refID = -1;

        public ucPropertyFiller()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ucProperty> PropertyControls
        {
            get
            {
                List<ucProperty> r = new List<ucProperty>();
                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    // The cast adds null for any child that is not a ucProperty; FillControl adds
                    // only ucProperty rows.
                    r.Add(c as ucProperty);
                }
                return r;
            }
        }

        public int PropertyCount
        {
            get { return flowLayoutPanel1.Controls.Count; }
        }

        public int CaptionWidth
        {
            get { return _captionWidth; }
            set
            {
                _captionWidth = value;
                // Pushes the new width to every row already built; rows added later by FillControl
                // take the stored value.
                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    ucProperty uc = c as ucProperty;
                    uc.CaptionWidth = value;
                }
            }
        }

        public int ValueWidth
        {
            get { return _ValueWidth; }
            set
            {
                _ValueWidth = value;
                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    ucProperty uc = c as ucProperty;
                    uc.ValueWidth = value;
                }
            }
        }

        public void FillControl(refTypeEnum __refType, int __refID,int __tableId = -1, bool LoadDefault = true)
        {
            tablePropertyClass tableProperty = new tablePropertyClass();
            try
            {
                _refType = __refType;
                _refID = __refID;
                // The connection is opened before the query and closed in finally, so it is
                // released even when the query throws; the catch rethrows the exception unchanged.
                tableProperty.openConnection();
                List<tablePropertyClass> tableProperties =
                    tableProperty.getList(
                        tableProperty.selectWithRefType(__refType, __tableId, false), true
                        );
                // Only the property object of each table row is passed on, so building the rows
                // runs the same code as a caller-supplied list.
                List<objectPropertyClass> objectPropertyClassList =
                    tableProperties.Select(x => x.Property).ToList();
                FillControl(objectPropertyClassList, LoadDefault);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                tableProperty.closeConnection();
            }
        }

        public void RefrshValue(List<PropertyTuple> values)
        {
            foreach (ucProperty uc in PropertyControls)
            {
                // Matches by property ID and takes the first tuple; a row with no matching tuple
                // keeps its current value, so passing a partial list updates only those rows.
                var newValue = values.Where(p => p.PropertyClass.ID == uc.PropertyClass.ID).FirstOrDefault();
                if (newValue != null)
                    uc.PropertyValue = newValue.PropertyValue;
            }
        }

        public event ucSetPicker.ChangeValueDelage OnValueChanged;

        public void ClearAll()
        {
            flowLayoutPanel1.Controls.Clear();
        }

        public void FillControl(List<objectPropertyClass> propertyList, bool LoadDefault = true)
        {
            // Rebuilding always starts from an empty panel, so calling FillControl twice does not
            // duplicate rows.
            ClearAll();
            ObjectProperty_SetListBus objectProperty_SetListBus = new ObjectProperty_SetListBus();
            foreach (objectPropertyClass cProperty in propertyList)
            {
                ucProperty ucPropertyClass = new ucProperty();

                // A null result from GetByPropertyID becomes an empty list, so SetList is never
                // null when FillControlByProperty reads it.
                BindingList<ObjectProperty_SetListVO> objectProperty_SetListVOList =
                    new BindingList<ObjectProperty_SetListVO>(
                        objectProperty_SetListBus.GetByPropertyID(cProperty.ID) ??
                        new List<ObjectProperty_SetListVO>());
                cProperty.SetList =
                    new BindingList<IObjectProperty_SetListVO>(objectProperty_SetListVOList.OfType<IObjectProperty_SetListVO>().ToList());
                ucPropertyClass.LabelAutoSize = true;
                ucPropertyClass.FillControlByProperty(cProperty, 1, LoadDefault);
                ucPropertyClass.CaptionWidth = _captionWidth;
                ucPropertyClass.ValueWidth = _ValueWidth;
                // Order matters: the default is set first and a stored value overwrites it. With
                // default "0" and a stored "5", the row shows "5"; with no stored record, or
                // _refID of -1, it shows "0".
                if (LoadDefault)
                    ucPropertyClass.PropertyValue = cProperty.DEFAULT_VALUE;
                if (_refID != -1)
                {
                    tableRefIDPropertyClass refIDProperty = new tableRefIDPropertyClass();
                    if (refIDProperty.selectByrefIDrefTypePropertyID(_refID, _refType, cProperty.ID, false))
                    {
                        ucPropertyClass.PropertyValue = refIDProperty.PROPERTY_VALUE;
                    }
                }
                ucPropertyClass.OnValueChanged += Prop_OnValueChanged;
                ucPropertyClass.Margin = new Padding(15, 3, 15, 3);
                flowLayoutPanel1.Controls.Add(ucPropertyClass);
            }

            // Raised once with all arguments null after every row is built, so listeners can
            // recompute; handlers must accept nulls.
            OnValueChanged?.Invoke(null, null, null);
        }

        private void Prop_OnValueChanged(object sender, IObjectProperty obj, byte[] SelectedValue)
        {
            OnValueChanged?.Invoke(sender, obj, SelectedValue);
        }

        private void UcPropertyFiller_Resize(object sender, EventArgs e)
        {
            // Height 0 leaves the height unlimited while the width is capped at the control's
            // width, so the auto-sized panel wraps rows onto new lines instead of growing wider.
            flowLayoutPanel1.MaximumSize = new System.Drawing.Size(this.Width, 0);
        }
    }
}
