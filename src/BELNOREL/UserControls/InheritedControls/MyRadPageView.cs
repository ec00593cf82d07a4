using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard RadPageView whose tabs the user adds: while NeedNewTab is
    /// set, a last "+" tab stands after the others, and choosing it adds a new tab named after
    /// PrefixDefaultName.
    /// </summary>
    public class MyRadPageView : RadPageView
    {
        public delegate void NewTabAddedByUserDelegate(RadPageViewPage radTab);
        public delegate void TabNameChangedDelegate(RadPageViewPage radTab, string newName);

        /// <summary>
        /// Raised for each tab added by the "+" tab or by AddTab(true), before it is selected.
        /// </summary>
        public event NewTabAddedByUserDelegate OnNewTabedAddByUserEvent;
        public event TabNameChangedDelegate OnTabNameChanged;

        private const string NewTabText = "+";
        private RadPageViewPage newTabPage;
        private bool needNewTab;

        public MyRadPageView()
        {
            RightToLeft = RightToLeft.Yes;
            SelectedPageChanged += MyRadPageView_SelectedPageChanged;
        }

        public MyRadPageView(IContainer container) : this()
        {
            container?.Add(this);
        }

        [DefaultValue("")]
        public string PrefixDefaultName { get; set; } = "";

        [DefaultValue(false)]
        public bool NeedNewTab
        {
            get { return needNewTab; }
            set
            {
                needNewTab = value;
                if (value && newTabPage == null)
                {
                    newTabPage = new RadPageViewPage() { Text = NewTabText };
                    Pages.Add(newTabPage);
                }
                else if (!value && newTabPage != null)
                {
                    Pages.Remove(newTabPage);
                    newTabPage.Dispose();
                    newTabPage = null;
                }
            }
        }

        /// <summary>
        /// Adds a tab before the "+" tab, named by GetTemplateInitialName. byUser raises
        /// OnNewTabedAddByUserEvent so the owner fills the tab.
        /// </summary>
        public RadPageViewPage AddTab(bool byUser = true)
        {
            var page = new RadPageViewPage() { Text = GetTemplateInitialName() };
            page.TextChanged += Page_TextChanged;
            if (newTabPage != null)
                Pages.Insert(Pages.IndexOf(newTabPage), page);
            else
                Pages.Add(page);
            if (byUser)
                OnNewTabedAddByUserEvent?.Invoke(page);
            SelectedPage = page;
            return page;
        }

        /// <summary>
        /// The prefix and the next free number, counting the tabs other than "+".
        /// </summary>
        public string GetTemplateInitialName()
        {
            int number = Pages.Count(p => p != newTabPage) + 1;
            string name;
            do
            {
                name = (PrefixDefaultName + " " + number++).Trim();
            } while (Pages.Any(p => p.Text == name));
            return name;
        }

        /// <summary>
        /// Removes and disposes every tab but "+".
        /// </summary>
        public void ClearAll()
        {
            foreach (var page in Pages.Where(p => p != newTabPage).ToList())
            {
                Pages.Remove(page);
                page.Dispose();
            }
        }

        private void MyRadPageView_SelectedPageChanged(object sender, EventArgs e)
        {
            if (newTabPage != null && SelectedPage == newTabPage && Enabled)
                AddTab(true);
        }

        private void Page_TextChanged(object sender, EventArgs e)
        {
            var page = (RadPageViewPage)sender;
            OnTabNameChanged?.Invoke(page, page.Text);
        }
    }
}
