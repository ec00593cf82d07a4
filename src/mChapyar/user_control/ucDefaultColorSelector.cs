/*
 * Lets the user pick a color with a split button, and stores the chosen color as the button's back
 * color. SelectedColor reads and writes that color directly, and SelectedColorString reads and
 * writes it as text. On load, every menu item gets a bold font and the shared click handler, and
 * the host form's KeyDown is hooked so Alt plus a digit clicks the matching item. The click
 * handler either opens a ColorDialog or copies a preset's fill color onto the button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.Tools;
using Telerik.WinControls.Primitives;

namespace mChapyar.user_control
{
    public partial class ucDefaultColorSelector : UserControl
    {

        public ucDefaultColorSelector()
        {
            InitializeComponent();
        }
        //-------------------------------------------------------------
        public Color SelectedColor
        {
            get
            {
                return btnSelectColor.BackColor;
            }
            set
            {
                btnSelectColor.BackColor = value;
            }
        }

        public string SelectedColorString
        {
            get
            {
                // Produces #AARRGGBB with two hex digits per channel; for example, opaque
                // 105,164,255 gives "#FF69A4FF".
                string rs = string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", btnSelectColor.BackColor.A, btnSelectColor.BackColor.R, btnSelectColor.BackColor.G, btnSelectColor.BackColor.B);
                return rs;
            }
            set
            {
                // Accepts any string ColorTranslator.FromHtml understands, such as "#69A4FF" or a
                // named color.
                Color cl=ColorTranslator.FromHtml(value);
                btnSelectColor.BackColor = cl;
            }
        }
        //-------------------------------------------------------------
        private void ucDefaultColorSelector_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so no form lookup or handler wiring happens at design time.
            if (this.DesignMode) return;


            foreach (var item in btnSelectColor.Items)
            {
                item.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                item.Click += rmi_click;
            }
            // The key handler goes on the containing form, so shortcuts depend on the form
            // receiving the key events.
            Form frm = this.FindForm();
            frm.KeyDown+=ucDefaultColorSelector_KeyDown;
        }

        private void ucDefaultColorSelector_KeyDown(object sender, KeyEventArgs e)
        {
            // Digits are offset by one: Alt+0 opens manual choice, and Alt+1 to Alt+8 click
            // radMenuItem2 to radMenuItem9. For example, Alt+3 clicks radMenuItem4, which selects
            // 167,167,167.
            if (KeyTools.IsAltKey(Keys.NumPad0,e)||KeyTools.IsAltKey(Keys.D0,e))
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
        }

        private void rmi_click(object sender, EventArgs e)
        {
            Telerik.WinControls.UI.RadMenuItem rmi=sender as Telerik.WinControls.UI.RadMenuItem;
            // A null Tag becomes an empty string, so only the item tagged "manual" opens the
            // dialog.
            if ((rmi.Tag??"").ToString()=="manual")
            {
                using (ColorDialog cd=new ColorDialog())
                {
                    // If the dialog is cancelled, the current color stays unchanged.
                    if ( cd.ShowDialog()== DialogResult.OK)
                    {
                        btnSelectColor.BackColor = cd.Color;
                    }
                }
            }
            else
            {
                // Preset colors live on each item's fill primitive, set in the designer.
                btnSelectColor.BackColor = rmi.FillPrimitive.BackColor;
            }
        }

    }
}
