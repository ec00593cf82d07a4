/*
 * Shows pricing for one referenced item. Open fills the price group list, stores the reference id
 * and type, then loads pricing into the embedded detail control. The pricing button reloads it for
 * whichever group is selected, and the numeric box copies its value into that control's Quantity.
 * Open has to run before any reload, because LoadPricing reads CurrentRefID, CurrentRefType and
 * CurrentGroupID.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucObjectPropertyDetail;
using BELNOREL.UserControls;
using System;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.CombinedPropertyForm
{
    public partial class FrmCombinedPropertyTestCaseForPricing : Form
    {
        public FrmCombinedPropertyTestCaseForPricing()
        {
            InitializeComponent();
        }

        public int CurrentGroupID
        {
            set { this.drpPriceGroup.SelectedValue = value; }
            // Returns -1 only when nothing is selected; a selected value that does not parse makes
            // TryParse leave i at 0.
            get
            {
                int i = -1;
                if (this.drpPriceGroup.SelectedValue != null)
                    Int32.TryParse(this.drpPriceGroup.SelectedValue.ToString(), out i);
                return i;
            }
        }

        public int CurrentRefID { get; private set; }
        public refTypeEnum CurrentRefType { get; private set; }

        public void Open(int refid, refTypeEnum reftype)
        {
            // Binding comes first so that the default group is selected when LoadPricing reads
            // CurrentGroupID.
            this.BindPriceGroup();

            this.CurrentRefID = refid;
            this.CurrentRefType = reftype;

            this.LoadPricing();

            // The handler is attached after the first load, and each call to Open attaches it once
            // more.
            this.ucObjectPropertyDetail1.OnPropertyValueChanged += UcObjectPropertyDetail1_OnPropertyValueChanged;
        }


        private void BindPriceGroup()
        {
            groupsClass grs = new groupsClass();
            this.drpPriceGroup.DataSource = grs.getList(grs.selectRelToGroupType(groupTypeEnum.belnorelPricing, ""));
            this.drpPriceGroup.DisplayMember = "NAME";
            this.drpPriceGroup.ValueMember = "ID";
            this.drpPriceGroup.SelectedValue = configurationClass.SingletonInstance.DEFAULTPRICEGROUPID;
        }

        void UcObjectPropertyDetail1_OnPropertyValueChanged(object sender, IObjectProperty obj, byte[] selectedValue)
        {
        }

        private void MyRadButton1_Click(object sender, EventArgs e)
        {

        }

        private void LoadPricing()
        {
            priceGroupClass prgp = new priceGroupClass();

            // Every reference type except CombinedProperty is looked up as Stuff.
            var stt = this.CurrentRefType == refTypeEnum.CombinedProperty ? StuffTypeEnum.CombinedProperty : StuffTypeEnum.Stuff;

            // If the lookup fails, InitPricing is not called, so the detail control keeps what it
            // showed before.
            if (prgp.selectByRefIDRefTypeGroupID(this.CurrentRefID, stt, this.CurrentGroupID))
                this.ucObjectPropertyDetail1.InitPricing(this.CurrentRefID, this.CurrentRefType, prgp, null, null, ucObjectPropertyDetail.ControlModeEnum.DataEntryMode);
            else
            {
                MessageBox.Show("Error In Fetch Price group");
            }
        }

        private void Btn_Pricing_Click(object sender, EventArgs e)
        {
            this.LoadPricing();
        }

        private void farsiTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, so Quantity follows the box as it is typed.
            this.ucObjectPropertyDetail1.Quantity = farsiTextBox1.decimal_number;
        }
    }
}
