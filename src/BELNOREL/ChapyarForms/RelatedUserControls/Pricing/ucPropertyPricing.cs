/*
 * Wraps a property-detail control, created on first use, and shows its total price offset in a
 * read-only text box. It passes the detail control's total-change and per-property offset events
 * on to the host. InitPricing records the reference, loads the price group by ID and hands both to
 * the detail control in data-entry mode. ShowDetail opens that same detail control in a modal
 * dialog.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucObjectPropertyDetail;
using ChapyarHelper.ChapyarSystem.Enums;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    public partial class ucPropertyPricing : UserControl
    {
        public ucPropertyPricing()
        {
            InitializeComponent();
        }
        public int CurrentRefID { get; private set; }
        public refTypeEnum CurrentRefType { get; private set; }
        public priceGroupClass CurrentPriceGroup { get; private set; }
        /// <summary>
        /// Reads the values straight from the detail control, creating it first if no control
        /// exists yet.
        /// </summary>
        public List<PropertyTuple> getpropertyValues() 
        {
            return objectPropertyControl.getPropertyValueList();
        }
        public enum PriceType
        {
            SellPrice,
            BuyPrice
        }
        private PriceType _CurrentPriceType = PriceType.SellPrice;
        /// <summary>
        /// Formats the total with "f0", so it has no decimals: a total of 1250.6 shows as "1251".
        /// The host's handler then gets the detail control's original sender.
        /// </summary>
        private void PropertyOffsetControl_OnTotalOffsetChanged(object sender, EventArgs e)
        {
            txtPriceOffsetProperty.Text = objectPropertyControl.TotalPropertyOffsetItem.ToString("f0");
            if (OnTotalProperyOffsetChanged != null)
            {
                OnTotalProperyOffsetChanged(sender, e);
            }
        }

        
        public event EventHandler OnTotalProperyOffsetChanged;
        public event ucObjectPropertyDetail.ucObjectPropertyDetail.ChangeDetailValueByUserDelegate OnChangePropertyOffset;
        /// <summary>
        /// Passes a per-property offset change on to the host, if a handler is attached.
        /// </summary>
        private void PropertyOffsetControl_OnChangePropertyOffset(int PropertyID, decimal offset)
        {
            if (OnChangePropertyOffset != null)
            {
                OnChangePropertyOffset(PropertyID, offset);
            }
        }
        /// <summary>
        /// Stays null until the objectPropertyControl getter first runs.
        /// </summary>
        private ucObjectPropertyDetail.ucObjectPropertyDetail _objectPropertyControl = null;
        /// <summary>
        /// Each new instance is subscribed to once through BindPropertyOffsetControl, by the getter
        /// on creation or by the setter on assignment.
        /// </summary>
        public ucObjectPropertyDetail.ucObjectPropertyDetail objectPropertyControl
        {
            get
            {
                if (_objectPropertyControl == null)
                {
                    _objectPropertyControl = new ucObjectPropertyDetail.ucObjectPropertyDetail();
                    BindPropertyOffsetControl();
                }
                return _objectPropertyControl;
            }
            set { _objectPropertyControl = value; BindPropertyOffsetControl(); }
        }
        /// <summary>
        /// Each call adds one more subscription, so calling it twice on the same control makes the
        /// text box update and the host event fire twice for each change.
        /// </summary>
        private void BindPropertyOffsetControl()
        {
            objectPropertyControl.OnTotalOffsetChanged += new EventHandler(PropertyOffsetControl_OnTotalOffsetChanged);
        }
        private void DetailControl_OnTotalWithPropertyOffsetValueChanged(decimal value)
        {
        }
        public decimal TotalProprtyOffsetValue
        {
            get { return objectPropertyControl.TotalPropertyOffsetItem; }
        }
        public void SetPropertyValues(List<PropertyTuple> propertyValues, bool overideoldvalue)
        {

        }
        /// <summary>
        /// Picks which price getValue reads from a group; the default is SellPrice.
        /// </summary>
        public PriceType CurrentPriceType
        {
            get
            {
                return _CurrentPriceType;
            }
            set
            {
                _CurrentPriceType = value;
            }
        }
        /// <summary>
        /// Returns BUY_PRICE only for BuyPrice; SellPrice and any other value give SELL_PRICE.
        /// </summary>
        private decimal getValue(priceGroupClass priceGroup)
        {
            if (CurrentPriceType == PriceType.BuyPrice)
                return priceGroup.BUY_PRICE;
            else
                return priceGroup.SELL_PRICE;
        }

        /// <summary>
        /// A refID of -1 means there is no reference: the method returns without touching the
        /// stored state or the detail control.
        /// </summary>
        public void InitPricing(int refID,  refTypeEnum refType,int priceGroupID, List<PropertyTuple> propertyTuples)
        {
            if (refID == -1)
                return;

            CurrentRefID = refID;
            CurrentRefType = refType;

            priceGroupClass pg = new priceGroupClass();

            // If the group lookup fails, CurrentPriceGroup is cleared, so the detail control is
            // never initialised with a group from an earlier call.
            if (pg.select(priceGroupID))
                CurrentPriceGroup = pg;
            else
                CurrentPriceGroup = null;

            this.objectPropertyControl.InitPricing(refID, refType, CurrentPriceGroup, propertyTuples, null, ucObjectPropertyDetail.ucObjectPropertyDetail.ControlModeEnum.DataEntryMode);
        }
        /// <summary>
        /// The method is static, so any detail control can be shown. The control's invisible items
        /// are refreshed before it is placed on the form. KeyPreview lets Frm_KeyDown see Escape
        /// even while a child control has focus.
        /// </summary>
        public static void ShowDetailOfControl(ucObjectPropertyDetail.ucObjectPropertyDetail uc, string Title = "جزئیات افزوده خصوصیات")
        {
            using (frmObjectPropertyDetail frm = new frmObjectPropertyDetail())
            {
                uc.RefreshInvisiblePropertySetItems();
                frm.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
                frm.RightToLeft = RightToLeft.Yes;
                frm.Text = Title ;
                frm.AddControl(uc);
                frm.ShowInTaskbar = true;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = false;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.MinimizeBox = false;
                frm.KeyPreview = true;
                frm.KeyDown += Frm_KeyDown;
                frm.ShowDialog();
                // This runs after the modal dialog closes and before the using block disposes the
                // form.
                frm.ClearControl();
            }
        }

        public void ShowDetail()
        {
            ShowDetailOfControl(this.objectPropertyControl);
        }

        /// <summary>
        /// Closes the form only on Escape and ignores any sender that is not a Form.
        /// </summary>
        private static void Frm_KeyDown(object sender, KeyEventArgs e)
        {
            var frm = sender as Form;
            if (frm == null) return;
            if (e.KeyCode == Keys.Escape) frm.Close();
            
        }

        /// <summary>
        /// Only the detail control and CurrentRefID are reset; CurrentRefType and CurrentPriceGroup
        /// keep their last values.
        /// </summary>
        public void ClearItems()
        {
            objectPropertyControl.Reset();
            CurrentRefID = 0;
        }
    }
}
