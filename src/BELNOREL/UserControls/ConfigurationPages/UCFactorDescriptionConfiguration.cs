/*
 * A settings page that edits three default invoice description texts and a font size for each.
 * LoadConfiguration copies the values from the object returned by
 * ConfigurationPageSaveHelper.GetConfiguration into the boxes. SaveConfiguration reads them back
 * through the public properties and hands each stored/current pair to SaveIfChanged.
 * ValidateConfiguration accepts any input.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using System.Windows.Forms;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCFactorDescriptionConfiguration : UserControl, IConfigurationPage
    {
        public UCFactorDescriptionConfiguration()
        {
            InitializeComponent();
        }

        public string FactorDescription => txtFactorDescription.Text;

        public string FactorDescription2 => txtFactorDescription2.Text;

        public string FactorDescription3 => txtFactorDescription3.Text;

        /// <summary>
        /// Font sizes are read from the numeric box's decimal_number, not from Text, so the stored
        /// value stays a decimal.
        /// </summary>
        public decimal FactorDescriptionFontSize => txtFactorDescriptionFontSize.decimal_number;

        public decimal FactorDescription2FontSize => txtFactorDescription2FontSize.decimal_number;

        public decimal FactorDescription3FontSize => txtFactorDescription3FontSize.decimal_number;
        #region interface implementation

        public void LoadConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            this.txtFactorDescription.Text = config.FACTORDESCRIPTION;
            this.txtFactorDescription2.Text = config.FACTOR_DESCRIPTION_2;
            this.txtFactorDescription3.Text = config.FACTOR_DESCRIPTION_3;
            // Font sizes go in as text and come back through decimal_number. Until this runs, each
            // size box shows the designer default "9".
            this.txtFactorDescriptionFontSize.Text = config.FACTOR_DESCRIPTION_FONT_SIZE.ToString();
            this.txtFactorDescription2FontSize.Text = config.FACTOR_DESCRIPTION_2_FONT_SIZE.ToString();
            this.txtFactorDescription3FontSize.Text = config.FACTOR_DESCRIPTION_3_FONT_SIZE.ToString();
        }

        public void SaveConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            // Each call gets the stored value, the page value and a lambda. The lambda assigns
            // into the same config instance fetched above, so every setter targets that one
            // object.
            ConfigurationPageSaveHelper.SaveIfChanged(config.FACTORDESCRIPTION, FactorDescription, v => config.FACTORDESCRIPTION = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.FACTOR_DESCRIPTION_FONT_SIZE, FactorDescriptionFontSize, v => config.FACTOR_DESCRIPTION_FONT_SIZE = v);

            ConfigurationPageSaveHelper.SaveIfChanged(config.FACTOR_DESCRIPTION_2, FactorDescription2, v => config.FACTOR_DESCRIPTION_2 = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.FACTOR_DESCRIPTION_2_FONT_SIZE, FactorDescription2FontSize, v => config.FACTOR_DESCRIPTION_2_FONT_SIZE = v);

            ConfigurationPageSaveHelper.SaveIfChanged(config.FACTOR_DESCRIPTION_3, FactorDescription3, v => config.FACTOR_DESCRIPTION_3 = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.FACTOR_DESCRIPTION_3_FONT_SIZE, FactorDescription3FontSize, v => config.FACTOR_DESCRIPTION_3_FONT_SIZE = v);
        }

        public bool ValidateConfiguration()
        {
            // No checks are made here, so this page never blocks a save.
            return true;
        }
        #endregion
    }
}
