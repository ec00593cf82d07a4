using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using WelsaNex.IValueObjectNS;

namespace mChapyar.user_control
{
    /// <summary>
    /// انتخاب یک خصوصیت و مقدار آن؛ برای خصوصیت مجموعه‌ای مقدار از میان کلمات مجموعه انتخاب می‌شود
    /// و برای بقیه در جعبه متن نوشته می‌شود
    /// </summary>
    public partial class ucSelectProperty : UserControl
    {
        public event PositionChangedEventHandler SelectedPropertyChanged;
        private List<objectPropertyClass> properties = new List<objectPropertyClass>();
        private readonly RadDropDownList cmxProperty = new RadDropDownList();
        private readonly RadDropDownList cmxSetValue = new RadDropDownList();
        private readonly RadTextBox txtValue = new RadTextBox();
        private bool _showValueForUnSetProperty = true;

        public ucSelectProperty()
        {
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            layout.Controls.Add(new Label { Text = "خصوصیت:", AutoSize = true }, 0, 0);
            layout.Controls.Add(cmxProperty, 1, 0);
            layout.Controls.Add(new Label { Text = "مقدار:", AutoSize = true }, 0, 1);
            layout.Controls.Add(cmxSetValue, 1, 1);
            layout.Controls.Add(txtValue, 1, 1);
            cmxProperty.Dock = cmxSetValue.Dock = txtValue.Dock = DockStyle.Fill;
            cmxProperty.DropDownStyle = cmxSetValue.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            Controls.Add(layout);
            cmxProperty.SelectedIndexChanged += cmxProperty_SelectedIndexChanged;
            showValueEditor();
        }

        public RadDropDownList DropDownList
        {
            get { return cmxProperty; }
        }

        /// <summary>
        /// نمایش جعبه مقدار برای خصوصیت‌هایی که مجموعه نیستند
        /// </summary>
        public bool ShowValueForUnSetProperty
        {
            get { return _showValueForUnSetProperty; }
            set { _showValueForUnSetProperty = value; showValueEditor(); }
        }

        /// <summary>
        /// خصوصیت انتخاب شده؛ اگر چیزی انتخاب نشده باشد شناسه آن -1 است
        /// </summary>
        public objectPropertyClass SelectedProperty
        {
            get { return cmxProperty.SelectedIndex >= 0 && cmxProperty.SelectedIndex < properties.Count ? properties[cmxProperty.SelectedIndex] : new objectPropertyClass(); }
        }

        public string SelectedPropertyValue
        {
            get { return SelectedProperty.OBJECT_TYPE == ObjectTypeEnum.Set ? cmxSetValue.Text : txtValue.Text; }
        }

        /// <summary>
        /// خصوصیت‌هایی را که نوعشان در types است می‌خواند؛ با آرایه خالی همه خصوصیت‌ها
        /// </summary>
        public void LoadDataSet(ObjectTypeEnum[] types)
        {
            try
            {
                objectPropertyClass opc = new objectPropertyClass();
                opc.openConnection();
                properties = opc.getList(opc.selectRelToColumn()).Where(p => types.Length == 0 || types.Contains(p.OBJECT_TYPE)).ToList();
                opc.closeConnection();
                cmxProperty.Items.Clear();
                foreach (objectPropertyClass p in properties)
                    cmxProperty.Items.Add(p.NAME);
                if (properties.Count > 0)
                    cmxProperty.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucSelectItem, subErrors.LoadDataSet, ex);
            }
        }

        private void cmxProperty_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            cmxSetValue.Items.Clear();
            if (SelectedProperty.OBJECT_TYPE == ObjectTypeEnum.Set)
                foreach (string word in objectPropertyClass.GetSet(SelectedProperty.STRING_OF_WORDS ?? ""))
                    cmxSetValue.Items.Add(word);
            if (cmxSetValue.Items.Count > 0)
                cmxSetValue.SelectedIndex = 0;
            txtValue.Text = SelectedProperty.DEFAULT_VALUE ?? "";
            showValueEditor();
            SelectedPropertyChanged?.Invoke(this, e);
        }

        private void showValueEditor()
        {
            bool isSet = SelectedProperty.OBJECT_TYPE == ObjectTypeEnum.Set;
            cmxSetValue.Visible = isSet;
            txtValue.Visible = !isSet && ShowValueForUnSetProperty;
        }
    }
}
