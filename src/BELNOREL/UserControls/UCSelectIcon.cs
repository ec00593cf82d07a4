/*
 * A search box and an icon-view list for picking one stored icon, with the pick read or set by ID
 * or by image. The constructor fills the list through the search button's click, which runs Filter
 * with the box's text and replaces every item with the icons that iconBus.List returns. Pressing
 * Enter in the box clicks the same button. Each selection change in the list raises
 * OnSelectedItemChangeEvent. The SelectedID setter reloads the list by ID when the wanted icon is
 * not among the shown items.
 */
using BELNOREL.UserControls.Properties;
using System.Drawing;
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalrelorHelper.Business;
using WelsaNex.CalroVel;
using GalrelorHelper.Business.BusinessObject;
using WelsaNex.ValueObject;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// Lets the user search stored icons by name and pick one. SelectedID and SelectedImage read or
    /// set the pick.
    /// </summary>
    public class UCSelectIcon : System.Windows.Forms.UserControl
    {
        private RadListView radListView1;
        private Panel panel1;
        private InheritedControls.farsiTextBox txtFilter;
        private Button btnFilter;
        private IContainer components = null;

        /// <summary>
        /// The delegate takes no arguments, so subscribers read SelectedID or SelectedImage to
        /// learn the new pick.
        /// </summary>
        public delegate void SelectedItemChangeDelegate();

        public UCSelectIcon()
        {
            InitializeComponent();
            if (!this.DesignMode)
            {
                // The list is filled at creation. The handler is attached afterwards, so this load
                // raises no OnSelectedItemChangeEvent.
                btnFilter.PerformClick();
            }
            radListView1.SelectedIndexChanged += RadListView1_SelectedIndexChanged;
        }

        public event SelectedItemChangeDelegate OnSelectedItemChangeEvent;
        
        private void RadListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (OnSelectedItemChangeEvent!=null)
                OnSelectedItemChangeEvent();
        }
        /// <summary>
        /// Search button handler. The constructor and the Enter key also reach it through
        /// PerformClick.
        /// </summary>
        private void Button1_Click_1(object sender, EventArgs e)
        {
            Filter(txtFilter.Text);
        }
        /// <summary>
        /// Clearing first drops every earlier item, including the designer's placeholder icon and
        /// any entries that SelectedImage appended. ID defaults to -1 when only the text filter is
        /// given.
        /// </summary>
        private void Filter(string txt, int ID = -1)
        {
            iconBus iconBus = new iconBus();
            List<iconVO> result = iconBus.List(txt, ID);
            radListView1.Items.Clear();
            foreach (var item in result)
            {
                // Items show only the image. Value holds the Id that the SelectedID setter matches
                // on, and DataBoundItem supplies the Id that the getter returns.
                ListViewDataItem item1 = new ListViewDataItem("");
                item1.Image = item.img;
                item1.DataBoundItem = item;
                item1.Value = item.Id;
                radListView1.Items.Add(item1);
            }
        }
        public Image SelectedImage
        {
            get
            {
                // Gives null when nothing is selected, so callers must check before drawing or
                // saving the image.
                if (radListView1.SelectedItem!=null)
                {
                    return radListView1.SelectedItem.Image;
                }
                return null;
            }
            set
            {
                // An item is always appended, never matched, so each set adds another entry. Its
                // Value of 0 is never found by the SelectedID setter.
                ListViewDataItem item1 = new ListViewDataItem("");
                item1.Image = value;
                item1.DataBoundItem = new iconVO();
                item1.Value = 0;
                radListView1.Items.Add(item1);
                radListView1.SelectedItem = item1;
            }
        }

        /// <summary>
        /// Example: if the box holds "box" and icon 7 is filtered out, setting 7 finds no item
        /// whose Value is "7". The box is then cleared, the list is reloaded by Filter("", 7), and
        /// the search for "7" runs again.
        /// </summary>
        public int SelectedID
        {
            get
            {
                if (radListView1.SelectedItem != null)
                {
                    iconVO icon = radListView1.SelectedItem.DataBoundItem as iconVO;
                    if (icon != null)
                        return icon.Id;
                }
                // Returns -1 when nothing is selected or the item is not bound to an iconVO.
                return -1;
            }
            set
            {
                // Zero or negative clears the selection. An empty list leaves the selection
                // unchanged.
                if (value <= 0)
                {
                    radListView1.SelectedItem = null;
                }
                else
                {
                    if (radListView1.Items != null && radListView1.Items.Count > 0)
                    {
                        // Value is compared as text because it is held as an object.
                        var matchingItem = radListView1.Items.Where(p => (p.Value != null && p.Value.ToString() == value.ToString())).FirstOrDefault();
                        if (matchingItem == null)
                        {
                            // If the icon is missing from the current filter, the filter is
                            // cleared and the list reloaded with that ID. If it is still missing,
                            // the selection becomes null.
                            txtFilter.Clear();
                            Filter("", value);
                            matchingItem = radListView1.Items.Where(p => (p.Value != null && p.Value.ToString() == value.ToString())).FirstOrDefault();
                        }
                        radListView1.SelectedItem = matchingItem;
                    }
                }
            }
        }

        /// <summary>
        /// Keys other than Enter fall through untouched, so typing does not rerun the search.
        /// </summary>
        private void TxtFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnFilter.PerformClick();
        }

        /// <summary>
        /// Only the components container is disposed here. The child controls are handled by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The search panel is docked at the top, with the button on the left and the text box
        /// stretched to the right edge. The list fills the rest of the control and shows 64 by 64
        /// tiles. The placeholder item added here is removed at runtime by the constructor's first
        /// Filter call.
        /// </summary>
        private void InitializeComponent()
        {
            ListViewDetailColumn column0 = new ListViewDetailColumn("Column 0", "Column 0");
            ListViewDetailColumn column1 = new ListViewDetailColumn("Column 1", "Column 1");
            ListViewDetailColumn column2 = new ListViewDetailColumn("Column 2", "Column 2");
            ListViewDataItem listViewDataItem1 = new ListViewDataItem("");
            this.radListView1 = new RadListView();
            this.panel1 = new Panel();
            this.txtFilter = new InheritedControls.farsiTextBox();
            this.btnFilter = new Button();
            ((ISupportInitialize)(this.radListView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radListView1
            // 
            this.radListView1.AllowEdit = false;
            column0.HeaderText = "Column 0";
            column1.HeaderText = "Column 1";
            column2.HeaderText = "Column 2";
            this.radListView1.Columns.AddRange(new ListViewDetailColumn[] { column0, column1, column2 });
            this.radListView1.Dock = DockStyle.Fill;
            this.radListView1.FullRowSelect = false;
            listViewDataItem1.Image = Properties.Resources.box_16x16_1;
            listViewDataItem1.Text = "";
            this.radListView1.Items.AddRange(new ListViewDataItem[] { listViewDataItem1 });
            this.radListView1.ItemSize = new Size(64, 64);
            this.radListView1.Location = new Point(0, 24);
            this.radListView1.Name = "radListView1";
            this.radListView1.Size = new Size(444, 297);
            this.radListView1.TabIndex = 1;
            this.radListView1.Text = "radListView1";
            this.radListView1.ViewType = ListViewType.IconsView;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtFilter);
            this.panel1.Controls.Add(this.btnFilter);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(444, 24);
            this.panel1.TabIndex = 0;
            // 
            // txtFilter
            // 
            this.txtFilter.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFilter.ALLOW_NEGATIVE = false;
            this.txtFilter.AllowedCharacter = "";
            this.txtFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFilter.BackColor = Color.FromArgb(234, 242, 255);
            this.txtFilter.BorderStyle = BorderStyle.FixedSingle;
            this.txtFilter.Location = new Point(30, 2);
            this.txtFilter.MaxScaleDigits = 4;
            this.txtFilter.MONEY = false;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.NUMERIC = false;
            this.txtFilter.ON_FOCUS_COLOR = Color.White;
            this.txtFilter.ON_NOT_FOCUS_COLOR = Color.FromArgb(234, 242, 255);
            this.txtFilter.SELECT_ALL_ON_FOCUS = true;
            this.txtFilter.Size = new Size(414, 20);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.KeyDown += new KeyEventHandler(this.TxtFilter_KeyDown);
            // 
            // btnFilter
            // 
            this.btnFilter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnFilter.Image = Properties.Resources.search1;
            this.btnFilter.Location = new Point(0, 0);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(31, 24);
            this.btnFilter.TabIndex = 1;
            this.btnFilter.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new EventHandler(this.Button1_Click_1);
            // 
            // UCSelectIcon
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.radListView1);
            this.Controls.Add(this.panel1);
            this.Name = "UCSelectIcon";
            this.Size = new Size(444, 321);
            ((ISupportInitialize)(this.radListView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
