/*
 * Lets the user enter a paper quantity, pick its unit and toggle a lock that decides whether
 * changing the unit converts the quantity. LoadDataSet sets PaperID, which loads the paper record
 * into the shared Paper instance. It then fills the unit selector for that paper and selects the
 * paper's default unit. On a unit change while locked, the text is converted from OldVahedID to
 * the new unit through paperVahedRelationClass.GetNewValue, and OldVahedID then takes the new
 * unit. Unit changes raise PaperVahedChanged, and text edits raise OverallQtyChanged.
 */
using mChapyar.database_classes;
using mChapyar.Properties;
using mChapyar.utils_class;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace mChapyar.user_control.Paper
{
    [DefaultEvent("PaperVahedChanged")]
    public partial class ucPaperQtyWithVahed : UserControl
    {

        #region members
        int _paperID;
        string _caption = "تعداد کاغذ مورد نیاز:";
        int _captionWidth = 100;
        bool _showVahedSelector = true;
        paperClass _paper = new paperClass();
        public enum OpenCloseEnum { Open, Close }
        #endregion

        #region paper methods
        public event EventHandler PaperVahedChanged;
        public event EventHandler OverallQtyChanged;
        #endregion

        #region new property and members
        [Browsable(false)]
        public bool AllowChangePaperVahed { get; set; } = true;
        public bool AllowChangePaperQty { get; set; } = true;
        /// <summary>
        /// The unit the shown quantity is currently expressed in, used as the source unit of a
        /// locked conversion. It starts at -1, so the first change to another unit passes -1 as the
        /// source.
        /// </summary>
        public int OldVahedID { get; set; } = -1;
        #endregion

        #region constructure
        public ucPaperQtyWithVahed()
        {
            InitializeComponent();
        }
        #endregion

        #region properties
        public int PaperID
        {
            get { return _paperID; }
            // In the designer the value is not stored, and no paper is loaded.
            set
            {
                if (DesignMode)
                    return;

                _paperID = value;
                // Refills the existing _paper object in place, so Paper and QtyByDefaultVahed read
                // this paper afterwards.
                Paper.select(PaperID, false, false);
            }
        }
        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                _caption = value;
                lblCaption.Text = value;
            }
        }
        public int CaptionWidth
        {
            get { return _captionWidth; }
            set
            {
                _captionWidth = value;
                // Column 0 is the absolute-width column that holds lblCaption, so this resizes
                // only the caption area.
                tableLayoutPanel1.ColumnStyles[0].Width = value;
            }
        }
        public bool ShowVahedSelector
        {
            get { return _showVahedSelector; }
            set
            {
                _showVahedSelector = value;
                cmxPaperVahed.Visible = value;
            }
        }
        [Browsable(false)]
        public ucSelectItem VahedSelector
        {
            get
            {
                return cmxPaperVahed;
            }
        }
        [Browsable(false)]
        public decimal Qty
        {
            get { return txtPaperQty.decimal_number; }
            set { txtPaperQty.Text = value.ToString(); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public paperClass Paper
        {
            get { return _paper; }
        }
        #endregion

        #region new properties
        /// <summary>
        /// The lock state lives in BtnLock.Tag as the text "Open" or "Close"; "Close" means locked,
        /// and the designer starts it as "Close".
        /// </summary>
        public bool IsLock
        {
            get
            {
                return BtnLock.Tag.ToString() == OpenCloseEnum.Close.ToString();
            }

            set
            {
                BtnLock.Tag = value ? OpenCloseEnum.Close.ToString() : OpenCloseEnum.Open.ToString();
            }
        }
        public decimal QtyByDefaultVahed
        {
            get
            {
                // Returns 0 in the designer, where no paper has been loaded.
                if (this.DesignMode)
                    return 0;

                int defaultPaperVahed = this.Paper.DefaultVahed.ID;
                paperVahedRelationClass pvrc = new paperVahedRelationClass();
                // Converts the typed quantity from the currently selected unit to the paper's
                // default unit.
                decimal newValue = pvrc.GetNewValue(this.Paper.ID, VahedSelector.SelectedInt, defaultPaperVahed, Qty);
                return newValue;
            }

        }
        #endregion

        #region public methods
        public void LoadDataSet(int paperID)
        {
            try
            {
                // PaperID must be set first, because the selector load reads it and the setter
                // loads the paper record.
                this.PaperID = paperID;
                cmxPaperVahed.LoadDataSet(PaperID, null, false);

                // Builds the paper's unit list before DefaultVahed is read; if there is no default
                // unit, the selection is set to null.
                this.Paper.InitVaheds(false);
                this.VahedSelector.SelectedValue = this.Paper.DefaultVahed?.ID;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucPaperQtyWithVahed, subErrors.LoadDataSet, ex, show_messageBox: false);
                throw ex;
            }
        }
        // مقدار تعدادی که در واحد فعلی نمایش داده می شود را براساس ورقی که دریافت می کند باز محاسبه نموده و نمایش میدهد
        public void SetPaperQty_ByVaragh(decimal paperQty_inVaragh)
        {
            try
            {
                paperVahedRelationClass pvrc = new paperVahedRelationClass();
                // Converts from the Varagh unit to the currently selected unit, then replaces the
                // text, which raises OverallQtyChanged.
                txtPaperQty.Text = pvrc.GetNewValue(PaperID, ChapyarVaheds.Varagh.ID, VahedSelector.SelectedInt, paperQty_inVaragh).ToString();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucPaperQtyWithVahed, subErrors.SetPaperQty_ByVaragh, ex, show_messageBox: false);
                throw ex;
            }
        }
        public void ClearControl()
        {
            try
            {
                this.Qty = 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucPaperQtyWithVahed, subErrors.ClearControl, ex, show_messageBox: false);
                throw ex;
            }
        }
        #endregion

        #region on value changed
        private void cmxPaperVahed_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // When unit changes are disabled, the handler skips conversion, leaves OldVahedID as
            // it is and raises no event.
            if (!AllowChangePaperVahed)
                return;

            // If the unit has not really changed, conversion is skipped, but PaperVahedChanged
            // still fires.
            if (VahedSelector.SelectedInt != OldVahedID)
            {
                if (IsLock)
                {
                    paperVahedRelationClass pvrc = new paperVahedRelationClass();
                    // The conversion must run before OldVahedID is updated, because OldVahedID is
                    // the source unit. Setting the text also raises OverallQtyChanged.
                    txtPaperQty.Text = pvrc.GetNewValue(PaperID, OldVahedID, VahedSelector.SelectedInt, txtPaperQty.decimal_number).ToString();
                }

                OldVahedID = VahedSelector.SelectedInt;
            }
            PaperVahedChanged?.Invoke(this, new EventArgs());
        }
        private void BtnLock_Click(object sender, System.EventArgs e)
        {
            // Flips the Tag between "Open" and "Close" and updates the image and tooltip to match.
            // A Tag holding any other text is left unchanged.
            if (BtnLock.Tag.ToString() == OpenCloseEnum.Open.ToString())
            {
                BtnLock.Tag = OpenCloseEnum.Close.ToString();
                BtnLock.Image = Resources.lock_open_20x20_1;
                toolTip1.SetToolTip(BtnLock, "تعداد به واحد قفل شده است");
            }
            else
                if (BtnLock.Tag.ToString() == OpenCloseEnum.Close.ToString())
            {
                BtnLock.Tag = OpenCloseEnum.Open.ToString();
                BtnLock.Image = Resources.lock_20x20_1;
                toolTip1.SetToolTip(BtnLock, "تغییر در واحد تاثیری در تعداد ندارد");
            }
        }
        private void txtPaperQty_TextChanged(object sender, System.EventArgs e)
        {
            // With quantity changes disabled, edits to the text, including ones made by conversion
            // code, raise no OverallQtyChanged.
            if (!AllowChangePaperQty)
                return;

            OverallQtyChanged?.Invoke(this, e);
        }
        #endregion
    }
}
