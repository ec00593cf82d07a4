/*
 * Shows one object property as a caption label plus a single editor control, chosen by the
 * property's OBJECT_TYPE and prefilled from its DEFAULT_VALUE. FillControlByProperty rebuilds the
 * editor inside panel1 on each call. PropertyValue reads or writes the Text of whichever control
 * sits first in that panel. CaptionWidth and ValueWidth keep the control's total width equal to
 * their sum, with the label docked right and the panel filling what is left.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using System.ComponentModel;
using System.Drawing;
#endregion Using Directives

namespace mChapyar.user_control
{
    /// <summary>
    /// کنترل مربوط به نمایش مشخصه بر روی بخش غیر فرعی آن
    /// </summary>
    public partial class ucProperty : UserControl
    {
        /// <summary>
        /// سازنده
        /// </summary>
        public ucProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// مشخصه مورد نظر
        /// </summary>
        database_classes.objectPropertyClass opc = new mChapyar.database_classes.objectPropertyClass();

        /// <summary>
        /// طول عنوان
        /// </summary>
        private int _captionWidth = 80;

        /// <summary>
        /// طول مقدار
        /// </summary>
        private int _ValueWidth = 140;


        /// <summary>
        /// پر کردن کنترل بر اساس مشخصه
        /// </summary>
        /// <param name="__opc"></param>
        public void FillControlByProperty(database_classes.objectPropertyClass __opc)
        {
            // The property is stored so PropertyClass returns it. Setting PropertyClass directly
            // stores a property but does not rebuild the editor.
            this.opc = __opc;

            string ctrlName = "ctrlValue";

            // Clearing first keeps at most one editor in panel1, so the Controls[0] used by
            // PropertyValue is the one built here.
            panel1.Controls.Clear();
            // This text box is created up front for the Decimal, Int and String cases; other types
            // leave it unused. A type with no case leaves the panel empty, so PropertyValue
            // returns an empty string.
            BELNOREL.UserControls.InheritedControls.farsiTextBox newControlValue = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            newControlValue.Name = ctrlName;
            newControlValue.Dock = DockStyle.Fill;

            lblValue.Text = opc.NAME + ":";

            switch (opc.OBJECT_TYPE)
            {
                case WelsaNex.IValueObjectNS.ObjectTypeEnum.Set:
                    ComboBox com = new ComboBox();
                    com.Name = ctrlName;

                    panel1.Controls.Add(com);

                    com.Dock = DockStyle.Fill;
                    com.DropDownStyle = ComboBoxStyle.DropDownList;
                    // Items come from GetSet on STRING_OF_WORDS. With the DropDownList style,
                    // setting Text to DEFAULT_VALUE selects the item that matches it.
                    string[] set = database_classes.objectPropertyClass.GetSet(opc.STRING_OF_WORDS);


                    foreach (var item in set)
                    {
                        com.Items.Add(item);
                    }
                    com.Text = opc.DEFAULT_VALUE;

                    break;

                case WelsaNex.IValueObjectNS.ObjectTypeEnum.Date:
                    BELNOREL.UserControls.UCDatePicker dt = new BELNOREL.UserControls.UCDatePicker();
                    dt.Name = ctrlName;

                    panel1.Controls.Add(dt);
                    dt.Dock = DockStyle.Fill;
                    // DEFAULT_VALUE is converted to a date through GetDate.
                    dt.SelectedDate = BELNOREL.StringExtension.GetDate(opc.DEFAULT_VALUE);
                    break;

                case WelsaNex.IValueObjectNS.ObjectTypeEnum.Decimal:
                    newControlValue.NUMERIC = true;
                    panel1.Controls.Add(newControlValue);
                    // The number of decimal places allowed comes from NUMBER_OF_FLOATING_NUMBERS;
                    // the Int case below uses 0, which allows whole numbers only.
                    newControlValue.MaxScaleDigits = opc.NUMBER_OF_FLOATING_NUMBERS;
                    newControlValue.Text = opc.DEFAULT_VALUE;
                    break;

                case WelsaNex.IValueObjectNS.ObjectTypeEnum.Image:
                    BELNOREL.UserControls.ucSelectPicture picControl = new BELNOREL.UserControls.ucSelectPicture();
                    picControl.Name = ctrlName;
                    picControl.Dock = DockStyle.Fill;
                    panel1.Controls.Add(picControl);
                    // Picture editors make this control 100 pixels tall and get no default value.
                    this.Height = 100;
                    break;

                case WelsaNex.IValueObjectNS.ObjectTypeEnum.Int:
                    newControlValue.NUMERIC = true;
                    panel1.Controls.Add(newControlValue);
                    newControlValue.MaxScaleDigits = 0;
                    newControlValue.Text = opc.DEFAULT_VALUE;
                    break;

                case WelsaNex.IValueObjectNS.ObjectTypeEnum.String:
                    panel1.Controls.Add(newControlValue);
                    newControlValue.Text = opc.DEFAULT_VALUE;
                    break;
            }
        }

        /// <summary>
        /// طول عنوان
        /// </summary>
        public int CaptionWidth
        {
            get
            {
                return _captionWidth;
            }

            set
            {
                _captionWidth = value;
                lblValue.Width = value;
                // The total width tracks both parts; for example, a caption of 100 with a value of
                // 140 gives 240. The panel is docked to fill, so it takes whatever the label
                // leaves.
                this.Width = CaptionWidth + ValueWidth;
            }
        }

        /// <summary>
        /// طول مقدار
        /// </summary>
        public int ValueWidth
        {
            get
            {
                return _ValueWidth;
            }

            set
            {
                _ValueWidth = value;
                // Only the total width changes here; the label keeps CaptionWidth, and the filling
                // panel absorbs the difference.
                this.Width = value + CaptionWidth;
            }
        }

        /// <summary>
        /// مشخصه
        /// </summary>
        public database_classes.objectPropertyClass PropertyClass { get { return opc; } set { opc = value; } }

        /// <summary>
        /// مقدار دستی مشخصه
        /// </summary>
        [Browsable(false)]
        public string PropertyValue { get 
        {
            // Hidden from the designer's property grid. The getter returns an empty string when no
            // editor has been built, and the setter then does nothing.
            if (panel1.Controls.Count > 0)
                return panel1.Controls[0].Text;
            else
                return "";
        } 
            set
            {
                if (panel1.Controls.Count > 0)
                    panel1.Controls[0].Text = value;
            }
        }
    }
}
