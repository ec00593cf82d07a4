/*
 * Lets the user pick a theme, language, font and ribbon mode, and stores them outside the
 * configuration row: theme, language and ribbon mode go to the registry, and the font goes through
 * ConfigWrapper. LoadConfiguration fills the lists and reads the stored values into the controls.
 * SaveConfiguration compares each control with its stored value and writes only what differs. When
 * the font or the ribbon mode was written, it then refreshes the open forms or the main ribbon.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.Tools;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// How the program looks on this computer: its theme, language and font, and whether the main
    /// ribbon stays collapsed. These are kept in the registry and the user settings, not in the
    /// configuration row, and the open windows are refreshed after a change.
    /// </summary>
    public class UCSoftwareLayoutConfiguration : UserControl, IConfigurationPage
    {
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private ucSelectItem cmxTheme;
        private ucSelectItem cmxLanguage;
        private Telerik.WinControls.UI.RadDropDownList cmxFont;
        private Telerik.WinControls.UI.RadCheckBox chxRibbonAlwaysCollapsed;

        public UCSoftwareLayoutConfiguration()
        {
            InitializeComponent();
        }

        public int SelectedTheme => cmxTheme.SelectedInt;
        public int SelectedLanguage => cmxLanguage.SelectedInt;
        public string GlobalFontName => cmxFont.Text;
        /// <summary>
        /// Checked maps to AlwaysCollapsed and unchecked to Expandable, so these are the only two
        /// modes the page returns.
        /// </summary>
        public MainRibbonCollapseMode RibbonCollapseMode => chxRibbonAlwaysCollapsed.Checked ? MainRibbonCollapseMode.AlwaysCollapsed : MainRibbonCollapseMode.Expandable;

        #region interface implementation

        public void LoadConfiguration()
        {
            // Both item lists are reloaded before their selections are set below, so a selection
            // is not applied to an empty list.
            cmxTheme.LoadDataSet(null, null);
            cmxLanguage.LoadDataSet(null, null);
            cmxFont.Items.Clear();
            using (InstalledFontCollection fonts = new InstalledFontCollection())
                foreach (FontFamily family in fonts.Families)
                    cmxFont.Items.Add(family.Name);
            string fontName = ConfigWrapper.Instance.GlobalFontName;
            // A stored font that is not among the installed families is put at the top of the
            // list, so the page still shows it and ValidateConfiguration accepts it rather than
            // rejecting the current setting.
            if (!string.IsNullOrEmpty(fontName) && cmxFont.FindStringExact(fontName) < 0)
                cmxFont.Items.Insert(0, new Telerik.WinControls.UI.RadListDataItem(fontName));

            // The same defaults as the ones frmConfiguration compares against: theme 8 and no
            // language.
            cmxTheme.SelectedInt = RegistryClass.GetInt(RegistryVariables.SelectedTheme.ToString(), 8);
            cmxLanguage.SelectedInt = RegistryClass.GetInt(RegistryVariables.SelectedLanguage.ToString(), -1);
            cmxFont.Text = fontName;
            chxRibbonAlwaysCollapsed.Checked = MainRibbonLayoutHelper.GetMode() == MainRibbonCollapseMode.AlwaysCollapsed;
        }

        public void SaveConfiguration()
        {
            // The stored value is read again with the same default as LoadConfiguration, so with
            // no registry entry and the theme left at 8, nothing is written.
            ConfigurationPageSaveHelper.SaveIfChanged(RegistryClass.GetInt(RegistryVariables.SelectedTheme.ToString(), 8), SelectedTheme,
                v => RegistryClass.SetRegistry(RegistryVariables.SelectedTheme, v));
            ConfigurationPageSaveHelper.SaveIfChanged(RegistryClass.GetInt(RegistryVariables.SelectedLanguage.ToString(), -1), SelectedLanguage,
                v => RegistryClass.SetRegistry(RegistryVariables.SelectedLanguage, v));
            // The open forms are refreshed only when SaveIfChanged reports that the font was
            // written; the ribbon below follows the same rule.
            if (ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.GlobalFontName, GlobalFontName, v => ConfigWrapper.Instance.GlobalFontName = v))
                GlobalFontRefreshHelper.RefreshOpenForms();
            if (ConfigurationPageSaveHelper.SaveIfChanged(MainRibbonLayoutHelper.GetMode(), RibbonCollapseMode,
                v => RegistryClass.SetRegistry(RegistryVariables.MainRibbonCollapseMode, (int)v)))
                MainRibbonLayoutHelper.RefreshOpenMainRibbon();
        }

        /// <summary>
        /// The font must be one the list offers.
        /// </summary>
        public bool ValidateConfiguration()
        {
            // This is an exact match on the displayed text; an empty font name fails, since only
            // non-empty names are added to the list.
            return cmxFont.FindStringExact(GlobalFontName) >= 0;
        }
        #endregion

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cmxTheme = new ucSelectItem();
            this.cmxLanguage = new ucSelectItem();
            this.cmxFont = new Telerik.WinControls.UI.RadDropDownList();
            this.chxRibbonAlwaysCollapsed = new Telerik.WinControls.UI.RadCheckBox();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmxTheme
            // 
            this.cmxTheme.ListType = ItemListType.TelerikTheme;
            this.cmxTheme.Name = "cmxTheme";
            // 
            // cmxLanguage
            // 
            this.cmxLanguage.ListType = ItemListType.ProgramLanguage;
            this.cmxLanguage.Name = "cmxLanguage";
            // 
            // cmxFont
            // 
            this.cmxFont.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxFont.Name = "cmxFont";
            this.cmxFont.Size = new Size(200, 20);
            // 
            // chxRibbonAlwaysCollapsed
            // 
            this.chxRibbonAlwaysCollapsed.Name = "chxRibbonAlwaysCollapsed";
            this.chxRibbonAlwaysCollapsed.Text = "منوی اصلی همیشه بسته باشد";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            for (int i = 0; i < 4; i++)
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Controls.Add(new Label { Text = "پوسته:", AutoSize = true, Anchor = AnchorStyles.Right }, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmxTheme, 1, 0);
            this.tableLayoutPanel1.Controls.Add(new Label { Text = "زبان:", AutoSize = true, Anchor = AnchorStyles.Right }, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmxLanguage, 1, 1);
            this.tableLayoutPanel1.Controls.Add(new Label { Text = "قلم:", AutoSize = true, Anchor = AnchorStyles.Right }, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmxFont, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chxRibbonAlwaysCollapsed, 1, 3);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "تنظیمات ظاهری";
            // 
            // UCSoftwareLayoutConfiguration
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCSoftwareLayoutConfiguration";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(741, 509);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
