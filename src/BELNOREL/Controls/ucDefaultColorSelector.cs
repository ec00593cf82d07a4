/*
 * A split button that lets the user pick one of eight preset colors, choose any color from a
 * ColorDialog or clear the color, keeping the choice in the button's BackColor. On Load every menu
 * item is wired to rmi_click, and the parent form's KeyDown is hooked so Alt plus a digit clicks
 * the matching item. rmi_click picks its action by the item's Tag and then raises onSelectColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

using BELNOREL.Tools;

namespace BELNOREL.Controls
{
    public partial class ucDefaultColorSelector : UserControl
    {
        public ucDefaultColorSelector()
        {
            InitializeComponent();
        }

        public Color SelectedColor
        {
            get { return btnSelectColor.BackColor; }
            set { btnSelectColor.BackColor = value; }
        }

        public string SelectedColorString
        {
            get
            {
                // Formats as #AARRGGBB with alpha first; Color.FromArgb(105, 164, 255) gives
                // "#FF69A4FF", and Color.Empty, set by removal, gives "#00000000".
                String color = String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", btnSelectColor.BackColor.A,
                    btnSelectColor.BackColor.R, btnSelectColor.BackColor.G, btnSelectColor.BackColor.B);

                return color;
            }
            set
            {
                btnSelectColor.BackColor = ColorTranslator.FromHtml(value);
            }
        }

        [DefaultValue("انتخاب رنگ"), Browsable(true)]
        public string Title
        {
            get { return btnSelectColor.Text; }
            // A null title is stored as an empty string.
            set { btnSelectColor.Text = value ?? String.Empty; }
        }

        private void ucDefaultColorSelector_Load(object sender, EventArgs e)
        {
            // In the designer nothing is wired, so the hosting form is left alone at design time.
            if (this.DesignMode) return;

            foreach (RadItem ri in btnSelectColor.Items)
            {
                ri.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                ri.Click += new EventHandler(rmi_click);
            }

            // Its KeyDown sees keys typed into child controls only when the form's KeyPreview is
            // true.
            var form = this.FindForm();
            form.KeyDown += new KeyEventHandler(ucDefaultColorSelector_KeyDown);
        }

        void ucDefaultColorSelector_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt with 0 to 9, on the top row or the numeric keypad, clicks the item at that
            // position: 0 manual choice, 1 to 8 the preset colors, 9 removal. PerformClick raises
            // Click and so runs rmi_click.
            if(KeyTools.IsAltKey(Keys.NumPad0, e) || KeyTools.IsAltKey(Keys.D0, e))
            {
                btnManualChooseColor.PerformClick();
            }
            else if (KeyTools.IsAltKey(Keys.NumPad1, e) || KeyTools.IsAltKey(Keys.D1, e))
            {
                radMenuItem2.PerformClick();
            }
            else if (KeyTools.IsAltKey(Keys.NumPad2, e) || KeyTools.IsAltKey(Keys.D2, e))
            {
                radMenuItem3.PerformClick();
            }
            else if (KeyTools.IsAltKey(Keys.NumPad3, e) || KeyTools.IsAltKey(Keys.D3, e))
            {
                radMenuItem4.PerformClick();
            }
            else if (KeyTools.IsAltKey(Keys.NumPad4, e) || KeyTools.IsAltKey(Keys.D4, e))
            {
                radMenuItem5.PerformClick();
            }
            else if (KeyTools.IsAltKey(Keys.NumPad5, e) || KeyTools.IsAltKey(Keys.D5, e))
            {
                radMenuItem6.PerformClick();
            }
            else if (KeyTools.IsAltKey(Keys.NumPad6, e) || KeyTools.IsAltKey(Keys.D6, e))
            {
                radMenuItem7.PerformClick();
            }
            else if (KeyTools.IsAltKey(Keys.NumPad7, e) || KeyTools.IsAltKey(Keys.D7, e))
            {
                radMenuItem8.PerformClick();
            }
            else if (KeyTools.IsAltKey(Keys.NumPad8, e) || KeyTools.IsAltKey(Keys.D8, e))
            {
                radMenuItem9.PerformClick();
            }
            else if (KeyTools.IsAltKey(Keys.NumPad9, e) || KeyTools.IsAltKey(Keys.D9, e))
            {
                btnRemoveColor.PerformClick();
            }
        }

        public delegate void SelectColorDelegate();
        public event SelectColorDelegate onSelectColor;
        
        void rmi_click(object sender, EventArgs e)
        {
            RadMenuItem rmi = sender as RadMenuItem;
            if (rmi == null) return;
            // "manual" opens a color dialog, "remove" clears the color, and any other tag,
            // including none, takes the item's fill color set in the designer.
            string selectType = (rmi.Tag ?? "").ToString();
            if (selectType == "manual")
            {
                using (ColorDialog cd = new ColorDialog())
                {
                    // A cancelled dialog leaves the color unchanged, but onSelectColor below is
                    // still raised.
                    if (cd.ShowDialog() == DialogResult.OK)
                    {
                        btnSelectColor.BackColor = cd.Color;
                    }
                }
            }
            else if (selectType == "remove")
            {
                btnSelectColor.BackColor = Color.Empty;
            }
            else
            {
                btnSelectColor.BackColor = rmi.FillPrimitive.BackColor;
            }
            // Raised after every click that reaches this point, whether or not the color changed.
            if (onSelectColor != null) onSelectColor.Invoke();
        }
    }
}
