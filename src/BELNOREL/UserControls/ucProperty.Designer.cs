using toolsSpace;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using WelsaNex.IValueObjectNS;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using System.Windows.Forms;
namespace BELNOREL.UserControls
{
    public class ucProperty : UserControl
    {
        private IContainer components = null;


        private Label lblValue;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel1;

        public ucProperty()
        {
            InitializeComponent();
        }

        public bool LabelAutoSize {
            set { lblValue.AutoSize = value; } 
        }
        public bool CaptionVisible
        {
            get { return this.lblValue.Visible; }
            set { this.lblValue.Visible = value; }
        }
        IObjectProperty opc = null;

        public IObjectProperty PropertyClass
        {
            get
            {
                return opc;
            }
            set
            {
                opc = value;
            }
        }
        int _captionWidth = 80;
        public int CaptionWidth
        {
            get { return _captionWidth; }
            set
            {
                _captionWidth = value;
                lblValue.Width = value;
                this.Width = this.CaptionWidth + this.ValueWidth;
            }
        }
        int _ValueWidth = 140;
        public int ValueWidth
        {
            get { return _ValueWidth; }
            set
            {
                _ValueWidth = value;
                this.Width = value + this.CaptionWidth;
            }
        }

        ObjectTypeEnum controlType = ObjectTypeEnum.NotSet;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public byte[] PropertyValue
        {

            get
            {
                if (this.panel1.Controls.Count > 0)
                {
                    if (controlType == ObjectTypeEnum.Picture)
                    {
                        ucSelectPicture selectPicture = this.panel1.Controls[0] as ucSelectPicture;
                        if (selectPicture.SelectedImage != null)
                        {
                            return selectPicture.SelectedImage.ToByteArray();
                        }
                        else
                            return null;
                    }
                    else if (controlType == ObjectTypeEnum.Real)
                    {
                        farsiTextBox Txt = (farsiTextBox)this.panel1.Controls[0];
                        return Txt.decimal_number.ToString().GetUnicodeBytes();
                    }
                    else if (controlType == ObjectTypeEnum.Integer)
                    {
                        farsiTextBox Txt = (farsiTextBox)this.panel1.Controls[0];
                        return Txt.getNumber().ToString().GetUnicodeBytes();
                    }
                    else if (controlType == ObjectTypeEnum.Date)
                    {
                        UCDatePicker dateTimePicker = (UCDatePicker)this.panel1.Controls[0];
                        return dateTimePicker.BytesValue;
                    }
                    else if (controlType == ObjectTypeEnum.SetObject)
                    {
                        ucSetPicker sPk = (ucSetPicker)this.panel1.Controls[0];
                        return sPk.SelectedValue;
                    }
                    else
                    {
                        if (String.IsNullOrEmpty(this.panel1.Controls[0].Text))
                            return null;
                        else
                            return this.panel1.Controls[0].Text.GetUnicodeBytes();
                    }
                }
                else
                    return null;

            }
            set
            {
                if (this.panel1.Controls.Count > 0)
                {
                    if (controlType == ObjectTypeEnum.Picture)
                    {
                        ucSelectPicture selectPicture = this.panel1.Controls[0] as ucSelectPicture;
                        if (value == null)
                        {
                            selectPicture.SelectedImage = null;
                        }
                        else
                        {

                            byte[] imageData = value;
                            if (value.HasOleContainerHeader() && value.Length > 78)
                            {
                                imageData = new byte[value.Length - 78];
                                Array.Copy(value, 78, imageData, 0, imageData.Length);
                            }
                            selectPicture.SelectedImage = tools.ConvertByteArrayToImage(imageData);
                        }
                    }
                    else if (controlType == ObjectTypeEnum.SetObject)
                    {
                        ucSetPicker sPk = this.panel1.Controls[0] as ucSetPicker;
                        sPk.SelectedValue = value;
                    }
                    else
                    {
                        if (value == null)
                        {
                            if (controlType == ObjectTypeEnum.Date)
                            {
                                UCDatePicker dateTimePicker = (UCDatePicker)this.panel1.Controls[0];
                                dateTimePicker.SelectedDate = null;
                            }
                            else
                                this.panel1.Controls[0].Text = "";
                        }
                        else
                        {
                            String valueText = value.GetUnicodeString();
                            if (controlType == ObjectTypeEnum.Integer)
                                this.panel1.Controls[0].Text = ExtractIntergerValue(valueText).ToString();
                            else if (controlType == ObjectTypeEnum.Real)
                                this.panel1.Controls[0].Text = ExtractDecimalValue(valueText, this.opc.NUMBER_OF_FLOATING_NUMBERS).ToString();
                            else if (controlType == ObjectTypeEnum.Date && this.panel1.Controls[0] is UCDatePicker dtPicker)
                            {
                                dtPicker.BytesValue = value;
                            }
                            else
                                this.panel1.Controls[0].Text = valueText;
                        }
                    }
                }
            }
        }
        public void ClearAllInvisible()
        {
            if (controlType == ObjectTypeEnum.SetObject)
            {
                ucSetPicker sPk = (ucSetPicker)this.panel1.Controls[0];
                sPk.ClearAllInvisible();
            }
        }
        public void AddInvisibleItem(byte[] propertyValue)
        {
            if (controlType == ObjectTypeEnum.SetObject)
            {
                ucSetPicker sPk = (ucSetPicker)this.panel1.Controls[0];
                sPk.AddInvisibleItem(propertyValue);
            }
        }

