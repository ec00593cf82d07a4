/*
 * Settings page for the company details. LoadConfiguration copies each field of the configuration
 * object returned by ConfigurationPageSaveHelper.GetConfiguration into its text box or picture
 * selector. SaveConfiguration reads the values back through the read-only properties and hands
 * each stored and new pair to the helper together with a setter for that field. The constructor
 * builds the layout through InitializeComponent, so the controls exist before either method runs;
 * the order of the AddRow calls fixes the row order.
 */
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// The company's name, contact details, codes and logo, as the invoice header prints them.
    /// </summary>
    public class UCCompanyInfoConfiguration : UserControl, IConfigurationPage
    {
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtCompanyName;
        private TextBox txtCompanyTel;
        private TextBox txtCompanyEmail;
        private TextBox txtCompanyAddress;
        private TextBox txtPostalCode;
        private TextBox txtEghtesadiCode;
        private TextBox txtCompanyMelliCode;
        private ucSelectPicture pbxCompanyIcon;

        public UCCompanyInfoConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These properties read the controls live; nothing reaches the configuration until
        /// SaveConfiguration runs.
        /// </summary>
        public string CompanyName => txtCompanyName.Text;
        public string CompanyTel => txtCompanyTel.Text;
        public string CompanyEmail => txtCompanyEmail.Text;
        public string CompanyAddress => txtCompanyAddress.Text;
        public string PostalCode => txtPostalCode.Text;
        public string EghtesadiCode => txtEghtesadiCode.Text;
        public string CompanyMelliCode => txtCompanyMelliCode.Text;
        public Image CompanyIcon => pbxCompanyIcon.SelectedImage;

        #region interface implementation

        public void LoadConfiguration()
        {
            // Load and Save each call GetConfiguration again rather than keeping the object in a
            // field.
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            txtCompanyName.Text = config.COMPANYNAME;
            txtCompanyTel.Text = config.COMPANYTEL;
            txtCompanyEmail.Text = config.COMPANYEMAIL;
            txtCompanyAddress.Text = config.COMPANYADDRESS;
            txtPostalCode.Text = config.POSTAL_CODE;
            txtEghtesadiCode.Text = config.EGHTESADI_CODE;
            txtCompanyMelliCode.Text = config.COMPANY_MELLI_CODE;
            pbxCompanyIcon.SelectedImage = config.COMPANYICON;
        }

        /// <summary>
        /// Writes back only the fields that differ from the stored configuration; the logo is
        /// compared by its picture, not by reference.
        /// </summary>
        public void SaveConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            ConfigurationPageSaveHelper.SaveIfChanged(config.COMPANYNAME, CompanyName, v => config.COMPANYNAME = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.COMPANYTEL, CompanyTel, v => config.COMPANYTEL = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.COMPANYEMAIL, CompanyEmail, v => config.COMPANYEMAIL = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.COMPANYADDRESS, CompanyAddress, v => config.COMPANYADDRESS = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.POSTAL_CODE, PostalCode, v => config.POSTAL_CODE = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.EGHTESADI_CODE, EghtesadiCode, v => config.EGHTESADI_CODE = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.COMPANY_MELLI_CODE, CompanyMelliCode, v => config.COMPANY_MELLI_CODE = v);
            ConfigurationPageSaveHelper.SaveImageIfChanged(config.COMPANYICON, CompanyIcon, v => config.COMPANYICON = v);
        }

        /// <summary>
        /// Always true: no field on this page is checked, so empty values are saved as they are.
        /// </summary>
        public bool ValidateConfiguration()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Rows follow the AddRow order, from the company name in row 0 down to the logo in row 7.
        /// After the controls are placed, the address box is made multiline and 48 high and the
        /// logo selector 120 square.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.txtCompanyName = new TextBox();
            this.txtCompanyTel = new TextBox();
            this.txtCompanyEmail = new TextBox();
            this.txtCompanyAddress = new TextBox();
            this.txtPostalCode = new TextBox();
            this.txtEghtesadiCode = new TextBox();
            this.txtCompanyMelliCode = new TextBox();
            this.pbxCompanyIcon = new ucSelectPicture();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.AddRow("نام شرکت:", this.txtCompanyName);
            this.AddRow("تلفن:", this.txtCompanyTel);
            this.AddRow("ایمیل:", this.txtCompanyEmail);
            this.AddRow("آدرس:", this.txtCompanyAddress);
            this.AddRow("کد پستی:", this.txtPostalCode);
            this.AddRow("کد اقتصادی:", this.txtEghtesadiCode);
            this.AddRow("شناسه ملی:", this.txtCompanyMelliCode);
            this.AddRow("لوگوی شرکت:", this.pbxCompanyIcon);
            this.txtCompanyAddress.Multiline = true;
            this.txtCompanyAddress.Height = 48;
            this.pbxCompanyIcon.Size = new Size(120, 120);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "اطلاعات شرکت";
            // 
            // UCCompanyInfoConfiguration
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCCompanyInfoConfiguration";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(741, 509);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// RowCount++ returns the old count as the row index. On a fresh panel (RowCount 0) the
        /// first call fills row 0, and the third call fills row 2 and leaves RowCount at 3. The
        /// caption sits right-anchored in the auto-sized column 0, and the control fills the
        /// stretching column 1.
        /// </summary>
        private void AddRow(string caption, Control control)
        {
            int row = this.tableLayoutPanel1.RowCount++;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right }, 0, row);
            control.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(control, 1, row);
        }
    }
}
