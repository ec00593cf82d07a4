using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.UserControls;
using mChapyar.database_classes;
using mChapyar.utils_class;

namespace mChapyar.user_control.Stuff
{
    /// <summary>
    /// تعداد یک کالا (کاغذ) در هر یک از واحدهای آن؛ یک فیلد برای هر واحد، و واحد انتخاب شده با دکمه رادیویی.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class UCStuffVahedQty : UserControl
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private List<ucFieldControl> vahedFields = new List<ucFieldControl>();
        private int stuffID = -1;
        private int selectedVahedID = -1;

        public event EventHandler ValueChanged;

        public UCStuffVahedQty()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.Controls.Add(flowLayoutPanel1);
            this.RightToLeft = RightToLeft.Yes;
        }

        public int SelectedVahedID
        {
            get { return selectedVahedID; }
            set
            {
                selectedVahedID = value;
                foreach (ucFieldControl fld in vahedFields)
                    fld.IsChecked = (int)fld.Tag == value;
            }
        }

        /// <summary>
        /// The field of the selected unit; its SelectedObject holds the quantity in that unit.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ucFieldControl SelectedFieldControl
        {
            get { return vahedFields.FirstOrDefault(x => (int)x.Tag == selectedVahedID); }
        }

        public void InitControl()
        {
            flowLayoutPanel1.Controls.Clear();
            vahedFields.Clear();
            stuffID = -1;
            selectedVahedID = -1;
        }

        /// <summary>
        /// Shows the given number of sheets (ورق) of the paper in each of its units.
        /// </summary>
        public void UpdateVahedQties(int _stuffID, decimal qtyInVaragh)
        {
            if (_stuffID != stuffID)
                LoadVaheds(_stuffID);

            paperVahedRelationClass pvrc = new paperVahedRelationClass();
            foreach (ucFieldControl fld in vahedFields)
                fld.SelectedObject = pvrc.GetNewValue(_stuffID, ChapyarVaheds.Varagh.ID, (int)fld.Tag, qtyInVaragh);
        }

        private void LoadVaheds(int _stuffID)
        {
            InitControl();
            stuffID = _stuffID;
            paperClass paper = new paperClass();
            paper.select(_stuffID, false, false);
            paper.InitVaheds(false);
            foreach (paperVahedClass pv in paper.Vaheds)
            {
                ucFieldControl fld = new ucFieldControl();
                fld.ControlType = ucFieldControl.ControlTypeEnum.DecimalTextBox;
                fld.RightWidth = 60;
                fld.ShowRight = true;
                fld.RightCaption = pv.Vahed.NAME;
                fld.ShowLeft = true;
                fld.LeftWidth = 20;
                fld.HasRadioButton = true;
                fld.Tag = pv.VAHED_ID;
                fld.Width = 130;
                fld.RadioButtonCheckedChanged += Field_RadioButtonCheckedChanged;
                fld.ValueChanged += Field_ValueChanged;
                vahedFields.Add(fld);
                flowLayoutPanel1.Controls.Add(fld);
            }
            // The paper's default unit is selected until the user picks another.
            SelectedVahedID = paper.DefaultVahed?.ID ?? -1;
        }

        private void Field_RadioButtonCheckedChanged(object sender, EventArgs e)
        {
            ucFieldControl fld = (ucFieldControl)sender;
            if (!fld.IsChecked || (int)fld.Tag == selectedVahedID)
                return;
            SelectedVahedID = (int)fld.Tag;
            ValueChanged?.Invoke(this, e);
        }

        private void Field_ValueChanged(object sender, EventArgs e)
        {
            // ucFieldControl raises with its text box as sender.
            if (SelectedFieldControl != null && SelectedFieldControl.ControlCenter == sender)
                ValueChanged?.Invoke(this, e);
        }
    }
}
