/*
 * Shows a side column of clickable strips, one per flow, each tied to a RadPageViewPage. Clicking
 * a strip selects it and raises OnTabSelect with the strip and its page. A strip's refresh button
 * raises OnRefresh with its flow id. The strips list mirrors the panel's controls and is what
 * SetSelected, SetCount and SetVisibleRefreshButton search by page or flow id. ClearAll empties
 * both together before a new set of strips is added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using WelsaNex.Business.ValueObject;

namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    /// <summary>
    /// ستون کناری صفحه فلوها: برای هر فلو یک سربرگ (UCFlowTabStrip) با نام فلو و تعداد آیتم‌ها
    /// </summary>
    public class UCFlowTab : UserControl
    {
        public delegate void TabSelectDelegate(UCFlowTabStrip strip, RadPageViewPage tab);
        public delegate void RefreshDelegate(int flowID);

        public event TabSelectDelegate OnTabSelect;
        public event RefreshDelegate OnRefresh;

        /// <summary>
        /// Stacks the strips top to bottom without wrapping and scrolls vertically once they
        /// overflow the column.
        /// </summary>
        readonly FlowLayoutPanel pnlStrips = new FlowLayoutPanel();
        readonly ProgressBar pbWaiting = new ProgressBar();
        /// <summary>
        /// Holds the same strips as pnlStrips.Controls, in the order they were added. Lookups by
        /// flow id take the first match, so with a duplicate flow id only the earlier strip is
        /// reached.
        /// </summary>
        readonly List<UCFlowTabStrip> strips = new List<UCFlowTabStrip>();

        public UCFlowTab()
        {
            RightToLeft = RightToLeft.Yes;
            pnlStrips.Dock = DockStyle.Fill;
            pnlStrips.FlowDirection = FlowDirection.TopDown;
            pnlStrips.WrapContents = false;
            pnlStrips.AutoScroll = true;
            pbWaiting.Dock = DockStyle.Top;
            pbWaiting.Height = 6;
            pbWaiting.Style = ProgressBarStyle.Marquee;
            pbWaiting.Visible = false;
            // The Fill panel is added before the Top progress bar because docking handles the
            // last-added control first. The bar therefore takes the top 6 pixels and the panel
            // fills the rest.
            Controls.Add(pnlStrips);
            Controls.Add(pbWaiting);
        }

        /// <summary>
        /// صفحه‌ای که سربرگ آن انتخاب شده است
        /// </summary>
        public RadPageViewPage SelectedTab { get; set; }

        public void Add(FlowVO flow, RadPageViewPage page, bool selected, int count)
        {
            var strip = new UCFlowTabStrip(flow.Id, flow.Name, page);
            // Fits the strip to the panel's current client width minus its 3+3 horizontal margin.
            // An unlaid panel of width 0 still gives 50.
            strip.Width = Math.Max(50, pnlStrips.ClientSize.Width - 6);
            strip.SetCount(count);
            // The strip's Click is also raised by clicks on its two labels, so clicking anywhere
            // on the name or count selects it.
            strip.Click += (s, e) => SelectStrip(strip);
            // Re-raises the strip's refresh request as this control's own OnRefresh, with the same
            // flow id.
            strip.OnRefresh += id => OnRefresh?.Invoke(id);
            strips.Add(strip);
            pnlStrips.Controls.Add(strip);
            // Marking a strip selected here does not raise OnTabSelect; only a user click does.
            if (selected) SetSelected(page);
        }

        void SelectStrip(UCFlowTabStrip strip)
        {
            SetSelected(strip.Page);
            OnTabSelect?.Invoke(strip, strip.Page);
        }

        /// <summary>
        /// سربرگ صفحه داده شده را انتخاب شده نشان می‌دهد
        /// </summary>
        public void SetSelected(RadPageViewPage page)
        {
            // A page that no strip holds, or null, leaves every strip unhighlighted but is still
            // stored as SelectedTab.
            SelectedTab = page;
            foreach (var strip in strips)
                strip.Selected = strip.Page == page;
        }

        public void SetCount(int flowID, int count)
        {
            // An unknown flow id is ignored.
            var strip = strips.FirstOrDefault(p => p.FlowID == flowID);
            if (strip != null) strip.SetCount(count);
        }

        public void SetVisibleRefreshButton(int flowID, bool visible)
        {
            var strip = strips.FirstOrDefault(p => p.FlowID == flowID);
            if (strip != null) strip.RefreshButtonVisible = visible;
        }

        public void ShowWaiting(bool show)
        {
            pbWaiting.Visible = show;
        }

        public void ClearAll()
        {
            // The list is copied before disposing because disposing a control removes it from its
            // parent's Controls. Enumerating the live collection would change it mid-loop.
            SelectedTab = null;
            strips.Clear();
            foreach (Control c in pnlStrips.Controls.Cast<Control>().ToList())
                c.Dispose();
            pnlStrips.Controls.Clear();
        }
    }

    /// <summary>
    /// سربرگ یک فلو در ستون کناری: نام فلو، تعداد آیتم‌ها و دکمه بروزرسانی
    /// </summary>
    public class UCFlowTabStrip : UserControl
    {
        /// <summary>
        /// Reuses UCFlowTab's RefreshDelegate, so the flow id passes straight through to
        /// UCFlowTab.OnRefresh.
        /// </summary>
        public event UCFlowTab.RefreshDelegate OnRefresh;

        readonly Label lblName = new Label();
        readonly Label lblCount = new Label();
        readonly Button btnRefresh = new Button();
        bool selected;

        public UCFlowTabStrip(int flowID, string flowName, RadPageViewPage page)
        {
            FlowID = flowID;
            Page = page;
            RightToLeft = RightToLeft.Yes;
            Height = 30;
            Margin = new Padding(3, 2, 3, 2);
            lblName.Text = flowName;
            lblName.Dock = DockStyle.Fill;
            lblName.TextAlign = ContentAlignment.MiddleRight;
            lblCount.Dock = DockStyle.Left;
            lblCount.Width = 40;
            lblCount.TextAlign = ContentAlignment.MiddleCenter;
            btnRefresh.Dock = DockStyle.Left;
            btnRefresh.Width = 26;
            btnRefresh.Text = "↻";
            btnRefresh.Visible = false;
            btnRefresh.Click += (s, e) => OnRefresh?.Invoke(FlowID);
            // Forwards label clicks to the strip's own Click. The refresh button is not forwarded,
            // so refreshing does not select the strip.
            lblName.Click += (s, e) => OnClick(e);
            lblCount.Click += (s, e) => OnClick(e);
            Controls.Add(lblName);
            Controls.Add(lblCount);
            Controls.Add(btnRefresh);
            // Runs the setter once, so a new strip starts with the unselected colour and regular
            // font.
            Selected = false;
        }

        public int FlowID { get; }

        public RadPageViewPage Page { get; }

        public int Count { get; private set; }

        public bool RefreshButtonVisible
        {
            get => btnRefresh.Visible;
            set => btnRefresh.Visible = value;
        }

        public bool Selected
        {
            get => selected;
            set
            {
                selected = value;
                BackColor = value ? Color.LightSteelBlue : SystemColors.Control;
                // Selection is shown by a light steel blue background and a bold name; unselected
                // strips get the system control colour and a regular name.
                lblName.Font = new Font("Tahoma", 8.25F, value ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        public void SetCount(int count)
        {
            Count = count;
            lblCount.Text = count.ToString();
        }
    }
}
