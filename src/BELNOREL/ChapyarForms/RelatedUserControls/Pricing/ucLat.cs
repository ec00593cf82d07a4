/*
 * Shows a read-only lat count derived from base and current width and height, quantity and lat
 * type, and opens a preview dialog of the layout. Every dimension, quantity and type setter calls
 * RefreshValue only when its value actually changes, while IsLatBased refreshes on every
 * assignment. RefreshValue assigns LatValue, which writes the text box and raises
 * OnChangeLatValueEvent, so a single input change ends in one event.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    public partial class ucLat : UserControl
    {
        /// <summary>
        /// Parameterless signature for OnChangeLatValueEvent; subscribers read LatValue themselves.
        /// </summary>
        public delegate void ChangeLatValueDelegagte();
        public ucLat()
        {
            InitializeComponent();
        }
        LatTypeEnum _latType;
        int _latValue = 0;
        decimal _baseWidth = 0;
        decimal _baseHeight = 0;
        decimal _currentWidht = 0;
        decimal _currentHeight = 0;
        decimal _currentQty = 0;

        bool _isLatBased = false;


        public int LatValue
        {
            get
            {
                // When the control is not lat based, callers always get 1, whatever was stored.
                if (IsLatBased)
                    return _latValue;
                else return 1;
            }
            set
            {
                // Non-negative values are kept only when lat based; otherwise 1 is stored. For
                // example, RefreshValue assigning 0 with IsLatBased false displays and stores 1,
                // while 0 with IsLatBased true stays 0.
                if (!isValidLat((decimal)value))
                    value = 1;
                txtLat.Text = value.ToString();
                _latValue = value;
                // Raised on every assignment, even when the value is unchanged.
                if (OnChangeLatValueEvent != null) OnChangeLatValueEvent();
            }
        }

        public bool IsLatBased
        {
            get
            {
                return _isLatBased;
            }
            set
            {
                _isLatBased = value;
                // Disabling the whole control also disables the detail button.
                this.Enabled = value;
                // Runs without an equality check, so reassigning the same flag still recomputes
                // and raises the change event.
                RefreshValue();
            }
        }

        private bool isValidLat(decimal value)
        {
            return value >= 0 && IsLatBased;
        }

        public decimal BaseWidth
        {
            get => _baseWidth;
            set
            {
                if (_baseWidth != value)
                {
                    _baseWidth = value;
                    RefreshValue();
                }
            }
        }
        public decimal BaseHeight
        {
            get => _baseHeight;
            set
            {
                if (_baseHeight != value)
                {
                    _baseHeight = value;
                    RefreshValue();
                }
            }
        }
        public decimal CurrentWidht
        {
            get => _currentWidht;
            set
            {
                if (_currentWidht != value)
                {
                    _currentWidht = value;
                    RefreshValue();
                }
            }
        }
        public event ChangeLatValueDelegagte OnChangeLatValueEvent;
        public decimal CurrentHeight
        {
            get => _currentHeight;
            set
            {
                if (_currentHeight != value)
                {
                    _currentHeight = value;
                    RefreshValue();
                }
            }
        }
        public decimal CurrentQty
        {
            get => _currentQty;
            set
            {
                if (_currentQty != value)
                {
                    _currentQty = value;
                    RefreshValue();
                }
            }
        }
        /// <summary>
        /// Hidden from designer serialization, so it is never written into InitializeComponent and
        /// must be set in code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LatTypeEnum LatType
        {
            get { return _latType; }
            set
            {
                if (_latType != value)
                {
                    _latType = value;
                    RefreshValue();
                }
            }
        }
        private void RefreshValue()
        {
            // A zero in any of the four dimensions short-circuits to 0 before CalculateLat runs;
            // quantity is not checked, so a zero quantity still goes to the calculation. Only the
            // Count of the first tuple item is used.
            if (BaseWidth == 0 || BaseHeight == 0 || CurrentWidht == 0 || CurrentHeight == 0 || !IsLatBased)
                LatValue = 0;
            else
                LatValue = kalaClass.CalculateLat(LatType, BaseWidth, BaseHeight, CurrentWidht, CurrentHeight, CurrentQty).Item1.Count;
        }
        /// <summary>
        /// Created lazily and reused across dialog openings while it is not disposed.
        /// </summary>
        ucKalaLatPreviewer ucKalaLatPreviewer1 = null;
        private void InitPreviewControl()
        {
            // Rebuilt if it was never created or has since been disposed.
            if (ucKalaLatPreviewer1 == null || ucKalaLatPreviewer1.IsDisposed)
            {
                this.ucKalaLatPreviewer1 = new ucKalaLatPreviewer();
                // ucKalaLatPreviewer1
                this.ucKalaLatPreviewer1.Location = new System.Drawing.Point(0, 0);
                this.ucKalaLatPreviewer1.Name = "ucKalaLatPreviewer1";
                this.ucKalaLatPreviewer1.Size = new System.Drawing.Size(528, 210);
                this.ucKalaLatPreviewer1.TabIndex = 0;
            }
        }
        private void btnDetail_Click(object sender, EventArgs e)
        {
            InitPreviewControl();
            // Drawn with the current values before the dialog opens, so each click shows the
            // latest inputs.
            ucKalaLatPreviewer1.DrawShape(LatType, BaseWidth, BaseHeight, CurrentWidht, CurrentHeight, CurrentQty);
            using (MyRadForm Frm = new MyRadForm())
            {

                Frm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
                Frm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                Frm.Text = "مشاهده لت";
                Frm.Controls.Add(this.ucKalaLatPreviewer1);
                Frm.PermissionNeeded = PermissionListEnum.NONE;
                Frm.ModuleNeeded = BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.CHT_FORM_MDL_مدیریت_کالا_مدیریت_کالا;
                Frm.AutoSize = true;
                Frm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                Frm.ShowInTaskbar = false;
                Frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                Frm.MaximizeBox = false;
                Frm.StartPosition = FormStartPosition.CenterParent;
                Frm.MinimizeBox = false;
                Frm.KeyPreview = true;
                Frm.KeyDown += Frm_KeyDown;
                // Blocks until the dialog is closed.
                Frm.ShowDialog();
                // Detached before the using block disposes the form, because disposing a form also
                // disposes its child controls; this keeps the previewer alive for the next click.
                Frm.Controls.Remove(this.ucKalaLatPreviewer1);
            }
        }
        private void Frm_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
