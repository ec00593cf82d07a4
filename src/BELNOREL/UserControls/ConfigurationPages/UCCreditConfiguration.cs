/*
 * Settings page for persons' credit: a check box and two money boxes. LoadConfiguration fills them
 * from the configuration object, and SaveConfiguration writes them back field by field through
 * SaveIfChanged, so only values that differ are stored.
 */
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// Persons' credit: whether it is checked, and the highest and lowest credit a person may have.
    /// </summary>
    public class UCCreditConfiguration : UserControl, IConfigurationPage
    {
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadCheckBox chxIsCreditActive;
        private farsiTextBox txtMaximumCredit;
        private farsiTextBox txtMinimumCredit;

        public UCCreditConfiguration()
        {
            InitializeComponent();
        }

        public bool IsCreditActive => chxIsCreditActive.Checked;
        /// <summary>
        /// The amounts are read from each box's decimal_number, not its Text, while
        /// LoadConfiguration fills Text from the stored decimals.
        /// </summary>
        public decimal MaximumCredit => txtMaximumCredit.decimal_number;
        public decimal MinimumCredit => txtMinimumCredit.decimal_number;

        #region interface implementation

        public void LoadConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            chxIsCreditActive.Checked = config.IS_CREDIT_ACTIVE;
            txtMaximumCredit.Text = config.MAXIMUMCREDIT.ToString();
            txtMinimumCredit.Text = config.MINIMUMCREDIT.ToString();
        }

        public void SaveConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            ConfigurationPageSaveHelper.SaveIfChanged(config.IS_CREDIT_ACTIVE, IsCreditActive, v => config.IS_CREDIT_ACTIVE = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.MAXIMUMCREDIT, MaximumCredit, v => config.MAXIMUMCREDIT = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.MINIMUMCREDIT, MinimumCredit, v => config.MINIMUMCREDIT = v);
        }

        /// <summary>
        /// Always true, so any pair of amounts is saved, whether or not the minimum is below the
        /// maximum.
        /// </summary>
        public bool ValidateConfiguration()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// The check box spans both columns of row 0, and the two amounts take rows 1 and 2. Only
        /// the minimum box sets ALLOW_NEGATIVE.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.chxIsCreditActive = new Telerik.WinControls.UI.RadCheckBox();
            this.txtMaximumCredit = new farsiTextBox();
            this.txtMinimumCredit = new farsiTextBox();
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
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.SetColumnSpan(this.chxIsCreditActive, 2);
            this.tableLayoutPanel1.Controls.Add(this.chxIsCreditActive, 0, 0);
            this.tableLayoutPanel1.Controls.Add(new Label { Text = "حداکثر اعتبار:", AutoSize = true, Anchor = AnchorStyles.Right }, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtMaximumCredit, 1, 1);
            this.tableLayoutPanel1.Controls.Add(new Label { Text = "حداقل اعتبار:", AutoSize = true, Anchor = AnchorStyles.Right }, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtMinimumCredit, 1, 2);
            // 
            // chxIsCreditActive
            // 
            this.chxIsCreditActive.Name = "chxIsCreditActive";
            this.chxIsCreditActive.Text = "کنترل اعتبار افراد فعال باشد";
            // 
            // txtMaximumCredit
            // 
            this.txtMaximumCredit.MONEY = true;
            this.txtMaximumCredit.NUMERIC = true;
            this.txtMaximumCredit.Name = "txtMaximumCredit";
            this.txtMaximumCredit.Size = new Size(160, 21);
            // 
            // txtMinimumCredit
            // 
            this.txtMinimumCredit.ALLOW_NEGATIVE = true;
            this.txtMinimumCredit.MONEY = true;
            this.txtMinimumCredit.NUMERIC = true;
            this.txtMinimumCredit.Name = "txtMinimumCredit";
            this.txtMinimumCredit.Size = new Size(160, 21);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "اعتبار افراد";
            // 
            // UCCreditConfiguration
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCCreditConfiguration";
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
