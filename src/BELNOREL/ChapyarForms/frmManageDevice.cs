/*
 * Builds a device-picking dialog in code. It lists devices bound by name and id, and can return
 * the chosen device's id. The caller sets selectMode and SelectedRasteForFilter before showing the
 * form, because both are read only when the form loads. On a pick, BtnSelect_Click copies the
 * list's value into selectedID and sets DialogResult to OK. Closing any other way leaves
 * selectedID at -1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// فهرست دستگاه‌ها (در صورت تعیین، فقط دستگاه‌های یک رسته) و انتخاب یکی از آنها.
    /// </summary>
    public class frmManageDevice : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly ListBox _lstDevices;
        private readonly Button _btnSelect;

        /// <summary>When set, double-click or the select button returns the device in selectedID.</summary>
        public bool selectMode { get; set; }

        /// <summary>Only devices of this raste are listed; -1 lists every raste.</summary>
        public int SelectedRasteForFilter { get; set; } = -1;

        /// <summary>The chosen device's id, or -1 when none was chosen.</summary>
        public int selectedID { get; set; } = -1;

        public frmManageDevice()
        {
            this.Text = "مدیریت دستگاه‌ها";
            this.Name = nameof(frmManageDevice);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12), RightToLeft = RightToLeft.No };
            // The list shows the table's name column, and SelectedValue yields its id column,
            // which BtnSelect_Click converts to selectedID.
            _lstDevices = new ListBox { RightToLeft = RightToLeft.Yes, Width = 300, Height = 320, DisplayMember = "name", ValueMember = "id" };
            // Double-click shares the select handler, so outside select mode it does nothing.
            _lstDevices.DoubleClick += BtnSelect_Click;
            _btnSelect = new Button { Text = "انتخاب" };
            _btnSelect.Click += BtnSelect_Click;
            var btnClose = new Button { Text = "بستن", DialogResult = DialogResult.Cancel };
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, WrapContents = false };
            actions.Controls.Add(_btnSelect);
            actions.Controls.Add(btnClose);
            layout.Controls.Add(_lstDevices);
            layout.Controls.Add(actions);
            this.Controls.Add(layout);
            // Escape or the close button ends the dialog with DialogResult.Cancel.
            this.CancelButton = btnClose;
            this.Load += FrmManageUser_Load;
        }

        private void FrmManageUser_Load(object sender, EventArgs e)
        {
            // Options are applied here rather than in the constructor, so values set between
            // construction and ShowDialog still take effect.
            _btnSelect.Visible = selectMode;
            var devices = new chapYarDataSet.deviceDataTable();
            // Deleted devices (isDelete = 1) are not listed.
            new deviceTableAdapter().Fill(devices, SelectedRasteForFilter == -1, SelectedRasteForFilter, false, 0, false);
            _lstDevices.DataSource = devices;
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty or nothing is selected, so nothing
            // happens then.
            if (!selectMode || _lstDevices.SelectedValue == null) return;
            selectedID = Convert.ToInt32(_lstDevices.SelectedValue);
            // Setting DialogResult on a modal form ends it, and Close covers the non-modal case.
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