        public void ResetToDefault()
        {
            this.PropertyValue = this.DefaultValue;
        }
        int _FixedWidth;
        public int FixedWidth
        {
            get => _FixedWidth;
            set
            {
                
                if (value > 0 && panel1.Controls.Count>0 )
                { 
                 panel1.Controls[0].Width = value;                    
                }
                _FixedWidth = value;
            }
        }
        public FlowDirection Direction { get { return this.flowLayoutPanel1.FlowDirection; } set { this.flowLayoutPanel1.FlowDirection = value; } }

        byte[] _DefaultValue;
        public byte[] DefaultValue
        {
            get => _DefaultValue;
            set => _DefaultValue = value;
        }
        private int ExtractIntergerValue(String value)
        {
            int result = 0;
            if (Int32.TryParse(value, out result))
                return result;
            else
            {
                float temp;
                if (float.TryParse(value, out temp))
                    return (int)temp;
                else
                    return 0;
            }
        }

        private decimal ExtractDecimalValue(String value, int floatingpoints)
        {
            decimal result = new decimal();

            if (decimal.TryParse(value, out result))
                return Math.Round(result, floatingpoints);
            else
                return 0;
        }

        public void FillControlByProperty(IObjectProperty __opc, int _type = 1, bool LoadDefault = true, ChapyarBT.BUS.displayTypeEnum displayType = ChapyarBT.BUS.displayTypeEnum.Small)
        {
            this.opc = __opc;

            String settControlName = "ctrlValue";
            this.panel1.Controls.Clear();

            farsiTextBox Txt = new farsiTextBox();
            Txt.Name = settControlName;
            Txt.TextChanged += Txt_TextChanged;

            Txt.Margin = new Padding(0, 0, 0, 0);

            if (this.FixedWidth > 0)
                Txt.Width = this.FixedWidth;

            lblValue.Text = this.opc.NAME + ":";

            controlType = _type == 1 ? this.opc.OBJECT_TYPE : this.opc.SetType;
            switch (controlType)
            {
                case ObjectTypeEnum.SetObject:
                    ucSetPicker Usp = new ucSetPicker();
                    Usp.Name = settControlName;
                    Usp.OnChangeValue += Usp_OnChangeValue;
                    this.panel1.Controls.Add(Usp);
                    Usp.Init(this.opc, displayType);

                    if (LoadDefault)
                        Usp.SelectedValue = opc.DEFAULT_VALUE;

                    break;
                case ObjectTypeEnum.Date:

                    UCDatePicker pr = new UCDatePicker();
                     pr.Init(this.opc);
                    pr.OnChangeValue += Usp_OnChangeValue;
                    pr.Name = settControlName;
                    this.panel1.Controls.Add(pr);
                    try
                    {

                        if (LoadDefault && this.opc.DefaultValueByType != null)
                            pr.BytesValue = opc.DEFAULT_VALUE;
                        else
                            pr.SelectedDate = dataBaseUtils.get_server_current_dateTime();
                    }
                    catch { }

                    break;

                case ObjectTypeEnum.Real:
                    Txt.NUMERIC = true;
                    this.panel1.Controls.Add(Txt);
                    if (this.opc.NUMBER_OF_FLOATING_NUMBERS > 0)
                        Txt.MaxScaleDigits = this.opc.NUMBER_OF_FLOATING_NUMBERS;
                    if (LoadDefault)
                        Txt.Text = (this.opc.DefaultValueByType ?? "").ToString();

                    break;
                case ObjectTypeEnum.Picture:
                    ucSelectPicture selectPicture = new ucSelectPicture()
                    {
                        MinimumSize = new Size(200,0)
                    };
                    selectPicture.Name = settControlName;

                    selectPicture.Init(__opc);
                    selectPicture.OnChangeValue += Usp_OnChangeValue;
                    this.panel1.Controls.Add(selectPicture);


                    this.Height = 100;
                    break;
                case ObjectTypeEnum.Integer:
                    Txt.NUMERIC = true;
                    this.panel1.Controls.Add(Txt);
                    Txt.MaxScaleDigits = 0;
                    Txt.Size = new System.Drawing.Size(120, 21);
                    Txt.Location = new System.Drawing.Point(0, 0);

                    if (LoadDefault)
                        Txt.Text = (this.opc.DefaultValueByType)?.ToString();
                    break;
                default:

                    this.panel1.Controls.Add(Txt);
                    Txt.Size = new System.Drawing.Size(120, 21);
                    Txt.Location = new System.Drawing.Point(0, 0);
                    Txt.RightToLeft = RightToLeft.Yes;

                    if (LoadDefault && this.opc.DefaultValueByType != null)
                        Txt.Text = this.opc.DefaultValueByType.ToString();
                    else
                        Txt.Text = "";
                    break;
            }

        }
        public void ConfigureCompactHostLayout(ChapyarBT.BUS.displayTypeEnum displayType = ChapyarBT.BUS.displayTypeEnum.Small)
        {
            this.SuspendLayout();
            try
            {
                if (panel1.Parent == flowLayoutPanel1)
                    flowLayoutPanel1.Controls.Remove(panel1);

                if (!Controls.Contains(panel1))
                    Controls.Add(panel1);

                if (Controls.Contains(flowLayoutPanel1))
                    Controls.Remove(flowLayoutPanel1);

                panel1.BringToFront();

                bool isButtonLayout = displayType == ChapyarBT.BUS.displayTypeEnum.Button;

                panel1.RightToLeft = RightToLeft.Yes;
                panel1.Margin = Padding.Empty;

                if (isButtonLayout)
                {
                    AutoSize = false;
                    AutoSizeMode = AutoSizeMode.GrowOnly;
                    Dock = DockStyle.Fill;
                    MinimumSize = new Size(60, 26);
                }
                else
                {
                    AutoSize = false;
                    AutoSizeMode = AutoSizeMode.GrowOnly;
                    Dock = DockStyle.Top;
                    Height = 24;
                    MinimumSize = new Size(80, 24);
                }

                panel1.AutoSize = false;
                panel1.AutoSizeMode = AutoSizeMode.GrowOnly;
                panel1.Dock = DockStyle.Fill;

                if (panel1.Controls.Count > 0)
                {
                    if (panel1.Controls[0] is ucSetPicker setPicker)
                    {
                        setPicker.RightToLeft = RightToLeft.Yes;
                        setPicker.CurrentDisplayType = displayType;
                        setPicker.ApplyFillHostLayout();
                    }
                    else
                    {
                        panel1.Controls[0].Dock = DockStyle.Top;
                        panel1.Controls[0].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    }
                }

                if (isButtonLayout)
                    LogPropertyLayout("ConfigureCompactHostLayout.button");
            }
            finally
            {
                this.ResumeLayout(false);
            }
        }

