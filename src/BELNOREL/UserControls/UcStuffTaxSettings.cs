using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using System.Windows.Forms;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// تنظیمات مالیاتی کالا و خدمت: the official stuff id of the tax system, and the VAT percent,
    /// either the item's own or the one set in the program's settings.
    /// </summary>
    public class UcStuffTaxSettings : UserControl
    {
        private readonly Label lblOfficialStuffId = new Label { AutoSize = true, Anchor = AnchorStyles.Right };
        private readonly farsiTextBox txtOfficialStuffId = new farsiTextBox { Dock = DockStyle.Fill, NUMERIC = true };
        private readonly CheckBox chkUseVatPercentInSettings = new CheckBox { Text = "استفاده از درصد مالیات تنظیمات", AutoSize = true, Anchor = AnchorStyles.Right };
        private readonly Label lblVatPercent = new Label { Text = "درصد مالیات بر ارزش افزوده", AutoSize = true, Anchor = AnchorStyles.Right };
        private readonly NumericUpDown nudVatPercent = new NumericUpDown { Dock = DockStyle.Fill, DecimalPlaces = 2, Maximum = 100 };

        public UcStuffTaxSettings()
        {
            TableLayoutPanel tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            tbl.Controls.Add(lblOfficialStuffId, 0, 0);
            tbl.Controls.Add(txtOfficialStuffId, 1, 0);
            tbl.Controls.Add(chkUseVatPercentInSettings, 1, 1);
            tbl.Controls.Add(lblVatPercent, 0, 2);
            tbl.Controls.Add(nudVatPercent, 1, 2);
            Controls.Add(tbl);
            chkUseVatPercentInSettings.CheckedChanged += (s, e) => nudVatPercent.Enabled = !chkUseVatPercentInSettings.Checked;
            SetStuffType(StuffTypeEnum.Kala);
        }

        public string OfficialStuffId { get => txtOfficialStuffId.Text; set => txtOfficialStuffId.Text = value; }

        /// <summary>
        /// When set, the item's VAT is the default of the program's settings and its own percent is
        /// not edited.
        /// </summary>
        public bool UseVatPercentInSettings
        {
            get => chkUseVatPercentInSettings.Checked;
            set { chkUseVatPercentInSettings.Checked = value; nudVatPercent.Enabled = !value; }
        }

        public decimal VatPercent { get => nudVatPercent.Value; set => nudVatPercent.Value = value; }

        public void SetStuffType(StuffTypeEnum stuffType)
        {
            lblOfficialStuffId.Text = stuffType == StuffTypeEnum.Service ? "شناسه خدمت در سامانه مودیان" : "شناسه کالا در سامانه مودیان";
        }
    }
}
