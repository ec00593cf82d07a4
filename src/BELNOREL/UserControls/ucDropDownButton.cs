using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelsaNex.ValueObject;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// The items of a list shown as a strip of buttons that wraps to the width it is given; a
    /// click selects the item's value. The list is bound as a list control binds it: DataSource and
    /// DataMember give the rows, DisplayMember the button's text (or, for images, its picture
    /// bytes) and ValueMember the selected value.
    /// </summary>
    public class ucDropDownButton : UserControl
    {
        public enum ControlDataTypeEnum
        {
            Text = 0,
            Image = 1
        }

        private readonly FlowLayoutPanel flowButtons = new FlowLayoutPanel();
        private object selectedValue;

        public event EventHandler SelectedValueChanged;

        public ucDropDownButton()
        {
            flowButtons.Dock = DockStyle.Fill;
            flowButtons.AutoSize = true;
            flowButtons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowButtons.WrapContents = true;
            flowButtons.Margin = Padding.Empty;
            Controls.Add(flowButtons);
        }

        [DefaultValue(null)]
        public object DataSource { get; set; }
        [DefaultValue("")]
        public string DataMember { get; set; } = "";
        [DefaultValue("")]
        public string DisplayMember { get; set; } = "";
        [DefaultValue("")]
        public string ValueMember { get; set; } = "";
        [DefaultValue("")]
        public string AutoCompleteDisplayMember { get; set; } = "";
        public ControlDataTypeEnum CurrentControlDataType { get; set; } = ControlDataTypeEnum.Text;

        [Browsable(false)]
        public int ButtonCount => flowButtons.Controls.Count;

        /// <summary>
        /// The value of the chosen button, or null. Setting a value no button holds clears the choice.
        /// </summary>
        [DefaultValue(null)]
        public object SelectedValue
        {
            get { return selectedValue; }
            set
            {
                object newValue = null;
                foreach (Button button in flowButtons.Controls)
                {
                    bool selected = value != null && ValueEquals(button.Tag, value);
                    button.BackColor = selected ? SystemColors.Highlight : SystemColors.Control;
                    button.ForeColor = selected ? SystemColors.HighlightText : SystemColors.ControlText;
                    if (selected)
                        newValue = button.Tag;
                }
                if (newValue == null && value != null && flowButtons.Controls.Count == 0)
                    newValue = value;
                if (Equals(selectedValue, newValue))
                    return;
                selectedValue = newValue;
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Builds one button for each row of the data source, in its order.
        /// </summary>
        public void UpdateControlFromDataSource()
        {
            flowButtons.SuspendLayout();
            foreach (Control c in flowButtons.Controls)
                c.Dispose();
            flowButtons.Controls.Clear();
            IList rows = DataSource == null ? null : ListBindingHelper.GetList(DataSource, DataMember) as IList;
            if (rows != null)
            {
                foreach (object row in rows)
                {
                    Button button = new Button { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, UseVisualStyleBackColor = false };
                    button.Tag = MemberValue(row, ValueMember);
                    object display = MemberValue(row, DisplayMember);
                    if (CurrentControlDataType == ControlDataTypeEnum.Image && display is byte[] bytes)
                    {
                        button.Image = bytes.ToImageOrDefault();
                        button.Text = "";
                    }
                    else
                        button.Text = display?.ToString() ?? "";
                    button.Click += (s, e) => SelectedValue = ((Button)s).Tag;
                    flowButtons.Controls.Add(button);
                }
            }
            flowButtons.ResumeLayout();
            SelectedValue = selectedValue;
        }

        /// <summary>
        /// Disables the buttons of a value given as the Unicode bytes of its id or of its set value.
        /// </summary>
        public void ApplyDisabledItem(byte[] item)
        {
            string key = item?.GetUnicodeString();
            if (string.IsNullOrEmpty(key))
                return;
            IList rows = DataSource == null ? null : ListBindingHelper.GetList(DataSource, DataMember) as IList;
            for (int i = 0; i < flowButtons.Controls.Count; i++)
            {
                Button button = (Button)flowButtons.Controls[i];
                ObjectProperty_SetListVO vo = rows != null && i < rows.Count ? rows[i] as ObjectProperty_SetListVO : null;
                if (button.Tag?.ToString() == key || (vo?.SetValue != null && vo.SetValue.GetUnicodeString() == key))
                {
                    button.Enabled = false;
                    if (ValueEquals(button.Tag, selectedValue))
                        SelectedValue = null;
                }
            }
        }

        public void ClearAllInvisible()
        {
            foreach (Control button in flowButtons.Controls)
                button.Enabled = true;
        }

        /// <summary>
        /// Buttons from right to left, wrapping to the width of the host.
        /// </summary>
        public void ApplyRtlButtonStripLayout()
        {
            RightToLeft = RightToLeft.Yes;
            flowButtons.FlowDirection = FlowDirection.RightToLeft;
            flowButtons.WrapContents = true;
        }

        /// <summary>
        /// As ApplyRtlButtonStripLayout, filling the row of the property detail form.
        /// </summary>
        public void ApplyPropertyDetailFormButtonStripLayout()
        {
            ApplyRtlButtonStripLayout();
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The height the wrapped buttons need at the given width.
        /// </summary>
        public int GetButtonStripHeightForWidth(int width)
        {
            return Math.Max(26, flowButtons.GetPreferredSize(new Size(width, 0)).Height + Padding.Vertical);
        }

        public void ApplyMeasuredButtonStripLayout(int width, int height)
        {
            MinimumSize = new Size(0, height);
            Size = new Size(width, height);
            flowButtons.PerformLayout();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = flowButtons.GetPreferredSize(proposedSize);
            return new Size(size.Width + Padding.Horizontal, Math.Max(26, size.Height + Padding.Vertical));
        }

        private static object MemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }

        private static bool ValueEquals(object a, object b)
        {
            return Equals(a, b) || (a != null && b != null && a.ToString() == b.ToString());
        }
    }
}
