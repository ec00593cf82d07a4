/*
 * Lets a user compose an SMS body by typing it, by picking a stored pattern from the combo box and
 * copying it into the text box, or by dragging variable names from an ObjectListView into the
 * text. On load it calls GetOnlineSmsPatterns with a WebClient, binds the pattern list from
 * DefaultSmsBodyBus, and rebinds that list when the download completes or the search button
 * returns. A pattern flagged as a service-line pattern locks the text box and shows a warning and
 * a convert button, and the convert button removes that lock. Text passes through
 * AddWindowsNewLineChar on the way in and RemoveWindowsNewLineChar on the way out.
 */
using BELNOREL.ChapyarBT.Utils;
using System;
using System.ComponentModel;
using WelsaNex.ValueObject;
using WelsaNex.Business.BusinessObject;
using System.Windows.Forms;
using System.Net;
using BrightIdeasSoftware;
using System.Collections.Generic;
using toolsSpace;
using System.Drawing;

namespace BELNOREL.UserControls
{
    public partial class UCSmsChooser : UserControl
    {
        private string _title;
        /// <summary>
        /// Shared by the combo box, the add button and every reload. Reloads replace only its
        /// DataSource, so the combo stays bound to the same source.
        /// </summary>
        private BindingSource _defaultSmsBindingSource = new BindingSource();
        private bool _messageBodyLabelIsVisible = true;
        public UCSmsChooser()
        {

            InitializeComponent();

            this.SubscribeEvents(true);
        }

        bool IsInDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime;



        /// <summary>
        /// Write-only. One value drives the warning label, the convert button and the text box's
        /// ReadOnly flag, which the drag handlers check before inserting anything.
        /// </summary>
        private bool ServiceLinePatternSelected { set => lblWarning.Visible = btnConvertToNormalPattern.Visible = this.txtSMSBody.ReadOnly = value; }

        [Browsable(false)]
        public string Title => _title;
        [Browsable(true)]
        public override string Text
        {
            get
            {
                if (!string.IsNullOrEmpty(txtSMSBody.Text))
                    return toolsSpace.tools.RemoveWindowsNewLineChar(txtSMSBody.Text);
                return "";
            }

            set
            {
                // A null or empty value is ignored, so assigning "" neither clears the box nor
                // changes the lock state.
                if (!string.IsNullOrEmpty(value))
                {
                    txtSMSBody.Text = toolsSpace.tools.AddWindowsNewLineChar(value);
                    using (DefaultSmsBodyBus bus = new DefaultSmsBodyBus())
                    {
                        // The lock state is worked out again from the new text each time non-empty
                        // text is assigned.
                        this.ServiceLinePatternSelected = bus.IsServiceLinePattern(value);
                    }
                }
            }
        }

        public bool MessageBodyLabelIsVisible
        {
            get => _messageBodyLabelIsVisible;
            set
            {
                this._messageBodyLabelIsVisible = value;
                CalibrateView();
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Func<int> CallManageDefaultSmsBody { get; set; }

        /// <summary>
        /// Raised from the inner text box's TextChanged, with the inner box passed on as the
        /// sender.
        /// </summary>
        public event EventHandler TextChanged;

        /// <summary>
        /// Called with true from the constructor and with false from the Disposed handler, so each
        /// handler is attached once and detached again.
        /// </summary>
        private void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                Load += UCMessageChooser_Load;
                btnSearchDefaultSmsBody.Click += BtnSearchDefaultSmsBody_Click;
                btnAddDefaultSmsBody.Click += BtnAddDefaultSmsBody_Click;
                txtSMSBody.TextChanged += TxtSMSBody_TextChanged;
                txtSMSBody.DragEnter += TxtSMSBody_DragEnter;
                txtSMSBody.DragOver += TxtSMSBody_DragOver;
                txtSMSBody.DragDrop += TxtSMSBody_DragDrop;
                btnConvertToNormalPattern.Click += BtnConvertToNormalPattern_Click;
                Disposed += UCSmsChooser_Disposed;
            }
            else
            {
                Load -= UCMessageChooser_Load;
                btnSearchDefaultSmsBody.Click -= BtnSearchDefaultSmsBody_Click;
                btnAddDefaultSmsBody.Click -= BtnAddDefaultSmsBody_Click;
                this.txtSMSBody.TextChanged -= TxtSMSBody_TextChanged;
                txtSMSBody.DragEnter -= TxtSMSBody_DragEnter;
                txtSMSBody.DragOver -= TxtSMSBody_DragOver;
                txtSMSBody.DragDrop -= TxtSMSBody_DragDrop;
                btnConvertToNormalPattern.Click -= BtnConvertToNormalPattern_Click;
                Disposed -= UCSmsChooser_Disposed;

            }
        }

        private void UCSmsChooser_Disposed(object sender, EventArgs e)
        {
            SubscribeEvents(false);
        }




        private void BtnConvertToNormalPattern_Click(object sender, EventArgs e)
        {
            ServiceLinePatternSelected = false;
        }