        public void ConstrainPickerToHost()
        {
            ucSetPicker setPicker = null;
            if (controlType == ObjectTypeEnum.SetObject &&
                panel1.Controls.Count > 0 &&
                panel1.Controls[0] is ucSetPicker pickerControl)
                setPicker = pickerControl;

            if (setPicker is null)
                return;

            if (setPicker.CurrentDisplayType == ChapyarBT.BUS.displayTypeEnum.Button)
            {
                if (Parent is Panel hostPanel)
                    EnsureButtonValueCellSpan(hostPanel);

                PerformLayout();
                LogPropertyLayout("ConstrainPickerToHost.button");
                return;
            }

            setPicker.ConstrainToParentWidth();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            if (controlType == ObjectTypeEnum.SetObject &&
                panel1.Controls.Count > 0 &&
                panel1.Controls[0] is ucSetPicker setPicker &&
                setPicker.CurrentDisplayType == ChapyarBT.BUS.displayTypeEnum.Button)
            {
                int width = proposedSize.Width > 0
                    ? proposedSize.Width
                    : (ClientSize.Width > 0 ? ClientSize.Width : Width);
                Size childSize = setPicker.GetPreferredSize(new Size(Math.Max(60, width), 0));
                Size preferred = new Size(Math.Max(60, width), Math.Max(26, childSize.Height));
                if (PropertyButtonLayoutDebugLog.Enabled)
                    PropertyButtonLayoutDebugLog.Write(
                        "ucProperty.GetPreferredSize",
                        $"proposed={PropertyButtonLayoutDebugLog.Format(proposedSize)} result={PropertyButtonLayoutDebugLog.Format(preferred)} self={PropertyButtonLayoutDebugLog.Describe(this)} panel={PropertyButtonLayoutDebugLog.Describe(panel1)} child={PropertyButtonLayoutDebugLog.Describe(setPicker)}");
                return preferred;
            }

            return base.GetPreferredSize(proposedSize);
        }

