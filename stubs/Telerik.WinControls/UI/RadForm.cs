// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the themed forms, on WinForms' Form.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, RadControl, ISupportInitialize
    {
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        /// <summary>
        /// Only stored: no theme is applied here, unlike Telerik, which restyles the form by this
        /// name.
        /// </summary>
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableKeyMap { get; set; }
        public bool ShowItemToolTips { get; set; }
        public bool AllowTheming { get; set; } = true;
        public bool EnableAnalytics { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadRibbonForm : RadForm
    {
        public bool AllowAero { get; set; }
        public RadRibbonBar RibbonBar { get; set; }
    }
}