        private void TxtSMSBody_DragDrop(object sender, DragEventArgs e)
        {

            // Inserts the EN_NAME of the first dragged model object plus a trailing space at the
            // caret, replacing any selection.
            if (e.Data.GetDataPresent(typeof(string)) == true && !txtSMSBody.ReadOnly)
            {
                var text = ((variable)((OLVDataObject)e.Data).ModelObjects[0]).EN_NAME + " ";
                txtSMSBody.SelectedText = text;
            }
        }

        private void TxtSMSBody_DragOver(object sender, DragEventArgs e)
        {
            if (!txtSMSBody.ReadOnly)
            {

                // DragOver gives screen coordinates, so the caret follows the mouse and the drop
                // lands under the pointer.
                txtSMSBody.SelectionStart = GetCaretIndexFromPoint(txtSMSBody, e.X, e.Y);
                txtSMSBody.SelectionLength = 0;
                txtSMSBody.Focus();
            }
        }
        private void TxtSMSBody_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Any type other than OLVDataObject is thrown into the catch block, which refuses
                // the drop.
                if (e.Data.GetType() == typeof(OLVDataObject))
                    e.Effect = DragDropEffects.All;
                else
                    throw new FormatException();
            }
            catch (Exception)
            {

                e.Effect = DragDropEffects.None; // not acceptable
            }
        }

        /// <summary>
        /// GetCharIndexFromPosition returns the last character's index for points past the end of
        /// the text. For "abc", a point to the right of the left edge of 'c' gives 2, which is
        /// bumped to 3 so the caret goes after 'c'.
        /// </summary>
        private int GetCaretIndexFromPoint(TextBox box, int x, int y)
        {
            Point pt = box.PointToClient(new Point(x, y));

            int index = box.GetCharIndexFromPosition(pt);
            if (index == box.Text.Length - 1)
            {
                Point p1 = box.GetPositionFromCharIndex(index);
                if (pt.X > p1.X)
                {
                    index++;
                }
            }
            return index;
        }


        private void TxtSMSBody_TextChanged(object sender, EventArgs e)
        {
            if (TextChanged != null)
                TextChanged(sender, e);
        }

        private void BtnAddDefaultSmsBody_Click(object sender, EventArgs e)
        {
            // Does nothing when the binding source has no current item. Setting Text first sets
            // the lock from IsServiceLinePattern, and the next line then replaces it with the
            // pattern's IsReadonly flag.
            DefaultSmsBodyVO view = _defaultSmsBindingSource.Current as DefaultSmsBodyVO;
            if (view != null)
            {
                this._title = view.Title;
                this.Text = view.Body;
                ServiceLinePatternSelected = view.IsReadonly;
            }
        }

        private void UCMessageChooser_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so the bus and the network are not used at design time.
            if (!IsInDesignMode)
            {
                WebClient webClient = new WebClient();
                using (DefaultSmsBodyBus bus = new DefaultSmsBodyBus(webClient))
                {
                    bus.GetOnlineSmsPatterns();
                    // The bus is disposed at the end of the block while the WebClient stays alive.
                    // On completion, a new bus reloads the list.
                    webClient.DownloadStringCompleted += WebClient_DownloadStringCompleted;
                    _defaultSmsBindingSource.DataSource = bus.GetSmsPatterns();
                    cmxDefaultSMSBody.DataSource = _defaultSmsBindingSource;
                }
            }
        }

        private void WebClient_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            using (DefaultSmsBodyBus bus = new DefaultSmsBodyBus())
            {
                _defaultSmsBindingSource.DataSource = bus.GetSmsPatterns();
            }
        }

        private void BtnSearchDefaultSmsBody_Click(object sender, EventArgs e)
        {
            // Gives -1 when no delegate is set. The list is reloaded in every case so it reflects
            // the latest stored patterns.
            var index = CallManageDefaultSmsBody?.Invoke() ?? -1;
            using (DefaultSmsBodyBus bus = new DefaultSmsBodyBus())
            {
                _defaultSmsBindingSource.DataSource = bus.GetSmsPatterns();
            }

            if (index != -1)
            {
                // Selects the returned key and replays the add button, which copies that pattern's
                // body into the text box.
                cmxDefaultSMSBody.SelectedKey = index;
                btnAddDefaultSmsBody.PerformClick();
            }


        }
        /// <summary>
        /// Hiding the label removes it and widens the text box to start at column 0 with span 5.
        /// Showing it again puts the box back at column 1 with span 4, and the Contains check stops
        /// the label from being added twice.
        /// </summary>
        private void CalibrateView()
        {
            if (this._messageBodyLabelIsVisible)
            {
                if (!this.myTableLayoutPanel1.Controls.Contains(lblMessageBody))
                {
                    myTableLayoutPanel1.SetColumn(txtSMSBody, 1);
                    myTableLayoutPanel1.SetColumnSpan(txtSMSBody, 4);
                    myTableLayoutPanel1.Controls.Add(lblMessageBody, 0, 2);
                }
            }
            else
            {
                myTableLayoutPanel1.Controls.Remove(lblMessageBody);
                myTableLayoutPanel1.SetColumn(txtSMSBody, 0);
                myTableLayoutPanel1.SetColumnSpan(txtSMSBody, 5);
            }
        }
    }
}