        private static void EnsureButtonValueCellSpan(Panel hostPanel)
        {
            TableLayoutPanel parent = hostPanel?.Parent as TableLayoutPanel;
            if (parent is null || parent.ColumnCount < 6)
                return;

            TableLayoutPanelCellPosition position = parent.GetPositionFromControl(hostPanel);
            if (position.Column != 2 || parent.GetColumnSpan(hostPanel) >= 4)
                return;

            parent.SetColumnSpan(hostPanel, 4);
            parent.PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (IsButtonSetPicker())
                LogPropertyLayout($"OnLayout affected={levent?.AffectedControl?.Name ?? "<null>"} property={levent?.AffectedProperty}");
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (IsButtonSetPicker())
                LogPropertyLayout("OnSizeChanged");
        }

        private bool IsButtonSetPicker()
        {
            return controlType == ObjectTypeEnum.SetObject &&
                   panel1.Controls.Count > 0 &&
                   panel1.Controls[0] is ucSetPicker setPicker &&
                   setPicker.CurrentDisplayType == ChapyarBT.BUS.displayTypeEnum.Button;
        }

        private void LogPropertyLayout(string source)
        {
            if (!PropertyButtonLayoutDebugLog.Enabled)
                return;

            Control child = panel1.Controls.Count > 0 ? panel1.Controls[0] : null;
            PropertyButtonLayoutDebugLog.Write(
                $"ucProperty.{source}",
                $"self={PropertyButtonLayoutDebugLog.Describe(this)} panel={PropertyButtonLayoutDebugLog.Describe(panel1)} child={PropertyButtonLayoutDebugLog.Describe(child)}");
        }

        public void ApplyDisplaySize(ChapyarBT.BUS.sizeTypeEnum sizeType, int hostContentWidth)
        {
            if (controlType == ObjectTypeEnum.SetObject &&
                panel1.Controls.Count > 0 &&
                panel1.Controls[0] is ucSetPicker setPicker)
            {
                if (hostContentWidth > 0)
                    setPicker.ApplyDisplaySize(sizeType, hostContentWidth);
                else
                    setPicker.ApplyFillHostLayout();

                setPicker.ConstrainToParentWidth();
            }
        }

        public void WireSetPickerAutoSelect(Action<ucProperty> onInteraction)
        {
            if (controlType == ObjectTypeEnum.SetObject &&
                panel1.Controls.Count > 0 &&
                panel1.Controls[0] is ucSetPicker setPicker)
                setPicker.OnUserInteraction += (s, e) => onInteraction?.Invoke(this);
        }

        public bool IsEmptyValue()
        {
            if (panel1.Controls.Count == 0)
                return true;

            if (controlType == ObjectTypeEnum.Picture)
            {
                ucSelectPicture selectPicture = panel1.Controls[0] as ucSelectPicture;
                return selectPicture.SelectedImage == null;
            }
            if (controlType == ObjectTypeEnum.Real)
            {
                farsiTextBox Txt = (farsiTextBox)panel1.Controls[0];
                return Txt.decimal_number == decimal.Zero;
            }
            if (controlType == ObjectTypeEnum.Integer)
            {
                farsiTextBox Txt = (farsiTextBox)panel1.Controls[0];
                return Txt.getNumber() == 0;
            }
            if (controlType == ObjectTypeEnum.Date)
            {
                UCDatePicker dateTimePicker = (UCDatePicker)panel1.Controls[0];
                return String.IsNullOrEmpty(dateTimePicker.Text);
            }
            if (controlType == ObjectTypeEnum.SetObject)
            {
                ucSetPicker sPk = (ucSetPicker)panel1.Controls[0];
                return sPk.SelectedValue == null;
            }
            return String.IsNullOrEmpty(panel1.Controls[0].Text);
        }
        public event ucSetPicker.ChangeValueDelage OnValueChanged;
        private void Usp_OnChangeValue(object sender, IObjectProperty obj, byte[] SelectedValue)
        {
            if (OnValueChanged != null)
                OnValueChanged(this, obj, SelectedValue);
        }
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            if (OnValueChanged != null)
                OnValueChanged(this, opc, this.PropertyValue);
        }

        private void Panel1_Paint(object sender, PaintEventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.lblValue = new Label();
            this.panel1 = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(3, 0);
            this.lblValue.Name = "lblValue";
            this.lblValue.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblValue.Size = new System.Drawing.Size(36, 18);
            this.lblValue.TabIndex = 0;
            this.lblValue.Text = "مقدار:";
            this.lblValue.RightToLeft = RightToLeft.Yes;
            this.lblValue.TextAlign = ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel1.Location = new System.Drawing.Point(42, 18);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(0, 0);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new PaintEventHandler(this.Panel1_Paint);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblValue);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(42, 18);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // ucProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new Padding(0);
            this.Name = "ucProperty";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new System.Drawing.Size(42, 18);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
